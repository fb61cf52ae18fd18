/*
 * Handles barcode entry in a sale form's detail grid, and also refreshes the header totals, shows
 * and enables detection columns, and sets which quantity columns are editable by unit type. When
 * the user leaves the barcode cell, DetailGrid_CellMoveing calls GetBarCodeInfo. That method looks
 * the goods up through GetServiceGoods, then either fills a new line or adds one to the quantity
 * of a matching line. It returns the row id the cursor should move to, and the event handler moves
 * the cursor there. AddBarCodeColumn adds the barcode column only when
 * SaleSetting2.IsActiveBarCode is set. The detection methods share one detection type id, taken
 * from MiddleLayer._VoucherTypeDetection, and pass it to _InvDetection together with
 * DetectGoodsDt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using MHMessage;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using BaseOperationClass;
using Types;
using CustomControls;
using BaseOperationClass.SaleVoucher;

namespace SaleF
{
    public partial class frmBaseSale : frmMasterDetail
    {
        /// <summary>
        /// Returns null when there is no current row, when the goods lookup returns no table, or
        /// when no goods match the barcode. Otherwise it returns the row id for the cursor. When
        /// several goods match, it only shows a message and carries on with the first one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected int? GetBarCodeInfo()
        {
            var v = DetailGrid.stringGrid;
            var row = v.GetCurrentRow(null);
            if (row == null)
            {
                return null;
            }
            // A DBNull barcode becomes an empty string before the custom-barcode check.
            string barCode = row[_Main.Detail.BarCode.GridFieldName] == DBNull.Value ? "" : row[_Main.Detail.BarCode.GridFieldName].ToString();
            List<string[]> kk = null;
            // HasCustomBarCode may replace barCode through its out argument. It fills kk with
            // entries in which, as used further down, index 0 is a grid column name and index 1
            // the value written into it.
            bool isCustomBarCode = this.HasCustomBarCode(barCode, out barCode, out kk);
            using (DataTable goodsTable = this.GetServiceGoods(null, false, 0, false, null, false, false, null, barCode))
            {
                if (goodsTable == null)
                {
                    MessageCenter.ShowMessageError(StringClass.zekmdst(226354, 226450), null);
                    return null;
                }
                if (goodsTable.Rows.Count <= 0)
                {
                    MessageCenter.ShowMessage(StringClass.zekmdst(226504, 226760), false);
                    this.DetailGrid.Focus();
                    return null;
                }
                // With more than one match there is no return, so Rows[0] is the goods used by
                // every later step.
                if (goodsTable.Rows.Count > 1)
                {
                    MessageCenter.ShowMessage(StringClass.zekmdst(226926, 227028));
                    this.DetailGrid.Focus();
                }

                // The Select filter is built by joining strings around the first goods'
                // ServiceGoodsID and the barcode. It finds lines already on the voucher that have
                // the same goods and barcode.
                DataRow[] existingRows = (this.DetailGrid.stringGrid.DataSource as DataTable).Select(this._Main.Detail.ServiceGoodsID.GridFieldName + StringClass.zekmdst(227262, 227280) + goodsTable.Rows[0][this._Main.Detail.ServiceGoodsID.GridFieldName].ToString() + StringClass.zekmdst(227296, 227312) + barCode + StringClass.zekmdst(227318, 227330));
                // The row id is read before AddNewRow, which takes it by ref. The value it holds
                // afterwards is what the method returns.
                int rowId = Convert.ToInt32(this.DetailGrid.stringGrid.GetCurrentRowId().Value);
                // A custom barcode always gets a line of its own. A plain barcode gets a new line
                // only when the filter found no matching line; otherwise the else branch raises
                // the existing line's quantity.
                if (isCustomBarCode || (existingRows == null || existingRows.Count<DataRow>() <= 0))
                {
                    this.DetailGrid.AddNewRow(ref rowId);
                    row[_Main.Detail.Quantity.GridFieldName] = 1;
                    // Clone copies only the schema, so the table passed to the search box holds
                    // exactly the one imported goods row.
                    using (DataTable selectedGoods = goodsTable.Clone())
                    {
                        selectedGoods.ImportRow(goodsTable.Rows[0]);
                        this.DetailGrid.SelectSearchBoxManually(this.sbGoods, this.DetailGrid.stringGrid[this._Main.Detail.ServiceGoodsCode.GridFieldName], selectedGoods, ((GridEX)this.DetailGrid.stringGrid).GetRow());
                        // Copies goods values only into grid columns whose InfoTag is a
                        // PropertyInfp and whose field name also exists in the goods table. All
                        // other cells keep their values.
                        foreach (ColumnInfo columnInfo in from column in v.ColInfo
                                                          where column.InfoTag is PropertyInfp
                                                          select column)
                        {
                            if (goodsTable.Columns.Contains(columnInfo.FieldName))
                            {
                                row[columnInfo.FieldName] = goodsTable.Rows[0][columnInfo.FieldName];
                            }
                        }
                    }
                }
                else
                {
                    // Scanning a barcode already present on a non-custom line adds one to that
                    // line's quantity instead of adding a new line. A null quantity counts as
                    // zero, so null becomes 1 and 3 becomes 4; a fractional part is kept.
                    existingRows[0][this._Main.Detail.Quantity.GridFieldName] = (existingRows[0][this._Main.Detail.Quantity.GridFieldName] == DBNull.Value ? 0 : Convert.ToDecimal(existingRows[0][this._Main.Detail.Quantity.GridFieldName])) + 1;
                    // The scan was merged into an existing line, so the barcode cell of the
                    // current row is cleared.
                    this.DetailGrid.stringGrid[this._Main.Detail.BarCode.GridFieldName].Value = "";
                    // Recalculates the merged line through GetRowMab after its quantity changed.
                    this.GetRowMab(StringClass.zekmdst(227552, 227610), existingRows[0]);
                }
                // Runs after either branch. Each kk entry writes its value into the current grid
                // cell named by its first element.
                if (isCustomBarCode && kk != null)
                {
                    foreach (string[] customValue in kk)
                    {
                        this.DetailGrid.stringGrid[customValue[0]].Value = customValue[1];
                    }
                }
                return new int?(rowId);
            }
        }

        /// <summary>
        /// The column is added with ColumnType 0 and made visible. When the barcode setting is off,
        /// this method adds nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void AddBarCodeColumn()
        {
            if (SaleSetting2.IsActiveBarCode)
            {
                ColumnInfo columnInfo = new ColumnInfo(this._Main.Detail.BarCode.GridFieldName, this._Main.Detail.BarCode.Caption, this._Main.Detail.BarCode.Width);
                columnInfo.ColumnType = 0;
                columnInfo.Visable = true;
                this.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            }

        }
        /// <summary>
        /// Acts only when the cell being left is in the barcode column, and in both outcomes it
        /// sets ManualMove and keeps the same column. On failure the cursor goes to GridEX Row plus
        /// one, so another barcode can be scanned. On success it goes to the row id GetBarCodeInfo
        /// returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DetailGrid_CellMoveing(object sender, CellMoveingEventArgs e)
        {
            if (e.CurrentColInfo.FieldName == this._Main.Detail.BarCode.GridFieldName)
                {
                    int? barCodeInfo = this.GetBarCodeInfo();
                    if (barCodeInfo == null)
                    {
                        e.NewRowID = Convert.ToInt32(((GridEX)this.DetailGrid.stringGrid).Row + 1);
                        e.NewColInfo = e.CurrentColInfo;
                        e.ManualMove = true;
                        return;
                    }
                    e.ManualMove = true;
                    e.NewRowID = Convert.ToInt32(barCodeInfo.Value);
                    e.NewColInfo = e.CurrentColInfo;
                }  
        }

        /// <summary>
        /// Recomputes the header totals after every filter applied to the list grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void GridList_FilterApplied(object sender, EventArgs e)
        {
            this.GetHeaderDetailSum();
        }
        /// <summary>
        /// Each total is a Sum aggregate over one column of the list grid's root table.
        /// ToDecimalDBNULL turns a DBNull total into zero, so such a box shows "0" rather than
        /// staying empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void GetHeaderDetailSum()
        {
            decimal sumQuantity = ((GridEX)this.GridList.gridMain).GetTotal(((GridEX)this.GridList.gridMain).RootTable.Columns[StringClass.zekmdst(227620, 227632)], AggregateFunction.Sum).ToDecimalDBNULL(decimal.Zero);
            decimal sumMab = ((GridEX)this.GridList.gridMain).GetTotal(((GridEX)this.GridList.gridMain).RootTable.Columns[StringClass.zekmdst(227640, 227652)], AggregateFunction.Sum).ToDecimalDBNULL(decimal.Zero);
            decimal extraSum1 = ((GridEX)this.GridList.gridMain).GetTotal(((GridEX)this.GridList.gridMain).RootTable.Columns[StringClass.zekmdst(227656, 227668)], AggregateFunction.Sum).ToDecimalDBNULL(decimal.Zero);
            decimal extraSum2 = ((GridEX)this.GridList.gridMain).GetTotal(((GridEX)this.GridList.gridMain).RootTable.Columns[StringClass.zekmdst(227682, 227698)], AggregateFunction.Sum).ToDecimalDBNULL(decimal.Zero);
            decimal sumEzafat = ((GridEX)this.GridList.gridMain).GetTotal(((GridEX)this.GridList.gridMain).RootTable.Columns[StringClass.zekmdst(227702, 227718)], AggregateFunction.Sum).ToDecimalDBNULL(decimal.Zero);
            decimal sumKosorat = ((GridEX)this.GridList.gridMain).GetTotal(((GridEX)this.GridList.gridMain).RootTable.Columns[StringClass.zekmdst(227734, 227750)], AggregateFunction.Sum).ToDecimalDBNULL(decimal.Zero);
            decimal finalMab = ((GridEX)this.GridList.gridMain).GetTotal(((GridEX)this.GridList.gridMain).RootTable.Columns[StringClass.zekmdst(227772, 227788)], AggregateFunction.Sum).ToDecimalDBNULL(decimal.Zero);


            // The totals are written with decimal.ToString, so they use the current culture's
            // number format.
            this.txtSumQuantity.Value = sumQuantity.ToString();
            this.txtSumExtra1.Value = extraSum1.ToString();
            this.txtSumExtra2.Value = extraSum2.ToString();
            this.txtSumMab.Value = sumMab.ToString();
            this.txtSumEzafat.Value = sumEzafat.ToString();
            this.txtSumKosorat.Value = sumKosorat.ToString();
            this.txtFinalMab.Value = finalMab.ToString();
        }

        /// <summary>
        /// Returns the id column of the single matching detection row. When no row matches, it
        /// returns the fixed value 138004.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected int GetDetectionTypeId()
        {
            // Matches detection rows with the IsFormDetectionRow predicate. SingleOrDefault throws if more
            // than one row matches.
            EnumerableRowCollection<DataRow> detectionRows = MiddleLayer._VoucherTypeDetection.AsEnumerable().Where(new Func<DataRow, bool>(this.IsFormDetectionRow));
            // Count enumerates the filter once and SingleOrDefault enumerates it again, so the
            // predicate runs twice for each row.
            if (detectionRows != null && detectionRows.Count() > 0)
            {
                return Convert.ToInt32(detectionRows.SingleOrDefault().Field<object>(StringClass.zekmdst(228295, 228307)));
            }
            return 138004;
        }
        /// <summary>
        /// Updates column visibility first, then enabling for the current row only.
        /// GetDetectionTypeId is called twice, and each call scans the detection table again. With
        /// no current row, only visibility changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void SetDetectionVisible()
        {
            this._InvDetection.ShowHideInStringGrid(this.DetailGrid, this.GetDetectionTypeId(), 1, StringClass.zekmdst(228329, 228341), this.DetectGoodsDt);
            DataRow currentRow = this.DetailGrid.stringGrid.GetCurrentRow(null);
            if (currentRow != null)
            {
                this.SetDetectionEnable(currentRow, this.GetDetectionTypeId());
            }
        }
        /// <summary>
        /// Forwards to _InvDetection with DetectGoodsDt, a null argument and SysSetting2. Callers
        /// supply the detection type id, normally from GetDetectionTypeId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void SetDetectionEnable(DataRow dr, int DetectionTypeId)
        {
            this._InvDetection.SetDetectionEnable(this.DetailGrid, dr, DetectionTypeId, StringClass.zekmdst(228361, 228373), this.DetectGoodsDt, null, SysSetting2);
        }
        /// <summary>
        /// Stores the current row's IsEshantion flag in _iseshantion, where DBNull or null count as
        /// false. With no current row, the field keeps its earlier value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetIsEshantion(object state)
        {
            DataRow currentRow = this.DetailGrid.stringGrid.GetCurrentRow(null);
            if (currentRow == null)
            {
                return;
            }
            this._iseshantion = (currentRow[this._Main.Detail.IsEshantion.GridFieldName] != DBNull.Value && currentRow[this._Main.Detail.IsEshantion.GridFieldName] != null && Convert.ToBoolean(currentRow[this._Main.Detail.IsEshantion.GridFieldName]));
        }
        /// <summary>
        /// Sets the SecUnitDesc column's ColumnType to 0 on each call, then chooses read-only
        /// states from the row's SecUnitType. FirstUnit makes SecQuantity editable and locks both
        /// remain columns. SecondUnit does the opposite. Any other value locks all three columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void SetQuantityEnable(DataRow dr)
        {
            try
            {
                DetailGrid.stringGrid[_Main.Detail.SecUnitDesc.GridFieldName].ColumnType = 0;
                switch (dr[_Main.Detail.SecUnitType.GridFieldName].ToInt())
                {
                    case (int)eUnitType.FirstUnit:
                        DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].ReadOnly = false;
                        DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].ReadOnly = true;
                        DetailGrid.stringGrid[_Main.Detail.RetRemainQuantity.GridFieldName].ReadOnly = true;

                        break;
                    case (int)eUnitType.SecondUnit:
                        DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].ReadOnly = true;
                        DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].ReadOnly = false;
                        DetailGrid.stringGrid[_Main.Detail.RetRemainQuantity.GridFieldName].ReadOnly = false;
                        break;

                    default:
                        DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].ReadOnly = true;
                        DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].ReadOnly = true;
                        DetailGrid.stringGrid[_Main.Detail.RetRemainQuantity.GridFieldName].ReadOnly = true;
                        break;


                }

            }
            catch (Exception ex)
            {
                // Any exception, for example a missing column in dr, is shown through
                // MessageCenter and not rethrown. Column states already set before the failure
                // stay in place.
                MessageCenter.ShowError(ex.Message, DateTime.Now, 0, StringClass.zekmdst(228381, 228431), false);
            }
        }
    }
}
