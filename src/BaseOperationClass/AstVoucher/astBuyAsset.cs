using System.Linq;

namespace BaseOperationClass.AstVoucher
{
    /// <summary>
    /// The purchases of assets (voucher type 16002): as the asset vouchers (astFirstPeriod), a purchase
    /// makes its asset and its voucher row; the row keeps besides its reference (ReferID, ReferDate),
    /// the goods or service code bought and the costs of the purchase (buy, transfer, insurance,
    /// install, other) for one unit, with their sum (BuyCost).
    /// </summary>
    public class astBuyAsset : astFirstPeriod
    {
        public FieldInfo BuyCost, TransferCost, InsuranceCost, InstallCost, OtherCost, ReferID, ReferDate, ServiceGoodsCode;
        /// <summary>1 when the estates', cars' and parts' details belong to the voucher (the asset custodians' setting).</summary>
        public int _ShowOtherCols;

        public astBuyAsset(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            VoucherType = 16002;
            BuyCost = AddField("BuyCost", typeof(decimal));
            TransferCost = AddField("TransferCost", typeof(decimal));
            InsuranceCost = AddField("InsuranceCost", typeof(decimal));
            InstallCost = AddField("InstallCost", typeof(decimal));
            OtherCost = AddField("OtherCost", typeof(decimal));
            ReferID = AddField("ReferID", typeof(int));
            ReferDate = AddField("ReferDate", typeof(string));
            ServiceGoodsCode = AddField("ServiceGoodsCode", typeof(string));
        }

        /// <summary>
        /// The asset custodians' setting: the estate's (Estate) and the car's (Car) details of each
        /// voucher's asset become its custom fields, read with it under their own names; the parts'
        /// details are shown with it (_ShowOtherCols) when any is.
        /// </summary>
        public void SetAminAmval(bool Estate, bool Car, bool Parts)
        {
            _ShowOtherCols = Estate || Car || Parts ? 1 : 0;
            foreach (TBaseOperation details in new TBaseOperation[] { Estate ? new Ast.AstAssetEstate(FMiddleLayer) : null, Car ? new Ast.AstAssetCar(FMiddleLayer) : null })
                foreach (FieldInfo f in details?.Fields.Where(f => f.FieldName != "AssetId") ?? Enumerable.Empty<FieldInfo>())
                    AddExpressionField(f.FieldName, "cast((select d." + f.FieldName + " from " + f.TableName + " d where d.AssetId = AstAssetVoucher.AssetID) as "
                        + (f.DataType == typeof(int) ? "int" : f.DataType == typeof(bool) ? "bit" : "nvarchar(200)") + ")", f.DataType).IsCustom = true;
        }
    }
}
