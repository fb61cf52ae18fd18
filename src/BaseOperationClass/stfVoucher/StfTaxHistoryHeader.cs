using System;

namespace BaseOperationClass.stfVoucher
{
    /// <summary>
    /// The tax disks made (table StfTaxHistoryHeader): the month (ComputeYearId, which the disk form
    /// filters as OfficeCode), the tax center (filtered as EmpPersonnelNo), the way the tax is paid and
    /// its cheque, and the disk's summary values.
    /// </summary>
    public class StfTaxHistoryHeader : TBaseOperation
    {
        public FieldInfo TaxHistoryHeaderId, ComputeYearId, TaxCenterId, PayWayId, TaxMab, ChequeNum, ChequeDate, BankId, AccountNumber, BankBranch,
            Value1, Value2, Value3, Value4, Value5, Value6, OfficeCode, EmpPersonnelNo, AllAcceptance;

        public StfTaxHistoryHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfTaxHistoryHeader", 0, "TaxHistoryHeaderId");
            TaxHistoryHeaderId = AddField("TaxHistoryHeaderId", typeof(int));
            ComputeYearId = AddField("ComputeYearId", typeof(int));
            TaxCenterId = AddField("TaxCenterId", typeof(int));
            PayWayId = AddField("PayWayId", typeof(int));
            TaxMab = AddField("TaxMab", typeof(string));
            ChequeNum = AddField("ChequeNum", typeof(string));
            ChequeDate = AddField("ChequeDate", typeof(string));
            BankId = AddField("BankId", typeof(int));
            AccountNumber = AddField("AccountNumber", typeof(string));
            BankBranch = AddField("BankBranch", typeof(string));
            Value1 = AddField("Value1", typeof(decimal));
            Value2 = AddField("Value2", typeof(decimal));
            Value3 = AddField("Value3", typeof(decimal));
            Value4 = AddField("Value4", typeof(decimal));
            Value5 = AddField("Value5", typeof(decimal));
            Value6 = AddField("Value6", typeof(decimal));
            OfficeCode = AddExpressionField("OfficeCode", "StfTaxHistoryHeader.ComputeYearId", typeof(int));
            EmpPersonnelNo = AddExpressionField("EmpPersonnelNo", "StfTaxHistoryHeader.TaxCenterId", typeof(int));
            AllAcceptance = AddExpressionField("AllAcceptance", "isnull(StfTaxHistoryHeader.AllAcceptance, 0)", typeof(bool));
        }
    }
}
