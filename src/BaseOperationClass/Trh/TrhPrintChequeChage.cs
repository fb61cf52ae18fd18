using System.Data;

namespace BaseOperationClass.Trh
{
    /// <summary>The front texts printed on an issued cheque, kept each time they are edited (table TrhPrintChequeChage).</summary>
    public class TrhPrintChequeChage : TBaseOperation
    {
        public FieldInfo PrintChequeChageId, CheckIssuanceDetailID, FrontPersonDesc, Descriptions, VoucherDesc, NationalCode;

        public TrhPrintChequeChage(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhPrintChequeChage", 0, "PrintChequeChageId");
            PrintChequeChageId = AddField("PrintChequeChageId", typeof(int));
            CheckIssuanceDetailID = AddField("CheckIssuanceDetailID", typeof(int));
            FrontPersonDesc = AddField("FrontPersonDesc", typeof(string));
            Descriptions = AddField("Descriptions", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            NationalCode = AddField("NationalCode", typeof(string));
        }

        /// <summary>The texts last kept for the cheque DetailId, as MainTable (no row when none are).</summary>
        public DataTable ShowLastPrintChequeChage(long SessionId, int DetailId)
        {
            return SelectRows(SessionId, null, "TrhPrintChequeChage.PrintChequeChageId = (select max(C.PrintChequeChageId) from TrhPrintChequeChage C where C.CheckIssuanceDetailID = @x0)", DetailId);
        }
    }
}
