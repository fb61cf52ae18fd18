/*
 * Handles barcodes and item properties in the inventory voucher's detail grid. When a scanned
 * barcode leaves its column, the goods are looked up; a new row is added or a matching row's
 * quantity goes up, and the grid is told which row to move to. Columns whose InfoTag holds a
 * PropertyInfp drive search boxes, a quantity formula run through the middle layer, and filter
 * text built from the current row. Other methods refresh the total text boxes and set
 * quantity-column read-only state and the visibility of sbStock and sbTafsili from settings and
 * voucher type ids.
 */
using BaseF2;
using BaseOperationClass.Common;
using BaseOperationClass.InvVoucher;
using static BaseOperationClass.TBaseOperation;
using CustomControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;
using ReportForm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Types;

namespace InvF
{
    public partial class frmBaseInvVoucher : frmMasterDetail
    {
        /// <summary>
        /// Resolves the barcode on the current row to one goods record and records it in the grid.
        /// It returns a grid row id for DetailGrid_CellMoveing to move to, or null when there is no
        /// current row or the lookup fails.
        /// </summary>
        protected int? GetBarCodeInfo()
        {
            var SelRow = DetailGrid.stringGrid.GetCurrentRow();
            if (SelRow == null)
                return null;
            // A DBNull barcode is treated as an empty string, so the lookup below gets "" rather
            // than failing on the conversion.
            var BarCodeValue = (SelRow[_Main.Detail.BarCode.GridFieldName] == DBNull.Value) ? "" : SelRow[_Main.Detail.BarCode.GridFieldName].ToString();
            List<string[]> customColValue = null;
            bool IsValueChangedBarCode = false;

            // HasCustomBarCode may replace BarCodeValue and supply column/value pairs; from here
            // on both the lookup and the duplicate search use the replaced barcode.
            IsValueChangedBarCode = HasCustomBarCode(BarCodeValue, out BarCodeValue, out customColValue);

            // The using block disposes the goods table when the method returns from any branch.
            using (DataTable dtServiceGood = GetServiceGoods(null, false, 0, BarCodeValue))
            {
                if (dtServiceGood == null)
                {
                    MessageCenter.ShowMessageError(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(10521));
                    return null;
                }
                if (dtServiceGood.Rows.Count <= 0)
                {
                    MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(10539));
                    DetailGrid.Focus();
                    return null;
                }
                // Several matches only raise a notice; processing continues with the first
                // returned row.
                if (dtServiceGood.Rows.Count > 1)
                {
                    MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(10581));
                    DetailGrid.Focus();
                }
                // Searches the grid's own table for a row with the same goods id and barcode. The
                // id is inserted unquoted, as a number, and single quotes in the barcode are
                // doubled, so a barcode of it's becomes 'it''s' in the expression.
                var SelectedServiceGoodRow = (DetailGrid.stringGrid.DataSource as DataTable).Select(_Main.Detail.ServiceGoodsID.GridFieldName + "=" + dtServiceGood.Rows[0][_Main.Detail.ServiceGoodsID.GridFieldName].ToString() + " AND " + _Main.Detail.BarCode.GridFieldName + "='" + BarCodeValue.Replace("'", "''") + "'");

