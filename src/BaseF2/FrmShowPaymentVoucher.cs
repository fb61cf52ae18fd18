using System.Collections;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.TrhVoucher;
using CustomControls;
using Types;

namespace BaseF2
{
    /// <summary>The treasury documents of a voucher's payments and receipts: those whose ReferHeaderId is the voucher (or one of the vouchers) given.</summary>
    public class FrmShowPaymentVoucher : frmBase
    {
        /// <summary>The kind of voucher whose documents are shown.</summary>
        public enum VoucherMode { PurchaseFactor, BuyCRVoucher, PaySale, PaymentVoucher, Loan, RecPayDetail, DocumentHeaderRALBETO, ChequeDocument, FromFirstVoucher }

        public FrmShowPaymentVoucher(DataApp.TData AData, VoucherMode Mode, object HeaderId)
            : base(AData)
        {
            Text = "اسناد دریافت و پرداخت";
            var grid = new CustomGrid { Dock = DockStyle.Fill };
            Controls.Add(grid);
            var documents = new TrhDocumentHeader(FData.MiddleLayer);
            var mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            if (HeaderId is IEnumerable list && !(HeaderId is string))
                mi.Filters.AddManualFilters(documents.ReferHeaderId, list.Cast<object>().ToList(), FilterInfo.eOperationType.In);
            else
                mi.Filters.AddManualFilters(documents.ReferHeaderId, HeaderId, FilterInfo.eOperationType.Equal);
            string msg = "";
            if (documents.SelectRows(FData.SessionId, mi) != null)
                documents.SetDataGrid1(grid, null, ref msg);
        }
    }
}
