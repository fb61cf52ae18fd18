using System.Data;

namespace BaseOperationClass.Ast
{
    /// <summary>
    /// The fixed assets (table AstAsset): each with its code and description, where it stands
    /// (place, cost center, project), who uses it (UserID), its depreciation method (DepId) and the
    /// work it may do between two preventive repairs (MuchWorked), its price (OfficePrice), the
    /// depreciation taken from it so far (FinalDepreciation) and so its value (EndPrice); its total work so far is the
    /// last worked-plan entry's total (AstWorkedPlane). Its code before the last recoding is
    /// LastAssetCode. The gift form reads where it stands also as COST_CENTER_ID, ASSET_PLACE_ID,
    /// PROJECT_ID and PROJECT_CENTER_ID, and its projects' names as ProjectDesc and ProjectCenterDesc.
    /// Its category (AssetsCategoryID), Latin name, seller, receive and release dates and the work
    /// done before it was taken (MuchHelpFullOld), the person it came from (SellerID) and the date its
    /// depreciation counts from (DepComputeDate) are its own; VoucherDate is its last voucher's date.
    /// </summary>
    public class AstAsset : TBaseOperation
    {
        public FieldInfo AssetID, FixedAssetID, AssetCode, LastAssetCode, AssetDesc, AssetPlaceID, AssetPlaceCode, AssetPlaceDesc, CostCenterID, CostCenterCode, CostCenterDesc,
            ChkPoint, ConsumerDesc, ProjectId, ProjectCenterId, DepId, MuchWorked, MuchWorkedTotal, OfficePrice, FinalDepreciation, EndPrice,
            AssetDescL, AssetsCategoryID, CategoryDesc, CategoryTypeId, ReceiveDate, Seller, ReleaseDate, VoucherDate, BuyPrice, MuchHelpFullOld, SellerID, DepComputeDate;

        public AstAsset(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstAsset", 0, "AssetID");
            FromClause = "AstAsset left join AstAssetPlace on (AstAssetPlace.AssetPlaceID = AstAsset.AssetPlaceID)"
                + " left join ComCostCenter on (ComCostCenter.CostCenterID = AstAsset.CostCenterID) left join PersonCompnay on (PersonCompnay.PersonId = AstAsset.UserID)";
            OrderBy = "AstAsset.AssetCode";
            AssetID = AddField("AssetID", typeof(int));
            FixedAssetID = AddExpressionField("FixedAssetID", "AstAsset.AssetID", typeof(int));
            AssetCode = AddField("AssetCode", typeof(string));
            LastAssetCode = AddField("LastAssetCode", typeof(string));
            AssetDesc = AddField("AssetDesc", typeof(string));
            AssetPlaceID = AddField("AssetPlaceID", typeof(int));
            AssetPlaceCode = AddField("AssetPlaceCode", typeof(string), null, "AstAssetPlace");
            AssetPlaceDesc = AddField("AssetPlaceDesc", typeof(string), null, "AstAssetPlace");
            CostCenterID = AddField("CostCenterID", typeof(int));
            CostCenterCode = AddField("CostCenterCode", typeof(string), null, "ComCostCenter");
            CostCenterDesc = AddField("CostCenterDesc", typeof(string), null, "ComCostCenter");
            ChkPoint = AddField("UserID", typeof(int));
            ConsumerDesc = AddExpressionField("ConsumerDesc", "coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, '')))", typeof(string));
            ProjectId = AddField("ProjectID", typeof(int));
            ProjectCenterId = AddField("ProjectCenterID", typeof(int));
            DepId = AddField("DepId", typeof(int));
            MuchWorked = AddField("MuchWorked", typeof(int));
            MuchWorkedTotal = AddExpressionField("MuchWorkedTotal", "(select MuchWorkedTotal from AstWorkedPlane where AstWorkedPlane.AssetId = AstAsset.AssetID"
                + " and AstWorkedPlane.WorkedPlaneId = (select max(WorkedPlaneId) from AstWorkedPlane w where w.AssetId = AstAsset.AssetID))", typeof(string));
            OfficePrice = AddField("OfficePrice", typeof(decimal));
            FinalDepreciation = AddField("FinalDepreciation", typeof(decimal));
            EndPrice = AddExpressionField("EndPrice", "isnull(AstAsset.OfficePrice, 0) - isnull(AstAsset.FinalDepreciation, 0)", typeof(decimal));
            AddExpressionField("COST_CENTER_ID", "AstAsset.CostCenterID", typeof(int));
            AddExpressionField("ASSET_PLACE_ID", "AstAsset.AssetPlaceID", typeof(int));
            AddExpressionField("PROJECT_ID", "AstAsset.ProjectID", typeof(int));
            AddExpressionField("PROJECT_CENTER_ID", "AstAsset.ProjectCenterID", typeof(int));
            AddExpressionField("ProjectDesc", "(select ProjectDesc from ComProject where ComProject.ProjectId = AstAsset.ProjectID)", typeof(string));
            AddExpressionField("ProjectCenterDesc", "(select ProjectDesc from ComProject where ComProject.ProjectId = AstAsset.ProjectCenterID)", typeof(string));
            AssetDescL = AddField("AssetDescL", typeof(string));
            AssetsCategoryID = AddField("AssetsCategoryID", typeof(int));
            CategoryDesc = AddExpressionField("CategoryDesc", "(select AssetCategoryDesc from AstAssetCategory where AstAssetCategory.AssetCategoryId = AstAsset.AssetsCategoryID)", typeof(string));
            CategoryTypeId = AddExpressionField("CategoryTypeId", "(select CategoryTypeId from AstAssetCategory where AstAssetCategory.AssetCategoryId = AstAsset.AssetsCategoryID)", typeof(int));
            ReceiveDate = AddField("ReceiveDate", typeof(string));
            Seller = AddField("Seller", typeof(string));
            ReleaseDate = AddField("ReleaseDate", typeof(string));
            VoucherDate = AddExpressionField("VoucherDate", "(select max(VoucherDate) from AstAssetVoucher v where v.AssetID = AstAsset.AssetID)", typeof(string));
            BuyPrice = AddExpressionField("BuyPrice", "AstAsset.OfficePrice", typeof(decimal));
            MuchHelpFullOld = AddField("MuchHelpFullOld", typeof(string));
            SellerID = AddField("SellerID", typeof(int));
            DepComputeDate = AddField("DepComputeDate", typeof(string));
            AssetCode.AllowNullWhenNew = AssetDesc.AllowNullWhenNew = false;
        }

