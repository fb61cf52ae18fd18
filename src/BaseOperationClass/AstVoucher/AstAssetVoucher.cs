using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WelreVel;

namespace BaseOperationClass.AstVoucher
{
    /// <summary>
    /// The vouchers of fixed assets (table AstAssetVoucher), one row for each asset of a voucher:
    /// its number, date, type (ComVoucherType) and year, the asset with where it stood (cost
    /// center, place, consumer, project), the amount (DisposeCost) and the accounting voucher's
    /// number. The date and the asset are required.
    /// </summary>
    public class AstAssetVoucher : TBaseOperation
    {
        public FieldInfo VoucherHeaderId, VoucherNumber, VoucherDate, VoucherDesc, VoucherTypeID, VoucherTypeDesc, SysName, YearID, AccVoucherNum, DisposeCost,
            AssetID, AssetCode, AssetDesc, CostCenterID, AssetPlaceID, ConsumerID, ProjectId, ProjectCenterId, ReferVoucherTypeId, ReferVoucherTypeDesc;
        /// <summary>The asset voucher's fields that its forms bind through this type; astFirstPeriod makes them.</summary>
        public FieldInfo LastAssetCode, AssetDescL, ReleaseDate, ReceiveDate, BuyDate, BuyPrice, DepreciationPrice, FirstDepreciationPrice, TechnicalNo, DepComputeDate, MuchHelpFullOld, MuchWorked,
            DepId, Quantity, MainPartQuantity, ReferNumber, SellerID, Seller, StatusId, StatusDesc, AssetsCategoryID, CategoryCode, CategoryDesc, AstGroupDesc, AssetPlaceDesc, ConsumerDesc,
            CostCenterCode, CostCenterDesc, WorkStationId, WorkStationDesc, AssetJamdarId, JamdarName, TafsiliId, TafsiliCode, TafsiliDesc, FifthId, FifthCode, FifthDesc,
            SixthId, SixthCode, SixthDesc, SeventhId, SeventhCode, SeventhDesc, ProjectDesc, ProjectCenterDesc;

        public AstAssetVoucher(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AstAssetVoucher", 0, "VoucherHeaderId");
            FromClause = "AstAssetVoucher left join AstAsset on (AstAsset.AssetID = AstAssetVoucher.AssetID)"
                + " left join ComVoucherType on (ComVoucherType.VoucherTypeID = AstAssetVoucher.VoucherTypeID)";
            OrderBy = "AstAssetVoucher.VoucherNumber, AstAssetVoucher.VoucherHeaderId";
            VoucherHeaderId = AddField("VoucherHeaderId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherNumber.IsAutoNumber = true;
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            VoucherTypeID = AddField("VoucherTypeID", typeof(int));
            VoucherTypeDesc = AddField("VoucherTypeDesc", typeof(string), null, "ComVoucherType");
            SysName = AddField("SysName", typeof(int), null, "ComVoucherType");
            YearID = AddField("YearID", typeof(int));
            AccVoucherNum = AddField("AccVoucherNum", typeof(int));
            DisposeCost = AddField("DisposeCost", typeof(decimal));
            AssetID = AddField("AssetID", typeof(int));
            AssetCode = AddField("AssetCode", typeof(string), null, "AstAsset");
            AssetDesc = AddField("AssetDesc", typeof(string), null, "AstAsset");
            CostCenterID = AddField("CostCenterID", typeof(int));
            AssetPlaceID = AddField("AssetPlaceID", typeof(int));
            ConsumerID = AddField("ConsumerID", typeof(int));
            ProjectId = AddField("ProjectId", typeof(int));
            ProjectCenterId = AddField("ProjectCenterId", typeof(int));
            ReferVoucherTypeId = AddField("ReferVoucherTypeId", typeof(int));
            ReferVoucherTypeDesc = AddExpressionField("ReferVoucherTypeDesc", "(select VoucherTypeDesc from ComVoucherType r where r.VoucherTypeID = AstAssetVoucher.ReferVoucherTypeId)", typeof(string));
            VoucherDate.AllowNullWhenNew = AssetCode.AllowNullWhenNew = AssetID.AllowNullWhenNew = false;
        }

        /// <summary>The vouchers that MethodInfo chooses (MainShow), as frmZenleNia asks for them.</summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, object Unused, PlaceInfo PlaceInfo, bool a1, int a2, int a3, int a4)
        {
            return MainShow(SessionId, MethodInfo, PlaceInfo);
        }

        /// <summary>
        /// Saves the current voucher once for each asset of AssetIds, all or none; the last row's
        /// key, 0 when it fails or no asset is given.
        /// </summary>
        public int MainInsert(long SessionId, List<object> AssetIds)
        {
            if (AssetIds.Count == 0 || AssetIds.Any(a => a == null || a == DBNull.Value))
            {
                ErrorMessage = "مقدار " + AssetID.Caption + " الزامی است";
                return 0;
            }
            TOperation last = null;
            foreach (object id in AssetIds)
            {
                AssetID.Value = id;
                Operations.Add(last = InsertOperation(SessionId));
            }
            if (!Commit()) return 0;
            SetKeyValue(last.LastId);
            return last.LastId;
        }

        /// <summary>
        /// Code gets the next asset code: one more than the greatest numeric asset code so far (1
        /// for the first). The code kinds by category or group (CodeType 0 to 4) are not written
        /// and give false, as does a failed read.
        /// </summary>
        public bool GetMaxAssetCode(long SessionId, int CodeType, int? CategoryId, string GroupCode, string CategoryCode, object PlaceId, ref string Code)
        {
            global::System.Data.DataTable dt = CodeType == 5 ? OpenQuery(SessionId, "select AssetCode from AstAsset") : null;
            if (dt == null) return false;
            long max = 0, n;
            foreach (global::System.Data.DataRow r in dt.Rows)
                if (long.TryParse(Convert.ToString(r[0]), out n) && n > max) max = n;
            Code = (max + 1).ToString();
            return true;
        }
    }

