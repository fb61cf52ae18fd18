/*
 * Supplies the before-run handlers that record a sale loan's payments, plus the row checks used
 * when editing them. Two handlers capture the id of a newly saved cash detail or bank receipt into
 * _NewCTDetailId and _NewRPBankId. The cash and bank payment handlers read those fields when their
 * form state is New, so the capture must already have run; otherwise they take the id from the
 * repayment grid or the loaded bank record. A third payment handler links the loan to
 * _Payment_DocumentHeaderId with an amount from CalcLimit1Value. The row helpers test or read the
 * cash detail, bank and document header columns of a payment row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Types;
using WelreVel;
using ReportForm;
using BaseOperationClass;
using CustomControls;
using DataApp;
using BaseF2;
using BaseOperationClass.Trh;
using BaseOperationClass.Common;
using BaseOperationClass.Sale;
using BaseOperationClass.TrhVoucher;

namespace SaleF
{
    public partial class frmSaleLoan : frmBasicSimple
    {
        #region Operations

        #region Cash

        /// <summary>
        /// Records the cash part of the repayment: the loan id, a cash detail id and the amount in
        /// txtFilterAmount go to InsertPaymentFoSale under the caller's Trans, and its result
        /// decides whether the operation continues.
        /// </summary>
        private bool OperationLimit1_BeforeRunOperation(object Trans, WelreVel.TOperation Sender,
            WelreVel.TOperation NextOp, out string ErrMess)
        {
            ErrMess = "";
            int LoanId = 0;

            LoanId = Convert.ToInt32(_saleLoan.LoanId.Value);
            // When the cash form is New, the detail id is the one OperationLimit1_1_3_0 stored in
            // _NewCTDetailId; otherwise it is read from the current row of grdRepaymentFilter.
            return _SaleTrhPayment.InsertPaymentFoSale(
                        Trans,
                        FData.SessionId,
                        null,
                        LoanId,
                        null,
                        CashStat == TFormStat.New ? _NewCTDetailId : grdRepaymentFilter.GetCurrentRow(false)[((TrhCTHeader)_Cash).Detail.CTDetailID.GridFieldName].ToInt(0),
                        null,
                        null,
                        Convert.ToDouble(txtFilterAmount.Value),
                        null,
                        CashTypes.ctRecieveCash,
                        txtCurrencyDate.Text,
                        false);
        }

        private bool OperationLimit1_1_BeforeRunOperation(object Trans, WelreVel.TOperation Sender,
            WelreVel.TOperation NextOp, out string ErrMess)
        {
            ErrMess = "";
            int LoanId = 0;
            LoanId = Convert.ToInt32(_saleLoan.LoanId.Value);
            // Same pattern for the bank deposit: a New bank form uses _NewRPBankId from
            // OperationLimit1_1_0_1, and an existing one uses the id of the loaded _Variz record,
            // with txtExtraAmount as the amount.
            return _SaleTrhPayment.InsertPaymentFoSale(
                    Trans,
                    FData.SessionId,
                    null,
                    LoanId,
                    RPBankStat == TFormStat.New ? _NewRPBankId : ((TrhRPBank)_Variz).RPBankID.Value.ToInt(0),
                    null,
                    null,
                    Convert.ToDouble(txtExtraAmount.Value),
                    null,
                    null,
                    CashTypes.ctRecieveChashVariz,
                    txtCurrencyDate.Text,
                    false);
        }

        private bool OperationLimit1_2_BeforeRunOperation(object Trans, WelreVel.TOperation Sender,
            WelreVel.TOperation NextOp, out string ErrMess)
        {
            ErrMess = "";
            int? DocumentDetailId = _Payment_DocumentHeaderId;

            // The amount here comes from CalcLimit1Value rather than a text box and is sent with
            // the document header id held in _Payment_DocumentHeaderId.
            double Limit1Value = CalcLimit1Value();

            return _SaleTrhPayment.InsertPaymentFoSale(
                Trans,
                FData.SessionId,
                null,
                _saleLoan.LoanId.Value.ToInt(0),
                null,
                null,
                DocumentDetailId,
                null,
                null,
                Limit1Value,
                CashTypes.ctDocument,
                txtCurrencyDate.Text,
                false);
        }

        private bool OperationLimit1_1_3_0_BeforeRunOperation(object Trans, WelreVel.TOperation Sender,
            WelreVel.TOperation NextOp, out string ErrMess)
        {
            try
            {
                ErrMess = "";
                // Only a new cash record needs its detail id looked up; for an existing one,
                // OperationLimit1 reads it from the grid instead.
                if (CashStat == TFormStat.New)
                {

                    // Reads the details of the header the first cash operation just saved and
                    // keeps the first row's detail id; if there are no rows, Rows[0] throws and
                    // the catch turns that into ErrMess and false, which stops the run.
                    DataTable dt = _Cash.ShowDetail(
                        FData.SessionId,
                        _Cash.Operations[0].LastId);
                    _NewCTDetailId =
                        Convert.ToInt32(dt.Rows[0]
                        [((TrhCTHeader)_Cash).Detail.CTDetailID.GridFieldName]);
                }
                return true;
            }
            catch (Exception exc)
            {
                ErrMess = exc.Message;
                return false;
            }


        }

        private bool OperationLimit1_1_0_1_BeforeRunOperation(object Trans, WelreVel.TOperation Sender,
            WelreVel.TOperation NextOp, out string ErrMess)
        {
            ErrMess = "";
            if (RPBankStat == TFormStat.New)
            {
                // Keeps the sender's LastId as the new bank record id that OperationLimit1_1
                // passes on.
                _NewRPBankId = Sender.LastId;
            }
            return true;
        }


       
        #endregion

        #region Payment

        #region Func For Payment

        /// <summary>
        /// True when the payment row has a value in the cash detail column.
        /// </summary>
        private bool OnEditingCashRecord(DataRow r)
        {
            bool result = false;
            if (r.Field<object>(_SaleTrhPayment.CTDetailId.GridFieldName) != DBNull.Value &&
                r.Field<object>(_SaleTrhPayment.CTDetailId.GridFieldName) != null)
                result = true;
            return result;
        }

        /// <summary>
        /// True when the payment row has a value in the bank receipt column.
        /// </summary>
        private bool OnEditingRPRecord(DataRow r)
        {
            bool result = false;
            if (r.Field<object>(_SaleTrhPayment.RpBankId.GridFieldName) != DBNull.Value &&
                r.Field<object>(_SaleTrhPayment.RpBankId.GridFieldName) != null)
                result = true;
            return result;
        }

        private Int32? SelectRPBankId(DataRow r)
        {
            // Field<int> throws on DBNull, so the row must hold a bank id, as OnEditingRPRecord
            // checks.
            return r.Field<int>(_SaleTrhPayment.RpBankId.GridFieldName);
        }

        private bool OnEditingLimit1Grid(DataRow r)
        {
            // True when the payment row has a value in the document header column.
            bool result = false;
            if (r.Field<object>(_SaleTrhPayment.DocumentHeaderId.GridFieldName) != DBNull.Value &&
            r.Field<object>(_SaleTrhPayment.DocumentHeaderId.GridFieldName) != null)
                result = true;
            return result;
        }

        private Int32? SelectDocHdrId(DataRow r)
        {
            // As with SelectRPBankId, the document header column must not be empty here.
            return r.Field<int>(_SaleTrhPayment.DocumentHeaderId.GridFieldName);
        }


        #endregion

        #endregion

        #endregion
    }
}
