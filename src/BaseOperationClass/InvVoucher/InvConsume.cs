namespace BaseOperationClass.InvVoucher
{
    /// <summary>
    /// Consumption vouchers: inventory vouchers that another voucher issued on its own (AutoSenderVoucherTypeId,
    /// AutoSenderVoucherId), such as a goods request's consumption.
    /// </summary>
    public class InvConsume : InvVoucherHeader
    {
        public FieldInfo AutoSenderVoucherTypeId, AutoSenderVoucherId;

        public InvConsume(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            AutoSenderVoucherTypeId = AddField("AutoSenderVoucherTypeId", typeof(int));
            AutoSenderVoucherId = AddField("AutoSenderVoucherId", typeof(string));
        }
    }

    /// <summary>Goods request vouchers (frmInvRequest): inventory vouchers that ask for goods of a stock.</summary>
    public class InvRequst_6000 : InvVoucherHeader
    {
        public InvRequst_6000(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }

    /// <summary>Additions and deductions vouchers (frmInvEzafatKosorat): inventory vouchers that add to or take from a stock's values.</summary>
    public class InvEzafatKosorat : InvVoucherHeader
    {
        public InvEzafatKosorat(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
