/*
 * Lets the user review and edit the price adjustments attached to each detail line of a single
 * inventory voucher. The data constructor pulls the voucher's detail rows through an
 * InvVoucherHeader. It then queries the adjustments of the current detail line through an
 * InvVoucherDetailPrice and binds that object's MainTable to the price grid, and every later
 * reload repeats this query-then-rebind pair. Two detail grid events decide when that table is
 * replaced: RowChanging offers to save pending edits, and CurrentRowChanged loads the newly
 * selected line. The command bar dispatches to saving, an average-price run for the selected
 * adjustment, and a list of modified vouchers for the selected detail line.
 */
using BaseF2;
using BaseOperationClass.InvVoucher;
using DataApp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Types;

namespace InvF
{
    /// <summary>
    /// Top grid lists the detail lines of one voucher. Bottom grid lists the price adjustments of
    /// the selected line. Changes to the bottom grid are saved only for the detail line that is
    /// current when saving.
    /// </summary>
    public class frmModifyShow : frmBase
    {
        /// <summary>
        /// Id of the voucher whose detail lines ShowDetails fetches. It is set only by the data
        /// constructor.
        /// </summary>
        private int voucherHeaderId;
        /// <summary>
        /// Stock id handed to DoAveragePrice. Like the voucher id, only the data constructor sets
        /// it, so an instance from the parameterless constructor keeps zero here.
        /// </summary>
        private int stockId;
        /// <summary>
        /// Supplies the detail query and the detail field metadata, such as the quantity and detail
        /// id grid field names, that the price handlers use to read detail rows.
        /// </summary>
        private InvVoucherHeader voucherHeader;
        /// <summary>
        /// Owns MainTable, the table the price grid is bound to. LoadPrices refills it and each
        /// caller rebinds the grid afterwards, and SaveChange writes changes back for one detail
        /// id.
        /// </summary>
        private InvVoucherDetailPrice voucherDetailPrice;
        private IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanelDetail;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelDetailContainer;
        private Janus.Windows.UI.Dock.UIPanel uiPanelPrice;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelPriceContainer;
        private CustomControls.CustomGrid gridDetail;
        private CustomControls.StringGridEX gridPrice;
        private CustomControls.MenuStringGrid menuStringGrid;
        private Janus.Windows.UI.CommandBars.UICommandManager commandManager;
        private Janus.Windows.UI.CommandBars.UIRebar bottomRebar;
        private Janus.Windows.UI.CommandBars.UICommandBar commandBar;
        private Janus.Windows.UI.CommandBars.UICommand cmdSave;
        private Janus.Windows.UI.CommandBars.UICommand cmdSpare;
        private Janus.Windows.UI.CommandBars.UIRebar leftRebar;
        private Janus.Windows.UI.CommandBars.UIRebar rightRebar;
        private Janus.Windows.UI.CommandBars.UIRebar topRebar;
        private Janus.Windows.UI.CommandBars.UICommand cmdAveragePrice;
        /// <summary>
        /// Read twice by DoAveragePrice: once as a flag passed into the calculation, and once as
        /// the switch that decides whether the returned table opens in a separate form.
        /// </summary>
        private Janus.Windows.EditControls.UICheckBox chkShowResult;
        private Janus.Windows.UI.CommandBars.UICommand cmdShowModified;

        /// <summary>
        /// Builds the controls only. voucherHeader and voucherDetailPrice stay null on this path,
        /// and the data-driven methods below read them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmModifyShow()
        {
            hYUM8NbJU8jKKI2JtV.X3wO6jvOvQexkh5Dis.R2otNfJzZggP2();
            this.InitializeComponent();
        }

        /// <summary>
        /// The order matters here. The details must be shown before LoadPrices reads the current
        /// detail row, and the price table must be bound before SetPriceColumns and ShowColumn
        /// apply their column layout. The change handler is attached last, so loading and binding
        /// raise no recalculation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmModifyShow(TData AData, int voucherheaderid, int StockId) : base(AData)
        {
            hYUM8NbJU8jKKI2JtV.X3wO6jvOvQexkh5Dis.R2otNfJzZggP2();
            this.InitializeComponent();
            this.voucherHeaderId = voucherheaderid;
            this.stockId = StockId;
            // FData is assigned again after the base constructor received the same object. Both
            // data objects are built on its MiddleLayer, so they must come after this line.
            this.FData = AData;
            this.voucherHeader = new InvVoucherHeader(this.FData.MiddleLayer);
            this.voucherDetailPrice = new InvVoucherDetailPrice(this.FData.MiddleLayer);
            // Fills the top grid first, because the price load right after it takes its filter
            // from the grid's current row.
            this.ShowDetails();
            // If the voucher has no detail rows, the current row is null and MainTable stays empty
            // or unloaded.
            this.LoadPrices(this.gridDetail.GetCurrentRow(false));
            this.gridPrice.stringGrid.DataSource = this.voucherDetailPrice.MainTable;
            this.SetPriceColumns();
            this.gridPrice.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.VisableColumnAndAftherVisiblePriorityField);
            this.gridPrice.stringGrid.ChangedAnyValue += new CustomControls.StringGrid.OnChangedAnyValue(this.gridPrice_ChangedAnyValue);
        }