    /// <summary>The increases and decreases of assets' values (voucher type 16013).</summary>
    public class astIncDecAsset : AstAssetVoucher
    {
        public astIncDecAsset(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer) { }
    }

    /// <summary>The assets' installation, exclusion, transfer and conversion vouchers (types 16006 to 16009); _VoucherTypeId is the type the form was opened for, 0 for any.</summary>
    public class astDisposeAsset : AstAssetVoucher
    {
        public int _VoucherTypeId;

        public astDisposeAsset(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer) { }
    }

    /// <summary>
    /// The gifts of assets to persons (voucher type 16004): the person (ConsumerID) and where the
    /// asset stood, by code and name, with the asset's former code.
    /// </summary>
    public class astGiftAsset : AstAssetVoucher
    {
        public FieldInfo ConsumerCode, ConsumerDesc, LastAssetCode, CostCenterCode, CostCenterDesc, AssetPlaceCode, AssetPlaceDesc;

        public astGiftAsset(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            FromClause += " left join PersonCompnay on (PersonCompnay.PersonId = AstAssetVoucher.ConsumerID)"
                + " left join ComCostCenter on (ComCostCenter.CostCenterID = AstAssetVoucher.CostCenterID) left join AstAssetPlace on (AstAssetPlace.AssetPlaceID = AstAssetVoucher.AssetPlaceID)";
            ConsumerCode = AddExpressionField("ConsumerCode", "PersonCompnay.PersonCode", typeof(string));
            ConsumerDesc = AddExpressionField("ConsumerDesc", "coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, '')))", typeof(string));
            LastAssetCode = AddField("LastAssetCode", typeof(string), null, "AstAsset");
            CostCenterCode = AddField("CostCenterCode", typeof(string), null, "ComCostCenter");
            CostCenterDesc = AddField("CostCenterDesc", typeof(string), null, "ComCostCenter");
            AssetPlaceCode = AddField("AssetPlaceCode", typeof(string), null, "AstAssetPlace");
            AssetPlaceDesc = AddField("AssetPlaceDesc", typeof(string), null, "AstAssetPlace");
            ConsumerID.AllowNullWhenNew = false;
        }
    }

    /// <summary>
    /// The transfers of assets (voucher type 16010) to another cost center, place, consumer and
    /// project: where the asset stood before is kept as text (the Tr fields); a saved transfer
    /// moves the asset.
    /// </summary>
    public class astTransferAsset : AstAssetVoucher
    {
        public FieldInfo TrLastAssetCode, TrCostCenterCode, TrCostCenterDesc, TrAssetPlaceCode, TrAssetPlaceDesc, TrConsumer, LastAssetCode, CostCenterCode, CostCenterDesc,
            AssetPlaceCode, AssetPlaceDesc, ConsumerDesc, ProjectDesc, ProjectCenterDesc;

