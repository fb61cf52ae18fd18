namespace LansaRia
{
    /// <summary>
    /// The names that the cheque return document (frmReceiptReject) binds its fields under (a search
    /// box's member, where several fields share one box), reads from a chosen row and filters by.
    /// </summary>
    public static class PublicConst
    {
        public const string strVoucherDate = "VoucherDate", strVoucherNumber = "VoucherNumber", strReferDate = "ReferDate", strReferNumber = "ReferNumber",
            strRPWayId = "RpWayId", strRpWayCode = "RPWayId", strRpWayCodeTITLE = "RPWayCode", strRPWayDesc = "RPWayDesc", strRpWayDesc = "RPWayDesc",
            strVoucherTypeI = "VoucherTypeID", strVoucherType1 = "Tag", strVoucherType2 = "KeyValue", strVoucherType3 = "Desc1Value",
            strBankAccount = "KeyValue", strTafsiliID = "TafsiliId", strOtherSideCode = "OtherSideCode", strOtherSideDesc = "OtherSideDesc",
            strPlace5ID = "FifthId", strPlace5CODE = "FifthCode", strPlace5Desc = "FifthDesc", strPlace6ID = "SixthId", strPlace6CODE = "SixthCode",
            strPlace6Desc = "SixthDesc", strPlace7ID = "SeventhId", strPlace7CODE = "SeventhCode", strPlace7Desc = "SeventhDesc",
            strToCashierCurrencyID = "ToCashierCurrencyID", strToCashierCurrencyFullName = "CashierFullName", strVoucherDesc = "VoucherDesc",
            strAccVoucherNum = "AccVoucherNum", strRecPayOrderId = "RecPayOrderId", strRecPayOrderNumber = "RecPayOrderNumber",
            strRecPayOrderDate = "RecPayOrderDate", strIsChequeSelected = "IsChequeSelected", stTAfTypeGorohI = "TafsiliTypeId", strRPWayType = "RPWayType";
        /// <summary>
        /// The kind of way (strRPWayType) whose descriptions the document lists; no table holds the
        /// ways' kinds yet, so the description lists that filter by it find no column.
        /// </summary>
        public const int stRpWayTypeSarresideCode = 1;
    }
}