                // Starts as the current row's id; AddNewRow takes it by ref and may change it, and
                // the final value is what the method returns.
                int currServiceGoodId = Convert.ToInt32(DetailGrid.stringGrid.GetCurrentRowId());
                // A barcode that HasCustomBarCode rewrote always gets its own row, even if a
                // matching row exists, because the extra column values belong to that scan.
                if (IsValueChangedBarCode || SelectedServiceGoodRow == null || SelectedServiceGoodRow.Count() <= 0)
                {
                    DetailGrid.AddNewRow(ref currServiceGoodId);
                    SelRow[_Main.Detail.Quantity.GridFieldName] = 1;
                    // The clone has the same schema and only the first goods row, so the search
                    // box is filled from exactly one record.
                    using (DataTable tableInfo = dtServiceGood.Clone())
                    {
                        tableInfo.ImportRow(dtServiceGood.Rows[0]);
                        DetailGrid.SelectSearchBoxManually(sbServiceGood, DetailGrid.stringGrid[_Main.Detail.ServiceGoodsCode.GridFieldName], tableInfo, DetailGrid.stringGrid.GetRow());
                        FillPropertyAfterDetection(SelRow, dtServiceGood.Rows[0]);
                    }
                }
                else
                {
                    // Repeat scan of an item already in the grid: quantity is incremented on the
                    // existing row, treating null as 0, so a row with quantity 3 becomes 4.
                    // Convert.ToDecimal keeps any fractional quantity.
                    SelectedServiceGoodRow[0][_Main.Detail.Quantity.GridFieldName] = ((SelectedServiceGoodRow[0][_Main.Detail.Quantity.GridFieldName] == DBNull.Value) ? 0 : Convert.ToDecimal(SelectedServiceGoodRow[0][_Main.Detail.Quantity.GridFieldName])) + 1;

                    // Clears the barcode cell on the current row, because that scan was added to
                    // the existing row's quantity.
                    DetailGrid.stringGrid[_Main.Detail.BarCode.GridFieldName].Value = "";
                }
                // Each pair is [column name, value] and is written into the current grid row.
                if (IsValueChangedBarCode && customColValue != null)
                {
                    foreach (string[] XBarcode in customColValue)
                        DetailGrid.stringGrid[XBarcode[0]].Value = XBarcode[1];
                }
                return currServiceGoodId;
            }
        }

        /// <summary>
        /// Appends the barcode column to the detail grid only when barcodes are enabled in the
        /// inventory settings.
        /// </summary>
        protected void AddBarCodeColumn()
        {
            if (FData.SysSetting.InvSetting.IsActiveBarCode)
            {
                var BarCode = new ColumnInfo(_Main.Detail.BarCode.GridFieldName, _Main.Detail.BarCode.Caption, _Main.Detail.BarCode.Width);
                BarCode.ColumnType = ColumnInfo.eColumnType.NormalText;
                BarCode.Visable = true;
                DetailGrid.stringGrid.ColInfo.Add(BarCode);
            }
        }

        /// <summary>
        /// Acts only when the cursor leaves the barcode column with a non-empty barcode, and then
        /// takes over the move.
        /// </summary>
        private void DetailGrid_CellMoveing(object sender, CellMoveingEventArgs e)
        {
            if (e.CurrentColInfo.FieldName == _Main.Detail.BarCode.GridFieldName)
            {
                var SelRow = DetailGrid.stringGrid.GetCurrentRow();
                if (SelRow == null) return;
                if (SelRow[_Main.Detail.BarCode.GridFieldName].ToStringDBNULL() == "") return;
                var row = GetBarCodeInfo();
                // On a failed lookup the cursor goes down one row in the same column, so scanning
                // can continue.
                if (!row.HasValue)
                {
                    e.NewRowID = Convert.ToInt32(DetailGrid.stringGrid.Row + 1);
                    e.NewColInfo = e.CurrentColInfo;
                    e.ManualMove = true;
                    return;
                }
                // On success the cursor goes to the row id that GetBarCodeInfo returned, in the
                // same column.
                e.NewRowID = Convert.ToInt32(row.Value);
                e.NewColInfo = e.CurrentColInfo;
                e.ManualMove = true;
            }
        }

        protected void GridList_FilterApplied(object sender, EventArgs e)
        {
            GetHeaderDetailSum();
        }

        /// <summary>
        /// Totals come from GridList's DataView, so they reflect the applied filter and not the
        /// whole detail table. Fields are read by FieldName, not GridFieldName.
        /// </summary>
        protected void GetHeaderDetailSum()
        {
            DataView grdView = GridList.GetDatView();
            if (grdView == null)
                return;

            // Quantity and SecQuantity both tolerate nulls in the filtered view.
            var totalQty = grdView.OfType<DataRowView>().Sum(row => row[_Main.Detail.Quantity.FieldName].ToDecimalN());
            var totalSecQty = grdView.OfType<DataRowView>().Sum(row => row[_Main.Detail.SecQuantity.FieldName].ToDecimalN());

            txtSumQuantity.Value = totalQty.ToString();
            txtSumSecQuantity.Value = totalSecQty.ToString();

        }

        /// <summary>
        /// Rebuilds the footer totals from the detail table and copies the additions and deductions
        /// totals from addSubElementInv; any exception is shown as an error message.
        /// </summary>
        public virtual void GetSum(DataTable dt, bool IsCalcMab)
        {
            try
            {
                // Rows in the Deleted state are skipped, since reading values from a deleted
                // DataRow throws. Each value becomes a nullable decimal.
                var res = (from DataRow dr in dt.Rows where dr.RowState != DataRowState.Deleted select new { Quantity = dr[_Main.Detail.Quantity.FieldName].ToDecimalN(), UnitPriceCur = dr[_Main.Detail.UnitPriceCur.FieldName].ToDecimalN(), SecQuantity = dr[_Main.Detail.SecQuantity.FieldName].ToDecimalN(), Volume = dr[_Main.Detail.Volume.FieldName].ToDecimalN() }).ToList();
                var sumQuantity = res.Sum(x => x.Quantity);
                // Sums line amounts, each being quantity times unit price.
                var sumUnitPriceCur = res.Sum(x => x.Quantity * x.UnitPriceCur);
                // Nullable sums ignore nulls, so rows (2, 10) and (3, null) give an amount total
                // of 20, and an all-null column gives 0.
                var sumSecQantity = res.Sum(x => x.SecQuantity);
                var sumVolume = res.Sum(x => x.Volume);
                txtSumQuantity.Text = sumQuantity.ToString();
                txtSumMab.Text = sumUnitPriceCur.ToString();
                txtSumSecQuantity.Text = sumSecQantity.ToString();
                txtSumVolume.Text = sumVolume.ToString();

                txtSumEzafat.Text = addSubElementInv.AddValue.ToString();
                txtSumKosorat.Text = addSubElementInv.SubValue.ToString();
            }
            catch (Exception ex)
            {
                MessageCenter.ShowError(ex.Message, DateTime.Now, 0, V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(10606), false);
            }
        }

        /// <summary>
        /// Installs a data provider on the sender search box, only for columns whose PropertyInfp
        /// is marked as a lookup property. The provider runs later, when the box fetches its rows.
        /// </summary>
        protected void sbProperySelect_Showing(object sender)
        {
            var gridColumn = DetailGrid.stringGrid[DetailGrid.stringGrid.CurrentColumn.DataMember];
            if (DetailGrid.stringGrid[gridColumn.FieldName].InfoTag == null)
                return;

            if (!(DetailGrid.stringGrid[gridColumn.FieldName].InfoTag as PropertyInfp)._IsLookupProperty)
                return;

            (sender as SearchBox).MethodGetData = str =>
            {
                var table = (DataRow)DetailGrid.stringGrid.GetCurrentRow();
                // Uses the fixed value "75000" when there is no current row or PropertyPropId is
                // not a boxed int. Otherwise it takes the column whose PropertyInfp has that
                // property id and gets the lookup for its _LookupId; First throws if no column
                // matches.
                var searchValue = (table == null || !(table[_Main.Detail.PropertyPropId.GridFieldName] is int)) ? "75000" : _ComPropertyInfo.GetLookup(FData.SessionId, DetailGrid.stringGrid.ColInfo.Select(c => c.InfoTag as PropertyInfp).First(p => p != null && p._PropertyId == Convert.ToInt32(table[_Main.Detail.PropertyPropId.GridFieldName]))._LookupId).ToString();
                // The values listed are those of that property (through ToDecimal, a number).
                return _ComPropertyInfo.SelectRows(FData.SessionId, null, "ComProperty.PropertyRef = @x0", searchValue.ToDecimal());
            };

        }

        /// <summary>
        /// Builds the property search box, stores it in sbProperty, places it in uiPanel1Container
        /// and wires sbProperty_Showing. Each call replaces the field and adds another control.
        /// </summary>
        protected SearchBox CreatePropertySearchbox()
        {
            this.sbProperty = new CustomControls.SearchBox();

            this.sbProperty.VisualStyleManager = (Janus.Windows.Common.VisualStyleManager)FData.StyleManager;
            this.sbProperty.ShowDesc2 = false;
            this.sbProperty.ReOpenDataTable = true;
            this.uiPanel1Container.Controls.Add(this.sbProperty);
            this.sbProperty.SetDataGrid = _CommonInfo.SetDataGrid1;
            this.sbProperty.KeyFieldName = _ComPropertyInfo.PropertyLDesc.GridFieldName;
            this.sbProperty.Desc1FieldName = _ComPropertyInfo.PropertyLDesc.GridFieldName;
            this.sbProperty.Name = "sbProperty";
            this.sbProperty.Showing += new SearchBox.OnShowing(this.sbProperty_Showing);

            return this.sbProperty;
        }

        /// <summary>
        /// Does nothing when _ServiceGoodsInfo is null. Otherwise it resets the quantity columns
        /// through _ServiceGoodsInfo, applies the current row's unit rules, then recomputes
        /// quantity from the formula.
        /// </summary>
        protected void SetColumnVisible(StringGridEX grid)
        {
            var propertyIds = (grid.stringGrid.DataSource as DataTable).AsEnumerable().Where(
                dr => dr["PropertyPropId"].ToIntN().HasValue
                    ).Select(dr => dr["PropertyPropId"].ToIntN()).ToArray();

            if (_ServiceGoodsInfo != null)
            {
                _ServiceGoodsInfo.ShowHideQuantityColumns(DetailGrid, false);

                var rowProp = grid.stringGrid.GetCurrentRow() as DataRow;
                if (rowProp == null)
                    return;

                SetQuantityEnable(rowProp);

                CalculateQuanByProperty();
            }
        }

        /// <summary>
        /// The current column is captured when the box opens; the provider then finds that column's
        /// ColumnInfo by DataMember when it fetches data.
        /// </summary>
        void sbProperty_Showing(object sender)
        {
            var grid = DetailGrid.stringGrid.CurrentColumn;
            (sender as SearchBox).MethodGetData = str =>
                {
                    PropertyInfp prpInfp;
                    ColumnInfo selCol = DetailGrid.stringGrid.ColInfo.FirstOrDefault(row => row.FieldName == grid.DataMember);
                    if (selCol == null)
                        return null;

                    // A direct cast, so InfoTag must be a PropertyInfp here.
                    prpInfp = (PropertyInfp)selCol.InfoTag;
                    // Columns with a lookup id below 1 list nothing.
                    if (prpInfp._LookupId < 1)
                        return null;

                    return _ComPropertyInfo.SelectRows(FData.SessionId, null, "ComProperty.PropertyRef = @x0", _ComPropertyInfo.GetLookup(FData.SessionId, prpInfp._LookupId));
                };
            (sender as SearchBox).SetDataGrid = this._ComPropertyInfo.SetDataGrid1;

            ((BaseOperationClass.TBaseOperation.FieldInfo)_ComPropertyInfo.PropertyLDesc).Caption = grid.Caption;
            ((BaseOperationClass.TBaseOperation.FieldInfo)_ComPropertyInfo.PropertyLDesc).Visible = true;
        }

        /// <summary>
        /// For property columns flagged _IsSelectPropertyValue, the calendar is cancelled and the
        /// property's own search box is shown instead.
        /// </summary>
        private void DetailGrid_BeforeOpeningCalendar(object sender, StringGridEX.BeforeOpeningCalendarEventArgs e)
        {
            if (e.ColumnInfo.InfoTag is PropertyInfp && (e.ColumnInfo.InfoTag as PropertyInfp)._IsSelectPropertyValue)
            {
                e.Cancel = true;
                ((e.ColumnInfo.InfoTag as PropertyInfp)._searchbox as SearchBox).Show();
                // If anything was selected, the cell gets the ValueId of the first selected row.
                if (((e.ColumnInfo.InfoTag as PropertyInfp)._searchbox as SearchBox).GetSelectRows().Rows.Count > 0)
                {
                    DetailGrid.stringGrid[e.ColumnInfo.FieldName].Value = "";
                    DetailGrid.stringGrid[e.ColumnInfo.FieldName].Value = ((e.ColumnInfo.InfoTag as PropertyInfp)._searchbox as SearchBox).GetSelectRows().Rows[0]["ValueId"].ToString();
                }

            }
        }

        /// <summary>
        /// Formula
        /// ReWrite Formula With Property Counts
        /// </summary>
        protected void CalculateQuanByProperty()
        {
            var formula = FData.SysSetting.InvSetting.QuantityFormula;
            if (formula == "")
                return;
            var rowProp = (DataRow)DetailGrid.stringGrid.GetCurrentRow();
            if (rowProp[_Main.Detail.ServiceGoodsID.GridFieldName] == null || rowProp[_Main.Detail.ServiceGoodsID.GridFieldName] == DBNull.Value)
                return;

            #region  Formula parameters
            var properties = DetailGrid.stringGrid.ColInfo.Where(row => row.InfoTag is PropertyInfp);
            foreach (var item in properties)
            {
                // Only properties of the listed type ids take part, with type 75004 also requiring
                // "CountText" in the field name.
                if (((item.InfoTag as PropertyInfp)._PropetyTypeId == 75004 && (item.InfoTag as PropertyInfp)._FieldName.ToString().Contains("CountText")) || ((item.InfoTag as PropertyInfp)._PropetyTypeId == 75001 || (item.InfoTag as PropertyInfp)._PropetyTypeId == 75005))
                {
                    decimal propertyValue;
                    // Values are written in invariant form, and unparsable or empty values become
                    // NULL. With A = 2.5 and B = 4, a formula A*B becomes "Select 2.5*4 as
                    // Quantity", which gives 10.
                    var valueText = decimal.TryParse(Convert.ToString(item.Value), out propertyValue) ? propertyValue.ToString(CultureInfo.InvariantCulture) : "NULL";
                    // A plain text replace, so each field name is replaced wherever it occurs in
                    // the formula.
                    formula = formula.Replace(item.FieldName, valueText);
                }
            }
            #endregion
            try
            {
                string Query = "Select " + formula + " as Quantity";
                string _UserMessage;
                decimal qua = Convert.ToDecimal(FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, Query, out _UserMessage).Rows[0]["Quantity"]);
                // Rounded to 4 places, so 3.14159 is stored as 3.1416; on any error the message is
                // shown and quantity is left as it was.
                qua = Math.Round(qua, 4);
                DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.Quantity.GridFieldName].Value = qua;
            }
            catch (Exception e)
            {
                MessageCenter.ShowError(e.Message, DateTime.Now, 0, V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(10639), false);
            }
        }

        /// <summary>
        /// Collects (property id, value, null) rows for property columns that have a value and are
        /// not description columns.
        /// </summary>
        protected DataTable GetPropertyValue()
        {
            // Rows are added to the table that SelectedIds hands out, a fresh one each call.
            DataTable SearchBoxValues = FData.SelectedIds;
            foreach (ColumnInfo item in DetailGrid.stringGrid.ColInfo.Where(row => row.InfoTag is PropertyInfp))
            {
                if (DetailGrid.stringGrid[(item.InfoTag as PropertyInfp)._FieldName].Value != DBNull.Value &&
                    DetailGrid.stringGrid[(item.InfoTag as PropertyInfp)._FieldName].Value != null &&
                    !(item.InfoTag as PropertyInfp)._IsDesc
                    )
                    SearchBoxValues.Rows.Add((item.InfoTag as PropertyInfp)._PropertyId, DetailGrid.stringGrid[(item.InfoTag as PropertyInfp)._FieldName].Value, null);
            }
            return SearchBoxValues;
        }

        /// <summary>
        /// Like GetPropertyValue, but adds a row for every property column, including empty and
        /// description ones.
        /// </summary>
        protected DataTable GetAllPropertyValue()
        {

            DataTable SearchBoxValues = FData.SelectedIds;
            foreach (ColumnInfo item in DetailGrid.stringGrid.ColInfo.Where(row => row.InfoTag is PropertyInfp))
            {

                SearchBoxValues.Rows.Add((item.InfoTag as PropertyInfp)._PropertyId, DetailGrid.stringGrid[(item.InfoTag as PropertyInfp)._FieldName].Value, null);
            }
            return SearchBoxValues;
        }

        /// <summary>
        /// Returns a condition string of the form " And Field = literal" per property, starting
        /// with " And", so callers append it after a condition; description columns instead add " -
        /// value" to the caption.
        /// </summary>
        protected string GetPropertyFilter(out string GoodsExtendedCaption, bool isforceeffect)
        {
            string GoodsExtended = "";  //شرطی که در کامند بر که نام کالا ذخیره می شود
            GoodsExtendedCaption = " نوع= ";
            foreach (ColumnInfo info in DetailGrid.stringGrid.ColInfo.Where(row => row.InfoTag is PropertyInfp))
            {
                bool IsSTATUS = false;
                // With isforceeffect false every property column takes part; with true only those
                // marked _IsEffectGoodsCount.
                if (!isforceeffect)
                    IsSTATUS = true;

                if (isforceeffect && (info.InfoTag as PropertyInfp)._IsEffectGoodsCount)
                    IsSTATUS = true;

                if (IsSTATUS)
                {
                    // A null (not DBNull) value passes this test and becomes '' through
                    // ToFilterLiteral. With Color = Red and Size = 42 the result is " And Color =
                    // 'Red' And Size = 42".
                    if (DetailGrid.stringGrid.CurrentRow.Cells[info.FieldName].Value != DBNull.Value && !info.FieldName.Contains("Desc"))
                    {
                        if ((info.InfoTag as PropertyInfp)._PropetyTypeId.ExistIN(new[] { 75002, 75003 }))
                            GoodsExtended += " And " + info.FieldName + " = " + ToFilterLiteral(DetailGrid.stringGrid.CurrentRow.Cells[info.FieldName].Value);
                        else
                            GoodsExtended += " And " + info.FieldName + " = " + ToFilterLiteral(DetailGrid.stringGrid.CurrentRow.Cells[info.FieldName].Value);

                    }
                    else
                        if (DetailGrid.stringGrid.CurrentRow.Cells[info.FieldName].Value != DBNull.Value && DetailGrid.stringGrid.CurrentRow.Cells[info.FieldName].Value != null && info.FieldName.Contains("Desc"))
                        GoodsExtendedCaption += " - " + DetailGrid.stringGrid.CurrentRow.Cells[info.FieldName].Value.ToString();
                }
            }
            return GoodsExtended;
        }

        /// <summary>
        /// Numbers are emitted unquoted in invariant form, and thousands separators are accepted,
        /// so "1,000" gives 1000. Any other text is quoted with its single quotes doubled, and null
        /// gives ''.
        /// </summary>
        private static string ToFilterLiteral(object value)
        {
            var text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
            decimal number;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "'" + text.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Both optional quantity columns are locked first; the row's SecUnitType then unlocks at
        /// most one of them.
        /// </summary>
        protected void SetQuantityEnable(DataRow dr)
        {
            try
            {
                DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].ReadOnly = true;
                DetailGrid.stringGrid[_Main.Detail.SecUnitDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.NormalText;
                DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].ReadOnly = true;

                //ضریب تبدیل اختیاری
                switch (Convert.ToInt32(dr[_Main.Detail.SecUnitType.GridFieldName]))
                {
                    case 108003:
                        DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].ReadOnly = false;
                        break;
                    case 108004:
                        DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].ReadOnly = false;
                        break;
                    default:
                        break;
                }

            }
            catch { }
            // Runs after the switch, so for RialType.Ghati both columns end up read-only whatever
            // the unit type.
            if (_IsRls==RialType.Ghati)
            {
                DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].ReadOnly = true;
                DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].ReadOnly = true;
            }
        }

        /// <summary>
        /// Leaves visibility untouched when stock is chosen per detail line; identity 2010 sets
        /// both boxes from its own type lists and stops there.
        /// </summary>
        protected void SetsbStockVisible(int FVoucherTypeId, int FVoucherIdentity)
        {
            if (FData.SysSetting.InvSetting.IsSelectStockFromDetail)
                return;

            if (_VoucherIdentityId == 2010)  // فرمهای قبض ایری
            {
                this.sbStock.Visible = FVoucherTypeId.ExistIN(new[] { 1100, 1101 });
                this.sbTafsili.Visible = FVoucherTypeId.ExistIN(new[] { 1102, 1103 });
                return;
            }

            sbStock.Visible = !FVoucherTypeId.ExistIN(new[] { 7006, 7007, 7009, 7010 }) &&
                             FVoucherIdentity != 2012;

            if
            ((FVoucherTypeId.ExistIN(new[] { 1205, 1207, 1208, 1209, 6002, 6003, 6006, 3000, 3001, 3002, 3003, 1100, 1101 })
                     || _VoucherIdentityId.ExistIN(new[] { 2003, 2000 })))
            {
                this.sbTafsili.Visible = false;
            }
            else
            {
                this.sbTafsili.Visible = true;
            }
        }

        protected void ShowHideStock()
        {
            // Same condition as IsSelectStockFromDetail, so sbStock is visible exactly when that
            // method returns false.
            this.sbStock.Visible = !(_VoucherIdentityId != 2006 && FData.SysSetting.InvSetting.IsSelectStockFromDetail);
        }
        public bool IsSelectStockFromDetail()
        {
            return (_VoucherIdentityId != 2006 && FData.SysSetting.InvSetting.IsSelectStockFromDetail);
        }

    }
}
