namespace BaseOperationClass.BuyVoucher
{
    /// <summary>Purchase vouchers (table BuyVoucher), as SaleVoucher is for sales.</summary>
    public class BuyVoucher : TBaseOperation
    {
        public FieldInfo BuyVoucherId;

        public BuyVoucher(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("BuyVoucher", 0, "BuyVoucherId");
            BuyVoucherId = AddField("BuyVoucherId", typeof(int));
        }
    }
}
