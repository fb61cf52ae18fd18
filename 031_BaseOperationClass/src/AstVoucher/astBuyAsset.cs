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

        /// <summary>The estates', cars' and parts' details shown with the voucher (_ShowOtherCols) when any of them is.</summary>
        public void SetAminAmval(bool Estate, bool Car, bool Parts)
        {
            _ShowOtherCols = Estate || Car || Parts ? 1 : 0;
        }
    }
}