        /// <summary>
        /// Keeps the price and amount cells of the current price row consistent with the quantity
        /// of the selected detail row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridPrice_ChangedAnyValue(object sender, CustomControls.ChangedAnyValueEventArgs e)
        {
            // Any exception here is swallowed on purpose, so a bad cell value or a zero quantity
            // never interrupts editing. A failed recalculation simply leaves the target cell as it
            // was.
            try
            {
                // The quantity used for both directions of the calculation comes from this detail
                // row, not from the price row's own cell.
                DataRow currentRow = this.gridDetail.GetCurrentRow(false);
                if (currentRow != null)
                {
                    // This skips only a delete done through the grid menu. Every other change,
                    // including a plain delete, runs the recalculation below.
                    if ((!e.IsDelete || !e.IsChangeWithMenu))
                    {
                        // The quantity cell is always overwritten from the selected detail row, so
                        // the price grid never keeps a quantity of its own. The column is
                        // read-only and drawn gray for the same reason.
                        this.gridPrice.stringGrid.CurrentRow.Cells[this.voucherDetailPrice.Quantity.GridFieldName].Value = currentRow[this.voucherHeader.Detail.Quantity.GridFieldName];
                        // The edited column is matched by reference against the root table's
                        // column object, so only an edit of the price column takes this branch. A
                        // price cleared to DBNull skips the recalculation.
                        if (object.ReferenceEquals(e.Column, this.gridPrice.stringGrid.RootTable.Columns[this.voucherDetailPrice.Price.GridFieldName]) && (this.gridPrice.stringGrid.CurrentRow.Cells[this.voucherDetailPrice.Price.GridFieldName].Value != DBNull.Value))
                        {
                            // Price edited: amount = price × detail quantity, rounded to a whole
                            // number. For example, 12.345 × 3 = 37.035, which rounds to 37.
                            // Writing the amount here makes the grid raise ChangedAnyValue again
                            // for the amount column, so the other branch then rewrites the price
                            // from that rounded amount.
                            this.gridPrice.stringGrid.CurrentRow.Cells[this.voucherDetailPrice.Mab.GridFieldName].Value = Math.Round((decimal) (Convert.ToDecimal(this.gridPrice.stringGrid.CurrentRow.Cells[this.voucherDetailPrice.Price.GridFieldName].Value) * Convert.ToDecimal(currentRow[this.voucherHeader.Detail.Quantity.GridFieldName])), 0);
                        }
                        else if (object.ReferenceEquals(e.Column, this.gridPrice.stringGrid.RootTable.Columns[this.voucherDetailPrice.Mab.GridFieldName]) && (this.gridPrice.stringGrid.CurrentRow.Cells[this.voucherDetailPrice.Mab.GridFieldName].Value != DBNull.Value))
                        {
                            // Amount edited: price = amount / detail quantity, left unrounded. For
                            // example, an amount of 1000 over a quantity of 3 gives about
                            // 333.3333. A zero quantity throws a DivideByZeroException, which the
                            // empty catch swallows, so the price cell keeps its old value.
                            this.gridPrice.stringGrid.CurrentRow.Cells[this.voucherDetailPrice.Price.GridFieldName].Value = Convert.ToDecimal(this.gridPrice.stringGrid.CurrentRow.Cells[this.voucherDetailPrice.Mab.GridFieldName].Value) / Convert.ToDecimal(currentRow[this.voucherHeader.Detail.Quantity.GridFieldName]);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fetches the voucher's detail rows for the session and shows them in the top grid, with
        /// visibility limited to the seven listed fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowDetails()
        {
            DataTable table = this.voucherHeader.ShowDetail(this.FData.SessionId, this.voucherHeaderId);
            // Starts empty and is passed by reference to SetDataGrid1. Nothing here reads it
            // afterwards.
            string viewColumns = "";
            // Must come before SetDataGrid1, which receives the same Detail object together with
            // the fetched table.
            this.voucherHeader.Detail.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>
            {
                this.voucherHeader.Detail.ServiceGoodsCode,
                this.voucherHeader.Detail.ServiceGoodsDesc,
                this.voucherHeader.Detail.UnitDesc,
                this.voucherHeader.Detail.Quantity,
                this.voucherHeader.Detail.RemainQuantity,
                this.voucherHeader.Detail.Price,
                this.voucherHeader.Detail.DetailDesc
            });
            this.voucherHeader.Detail.SetDataGrid1(this.gridDetail, null, ref viewColumns, table);
        }

        /// <summary>
        /// Adds the six price grid column descriptions in a fixed order. The adjustment id is
        /// hidden. The date, price and description are editable. Quantity is read-only with four
        /// decimals. The amount column sets no ReadOnly, so it keeps the ColumnInfo default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPriceColumns()
        {
            CustomControls.ColumnInfo item = new CustomControls.ColumnInfo(this.voucherDetailPrice.VoucherDetailPriceId.GridFieldName);
            item.Visable = false;
            this.gridPrice.stringGrid.ColInfo.Add(item);
            item = new CustomControls.ColumnInfo(this.voucherDetailPrice.VoucherDate.GridFieldName, this.voucherDetailPrice.VoucherDate.Caption, this.voucherDetailPrice.VoucherDate.Width);
            item.Visable = true;
            item.ColumnType = CustomControls.ColumnInfo.eColumnType.Date;
            item.ReadOnly = false;
            this.gridPrice.stringGrid.ColInfo.Add(item);
            item = new CustomControls.ColumnInfo(this.voucherDetailPrice.Quantity.GridFieldName, this.voucherDetailPrice.Quantity.Caption, this.voucherDetailPrice.Quantity.Width);
            item.Visable = true;
            item.ColumnType = CustomControls.ColumnInfo.eColumnType.Numeric;
            item.ReadOnly = true;
            item.IsCurrency = true;
            // Only quantity sets a decimal count. Price and amount keep the ColumnInfo default for
            // FloatCount.
            item.FloatCount = 4;
            this.gridPrice.stringGrid.ColInfo.Add(item);
            item = new CustomControls.ColumnInfo(this.voucherDetailPrice.Price.GridFieldName, this.voucherDetailPrice.Price.Caption, this.voucherDetailPrice.Price.Width);
            item.Visable = true;
            item.ColumnType = CustomControls.ColumnInfo.eColumnType.Numeric;
            item.ReadOnly = false;
            item.IsCurrency = true;
            this.gridPrice.stringGrid.ColInfo.Add(item);
            item = new CustomControls.ColumnInfo(this.voucherDetailPrice.Mab.GridFieldName, this.voucherDetailPrice.Mab.Caption, this.voucherDetailPrice.Mab.Width);
            item.Visable = true;
            item.ColumnType = CustomControls.ColumnInfo.eColumnType.Numeric;
            item.IsCurrency = true;
            this.gridPrice.stringGrid.ColInfo.Add(item);
            item = new CustomControls.ColumnInfo(this.voucherDetailPrice.VoucherDesc.GridFieldName, this.voucherDetailPrice.VoucherDesc.Caption, this.voucherDetailPrice.VoucherDesc.Width);
            item.Visable = true;
            item.ColumnType = CustomControls.ColumnInfo.eColumnType.Text;
            item.ReadOnly = false;
            this.gridPrice.stringGrid.ColInfo.Add(item);
        }

        /// <summary>
        /// Queries the adjustments of one detail line into voucherDetailPrice.MainTable. It never
        /// touches the grid, so each caller rebinds DataSource afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadPrices(DataRow row)
        {
            // With a null row, nothing is queried and MainTable keeps whatever it held before.
            if (row != null)
            {
                // A new TMethodInfo is created on every call, so filters added by an earlier load
                // are not carried into this query.
                BaseOperationClass.TBaseOperation.TMethodInfo methodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(this.FData.MiddleLayer);
                // The first filter is a fixed value and the second is the detail row's id, so only
                // adjustments for this line are listed.
                methodInfo.Filters.AddManualFilters(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(30964), 79003, Types.FilterInfo.eOperationType.Equal);
                // The detail id goes in as the raw cell object, while SavePrices converts the same
                // cell with Convert.ToInt32.
                methodInfo.Filters.AddManualFilters(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(30980), row[this.voucherHeader.Detail.VoucherDetailId.GridFieldName], Types.FilterInfo.eOperationType.Equal);
                // The result is stored in MainTable rather than returned.
                this.voucherDetailPrice.MainShow(this.FData.SessionId, methodInfo);
            }
        }

        /// <summary>
        /// Handler for the detail grid's current-row change. A null row, for example in an empty
        /// grid, leaves the previously bound price table in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridDetail_CurrentRowChanged(DataRow row)
        {
            // After a detail row change, the price grid is rebound, so any unsaved edits in the
            // old table are dropped unless RowChanging has already saved them.
            if (row != null)
            {
                // Takes the row from the event argument rather than asking the grid again.
                this.LoadPrices(row);
                // Only the binding and ShowColumn are repeated here. SetPriceColumns runs only
                // once, in the constructor.
                this.gridPrice.stringGrid.DataSource = this.voucherDetailPrice.MainTable;
                this.gridPrice.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.VisableColumnAndAftherVisiblePriorityField);
            }
        }

        /// <summary>
        /// Routes the bar commands by reference comparison. Any other command, such as cmdSpare,
        /// falls through with no action.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void commandBar_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (object.ReferenceEquals(e.Command, this.cmdSave))
            {
                this.SavePrices();
            }
            else if (object.ReferenceEquals(e.Command, this.cmdAveragePrice))
            {
                this.DoAvaragePric();
            }
            else if (object.ReferenceEquals(e.Command, this.cmdShowModified))
            {
                // A selected detail row is required. With none, the click does nothing.
                DataRow currentRow = this.gridDetail.GetCurrentRow(false);
                if (currentRow != null)
                {
                    // The modified-voucher list opens for the selected detail row and is parented
                    // to this form through its window handle.
                    FrmShowModifiedVoucherPrice price = new FrmShowModifiedVoucherPrice(this.FData, currentRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31014)].ToInt(0), true);
                    this.FData.SetParentForm(price.Handle.ToInt32());
                    price.Show();
                }
            }
        }