        public astTransferAsset(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            FromClause += " left join PersonCompnay on (PersonCompnay.PersonId = AstAssetVoucher.ConsumerID)"
                + " left join ComCostCenter on (ComCostCenter.CostCenterID = AstAssetVoucher.CostCenterID) left join AstAssetPlace on (AstAssetPlace.AssetPlaceID = AstAssetVoucher.AssetPlaceID)";
            TrLastAssetCode = AddField("TrLastAssetCode", typeof(string));
            TrCostCenterCode = AddField("TrCostCenterCode", typeof(string));
            TrCostCenterDesc = AddField("TrCostCenterDesc", typeof(string));
            TrAssetPlaceCode = AddField("TrAssetPlaceCode", typeof(string));
            TrAssetPlaceDesc = AddField("TrAssetPlaceDesc", typeof(string));
            TrConsumer = AddField("TrConsumer", typeof(string));
            LastAssetCode = AddField("LastAssetCode", typeof(string), null, "AstAsset");
            CostCenterCode = AddField("CostCenterCode", typeof(string), null, "ComCostCenter");
            CostCenterDesc = AddField("CostCenterDesc", typeof(string), null, "ComCostCenter");
            AssetPlaceCode = AddField("AssetPlaceCode", typeof(string), null, "AstAssetPlace");
            AssetPlaceDesc = AddField("AssetPlaceDesc", typeof(string), null, "AstAssetPlace");
            ConsumerDesc = AddExpressionField("ConsumerDesc", "coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, '')))", typeof(string));
            ProjectDesc = AddExpressionField("ProjectDesc", "(select ProjectDesc from ComProject where ComProject.ProjectId = AstAssetVoucher.ProjectId)", typeof(string));
            ProjectCenterDesc = AddExpressionField("ProjectCenterDesc", "(select ProjectDesc from ComProject where ComProject.ProjectId = AstAssetVoucher.ProjectCenterId)", typeof(string));
            CostCenterID.AllowNullWhenNew = AssetPlaceID.AllowNullWhenNew = false;
        }

        /// <summary>Saves the transfer of the assets AssetIds, then moves each to where the transfer sends it; the last row's key, 0 when either fails.</summary>
        public new int MainInsert(long SessionId, List<object> AssetIds)
        {
            int key = base.MainInsert(SessionId, AssetIds);
            var asset = new Ast.AstAsset(FMiddleLayer);
            foreach (object id in key > 0 ? AssetIds : new List<object>())
            {
                asset.AssetID.Value = id;
                asset.CostCenterID.Value = CostCenterID.Value;
                asset.AssetPlaceID.Value = AssetPlaceID.Value;
                asset.ChkPoint.Value = ConsumerID.Value;
                asset.ProjectId.Value = ProjectId.Value;
                asset.ProjectCenterId.Value = ProjectCenterId.Value;
                if (!asset.MainUpdate(SessionId, new List<FieldInfo> { asset.CostCenterID, asset.AssetPlaceID, asset.ChkPoint, asset.ProjectId, asset.ProjectCenterId }))
                {
                    ErrorMessage = asset.ErrorMessage;
                    return 0;
                }
            }
            return key;
        }
    }
}

namespace BaseOperationClass.AstVoucher
{
    /// <summary>
    /// The assets received from others (voucher type 16005): a voucher makes Quantity new assets,
    /// each of the category, place, cost center and consumer given, at its part of the total BuyPrice, with one
    /// voucher row for each. The first takes AssetCode, the others the next free codes. A row's
    /// update writes its voucher and its asset; its delete takes both away.
    /// </summary>
    public class astReciveFromOtherAsset : AstAssetVoucher
    {
        public FieldInfo LastAssetCode, AssetDescL, ReleaseDate, ReceiveDate, Quantity, BuyPrice, DepComputeDate, SellerID, Seller, AssetsCategoryID, CategoryCode, CategoryDesc,
            AssetPlaceCode, AssetPlaceDesc, ConsumerDesc, CostCenterCode, CostCenterDesc;
        /// <summary>The digits of an asset code, as the settings give them.</summary>
        public int AssetCodeLen;

