/*
 * Event handlers for the sale form's detail grid and command bars. One handler opens a stock-count
 * form for the current goods line. Another queries current stock for the checked goods lines, or
 * the current one, and writes it into display-only count columns. The command handlers open
 * related child forms, toggle a customer filter on the header list, send the invoice to a POS wait
 * dialog, and save or delete cash payments. The remaining handlers style grid cells. Column names
 * come from the field definitions in _Main, and session data, settings and messages come from
 * FData.
 */
#pragma warning disable 648, 642, 642, 642, 642
namespace SaleF
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using BaseF2;
    using Types;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI.CommandBars;
    using BaseOperationClass;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Linq;
    using Janus.Windows.UI.Dock;
    using DataApp;
    using System.Runtime.CompilerServices;
    using CustomControls;
    using BaseOperationClass.InvVoucher;
    using Janus.Windows.GridEX.EditControls;
    using Janus.Windows.UI;
    using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;
    using Janus.Windows.EditControls;
    using System.Drawing.Design;
    using Janus.Windows.UI.Tab;
    using System.Diagnostics.CodeAnalysis;

    public partial class frmBaseSale : frmMasterDetail
    {
        #region "رویدادها"

        /// <summary>
        /// Opens a non-modal stock-count form for the goods on the current detail row, with a
        /// caption of the form "code - description". If no goods is selected it shows a message and
        /// stops. The form also receives the session's fiscal year, the voucher date and the
        /// property filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowAllStockGoodsCount(object sender)
        {
            // The goods ID is read from the grid's current row through the column indexer. Both
            // DBNull and null mean no goods is selected.
            object ServiceGoodsID = DetailGrid.stringGrid[_Main.Detail.ServiceGoodsID.GridFieldName].Value;
            if (ServiceGoodsID == DBNull.Value || ServiceGoodsID == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(128010, false);
                return;
            }

            // An empty code or description becomes "", so code "A12" with no description gives the
            // caption "A12 - ".
            var strCaption = DetailGrid.stringGrid[_Main.Detail.ServiceGoodsCode.GridFieldName].Value == DBNull.Value || DetailGrid.stringGrid[_Main.Detail.ServiceGoodsCode.GridFieldName].Value == null ? "" : DetailGrid.stringGrid[_Main.Detail.ServiceGoodsCode.GridFieldName].Value.ToString();
            strCaption += " - " + (DetailGrid.stringGrid[_Main.Detail.ServiceGoodsDesc.GridFieldName].Value == DBNull.Value || DetailGrid.stringGrid[_Main.Detail.ServiceGoodsDesc.GridFieldName].Value == null ? "" : DetailGrid.stringGrid[_Main.Detail.ServiceGoodsDesc.GridFieldName].Value.ToString());


            // The session info supplies the fiscal year ID and year start date for the stock
            // query.
            var smi = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            var where = "";
            var frm = new FrmStockGoodsCount(FData, Convert.ToInt32(ServiceGoodsID), strCaption, dpVoucherDate.Text, _ShowVoucherPlaceInfo, smi.YearId, smi.YearStartDate, GetPropertyFilter(out where, true));

            // The form's window handle is passed to FData.SetParentForm before Show, and Show
            // returns at once while the form stays open.
            FData.SetParentForm(frm.Handle.ToInt32());
            frm.Show();
        }

        /// <summary>
        /// Fills the goods-count column, and the remaining column when IsShowRemainMojoodi is set.
        /// It gathers goods IDs from the checked detail rows, or from the current row when none are
        /// checked, and queries stock for all of them in one call. It then writes a label with the
        /// quantity into each matching row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void CalcFillGoodCountColumn(object sender)
        {
            DetailGrid.stringGrid[_Main.Detail.GoodsCount.GridFieldName].Visable = true;
            if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
            {
                DetailGrid.stringGrid[_Main.Detail.RemainGoodsCount.GridFieldName].Visable = true;
            }

            var lstGoodIds = new List<object>();
            // The checked-row collection is enumerated three times: to collect IDs, to count them,
            // and to write results.
            var wrows = DetailGrid.stringGrid.GetCheckedRows();
            foreach (GridEXRow row in wrows)
            {
                if (row.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value != null && row.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value != DBNull.Value)
                {
                    lstGoodIds.Add(row.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value);
                }
            }
            // When no rows are checked, only the current row is queried; an empty ID becomes 0
            // rather than being skipped.
            if (wrows.Count() == 0)
            {
                lstGoodIds.Add(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value.ToInt(0));
            }

            DetailGrid.stringGrid[_Main.Detail.GoodsCount.GridFieldName].Visable = true;
            if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
            {
                DetailGrid.stringGrid[_Main.Detail.RemainGoodsCount.GridFieldName].Visable = true;
            }

            // The current row's state is captured before any cell is written, because writing a
            // DataRow column turns an Unchanged row into Modified. AcceptChanges later puts it
            // back, so the display-only count text does not count as an edit.
            var ResetRowAfter = DetailGrid.stringGrid.GetCurrentRow().RowState;

            // The voucher-header object is disposed when the using block ends, after the result
            // table has been read.
            using (var Instcounts = new InvVoucherHeader(FData.MiddleLayer))
            {

                var smi0 = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                // The stock ID is taken from the current detail row's StockID cell when
                // _IsSelectStockFromDetail is set, and from the header stock selector otherwise.
                // One stock ID is used for every goods ID in the list, and ConvertAll turns the
                // collected objects into ints.
                var tbl = Instcounts.GetCurrentListGoodCount(FData.SessionId, smi0.YearId, smi0.YearStartDate, dpVoucherDate.Text, lstGoodIds.ConvertAll<int>(Convert.ToInt32), _IsSelectStockFromDetail ? Convert.ToInt32((DetailGrid.stringGrid.CurrentRow).Cells[_Main.Detail.StockID.GridFieldName].Value) : Convert.ToInt32(sbStock.KeyValue), GetPropertyValue(), FData.SysSetting.InvSetting.IsSelectStockFromDetail, _ShowVoucherPlaceInfo);
                if (wrows.Count() > 0)
                {
                    foreach (GridEXRow row in wrows)
                    {
                        // The filter is built by string concatenation, so the goods ID is inserted
                        // as its ToString() text; a checked row with a null ID is skipped, as the
                        // collection loop above skipped it when building the ID list.
                        if (row.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value == null ||
                            row.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value == DBNull.Value) continue;
                        // For a grid field name X and goods ID 57, the filter text is "X = 57".
                        // Only the first matching row, dr[0], is used.
                        var dr = tbl.Select("" + _Main.Detail.ServiceGoodsID.GridFieldName + " = " + (row.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value).ToString());
                        if (dr.Count() != 0)
                        {
                            // The state is read per row, before the count text is written to that
                            // row.
                            DataRowState rowState = row.GetDataRow().RowState;
                            // Writes go to the underlying DataRow. A checked row with no match in
                            // the result table keeps its previous text.
                            row.GetDataRow()[_Main.Detail.GoodsCount.GridFieldName] = "موجودی :" + dr[0]["MojRemain"];
                            if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
                            {
                                row.GetDataRow()[_Main.Detail.RemainGoodsCount.GridFieldName] = "باقیمانده :" + dr[0]["RemValCount"];
                            }
                            // Each checked row that was unchanged is marked unchanged again.
                            if (rowState == DataRowState.Unchanged)
                            {
                                row.GetDataRow().AcceptChanges();
                            }
                        }
                    }
                }
                else
                {
                    // With no rows checked, only the current row's goods was queried, so the first
                    // result row is its count. An empty table shows the no-stock text instead.
                    DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.GoodsCount.GridFieldName].Value = tbl.Rows.Count <= 0
                        ? "عدم موجودی"
                        : string.Format("موجودی : {0}", tbl.Rows[0]["MojRemain"]);
                    if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
                    {
                        DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.RemainGoodsCount.GridFieldName].Value = tbl == null || tbl.Rows.Count == 0 ? "عدم موجودی" : string.Format("باقیمانده : {0}", tbl.Rows[0]["RemValCount"]);

                    }
                    // The row is reset only if it was Unchanged before. A row that already had
                    // edits stays Modified.
                    if (ResetRowAfter == DataRowState.Unchanged)
                    {
                        DetailGrid.stringGrid.GetCurrentRow().AcceptChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches on which command was clicked by comparing e.Command with each command field.
        /// Commands that match no branch are ignored. Each branch opens a child form or calls a
        /// helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void cbOtherInfo_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == cmdLoanSale)
            {
                if (_Main == null)
                {
                    return;
                }
                // The loan form receives the sale header ID and the final amount.
                // Convert.ToDecimal throws if txtFinalMab does not hold numeric text.
                var frmloan = new frmSaleLoan(FData, Convert.ToInt32(_Main.SaleHeaderID.Value), Convert.ToDecimal(txtFinalMab.Value));
                frmloan.SetFormId(FFormInfo.FormId);

                FData.SetParentForm(frmloan.Handle.ToInt32());
                frmloan.Show();

            }
            else if (e.Command == cmdPaymentVoucher)
            {
                // Payment IDs are collected from the selected header rows, or the current one.
                // Rows without a PaymentID are skipped, so the list may be empty and the form
                // still opens.
                var lstRows = GridTop.GetSelectedOrCurrentDataRow();
                if (lstRows == null)
                {
                    return;
                }
                else if (FormStat == eFormStat.fsBrowse)
                {
                    return;
                }

                var lst = new List<int>();
                foreach (var row in lstRows)
                {
                    if (row["PaymentID"] != null && row["PaymentID"] != DBNull.Value)
                    {
                        lst.Add(Convert.ToInt32(row["PaymentID"]));
                    }
                }

                var frm = new FrmShowPaymentVoucher(FData, FrmShowPaymentVoucher.VoucherMode.PaymentVoucher, lst);
                FData.SetParentForm(frm.Handle.ToInt32());
                frm.Show();
            }
            else if (e.Command == cmdVoucherAnalyze)
            {
                //نمایش گردش فاکتور
                if (_formStat == eFormStat.fsBrowse)
                {
                    return;
                }
                var row = GridTop.GetCurrentRow(false);
                if (row == null)
                {
                    return;
                }
                else if (FormStat == eFormStat.fsBrowse)
                {
                    return;
                }

                // The analysis form is keyed by the current header row's DocumentHeaderID.
                var frm = new FrmVoucherAnalyze(FData, Convert.ToInt32(row["DocumentHeaderID"]));
                FData.SetParentForm(frm.Handle.ToInt32());
                frm.Show();
            }
            else if (e.Command == cmdReCalcFee)
            {
                //بازمحاسبه جرائم
                ReCalcFee();
            }
            else if (e.Command == cmdSendToPos)
            {
                //تحویل به صندوق فروشگاهی
                SendToPos();
            }
            else if (e.Command == cmdShowCustomAllVoucher)
            {
                //نمایش تمام خریدهای مشتری
                ShowCustomAllVoucher();
            }
        }

        /// <summary>
        /// Toggles the header list between all vouchers and only those of one customer. The
        /// customer comes from the current header row, or from the customer selector when there is
        /// no row. After changing the filters it reloads the header list through OpenHeader(false).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowCustomAllVoucher()
        {
            int I_Select = 0;
            var row = GridTop.GetCurrentRow(false);
            if (row == null)
            {
                // With no header row and no customer chosen in the selector, a message is shown
                // and nothing changes.
                if (sbCustomer.KeyValue.ToInt(0) <= 0)
                {
                    FData.MiddleLayer.ShowFormatedMess(106003, false, false);
                    return;
                }

                I_Select = sbCustomer.KeyValue.ToInt(0);
            }
            else
            {
                I_Select = row["CustomerID"].ToInt(0);
            }

            // Pending field edits or browse mode block the toggle, so the command's check state
            // stays as it was.
            if (isChangefFieldValue || _formStat == eFormStat.fsBrowse)
            {
                FData.MiddleLayer.ShowFormatedMess(106004, false, false);
                return;
            }

            // Flips the check state. The new state then decides which filters are applied.
            if (cmdShowCustomAllVoucher.Checked != InheritableBoolean.True)
            {
                cmdShowCustomAllVoucher.Checked = InheritableBoolean.True;
            }
            else
            {
                cmdShowCustomAllVoucher.Checked = InheritableBoolean.False;
            }


            if (cmdShowCustomAllVoucher.Checked == InheritableBoolean.False)
            {
                // The customer filter is removed in both branches before anything is added, so
                // switching on replaces any earlier customer filter instead of adding a second
                // one.
                _methodinfo.Filters.DeleteManualFilter(_Main.CustomerID.FieldName);

                if (_IsShowOneId == false)
                {
                    // The year filter is added back only when _IsShowOneId is false.
                    _methodinfo.Filters.AddManualFilters("YearID", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, FilterInfo.eOperationType.Equal);
                }
            }
            else
            {
                _methodinfo.Filters.DeleteManualFilter(_Main.CustomerID.FieldName);

                _methodinfo.Filters.AddManualFilters(_Main.CustomerID.FieldName, I_Select, FilterInfo.eOperationType.Equal);
            }
            OpenHeader(false);

        }
        /// <summary>
        /// Sends the current invoice to a POS wait dialog. This is blocked when there are pending
        /// edits, in browse mode, or when the final amount is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SendToPos()
        {
            if (isChangefFieldValue || _formStat == eFormStat.fsBrowse)
            {
                FData.MiddleLayer.ShowFormatedMess(106004, false, false);
                return;
            }

            if (txtFinalMab.Value == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("به دلیل عدم وارد نمودن رقم مبلغ پرداختی فاکتور امکان تحویل پوز میسر نمی باشد.", false);
                return;
            }


            var frmh = new FrmPosWait(FData, _Main.SaleHeaderID.Value.ToInt(0),
                Convert.ToDouble((txtFinalMab.Value)), ((_Main.VoucherNumber.Value).ToString()),
                ((_Main.VoucherDate.Value).ToString()), _Main.TafsiliId.Value.ToInt(0), FFormInfo.FormId);
            // ShowDialog blocks until the dialog closes. A form shown modally is not disposed on
            // close, hence the explicit Dispose.
            frmh.ShowDialog();
            frmh.Dispose();
        }

        /// <summary>
        /// Handles the voucher command bar. Several commands act only when a particular tab (tpCash
        /// or sv5XAF3tqF) is selected and are ignored otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmdVoucher_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == cmdSaveDefault)
            {
                // After a yes/no confirmation, the tpCash tab's current values are saved as
                // defaults under a title string and the form ID.
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(128756))
                {
                    return;
                }
                SaveFormDefault(tpCash, "توضیحات صندوق", FFormInfo.FormId);
                FData.MiddleLayer.MessageCenter.ShowMessage("ذخیره شد");
            }
            else if (e.Command == cmdSavePayment)
            {

                // The same command does different work per tab: on tpCash it saves the payment,
                // and on sv5XAF3tqF it shows stock goods info.
                if (TabBaseInfo.SelectedTab == tpCash)
                {
                    DoInsertUpdatePayment(false);
                }
                else if (TabBaseInfo.SelectedTab == sv5XAF3tqF)
                {
                    ShowStockGoodsInfo();
                }

            }
            else if (e.Command == cmdSaveRoundPayment)
            {
                if (TabBaseInfo.SelectedTab == tpCash)
                {
                    // The round-payment command passes true, whereas cmdSavePayment passes false.
                    DoInsertUpdatePayment(true);
                    return;
                }
            }
            else if (e.Command == cmdDeletePayment)
            {
                if (FormStat == eFormStat.fsBrowse)
                {
                    return;
                }
                if (TabBaseInfo.SelectedTab == tpCash)
                {
                    if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(128491))
                    {
                        return;
                    }
                    // Deletes the payments tied to this sale header and document header, passing
                    // null for the other filter arguments. A failure is reported but does not stop
                    // the refresh.
                    if (!_SaleTrhPayment.DeletePaymentForSale(FData.SessionId, new int?(Convert.ToInt32(_Main.SaleHeaderID.Value)), null, null, null, null, new int?(Types.CustomExtensions.ToInt(_TrhDocumentHeader.DocumentHeaderID.Value, 0))))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError("عملیات با خطا روبرو شد.", null);
                    }
                    // The detail is reopened whether or not the delete succeeded, so the form
                    // shows the stored state.
                    OpenAndShowDetail(Convert.ToInt32(_Main.SaleHeaderID.Value));
                    return;
                }
            }
            else if (e.Command == cmdSaleTrace)
            {
                if (TabBaseInfo.SelectedTab == sv5XAF3tqF)
                {
                    // The sale trace form is opened with 0 as its second argument.
                    var frm = new FrmshowSaleTrace(FData, 0);
                    FData.SetParentForm(frm.Handle.ToInt32());
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Chooses a gray background for detail cells by column name. The first matching branch
        /// wins, so order matters: any column whose grid name contains "ID" is decided by
        /// _InvDetection, even if it also appears in the fixed list further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DetailGrid_DarwCustomCellStyle(object sender, DarwCustomCellStyleEventArgs e)
        {
            if (e.ColumnGridFieldName == _Main.Detail.SecUnitDesc.GridFieldName)
            {
                e.SetBackColorToGray = true;
            }
            else if (e.ColumnGridFieldName == _Main.Detail.SecQuantity.GridFieldName)
            {
                // Checking for DBNull and null first means Convert.ToInt32 never sees a missing
                // unit type. The cell is gray when the type is missing or is one of the two listed
                // codes.
                e.SetBackColorToGray = e.Row[_Main.Detail.SecUnitType.GridFieldName] == DBNull.Value || e.Row[_Main.Detail.SecUnitType.GridFieldName] == null || Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) == 108001 || Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) == 108004;
            }
            else if (e.ColumnGridFieldName == _Main.Detail.RemainQuantity.GridFieldName)
            {
                // The remaining-quantity cell is gray unless the unit type is 108004, and a
                // missing type also makes it gray.
                e.SetBackColorToGray = e.Row[_Main.Detail.SecUnitType.GridFieldName] == DBNull.Value || e.Row[_Main.Detail.SecUnitType.GridFieldName] == null || Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) != 108004;
            }
            else if (e.ColumnGridFieldName == _Main.Detail.RetRemainQuantity.GridFieldName)
            {
                // This uses the same rule as RemainQuantity, applied to the returned remaining
                // quantity.
                e.SetBackColorToGray = e.Row[_Main.Detail.SecUnitType.GridFieldName] == DBNull.Value || e.Row[_Main.Detail.SecUnitType.GridFieldName] == null || Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) != 108004;
            }
            else if (e.ColumnGridFieldName.Contains("ID"))
            {
                if (e.ColumnGridFieldName.Contains("ID"))
                {
                    // SetDetectionEnable receives the grid, the row, the detection type, the sale
                    // label, DetectGoodsDt and the column name. Its result becomes the gray flag.
                    e.SetBackColorToGray = _InvDetection.SetDetectionEnable(DetailGrid, e.Row, this.GetDetectionTypeId(), "فروش", this.DetectGoodsDt, e.ColumnGridFieldName, this.FData.SysSetting);
                }
            }
            else if (e.ColumnGridFieldName == _Main.Detail.ServiceGoodsDesc.GridFieldName || e.ColumnGridFieldName == _Main.Detail.UnitDesc.GridFieldName || e.ColumnGridFieldName == this._Main.Detail.GoodsCount.GridFieldName || e.ColumnGridFieldName == this._Main.Detail.RemainGoodsCount.GridFieldName)
            {
                e.SetBackColorToGray = true;
            }
            else if (e.ColumnGridFieldName.Contains("ShortCode"))
            {
                // Any column whose name contains "ShortCode" is gray.
                e.SetBackColorToGray = true;
            }
        }

        /// <summary>
        /// Colors the goods-code cell of each loaded row by the row's IsEshantion flag. Rows with
        /// no column key containing "Service" are left alone. Exceptions are shown through
        /// ShowError instead of propagating out of the grid event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DetailGrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            try
            {
                if (e.Row == null || e.Row.DataRow == null || e.Row.Cells.OfType<GridEXCell>().Where(x => x.Column.Key.Contains("Service")).Count() <= 0)
                {
                    return;
                }

                // A missing flag is read as false through ToBoolDBNULL(false), which gives a white
                // cell.
                if ((e.Row.DataRow as DataRowView)[_Main.Detail.IsEshantion.GridFieldName].ToBoolDBNULL(false))
                {
                    // A new style is created per cell so that setting its color does not affect
                    // other rows. Because both branches set a color, a row that loses the flag
                    // goes back to white.
                    e.Row.Cells[_Main.Detail.ServiceGoodsCode.GridFieldName].FormatStyle = new Janus.Windows.GridEX.GridEXFormatStyle();
                    e.Row.Cells[_Main.Detail.ServiceGoodsCode.GridFieldName].FormatStyle.BackColor = System.Drawing.Color.GreenYellow;
                }
                else
                {
                    e.Row.Cells[_Main.Detail.ServiceGoodsCode.GridFieldName].FormatStyle = new Janus.Windows.GridEX.GridEXFormatStyle();
                    e.Row.Cells[_Main.Detail.ServiceGoodsCode.GridFieldName].FormatStyle.BackColor = System.Drawing.Color.White;
                }
            }
            catch (Exception ex)
            {
                // The error is shown with the current time and the Error usage-log type.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, (int)eUsageLogs.eType.Error, "خطا در اطلاعات", false);
            }
        }
        #endregion


    }
}
