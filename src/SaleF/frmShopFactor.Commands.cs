using eFormStat = BaseF2.frmMasterDetail.eFormStat;
using System;
using System.Data;
using System.Linq;
using BaseOperationClass;
using CustomControls;
using Types;

namespace SaleF
{
    // frmShopFactor's members that its pieces call, or its designer wires, and no piece holds:
    // written from their callers, their names and what the form's other members do.
    public partial class frmShopFactor
    {
        /// <summary>The saved form defaults, read by their Key and Value columns.</summary>
        private BaseOperationClass.System.SysFormDefaults _FormDefaults;

        /// <summary>The form's id, from the form info the main window opened it with.</summary>
        private int FormId
        {
            get { return FFormInfo.FormId; }
        }

        /// <summary>The kind of rows that a print of the invoices reads (MainShowPrintSale); nothing sets it, so it is 0.</summary>
        protected int _methodtype;

        /// <summary>The value of a report's parameter ParamName: the current invoice's field of that name, null when it has none.</summary>
        private object ParameterParser(string ParamName, ECommandParameterType Type, long SessionId)
        {
            return _Main.GetFieldInfo(ParamName)?.Value;
        }

        /// <summary>The invoices' list, loaded again.</summary>
        private void DoRefresh()
        {
            OpenHeader(false);
        }

        private void Exit()
        {
            Close();
        }

        private void DoSave(object sender, EventArgs e)
        {
            SaveChange();
        }

        /// <summary>The detail grid's checked rows, or its current row, deleted.</summary>
        private void DoDelete(object sender, EventArgs e)
        {
            DetailsGrid.DeleteRows();
        }

        /// <summary>The chosen invoices deleted.</summary>
        private void DoDeleteFactor(object sender, EventArgs e)
        {
            DeleteRows();
        }

        /// <summary>The invoice's saved payments and its remaining amount, read again after its save.</summary>
        private void ReloadTrhDocumentDetailList(object key)
        {
            LoadTrhDocumentDetailList(key.ToInt(0));
        }

        /// <summary>Whether the current invoice may be left: asked when it holds changes, unless forced.</summary>
        private bool ValiDationRow(bool IsForce)
        {
            return frmShopFactor_AfterFormClosing(IsForce);
        }

        private void SetFactorRemainder(decimal Remainder)
        {
            TxtRemaindPrice.Text = Remainder.ToString();
        }

        private void OnMailItemLocateMabByRowNumber(DataRow row, ref bool result)
        {
            result = row != null;
        }

        private void OnFaxItemLocateMabByRowNumber(DataRow row, ref bool result)
        {
            result = row != null;
        }

        #region Payments

        private void ClearCashPayment()
        {
            txtCashPrice.Text = "";
            Sb_Asas_Master.KeyValue = null;
            Sb_Asas_Master.Desc1Value = "";
        }

        /// <summary>A new deposit: its amount and bank account emptied (as frmSaleLoan's, which puts its deposit in its new state).</summary>
        private void ClearRpBankPayment()
        {
            txtCashPrice.Text = "";
            sbBankAccount.KeyValue = null;
            sbBankAccount.Desc1Value = "";
            RPBankStat = eFormStat.fsNew;
        }

        /// <summary>The payment's document panel emptied: no voucher, and an empty table of its rows for a new one (as frmSaleLoan's).</summary>
        private void ClearDocumentHeader()
        {
            _Payment_DocumentHeaderId = null;
            btnSearchRelatedDocumentHeader.Enabled = false;
            gridDetail_Lines.stringGrid.DataSource = _TrhDocumentHeader._emptydatatable.Clone();
            gridDetail_Lines.stringGrid.ShowColumn(StringGrid.eShowColumnType.Special);
        }

        private void FocusPaymentField()
        {
            txtCashPrice.Focus();
        }

        /// <summary>
        /// The cash payment queued (null when it can't be): the cash voucher, its row of the amount paid under
        /// the new voucher, then the row's id taken (SetNewCashDetailId) and the invoice's payment by it.
        /// </summary>
        private object SetCash()
        {
            _Cash.VoucherDate.Value = txtFactorDate.Text;
            WelreVel.TOperation row = _Cash.MainInsertTempWithRow(FData.SessionId, txtCashPrice.Value);
            row.OnAfterExec += SetNewCashDetailId;
            row.OnAfterExec += new PaymentInsertContext { Owner = this }.InsertCashPayment;
            return _Cash.Operations;
        }