        public astReciveFromOtherAsset(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            // The texts that no column gives are cast, so an empty list knows them as texts.
            FromClause += " left join AstAssetCategory on (AstAssetCategory.AssetCategoryId = AstAsset.AssetsCategoryID) left join PersonCompnay on (PersonCompnay.PersonId = AstAssetVoucher.ConsumerID)"
                + " left join ComCostCenter on (ComCostCenter.CostCenterID = AstAssetVoucher.CostCenterID) left join AstAssetPlace on (AstAssetPlace.AssetPlaceID = AstAssetVoucher.AssetPlaceID)";
            LastAssetCode = AddField("LastAssetCode", typeof(string), null, "AstAsset");
            AssetDescL = AddField("AssetDescL", typeof(string), null, "AstAsset");
            ReleaseDate = AddField("ReleaseDate", typeof(string), null, "AstAsset");
            ReceiveDate = AddField("ReceiveDate", typeof(string), null, "AstAsset");
            Quantity = AddField("Quantity", typeof(int));
            // The price shown is the voucher's total, as the form takes it; the form gives each asset its part.
            BuyPrice = AddExpressionField("BuyPrice", "AstAsset.OfficePrice * isnull(AstAssetVoucher.Quantity, 1)", typeof(decimal));
            DepComputeDate = AddField("DepComputeDate", typeof(string), null, "AstAsset");
            SellerID = AddField("SellerID", typeof(int), null, "AstAsset");
            Seller = AddField("Seller", typeof(string), null, "AstAsset");
            AssetsCategoryID = AddField("AssetsCategoryID", typeof(int), null, "AstAsset");
            CategoryCode = AddExpressionField("CategoryCode", "cast(AstAssetCategory.AssetCategoryCode as nvarchar(50))", typeof(string));
            CategoryDesc = AddExpressionField("CategoryDesc", "cast(AstAssetCategory.AssetCategoryDesc as nvarchar(200))", typeof(string));
            AssetPlaceCode = AddField("AssetPlaceCode", typeof(string), null, "AstAssetPlace");
            AssetPlaceDesc = AddField("AssetPlaceDesc", typeof(string), null, "AstAssetPlace");
            ConsumerDesc = AddExpressionField("ConsumerDesc", "cast(coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, ''))) as nvarchar(200))", typeof(string));
            CostCenterCode = AddField("CostCenterCode", typeof(string), null, "ComCostCenter");
            CostCenterDesc = AddField("CostCenterDesc", typeof(string), null, "ComCostCenter");
            AssetDesc.AllowNullWhenNew = false;
            AssetID.AllowNullWhenNew = true;
        }

        public override DataTable MainShow(long SessionId, TMethodInfo MethodInfo = null, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, MethodInfo, "AstAssetVoucher.VoucherTypeID = 16005");
        }

        /// <summary>The asset of the current row with the values of the record, and the fields that the record gives it.</summary>
        private Ast.AstAsset Asset(object Code, List<FieldInfo> Written)
        {
            var asset = new Ast.AstAsset(FMiddleLayer);
            asset.AssetID.Value = AssetID.Value;
            asset.AssetCode.Value = Code;
            Written.Add(asset.AssetCode);
            foreach (var f in new[] { new[] { asset.LastAssetCode, LastAssetCode }, new[] { asset.AssetDesc, AssetDesc }, new[] { asset.AssetDescL, AssetDescL },
                new[] { asset.ReleaseDate, ReleaseDate }, new[] { asset.ReceiveDate, ReceiveDate }, new[] { asset.OfficePrice, BuyPrice }, new[] { asset.DepComputeDate, DepComputeDate },
                new[] { asset.SellerID, SellerID }, new[] { asset.Seller, Seller }, new[] { asset.AssetsCategoryID, AssetsCategoryID }, new[] { asset.AssetPlaceID, AssetPlaceID },
                new[] { asset.CostCenterID, CostCenterID }, new[] { asset.ChkPoint, ConsumerID } })
            {
                f[0].Value = f[1].Value;
                Written.Add(f[0]);
            }
            return asset;
        }

        /// <summary>Makes the Quantity assets and their voucher rows; the first row's key, 0 when one fails (those made before it stay).</summary>
        public override int MainInsert(long SessionId)
        {
            VoucherTypeID.Value = 16005;
            int count = Quantity.IsNull ? 1 : Convert.ToInt32(Quantity.Value), first = 0;
            string code = Convert.ToString(AssetCode.Value);
            for (int i = 0; i < count; i++)
            {
                if (i > 0 && !GetMaxAssetCode(SessionId, 5, null, "", "", null, ref code)) return 0;
                var asset = Asset(code, new List<FieldInfo>());
                asset.AssetID.Value = null;
                int id = asset.MainInsert(SessionId);
                if (id == 0)
                {
                    ErrorMessage = asset.ErrorMessage;
                    return 0;
                }
                AssetID.Value = id;
                VoucherHeaderId.Value = null;
                int key = base.MainInsert(SessionId);
                if (key == 0) return 0;
                if (first == 0) first = key;
            }
            return first;
        }

        /// <summary>Writes the voucher row and its asset.</summary>
        public override bool MainUpdate(long SessionId)
        {
            if (!base.MainUpdate(SessionId)) return false;
            var written = new List<FieldInfo>();
            var asset = Asset(AssetCode.Value, written);
            if (asset.MainUpdate(SessionId, written)) return true;
            ErrorMessage = asset.ErrorMessage;
            return false;
        }

        /// <summary>Deletes the voucher row and the asset that it made.</summary>
        public override bool MainDelete(long SessionId)
        {
            object asset = AssetID.Value;
            return base.MainDelete(SessionId) && OpenQuery(SessionId, "delete from AstAsset where AssetID = @p0", asset) != null;
        }
    }
}
