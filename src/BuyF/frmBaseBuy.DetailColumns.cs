/*
 * Builds the detail grid columns of a buy voucher form, sets which columns can be edited, and
 * computes the totals shown under the grids. The column-creation methods insert or append
 * ColumnInfo entries into DetailGrid.stringGrid.ColInfo. The visibility and read-only methods
 * later walk that same collection and pick out property columns by an underscore in the field name
 * plus a PropertyInfp tag. Row-level helpers read the grid's current DataRow and lock or unlock
 * particular columns. The quantity formula and the property filter both read cells of the current
 * row. The totals come either from the list grid's filtered view or from the detail DataTable,
 * skipping deleted rows.
 */
namespace BuyF
{
    using BaseF2;
    using BaseOperationClass;
    using BaseOperationClass.Common;
    using BaseOperationClass.Inv;
    using CustomControls;
    using Janus.Windows.GridEX;
    using MHMess;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using Types;
    using BaseOperationClass.BuyVoucher;

    public partial class frmBaseBuy : frmMasterDetail
    {
        /// <summary>
        /// Both columns are inserted at the same Index. The description search box goes in second,
        /// so it pushes the hidden id column one place right: the description ends up at Index and
        /// the id at Index + 1. Both columns start hidden, so a later step has to make them
        /// visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void CreateConsumeCenterColumn(int Index)
        {
            ColumnInfo item = new ColumnInfo(_Main.Detail.ConsumeCenterId.GridFieldName)
            {
                ColumnType = ColumnInfo.eColumnType.TextType,
                ShowField = _Main.Detail.ConsumeCenterId.GridFieldName,
                IsCurrency = true,
                Visable = false
            };
            DetailGrid.stringGrid.ColInfo.Insert(Index, item);
            ColumnInfo info = new ColumnInfo(_Main.Detail.ConsumeCenterDesc.GridFieldName, _Main.Detail.ConsumeCenterDesc.Caption, _Main.Detail.ConsumeCenterDesc.Width)
            {
                ColumnType = ColumnInfo.eColumnType.SearchBox,
                SearchBox = sbConsumeCenter,
                Visable = false
            };
            // Links the id, account and Has* flag columns to this search box column, so they
            // belong with whatever the search box selects.
            info.RelatedColumn.AddRange(new string[] { _Main.Detail.ConsumeCenterId.GridFieldName, _Main.Detail.AccountID.GridFieldName, _Main.Detail.HasTafsili.GridFieldName, _Main.Detail.HasFifth.GridFieldName, _Main.Detail.HasSixth.GridFieldName, _Main.Detail.HasSeventh.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Insert(Index, info);
        }

        /// <summary>
        /// Reads the comma-separated BuySetting.IsBuyShowOtherInfo list and looks up each entry,
        /// prefixed with "_", as a detail field. For example, "A,B" looks up "_A" and "_B". Names
        /// with no field info are skipped. An empty setting gives one empty entry, which is looked
        /// up as "_". Each field that is found is appended as a visible read-only column and added
        /// to the ServiceGoodsCode column's related columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddOtherInfoColumns()
        {
            _Main.SettingOtherInfoCaption(FData.SysSetting);
            List<string> list = FData.SysSetting.BuySetting.IsBuyShowOtherInfo.Split(new char[] { ',' }).ToList<string>();
            ColumnInfo info = DetailGrid.stringGrid[_Main.Detail.ServiceGoodsCode.GridFieldName];
            foreach (string str in list)
            {
                TBaseOperation.FieldInfo fieldInfo = _Main.Detail.GetFieldInfo("_" + str);
                if (fieldInfo != null)
                {
                    ColumnInfo item = new ColumnInfo(fieldInfo.GridFieldName, fieldInfo.Caption, fieldInfo.Width)
                    {
                        ReadOnly = true,
                        Visable = true,
                        ShowField = "_" + str
                    };
                    DetailGrid.stringGrid.ColInfo.Add(item);
                    info.RelatedColumn.Add(fieldInfo.GridFieldName);
                }
            }
        }

        /// <summary>
        /// Appends one numeric currency column for each add/subtract element returned by the query.
        /// The query is filtered on _IsAddSubBasedSelfAmount equal to 72002. Each column is named
        /// "el-" plus the element id, and its width comes from measuring the caption text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddSubElementColumns()
        {
            TBaseOperation.TMethodInfo methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters("_IsAddSubBasedSelfAmount", "72002", FilterInfo.eOperationType.Equal);
            DataTable rowElements = addSubElementBusiness.GetRowElements(FData.SessionId, methodInfo, _ShowBaseInfoPlaceInfo);
            if (rowElements != null)
            {
                // Sorts by RowOnly, then by the element id read as a number. ToInt(0) makes a
                // non-numeric id sort as 0, and numeric sorting puts "9" before "10".
                var elements = (from x in rowElements.Rows.Cast<DataRow>()
                                select new
                                {
                                    elementid = x.Field<string>("ElementId"),
                                    RowOnly = x.Field<int>("RowOnly"),
                                    elementPlace = x.Field<int>("ElementPlace"),
                                    elementdesc = x.Field<string>("ElementDesc"),
                                    AddSubCompWayDesc = x.Field<object>("AddSubCompWayDesc"),
                                    AddSubComponentWay = x.Field<object>("AddSubComponentWay"),
                                    IsRowElement = x.Field<int>("_IsRowElement")
                                } into y
                                orderby y.RowOnly, y.elementid.ToInt(0)
                                select y).ToList();
                // The Graphics object is used only to measure caption widths and is disposed once
                // all columns are added.
                using (Graphics graphics = CreateGraphics())
                {
                    foreach (var f in elements)
                    {
                        ColumnInfo item;
                        if (f.IsRowElement.ToBoolDBNULL())
                        {
                            SizeF size = graphics.MeasureString(f.elementdesc.ToString() + @"
" + f.AddSubCompWayDesc.ToString(), Font);

                            item = new ColumnInfo("el-" + f.elementid.ToString(), f.elementdesc.ToString() + @"
" + f.AddSubCompWayDesc.ToString(), Convert.ToInt32(Math.Round((double)(size.Width + 10f), 0)));
                        }
                        else
                        {
                            SizeF size2 = graphics.MeasureString(f.elementdesc.ToString(), Font);
                            item = new ColumnInfo("el-" + f.elementid.ToString(), f.elementdesc.ToString(), Convert.ToInt32(Math.Round(size2.Width + 10f, 0)));
                        }
                        item.ColumnType = ColumnInfo.eColumnType.NumericType;
                        item.IsCurrency = true;
                        item.Visable = true;
                        item.ReadOnly = !f.IsRowElement.ToBoolDBNULL();
                        DetailGrid.stringGrid.ColInfo.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Filters the voucher type detection table to rows whose voucherTypeId equals
        /// _VoucherIdentityId and returns that row's DetectionTypeId. When no row matches, it
        /// returns the fixed value 138004. The table is queried afresh on every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected int GetDetectionTypeId()
        {
            EnumerableRowCollection<DataRow> source = from a in FData.MiddleLayer._VoucherTypeDetection.AsEnumerable()
                                                      where a.Field<int>("voucherTypeId").ToInt() == _VoucherIdentityId
                                                      select a;
            if ((source != null) && (source.Count<DataRow>() > 0))
            {
                return Convert.ToInt32(source.SingleOrDefault<DataRow>().Field<object>("DetectionTypeId"));
            }
            return 138004;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetDetectionVisible()
        {
            // Passes the detection type, the value 8, and either the service description or the
            // sale remarks column key, chosen by _ShowServiceDescColumn. The current row's enable
            // state is then applied only if a row is selected.
            _DetectionSetup.ShowHideInStringGrid(DetailGrid, GetDetectionTypeId(), 8, (_ShowServiceDescColumn) ? theConst.vc_ServiceDesc : theConst.vc_SaleRemarks, DetectGoodsDt);
            DataRow currentRow = DetailGrid.stringGrid.GetCurrentRow(null);
            if (currentRow != null)
            {
                SetDetectionEnable(currentRow, GetDetectionTypeId());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetDetectionEnable(DataRow dr, int DetectionTypeId)
        {
            _DetectionSetup.SetDetectionEnable(DetailGrid, dr, DetectionTypeId, theConst.Detail_SaleId, DetectGoodsDt, null, FData.SysSetting);
        }

        /// <summary>
        /// Sets where the detection search box gets its data; both lambdas ignore their filter
        /// argument. The current row is captured when this method runs, not when the search box
        /// later asks for data. Call it again if the row changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConfigureDetectionSearch(object sender)
        {
            DataRow dr = DetailGrid.stringGrid.GetCurrentRow(null);
            if (_ShowServiceDescColumn)
                sbDetection.MethodGetData = filter => InvDetection.CreateGetData(DetectGoodsDt);
            else
                sbDetection.MethodGetData = filter => _DetectionSetup.GetDataFunctionSaleRemarks(DetailGrid, dr, theConst.Detail_SaleId ,GetDetectionTypeId(), DetectGoodsDt);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateQuantityColumns()
        {
            (from x in (DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable()
             where x.RowState != DataRowState.Deleted
             select GetServiceGoodsId(x)).ToArray<int?>();
            // Runs only when _ServiceGood is set. It updates the quantity columns with the flag
            // false, then refreshes the current row's quantity editability so the enabled cells
            // match that row.
            if (_ServiceGood != null)
            {
                _ServiceGood.ShowHideQuantityColumns(DetailGrid, false);
                DataRow currentRow = DetailGrid.stringGrid.GetCurrentRow(null);
                if (currentRow != null)
                {
                    SetQuantityEnable(currentRow);
                }
            }
        }

        /// <summary>
        /// Makes every property column read-only. A property column is one with an underscore in
        /// its field name and a PropertyInfp tag. Lookup properties also become label cells, so
        /// they show text but cannot be typed into.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetReadOnlyProperty()
        {
            foreach (ColumnInfo info in from x in DetailGrid.stringGrid.ColInfo
                                        where x.FieldName.Contains("_") && x.InfoTag is PropertyInfp
                                        select x)
            {
                info.ReadOnly = true;
                if ((info.InfoTag as PropertyInfp)._IsLookupProperty)
                {
                    info.ColumnType = ColumnInfo.eColumnType.LabelType;
                }
            }
        }

        /// <summary>
        /// Hides the same set of property columns that SetReadOnlyProperty locks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetPropertyInfoVisible()
        {
            foreach (ColumnInfo info in from x in DetailGrid.stringGrid.ColInfo
                                        where x.FieldName.Contains("_") && x.InfoTag is PropertyInfp
                                        select x)
            {
                info.Visable = false;
            }
        }

        /// <summary>
        /// Runs when a property search box opens. If the current column's tag marks a lookup
        /// property, the box's data method becomes LoadPropertyValues on a context. That context
        /// holds this form, the current row and the column key, so the values loaded belong to that
        /// cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void sbProperySelect_Showing(object sender)
        {
            DataRow drr = DetailGrid.stringGrid.GetCurrentRow(null);
            string s = DetailGrid.stringGrid.CurrentColumn.DataMember;
            int col = DetailGrid.stringGrid.Col;
            if (DetailGrid.stringGrid[s].InfoTag != null)
            {
                if ((DetailGrid.stringGrid[s].InfoTag as PropertyInfp)._IsLookupProperty)
                {
                    (sender as CustomControls.SearchBox).MethodGetData = new PropertyLookupContext { Owner = this, Row = drr, columnKey = s }.LoadPropertyValues;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void CalculateQuanByProperty()
        {
            // An empty QuantityFormula setting skips the whole calculation. A null current row or
            // a missing ServiceGoodsID also leaves Quantity untouched.
            string quantityFormula = FData.SysSetting.InvSetting.QuantityFormula;
            if (quantityFormula != "")
            {
                DataRow drr = DetailGrid.stringGrid.GetCurrentRow(null);
                if ((drr[_Main.Detail.ServiceGoodsID.GridFieldName] != null) && (drr[_Main.Detail.ServiceGoodsID.GridFieldName] != DBNull.Value))
                {
                    foreach (ColumnInfo info in from x in DetailGrid.stringGrid.ColInfo
                                                where x.FieldName.Contains("_") && x.InfoTag is PropertyInfp
                                                select x)
                    {
                        // Only dimension-type columns of type 75004, plus types 75001 and 75005,
                        // feed the formula. Each name is replaced by plain text, so a formula such
                        // as "FLT_PL_A*FLT_PL_B" with cell values 2 and 3.5 becomes "2*3.5".
                        if (((info.InfoTag as PropertyInfp)._PropetyTypeId == 75004 && (info.InfoTag as PropertyInfp)._FieldName.ToString().Contains("FLT_PL_Dimension")) || (((info.InfoTag as PropertyInfp)._PropetyTypeId == 75001) || ((info.InfoTag as PropertyInfp)._PropetyTypeId == 75005)))
                        {
                            quantityFormula = quantityFormula.Replace(info.FieldName, info.Value.ToString());
                        }
                    }
                    try
                    {
                        // The word "Formula" is replaced by the current _BaseFoot_Formula value.
                        // DataTable.Compute then evaluates the expression, and the result is
                        // rounded to 4 places and written to the current row's Quantity. In the
                        // example above that gives 7. If substitution or evaluation throws, the
                        // catch leaves Quantity unchanged.
                        quantityFormula = quantityFormula.Replace("Formula", DetailGrid.stringGrid["_BaseFoot_Formula"].Value.ToString());
                        DataTable table = new DataTable();
                        decimal num = Math.Round(Convert.ToDecimal(table.Compute(quantityFormula, "")), 4);
                        DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.Quantity.GridFieldName].Value = num;
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Collects FLT_FR_ columns whose type is not 75004, and FLT_PL_ columns of type 75001 or
        /// 75002, from the current row. Non-caption columns with a value that is not DBNull are
        /// added as ",Field=Value", so the result starts with a comma, for example
        /// ",FLT_FR_Color=Red,FLT_PL_Size=10". Caption columns with a value are added to the out
        /// caption text after a separator character instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected string GetPropertyFilter(out string GoodsExtendedCaption)
        {
            string filters = "";
            GoodsExtendedCaption = "خصوصیات زیر کالا برای فیلتر :";
            foreach (ColumnInfo info in from x in DetailGrid.stringGrid.ColInfo
                                        where x.FieldName.Contains("_") && (x.InfoTag is PropertyInfp && ((x.FieldName.Contains("FLT_FR_") && (x.InfoTag as PropertyInfp)._PropetyTypeId != 75004) || (x.FieldName.Contains("FLT_PL_") && ((x.InfoTag as PropertyInfp)._PropetyTypeId == 75001 || (x.InfoTag as PropertyInfp)._PropetyTypeId == 75002))))
                                        select x)
            {
                if (DetailGrid.stringGrid.CurrentRow.Cells[info.FieldName].Value != DBNull.Value && !info.FieldName.Contains("Caption"))
                {
                    filters = filters + "," + info.FieldName + "=" + DetailGrid.stringGrid.CurrentRow.Cells[info.FieldName].Value;
                }
                else if ((DetailGrid.stringGrid.CurrentRow.Cells[info.FieldName].Value != DBNull.Value) && (DetailGrid.stringGrid.CurrentRow.Cells[info.FieldName].Value != null) && info.FieldName.Contains("Caption"))
                {
                    GoodsExtendedCaption = GoodsExtendedCaption + "،" + DetailGrid.stringGrid.CurrentRow.Cells[info.FieldName].Value;
                }
            }

            return filters;
        }

        /// <summary>
        /// First locks SecQuantity and RemainQuantity and turns SecUnitDesc into a label. This
        /// reset keeps a previous row's unlocked column from staying editable. SecUnitType 108003
        /// then unlocks SecQuantity, and 108004 unlocks RemainQuantity. Any other value, including
        /// a missing one read as 0, leaves both locked. If any step throws, the catch ends the
        /// method silently.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetQuantityEnable(DataRow dr)
        {
            try
            {
                DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].ReadOnly = true;
                DetailGrid.stringGrid[_Main.Detail.SecUnitDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.LabelType;
                DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].ReadOnly = true;
                int num = dr[_Main.Detail.SecUnitType.GridFieldName].ToInt(0);
                switch (num)
                {
                    case 108003:
                        DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].ReadOnly = false;
                        break;

                    case 108004:
                        DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].ReadOnly = false;
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes the footer sums each time the list grid's filter changes, so the totals match
        /// the rows that are shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void GridList_FilterApplied(object sender, EventArgs e)
        {
            GetHeaderDetailSum();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void GetHeaderDetailSum()
        {
            try
            {
                DataView view = GridList.GetDatView();
                if (view != null)
                {
                    // Enumerable.Sum over decimal? ignores null cells and gives 0 for an empty
                    // view. Unlike RecalculateTotals, the amount here is read from the "Mab"
                    // column.
                    decimal? nullable = view.OfType<DataRowView>().Sum(x => x.Row.Field<decimal?>("Quantity"));
                    decimal? nullable2 = view.OfType<DataRowView>().Sum(x => x.Row.Field<decimal?>("Mab"));
                    view.OfType<DataRowView>().Sum(x => x.Row.Field<decimal?>("SecQuantity"));
                    txtSumQuantity.Value = nullable.ToString();
                    txtSumMab.Value = nullable2.ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Voucher identity 160001 returns at once and leaves the total fields as they are. For any
        /// other identity the five fields are cleared first, so a failure later in the method
        /// leaves them empty rather than stale.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RecalculateTotals(DataTable detailTable)
        {
            if (_VoucherIdentityId == 160001)
            {
                return;
            }

            txtSumQuantity.Text = "";
            txtSumMab.Text = "";
            txtSumEzafat.Text = "";
            txtSumKosorat.Text = "";
            txtFinalMab.Text = "";

            try
            {
                // Only rows that are not deleted are summed, because reading fields of a deleted
                // DataRow throws. Here the amount comes from "RowMab".
                var list = (from x in detailTable.Rows.Cast<DataRow>()
                            where x.RowState != DataRowState.Deleted
                            select new
                            {
                                Quantity = x.Field<decimal?>("Quantity"),
                                Mab = x.Field<decimal?>("RowMab"),
                                SecQuantity = x.Field<decimal?>("SecQuantity")
                            }).ToList();
                decimal? nullable = (from x in list select x.Quantity).Sum();
                decimal? nullable2 = (from x in list select x.Mab).Sum();

                txtSumQuantity.Text = nullable.ToString();
                // When a currency rate is entered, the summed amount is multiplied by the rate.
                // For example a rate of "3" with a sum of 250.5 shows 751.5.
                txtSumMab.Text = ((txtCurrencyRate.Text == "") ? nullable2.ToString() : (Convert.ToDecimal(txtCurrencyRate.Text) * nullable2).ToString());
                txtSumEzafat.Text = addSubElementSale.AddValue.ToString();
                txtSumKosorat.Text = addSubElementSale.SubValue.ToString();
                // Thousands separators are removed before parsing. The final amount is the shown
                // amount plus additions minus deductions; for example "1,200" + "50" - "30" gives
                // 1220. A parse failure goes to the catch, which reports the error through
                // MessageCenter.
                txtFinalMab.Text = (((Convert.ToDecimal(txtSumMab.Text.Replace(",", "")) + Convert.ToDecimal(txtSumEzafat.Text.Replace(",", ""))) - Convert.ToDecimal(txtSumKosorat.Text.Replace(",", ""))).ToString());

            }
            catch (Exception exception)
            {
                FData.MiddleLayer.MessageCenter.ShowError(exception.Message, DateTime.Now, 0, "خطا در بدست آوردن مبلغ کل ، اطلاعات را بررسی نمائید.", false);
            }
        }
    }
}
