/*
 * Handles the detail grid of the purchase voucher form: barcode entry, extra grid columns, cell
 * shading, search-box loaders and toolbar commands. Leaving the barcode cell runs OnCellMoving,
 * which calls GetBarCodeInfo. That calls GetServiceGoods, which builds a custom-field filter table
 * (GetDataForSelectGoods) and a property table (GetProperySelected) and then queries _ServiceGood.
 * OnServiceGoodSearchLoading saves the current row's stock into _DetStockId and _DetStockDesc, and
 * OnSelectedBoxChanged later copies them onto the row once a goods item is chosen. The fourth and
 * fifth commands pass the selected headers, collected by GetTashimListId, to DoTashim.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using BaseF2;
using CustomControls;
using BaseOperationClass;
using Types;
using ReportForm;
using BaseOperationClass.Sale;

namespace BuyF
{
    public partial class frmBaseBuy : frmMasterDetail
    {
        /// <summary>
        /// در هنگام دوبار پشت سر هم خواندن کد کالاها چک گردد که اگر جدیدی بود جدید نشان داده شود 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected Int32? GetBarCodeInfo()
        {
            StringGrid dr = DetailGrid.stringGrid;
            DataRow rr = dr.GetCurrentRow();
            // With no current row there is nothing to look up, and the null result makes
            // OnCellMoving move the cursor one row down.
            if (rr == null) return null;
            // A DBNull barcode becomes an empty string, so the lookup still runs with an empty
            // code.
            String BarCode = rr[_Main.Detail.BarCode.GridFieldName] == DBNull.Value ? "" : rr[_Main.Detail.BarCode.GridFieldName].ToString();
            // Looks goods up by barcode alone: no method info, not related goods, father id 0 and
            // no id list. The result table is disposed when this block exits, so the matching row
            // is imported into a separate table further down before it is handed on.
            using (DataTable dt = GetServiceGoods(null, false, 0, BarCode, null))
            {
                // A null table is treated as a failure to fetch goods data, not as "no match".
                if (dt == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در دریافت اطلاعات كالا", null);
                    return null;
                }
                // Zero matches and more than one match both return null with focus back on the
                // grid, so the barcode cell keeps its text.
                if (dt.Rows.Count <= 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("کد وارد شده نامعتبر می باشد.", false);                    
                    DetailGrid.Focus();
                    return null;
                }
                if (dt.Rows.Count > 1)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("کد وارد شده بیش از یک کالا دارد.");
                    DetailGrid.Focus();
                    return null;
                }

                // Searches the grid's own table for a row that already has the same goods id and
                // the same barcode. Single quotes are doubled for the filter expression, so A'1
                // becomes 'A''1'. The goods id is inserted unquoted and is compared as a number.
                DataRow[] ss = (DetailGrid.stringGrid.DataSource as DataTable).Select(
                    _Main.Detail.ServiceGoodsID.GridFieldName + "=" +
                    dt.Rows[0][_Main.Detail.ServiceGoodsID.GridFieldName].ToString() + " and " +
                    _Main.Detail.BarCode.GridFieldName + "='" + BarCode.Replace("'", "''") + "'"
                    );

                // The current row id is read before AddNewRow, which takes it by ref and may
                // change it. The final value is where OnCellMoving places the cursor.
                int RowId = Convert.ToInt32(dr.GetCurrentRowId().Value);
                if (ss == null || ss.Count() <= 0)
                {
                    // No existing row: a row is added, and Quantity 1 is written to rr, the row
                    // that was current when the barcode was read.
                    DetailGrid.AddNewRow(ref RowId);

                    rr[_Main.Detail.Quantity.GridFieldName] = 1;

                    // Clone copies only the schema, and ImportRow adds the single match. The
                    // search box then receives a one-row table, as if the goods had been picked
                    // from the goods search.
                    using (DataTable dtTemp = dt.Clone())
                    {
                        dtTemp.ImportRow(dt.Rows[0]);
                        DetailGrid.SelectSearchBoxManually(sbServiceGood,
                            DetailGrid.stringGrid[_Main.Detail.ServiceGoodsCode.GridFieldName],
                            dtTemp, DetailGrid.stringGrid.GetRow());
                    }
                }
                else
                {
                    // The goods is already in the grid, so its quantity goes up by one instead,
                    // with DBNull counted as 0: 3 becomes 4 and an empty cell becomes 1. The typed
                    // barcode is then cleared from the current cell.
                    ss[0][_Main.Detail.Quantity.GridFieldName] = Convert.ToInt32(ss[0][_Main.Detail.Quantity.GridFieldName] == DBNull.Value ? 0 : ss[0][_Main.Detail.Quantity.GridFieldName]) + 1;
                    DetailGrid.stringGrid[_Main.Detail.BarCode.GridFieldName].Value = "";

                }
                return RowId;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void AddBarCodeColumn()
        {
            // The column is added only when barcode entry is enabled in the buy settings. Without
            // it, no column carries the barcode field name, so the barcode branch of OnCellMoving
            // never matches.
            if (!FData.SysSetting.BuySetting.IsActiveBarCode)
                return;
            ColumnInfo barcode = new ColumnInfo(_Main.Detail.BarCode.GridFieldName,
                _Main.Detail.BarCode.Caption, _Main.Detail.BarCode.Width);
            barcode.ColumnType = ColumnInfo.eColumnType.Text;
            barcode.Visable = true;
            this.DetailGrid.stringGrid.ColInfo.Add(barcode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCellMoving(Object sender, CellMoveingEventArgs e)
        {
            // Only leaving the barcode column triggers a lookup, and every other cell move is left
            // untouched.
            if (e.CurrentColInfo.FieldName == _Main.Detail.BarCode.GridFieldName)
            {
                Int32? rid = GetBarCodeInfo();
                // When the lookup fails, the cursor goes to the next row in the same column. For
                // example, from Row 4 it moves to row 5, ready for the next scan.
                if (!rid.HasValue)
                {
                    e.NewRowID = Convert.ToInt32(DetailGrid.stringGrid.Row + 1);
                    e.NewColInfo = e.CurrentColInfo;
                    e.ManualMove = true;
                    return;
                }
                // When the lookup succeeds, the cursor stays in the barcode column of the row that
                // GetBarCodeInfo returned.
                e.NewRowID = Convert.ToInt32(rid.Value);
                e.NewColInfo = e.CurrentColInfo;
                e.ManualMove = true;
            }


        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void AddGoodsCountColumn()
        {

            // Both count columns are hidden and read-only, so they hold values without letting the
            // user type into them.
            ColumnInfo GoodsCount = new ColumnInfo(_Main.Detail.GoodsCount.GridFieldName,
                _Main.Detail.GoodsCount.Caption, _Main.Detail.GoodsCount.Width);
            GoodsCount.ColumnType = ColumnInfo.eColumnType.Text;
            GoodsCount.Visable = false;
            GoodsCount.ReadOnly = true;
            this.DetailGrid.stringGrid.ColInfo.Add(GoodsCount);

            ColumnInfo RemainGoodsCount = new ColumnInfo(_Main.Detail.RemainGoodsCount.GridFieldName,
               _Main.Detail.RemainGoodsCount.Caption, _Main.Detail.RemainGoodsCount.Width);
            RemainGoodsCount.ColumnType = ColumnInfo.eColumnType.Text;
            RemainGoodsCount.Visable = false;
            RemainGoodsCount.ReadOnly = true;
            this.DetailGrid.stringGrid.ColInfo.Add(RemainGoodsCount);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSelectedBoxChanged(Object sender, SelectedBoxEventArgs e)
        {


            // && binds tighter than ||, so sbReferDet matches on any event type. sbServiceGood and
            // sbService match only on Selected, and which one counts depends on
            // _ShowServiceDescColumn.
            if (e.Type == SelectedBoxEventArgs.eType.Selected &&
                ((e.SearchBox == sbServiceGood && !_ShowServiceDescColumn) ||
                (e.SearchBox == sbService && _ShowServiceDescColumn)) ||
                e.SearchBox == sbReferDet)
            {
                    UpdateQuantityColumns();
                    SetDetectionVisible();
                    // When stock is chosen per row, the stock id and description saved in
                    // OnServiceGoodSearchLoading are written onto the newly selected row. A null
                    // description is stored as an empty string.
                    if (e.Type == SelectedBoxEventArgs.eType.Selected && e.SearchBox == sbServiceGood && _IsSelectStockFromDetail)
                    {
                        e.GridCurrentDataRow[_Main.Detail.StockId.GridFieldName] = _DetStockId.ToString();
                        e.GridCurrentDataRow[_Main.Detail.DetStockDesc.GridFieldName] = _DetStockDesc == null ? "" : _DetStockDesc.ToString();
                    }
                }
            else if (e.SearchBox == this.sbConsumeCenter)
            {
                    // A consume-center change re-applies detail visibility for the current row and
                    // then for the columns.
                    DataRow dr = DetailGrid.stringGrid.GetCurrentRow();
                    ApplyDetailVisibility(dr);
                    UpdateDetailColumnVisibility();
                }
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandClick(Object sender, CommandEventArgs e)
        {
            // The fourth and fifth commands both run DoTashim and differ only in the type passed,
            // 0 or 1.
            if (e.Command == fourthCommand)
            {
                DoTashim(0);
                return;
            }
            if (e.Command == fifthCommand)
            {
                DoTashim(1);
                return;
            }
            if (e.Command == eighthCommand)
            {
                // Creates the form by type name. Two arguments depend on the concrete form:
                // frmBuyFactor passes 9 and 1, frmBuyRetFactor passes 6 and 800, and any other
                // form passes -1 for both. A missing tafsili id is sent as 0.
                Form f = (Form)CreateClass("BuyF.frmUpdateKanbanOrder", "Form",
                    new object[] { FData ,this is BuyF.frmBuyFactor ? 9 : 
                    this is frmBuyRetFactor ? 6 : -1 
                    ,  Convert.ToInt32(_Main.BuyHeaderId.Value),
                    (_Main.TafsiliId.Value).ToInt(0), _Main.ProvPersonFullName.Value.ToString(),
                    Convert.ToDecimal(txtFinalMab.Value),
                    this is BuyF.frmBuyFactor ? 1 : 
                    this is frmBuyRetFactor ? 800 : -1,
                    _Main.VoucherDate.Value.ToStringDBNULL()});
                // The parent is registered by window handle before the form is shown without
                // blocking this form.
                FData.SetParentForm(f.Handle.ToInt32());
                f.Show();
                return;
            }

            if (e.Command == ninthCommand)
            {
                // Payments are not shown for a header that is not loaded or not yet saved.
                if (_Main.MainTable == null || FormStat == eFormStat.fsNew)
                    return;
                FrmShowPaymentVoucher payshow = new FrmShowPaymentVoucher(FData, FrmShowPaymentVoucher.VoucherMode.PurchaseFactor,
                    _Main.BuyHeaderId.Value);
                FData.SetParentForm(payshow.Handle.ToInt32());
                payshow.Show();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void DoTashim(Int32 TashimType)
        {
            DataTable ff = GetTashimListId();
            // With no rows selected, only a message is shown and nothing is sent.
            if (ff == null || ff.Rows.Count == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("رديفی برای مخزن تشیم وجود ندارد");
                return;
            }
            // The confirmation includes the row count, so three selected headers show 3, and
            // answering No stops here.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("تعداد " + ff.Rows.Count.ToString() +
                " ردیف جمت مخزن تشیم ورودی تشیم انتخاب شده است. انجام گردد؟"))
                return;

            // After the operation, the current top-grid row is reopened by its key, cast to int,
            // so the detail grid is reloaded.
            _Main.DoTashim(FData.SessionId, TashimType, ff, null);
            FData.MiddleLayer.MessageCenter.ShowMessage("عملیات مورد نظر با موفقیت ایجاد گردید");
            DoOpenDetail((int)this.GridTop.GetCurrentRow(false)[_Main.KeyFieldName]);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected DataTable GetTashimListId()
        {
            // Rows are added to the table that FData.SelectedIds hands out; one row per selected,
            // or else current, header, holding its header id.
            DataTable dt = FData.SelectedIds;
            foreach (DataRow dr in this.GridTop.GetSelectedOrCurrentDataRow())
            {
                DataRow drr = dt.NewRow();
                // The table is expected to have an "Id" column, which receives the header id.
                drr["Id"] = dr[_Main.BuyHeaderId.GridFieldName];
                dt.Rows.Add(drr);
            }
            return dt;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitServiceGoodsFilter(Object sender)
        {
            // A new method info is created on each call, with one equality filter on the current
            // row's goods id. The (int) cast needs that cell to hold a value.
            methodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters(
                "RelatedServiceGood", (int)DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value
                , FilterInfo.eOperationType.Equal
            );
            this.sbRelatedGoods.MethodGetData = LoadUnitSecMethodRows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitVoucherTypeSearch(Object sender)
        {
            // These Init handlers only bind a loader to their search box when it starts loading,
            // and they set no filters.
            sbVoucherType.MethodGetData = LoadVoucherIdentityRows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitBuyRequestPersonSearch(Object sender)
        {
            sbBuyRequestPerson.MethodGetData = LoadTafsiliForInvRows;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitPlaceRequestSearch(Object sender)
        {
            sbPlaceRequest.MethodGetData = LoadTafsiliTypeFilteredRows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnServiceGoodSearchLoading(Object sender)
        {
            DataRow row = this.DetailGrid.stringGrid.GetCurrentRow();
            // The row's stock is saved only when stock is chosen per row and the row has one.
            // Otherwise the previously saved values stay in place.
            if (_IsSelectStockFromDetail && row != null &&
                row[_Main.Detail.StockId.GridFieldName] != DBNull.Value &&
                row[_Main.Detail.StockId.GridFieldName] != null)
            {
                _DetStockId = Convert.ToInt32(row[_Main.Detail.StockId.GridFieldName]);
                _DetStockDesc = row[_Main.Detail.DetStockDesc.GridFieldName].ToString();
            }
            this.sbServiceGood.MethodGetData = LoadServiceGoodsRows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCustomCellStyle(Object sender, DarwCustomCellStyleEventArgs e)
        {
            if (e.ColumnGridFieldName == _Main.Detail.SecUnitDesc.GridFieldName)
            {
                e.SetBackColorToGray = true;
            }
            else if (e.ColumnGridFieldName == _Main.Detail.SecQuantity.GridFieldName)
            {
                // SecQuantity is grayed when the row has no secondary unit type, or when that type
                // is 108001 or 108004.
                e.SetBackColorToGray = e.Row[_Main.Detail.SecUnitType.GridFieldName] == DBNull.Value ||
                  e.Row[_Main.Detail.SecUnitType.GridFieldName] == null ||
                    (Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) == 108001 ||
                     Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) == 108004);
            }
            else if (e.ColumnGridFieldName == _Main.Detail.RemainQuantity.GridFieldName)
            {
                // RemainQuantity is grayed unless the type is exactly 108004. So 108004 grays
                // SecQuantity but not RemainQuantity, while 108001 grays both.
                e.SetBackColorToGray = e.Row[_Main.Detail.SecUnitType.GridFieldName] == DBNull.Value ||
                   e.Row[_Main.Detail.SecUnitType.GridFieldName] == null ||
                     !(Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) == 108004);
            }
            else if (e.ColumnGridFieldName.Contains("Detection_"))
            {
                // Whether a detection column is grayed is left to _DetectionSetup, using the goods
                // list in DetectGoodsDt.
                e.SetBackColorToGray = _DetectionSetup.SetDetectionEnable(this.DetailGrid,
                    e.Row, GetDetectionTypeId(), "ServiceGoodsId", DetectGoodsDt,
                    e.ColumnGridFieldName, FData.SysSetting);
            }
            else if (e.ColumnGridFieldName.Contains("NetPriceNo"))
            {
                e.SetBackColorToGray = true;
            }
            // This check runs after the chain above, so in accounting mode it sets the shading of
            // the four description columns. Each is grayed when its Has flag is false or DBNull,
            // which defaults to false.
            if (Convert.ToBoolean(_Main.IsAccMode.Value))
            {
                if (e.ColumnGridFieldName == _Main.Detail.DetTafsiliDesc.GridFieldName)
                {
                    e.SetBackColorToGray = !(e.Row[_Main.Detail.HasTafsili.GridFieldName].ToBoolDBNULL(false));
                }
                else if (e.ColumnGridFieldName == _Main.Detail.FifthDesc.GridFieldName)
                {
                    e.SetBackColorToGray = !(e.Row[_Main.Detail.HasFifth.GridFieldName].ToBoolDBNULL(false));
                }
                else if (e.ColumnGridFieldName == _Main.Detail.SixthDesc.GridFieldName)
                {
                    e.SetBackColorToGray = !(e.Row[_Main.Detail.HasSixth.GridFieldName].ToBoolDBNULL(false));
                }
                else if (e.ColumnGridFieldName == _Main.Detail.SeventhDesc.GridFieldName)
                {
                    e.SetBackColorToGray = !(e.Row[_Main.Detail.HasSeventh.GridFieldName].ToBoolDBNULL(false));
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDataChanged(Object sender, EventArgs e)
        {
            // A new voucher stays new, and any other state becomes edit. Totals are then
            // recalculated from the grid's table.
            if (FormStat != eFormStat.fsNew)
                FormStat = eFormStat.fsEdit;
            RecalculateTotals(DetailGrid.stringGrid.DataSource as DataTable);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetDataForSelectGoods()
        {
            // The result has two int columns, CustomFieldId and ValCode, with one row for each
            // custom field whose source control holds a value.
            DataTable rtnDT = new DataTable();
            DataColumn drCol = new DataColumn("CustomFieldId", typeof(Int32));
            rtnDT.Columns.Add(drCol);
            drCol = new DataColumn("ValCode", typeof(Int32));
            rtnDT.Columns.Add(drCol);
            ComCustomField _ComCustomField = new ComCustomField(FData.MiddleLayer);
            // Loads the custom-field definitions for the value 314, and each one is resolved to a
            // control and property below.
            _ComCustomField.ShowForForms(FData.SessionId, null, 314);
            foreach (DataRow drr in _ComCustomField.MainTable.Rows)
            {
                if (drr["SetPropertyType"] != null && drr["SetSourceControl"] != null)
                {
                    Control[] cnts = new Control[] { };
                    // A control name of "frmsale", compared case-insensitively, points to this
                    // form itself. Any other name is searched for recursively under tpHeader.
                    if (drr["TableOrCntrlName"].ToString().ToLower() == "frmsale")
                    {
                        Array.Resize<Control>(ref cnts, 1);
                        cnts[0] = this;
                    }
                    else
                    {
                        cnts = tpHeader.Controls.Find(drr["TableOrCntrlName"].ToString(), true);
                    }
                    if (cnts != null && cnts.Count() > 0)
                    {
                        // Reflection reads the property named in SetSourceControl from the first
                        // control found. An empty value is stored as 0, and a value such as "12"
                        // becomes the row (id, 12).
                        PropertyInfo p = cnts[0].GetType().GetProperty(drr["SetSourceControl"].ToString());
                        if (p != null && drr[_ComCustomField.CustomFieldId.GridFieldName] != null)
                        {
                            Object value = p.GetValue(cnts[0], null);
                            if (value != null)
                                rtnDT.Rows.Add(Convert.ToInt32(drr[_ComCustomField.CustomFieldId.GridFieldName].ToString()),
                                     value.ToString() == "" ? 0 : Convert.ToInt32(value.ToString()));
                        }
                    }
                }
            }
            return rtnDT;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected DataTable GetProperySelected(DataRow drr, StringGridEX grid)
        {
            DataTable dt = FData.SelectedIds;
            // When no row is passed, the grid's current row is used.
            DataRow dr = drr == null ? grid.stringGrid.GetCurrentRow() : drr;
            // Only columns whose InfoTag is a PropertyInfp contribute rows.
            foreach (ColumnInfo o in grid.stringGrid.ColInfo.Where(cc => cc.InfoTag != null).Where(cc => cc.InfoTag is PropertyInfp))
            {
                DataRow drrr = dt.NewRow();
                // Both branches skip "_Desc" columns and DBNull values and add the same three
                // fields. The first branch covers property type 75004 and the second covers every
                // other type.
                if ((o.InfoTag as PropertyInfp)._PropetyTypeId == 75004 &&
                    !(o.InfoTag as PropertyInfp)._FieldName.ToString().Contains("_Desc"))
                {
                    if (dr[(o.InfoTag as PropertyInfp)._FieldName.ToString()] != DBNull.Value)
                    {
                        drrr["Id"] = (o.InfoTag as PropertyInfp)._PropertyId;
                        drrr["Val"] = dr[(o.InfoTag as PropertyInfp)._FieldName.ToString()];
                        // RelateServiceGoodId is DBNull when the row has no goods id.
                        drrr["RelateServiceGoodId"] = dr[_Main.Detail.ServiceGoodsID.GridFieldName] == null ||
                            dr[_Main.Detail.ServiceGoodsID.GridFieldName] == DBNull.Value ? DBNull.Value : dr[_Main.Detail.ServiceGoodsID.GridFieldName];
                        dt.Rows.Add(drrr);
                    }
                }
                else if (!(o.InfoTag as PropertyInfp)._FieldName.ToString().Contains("_Desc") &&
                    dr[(o.InfoTag as PropertyInfp)._FieldName.ToString()] != DBNull.Value)
                {
                    drrr["Id"] = (o.InfoTag as PropertyInfp)._PropertyId;
                    drrr["Val"] = dr[(o.InfoTag as PropertyInfp)._FieldName.ToString()];
                    drrr["RelateServiceGoodId"] = dr[_Main.Detail.ServiceGoodsID.GridFieldName] == null ||
                        dr[_Main.Detail.ServiceGoodsID.GridFieldName] == DBNull.Value ? DBNull.Value : dr[_Main.Detail.ServiceGoodsID.GridFieldName];
                    dt.Rows.Add(drrr);
                }
            }
            return dt;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected DataTable GetServiceGoods(BaseOperationClass.TBaseOperation.TMethodInfo mi, bool IsRelatedGoods, Int32 ServiceGoodsFatherId
            , String BarCode, List<Int32> GoodsIds)
        {
            DataRow dr = DetailGrid.stringGrid.GetCurrentRow();
            // Both helper tables are disposed only after the selection call has returned.
            using (DataTable dt = GetDataForSelectGoods())
            {
                using (DataTable dt2 = GetProperySelected(dr, DetailGrid))
                {
                    if (!IsRelatedGoods)
                    {
                        // The stock passed is the row's own stock when stock is chosen per row,
                        // with an empty cell read as 0, or else the header stock box, with 0 when
                        // nothing is selected. BarCode, GoodsIds and the provider are used only on
                        // this path.
                        return _ServiceGood.SelectForVouchers(FData.SessionId, mi, dt, dpVoucherDate.Text,
                        _IsSelectStockFromDetail ? DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.StockId.GridFieldName].Value.ToInt(0) :
                                 (sbStock.KeyValue == null || sbStock.KeyValue == DBNull.Value) ? 0 : Convert.ToInt32(sbStock.KeyValue),
                        false, false, 8, dt2, _SerachBoxPlaceInfo, false, true, GoodsIds, BarCode, sbProvider.KeyValue.ToInt(0));
                    }
                    else
                    {
                        // The related-goods path uses ServiceGoodsFatherId instead of the barcode.
                        // It casts the stock cell directly, so it needs an int value there when
                        // stock is chosen per row.
                        return _ServiceGood.SelectForRelatedGoods(FData.SessionId, mi, dt, dpVoucherDate.Text,
                        _IsSelectStockFromDetail ? (Int32)DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.StockId.GridFieldName].Value :
                                 (sbStock.KeyValue == null || sbStock.KeyValue == DBNull.Value) ? 0 : Convert.ToInt32(sbStock.KeyValue),
                        false, false, 8, ServiceGoodsFatherId, dt2, _SerachBoxPlaceInfo, true);
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnProviderSelected(Object sender, SearchFormOutputData e)
        {
            // Keeps the PersonCode of the first selected provider in the box's Tag. When nothing
            // is selected, Tag is left unchanged.
            if (e.SelectRowCount > 0)
                sbProvider.Tag = e.SelectRow.Rows[0]["PersonCode"];
        }
    }
}
