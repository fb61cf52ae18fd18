/*
 * Supplies report parameter values and fills the voucher's grids for an inventory voucher form. It
 * builds a car voucher report from the chosen header rows and adds a detail row when a tracking
 * code is entered. It can also fill the whole detail grid from a previous fiscal year, either from
 * remaining quantities or from a stock count. The reference mode picked in cbReferFirstVoucher
 * configures sbLastYear. Picking a year there then dispatches on that same index to
 * ShowRemainInvoice or GetStockCount. Each fill path writes into the DataTable behind DetailGrid,
 * using column names taken from _Main's field metadata, and ends with SetColumnVisible.
 */
using System;
using Types;
using BaseOperationClass;
using BaseOperationClass.Inv;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BaseOperationClass.Common;
using BaseOperationClass.InvVoucher;
using BaseOperationClass.Sale;
using CustomControls;
using Janus.Windows.GridEX;
using BaseF2;
using System.Data;
using System.Collections.Generic;
using System.Linq;


namespace InvF
{
    public partial class frmBaseInvVoucher : BaseF2.frmMasterDetail
    {
        #region DelegateHandler
         
        #endregion
        #region Constructor
        #endregion
        #region Property
        #endregion
        #region Local
        #endregion
        #region events
        public override object GetCrystalParameterValue(string ClassName, string MethodName, string ParamName)
        {
            if (ParamName.Contains("@"))
            {
                string FieldName = ParamName.Substring(1, ParamName.Length - 1);
                if (_Main.GetFieldInfo(FieldName) != null)
                {
                    return _Main.GetFieldInfo(FieldName).Value;
                }
            }
            return base.GetCrystalParameterValue(ClassName, MethodName, ParamName);
        }

        /// <summary>
        /// Builds one report row per selected header row and shows the rows in the CarVoucher
        /// report. When nothing is selected, the current row is used instead. If there is no
        /// current row either, the handler does nothing.
        /// </summary>
        private void btnInvCarryToTransfer_Click(object sender, EventArgs e)
        {
            List<DataRow> dr = GridTop.GetSelectedDataRow();
            if (dr == null || dr.Count == 0)
            {
                DataRow dr1 = GridTop.GetCurrentRow(false);
                if (dr1 == null)
                    return;
                dr.Add(dr1);
            }

            // The value array added for each header below is positional, so its order has to
            // follow these nine columns exactly.
            using (DataTable dt = new DataTable())
            {
                dt.Columns.Add("TafsiliDesc", typeof(string));
                dt.Columns.Add("VoucherDesc", typeof(string));
                dt.Columns.Add("VoucherNumber", typeof(int));
                dt.Columns.Add("VoucherNoF", typeof(string));
                dt.Columns.Add("VoucherDate", typeof(string));
                dt.Columns.Add("TafsiliCode", typeof(string));
                dt.Columns.Add("GoodsDesc", typeof(string));
                dt.Columns.Add("PlaqueNo", typeof(string));
                dt.Columns.Add("ChassiNo", typeof(string));
                // Only the first row's table is checked for a GoodsDesc column, because every
                // selected row comes from the same grid table. Without that column the handler
                // shows a message and stops before anything is queried.
                if (dr.Count > 0 && !dr[0].Table.Columns.Contains("GoodsDesc"))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("کالاهای باید گروه دوم را درج کرده باشند برای استفاده از این امکان",false);
                    return;
                }
                // One goods-exit object serves the queries for all rows and is disposed once the
                // loop ends.
                using (InvGoodsExitInfo goodsInfo = new InvGoodsExitInfo(FData.MiddleLayer))
                {
                    foreach (DataRow drHeader in dr)
                    {
                        // Moves the top grid's selection to the header row being processed,
                        // matched by its voucher header id.
                        GridTop.selectRow(_Main.VoucherHeaderId.GridFieldName, drHeader[_Main.VoucherHeaderId.GridFieldName]);
                        TBaseOperation.TMethodInfo methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                        // Goods-exit data is filtered by the header's SerialNo, so the plate and
                        // chassis numbers come from the exit record sharing that serial.
                        methodInfo.Filters.AddManualFilters("SerialNo", drHeader["SerialNo"].ToInt(0), FilterInfo.eOperationType.Equal);
                        DataTable dt2 = goodsInfo.MainShow(FData.SessionId, methodInfo);
                        // Only the first returned row is used. When nothing comes back, the plate
                        // and chassis cells are filled with empty strings.
                        DataRow drInfo = dt2 == null || dt2.Rows.Count == 0 ? null : dt2.Rows[0];
                        // The voucher number goes in twice, as an int and as text. TafsiliDesc
                        // fills both the TafsiliDesc and TafsiliCode columns. The Name1 column
                        // becomes VoucherDesc.
                        dt.Rows.Add(new object[] { 
                            drHeader[_Main.TafsiliDesc.GridFieldName].ToStringDBNULL(),
                            drHeader["Name1"].ToStringDBNULL(),
                            drHeader[_Main.VoucherNumber.GridFieldName].ToInt(0),
                            drHeader[_Main.VoucherNumber.GridFieldName].ToStringDBNULL(),
                            drHeader[_Main.VoucherDate.GridFieldName].ToStringDBNULL(),
                            drHeader[_Main.TafsiliDesc.GridFieldName].ToStringDBNULL(),
                            drHeader["GoodsDesc"].ToStringDBNULL(),
                            drInfo == null? "":drInfo["PlaqueNo"],
                            drInfo == null? "":drInfo["ChassiNo"]

                        });
                    }
                }
                // The built table goes to a progress form that renders CarVoucher.rpt. That form
                // is disposed once its modal dialog closes, and the table is disposed when the
                // using block ends.
                frmRalbetoProgress frmSP = new frmRalbetoProgress(FData, "", FFormInfo.FormId,
                 dt, "CarVoucher.rpt", "CarVoucher");
                frmSP.ShowDialog();
                frmSP.Dispose();
            }
        }
        #region validating