        /// <summary>
        /// Runs the average price calculation from the selected price adjustment, but only after
        /// three checks pass: a row must be selected, it must have no unsaved change, and the user
        /// must confirm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void DoAvaragePric()
        {
            DataRow a = this.gridPrice.stringGrid.GetCurrentRow(null);
            // Read up front but used only in the confirmed branch, where it supplies the detail id
            // to the calculation.
            DataRow currentRow = this.gridDetail.GetCurrentRow(false);
            if (a == null)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31048));
            }
            else if (a.RowState != DataRowState.Unchanged)
            {
                // Any row state other than Unchanged stops the run here, so a new or edited
                // adjustment has to be saved first.
                this.FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31126));
            }
            else if (this.FData.MiddleLayer.MessageCenter.ShowMessage_NoYes(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31196)))
            {
                // The session info supplies the fiscal year start and end dates passed to the
                // calculation.
                Types.SessionInformation information = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId);
                bool succeeded;
                // errorText is shown only when the returned table is not null and succeeded is
                // false.
                string errorText;
                // The stock given to the constructor and the adjustment's own date and id bound
                // the run, together with the session's fiscal year range.
                DataTable table = new InvVoucherHeader(this.FData.MiddleLayer).DoAveragePrice(this.FData.SessionId, new int?(this.stockId), null, a[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31272)].ToInt(0), this.chkShowResult.Checked, a[this.voucherDetailPrice.VoucherDate.GridFieldName].ToStringDBNULL(), null, information.YearStartDate, information.YearEndDate, true, currentRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31304)].ToInt(0), null, null, false, this._ShowVoucherPlaceInfo, out succeeded, out errorText);
                // A null table means the call itself failed. Otherwise, succeeded tells success from a
                // failure whose text comes back in errorText.
                if (table == null)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessageError(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31338), null);
                }
                else
                {
                    if (!succeeded)
                    {
                        // The text returned by the calculation is shown as is.
                        this.FData.MiddleLayer.MessageCenter.ShowMessage(errorText, false);
                    }
                    else
                    {
                        this.FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31438));
                    }
                    // The result form opens only when the checkbox is ticked, and only after a
                    // non-null result.
                    if (this.chkShowResult.Checked)
                    {
                        // The result form receives the returned table itself, whether the run
                        // succeeded or not.
                        FrmShowRialiResult result = new FrmShowRialiResult(this.FData, table);
                        this.FData.SetParentForm(result.Handle.ToInt32());
                        result.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Saves the pending price edits under the detail row that is current at save time, then
        /// reloads them from storage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SavePrices()
        {
            // Focus moves to the detail grid before the price grid's table is read and extracted
            // below.
            this.gridDetail.Focus();
            // DeleteEmptyRow runs before the extraction, so any row it removes never reaches
            // SaveChange.
            this.gridPrice.DeleteEmptyRow();
            DataRow currentRow = this.gridDetail.GetCurrentRow(false);
            if (currentRow != null)
            {
                // Starts null and is filled through the ref parameter of GetChengeOfDataTable. The
                // loop below reads its Rows.
                DataTable table = null;
                string filt = string.Empty;
                // Only the changed rows are copied into a fixed six-column table, which is the
                // shape SaveChange receives.
                Types.CommonTask.GetChengeOfDataTable(this.gridPrice.stringGrid.DataSource as DataTable, ref table, ref filt);
                // Adds the six columns with the types int, int, decimal, string, string and int,
                // in that order. The loop copies exactly one source value into each column for
                // every changed row.
                DataTable changedTabel = new DataTable();
                changedTabel.Columns.Add(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31506), typeof(int));
                changedTabel.Columns.Add(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31522), typeof(int));
                changedTabel.Columns.Add(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31566), typeof(decimal));
                changedTabel.Columns.Add(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31580), typeof(string));
                changedTabel.Columns.Add(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31606), typeof(string));
                changedTabel.Columns.Add(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31632), typeof(int));
                foreach (DataRow resultRow in table.Rows)
                {
                    // Each value is assigned as stored, and the DataRow converts it to the column
                    // type. A value that cannot be converted throws ArgumentException at this
                    // point.
                    DataRow changedRow = changedTabel.NewRow();
                    changedRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31660)] = resultRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31676)];
                    changedRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31698)] = resultRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31742)];
                    changedRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31786)] = resultRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31800)];
                    changedRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31814)] = resultRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31840)];
                    changedRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31866)] = resultRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31892)];
                    changedRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31918)] = resultRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31946)];
                    changedTabel.Rows.Add(changedRow);
                }
                // The detail id comes from the row read at the top of this method. The whole table
                // goes in one call, even when it has no rows.
                if (!this.voucherDetailPrice.SaveChange(this.FData.SessionId, Convert.ToInt32(currentRow[this.voucherHeader.Detail.VoucherDetailId.GridFieldName]), changedTabel))
                {
                    // A failed save changes neither the grid nor its table, so the edits stay
                    // pending and can be saved again.
                    this.FData.MiddleLayer.MessageCenter.ShowMessageError(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(31974), null);
                }
                else
                {
                    // On success, the prices are reloaded and rebound so that the grid shows the
                    // stored state with no pending row states.
                    this.LoadPrices(this.gridDetail.GetCurrentRow(false));
                    // Rebinding replaces the table that held the row states, which is how the grid
                    // ends with no pending changes after a save.
                    this.gridPrice.stringGrid.DataSource = this.voucherDetailPrice.MainTable;
                    this.gridPrice.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.VisableColumnAndAftherVisiblePriorityField);
                }
            }
        }

        /// <summary>
        /// Handler for the price grid's custom cell drawing. It compares only the column name, so
        /// the quantity cell is grayed in every row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridPrice_DarwCustomCellStyle(object sender, CustomControls.DarwCustomCellStyleEventArgs e)
        {
            // Gray marks the quantity column as copied from the detail row rather than typed by
            // the user.
            if (e.ColumnGridFieldName == this.voucherDetailPrice.Quantity.GridFieldName)
            {
                e.SetBackColorToGray = true;
            }
        }

        /// <summary>
        /// Runs when the detail grid is about to change rows, and offers to save the price edits of
        /// the line being left.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridDetail_RowChanging(object sender, CustomControls.RowChangingEventArgs e)
        {
            DataTable dataSource = this.gridPrice.stringGrid.DataSource as DataTable;
            string filt = string.Empty;
            DataTable table = null;
            // Uses the same extraction call as SavePrices, applied to the currently bound price
            // table.
            Types.CommonTask.GetChengeOfDataTable(dataSource, ref table, ref filt);
            bool hasChanges = false;
            // GetChengeOfDataTable is expected to return a table here. The extra RowState check
            // means only a real pending change triggers the prompt.
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Unchanged)
                {
                    hasChanges = true;
                    break;
                }
            }
            // Stays false when nothing changed, so no prompt appears and nothing is saved.
            bool saveConfirmed = false;
            if (hasChanges)
            {
                // Answering no lets the row change go ahead. The handler never reads e, so it
                // never cancels the change.
                saveConfirmed = this.FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32044));
            }
            if (saveConfirmed)
            {
                // SavePrices moves focus, saves and rebinds the price grid, all inside this
                // handler.
                this.SavePrices();
            }
        }

        /// <summary>
        /// Disposes the designer components first, then the base form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The detail panel docks to the top and the price panel fills the rest
        /// of PanelManagerMain. The top rebar holds a command bar with three commands plus the
        /// checkbox. Handlers for row changes, cell drawing and command clicks are wired here, but
        /// ChangedAnyValue is attached only at the end of the data constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmModifyShow));
            this.uiPanelDetail = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelDetailContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridDetail = new CustomControls.CustomGrid();
            this.uiPanelPrice = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelPriceContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridPrice = new CustomControls.StringGridEX();
            this.menuStringGrid = new CustomControls.MenuStringGrid();
            this.commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.bottomRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.commandBar = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdSave = new Janus.Windows.UI.CommandBars.UICommand(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32124));
            this.cmdAveragePrice = new Janus.Windows.UI.CommandBars.UICommand(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32144));
            this.cmdShowModified = new Janus.Windows.UI.CommandBars.UICommand(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32164));
            this.cmdSpare = new Janus.Windows.UI.CommandBars.UICommand(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32184));
            this.leftRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.rightRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.topRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.chkShowResult = new Janus.Windows.EditControls.UICheckBox();
            ((ISupportInitialize) this._dtAllReportsInfo).BeginInit();
            ((ISupportInitialize) this.PanelManagerMain).BeginInit();
            ((ISupportInitialize) this.uiPanelDetail).BeginInit();
            this.uiPanelDetail.SuspendLayout();
            this.uiPanelDetailContainer.SuspendLayout();
            ((ISupportInitialize) this.uiPanelPrice).BeginInit();
            this.uiPanelPrice.SuspendLayout();
            this.uiPanelPriceContainer.SuspendLayout();
            ((ISupportInitialize) this.commandManager).BeginInit();
            ((ISupportInitialize) this.bottomRebar).BeginInit();
            ((ISupportInitialize) this.commandBar).BeginInit();
            ((ISupportInitialize) this.leftRebar).BeginInit();
            ((ISupportInitialize) this.rightRebar).BeginInit();
            ((ISupportInitialize) this.topRebar).BeginInit();
            this.topRebar.SuspendLayout();
            base.SuspendLayout();
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelDetail.Id = new Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32204));
            this.PanelManagerMain.Panels.Add(this.uiPanelDetail);
            this.uiPanelPrice.Id = new Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32280));
            this.PanelManagerMain.Panels.Add(this.uiPanelPrice);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32356)), Janus.Windows.UI.Dock.PanelDockStyle.Top, new Size(0x390, 0xd6), true);
            this.PanelManagerMain.AddDockPanelInfo(new Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32432)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new Size(0x390, 0xa8), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32508)), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32584)), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.uiPanelDetail.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelDetail.InnerContainer = this.uiPanelDetailContainer;
            this.uiPanelDetail.Location = new Point(0, 0x1c);
            this.uiPanelDetail.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32660);
            this.uiPanelDetail.Size = new Size(0x390, 0xd6);
            this.uiPanelDetail.TabIndex = 4;
            this.uiPanelDetail.Text = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32680);
            this.uiPanelDetailContainer.Controls.Add(this.gridDetail);
            this.uiPanelDetailContainer.Location = new Point(1, 1);
            this.uiPanelDetailContainer.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32698);
            this.uiPanelDetailContainer.Size = new Size(910, 0xd0);
            this.uiPanelDetailContainer.TabIndex = 0;
            this.gridDetail.CustomCultureInfo = null;
            this.gridDetail.DataSource = null;
            this.gridDetail.Dock = DockStyle.Fill;
            this.gridDetail.DoFilterWithCurrentRowChange = false;
            this.gridDetail.Font = new Font(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32736), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.gridDetail.FuncMiladyToShamsi = null;
            this.gridDetail.FuncShamsiToMiladi = null;
            this.gridDetail.GetDate = null;
            this.gridDetail.GetTime = null;
            this.gridDetail.GridBackColor = SystemColors.Window;
            this.gridDetail.ImageList = null;
            this.gridDetail.janusSuperTip = null;
            this.gridDetail.KeyFieldName = null;
            this.gridDetail.Location = new Point(0, 0);
            this.gridDetail.MustSaveColumn = false;
            this.gridDetail.MustSaveSort = true;
            this.gridDetail.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32752);
            this.gridDetail.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Column;
            this.gridDetail.RightToLeft = RightToLeft.Yes;
            this.gridDetail.ShowAddButton = false;
            this.gridDetail.ShowCancelButton = false;
            this.gridDetail.ShowChartButton = false;
            this.gridDetail.ShowColumnHeader = true;
            this.gridDetail.ShowColumnSettingButton = true;
            this.gridDetail.ShowConfirmButton = false;
            this.gridDetail.ShowFilterButton = true;
            this.gridDetail.ShowFilterEditor = false;
            this.gridDetail.ShowGroupButton = true;
            this.gridDetail.ShowPrintButton = true;
            this.gridDetail.ShowRefreshButton = false;
            this.gridDetail.ShowSaveButton = false;
            this.gridDetail.ShowSearchPanel = true;
            this.gridDetail.ShowSelectorButton = true;
            this.gridDetail.ShowSumPanel = false;
            this.gridDetail.ShowToolBarPanel = false;
            this.gridDetail.ShowTotalRow = true;
            this.gridDetail.ShowUsageButton = true;
            this.gridDetail.ShowViewButton = true;
            this.gridDetail.Size = new Size(910, 0xd0);
            this.gridDetail.TabIndex = 5;
            this.gridDetail.TagSaveColumn = "";
            this.gridDetail.VisualFilter = null;
            this.gridDetail.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.gridDetail_CurrentRowChanged);
            this.gridDetail.RowChanging += new CustomControls.CustomGrid.OnRowChanging(this.gridDetail_RowChanging);
            this.uiPanelPrice.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelPrice.InnerContainer = this.uiPanelPriceContainer;
            this.uiPanelPrice.Location = new Point(0, 0xf2);
            this.uiPanelPrice.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32772);
            this.uiPanelPrice.Size = new Size(0x390, 0xa8);
            this.uiPanelPrice.TabIndex = 4;
            this.uiPanelPrice.Text = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32792);
            this.uiPanelPriceContainer.Controls.Add(this.gridPrice);
            this.uiPanelPriceContainer.Location = new Point(1, 1);
            this.uiPanelPriceContainer.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32810);
            this.uiPanelPriceContainer.Size = new Size(910, 0xa6);
            this.uiPanelPriceContainer.TabIndex = 0;
            this.gridPrice.AllowChangeData = true;
            this.gridPrice.AllowNewRecord = true;
            this.gridPrice.Dock = DockStyle.Fill;
            this.gridPrice.Font = new Font(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32848), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.gridPrice.FuncMiladyToShamsi = null;
            this.gridPrice.FuncShamsiToMiladi = null;
            this.gridPrice.GetDate = null;
            this.gridPrice.GetTime = null;
            this.gridPrice.Location = new Point(0, 0);
            this.gridPrice.MenuStringGrid = this.menuStringGrid;
            this.gridPrice.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32864);
            this.gridPrice.RightToLeft = RightToLeft.Yes;
            this.gridPrice.ShowToolBar = false;
            this.gridPrice.ShowViewButton = false;
            this.gridPrice.Size = new Size(910, 0xa6);
            this.gridPrice.TabIndex = 0;
            this.gridPrice.VisableSelector = true;
            this.gridPrice.DarwCustomCellStyle += new CustomControls.StringGridEX.OnDarwCustomCellStyle(this.gridPrice_DarwCustomCellStyle);
            this.menuStringGrid.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32888);
            this.menuStringGrid.RightToLeft = RightToLeft.Yes;
            this.menuStringGrid.Size = new Size(0xe0, 0x114);
            this.menuStringGrid.StringGrid = this.gridPrice;
            this.commandManager.BottomRebar = this.bottomRebar;
            this.commandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
                this.commandBar
            });
            this.commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
                this.cmdSpare
            });
            this.commandManager.ContainerControl = this;
            this.commandManager.Id = new Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32922));
            this.commandManager.LeftRebar = this.leftRebar;
            this.commandManager.LockCommandBars = true;
            this.commandManager.RightRebar = this.rightRebar;
            this.commandManager.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.commandManager.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.commandManager.ShowQuickCustomizeMenu = false;
            this.commandManager.ShowShadowUnderMenus = false;
            this.commandManager.ShowToolTips = false;
            this.commandManager.TopRebar = this.topRebar;
            this.bottomRebar.CommandManager = this.commandManager;
            this.bottomRebar.Dock = DockStyle.Bottom;
            this.bottomRebar.Location = new Point(0, 382);
            this.bottomRebar.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(32998);
            this.bottomRebar.Size = new Size(0x378, 0);
            this.commandBar.CommandManager = this.commandManager;
            this.commandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
                this.cmdSave,
                this.cmdAveragePrice,
                this.cmdShowModified
            });
            this.commandBar.Key = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33026);
            this.commandBar.Location = new Point(0, 0);
            this.commandBar.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33052);
            this.commandBar.RowIndex = 0;
            this.commandBar.Size = new Size(0x47, 0x1c);
            this.commandBar.Text = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33082);
            this.commandBar.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.commandBar_CommandClick);
            this.cmdSave.Image = (Image) manager.GetObject(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33108));
            this.cmdSave.Key = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33138);
            this.cmdSave.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33158);
            this.cmdSave.ToolTipText = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33176);
            this.cmdAveragePrice.Image = (Image) manager.GetObject(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33206));
            this.cmdAveragePrice.Key = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33252);
            this.cmdAveragePrice.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33272);
            this.cmdAveragePrice.ToolTipText = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33306);
            this.cmdShowModified.Image = (Image) manager.GetObject(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33342));
            this.cmdShowModified.Key = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33382);
            this.cmdShowModified.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33402);
            this.cmdShowModified.ToolTipText = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33430);
            this.cmdSpare.Key = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33478);
            this.cmdSpare.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33498);
            this.leftRebar.CommandManager = this.commandManager;
            this.leftRebar.Dock = DockStyle.Left;
            this.leftRebar.Location = new Point(0, 0x1c);
            this.leftRebar.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33518);
            this.leftRebar.Size = new Size(0, 0x162);
            this.rightRebar.CommandManager = this.commandManager;
            this.rightRebar.Dock = DockStyle.Right;
            this.rightRebar.Location = new Point(0x378, 0x1c);
            this.rightRebar.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33542);
            this.rightRebar.Size = new Size(0, 0x162);
            this.topRebar.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
                this.commandBar
            });
            this.topRebar.CommandManager = this.commandManager;
            this.topRebar.Controls.Add(this.chkShowResult);
            this.topRebar.Controls.Add(this.commandBar);
            this.topRebar.Dock = DockStyle.Top;
            this.topRebar.Location = new Point(0, 0);
            this.topRebar.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33568);
            this.topRebar.Size = new Size(0x390, 0x1c);
            this.chkShowResult.BackColor = Color.Transparent;
            this.chkShowResult.Location = new Point(0x4d, 2);
            this.chkShowResult.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33590);
            this.chkShowResult.Size = new Size(0x68, 0x17);
            this.chkShowResult.TabIndex = 5;
            this.chkShowResult.Text = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33620);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x390, 0x19a);
            base.Controls.Add(this.uiPanelPrice);
            base.Controls.Add(this.uiPanelDetail);
            base.Controls.Add(this.topRebar);
            base.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33650);
            this.Text = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(33680);
            ((ISupportInitialize) this._dtAllReportsInfo).EndInit();
            ((ISupportInitialize) this.PanelManagerMain).EndInit();
            ((ISupportInitialize) this.uiPanelDetail).EndInit();
            this.uiPanelDetail.ResumeLayout(false);
            this.uiPanelDetailContainer.ResumeLayout(false);
            ((ISupportInitialize) this.uiPanelPrice).EndInit();
            this.uiPanelPrice.ResumeLayout(false);
            this.uiPanelPriceContainer.ResumeLayout(false);
            ((ISupportInitialize) this.commandManager).EndInit();
            ((ISupportInitialize) this.bottomRebar).EndInit();
            ((ISupportInitialize) this.commandBar).EndInit();
            ((ISupportInitialize) this.leftRebar).EndInit();
            ((ISupportInitialize) this.rightRebar).EndInit();
            ((ISupportInitialize) this.topRebar).EndInit();
            this.topRebar.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
