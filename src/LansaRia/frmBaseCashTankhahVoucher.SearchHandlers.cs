/*
 * Connects the search boxes, detail grid and payment panel of frmBaseCashTankhahVoucher to the
 * rest of the form. Choosing a cashier currency updates the sign label, switches the Price column
 * between rial and currency entry and calls SetRemain. Opening a header row makes the same switch
 * from the row's TankhahCurrencyIsRial flag. A detail row whose RecPayOrderId is above zero gets
 * plain text code columns, a read-only, grayed Price and grayed code cells. Selecting in sbRecPay
 * points three currency and account columns at the order's fields until sbRecPay is cleared. The
 * payment panel opens a payment form or a voucher viewer for the current detail row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Types;

using BaseF2;
using CustomControls;
using BaseOperationClass;

namespace LansaRia
{
    public partial class frmBaseCashTankhahVoucher : frmMasterDetail
    {
        #region Methods: Event(Show search)

        protected void sbTrhCashierCurrency_Selected(object sender, SearchFormOutputData e)
        {
            // An empty selection leaves the label, the Price column type and the remain untouched.
            if (e.SelectRow.Rows != null && e.SelectRow.Rows.Count > 0)
            {
                lblSign.Text = e.SelectRow.Rows[0]["Abb"].ToString();
                // ToBoolDBNULL turns the IsRial cell into a bool, and ChangeColumnTypeByCurrency
                // uses it to pick RialPrice or CurrencyPrice.
                ChangeColumnTypeByCurrency(e.SelectRow.Rows[0]["IsRial"].ToBoolDBNULL());
                
                // The unboxing cast throws when KeyValue is null or not a boxed int. The exception
                // is swallowed, so the selection still finishes, just without SetRemain.
                try
                {
                    SetRemain( (int)sbTrhCashierCurrency.KeyValue);
                }
                catch 
                {
                }
            }
        }

        protected void sbTafsili_Showing(object sender)
        {
            // The delegate is assigned each time the box is shown, so the lookup always fetches
            // through sbTafsili_GetData. The Fifth, Sixth and Seventh boxes below follow the same
            // pattern with their own GetData methods.
            sbTafsili.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(sbTafsili_GetData);
        }

        protected void sbFifth_Showing(object sender)
        {
            sbFifth.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(sbFifth_GetData);
        }

        protected void sbSixth_Showing(object sender)
        {
            sbSixth.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(sbSixth_GetData);
        }

        protected void sbSeventh_Showing(object sender)
        {
            sbSeventh.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(sbSeventh_GetData);
        }
        
        protected void sbTrhRPWay_Showing(object sender)
        {
        }
        #endregion

        #region Events - Methods

        /// <summary>
        /// بعد از باز شدن سطر جاری
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void AfterDetailOpen(object sender, EventArgs e)
        {
            var drCurrent = GridTop.GetCurrentRow();
            // With no current header row the argument is true, so Price falls back to RialPrice.
            ChangeColumnTypeByCurrency(drCurrent == null || drCurrent["TankhahCurrencyIsRial"].ToBoolDBNULL());
        }

        /// <summary>
        /// محاسبه مانده
        /// </summary>
        /// <param name="CashierCurrencyId"></param>
        protected virtual void SetRemain(int CashierCurrencyId)
        {

        }

        /// <summary>
        /// قبل از اجرای متد گرفتن اطلاعات جزییات
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbCommon_Selected(object sender, SearchFormOutputData e)
        {
            // Runs only for a single-row selection that actually changed the key. It clears the
            // row's cashier currency, TankhahDar currency and bank account, so values picked under
            // the previous key are not kept.
            if (e.SelectRowCount == 1 && e.ChangeKeyValue)
            {
                ColumnInfo ciCashCurrencyID = DetailGrid.stringGrid[_TrhCTHeader.Detail.CashierCurrencyID.GridFieldName];
                ColumnInfo ciTankhahDarCurrencyId = DetailGrid.stringGrid[_TrhCTHeader.Detail.TankhahDarCurrencyId.GridFieldName];
                ColumnInfo ciBankAccountID = DetailGrid.stringGrid[_TrhCTHeader.Detail.BankAccountID.GridFieldName];

                ciCashCurrencyID.Value = System.DBNull.Value;
                ciTankhahDarCurrencyId.Value = System.DBNull.Value;
                ciBankAccountID.Value = System.DBNull.Value;
            }
        }

        protected override Type[] GetMethodParameterType(string ClassName, string MethodName)
        {
            // "_Lock" is resolved with the signature (Int64, TMethodInfo, PlaceInfo). Every other
            // method name gets its parameter types from the base form.
            if (MethodName == "_Lock")
                return new Type[] { typeof(Int64), typeof(BaseOperationClass.TBaseOperation.TMethodInfo), typeof(PlaceInfo) };

            return base.GetMethodParameterType(ClassName, MethodName);
        }

        protected List<Types.NameValue> GetNameValueForRpWayDesc()
        {
            // These Number, Date and Currency pairs come from the header controls and are passed
            // to GetRpWayDescription when it builds the description.
            return new List<Types.NameValue>() {
                        new Types.NameValue("Number", txtVoucherNumber.Text),
                        new Types.NameValue("Date", dpVoucherDate.Text),
                        new Types.NameValue("Currency", sbTrhCashierCurrency.Desc1Value),
                    };
        }

        #endregion Events - Methods

        /// <summary>
        /// افزودن شرح روش دریافت و پرداخت به شرح سطر جاری
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetailGrid_CellButtonClick(object sender, CellButtonClickEventArgs e)
        {
            // Only the button on the VoucherDesc column reacts. Buttons on other columns do
            // nothing here.
            if (e.ColInfo.FieldName == _TrhCTHeader.Detail.VoucherDesc.GridFieldName)
            {
                // Show runs before KeyValue is read. If nothing is picked, KeyValue stays null and
                // the description is left as it was.
                sbvoucherorgan.Show();
                if (sbvoucherorgan.KeyValue != null)
                {
                    GridEXCell cCell = DetailGrid.stringGrid.CurrentRow.Cells[_TrhCTHeader.Detail.VoucherDesc.GridFieldName];
                    // The description is appended to the current text with no separator. For
                    // example, "A" followed by "B" gives "AB". The cast to int throws if KeyValue
                    // is not a boxed int.
                    cCell.Value = cCell.Value + _TrhRPWay.GetRpWayDescription(FData.SessionId, false, (int)sbvoucherorgan.KeyValue,
                              GetNameValueForRpWayDesc(), false);
                }
            }
        }

        #region sbRecPay
        private void sbRecPay_Showing(object sender)
        {
            sbRecPay.MethodGetData = new SearchBox.OnMethodGetData(sbRecPay_GetData);
        }

        protected void SetForRecPay()
        {
            // With no current detail row the column setup stays as it is.
            System.Data.DataRow _Row = DetailGrid.stringGrid.GetCurrentRow();
            if (_Row == null)
                return;

            // The DBNull test comes before ToInt(0), which yields 0 for values it cannot convert.
            // So null, 0 or a negative id all take the else branch.
            if (_Row[_TrhCTHeader.Detail.RecPayOrderId.GridFieldName] != DBNull.Value && _Row[_TrhCTHeader.Detail.RecPayOrderId.GridFieldName].ToInt(0) > 0)
            {
                // A linked row shows its five code columns as plain text, without lookup links,
                // and its Price cannot be edited.
                DetailGrid.stringGrid[_TrhCTHeader.Detail.AccountFullCode.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.TextBox;
                DetailGrid.stringGrid[_TrhCTHeader.Detail.TafsiliCode.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.TextBox;
                DetailGrid.stringGrid[_TrhCTHeader.Detail.FifthCode.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.TextBox;
                DetailGrid.stringGrid[_TrhCTHeader.Detail.SixthCode.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.TextBox;
                DetailGrid.stringGrid[_TrhCTHeader.Detail.SeventhCode.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.TextBox;
                DetailGrid.stringGrid[_TrhCTHeader.Detail.Price.GridFieldName].ReadOnly = true;
            }
            else
            {
                // An unlinked row gets its lookup columns and an editable Price back.
                DetailGrid.stringGrid[_TrhCTHeader.Detail.AccountFullCode.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.LinkGrid;
                DetailGrid.stringGrid[_TrhCTHeader.Detail.TafsiliCode.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.LinkGrid;
                DetailGrid.stringGrid[_TrhCTHeader.Detail.FifthCode.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.LinkGrid;
                DetailGrid.stringGrid[_TrhCTHeader.Detail.SixthCode.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.LinkGrid;
                DetailGrid.stringGrid[_TrhCTHeader.Detail.SeventhCode.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.LinkGrid;
                DetailGrid.stringGrid[_TrhCTHeader.Detail.Price.GridFieldName].ReadOnly = false;
            }
        }

        private void DetailGrid_DarwCustomCellStyle(object sender, DarwCustomCellStyleEventArgs e)
        {
            if (e.Row == null)
                return;

            // This uses the same linked-row test as SetForRecPay, evaluated per row as it is
            // painted. Only AccountFullCode, TafsiliCode and Price are grayed.
            bool haveRecPay = e.Row[_TrhCTHeader.Detail.RecPayOrderId.GridFieldName] != DBNull.Value && e.Row[_TrhCTHeader.Detail.RecPayOrderId.GridFieldName].ToInt(0) > 0;

            if (e.ColumnGridFieldName == _TrhCTHeader.Detail.AccountFullCode.GridFieldName
                 || e.ColumnGridFieldName == _TrhCTHeader.Detail.TafsiliCode.GridFieldName
                 || e.ColumnGridFieldName == _TrhCTHeader.Detail.Price.GridFieldName)
                e.SetBackColorToGray = haveRecPay;
        }

        private void DetailGrid_ClearedValues(object sender, CustomControls.ClearedEventArgs e)
        {
            // Clearing the row's values also drops its RecPay link. SetForRecPay then restores the
            // LinkGrid columns and an editable Price.
            DetailGrid.stringGrid[_TrhCTHeader.Detail.RecPayOrderId.GridFieldName].Value = DBNull.Value;
            SetForRecPay();
        }

        private void sbRecPay_Selected(object sender, SearchFormOutputData e)
        {
            // While an order is selected, these three columns show the order's To fields.
            // sbRecPay_Cleared must point them back to the detail's own fields.
            DetailGrid.stringGrid[_TrhCTHeader.Detail.CashierCurrencyID.GridFieldName].ShowField = _RecPay.ToCashierCurrencyID.GridFieldName;
            DetailGrid.stringGrid[_TrhCTHeader.Detail.TankhahDarCurrencyId.GridFieldName].ShowField = _RecPay.ToTankhahDarCurrencyID.GridFieldName;
            DetailGrid.stringGrid[_TrhCTHeader.Detail.BankAccountID.GridFieldName].ShowField = _RecPay.ToBankAccountID.GridFieldName;
        }

        private void sbRecPay_Cleared(object sender, CustomControls.ClearedEventArgs e)
        {
            DetailGrid.stringGrid[_TrhCTHeader.Detail.CashierCurrencyID.GridFieldName].ShowField = _TrhCTHeader.Detail.CashierCurrencyID.GridFieldName;
            DetailGrid.stringGrid[_TrhCTHeader.Detail.TankhahDarCurrencyId.GridFieldName].ShowField = _TrhCTHeader.Detail.TankhahDarCurrencyId.GridFieldName;
            DetailGrid.stringGrid[_TrhCTHeader.Detail.BankAccountID.GridFieldName].ShowField = _TrhCTHeader.Detail.BankAccountID.GridFieldName;
        }
        #endregion sbRecPay
        
        /// <summary>
        /// عملیات کلیک بر روی گزینه های پرداخت یا وصول
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PaymentPanel_ItemCommand(object sender, CommandEventArgs e)
        {
            // Does nothing when the grid is not bound to a DataTable or the table has no rows.
            if (!(DetailGrid.stringGrid.DataSource is System.Data.DataTable) || (DetailGrid.stringGrid.DataSource as System.Data.DataTable).Rows.Count <= 0)
                return;

            int stateRpway;
            // A row with a null RPWayId is checked as 0. A false result stops both commands. The
            // out value stateRpway is passed on to frmPayment.
            if (!_TrhRPWay.CheckHaveReferVoucherHeader(FData.SessionId, DetailGrid.stringGrid.CurrentRow.Cells[_TrhCTHeader.Detail.RPWayId.GridFieldName].Value.ToInt(0), out stateRpway))
                return;

            if (e.Command == EV9Cp24xh)
            {
                // Convert.ToInt32 on CTDetailID throws for DBNull. Price is turned to a string and
                // then to a decimal, so an empty cell throws FormatException before the form
                // opens.
                frmPayment paymentFaktor = new frmPayment(
                    FData, 1, Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[_TrhCTHeader.Detail.CTDetailID.GridFieldName].Value),
                     DetailGrid.stringGrid.CurrentRow.Cells[_TrhCTHeader.Detail.TafsiliId.GridFieldName].Value.ToInt(0),
                    DetailGrid.stringGrid.CurrentRow.Cells[_TrhCTHeader.Detail.TafsiliDesc.GridFieldName].Value.ToString(),
                    Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_TrhCTHeader.Detail.Price.GridFieldName].Value.ToString()), stateRpway,
                    DetailGrid.stringGrid.CurrentRow.Cells[_TrhCTHeader.Detail.VoucherDate.GridFieldName].Value.ToString());

                // Reading Handle creates the window handle, so the parent link is registered
                // before Show displays the form.
                FData.SetParentForm(paymentFaktor.Handle.ToInt32());
                paymentFaktor.Show();
            }
            else if (e.Command == qDqpIyIkU)
            {
                // The CTDetailID cell value is passed as stored, with no conversion, to the
                // RecPayDetail viewer.
                BaseF2.FrmShowPaymentVoucher _FrmShowVoucher =
                           new BaseF2.FrmShowPaymentVoucher(FData, BaseF2.FrmShowPaymentVoucher.VoucherMode.RecPayDetail, DetailGrid.stringGrid.CurrentRow.Cells[_TrhCTHeader.Detail.CTDetailID.GridFieldName].Value);
                FData.SetParentForm(_FrmShowVoucher.Handle.ToInt32());
                _FrmShowVoucher.Show();
            }
        }


        /// <summary>
        /// تغییر ستون نوع مبلغ بر اساس نوع ارز
        /// </summary>
        /// <param name="IsRial"></param>
        public void ChangeColumnTypeByCurrency(bool IsRial)
        {
            // Called after a currency selection and after a header row opens, so Price matches
            // that currency's rial flag.
            if (IsRial)
                DetailGrid.stringGrid[_TrhCTHeader.Detail.Price.GridFieldName].ColumnType = ColumnInfo.eColumnType.RialPrice;
            else
                DetailGrid.stringGrid[_TrhCTHeader.Detail.Price.GridFieldName].ColumnType = ColumnInfo.eColumnType.CurrencyPrice;
        }

        private void sbRecPay_BeforeRunMethodGetData(object sender, BeforeRunMethodGetDataEventArgs e)
        {
            // The data delegate is reassigned before every fetch, not only when the box is first
            // shown.
            sbRecPay_Showing(sender);
        }

        private void sbTrhRPWay_BeforeRunMethodGetData(object sender, BeforeRunMethodGetDataEventArgs e)
        {
            // Reuses the Showing handler, so any data-source setup placed there also runs before
            // each fetch.
            sbTrhRPWay_Showing(sbTrhRPWay); 
        }

        protected override void ShowNumbering()
        {
            // Replaces the base numbering display with a fixed message sent through the middle
            // layer's MessageCenter.
            FData.MiddleLayer.MessageCenter.ShowMessage("بابت فاکتور نقدی");
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose, and only when they
            // exist. The base form is always disposed afterwards.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