        /// <summary>
        /// The assets that MethodInfo picks: all of them for ShowType 0, else only those that no
        /// voucher has taken out (16007, their exclusion, or 16004, their gift) and no sale has sold.
        /// The other arguments narrow nothing.
        /// </summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int ShowType, bool? filterByPostCurrentPlace = null, int? yearId = null, int? mali = null,
            Types.FilterInfo.eOperationType filterOperationType = Types.FilterInfo.eOperationType.Equal, int? startYearId = null, int? endYearId = null, PlaceInfo placeInfo = null,
            bool withPlace = false, object extra1 = null, object extra2 = null, int extra3 = 0)
        {
            return SelectRows(SessionId, MethodInfo, ShowType == 0 ? null
                : "not exists (select 1 from AstAssetVoucher v where v.AssetID = AstAsset.AssetID and v.VoucherTypeID in (16007, 16004))"
                + " and not exists (select 1 from AstSaleDetail s where s.AssetId = AstAsset.AssetID)");
        }

        /// <summary>
        /// The assets still in hand (as MainShow gives them for a ShowType other than 0), each
        /// with where it stands as a transfer shows it: SourceVoucherNumber (its former code),
        /// TrCostCenterCode, TrCostCenterDesc, TrAssetPlaceCode, TrAssetPlaceDesc and TrConsumer.
        /// </summary>
        public DataTable MainShowForTransfer(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            DataTable dt = MainShow(SessionId, MethodInfo, 1);
            if (dt == null) return null;
            foreach (var c in new[] { new[] { "SourceVoucherNumber", "LastAssetCode" }, new[] { "TrCostCenterCode", "CostCenterCode" }, new[] { "TrCostCenterDesc", "CostCenterDesc" },
                new[] { "TrAssetPlaceCode", "AssetPlaceCode" }, new[] { "TrAssetPlaceDesc", "AssetPlaceDesc" }, new[] { "TrConsumer", "ConsumerDesc" } })
                dt.Columns.Add(c[0], typeof(string), "[" + c[1] + "]");
            return dt;
        }
    }
}
