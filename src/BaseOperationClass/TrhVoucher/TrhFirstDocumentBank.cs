namespace BaseOperationClass.TrhVoucher
{
    /// <summary>
    /// The opening bank documents (treasury documents of types 48, receivable cheques, and 53,
    /// the bank's own): the header's tafsili, the way's account and tafsili flag, the kind of
    /// cheque (VoucherNature, a CommonInfo row) and the numbering identity of the type.
    /// </summary>
    public class TrhFirstDocumentBank : TrhDocumentHeader
    {
        public FieldInfo TafsiliCode, TafsiliDesc, VoucherNatureDesc, AccountId, HasTafsili;
        /// <summary>Whether the guarantee cheques of the document are saved without a maturity date.</summary>
        public bool IsTazminiWithoutDate;

        public TrhFirstDocumentBank(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            TafsiliCode = AddExpressionField("TafsiliCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhDocumentHeader.TafsiliId)", typeof(string));
            TafsiliDesc = AddExpressionField("TafsiliDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhDocumentHeader.TafsiliId)", typeof(string));
            VoucherNatureDesc = AddExpressionField("VoucherNatureDesc", "(select R.CommonDesc from CommonInfo R where R.CommonId = TrhDocumentHeader.VoucherNature)", typeof(string));
            AccountId = AddExpressionField("AccountId", "(select W.AccountId from TrhRPWay W where W.RPWayId = TrhDocumentHeader.RPWayId)", typeof(int));
            HasTafsili = AddExpressionField("HasTafsili", "(select A.HasTafsili from TrhRPWay W inner join AccAccount A on (A.AccountID = W.AccountId) where W.RPWayId = TrhDocumentHeader.RPWayId)", typeof(bool));
        }

        /// <summary>The year, which the voucher forms set on a new document and list by.</summary>
        public FieldInfo pYearId { get { return YearId; } }

        /// <summary>The numbering identity of the document saved next.</summary>
        public void SetVoucherIdentity(int VoucherIdentity)
        {
            VoucherIdentityId.Value = VoucherIdentity;
        }

        /// <summary>The way may stay empty but in a document of identity 8, the bank's own.</summary>
        public void SetRpWayCanBeNull(int VoucherIdentity)
        {
            RPWayId.AllowNullWhenNew = VoucherIdentity != 8;
        }
    }
}
