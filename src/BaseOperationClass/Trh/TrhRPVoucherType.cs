namespace BaseOperationClass.Trh
{
    /// <summary>The voucher natures whose cheques an order chooses: a transfer with cheques (2) and a ledger transfer (6), as frmRecPayOrder tests them.</summary>
    public enum TrhRPVoucherType { VoucherWithCheque = 2, VoucherWCheque = 6 }
}
