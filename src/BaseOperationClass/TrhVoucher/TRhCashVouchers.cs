namespace BaseOperationClass.TrhVoucher
{
    /// <summary>
    /// The cash vouchers (treasury transfers, table TrhCTHeader) as the instalment sale's cash panel
    /// reads them: their cashier and description by row, and rows that carry their way's description.
    /// </summary>
    public class TRhCashVouchers : TrhCTHeader
    {
        /// <summary>A cash voucher's rows with their payment way's description.</summary>
        public class TrhCashTransactionDetail : TrhCTDetail
        {
            public FieldInfo RPWayDesc;
            /// <summary>The treasury document that settles the cash row, when one does (the shop invoice's payment takes it before the voucher).</summary>
            public int? CloserDocumentHeaderId;

            public TrhCashTransactionDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                RPWayDesc = AddExpressionField("RPWayDesc", "(select R.RPWayDesc from TrhRPWay R where R.RPWayId = TrhCTDetail.RPWayId)", typeof(string));
            }
        }

        public FieldInfo CashierCurrencyID, DetVoucherDesc;
        public new TrhCashTransactionDetail Detail;

        public TRhCashVouchers(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            CashierCurrencyID = AddExpressionField("CashierCurrencyID", "(select min(D.CashierCurrencyID) from TrhCTDetail D where D.CTHeaderID = TrhCTHeader.CTHeaderID)", typeof(int));
            DetVoucherDesc = AddExpressionField("DetVoucherDesc", "(select min(D.DetailDesc) from TrhCTDetail D where D.CTHeaderID = TrhCTHeader.CTHeaderID)", typeof(string));
            FDetailOperation = base.Detail = Detail = new TrhCashTransactionDetail(MiddleLayer);
            DetailLinkField = Detail.CTHeaderID;
        }

        /// <summary>Queues the current voucher and its one row of Price under it (its id given when the voucher is saved); the row's insert, for its hooks.</summary>
        public WelreVel.TOperation MainInsertTempWithRow(long SessionId, object Price)
        {
            MainInsertTemp(SessionId);
            Detail.Operations.Clear();
            Detail.CTHeaderID.Value = 0;
            Detail.Price.Value = Price;
            Detail.MainInsertTemp(SessionId);
            WelreVel.TOperation row = Detail.Operations[0];
            row.OnBeforExec += (object Trans, WelreVel.TOperation Sender, WelreVel.TOperation Voucher, out string ErrMess) => Sender.ChangeInfo(Detail.CTHeaderID.FieldName, Voucher.LastId.ToString(), out ErrMess);
            AddTempOperations(Detail.Operations);
            return row;
        }
    }
}
