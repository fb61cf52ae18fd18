/*
 * Keeps the amounts on a proforma's detail rows in step with each other, adds a pre-run check for
 * new documents, and defines the detail grid's columns. CreateGridColumn registers Quantity, Fee,
 * RowMab, CurrencyRowMab, SecQuantity, ChangeValue and the rest, and OnDetailCellChanged later
 * looks these columns up through the grid's RootTable. When a cell changes, the handler reads and
 * writes only the grid's current row and the txtCurrencyRate box, then recomputes the form totals.
 * GetExtraOperations passes on the operations supplied by addSubElementSale and, for a new
 * document, replaces the first one's before-execute callback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WelreVel;
using CustomControls;
using Types;

namespace BuyF
{
    public partial class frmCMRProforma : BaseF2.frmMasterDetail
    {
        /// <summary>
        /// Recomputes the current row after an edit. Quantity and Fee give RowMab, RowMab and
        /// ChangeValue give Fee, and RowMab with the currency rate gives CurrencyRowMab. Form
        /// totals are refreshed after every change, including ones the recalculation skips.
        /// </summary>
        private void OnDetailCellChanged(object sender, ChangedAnyValueEventArgs e)
        {
            // Any exception here is swallowed, so a failed conversion or a division by zero leaves
            // the row partly updated without an error. UpdateSumTotals below still runs.
            try
            {
                // The recalculation is skipped only when a change is both a delete and made
                // through the menu. Any other combination goes through.
                if (!e.IsDelete || !e.IsChangeWithMenu)
                {
                    // Runs only when Fee was edited and Quantity is present. It multiplies them
                    // and rounds to 12 places, for example Quantity 3 and Fee 2.5 give RowMab 7.5.
                    // A Fee edit also matches the next block, so RowMab is written twice with the
                    // same value.
                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns[_Main.Detail.Fee.FieldName] && ((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.Quantity.FieldName].Value != DBNull.Value)
                        ((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.RowMab.FieldName].Value = Math.Round(Convert.ToDecimal(((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.Quantity.FieldName].Value) * Convert.ToDecimal(((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.Fee.FieldName].Value), 12);
                    // Runs when either Quantity or Fee was edited. It needs both values, so a row
                    // with one of them empty keeps its old RowMab.
                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns[_Main.Detail.Quantity.FieldName] || e.Column == DetailGrid.stringGrid.RootTable.Columns[_Main.Detail.Fee.FieldName])
                    {
                        if (((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.Quantity.FieldName].Value != DBNull.Value && ((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.Fee.FieldName].Value != DBNull.Value)
                        {
                            ((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.RowMab.FieldName].Value = Math.Round(Convert.ToDecimal(((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.Quantity.FieldName].Value) * Convert.ToDecimal(((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.Fee.FieldName].Value), 12);
                            // Only runs while the currency-rate box is shown. It multiplies RowMab
                            // by the rate, both read through ToDecimalDBNULL with a 0m argument,
                            // and Math.Round without digits rounds to a whole number. For example,
                            // RowMab 7.5 at rate 1000 gives 7500.
                            if (txtCurrencyRate.Visible)
                                ((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.CurrencyRowMab.FieldName].Value = Math.Round(((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.RowMab.FieldName].Value.ToDecimalDBNULL(0m) * txtCurrencyRate.Value.ToDecimalDBNULL(0m));
                        }
                    }
                    // An edit to SecQuantity derives Fee back from RowMab divided by ChangeValue,
                    // rounded to 12 places. The SecQuantity value itself is not read, so RowMab
                    // 7.5 and ChangeValue 3 give Fee 2.5. A ChangeValue of zero throws, and the
                    // catch absorbs it.
                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns[_Main.Detail.SecQuantity.FieldName] && ((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.RowMab.FieldName].Value != DBNull.Value && ((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.ChangeValue.FieldName].Value != DBNull.Value)
                    {
                        ((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.Fee.FieldName].Value = Math.Round(Convert.ToDecimal(((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.RowMab.FieldName].Value) / Convert.ToDecimal(((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.ChangeValue.FieldName].Value), 12);
                        // Refreshes the currency amount from the unchanged RowMab, using the same
                        // whole-number rounding as above.
                        if (txtCurrencyRate.Visible)
                            ((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.CurrencyRowMab.FieldName].Value = Math.Round(((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.RowMab.FieldName].Value.ToDecimalDBNULL(0m) * txtCurrencyRate.Value.ToDecimalDBNULL(0m));
                    }
                }
            }
            catch { }
            // The grid's data source is passed through an 'as' cast, so a source that is not a
            // DataTable reaches UpdateSumTotals as null.
            UpdateSumTotals(DetailGrid.stringGrid.DataSource as DataTable);
        }

        /// <summary>
        /// Returns the operation list from addSubElementSale, or null when it has none. For a new
        /// form, the first entry's OnBeforExec is replaced before the list goes back to the base
        /// form.
        /// </summary>
        protected override WelreVel.TOperations GetExtraOperations(BaseF2.frmMasterDetail.eFormStat FormStat)
        {
            var Tmp = addSubElementSale.GetElementOperation();
            if (Tmp != null)
            {
                // Only the first operation is changed, and only in the fsNew state. Edit and other
                // states keep the callbacks the list already carries.
                if (FormStat == BaseF2.frmMasterDetail.eFormStat.fsNew)
                    Tmp[0].OnBeforExec = (object s, WelreVel.TOperation current, WelreVel.TOperation previous, out string message) =>
                        {
                            BaseOperationClass.TBaseOperation OPClass = s as BaseOperationClass.TBaseOperation;
                            message = string.Empty;
                            // The callback always approves execution with an empty message.
                            return true;
                        };
                return Tmp;
            }
            return null;
        }

        /// <summary>
        /// Defines the detail grid's columns in the order they are added. Hidden ID and unit
        /// columns sit next to the visible ones, because search boxes and the cell-change handler
        /// fill and read them.
        /// </summary>
        protected override void CreateGridColumn()
        {
            // Auto-numbered, read-only row counter.
            ColumnInfo col = new ColumnInfo(_Main.Detail.RowNum.FieldName, _Main.Detail.RowNum.Caption, _Main.Detail.RowNum.Width);
            col.Visable = true;
            col.ColumnType = ColumnInfo.eColumnType.NumericEditBox;
            col.AutoNumber = true;
            col.ReadOnly = true;
            DetailGrid.stringGrid.ColInfo.Add(col);

            // ProformaDetailId is the hidden key that identifies each detail row.
            col = new ColumnInfo(_Main.Detail.ProformaDetailId.GridFieldName);
            col.IsKey = true;
            col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(col);

            // The hidden ID and unit columns below are shown with ShowField mappings to the goods
            // or secondary-unit data. ChangeValue here is the divisor used when SecQuantity is
            // edited.
            col = new ColumnInfo(_Main.Detail.ServiceGoodsID.GridFieldName);
            col.Visable = false;
            col.ShowField = _ServiceGoods.ServiceGoodsId.GridFieldName;
            col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(_Main.Detail.UnitSecID.GridFieldName);
            col.Visable = false;
            col.ShowField = _UnitSec.UnitSecID.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(_Main.Detail.ChangeValue.GridFieldName);
            col.Visable = false;
            col.ShowField = _UnitSec.ChangeValue.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(_Main.Detail.SecUnitType.GridFieldName);
            col.Visable = false;
            col.ShowField = _ServiceGoods.SecUnitType.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(_Main.Detail.ReferId.GridFieldName);
            col.ShowField = "ReferId";
            col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(col);
            // Reference number, picked through sbReferDet, with the hidden ReferId tied to it. The
            // column is hidden and read-only.
            col = new ColumnInfo(_Main.Detail.Ref_Number.GridFieldName, _Main.Detail.Ref_Number.Caption, _Main.Detail.Ref_Number.Width);
            col.ReadOnly = true;
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = sbReferDet;
            col.Visable = false;
            col.RelatedColumn.AddRange(new string[] { _Main.Detail.ReferId.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(col);

            // Goods code is chosen only through serviceGoodsSearch. The RelatedColumn list names
            // the ID, description, unit and secondary-unit columns tied to that choice.
            col = new ColumnInfo(_Main.Detail.ServiceGoodsCode.GridFieldName, _Main.Detail.ServiceGoodsCode.Caption, _Main.Detail.ServiceGoodsCode.Width);
            col.ReadOnly = true;
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = serviceGoodsSearch;
            col.RelatedColumn.AddRange(new string[] { _Main.Detail.ServiceGoodsID.GridFieldName, _Main.Detail.ServiceGoodsDesc.GridFieldName, _Main.Detail.SecUnitType.GridFieldName, _Main.Detail.ChangeValue.GridFieldName, _Main.Detail.UnitDesc.GridFieldName, _Main.Detail.UnitSecID.GridFieldName, _Main.Detail.SecUnitDesc.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(_Main.Detail.ServiceGoodsDesc.GridFieldName, _Main.Detail.ServiceGoodsDesc.Caption, _Main.Detail.ServiceGoodsDesc.Width);
            col.ReadOnly = true;
            col.ShowField = _ServiceGoods.ServiceGoodsDesc.GridFieldName;
            col.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(_Main.Detail.UnitDesc.GridFieldName, _Main.Detail.UnitDesc.Caption, _Main.Detail.UnitDesc.Width);
            col.ShowField = _ServiceGoods.UnitDesc.GridFieldName;
            col.ReadOnly = true;
            col.ColumnType = ColumnInfo.eColumnType.NumericEditBox;
            col.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(_Main.Detail.Quantity.GridFieldName, _Main.Detail.Quantity.Caption, _Main.Detail.Quantity.Width);
            col.ColumnType = ColumnInfo.eColumnType.CustomEdit;
            col.IsCurrency = true;
            col.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(_Main.Detail.RemainQuantity.GridFieldName, _Main.Detail.RemainQuantity.Caption, _Main.Detail.RemainQuantity.Width);
            col.ColumnType = ColumnInfo.eColumnType.CustomEdit;
            col.IsCurrency = true;
            col.ReadOnly = true;
            col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(col);

            // Secondary unit, chosen through unitSearchBox, tied to UnitSecID and ChangeValue. It
            // stays hidden along with SecQuantity.
            col = new ColumnInfo(_Main.Detail.SecUnitDesc.GridFieldName, _Main.Detail.SecUnitDesc.Caption, _Main.Detail.SecUnitDesc.Width);
            col.ShowField = _UnitSec.SecUnitDesc.GridFieldName;
            col.ReadOnly = true;
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = unitSearchBox;
            col.RelatedColumn.AddRange(new string[] { _Main.Detail.UnitSecID.GridFieldName, _Main.Detail.ChangeValue.GridFieldName });
            col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(_Main.Detail.SecQuantity.GridFieldName, _Main.Detail.SecQuantity.Caption, _Main.Detail.SecQuantity.Width);
            col.ColumnType = ColumnInfo.eColumnType.CustomEdit;
            col.IsCurrency = true;
            col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(col);

            // Fee shows 12 decimals, which matches the 12-place rounding in the cell-change
            // handler.
            col = new ColumnInfo(_Main.Detail.Fee.GridFieldName, _Main.Detail.Fee.Caption, _Main.Detail.Fee.Width);
            col.ColumnType = ColumnInfo.eColumnType.CustomEdit;
            col.FloatCount = 12;
            col.IsCurrency = true;
            col.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(col);
            // RowMab shows 2 decimals even though the handler stores it rounded to 12.
            col = new ColumnInfo(_Main.Detail.RowMab.GridFieldName, _Main.Detail.RowMab.Caption, _Main.Detail.RowMab.Width);
            col.ColumnType = ColumnInfo.eColumnType.CustomEdit;
            col.FloatCount = 2;
            col.IsCurrency = true;
            col.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(col);
            // CurrencyRowMab starts hidden. The handler writes it only while txtCurrencyRate is
            // visible.
            col = new ColumnInfo(_Main.Detail.CurrencyRowMab.GridFieldName, _Main.Detail.CurrencyRowMab.Caption, _Main.Detail.CurrencyRowMab.Width);
            col.ColumnType = ColumnInfo.eColumnType.TextBox;
            col.IsCurrency = true;
            col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(col);
            col = new ColumnInfo(_Main.Detail.DetailXDesc.GridFieldName, _Main.Detail.DetailXDesc.Caption, _Main.Detail.DetailXDesc.Width);
            col.ColumnType = ColumnInfo.eColumnType.TextBox;
            col.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(col);
        }
    }
}
