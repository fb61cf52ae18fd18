using Types;

namespace BaseOperationClass.Sale
{
    /// <summary>The instalments of a sale voucher (table SaleLoan): each one's number, amount, date and whether it is received.</summary>
    public class SaleLoan : TBaseOperation
    {
        public FieldInfo LoanId, SaleHeaderId, LoanNum, LoanPrice, LoanDate, InActive;

        public SaleLoan(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SaleLoan", 0, "LoanId");
            LoanId = AddField("LoanId", typeof(int));
            SaleHeaderId = AddField("SaleHeaderId", typeof(int));
            LoanNum = AddField("LoanNum", typeof(int));
            LoanPrice = AddField("LoanPrice", typeof(decimal));
            LoanDate = AddField("LoanDate", typeof(string));
            InActive = AddField("InActive", typeof(bool));
        }
    }
}
