using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.AstVoucher
{
    /// <summary>
    /// The asset vouchers (voucher type 16001) that bring assets into the books: a voucher makes
    /// Quantity assets (AstAsset: code, names, dates, price, seller, category, where it stands and
    /// the work it did before), each with its voucher row, which keeps the voucher's number, date,
    /// quantity, accumulated depreciation, status, holder (AssetJamdarId), work station and tafsili
    /// levels. The price is stored for one unit. An update writes the row and its asset, a delete
    /// takes both away.
    /// </summary>
    public class astFirstPeriod : AstAssetVoucher
    {
        public FieldInfo CategoryTypeId, AstGroupCode;
        /// <summary>The digits of an asset code, as the settings give them.</summary>
        public int AssetCodeLen;
        /// <summary>The type of the vouchers that the class lists and saves.</summary>
        protected int VoucherType = 16001;

        public astFirstPeriod(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            // The texts and numbers that no column gives are cast, so an empty list knows their types.
            FromClause += " left join AstAssetCategory on (AstAssetCategory.AssetCategoryId = AstAsset.AssetsCategoryID) left join PersonCompnay on (PersonCompnay.PersonId = AstAssetVoucher.ConsumerID)"
                + " left join ComCostCenter on (ComCostCenter.CostCenterID = AstAssetVoucher.CostCenterID) left join AstAssetPlace on (AstAssetPlace.AssetPlaceID = AstAssetVoucher.AssetPlaceID)";
            LastAssetCode = AddField("LastAssetCode", typeof(string), null, "AstAsset");
            AssetDescL = AddField("AssetDescL", typeof(string), null, "AstAsset");
            ReleaseDate = AddField("ReleaseDate", typeof(string), null, "AstAsset");
            ReceiveDate = AddField("ReceiveDate", typeof(string), null, "AstAsset");
            BuyDate = AddField("BuyDate", typeof(string), null, "AstAsset");
            BuyPrice = AddExpressionField("BuyPrice", "AstAsset.OfficePrice", typeof(decimal));
            TechnicalNo = AddField("TechnicalNo", typeof(int), null, "AstAsset");
            DepComputeDate = AddField("DepComputeDate", typeof(string), null, "AstAsset");
            MuchHelpFullOld = AddField("MuchHelpFullOld", typeof(string), null, "AstAsset");
            MuchWorked = AddField("MuchWorked", typeof(int), null, "AstAsset");
            DepId = AddField("DepId", typeof(int), null, "AstAsset");
            SellerID = AddField("SellerID", typeof(int), null, "AstAsset");
            Seller = AddField("Seller", typeof(string), null, "AstAsset");
            AssetsCategoryID = AddField("AssetsCategoryID", typeof(int), null, "AstAsset");
            CategoryCode = AddExpressionField("CategoryCode", "cast(AstAssetCategory.AssetCategoryCode as nvarchar(50))", typeof(string));
            CategoryDesc = AddExpressionField("CategoryDesc", "cast(AstAssetCategory.AssetCategoryDesc as nvarchar(200))", typeof(string));
            CategoryTypeId = AddExpressionField("CategoryTypeId", "cast(AstAssetCategory.CategoryTypeId as int)", typeof(int));
            AstGroupCode = AddExpressionField("AstGroupCode", "cast((select f.AssetCategoryCode from AstAssetCategory f where f.AssetCategoryId = AstAssetCategory.AssetCategoryFatherId) as nvarchar(50))", typeof(string));
            AstGroupDesc = AddExpressionField("AstGroupDesc", "cast((select f.AssetCategoryDesc from AstAssetCategory f where f.AssetCategoryId = AstAssetCategory.AssetCategoryFatherId) as nvarchar(200))", typeof(string));
            Quantity = AddField("Quantity", typeof(int));
            MainPartQuantity = AddField("MainPartQuantity", typeof(int));
            DepreciationPrice = AddField("DepreciationPrice", typeof(decimal));
            FirstDepreciationPrice = AddExpressionField("FirstDepreciationPrice", "cast(AstAssetVoucher.DepreciationPrice as decimal(18, 2))", typeof(decimal));
            ReferNumber = AddField("ReferNumber", typeof(string));
            StatusId = AddField("StatusId", typeof(int));
            StatusDesc = AddExpressionField("StatusDesc", "cast((select CommonDesc from CommonInfo where CommonInfo.CommonId = AstAssetVoucher.StatusId) as nvarchar(200))", typeof(string));
            AssetPlaceDesc = AddField("AssetPlaceDesc", typeof(string), null, "AstAssetPlace");
            ConsumerDesc = AddExpressionField("ConsumerDesc", "cast(coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, ''))) as nvarchar(200))", typeof(string));
            CostCenterCode = AddField("CostCenterCode", typeof(string), null, "ComCostCenter");
            CostCenterDesc = AddField("CostCenterDesc", typeof(string), null, "ComCostCenter");
            WorkStationId = AddField("WorkStationId", typeof(int));
            WorkStationDesc = AddExpressionField("WorkStationDesc", "cast((select CostCenterDesc from ComCostCenter w where w.CostCenterID = AstAssetVoucher.WorkStationId) as nvarchar(200))", typeof(string));
            AssetJamdarId = AddField("AssetJamdarId", typeof(int));
            JamdarName = AddExpressionField("JamdarName", "cast((select coalesce(p.PersonTitle, ltrim(isnull(p.PersonFName, '') + ' ' + isnull(p.PersonLName, ''))) from AstAssetJamdar j join PersonCompnay p on (p.PersonId = j.PersonID)"
                + " where j.AssetJamdarId = AstAssetVoucher.AssetJamdarId) as nvarchar(200))", typeof(string));
            FieldInfo[] levels = new FieldInfo[12];
            string[] names = { "Tafsili", "Fifth", "Sixth", "Seventh" };
            for (int i = 0; i < 4; i++)
            {
                levels[3 * i] = AddField(names[i] + "Id", typeof(int));
                levels[3 * i + 1] = AddExpressionField(names[i] + "Code", "cast((select TafsiliCode from AccTafsili t where t.TafsiliId = AstAssetVoucher." + names[i] + "Id) as nvarchar(200))", typeof(string));
                levels[3 * i + 2] = AddExpressionField(names[i] + "Desc", "cast((select TafsiliDesc from AccTafsili t where t.TafsiliId = AstAssetVoucher." + names[i] + "Id) as nvarchar(200))", typeof(string));
            }
            TafsiliId = levels[0]; TafsiliCode = levels[1]; TafsiliDesc = levels[2];
            FifthId = levels[3]; FifthCode = levels[4]; FifthDesc = levels[5];
            SixthId = levels[6]; SixthCode = levels[7]; SixthDesc = levels[8];
            SeventhId = levels[9]; SeventhCode = levels[10]; SeventhDesc = levels[11];
            ProjectDesc = AddExpressionField("ProjectDesc", "cast((select ProjectDesc from ComProject where ComProject.ProjectId = AstAssetVoucher.ProjectId) as nvarchar(200))", typeof(string));
            ProjectCenterDesc = AddExpressionField("ProjectCenterDesc", "cast((select ProjectDesc from ComProject where ComProject.ProjectId = AstAssetVoucher.ProjectCenterId) as nvarchar(200))", typeof(string));
            // The asset parts form (frmZenleNia) reads its rows' category type (CommonId, of kind CommonType) and category (CommonTypeId, BmCategoryId) by these names.
            AddExpressionField("CommonId", "cast(AstAssetCategory.CategoryTypeId as int)", typeof(int));
            AddExpressionField("CommonType", "cast((select CommonType from CommonInfo where CommonInfo.CommonId = AstAssetCategory.CategoryTypeId) as int)", typeof(int));
            AddExpressionField("CommonTypeId", "cast(AstAsset.AssetsCategoryID as int)", typeof(int));
            AddExpressionField("BmCategoryId", "cast(AstAsset.AssetsCategoryID as int)", typeof(int));
            AssetDesc.AllowNullWhenNew = false;
            AssetID.AllowNullWhenNew = true;
        }

        public override DataTable MainShow(long SessionId, TMethodInfo MethodInfo = null, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, MethodInfo, "AstAssetVoucher.VoucherTypeID = @x0", VoucherType);
        }

        /// <summary>The voucher's asset with the record's values; Written gets the fields that the record gives it.</summary>
        private Ast.AstAsset Asset(List<FieldInfo> Written)
        {
            var asset = new Ast.AstAsset(FMiddleLayer);
            asset.AssetID.Value = AssetID.Value;
            foreach (var f in new[] { new[] { asset.AssetCode, AssetCode }, new[] { asset.LastAssetCode, LastAssetCode }, new[] { asset.AssetDesc, AssetDesc }, new[] { asset.AssetDescL, AssetDescL },
                new[] { asset.ReleaseDate, ReleaseDate }, new[] { asset.ReceiveDate, ReceiveDate }, new[] { asset.OfficePrice, BuyPrice }, new[] { asset.DepComputeDate, DepComputeDate },
                new[] { asset.MuchHelpFullOld, MuchHelpFullOld }, new[] { asset.MuchWorked, MuchWorked }, new[] { asset.SellerID, SellerID }, new[] { asset.Seller, Seller },
                new[] { asset.AssetsCategoryID, AssetsCategoryID }, new[] { asset.AssetPlaceID, AssetPlaceID }, new[] { asset.CostCenterID, CostCenterID }, new[] { asset.ChkPoint, ConsumerID },
                new[] { asset.ProjectId, ProjectId }, new[] { asset.ProjectCenterId, ProjectCenterId } })
            {
                f[0].Value = ValueOf(f[1]);
                Written.Add(f[0]);
            }
            return asset;
        }

        /// <summary>Field's value, none for an empty text (an empty box).</summary>
        private static object ValueOf(FieldInfo Field)
        {
            return Field.Value is string s && s.Trim() == "" ? null : Field.Value;
        }

        /// <summary>Writes the asset's technical number and buy date, which only this voucher keeps on it.</summary>
        private bool WriteAssetExtra(long SessionId)
        {
            return OpenQuery(SessionId, "update AstAsset set TechnicalNo = @p0, BuyDate = @p1 where AssetID = @p2", ValueOf(TechnicalNo), ValueOf(BuyDate), AssetID.Value) != null;
        }

        /// <summary>
        /// Makes Quantity assets (the first under AssetCode, the others under the next free codes),
        /// each with its voucher row; the first row's key, 0 when one fails (its asset then goes
        /// again; those made before it stay). The first asset's property values of Info are written
        /// in its properties' order.
        /// </summary>
        public int MainInsert(long SessionId, object AssetInfoId, List<List<object>> Info, bool WithAlphabetic)
        {
            VoucherTypeID.Value = VoucherType;
            FieldInfo empty = Fields.Find(x => x.IsMainField && !x.AllowNullWhenNew && (x.IsNull || x.Value.ToString().Trim() == ""));
            if (empty != null)
            {
                ErrorMessage = "مقدار " + empty.Caption + " الزامی است";
                return 0;
            }
            int count = Quantity.IsNull || Convert.ToString(Quantity.Value).Trim() == "" ? 1 : Convert.ToInt32(Quantity.Value), first = 0;
            string code = Convert.ToString(AssetCode.Value);
            for (int i = 0; i < Math.Max(count, 1); i++)
            {
                if (i > 0 && !GetMaxAssetCode(SessionId, 5, null, "", "", null, ref code)) return 0;
                AssetCode.Value = code;
                var asset = Asset(new List<FieldInfo>());
                asset.AssetID.Value = null;
                int id = asset.MainInsert(SessionId);
                if (id == 0)
                {
                    ErrorMessage = asset.ErrorMessage;
                    return 0;
                }
                AssetID.Value = id;
                VoucherHeaderId.Value = null;
                int key = WriteAssetExtra(SessionId) ? base.MainInsert(SessionId) : 0;
                if (key == 0)
                {
                    OpenQuery(SessionId, "delete from AstAsset where AssetID = @p0", id);
                    return 0;
                }
                if (first == 0)
                {
                    first = key;
                    WriteInfo(SessionId, Info);
                }
            }
            return first;
        }

        /// <summary>Writes the voucher row, its asset and the asset's property values of Info.</summary>
        public bool MainUpdate(long SessionId, object AssetInfoId, List<List<object>> Info)
        {
            if (!base.MainUpdate(SessionId)) return false;
            var written = new List<FieldInfo>();
            var asset = Asset(written);
            if (!asset.MainUpdate(SessionId, written) || !WriteAssetExtra(SessionId))
            {
                ErrorMessage = asset.ErrorMessage;
                return false;
            }
            WriteInfo(SessionId, Info);
            return true;
        }

        /// <summary>Deletes the voucher row and the asset that it made.</summary>
        public override bool MainDelete(long SessionId)
        {
            object asset = AssetID.Value;
            return base.MainDelete(SessionId) && OpenQuery(SessionId, "delete from AstAsset where AssetID = @p0", asset) != null;
        }

        /// <summary>The values of the first list of Info (each a row's InfoValue or the value itself; its last two items are a flag and the category type) into the asset's properties, in their order.</summary>
        private void WriteInfo(long SessionId, List<List<object>> Info)
        {
            if (Info == null || Info.Count == 0) return;
            DataTable ids = OpenQuery(SessionId, "select AssetInfoId from AstAssetInfo where AssetId = @p0 order by AssetInfoId", AssetID.Value);
            for (int i = 0; ids != null && i < ids.Rows.Count && i < Info[0].Count - 2; i++)
                OpenQuery(SessionId, "update AstAssetInfo set InfoValue = @p0 where AssetInfoId = @p1", Convert.ToString(Info[0][i]?.GetType().GetProperty("InfoValue") is global::System.Reflection.PropertyInfo p ? p.GetValue(Info[0][i]) : Info[0][i]), ids.Rows[i][0]);
        }
    }
}