        /// <summary>The bank deposit queued (null when it can't be), with the invoice's payment by it.</summary>
        private object SetVariz()
        {
            _Variz.Price.Value = txtCashPrice.Value;
            _Variz.BankAccountId.Value = sbBankAccount.KeyValue;
            if (!_Variz.MainInsertTemp(FData.SessionId)) return null;
            // Then the deposit's id taken (SetNewRPBankId) and the invoice's payment by it.
            WelreVel.TOperation deposit = _Variz.Operations[_Variz.Operations.Count - 1];
            deposit.OnAfterExec += SetNewRPBankId;
            deposit.OnAfterExec += new PaymentInsertContext { Owner = this }.InsertBankPayment;
            return _Variz.Operations;
        }

        /// <summary>
        /// The treasury document of the documents grid's cheques or notes queued, dated as the invoice and referring to it,
        /// with its rows (null when the grid has no table); then the grid shows the saved rows, as for an invoice's saved document.
        /// </summary>
        private object SetDocumentHeader(bool IsNew)
        {
            DataTable rows = gridDetail_Lines.stringGrid.DataSource as DataTable;
            if (rows == null) return null;
            _TrhDocumentHeader.VoucherDate.Value = txtFactorDate.Text;
            _TrhDocumentHeader.ReferHeaderId.Value = _Main.SaleHeaderID.Value;
            _TrhDocumentHeader.MainInsertTempWithRows(FData.SessionId, rows).OnAfterExec += (object Trans, WelreVel.TOperation Sender, WelreVel.TOperation NextOp, out string ErrMess) =>
            {
                ErrMess = "";
                gridDetail_Lines.stringGrid.DataSource = _TrhDocumentHeader.ShowDetail(FData.SessionId, _TrhDocumentHeader.DocumentHeaderID.Value.ToInt(0));
                return gridDetail_Lines.stringGrid.DataSource != null;
            };
            return _TrhDocumentHeader.Operations;
        }

        private void Sb_Asas_Master_Selected(object sender, SearchFormOutputData e)
        {
            IsCashChanged = true;
        }

        private void sbBankAccount_Selected(object sender, SearchFormOutputData e)
        {
            IsRPBankChanged = true;
        }

        private void rdoCashPay_Click(object sender, EventArgs e)
        {
            PaymentTypeIndex = 0;
            RefreshPaymentTypeState();
        }

        private void rdoBankPay_Click(object sender, EventArgs e)
        {
            PaymentTypeIndex = 1;
            RefreshPaymentTypeState();
        }

        private void rdoVoucherPay_Click(object sender, EventArgs e)
        {
            PaymentTypeIndex = 2;
            RefreshPaymentTypeState();
        }

        #endregion

        #region Designer's handlers

        /// <summary>A new invoice is ready when the form shows.</summary>
        private void frmShopFactor_Shown(object sender, EventArgs e)
        {
            OpenTry();
        }

        private void searchNewSaleType_Click(object sender, EventArgs e)
        {
            sbSaleType.Focus();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            OpenHeader(false);
            UITabMain.SelectedTab = UITpgSearch;
        }

        /// <summary>The invoice chosen in the list opened on the lines' page.</summary>
        private void btnSelectFactor_Click(object sender, EventArgs e)
        {
            dataGridMain_CurrentRowChanged(GridSearch.GetCurrentRow(false));
            UITabMain.SelectedTab = UITabPageLines;
        }

        private void btnDeSelectFactor_Click(object sender, EventArgs e)
        {
            UITabMain.SelectedTab = UITabPageLines;
        }

        private void BTNPrint_Search_Click(object sender, EventArgs e)
        {
            DoPrint();
        }

        private void BTNPishNevis_Click(object sender, EventArgs e)
        {
            DoPrint();
        }

        private void BTNDeleteRow_Click(object sender, EventArgs e)
        {
            DetailsGrid.DeleteRows();
        }

        private void BTNInsertRow_Click(object sender, EventArgs e)
        {
            DetailsGrid.AddNewRow();
        }

        private void BTNAddRow_Click(object sender, EventArgs e)
        {
            DetailsGrid.AddNewRow();
        }

        private void BTNUsePrivateShopFactor_Click(object sender, EventArgs e)
        {
            SaveChange();
        }

        #endregion
    }
}

namespace SaleF
{
    /// <summary>What a parameter that ParameterParser reads is given to.</summary>
    public enum ECommandParameterType { Report }
}
