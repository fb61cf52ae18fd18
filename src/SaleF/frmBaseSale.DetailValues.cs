/*
 * Handles the sale voucher's detail grid: it opens an inventory cardex report for the current row,
 * switches between stock chosen in the header or per detail row, and recomputes row amounts when
 * any cell changes. It also refreshes currency and fee controls when the voucher changes, and
 * loads the voucher's loan grid. The cell-change handler is the central path. It derives the
 * currency amount, the summary and base price, and the quantity from units or property columns. It
 * then calls GetRowMab, which writes BasePrice and CurrencyBasePrice back into the row's DataRow.
 * ShowHideStock sets _IsSelectStockFromDetail, and Cardex_Click and ShowhideVoucherList both read
 * it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.Inv;
using BaseOperationClass.Sale;
using BaseOperationClass.SaleVoucher;
using static BaseOperationClass.TBaseOperation;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;
using Types;

namespace SaleF
{
    public partial class frmBaseSale : frmMasterDetail
    {
        #region Actions

        /// <summary>
        /// Builds an InvCardex filter from the current detail row, covering the session's fiscal
        /// year, and opens frmCardex without blocking. Stock comes from the row's DetStock columns
        /// when _IsSelectStockFromDetail is set, otherwise from the header row and sbStock. Any
        /// exception, including a missing current row or a null cell, is shown through
        /// MessageCenter instead of being thrown.
        /// </summary>
        public void Cardex_Click(object sender)
        {
            try
            {
                string stockTitle =
                    _IsSelectStockFromDetail ? DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.DetStockDesc.GridFieldName].Value.ToString() : GridTop.GetCurrentRow()[_Main.StockDesc.GridFieldName].ToString();

                // GetPropertyFilter fills this through its out parameter, and the text is appended
                // to the goods description in TitleExtra2.
                string stockTitleAdds = "";
                ReportForm.InvCardex oFilter = new ReportForm.InvCardex(this.FData)
                {
                    _Propertyfilter = GetPropertyFilter(out stockTitleAdds, false),
                    _stockid = _IsSelectStockFromDetail ? Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.StockID.GridFieldName].Value) : Convert.ToInt32(sbStock.KeyValue),
                    _servicegoodsid = Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value),
                    _filterstartdate = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).YearStartDate,
                    _filterstartyearid = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).YearId,
                    _filterenddate = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).YearEndDate,
                };
                oFilter.SetRlsType(false);
                // The row counts as a detection sale only when HasDetectionSale and DetectionId
                // are both non-null and non-DBNull and HasDetectionSale converts to true. The null
                // checks run first, so Convert.ToBoolean never receives DBNull.
                if (DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.HasDetectionSale.GridFieldName].Value != DBNull.Value &&
                    DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.DetectionId.GridFieldName].Value != null &&
                    DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.DetectionId.GridFieldName].Value != DBNull.Value &&
                    DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.HasDetectionSale.GridFieldName].Value != null &&
                    Convert.ToBoolean(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.HasDetectionSale.GridFieldName].Value))
                {
                    // Convert.ToString turns a DBNull owner field into an empty string, so the
                    // title still builds.
                    string DetOwnerName =
                        DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.DetectionField1.GridFieldName].Value == DBNull.Value ?
                        Convert.ToString(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.DetectionField1.GridFieldName].Value) :
                        Convert.ToString(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.DetectionField1.GridFieldName].Value);

                    oFilter._detectionid = Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.DetectionId.GridFieldName].Value);
                    // The title is rebuilt as the stock title under a store label, followed by a
                    // detection-document label and the owner name.
                    stockTitle = "فروشگاه (" + stockTitle + ")" + " - " + "سند شناسایی (" + DetOwnerName;
                    // Clearing the stock id leaves the cardex filtered by detection id instead of
                    // by stock.
                    oFilter._stockid = null;
                }

                // Each title part is read with Value.ToString(). A DBNull cell yields an empty
                // string, while a null cell throws and is reported by the catch below.
                var frmFilter = new ReportForm.frmCardex(this.FData, oFilter,
                    ParentFilter: null,
                    TilteExtra: DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ServiceGoodsCode.GridFieldName].Value.ToString(),
                    TitleExtra2: DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ServiceGoodsDesc.GridFieldName].Value.ToString() + stockTitleAdds,
                    tilteExtra3: stockTitle,
                    TitleExtra4: DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.UnitDesc.GridFieldName].Value.ToString()
                    , TitleExtra5: "");

                this.FData.SetParentForm((int)frmFilter.Handle);
                frmFilter.Show();
            }
            catch (Exception ex)
            {
                this.FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "", false);
            }

        }
        /// <summary>
        /// Exactly one pair of stock columns is visible: the header's StockCode/StockDesc or the
        /// detail's DetStockCode/DetStockDesc, depending on the flag.
        /// </summary>
        protected void ShowhideVoucherList()
        {
            _Main.StockCode.Visible = !_IsSelectStockFromDetail;
            _Main.StockDesc.Visible = !_IsSelectStockFromDetail;
            _Main.Detail.DetStockCode.Visible = _IsSelectStockFromDetail;
            _Main.Detail.DetStockDesc.Visible = _IsSelectStockFromDetail;
        }
        /// <summary>
        /// Copies the inventory setting into the flag and hides the header stock selector when
        /// stock is picked per detail row.
        /// </summary>
        protected void ShowHideStock()
        {
            _IsSelectStockFromDetail = this.FData.SysSetting.InvSetting.IsSelectStockFromDetail;
            sbStock.Visible = !_IsSelectStockFromDetail;
        }

        #endregion Actions


        #region Layout Related

        #region Fill Based On Property and Currency

        /// <summary>
        /// Runs after any detail cell change and recomputes dependent row values in a fixed order.
        /// Any failure, such as a non-numeric rate, a DBNull quantity or a zero PackNum, is
        /// reported with a calculation-error prefix rather than thrown.
        /// </summary>
        private void stringGrid_ChangedAnyValue(object sender, ChangedAnyValueEventArgs e)
        {
            try
            {
                // This recomputes on every change, whatever the column. For example, RowMab 2.5 at
                // rate 40000 gives CurrencyRowMab 100000.
                if (DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.RowMab.GridFieldName].Value != null && DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.RowMab.GridFieldName].Value != DBNull.Value && txtCurrencyRate.Text != "")
                {
                    DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.CurrencyRowMab.GridFieldName].Value = Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.RowMab.GridFieldName].Value) * Convert.ToDecimal(txtCurrencyRate.Text);
                }

                // When Quantity changes on a row that has a GoodsID, related goods are
                // recalculated. PackNum is passed as 0 when it is null or DBNull.
                if (e.Column == DetailGrid.stringGrid.RootTable.Columns["Quantity"] && DetailGrid.stringGrid.CurrentRow.Cells["GoodsID"].Value != DBNull.Value)
                {
                    this.ReCalcRelatedGoodsQuantity(DetailGrid.stringGrid.CurrentRow.Cells["PackNum"].Value == null || DetailGrid.stringGrid.CurrentRow.Cells["PackNum"].Value == DBNull.Value ? 0 : Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells["PackNum"].Value));
                }

                // A null column is treated as a Quantity change, so the later reads of
                // e.Column.DataMember do not fail.
                if (e.Column == null)
                {
                    e.Column = DetailGrid.stringGrid.RootTable.Columns["Quantity"];
                }
                // The recalculation is skipped only when the change is both a delete and made
                // through the menu.
                if (!e.IsDelete || !e.IsChangeWithMenu)
                {

                    // A RowMab edit on goods whose type is not 108001 sets SummaryPrice to RowMab
                    // times Quantity, rounded to 5 decimals. For example, 12.5 × 3 gives 37.5, and
                    // BasePrice is then copied from it.
                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns[_Main.Detail.RowMab.GridFieldName] && DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.GoodsTypeId.GridFieldName].Value != DBNull.Value && (DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.GoodsTypeId.GridFieldName].Value).ToInt(0) != 108001 && DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.RowMab.GridFieldName].Value != DBNull.Value)
                    {

                        DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.SummaryPrice.GridFieldName].Value = Math.Round(
                            Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.RowMab.GridFieldName].Value) *
                            Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.Quantity.GridFieldName].Value), 5);

                        DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.BasePrice.GridFieldName].Value = DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.SummaryPrice.GridFieldName].Value;
                    }
                    // A SecondRowMab edit recomputes Quantity. With related primary and secondary
                    // units it is SendQty / PackNum, so 24 / 12 gives 2. Otherwise it is
                    // calculated from the property columns.
                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns[_Main.Detail.SecondRowMab.GridFieldName] && DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.GoodsTypeId.GridFieldName].Value != DBNull.Value && (DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.GoodsTypeId.GridFieldName].Value).ToInt(0) != 108001)
                    {
                        if (this.FData.SysSetting.InvSetting.PrimarySeconaryUnit_Related)
                        {
                            DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.Quantity.GridFieldName].Value = Math.Round(Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.SendQty.GridFieldName].Value) / Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.PackNum.GridFieldName].Value), 5);
                        }
                        else
                        {
                            this.CalculateQuanByProperty(DetailGrid);
                        }
                    }

                    // GetRowMab acts only when the edited column is RowMab, Quantity or Store; for
                    // any other column it returns without writing.
                    this.GetRowMab(e.Column.DataMember, DetailGrid.stringGrid.GetCurrentRow(null));
                    // Changing the unit type on a row with IsDefault and SendQty set sets Quantity
                    // to SendQty / PackNum without rounding.
                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns[_Main.Detail.UnitType.GridFieldName] && DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.IsDefault.GridFieldName].Value != DBNull.Value && DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.SendQty.GridFieldName].Value != DBNull.Value)
                    {
                        DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.Quantity.GridFieldName].Value = Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.SendQty.GridFieldName].Value) / Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.PackNum.GridFieldName].Value);


                    }
                    // Property columns are recognised by their InfoTag being PropertyInfp. Editing
                    // one of them, or SendQty, recomputes Quantity and then the related goods.
                    if (DetailGrid.stringGrid[e.Column.DataMember].InfoTag is PropertyInfp || e.Column == DetailGrid.stringGrid.RootTable.Columns[_Main.Detail.SendQty.GridFieldName])
                    {
                        this.CalculateQuanByProperty(DetailGrid);
                        this.ReCalcRelatedGoodsQuantity(DetailGrid.stringGrid.CurrentRow.Cells["PackNum"].Value == null || DetailGrid.stringGrid.CurrentRow.Cells["PackNum"].Value == DBNull.Value ? 0 : Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells["PackNum"].Value));
                    }
                    // This runs unconditionally as a Quantity change, so BasePrice reflects any
                    // Quantity the earlier steps may have changed.
                    this.GetRowMab("Quantity", DetailGrid.stringGrid.GetCurrentRow(null));
                    FillFeeRelatedRows(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value,
                        DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.Quantity.GridFieldName].Value,
                        Convert.ToInt32(DetailGrid.stringGrid.GetCurrentRow(null)[_Main.Detail.RowNum.GridFieldName]));

                    // The configured quantity formula applies only when custom columns are loaded,
                    // the formula is non-empty, and the first custom column with id 149 or 150 is
                    // marked calculated.
                    if (_CustomCols != null && this.FData.SysSetting.SaleSetting.QuantityFormulaInGrid != "")
                    {
                        var drCalcCol = _CustomCols.Where(da => da.Field<int>("columnid") == 149 || da.Field<int>("columnid") == 150).FirstOrDefault();
                        if (drCalcCol != null && drCalcCol.Field<object>("calculated").ToBoolDBNULL(false))
                        {
                            // The schema is cloned and only this row is copied in. The formula is
                            // set as the clone's Quantity expression, so the DataTable evaluates
                            // it against the row's other columns. The bound table's Quantity
                            // column never becomes a computed, read-only column, and the clone is
                            // disposed afterwards.
                            using (DataTable dt = (DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row.Table.Clone())
                            {
                                dt.Rows.Add((DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row.ItemArray);
                                dt.Columns["Quantity"].Expression = this.FData.SysSetting.SaleSetting.QuantityFormulaInGrid;
                                var calcQuan = dt.Rows[0]["Quantity"];
                                (DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row["Quantity"] = calcQuan;
                                // The price is recomputed from the formula-derived quantity.
                                this.GetRowMab("Quantity", (DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowError("خطا در محاسبه" + ex.Message, DateTime.Now, 0, "", false);
            }
        }

        /// <summary>
        /// Returns the row amount and writes BasePrice and CurrencyBasePrice into dr. It returns 0
        /// for a null row. It returns null, without writing, when the column is not RowMab,
        /// Quantity or Store, or when GoodsTypeId is DBNull.
        /// </summary>
        protected decimal? GetRowMab(string Column, DataRow dr)
        {
            if (dr == null)
                return 0;

            decimal? result = null;
            if (Column == _Main.Detail.RowMab.GridFieldName || Column == _Main.Detail.Quantity.GridFieldName || Column == _Main.Detail.Store.GridFieldName)
            {
                // A row with only ServiceGoodsID passes this check, but nothing is written unless
                // GoodsTypeId is also set.
                if (dr[_Main.Detail.ServiceGoodsID.GridFieldName] != DBNull.Value || dr[_Main.Detail.GoodsTypeId.GridFieldName] != DBNull.Value)
                {
                    if (dr[_Main.Detail.GoodsTypeId.GridFieldName] != DBNull.Value)
                    {
                        // Types other than 108004 use RowMab × Quantity, so 10 × 4 gives 40. The
                        // result stays null when RowMab is DBNull.
                        if ((dr[_Main.Detail.GoodsTypeId.GridFieldName]).ToInt(0) != 108004)
                        {
                            if (dr[_Main.Detail.RowMab.GridFieldName] != DBNull.Value)
                                result = Convert.ToDecimal(dr[_Main.Detail.RowMab.GridFieldName]) * Convert.ToDecimal(dr[_Main.Detail.Quantity.GridFieldName]);
                        }
                        else if (dr[_Main.Detail.LaborFee.GridFieldName] == DBNull.Value)
                        {
                            // Type 108004 without a labor fee uses RowMab × StateFee.
                            result = Convert.ToDecimal(dr[_Main.Detail.RowMab.GridFieldName]) * Convert.ToDecimal(dr[_Main.Detail.StateFee.GridFieldName]);
                        }
                        else
                        {
                            // Type 108004 with a labor fee adds Store × Quantity (0 when Store is
                            // missing) to LaborFee / PackNum × StateFee. For example, Store 5,
                            // Quantity 2, LaborFee 30, PackNum 3, StateFee 4 gives 10 + 40 = 50.
                            result = (dr[_Main.Detail.Store.GridFieldName] == null || dr[_Main.Detail.Store.GridFieldName] == DBNull.Value ? 0 : Convert.ToDecimal(dr[_Main.Detail.Store.GridFieldName]) * Convert.ToDecimal(dr[_Main.Detail.Quantity.GridFieldName])) + Convert.ToDecimal(dr[_Main.Detail.LaborFee.GridFieldName]) / Convert.ToDecimal(dr[_Main.Detail.PackNum.GridFieldName]) * Convert.ToDecimal(dr[_Main.Detail.StateFee.GridFieldName]);
                        }
                        // BasePrice is written even when the result is null, through
                        // ToDecimalDBNULL with a fallback of 0.
                        dr[_Main.Detail.BasePrice.GridFieldName] = result.ToDecimalDBNULL(0);
                        // With the currency selector hidden, CurrencyBasePrice is rounded to whole
                        // units. Math.Round on a decimal rounds half to even, so 36.5 becomes 36.
                        if (!this.sbCurrency.Visible)
                        {
                            dr[_Main.Detail.CurrencyBasePrice.GridFieldName] = Math.Round(result.ToDecimalDBNULL(0), 0);
                        }
                        else
                        {
                            dr[_Main.Detail.CurrencyBasePrice.GridFieldName] = result.ToDecimalDBNULL(0);
                        }
                    }


                }
            }
            return result;
        }
        #endregion
        /// <summary>
        /// Re-applies voucher-dependent layout whenever the voucher changes, and does nothing until
        /// _Main exists.
        /// </summary>
        private void Onve_VoucherChanged(object sender, EventArgs e)
        {

            if (this._Main == null)
                return;

            this._Main.SetAutoNumberField(this.FData.SessionId, false, true);

            // Fee and RowMab are editable only when BuySaleWithPrice is true, with false as the
            // fallback.
            EnableDisable_Fee(this._Main.BuySaleWithPrice.Value.ToBoolDBNULL(false));

            SetPropertyInfoVisible(DetailGrid);
            ApplyCustomColumnVoucher_New_0(DetailGrid);

            // The chained assignment shows the rate box, the CurrencyRowMab column and sbCurrency
            // together for any currency id other than 10000006. GetRowMab later reads
            // sbCurrency.Visible to decide on rounding.
            this.txtCurrencyRate.Visible = (DetailGrid.stringGrid[_Main.Detail.CurrencyRowMab.GridFieldName].Visable = this.sbCurrency.Visible = _Main.CurrencyID.Value.ToInt(0) != 10000006);
            // Currency is forced only when CurrencyID is set and is not 10000006.
            this._Main.SetIsForceCurrency(_Main.CurrencyID.Value != DBNull.Value && _Main.CurrencyID.Value != null && !(Convert.ToInt32(_Main.CurrencyID.Value) == 10000006));
            _InvDetection.HideDetectionColumn(DetailGrid);
            SetDetectionVisible();

            // The sub-element grid is in currency mode unless the currency id is 0 or 10000006.
            addSubElementSale.IsCurrency = !_Main.CurrencyID.Value.ToInt(0).ExistIN(0, 10000006);
            addSubElementSale.ShowHideMabColumn();
            // Sub-elements are not loaded while the QFgXpuKTf9 tab is selected.
            if (TabBaseInfoHeader.SelectedTab != QFgXpuKTf9)
            {
                addSubElementSale.ShowElementForVoucher(_Main.SaleHeaderID.Value.ToInt(0), 1);
            }

            // Both count columns are hidden on every voucher change, before FillGoodsCountInColumn
            // runs.
            DetailGrid.stringGrid[_Main.Detail.GoodsCount.GridFieldName].Visable = false;
            DetailGrid.stringGrid[_Main.Detail.RemainGoodsCount.GridFieldName].Visable = false;

            // For a saved voucher, the tab handler is replayed for the currently selected tab so
            // its contents reload for the new voucher.
            if (_Main.SaleHeaderID.Value != DBNull.Value)
            {
                TabEventArgs objEvent = new TabEventArgs(TabBaseInfoHeader.SelectedTab);
                BaseVoucherTab_SelectedTabChanged(TabBaseInfoHeader, objEvent);
            }
            FillGoodsCountInColumn(DetailGrid.stringGrid.DataSource as DataTable, true);
            TabCustom_SelectedTabChanged(GridTop.GetCurrentRow());

        }

        #region SaleLoan
        /// <summary>
        /// Loads the loans whose SaleHeaderID equals the current voucher's and binds them to
        /// grdLoan. The error message returned through errMsg is not read afterwards.
        /// </summary>
        protected void LoadLoan()
        {

            TMethodInfo aMethodInfo = new TMethodInfo(this.FData.MiddleLayer);
            aMethodInfo.Filters.AddManualFilters("SaleHeaderID", _Main.SaleHeaderID.Value, FilterInfo.eOperationType.Equal);
            _SaleLoan.MainShow(FData.SessionId, aMethodInfo);

            string errMsg = "";
            _SaleLoan.SetDataGrid1(grdLoan, _arrInfoColumnValue, ref errMsg, null);

        }

        #endregion

        /// <summary>
        /// Fee and RowMab are locked or unlocked together, so a price can be entered through
        /// neither column when prices are disabled.
        /// </summary>
        protected void EnableDisable_Fee(bool IsEnable)
        {
            DetailGrid.stringGrid[_Main.Detail.Fee.GridFieldName].ReadOnly = !IsEnable;
            DetailGrid.stringGrid[_Main.Detail.RowMab.GridFieldName].ReadOnly = !IsEnable;

        }

        #endregion //Layout Related


    }
}