        private void txtDetectionCurrentTafsiliCode_KeyPress(object sender, KeyPressEventArgs e)
            {
            }
        /// <summary>
        /// Pressing Enter looks up a single tracking record and writes it into the detail grid,
        /// either reusing the current row or adding a new one. All other keys are ignored.
        /// </summary>
        private void txtDetectionCurrentTafsiliCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // For voucher types in this list, the lookup goes by the selected tafsili and
                // passes stock 0. For any other type it goes by the selected stock, using 0 when
                // none is chosen, and passes tafsili 0.
                bool show = (sbVoucherType.KeyValue).ToInt(0).ExistIN(new int[] {7003, 7013, 7009, 7006, 7007});
                // The lookup also gets the voucher date, the values from GetAllPropertyValue, and
                // the text of txtSelectedRowsSum.
                DataTable dt = inv_Detection.InvSelectDetection
                 (FData.SessionId,
                  0,
                  show ? 0 : sbStock.KeyValue == null || sbStock.KeyValue == DBNull.Value  ? 0 : Convert.ToInt32(sbStock.KeyValue),
                  show ? sbTafsili.KeyValue.ToInt(0) : 0,
                  dpVoucherDate.Text,
                  GetAllPropertyValue(),txtSelectedRowsSum.Text,false,false);
                // A null table means retrieval failed. An empty table and a multi-row table each
                // stop with their own message, so the code below runs only when exactly one row
                // matches.
                if (dt == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(//خطا در بازیابی اطلاعات
                                                    FData.lm.Message("21"), null);
                    return;
                }
                if (dt.Rows.Count == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(//موجودی کافی نیست
                                                    "موجودی کافی نیست", false);
                    return;
                }
                else if (dt.Rows.Count > 1)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(//بیش از یک ردیف برای شماره شناسه مورد نظر یافت شده است
                                                    "بیش از یک ردیف برای شماره شناسه مورد نظر یافت شده است", false);
                    return;
                }
                DataRow sr = dt.Rows[0];

                // A tracking code may appear only once in the detail grid. This assumes the
                // returned table has an int Detection_Id column and the grid table has an int
                // DetectionId column; a DBNull in the returned table makes Field<int> throw, while
                // grid rows without a DetectionId are skipped.
                if ((DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable().Where(row=> row.Field<int?>("DetectionId").HasValue && dt.AsEnumerable().Select(r=> r.Field<int>("Detection_Id")).Contains(row.Field<int?>("DetectionId").Value)).Count() > 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(//کالا قبلا در لیست وارد شده ناست
                        "کالا قبلا در لیست وارد شده ناست", false);
                    return;
                }
                // The current detail row is reused only when it has no goods code yet. If there is
                // no current row, or it is already filled, a new row is added.
                DataRow dr = DetailGrid.stringGrid.GetCurrentRow();
                int rowId=0;
                if (dr == null || dr[_Main.Detail.ServiceGoodsCode.GridFieldName].ToStringDBNULL() != "")
                {
                    // AddNewRow reports the new row's id through its ref argument. A false result
                    // stops the handler, so no partial data is written.
                    if (!DetailGrid.AddNewRow(ref rowId))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(//امکان اضافه کردن ردیف جدید وجود ندارد
                                                            FData.lm.Message("299"), false);                        
                        return;
                    }
                    // The new row is selected by its RowId_ value and then read back as the
                    // current row, so the assignments below land on it.
                    DetailGrid.selectRow("RowId_", Convert.ToInt16(rowId));
                    dr = DetailGrid.stringGrid.GetCurrentRow();
                }

                // Goods, unit, detection flags and the detection id are copied under identical
                // column names in the lookup result and the grid.
                dr[_Main.Detail.ServiceGoodsID.GridFieldName] = sr[_Main.Detail.ServiceGoodsID.GridFieldName];
                dr[_Main.Detail.ServiceGoodsCode.GridFieldName] = sr[_Main.Detail.ServiceGoodsCode.GridFieldName];
                dr[_Main.Detail.ServiceGoodsDesc.GridFieldName] = sr[_Main.Detail.ServiceGoodsDesc.GridFieldName];
                dr[_Main.Detail.UnitDesc.GridFieldName] = sr[_Main.Detail.UnitDesc.GridFieldName];
                dr[_Main.Detail.HasDetectionInv.GridFieldName] = sr[_Main.Detail.HasDetectionInv.GridFieldName];
                dr[_Main.Detail.HasDetectionSale.GridFieldName] = sr[_Main.Detail.HasDetectionSale.GridFieldName];
                dr[_Main.Detail.HasDetectionBuy.GridFieldName] = sr[_Main.Detail.HasDetectionBuy.GridFieldName];
                dr[_Main.Detail.DetectionId.GridFieldName] = sr[_Main.Detail.DetectionId.GridFieldName];
                // These detail fields take source columns with different names, so each source
                // column is mapped explicitly.
                dr[_Main.Detail.DetectionField_1.GridFieldName] = sr["UsedQuantityDetailId"];
                dr[_Main.Detail.DetectionField1.GridFieldName] = sr["UsedQuantityDetailId_Container"];
                dr[_Main.Detail.DetectionField2.GridFieldName] = sr["UsedQuantityDetailId_Flow"];
                dr[_Main.Detail.DetectionField3.GridFieldName] = sr["UsedQuantityDetailId_Grade"];
                dr[_Main.Detail.DetectionField4.GridFieldName] = sr["UsedQuantityDetailId_Generation"];
                dr[_Main.Detail.DetectionField5.GridFieldName] = sr["Detection_Field_5"];
                dr[_Main.Detail.DetectionField6.GridFieldName] = sr["Detection_Field_6"];
                dr["Detection_Is_Detection_Source"] = sr["Detection_Is_Detection_Source"];
                dr["Detection_Source_Id"] = sr["Detection_Source_Id"];
                dr["Detection_Code"] = sr["Detection_Code"];
                // FillPropertyAfterDetection gets both the filled grid row and the lookup row,
                // once the copy is finished.
                FillPropertyAfterDetection(dr,sr);
                SetColumnVisible(DetailGrid);
                // Clearing the text makes the next Enter press start a new lookup instead of
                // repeating this one.
                txtSelectedRowsSum.Clear();
            }
        }
        #endregion validating
        #region show_or_input
        /// <summary>
        /// Acts only on the UsedQuantityDetailId column's cell button. It opens a goods picker that
        /// searches detection code and description with Like, and goods code and description with
        /// Equal. Results come back through FillDetection_ServiceGoodsId and SelectedVirtualCombo.
        /// </summary>
        private void gridEX1_EditingCell(object sender, CellButtonClickEventArgs e)
        {
            if (e.ColInfo.FieldName == "UsedQuantityDetailId")
            {
                FrmSelectData coSelectData = new FrmSelectData(FData, FFormInfo.FormName,
                                        new List<string>() { "Detection.DetectionCode", "Detection.Desc1", "ServiceGoods.ServiceGoodsCode", "ServiceGoods.ServiceGoodsDesc" },
                                        new List<FilterInfo.eOperationType>() { FilterInfo.eOperationType.Like, FilterInfo.eOperationType.Like, FilterInfo.eOperationType.Equal, FilterInfo.eOperationType.Equal },
                                        typeof(ServiceGoods));
                coSelectData.OnGetData += new FrmSelectData.GetData(FillDetection_ServiceGoodsId);
                coSelectData.OnInsertData += new FrmSelectData.InsertData(SelectedVirtualCombo);
                coSelectData.ShowDialog();
            }
        }

        /// <summary>
        /// Indexes 1 and 2 set up sbLastYear the same way: fiscal years come from FillYear, keyed
        /// by YearID and described by their start and finish dates. The two indexes differ only in
        /// what sbLastYear_PopupSelect does after a year is picked. Any other index leaves the
        /// earlier setup in place.
        /// </summary>
        private void cbReferFirstVoucher_SelectedItemChanged(object sender)
            {
                if (cbReferFirstVoucher.SelectedIndex == 1)
                {
                    sbLastYear.MethodGetData = new SearchBox.OnMethodGetData(FillYear);
                    sbLastYear.SetDataGrid = _LastYearInfo.SetDataGrid1;
                    sbLastYear.KeyFieldName = _LastYearInfo.YearID.GridFieldName;
                    sbLastYear.Desc1FieldName = _LastYearInfo.StartDate.GridFieldName;
                    sbLastYear.Desc2FieldName = _LastYearInfo.FinishDate.GridFieldName;
                }
                else if (cbReferFirstVoucher.SelectedIndex == 2)
                {
                    sbLastYear.MethodGetData = new SearchBox.OnMethodGetData(FillYear);
                    sbLastYear.SetDataGrid = _LastYearInfo.SetDataGrid1;
                    sbLastYear.KeyFieldName = _LastYearInfo.YearID.GridFieldName;
                    sbLastYear.Desc1FieldName = _LastYearInfo.StartDate.GridFieldName;
                    sbLastYear.Desc2FieldName = _LastYearInfo.FinishDate.GridFieldName;
                }
            }

        /// <summary>
        /// Runs only when a year was actually selected. Index 1 loads remaining quantities and
        /// index 2 loads a stock count. Any other index counts voucher numbers in that year through
        /// _MainShowCountYearInvoic: a true result shows an information message, and false shows a
        /// database error.
        /// </summary>
        private void sbLastYear_PopupSelect(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount>0 )
            {
                if (cbReferFirstVoucher.SelectedIndex == 1)
                {
                    ShowRemainInvoice();
                }
                else if (cbReferFirstVoucher.SelectedIndex == 2)
                {
                    GetStockCount(Convert.ToInt32(sbLastYear.KeyValue));
                }
                else
                {
                    if (_MainShowCountYearInvoic(Convert.ToInt32(sbLastYear.KeyValue)))
                        FData.MiddleLayer.MessageCenter.ShowMessage("در سال مالی مورد نظر شماره ای یافت نشد");
                    else
                        FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ارتباط با بانک اطلاعاتی", null);

                }
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// گرفتن مانده سند و فراخوانی مقدار دهی جدول
        /// </summary>
        protected void GetStockCount(int PreYearId)
        {
            // This delegate runs when the search box fetches its data, so the session's current
            // year is read at that moment. It lists stock count headers whose SC.ParentYear equals
            // that year.
            sbStockCountHeader.MethodGetData = delegate
            {
                int MainYearId = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;

                TBaseOperation.TMethodInfo[] stockCountMethods =
                        GridTop.SetCriteriaInfo(new List<Tuple<string, VEControls.BoundControlInfo, FilterInfo.eOperationType, TBaseOperation.FieldInfo>>
                            { 
                                new Tuple<string, VEControls.BoundControlInfo, FilterInfo.eOperationType, TBaseOperation.FieldInfo>("SC.ParentYear", new VEControls.BoundControlInfo(MainYearId,null,TypeCode.Int32), FilterInfo.eOperationType.Equal, null)
                            }
                        );
                return _StockCountHeaderInfo.SetDataGrid1_Stock(FData.SessionId, GridTop.SetCriteriaInfo(stockCountMethods));
            };
            // The grid layout, key and description columns must be set before Show, so that the
            // search box can present and return the headers.
            sbStockCountHeader.SetDataGrid = _StockCountHeaderInfo.SetDataGrid1;
            sbStockCountHeader.KeyFieldName = _StockCountHeaderInfo.StockCountHeaderId.GridFieldName;
            sbStockCountHeader.Desc1FieldName = _StockCountHeaderInfo.StockCode.GridFieldName;
            sbStockCountHeader.Desc2FieldName = _StockCountHeaderInfo.StockDesc.GridFieldName;
            sbStockCountHeader.Show();
            // After the search box closes, only the first selected header is used. If nothing was
            // selected, the method ends and the detail grid keeps its rows.
            DataTable dt = sbStockCountHeader.GetSelectRows();
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow drdt = dt.Rows[0];
                InvStockCountDetail InvStockCountDetail = new InvStockCountDetail(FData.MiddleLayer);
                // Count details are read with PreYearId as the reference year and the header's
                // ParentYear as the current year. The inspection flag is true only when
                // StockCountInspectionType is 0.
                DataTable SourceDT = InvStockCountDetail.ShowStockCountDetail(FData.SessionId, null,
                                                    PreYearId, // سال مالی سند مرجع
                                                    Convert.ToInt32(drdt["ParentYear"]), // سال مالی سند جاری
                                                    1, // مرجع انبار پیش فرض آن سال
                                                    1, // نمایش اقلام با تعداد
                                                    _arrInfoColumnValue, true, null, false, false, (Convert.ToInt32(drdt["StockCountInspectionType"])==0),false,false);  // نمایش اقلام با تعداد
                // A failed or empty read shows an error and returns before the grid is cleared, so
                // existing detail rows survive.
                if (SourceDT == null || SourceDT.Rows.Count == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(//خطا در بازیابی اطلاعات
                                                    FData.lm.Message("21"), null);
                    return;
                }
                // The stock box is set from the chosen count header, so the voucher's stock
                // matches the counted stock.
                sbStock.KeyValue = dt.Rows[0][_StockCountHeaderInfo.StockId.GridFieldName];
                sbStock.Desc1Value = dt.Rows[0][_StockCountHeaderInfo.StockCode.GridFieldName].ToString();
                sbStock.Desc2Value = dt.Rows[0][_StockCountHeaderInfo.StockDesc.GridFieldName].ToString();

                (DetailGrid.stringGrid.DataSource as DataTable).Rows.Clear();
                // _emptydatatable serves as the column template. A source value is copied only
                // when both tables share that column name. The nested loops compare every pair of
                // source and template columns for each row.
                DataTable EmptyDt = _Main._emptydatatable;
                foreach (DataRow drSource in SourceDT.Rows)
                {
                    DataRow drDetails = (DetailGrid.stringGrid.DataSource as DataTable).NewRow();
                    foreach (DataColumn dcSource in SourceDT.Columns)
                        foreach (DataColumn dcEmpty in EmptyDt.Columns)
                        {
                            if (dcSource.ColumnName == dcEmpty.ColumnName)
                                drDetails[dcEmpty.ColumnName] = drSource[dcEmpty.ColumnName];
                        }
                    // These two detection quantity columns are copied outside the template match,
                    // so both the source table and the grid table must contain them.
                    drDetails["QuantityDetectionCount"] = drSource["QuantityDetectionCount"];
                    drDetails["SecQuantityDetection"] = drSource["SecQuantityDetection"];
                    (DetailGrid.stringGrid.DataSource as DataTable).Rows.Add(drDetails);
                }
                SetColumnVisible(DetailGrid);
            }
         }
        /// <summary>
        /// Returns false here, which keeps ShowRemainInvoice in group mode. An override returning
        /// true switches it to per-goods detection rows.
        /// </summary>
        protected virtual bool GetDetectionOnlyVal()
        {
            return false;
        }
        /// <summary>
        /// گرفتن مانده سند و فراخوانی مقدار دهی جدول
        /// </summary>
        private void ShowRemainInvoice()
        {
            // Picking the session's own year returns at once, before the grid is cleared, so
            // nothing changes.
            if (Convert.ToInt32(sbLastYear.KeyValue) == FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId)
                return;//سال مالی جاری انتخاب شده باشد

            bool detectionOnly = GetDetectionOnlyVal();

            BaseOperationClass.InvVoucher.InvVoucherHeader _InvInvoice = new BaseOperationClass.InvVoucher.InvVoucherHeader(FData.MiddleLayer);

            // The report is filtered by the selected stock and the detection-only flag.
            TBaseOperation.TMethodInfo m = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            m.Filters.AddManualFilters("StockId", sbStock.KeyValue, FilterInfo.eOperationType.Equal);
            m.Filters.AddManualFilters("DetectionOnly", detectionOnly, FilterInfo.eOperationType.Equal);

            // جدول اسناد قبل 
            DataTable dtInvoice = null;

            (DetailGrid.stringGrid.DataSource as DataTable).Rows.Clear();


                // The previous year's id and its start and finish dates, taken from sbLastYear's
                // description values, set the report's period. The detection-only flag chooses
                // between the two mode arguments, and remainders are computed in BackWord mode.
                dtInvoice = _InvInvoice.InvReport_GoodsCount(FData.SessionId, m,
                      Convert.ToInt32(sbLastYear.KeyValue), sbLastYear.Desc1Value.ToString(),
                      sbLastYear.Desc2Value.ToString(), detectionOnly ? 10 : 1, 11, false, true, "", _ShowVoucherPlaceInfo, false, null, BaseOperationClass.InvVoucher.RemainMode.BackWord, false, true, 0, 0, false);



            // The grid was already cleared above, so an empty or failed report leaves the detail
            // grid empty.
            if (dtInvoice == null || dtInvoice.Rows.Count == 0)
                return;

            foreach (DataRow drRemInv in dtInvoice.Rows)
            {
                DataRow drDetails = (DetailGrid.stringGrid.DataSource as DataTable).NewRow();
                // Quantity is seeded from RemainWithStockCount, while RemainQuantity keeps the
                // report's QuantityRemainCount.
                drDetails[_Main.Detail.Quantity.GridFieldName] = drRemInv[_Main.Detail.RemainWithStockCount.GridFieldName];

                // In detection mode each row carries the actual goods. Otherwise it carries the
                // first-level group's id, code and description in the goods columns.
                drDetails[_Main.Detail.ServiceGoodsID.GridFieldName] = detectionOnly ? drRemInv[_Main.ServiceGoodsId.GridFieldName] : drRemInv[_Main.Group1Id.GridFieldName];
                drDetails[_Main.Detail.ServiceGoodsCode.GridFieldName] = detectionOnly ? drRemInv[_Main.Detail.ServiceGoodsCode.GridFieldName] : drRemInv[_Main.GroupCode1.GridFieldName];
                drDetails[_Main.Detail.ServiceGoodsDesc.GridFieldName] = detectionOnly ? drRemInv[_Main.Detail.ServiceGoodsDesc.GridFieldName] : drRemInv[_Main.GroupDesc1.GridFieldName];
                drDetails[_Main.Detail.UnitDesc.GridFieldName] = drRemInv[_Main.Detail.UnitDesc.GridFieldName];
                drDetails[_Main.Detail.SecUnitType.GridFieldName] = drRemInv[_Main.Detail.SecUnitType.GridFieldName];
                drDetails[_Main.Detail.RemainQuantity.GridFieldName] = drRemInv["QuantityRemainCount"];

                // The secondary quantity is copied only for secondary unit type 108003. For other
                // types that cell keeps the new row's default.
                if (drRemInv[_Main.Detail.SecUnitType.GridFieldName].ToInt(0) == 108003)
                    drDetails[_Main.Detail.SecQuantity.GridFieldName] = drRemInv[_Main.Detail.SecQuantityRemain.GridFieldName];


                // Detection rows also carry their detection, stock and used-quantity ids, and are
                // marked for grouped view through Detection_GroupByView_.
                if (detectionOnly)
                {
                    drDetails["Detection_GroupByView_"] = true;
                    drDetails["Detection_Id"] = drRemInv["Detection_Id"];
                    drDetails["Detection_No"] = drRemInv["Detection_No"];
                    drDetails["StockId"] = drRemInv["StockId"];
                    drDetails["StockCode"] = drRemInv["StockCode"];
                    drDetails["StockName"] = drRemInv["StockName"];
                    drDetails["UsedQuantityDetailId"] = drRemInv["FN_UsedQuantityDetailId"];
                    drDetails["UsedQuantityDetailId_Container"] = drRemInv["FN_UsedQuantityDetailId_Container"];
                    drDetails["UsedQuantityDetailId_Flow"] = drRemInv["FN_UsedQuantityDetailId_Flow"];
                }
                (DetailGrid.stringGrid.DataSource as DataTable).Rows.Add(drDetails);
            }

            // Column visibility is refreshed once after all rows are added. Detection columns are
            // shown only in detection mode.
            SetColumnVisible(DetailGrid);
            if (detectionOnly)
                SetDetectionVisible();

        }
        #endregion
        #endregion
    }
}
