using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Ast
{
    /// <summary>
    /// The repairs of assets (table AstAssetRepair): asset AssetId repaired on RepairDate for Price,
    /// by RepairPersonId (RepairKind true: outside the company), posted to tafsili account
    /// MoeenRelation. A repair makes a new asset (NewAssetId, with NewAssetCode, NewAssetDesc and
    /// the repaired asset's category and properties); WorkChangeType 1 sets the work done to
    /// WorkChangeValue, 0 resets it.
    /// </summary>
    public class AstAssetRepair : TBaseOperation
    {
        public FieldInfo RepairId, AssetId, AssetCode, AssetDesc, AssetDescL, RepairDate, Price, RepairNum, RepairKind, EffectDate, Repairdesc, BuyPrice, VoucherDate,
            CategoryDesc, ConsumerDesc, CostCenterDesc, AssetPlaceDesc, ReceiveDate, Seller, ReleaseDate, MuchHelpFullOld, MuchWorked, MuchWorkedTotal, DepId, CategoryTypeId,
            AssetsCategoryId, MoeenRelation, AccountCode, AccountDesc, RepairPersonId, RepairPersonName, WorkChangeType, WorkChangeValue, NewAssetId, NewAssetCode, NewAssetDesc,
            NewAssetMuchHelpFullOld, NewAssetCategoryDesc, NewAssetsCategoryId, NewAssetWorkedTotal;

        public AstAssetRepair(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstAssetRepair", 0, "RepairId");
            FromClause = "AstAssetRepair left join AstAsset on (AstAsset.AssetID = AstAssetRepair.AssetId) left join AstAssetCategory on (AstAssetCategory.AssetCategoryId = AstAsset.AssetsCategoryID)"
                + " left join AstAsset NewAsset on (NewAsset.AssetID = AstAssetRepair.NewAssetId) left join AccAccount on (AccAccount.AccountID = AstAssetRepair.MoeenRelation)"
                + " left join PersonCompnay on (PersonCompnay.PersonId = AstAssetRepair.RepairPersonId)";
            OrderBy = "AstAssetRepair.RepairId";
            // The texts that no column gives are cast, so an empty list knows them as texts.
            RepairId = AddField("RepairId", typeof(int));
            AssetId = AddField("AssetId", typeof(int));
            AssetCode = AddField("AssetCode", typeof(string), null, "AstAsset");
            AssetDesc = AddField("AssetDesc", typeof(string), null, "AstAsset");
            AssetDescL = AddField("AssetDescL", typeof(string), null, "AstAsset");
            RepairDate = AddField("RepairDate", typeof(string));
            Price = AddField("Price", typeof(decimal));
            RepairNum = AddField("RepairNum", typeof(string));
            RepairKind = AddField("RepairKind", typeof(bool));
            EffectDate = AddField("EffectDate", typeof(string));
            Repairdesc = AddField("Repairdesc", typeof(string));
            BuyPrice = AddField("BuyPrice", typeof(decimal));
            VoucherDate = AddField("VoucherDate", typeof(string));
            CategoryDesc = AddExpressionField("CategoryDesc", "cast(AstAssetCategory.AssetCategoryDesc as nvarchar(200))", typeof(string));
            ConsumerDesc = AddExpressionField("ConsumerDesc", "cast((select coalesce(p.PersonTitle, ltrim(isnull(p.PersonFName, '') + ' ' + isnull(p.PersonLName, ''))) from PersonCompnay p where p.PersonId = AstAsset.UserID) as nvarchar(200))", typeof(string));
            CostCenterDesc = AddExpressionField("CostCenterDesc", "cast((select CostCenterDesc from ComCostCenter where ComCostCenter.CostCenterID = AstAsset.CostCenterID) as nvarchar(200))", typeof(string));
            AssetPlaceDesc = AddExpressionField("AssetPlaceDesc", "cast((select AssetPlaceDesc from AstAssetPlace where AstAssetPlace.AssetPlaceID = AstAsset.AssetPlaceID) as nvarchar(200))", typeof(string));
            ReceiveDate = AddField("ReceiveDate", typeof(string), null, "AstAsset");
            Seller = AddField("Seller", typeof(string), null, "AstAsset");
            ReleaseDate = AddField("ReleaseDate", typeof(string), null, "AstAsset");
            MuchHelpFullOld = AddField("MuchHelpFullOld", typeof(string), null, "AstAsset");
            MuchWorked = AddField("MuchWorked", typeof(int), null, "AstAsset");
            MuchWorkedTotal = AddExpressionField("MuchWorkedTotal", "cast((select max(MuchWorkedTotal) from AstWorkedPlane where AstWorkedPlane.AssetId = AstAsset.AssetID) as nvarchar(200))", typeof(string));
            DepId = AddField("DepId", typeof(int), null, "AstAsset");
            CategoryTypeId = AddField("CategoryTypeId", typeof(int), null, "AstAssetCategory");
            AssetsCategoryId = AddExpressionField("AssetsCategoryId", "AstAsset.AssetsCategoryID", typeof(int));
            MoeenRelation = AddField("MoeenRelation", typeof(int));
            AccountCode = AddField("AccountCode", typeof(string), null, "AccAccount");
            AccountDesc = AddField("AccountDesc", typeof(string), null, "AccAccount");
            RepairPersonId = AddField("RepairPersonId", typeof(int));
            RepairPersonName = AddExpressionField("RepairPersonName", "cast(coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, ''))) as nvarchar(200))", typeof(string));
            WorkChangeType = AddField("WorkChangeType", typeof(bool));
            WorkChangeValue = AddField("WorkChangeValue", typeof(string));
            NewAssetId = AddField("NewAssetId", typeof(int));
            NewAssetCode = AddExpressionField("NewAssetCode", "NewAsset.AssetCode", typeof(string));
            NewAssetDesc = AddExpressionField("NewAssetDesc", "NewAsset.AssetDesc", typeof(string));
            NewAssetMuchHelpFullOld = AddExpressionField("NewAssetMuchHelpFullOld", "NewAsset.MuchHelpFullOld", typeof(string));
            NewAssetsCategoryId = AddExpressionField("NewAssetsCategoryId", "NewAsset.AssetsCategoryID", typeof(int));
            NewAssetCategoryDesc = AddExpressionField("NewAssetCategoryDesc", "cast((select AssetCategoryDesc from AstAssetCategory c where c.AssetCategoryId = NewAsset.AssetsCategoryID) as nvarchar(200))", typeof(string));
            NewAssetWorkedTotal = AddExpressionField("NewAssetWorkedTotal", "cast((select max(MuchWorkedTotal) from AstWorkedPlane where AstWorkedPlane.AssetId = NewAsset.AssetID) as nvarchar(200))", typeof(string));
            AssetId.AllowNullWhenNew = RepairDate.AllowNullWhenNew = false;
        }

        /// <summary>
        /// Makes the new asset (code, description, category AssetCategoryId and the repaired
        /// asset's place, user and department), writes the repair and the new asset's property
        /// values (the first list of Info, in the repaired asset's property order). The new key, 0 when it fails.
        /// </summary>
        public int MainInsert(long SessionId, object AssetInfoId, int AssetCategoryId, List<List<object>> Info)
        {
            if (IsNullValue(AssetId) || IsNullValue(RepairDate)) return MainInsert(SessionId);
            DataTable n = OpenQuery(SessionId, "insert into AstAsset (AssetCode, AssetDesc, AssetsCategoryID, MuchHelpFullOld, AssetPlaceID, CostCenterID, UserID, DepId)"
                + " select @p0, @p1, @p2, @p3, AssetPlaceID, CostCenterID, UserID, DepId from AstAsset where AssetID = @p4; select max(AssetID) from AstAsset",
                NewAssetCode.Value, NewAssetDesc.Value, AssetCategoryId, NewAssetMuchHelpFullOld.Value ?? DBNull.Value, AssetId.Value);
            if (n == null || n.Rows.Count == 0) return 0;
            NewAssetId.Value = n.Rows[0][0];
            OpenQuery(SessionId, "insert into AstAssetInfo (AssetId, PropertyDesc, InfoValue, CommonTypeId, CommonId) select @p0, PropertyDesc, InfoValue, CommonTypeId, CommonId"
                + " from AstAssetInfo where AssetId = @p1 order by AssetInfoId", NewAssetId.Value, AssetId.Value);
            int id = MainInsert(SessionId);
            if (id != 0) WriteInfo(SessionId, Info);
            return id;
        }

        /// <summary>Writes the repair, the new asset's code and description and, when Info has them, its property values.</summary>
        public bool MainUpdate(long SessionId, object AssetInfoId, int AssetCategoryId, List<List<object>> Info)
        {
            if (!MainUpdate(SessionId)) return false;
            OpenQuery(SessionId, "update AstAsset set AssetCode = @p0, AssetDesc = @p1, MuchHelpFullOld = @p2 where AssetID = @p3",
                NewAssetCode.Value, NewAssetDesc.Value, NewAssetMuchHelpFullOld.Value ?? DBNull.Value, NewAssetId.Value ?? DBNull.Value);
            WriteInfo(SessionId, Info);
            return true;
        }

        bool IsNullValue(FieldInfo Field) { return Field.Value == null || Field.Value == DBNull.Value || Field.Value.ToString() == ""; }

        void WriteInfo(long SessionId, List<List<object>> Info)
        {
            if (Info == null || Info.Count == 0 || IsNullValue(NewAssetId)) return;
            DataTable ids = OpenQuery(SessionId, "select AssetInfoId from AstAssetInfo where AssetId = @p0 order by AssetInfoId", NewAssetId.Value);
            for (int i = 0; ids != null && i < ids.Rows.Count && i < Info[0].Count - 2; i++)
                OpenQuery(SessionId, "update AstAssetInfo set InfoValue = @p0 where AssetInfoId = @p1", Convert.ToString(Info[0][i]), ids.Rows[i][0]);
        }
    }
}
