using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Types;

namespace SaleF
{
    // frmSaleLoan's members that its pieces call and no piece holds: written from their callers,
    // their names and what the form's other members do.
    public partial class frmSaleLoan
    {
        /// <summary>Set when a lookup of the cash panel has chosen a row.</summary>
        private bool _IsFilterSelected;

        /// <summary>The cash vouchers and deposits that paid instalment LoanId (none for 0), in their grids.</summary>
        protected void LoadLoanPayments(int LoanId)
        {
            ClearCashPayment();
            ClearRpBankPayment();
            string msg = "";
            DataTable cash = _Cash.SelectRows(FData.SessionId, null, "TrhCTHeader.CTHeaderID in (select D.CTHeaderID from TrhCTDetail D inner join TrhPayment P on (P.CTDetailId = D.CTDetailID) where P.BankLoanID = @x0)", LoanId);
            _Cash.SetDataGrid1(grdRepaymentFilter, null, ref msg, cash);
            DataTable variz = _Variz.SelectRows(FData.SessionId, null, "TrhVarizi.RPBankID in (select P.DocId from TrhPayment P where P.DocType = @x0 and P.BankLoanID = @x1)", BaseOperationClass.DocumentType.DocumentTypeCode.Varizi, LoanId);
            _Variz.SetDataGrid1(grdRepaymentExtra, null, ref msg, variz);
            DataTable documents = _SaleTrhPayment.MainShow_ForSale(FData.SessionId, null, LoanId);
            if (documents != null)
                LoadTrhPayment_DocumentHeader(documents.AsEnumerable());
        }

        /// <summary>The payments' page keeps its own changes (IsCashChanged, IsRPBankChanged): its boxes mark no change of the instalment.</summary>
        public override List<Control> ControlsNotAssignEvent()
        {
            return new List<Control> { tabPageRepayment };
        }

        /// <summary>The cash panel emptied for a new cash payment.</summary>
        protected void ClearCashPayment()
        {
            txtFilterFromAmount.Clear();
            _Cash.ResetBinding();
            _CashStat = TFormStat.Add;
            SetFormDefault(new List<Control>() { txtFilterAmount, sbFilterUser, sbFilterAccount });
        }

        /// <summary>
        /// The payment of the selected payment page: a cash voucher of the amount with its row, then the row's id
        /// taken and the instalment's payment by it; a deposit, then its id and the payment; or a treasury document's payment.
        /// </summary>
        protected bool SetSaleTrhPayment(int Kind)
        {
            if (tabRepayment.SelectedTab == tabPageRepaymentFilter)
            {
                _Cash.VoucherDate.Value = txtCurrencyDate.Text;
                WelreVel.TOperation row = _Cash.MainInsertTempWithRow(FData.SessionId, txtFilterAmount.Value);
                row.OnAfterExec += OperationLimit1_1_3_0_BeforeRunOperation;
                row.OnAfterExec += OperationLimit1_BeforeRunOperation;
                return _Cash.Commit();
            }
            if (tabRepayment.SelectedTab == tabPageRepaymentExtra)
            {
                _Variz.MainInsertTemp(FData.SessionId);
                WelreVel.TOperation deposit = _Variz.Operations[_Variz.Operations.Count - 1];
                deposit.OnAfterExec += OperationLimit1_1_0_1_BeforeRunOperation;
                deposit.OnAfterExec += OperationLimit1_1_BeforeRunOperation;
                return _Variz.Commit();
            }
            // The treasury document (kind 1) of the documents grid's rows, then its id taken and the instalment's payment by it.
            _TrhDocumentHeader.DocumentTypeID.Value = 1;
            _TrhDocumentHeader.VoucherDate.Value = txtCurrencyDate.Text;
            DataTable rows = gridFloating.stringGrid.DataSource as DataTable;
            if (rows == null) return false;
            WelreVel.TOperation last = _TrhDocumentHeader.MainInsertTempWithRows(FData.SessionId, rows);
            last.OnAfterExec += (object Trans, WelreVel.TOperation Sender, WelreVel.TOperation NextOp, out string ErrMess) =>
            {
                ErrMess = "";
                _Payment_DocumentHeaderId = _TrhDocumentHeader.DocumentHeaderID.Value.ToInt(0);
                return true;
            };
            last.OnAfterExec += OperationLimit1_2_BeforeRunOperation;
            return _TrhDocumentHeader.Commit();
        }

        /// <summary>The treasury document's amount: the sum of its rows' amounts (DocPrice, the grid's amount column).</summary>
        protected double CalcLimit1Value()
        {
            DataTable dt = gridFloating.stringGrid.DataSource as DataTable;
            return dt == null || dt.Rows.Count == 0 ? 0 : dt.Compute("sum(DocPrice)", "").ToDouble(0);
        }
    }
}
