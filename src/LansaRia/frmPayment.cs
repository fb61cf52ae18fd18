/*
 * Lists the documents linked to one voucher header and lets the user spread a payment amount over
 * them, save those payments or delete them. The constructor stores the header context and shows
 * the remaining amount: the given total minus the sum already paid on the server. Checking grid
 * rows moves money from that remaining figure into each row's payment column. Saving gathers every
 * row with a non-zero payment into a table whose id columns depend on the row's voucher type. Both
 * save and delete go through SavePayments, which reloads the grid and recomputes the remaining
 * amount. A due-date panel works out a settlement date, the days of delay and a penalty, and the
 * print hooks feed grid rows and header fields to a report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using Janus.Windows.GridEX;
using DataApp;
using Janus.Windows.UI.CommandBars;
using BaseOperationClass.SaleVoucher;
using BaseOperationClass.System;
using BaseOperationClass.Trh;
using CustomControls;
using Types;
using BaseF2;

namespace LansaRia
{
    public partial class frmPayment : frmBase
    {
        /// <summary>
        /// Created in InitForm. RefreshGrid, the grid handlers and the payment-table builders all
        /// use it for field names and data loading, so InitForm must run before any of them.
        /// </summary>
        private SaleVoucher saleVoucher;
        /// <summary>
        /// Holds an eDocPayment value as an int. SavePayments compares it to pick which header-id
        /// argument receives HeaderVoucherId, and PayedMab passes it to the payment sum query.
        /// </summary>
        public int eDoc;
        public object HeaderVoucherId;
        private int tafsilId;
        private string tafsiliDesc;
        private int referVoucherTypeId;
        private decimal totalMab;
        private string referDate;
        /// <summary>
        /// Backing field for CheckRasDate. It is only stored here; the penalty steps read the text
        /// box instead.
        /// </summary>
        protected string _CheckRasDate;

        /// <summary>
        /// Setting this makes the check-date, delay-days, percent and penalty controls visible.
        /// CalcRaadCheck computes the delay and the penalty only while txtCheckRasDate is visible,
        /// so setting this property is what turns that step on.
        /// </summary>
        public string CheckRasDate
        {
            get
            {
                return _CheckRasDate;
            }
            set
            {
                _CheckRasDate = value;
                txtPercent.Visible = txtJarimeMab.Visible = true;
                txtDayDirkard.Visible = txtCheckRasDate.Visible = true;
                txtCheckRasDate.Text = value;
            }
        }

        /// <summary>
        /// Names the document kinds a payment can belong to. In SavePayments each value selects the
        /// one id argument that carries the header id, and all other id arguments are passed as
        /// null.
        /// </summary>
        public enum eDocPayment
        {
            TrhDocumentHeader=0,
            TrhCTDetail =1,
            TrhRPBank =2,
            TrhPaymentWay=3,    


            RetSaleHeader =4 ,
            SaleDCId =5 ,
        
            RetBuyHeader=6 ,
        
            CheckIssuanceHeader =8,

            BuyHeader =9 ,
            BuyDCId =10 ,
        }

        /// <summary>
        /// Parameterless path: it builds the controls and the SaleVoucher helper but sets none of
        /// the header context that RefreshGrid and the save methods pass on.
        /// </summary>
        public frmPayment()
        {
            InitializeComponent();
            InitForm();
        }

        public frmPayment(DataApp.TData AData, int DocPayment, int VoucherId, int TafsilId, string TafsiliDesc, decimal? Mab, int ReferVoucherTypeId, string referdate)
            : base(AData)
        {
            // Controls must exist before the fields below write into them.
            InitializeComponent();
            this.eDoc = DocPayment;
            HeaderVoucherId = VoucherId;
            tafsilId = TafsilId;
            referVoucherTypeId = ReferVoucherTypeId;
            // The due-date checkbox is offered only when the referring voucher type is 1, 2 or 3.
            chkRaasCheck.Visible = referVoucherTypeId.ExistIN(1, 2, 3);
            referDate = referdate;
            lblTafsili.Text = "تفصیل :" + TafsiliDesc;
            tafsiliDesc = TafsiliDesc;
            txtReferDate.Text = referDate;
            txtMab.Text = Mab.ToString();
            // Convert.ToDecimal turns a null Mab into 0, so totalMab is 0 when no amount is given.
            totalMab = System.Convert.ToDecimal(Mab);
            InitForm();
            // Nullable arithmetic: for example Mab 1000 with 300 already paid shows 700. If Mab is
            // null the result is null and the box receives an empty string.
            txtRemainMab.Text = (Mab - PayedMab()).ToString();
        }

        /// <summary>
        /// Sums the saved payments for this eDoc and header on the server and reads the Mab column
        /// of the first result row. The query must therefore return at least one row.
        /// </summary>
        public decimal? PayedMab()
        {
            var trhpayment = new TrhPayment(FData.MiddleLayer);
            return System.Convert.ToDecimal(trhpayment.GetSumMabPayment(FData.SessionId, eDoc, System.Convert.ToInt32(HeaderVoucherId)).Rows[0][trhpayment.Mab.GridFieldName]);
        }

        public void InitForm()
        {
            saleVoucher = new SaleVoucher(FData.MiddleLayer);
        }

        /// <summary>
        /// The first argument encodes the view: 0 for remaining, 1 for total, 2 for related
        /// documents. The bool is true when the factor basis is chosen instead of the contract
        /// basis. After binding, the selector is invoked so the grid shows row check boxes for
        /// allocation and deletion.
        /// </summary>
        public void RefreshGrid()
        {
            string _message="";
            saleVoucher.MainShowTrhPaymentForm(FData.SessionId,rbRemain.Checked ? 0 : rbTotal.Checked ? 1 : 2, rbContract.Checked ? false : true, tafsilId, this._ShowVoucherPlaceInfo, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId,referVoucherTypeId,eDoc,System.Convert.ToInt32(HeaderVoucherId));
            saleVoucher.SetDataMDGrid(MainGrid, _arrInfoColumnValue, ref _message);
            MainGrid.btnShowSelector_Click();
        }

        /// <summary>
        /// Save acts only in related-documents mode. Delete acts only in total or related-documents
        /// mode, and other commands do nothing.
        /// </summary>
        private void commandBar_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == cmdSave && rbRelatedDocs.Checked)
            {
                InsertPayments();
            }
            else if (e.Command == cmdDelete)
            {
                if (rbTotal.Checked|| rbRelatedDocs.Checked)
                {
                    DeletePayments();
                }
            }
        }

        /// <summary>
        /// Asks the user to confirm, then sends every checked row with action 3. The amount is set
        /// to 0, and the string Mab column carries the payment date, as it does when saving.
        /// </summary>
        private void DeletePayments()
        {
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا مطمئن هستید؟"))
                return;

            var dt = CreatePaymentTable();

            foreach (Janus.Windows.GridEX.GridEXRow row in MainGrid.gridMain.GetCheckedRows())
            {
                DataRow dr = dt.NewRow();

                // Missing PaymentId values become DBNull so the typed int column accepts them.
                dr[SysValue.FieldName.PaymentId] = row.Cells[saleVoucher.PaymentId.GridFieldName].Value == DBNull.Value || row.Cells[saleVoucher.PaymentId.GridFieldName].Value == null ? DBNull.Value : row.Cells[saleVoucher.PaymentId.GridFieldName].Value;
                dr[SysValue.FieldName.VoucherID] = row.Cells[saleVoucher.SaleHeaderID.GridFieldName].Value;
                dr[SysValue.FieldName.BankLoanID] = row.Cells[saleVoucher.LoanId.GridFieldName].Value;
                dr[SysValue.FieldName.ResidualMab] = 0;
                dr[SysValue.FieldName.Mab] = txtPaymentDate.Text;

                dt.Rows.Add(dr);
            }

            SavePayments(dt, 3);
        }

        /// <summary>
        /// HeaderVoucherId is passed as a string in exactly one id slot, picked by eDoc. The slots
        /// follow the method's own parameter order rather than the enum order: for example eDoc 2
        /// fills the first slot and eDoc 0 the third. The grid reload and success message run only
        /// when the batch succeeds.
        /// </summary>
        private void SavePayments(DataTable dt, int action)
        {
            if (new BaseOperationClass.Trh.TrhPayment(FData.MiddleLayer).InsertUpdateBach(FData.SessionId, dt
                , (eDoc == 2 ? HeaderVoucherId.ToString() : null)
                , (eDoc == 1 ? HeaderVoucherId.ToString() : null)
                , (eDoc == 0 ? HeaderVoucherId.ToString() : null)
                , (eDoc == 3 ? HeaderVoucherId.ToString() : null) , action
                , (eDoc == 4 ? HeaderVoucherId.ToString() : null)
                , (eDoc == 5 ? HeaderVoucherId.ToString() : null)
                , (eDoc == 10 ? HeaderVoucherId.ToString() : null)
                , (eDoc == 6 ? HeaderVoucherId.ToString() : null)
                , (eDoc == 7 ? HeaderVoucherId.ToString() : null)
                , (eDoc == 8 ? HeaderVoucherId.ToString() : null)
                , (eDoc == 9 ? HeaderVoucherId.ToString() : null)
                ))
            {
                RefreshGrid();
                FData.MiddleLayer.MessageCenter.ShowMessage("ثبت اطلاعات با موفقیت انجام شد."); ;
            }
            else
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ثبت اطلاعات.");
            // Runs whether or not the save succeeded, so the box always reflects the server sum.
            // For example totalMab 1000 with 400 saved shows 600.
            txtRemainMab.Text = (totalMab - PayedMab()).ToString();

        }

        private void InsertPayments()
        {
            // Commits any cell still being edited into the bound DataTable, so the last typed
            // amount is included when GetPaymentTable reads the rows.
            MainGrid.gridMain.UpdateData();

            DataTable dt = GetPaymentTable();

            SavePayments(dt, 1);
        }

        /// <summary>
        /// Shared schema for save and delete batches. The amount goes in ResidualMab as a long, the
        /// payment date goes in the string Mab column, and one of the int id columns says which
        /// document the payment belongs to.
        /// </summary>
        private DataTable CreatePaymentTable()
        {
            DataTable dt = new DataTable();
            DataColumn c = new DataColumn(SysValue.FieldName.PaymentId, typeof(int));
            dt.Columns.Add(c);
            c = new DataColumn(SysValue.FieldName.Mab, typeof(string));
            dt.Columns.Add(c);
            c = new DataColumn(SysValue.FieldName.VoucherID, typeof(int));
            dt.Columns.Add(c);
            c = new DataColumn(SysValue.FieldName.BankLoanID, typeof(int));
            dt.Columns.Add(c);
            c = new DataColumn(SysValue.FieldName.ResidualMab, typeof(long));
            dt.Columns.Add(c);
            c = new DataColumn(SysValue.FieldName.CTDetailId, typeof(int));
            dt.Columns.Add(c);
            c = new DataColumn(SysValue.FieldName.RetSaleHeaderID, typeof(int));
            dt.Columns.Add(c);
            c = new DataColumn(SysValue.FieldName.SaleDCID, typeof(int));
            dt.Columns.Add(c);
            c = new DataColumn(SysValue.FieldName.BuyHeaderID, typeof(int));
            dt.Columns.Add(c);
            c = new DataColumn(SysValue.FieldName.BuyDCID, typeof(int));
            dt.Columns.Add(c);
            c = new DataColumn(SysValue.FieldName.RetBuyHeaderID, typeof(int));
            dt.Columns.Add(c);
            return dt;
        }

        /// <summary>
        /// Reads the grid's bound DataTable directly and keeps only rows whose payment column is
        /// non-empty and non-zero.
        /// </summary>
        private DataTable GetPaymentTable()
        {
            DataTable dt = CreatePaymentTable();

            var linq = ((DataTable)MainGrid.gridMain.DataSource).AsEnumerable();
            foreach (DataRow row in linq.Where(HasPaymentMab))
            {
                DataRow dr = dt.NewRow();
                    dr[SysValue.FieldName.ResidualMab] = row[saleVoucher.MabPayment.GridFieldName];
                    dr[SysValue.FieldName.RetSaleHeaderID] = DBNull.Value;
                    dr[SysValue.FieldName.SaleDCID] = DBNull.Value;
                    dr[SysValue.FieldName.BuyDCID] = DBNull.Value;
                    dr[SysValue.FieldName.BuyHeaderID] = DBNull.Value;
                    dr[SysValue.FieldName.CTDetailId] = DBNull.Value;
                    // Routes the row's id by voucher type. -1 goes to VoucherID with no loan, -2
                    // to CTDetailId, 9, 10 or 13 to RetSaleHeaderID, 819 to 821 to SaleDCID, 1, 2,
                    // 3 or 16 to VoucherID or BankLoanID depending on the contract or factor
                    // basis, and 800 or 801 to BuyHeaderID. Any other type keeps only the amount,
                    // PaymentId and date, with the other columns left at DBNull.
                    if (System.Convert.ToInt32(row[saleVoucher.VoucherTypeID.GridFieldName]) == -1)
                    {
                        dr[SysValue.FieldName.BankLoanID] = DBNull.Value;
                        dr[SysValue.FieldName.VoucherID] = row[saleVoucher.SaleHeaderID.GridFieldName];
                    }
                    else if (System.Convert.ToInt32(row[saleVoucher.VoucherTypeID.GridFieldName]) == -2)
                    {
                        dr[SysValue.FieldName.CTDetailId] = row[saleVoucher.SaleHeaderID.GridFieldName];
                    }
                    else if (System.Convert.ToInt32(row[saleVoucher.VoucherTypeID.GridFieldName]).ExistIN(9, 10, 13))
                    {
                        dr[SysValue.FieldName.RetSaleHeaderID] = row[saleVoucher.SaleHeaderID.GridFieldName];
                    }
                    else if (System.Convert.ToInt32(row[saleVoucher.VoucherTypeID.GridFieldName]).ExistIN(819, 820, 821))
                    {
                        dr[SysValue.FieldName.SaleDCID] = row[saleVoucher.SaleHeaderID.GridFieldName];
                    }
                    else if (System.Convert.ToInt32(row[saleVoucher.VoucherTypeID.GridFieldName]).ExistIN(1,2,3,16))
                    {
                        // On the contract basis the header id is sent and the loan id is cleared;
                        // on the factor basis the loan id is sent and the header id is cleared.
                        dr[SysValue.FieldName.BankLoanID] = rbContract.Checked ? DBNull.Value : row[saleVoucher.LoanId.GridFieldName];
                        dr[SysValue.FieldName.VoucherID] =  rbContract.Checked ?row[saleVoucher.SaleHeaderID.GridFieldName] : DBNull.Value;
                        dr[SysValue.FieldName.CTDetailId] = DBNull.Value;
                    }
                    else if (System.Convert.ToInt32(row[saleVoucher.VoucherTypeID.GridFieldName]).ExistIN(800, 801))
                    {
                        dr[SysValue.FieldName.BuyHeaderID] = row[saleVoucher.SaleHeaderID.GridFieldName];
                    }
                    dr[SysValue.FieldName.PaymentId] = row[saleVoucher.PaymentId.GridFieldName];
                    dr[SysValue.FieldName.Mab] = txtPaymentDate.Text;
                    dt.Rows.Add(dr);
                
            }

            return dt;
        }

        /// <summary>
        /// Convert.ToInt64 rounds to the nearest integer, so an amount such as 0.4 counts as no
        /// payment, while 0.6 counts.
        /// </summary>
        private bool HasPaymentMab(DataRow row)
        {
            return row.Field<object>(saleVoucher.MabPayment.GridFieldName) != DBNull.Value && System.Convert.ToInt64(row.Field<object>(saleVoucher.MabPayment.GridFieldName)) != 0L;
        }

        private void frmPayment_Load(object sender, EventArgs e)
        {

            // The payment column is registered as an editable amount before RefreshGrid binds the
            // grid, so the user can type amounts in it directly.
            EditableColumnItem editableColumn = new EditableColumnItem(saleVoucher.MabPayment.GridFieldName, saleVoucher.MabPayment.Caption, EditableColumnItem.eColumnType.Editable_Amount);
            MainGrid.EditableColumn.Add(editableColumn);

            cmdDelete.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            cmdSave.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            SysValue sysValue = new  SysValue(FData.MiddleLayer);
            // The payment date defaults to the server's date rather than the client clock.
            txtPaymentDate.Text = sysValue.GetServerDate(FData.SessionId);
            // Starts with the detail grid hidden and the main grid filling the panel.
            ShowDetail(false, null);
            // The caption follows the referring voucher type. Types outside 1 to 3 leave the title
            // empty.
            switch (referVoucherTypeId)
           {
                case 1 :
                    this.Text = "پرداخت نقدی صندوق";
                    break;
                case 2 :
                    this.Text = "پرداخت از طریق بانک";
                    break;
                case 3:
                    this.Text = "پرداخت اسناد چکی";
                    break;
                default :
                    this.Text = "";
                    break;
           }
           RefreshGrid();
            
        }

        /// <summary>
        /// CheckedChanged also fires on the button being unchecked. Returning early then means only
        /// the newly checked button reloads the grid. Save is enabled only for related documents.
        /// </summary>
        private void rbMode_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as CustomRadioButton).Checked)
                return;
            if ((sender as CustomRadioButton) == rbRemain)
            {
                cmdDelete.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                cmdSave.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            }
            else if ((sender as CustomRadioButton) == rbTotal)
            {
                cmdDelete.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                cmdSave.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            }
            else if ((sender as CustomRadioButton) == rbRelatedDocs)
            {
                cmdDelete.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                cmdSave.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            }
            RefreshGrid();
        }

        /// <summary>
        /// Wired to both rbContract and rbFactor. It relabels the three view buttons for the chosen
        /// basis and reloads, since RefreshGrid passes that basis to the server.
        /// </summary>
        private void rbContract_CheckedChanged(object sender, EventArgs e)
        {
            if (rbContract.Checked)
            {
                rbRemain.Text = "مانده قرارداد";
                rbTotal.Text = "مبلغ کل قرارداد";
                rbRelatedDocs.Text = "اسناد مرتبط با قرارداد";
            }
            else
            {
                rbRemain.Text = "مانده فاکتور";
                rbTotal.Text = "مبلغ کل فاکتور";
                rbRelatedDocs.Text = "اسناد مرتبط با فاکتور";
            }
            RefreshGrid();
        }

        /// <summary>
        /// Distributes the remaining amount across checked rows. In remaining mode it only shows a
        /// message, and in due-date mode checking a row only marks it for the calculation without
        /// moving any money.
        /// </summary>
        private void MainGrid_RowCheckStateChanged(object sender, Janus.Windows.GridEX.RowCheckStateChangeEventArgs e)
        {
            if (rbRemain.Checked)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("جهت پرداخت اسناد وصول باید گزینه مبلغ فاکتور را فعال نمایید			.");
                return;
            }
            // A null row is expected only for the check-all or uncheck-all action. Any other
            // null-row event is ignored.
            if (e.Row == null && e.ChangeType != Janus.Windows.GridEX.CheckStateChangeType.OnAll)
                return;

            if (chkRaasCheck.Checked)
            {
                return;
            }

            List<DataRow> rows = new List<DataRow>();
            if (e.ChangeType != Janus.Windows.GridEX.CheckStateChangeType.OnAll)
            {
                DataRow row = (e.Row.DataRow as DataRowView).Row;
                rows.Add(row);
            }
            else
            {
                // For check-all, rows that already hold a payment are skipped so their amount is
                // not taken from the remaining total twice. Uncheck-all returns every row's
                // payment.
                rows = MainGrid.gridMain.GetRows().Select(gridRow => (gridRow.DataRow as DataRowView).Row)
                    .Where(r => e.CheckState != Janus.Windows.GridEX.RowCheckState.Checked || !HasPaymentMab(r)).ToList();
            }

            foreach (DataRow row in rows)
            {
                if (e.CheckState == Janus.Windows.GridEX.RowCheckState.Checked)
                {
                    // With 1000 remaining and a row owing 300, the row gets 300 and 700 remains.
                    // If the row owed 1200, it would get the full 1000 and the remaining amount
                    // would drop to 0.
                    if (System.Convert.ToDecimal(txtRemainMab.Value) >= System.Convert.ToDecimal(row[saleVoucher.RemainPayment.GridFieldName]))
                    {
                        txtRemainMab.Text =
                            (System.Convert.ToDecimal(txtRemainMab.Value) - System.Convert.ToDecimal(row[saleVoucher.RemainPayment.GridFieldName])).ToString();
                        row[saleVoucher.MabPayment.GridFieldName] = System.Convert.ToDecimal(row[saleVoucher.RemainPayment.GridFieldName]);
                    }
                    else
                    {
                        row[saleVoucher.MabPayment.GridFieldName] = System.Convert.ToDecimal(txtRemainMab.Value);
                        txtRemainMab.Text = "0";
                    }
                }
                else if (e.CheckState == Janus.Windows.GridEX.RowCheckState.Unchecked)
                {
                    // Unchecking gives the row's payment back to the remaining amount and clears
                    // the row, so checking the row again recomputes it from the new remaining
                    // amount.
                    txtRemainMab.Text =
                       (System.Convert.ToDecimal(txtRemainMab.Value) + System.Convert.ToDecimal(row[saleVoucher.MabPayment.GridFieldName])).ToString();
                    row[saleVoucher.MabPayment.GridFieldName] =0;
                }
            }
        }

        private void chkShowDetail_CheckedChanged(object sender, EventArgs e)
        {
            ShowDetail((sender as CustomCheckBox).Checked, MainGrid.GetCurrentRow());
        }

        /// <summary>
        /// Toggles the split layout. When a row is given, it loads that row's linked payment
        /// documents into the lower grid. A null row only changes the layout.
        /// </summary>
        private void ShowDetail(bool show, DataRow afterDataRow)
        {
            DetailGrid.Visible = show;
            MainGrid.Dock = show ? DockStyle.Top : DockStyle.Fill;
            if (DetailGrid.Visible)
            {
                DetailGrid.Height = 103;
                DetailGrid.Dock = DockStyle.Fill;
                if (afterDataRow == null)
                    return;
                // A separate SaleVoucher helper is used so hiding its amount, maturity date and
                // document number columns does not affect the main grid's helper.
                SaleVoucher paymentVoucher = new SaleVoucher(FData.MiddleLayer);
                paymentVoucher.Mab.Visible = false;
                paymentVoucher.MaturityDate.Visible = false;
                paymentVoucher.DocNum.Visible = false;
                List<int> idList = new List<int>();
                // The list holds the header id for voucher types 1, 2 or 3 and 0 otherwise. Each
                // later argument carries the header id only when the row's type matches that
                // argument's group, matching the routing in GetPaymentTable.
                idList.Add(Convert.ToInt32(afterDataRow[paymentVoucher.VoucherTypeID.GridFieldName]).ExistIN(1, 2, 3) ? Convert.ToInt32(afterDataRow[paymentVoucher.SaleHeaderID.GridFieldName]) : 0);
                DataTable dt = paymentVoucher.GetFactorPaymentVoucher(FData.SessionId, idList,
                    null,
                    Convert.ToInt32(afterDataRow[paymentVoucher.VoucherTypeID.GridFieldName]) == -1 ? afterDataRow[paymentVoucher.SaleHeaderID.GridFieldName] : null,
                    Convert.ToInt32(afterDataRow[paymentVoucher.VoucherTypeID.GridFieldName]).ExistIN(800, 801) ? afterDataRow[paymentVoucher.SaleHeaderID.GridFieldName] : null,
                    Convert.ToInt32(afterDataRow[paymentVoucher.VoucherTypeID.GridFieldName]).ExistIN(9, 10, 13) ? afterDataRow[paymentVoucher.SaleHeaderID.GridFieldName] : null,
                    Convert.ToInt32(afterDataRow[paymentVoucher.VoucherTypeID.GridFieldName]).ExistIN(819, 820, 821) ? afterDataRow[paymentVoucher.SaleHeaderID.GridFieldName] : null,
                    Convert.ToInt32(afterDataRow[paymentVoucher.VoucherTypeID.GridFieldName]).ExistIN(-2) ? afterDataRow[paymentVoucher.SaleHeaderID.GridFieldName] : null,
                    null,
                    null,
                    null,
                    null,
                    null);
                string _message = "";
                paymentVoucher.Mab.Visible = false;
                paymentVoucher.MaturityDate.Visible = false;
                paymentVoucher.DocNum.Visible = false;
                paymentVoucher.SetDataMDGrid(DetailGrid, null, ref _message, dt);
            }
        }

        /// <summary>
        /// A RecordType of 1 adds the TrhCTDetailId as the sheet number. The voucher form opens
        /// only when the row has a SaleVoucherId.
        /// </summary>
        private void DetailGrid_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            DataRow row = DetailGrid.GetCurrentRow();
            int? sheetNo=null;
            if (row != null && System.Convert.ToInt16(row["RecordType"]) == 1)
                sheetNo = System.Convert.ToInt32(row["TrhCTDetailId"]);
            if (row != null && row["SaleVoucherId"] != DBNull.Value)
                FData.CreateForm("", "", "", System.Convert.ToInt32(row["SaleVoucherId"]), false, null, System.Convert.ToInt32(row["SaleHeaderId"]), sheetNo, true, false, null);

        }

        /// <summary>
        /// Keeps the detail grid in step with the current row. When the detail checkbox is off,
        /// ShowDetail just keeps the lower grid hidden.
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow afterDataRow)
        {
            if (afterDataRow == null)
                return;

            ShowDetail(chkShowDetail.Checked , MainGrid.GetCurrentRow());
        }

        private void chkRaasCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The panel holds all the due-date inputs and is hidden by default in the designer.
            pnlRaasCheck.Visible = chkRaasCheck.Checked;
        }

        /// <summary>
        /// Needs a reference date and at least one selected row. The reference date goes through
        /// the middle layer's date conversion, then CalcSaleRaasDate returns the day count in
        /// objs[0] and the settlement date in objs[1]. The "0" or "1" argument follows rbRaasMode1
        /// or rbRaasMode2. The date is converted back for display.
        /// </summary>
        protected void CalcRaadCheck()
        {
            if (txtReferDate.Text == "" || MainGrid.GetSelectedDataRow().Count() == 0)
                return;
            string defaultCulture = "";

            try
            {
                FData.MiddleLayer.ShamsiToMiladi(FData.SessionId, txtReferDate.Text, "false", out defaultCulture);

                var objs = CommonTask.CalcSaleRaasDate(Convert.ToDateTime(defaultCulture), MainGrid.GetSelectedDataRow(), rbRaasMode1.Checked ? "0" : "1");

                var ShamsiDate = "";
                FData.MiddleLayer.MiladiToShamsi(FData.SessionId, objs[1].ToString(), false, ref ShamsiDate);

                txtTopDate.Text = ShamsiDate;
                txtTopDay.Text = objs[0].ToString();

                if (txtCheckRasDate.Visible)
                {
                    string err = "";
                    // Asks the server for the day difference between the settlement date and the
                    // check date. Single quotes are doubled because the dates are placed inside
                    // the SQL text. An empty result clears the delay box.
                    using (DataTable dt = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "select dbo.fn_DateDiff('D','" + txtTopDate.Text.Replace("'", "''") + "','" + txtCheckRasDate.Text.Replace("'", "''") + "') as DateDiff", ref err))
                    {
                        if (dt == null || dt.Rows.Count == 0)
                            txtDayDirkard.Text = "";
                        else
                            txtDayDirkard.Text = dt.Rows[0]["DateDiff"].ToString();
                    }
                    // Recomputed here because setting the delay text does not trigger the penalty
                    // handler; only txtPercent is wired to it.
                    CalcJarimeMab(null, null);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the conversions, the calculation or the query is reported as a
                // message instead of being thrown.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "خطا", false);
            }
        }

        private void btnCalcRaas_Click(object sender, EventArgs e)
        {
            CalcRaadCheck();
        }   
        


        /// <summary>
        /// Reset rebinds the grid without saved column info, which returns it to the default
        /// layout. Save stores the current column layout.
        /// </summary>
        private void MainGrid_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.Reset)
            {
                string strMessage = string.Empty;
                if (!saleVoucher.SetDataMDGrid(MainGrid, null, ref strMessage))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(strMessage, false);
                    return;
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)
            {
                FindGridAndSaveColumn(MainGrid);
            }

        }

        /// <summary>
        /// The penalty is the remaining amount times the percent, spread over 30 days and
        /// multiplied by the days of delay. For example 3,000,000 at 2 percent for 15 days gives
        /// 60,000 / 30 × 15 = 30,000. Empty boxes count as 0.
        /// </summary>
        private void CalcJarimeMab(object sender, EventArgs e)
        {
            decimal mabFactor = txtRemainMab.Value.ToDecimalDBNULL(0);
            decimal jarimepercent = txtPercent.Value.ToDecimalDBNULL(0);
            int diff = txtDayDirkard.Value.ToInt(0);

            txtJarimeMab.Value = (Math.Round((mabFactor * (jarimepercent / 100)) / 30 * (diff))).ToString();
        }
 
        private void MainGrid_PrintBottonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets FormId 819 on the form info before the report dialog is built, then attaches the
        /// data and parameter callbacks before showing it modally.
        /// </summary>
        private void ShowPrintReport()
        {
            FData.GetFormInfo().FormId = 819;
            FrmPrintReport frmPrintReport = new BaseF2.FrmPrintReport(FData,(saleVoucher).GetType().ToString(), "گزارش تسویه", 0, null);
            frmPrintReport.GetFormDataTable += this.GetReportDataTable;
            frmPrintReport.GetCrystalParamVal += this.GetCrystalParamValue;
            frmPrintReport.ShowDialog();
        }

        /// <summary>
        /// The print shortcut and the grid's Crystal button both open the same report.
        /// </summary>
        protected override void OnPrintshortcut(object Sender)
        {
            ShowPrintReport();
        }

        private void MainGrid_CrystalButtonClick(object sender, CrystalButtonClickEventArgs e)
        {
            ShowPrintReport();
        }


        /// <summary>
        /// Copies the selected rows, or the current row when nothing is selected, into a new table.
        /// It returns null when there are none.
        /// </summary>
        private object GetReportDataTable(Types.ReportData reportData)
        {
            var list = MainGrid.GetSelectedOrCurrentDataRow();
            if (list != null && list.Count > 0)
                return list.CopyToDataTable<DataRow>();
            return null;
        }

        /// <summary>
        /// Matches parameter names without regard to case. The names do not describe what is
        /// returned: for example faccode returns the payment date, todate the total amount, and
        /// frmdate the remaining amount. Unmatched names go to the base form.
        /// </summary>
        private object GetCrystalParamValue(string reportName, string totalReportName, string paramName)
        {
            string comapre = paramName.ToLower();
            switch (comapre)
            {
                case "customername":
                    return tafsiliDesc;

                case "faccode":
                    return txtPaymentDate.Text;

                case "facdate":
                    return txtReferDate.Text;

                case "todate":

                    return txtMab.Value;

                case "frmdate":

                    return txtRemainMab.Value;

                case "topdate":

                    return txtTopDate.Text;

                case "topday":

                    return txtTopDay.Value;

                case "checkdate":

                    return txtCheckRasDate.Text;

                case "daydirkard":

                    return txtDayDirkard.Value;

                case "percent":

                    return txtPercent.Value;

                case "jarimem":

                    return txtJarimeMab.Value;
            }

            return base.GetCrystalParameterValue(reportName, totalReportName, paramName);
        }
    }
}
