namespace BaseOperationClass
{
    /// <summary>The kinds of what a treasury document's payment pays (TrhPayment.DocType as the sales invoice reads it).</summary>
    public static class DocumentType
    {
        public static class DocumentTypeCode
        {
            /// <summary>A sale voucher paid by the treasury document of its cash receipt.</summary>
            public const int Sale = 20;
            /// <summary>A sale voucher or instalment paid by a bank deposit.</summary>
            public const int Varizi = 21;
            /// <summary>A sale voucher or instalment paid by a cash voucher's row.</summary>
            public const int Cash = 22;
        }
    }
}
