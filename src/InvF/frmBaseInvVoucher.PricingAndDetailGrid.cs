/*
 * Applies price-list prices to selected vouchers and drives the voucher form's detail grid: which
 * columns show or stay editable, how cells and rows are shaded, and what happens when a search box
 * in the grid picks a row. The batch path builds a header id table from the top grid, fetches
 * prices and detail rows for those ids once, edits the detail copies in memory and saves each
 * changed header through a temporary InvVoucherHeader. Grid handlers share form state such as
 * _Main, FData, DetailGrid, _AccMode, _IsRls and the per-row stock fields. An optional
 * BarCodeDll.dll found in the ERP folder can rewrite a scanned barcode and supply extra column
 * values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Inv;
using BaseOperationClass.InvVoucher;
using CustomControls;
using Janus.Windows.GridEX;
using WelreVel;
using BaseF2;
using Types;

namespace InvF
{
    public partial class frmBaseInvVoucher : frmMasterDetail
    {
        #region Method
    
        /// <summary>
        /// For each header id, looks up that header's price rows, writes each price into the detail
        /// row with the matching detail id, numbers the rows and saves them through a temporary
        /// header object. HeaderEffected counts headers with at least one price match. It is raised
        /// before the save, so a header whose save fails is counted too. The first failed save
        /// shows its errors and returns false, and the remaining headers are not processed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool DoRialyByPriceList(DataTable HeaderIdList, out int HeaderEffected)
        {
            HeaderEffected = 0;
            // A session whose UserRlsType is 0 is refused with message "18" before any data is
            // read.
            if (FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserRlsType == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowError(FData.lm.Message("18"));
                return false;
            }
            // PriceData holds price rows for all requested headers at once. A null result returns
            // false and saves nothing.
            using (DataTable PriceData = _Main.InvSetPriceFromList(FData.SessionId, HeaderIdList))
            {
                if (PriceData != null)
                {
                    using (InvVoucherHeader MainTemp = new InvVoucherHeader(FData.MiddleLayer))
                    {
                        // The temporary header is set up once, with grid updates off and
                        // header-level rial handling, and is then reused for every header in the
                        // loop.
                        MainTemp.Initialize(FData.SessionId);
                        MainTemp.IsUpdateGrid = false;
                        MainTemp.RialType = RialType.RlsOnHeader;
                        TOperations Op = null;
                        bool hasChange;

                        #region get Detail data
                        // Detail rows for every header in the list are fetched in one call, and
                        // each header's rows are then filtered out of this table.
                        DataTable DetailData = MainTemp.Detail.ShowDetail(FData.SessionId, HeaderIdList);
                        #endregion

                        using (DetailData)
                        {
                            var DataFromDatabasequery = PriceData.AsEnumerable();
                            foreach (DataRow dr in HeaderIdList.Rows)
                            {
                                hasChange = false;
                                // Clearing Operations keeps operations queued for the previous
                                // header out of this header's save.
                                MainTemp.Operations.Clear();
                                using (DataTable Details = DetailData.Select(_Main.Detail.NodeName + "=" + dr[_Main.VoucherHeaderId.GridFieldName].ToString()).CopyToDataTable())
                                {
                                    Details.Columns.Add(new DataColumn("GridxGridxId", typeof(int)));

                                    // Picks only this header's price rows. Both price and
                                    // VoucherDetailId are read as nullable values.
                                    foreach (var innerItem in from DataRow item in DataFromDatabasequery
                                                              where item.Field<int>(_Main.VoucherHeaderId.GridFieldName) == Convert.ToInt32(dr[_Main.VoucherHeaderId.GridFieldName])
                                                              select new { price = item.Field<decimal?>("price"), VoucherDetailId = item.Field<int?>("VoucherDetailId") })
                                    {
                                        // Only the first detail row with the matching id receives
                                        // the price. For example, price rows (detail 101, 250) and
                                        // (detail 102, 80.5), against details 101 and 102, set
                                        // both prices and mark the header changed.
                                        DataRow[] tmprow = Details.Select(_Main.Detail.GridxGridxId.GridFieldName + "=" + innerItem.VoucherDetailId.ToString());
                                        if (tmprow.Count() != 0)
                                        {
                                            tmprow[0][_Main.Detail.Price.GridFieldName] = innerItem.price;
                                            hasChange = true;
                                        }
                                    }
                                    // Headers with no matching price rows are neither saved nor
                                    // counted.
                                    if (hasChange == true)
                                    {
                                        HeaderEffected++;
                                        MainTemp.VoucherHeaderId.Value = dr["GridxGridxId"];

                                        // Rows are renumbered from 1 in their current table order
                                        // before saving. Three detail rows get 1, 2 and 3.
                                        int RowId = 1;
                                        foreach (DataRow item in Details.Rows)
                                            item[_Main.Detail.Gridxrowid.GridFieldName] = RowId++;
                                        if (!MainTemp.DoSaveChange(FData.SessionId, null, Details, false, false, Op))
                                        {
                                            try
                                            {
                                                // Finds the checked top-grid row for this header so
                                                // the error can name its voucher code. Any failure
                                                // in this lookup is ignored, so the error list below
                                                // is still shown.
                                                DataRow[] RowSell = _Main.MainTable.Select("GridxchkColumn =1 and GridxGridxId =" + dr["GridxGridxId"].ToString());
                                                if (RowSell != null && RowSell.Count() > 0)
                                                    FData.MiddleLayer.MessageCenter.ShowError("مشکل در حواله شماره " + RowSell[0]["GridxVoucherCode"].ToString(), mMessageTitle: "");
                                            }
                                            catch
                                            {
                                            }
                                            // Each row of the save's error table is shown with its
                                            // goods code and remark.
                                            if (MainTemp.ErrorListDatatable != null)
                                                foreach (DataRow dr1 in MainTemp.ErrorListDatatable.Rows)
                                                    FData.MiddleLayer.MessageCenter.ShowError("کد کالا:" + dr1["GridxServiceGoodsCode"].ToString() + ",خطا:" + dr1["GridxRemarks"].ToString(), mMessageTitle: "");
                                            return false;
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
                else
                {
                    return false;
                }
            }
            // True means every header was handled, even when no prices matched and HeaderEffected
            // is still 0.
            return true;
        }
        /// <summary>
        /// Builds the id list for batch actions from the selected top-grid rows, or from the
        /// current row when none are selected, in the table that FData.SelectedIds hands out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected DataTable GetSelectedListId()
        {
            DataTable Ids = FData.SelectedIds;
            if (GridTop.GetSelectedRow().Count > 0)
            {
                foreach (GridEXRow Gr in GridTop.GetSelectedRow())
                {
                    // Each selected grid row adds one row carrying only its header id cell value.
                    DataRow dr = Ids.NewRow();
                    dr[this._Main.VoucherHeaderId.GridFieldName] = Gr.Cells[this._Main.VoucherHeaderId.GridFieldName].Value;
                    Ids.Rows.Add(dr);
                }
            }
            else
            {
                var CurrRow = GridTop.GetCurrentRow(false);
                if (CurrRow != null)
                    Ids.Rows.Add(CurrRow[_Main.VoucherHeaderId.GridFieldName], null, null);
            }
            return Ids;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DetailGrid_ValueChanged(object sender, EventArgs e)
        {
            // Any detail value change flags the form as modified and recomputes the totals over
            // the whole detail table.
            isChangefFieldValue = true;
            GetSum(DetailGrid.stringGrid.DataSource as DataTable, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected DataTable GetServiceGoods(TBaseOperation.TMethodInfo mi, bool IsRelatedGoods, int ServiceGoodsFatherId, string BarCode)
        {
            // An empty voucher type counts as 0, so neither 7006 nor 7007 matches.
            var VoucherTypeId = sbVoucherType.KeyValue == DBNull.Value ? 0 : Convert.ToInt32(sbVoucherType.KeyValue);
            // Stock id comes from the current detail row when stock is picked per row. Otherwise
            // it is 0 for voucher types 7006 and 7007, and the header's sbStock value for all
            // others. Stock quantities are asked for only when a voucher type is set and
            // MojoodiInSelectGood is on. The related-goods call also needs sbVoucherType.Tag to
            // equal 2.
            if (!IsRelatedGoods)
                return _ServiceGoodsInfo.SelectForVouchers(FData.SessionId, mi, null, dpVoucherDate.Text, this.IsSelectStockFromDetail() ? (int)DetailGrid.stringGrid.CurrentRow.Cells[this._Main.Detail.StockID.GridFieldName].Value : sbVoucherType.KeyValue != DBNull.Value && (VoucherTypeId == 7006 || VoucherTypeId == 7007) ? 0 : Convert.ToInt32(sbStock.KeyValue), sbVoucherType.KeyValue == DBNull.Value || sbVoucherType.KeyValue == null || FData.SysSetting.InvSetting.MojoodiInSelectGood == false ? false : true, false, 2, null, this._SerachBoxPlaceInfo, false, false, null, BarCode, 0);
            else
                return _ServiceGoodsInfo.SelectForRelatedGoods(FData.SessionId, mi, null, dpVoucherDate.Text, this.IsSelectStockFromDetail() ? (int)DetailGrid.stringGrid.CurrentRow.Cells[this._Main.Detail.StockID.GridFieldName].Value : sbVoucherType.KeyValue != DBNull.Value && (VoucherTypeId == 7006 || VoucherTypeId == 7007) ? 0 : Convert.ToInt32(sbStock.KeyValue), sbVoucherType.KeyValue == DBNull.Value || sbVoucherType.KeyValue == null || sbVoucherType.Tag == null || Convert.ToInt32(sbVoucherType.Tag) != 2 || FData.SysSetting.InvSetting.MojoodiInSelectGood == false ? false : true, false, 2, ServiceGoodsFatherId, null, this._SerachBoxPlaceInfo, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowHideFinalPrice(int AVoucherTypeId)
        {
            // Final price and final row amount are shown only when DBNoRial is off, the type is
            // 7003 and rial handling is not NoRls. Type 7001, for example, hides them.
            DetailGrid.stringGrid[_Main.Detail.FinalPrice.GridFieldName].Visable = !FData.SysSetting.InvSetting.DBNoRial && AVoucherTypeId == 7003 && _IsRls != RialType.NoRls;
            DetailGrid.stringGrid[_Main.Detail.FinalRowMab.GridFieldName].Visable = !FData.SysSetting.InvSetting.DBNoRial && AVoucherTypeId == 7003 && _IsRls != RialType.NoRls;
            // Identity 2014 hides all four price columns. It runs after the lines above, so it
            // overrides whatever they set.
            if (_VoucherIdentityId == 2014)
            {
                DetailGrid.stringGrid[_Main.Detail.Price.GridFieldName].Visable = false;
                DetailGrid.stringGrid[_Main.Detail.RowMab.GridFieldName].Visable = false;
                DetailGrid.stringGrid[_Main.Detail.FinalPrice.GridFieldName].Visable = false;
                DetailGrid.stringGrid[_Main.Detail.FinalRowMab.GridFieldName].Visable = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetReadOnlyFeeMabByVoucherType(object PricingInVoucher)
        {
            // Price and row amount are editable only when PricingInVoucher is non-null and
            // converts to true. A null value makes both read-only.
            DetailGrid.stringGrid[_Main.Detail.Price.GridFieldName].ReadOnly = PricingInVoucher != null ? PricingInVoucher.ToBoolDBNULL() == false : true;
            DetailGrid.stringGrid[_Main.Detail.RowMab.GridFieldName].ReadOnly = PricingInVoucher != null ? PricingInVoucher.ToBoolDBNULL() == false : true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DetailGrid_DarwCustomCellStyle(object sender, DarwCustomCellStyleEventArgs e)
        {

            // The first chain decides the shading for general columns. Detection value columns
            // defer to inv_Detection, which gets the grid, the row and the current detection type.
            if (e.ColumnGridFieldName.Contains("GridxDetectionValue"))
            {
                e.SetBackColorToGray = inv_Detection.SetDetectionEnable(this.DetailGrid, e.Row, GetDetectionTypeId(), "GridxDetectionValue", DetectGoodsDt, e.ColumnGridFieldName, FData.SysSetting);
            }
            else if (e.ColumnGridFieldName == _Main.Detail.SecUnitDesc.GridFieldName)
            {
                e.SetBackColorToGray = true;
            }
            else if (e.ColumnGridFieldName == _Main.Detail.SecQuantity.GridFieldName)
            {
                // SecQuantity is greyed when SecUnitType is empty, 108001 or 108004, while
                // RemainQuantity is greyed unless it is exactly 108004. So with 108004 only
                // RemainQuantity stays white.
                e.SetBackColorToGray = e.Row[_Main.Detail.SecUnitType.GridFieldName] == DBNull.Value || e.Row[_Main.Detail.SecUnitType.GridFieldName] == null || (Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) == 108001 || Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) == 108004);
            }
            else if (e.ColumnGridFieldName == _Main.Detail.RemainQuantity.GridFieldName)
            {
                e.SetBackColorToGray = e.Row[_Main.Detail.SecUnitType.GridFieldName] == DBNull.Value || e.Row[_Main.Detail.SecUnitType.GridFieldName] == null || !(Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) == 108004);
            }
            else if (e.ColumnGridFieldName == _Main.Detail.ServiceGoodsDesc.GridFieldName || e.ColumnGridFieldName == _Main.Detail.UnitDesc.GridFieldName || e.ColumnGridFieldName == _Main.Detail.GoodsCount.GridFieldName || e.ColumnGridFieldName == _Main.Detail.RemainGoodsCount.GridFieldName)
            {
                e.SetBackColorToGray = true;
            }
            else if (e.ColumnGridFieldName.Contains("GridxServiceDescZX"))
            {
                e.SetBackColorToGray = true;
            }

            // In account mode 3 this second check runs after the chain above. Each tafsili or
            // fifth-to-seventh level description is greyed when its matching Has flag is false.
            if (_AccMode == 3)
            {
                if (e.ColumnGridFieldName == _Main.Detail.DetTafsiliDesc.GridFieldName)
                {
                    e.SetBackColorToGray = ! e.Row[_Main.Detail.HasTafsili.GridFieldName].ToBoolDBNULL();
                }
                else if (e.ColumnGridFieldName == _Main.Detail.FifthDesc.GridFieldName)
                {
                    e.SetBackColorToGray = ! e.Row[_Main.Detail.HasFifth.GridFieldName].ToBoolDBNULL();
                }
                else if (e.ColumnGridFieldName == _Main.Detail.SixthDesc.GridFieldName)
                {
                    e.SetBackColorToGray = ! e.Row[_Main.Detail.HasSixth.GridFieldName].ToBoolDBNULL();
                }
                else if (e.ColumnGridFieldName == _Main.Detail.SeventhDesc.GridFieldName)
                {
                    e.SetBackColorToGray = ! e.Row[_Main.Detail.HasSeventh.GridFieldName].ToBoolDBNULL();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void DetailGrid_SelectedBox(object sender, SelectedBoxEventArgs e)
        {
            // The goods branch runs only on a text-change selection from the header goods box, the
            // refer detail box or a row-level goods box. Column and detection visibility are
            // refreshed before any values are copied.
            if (e.Type == SelectedBoxEventArgs.eType.SelectedTextChange && (e.SearchBox == sbServiceGood || e.SearchBox == sbReferDet || e.SearchBox.Name.Contains("Row_sbServiceGood")))
            {
                SetColumnVisible(DetailGrid);
                SetDetectionVisible();
                if (FData.SysSetting.InvSetting.MojoodiInSelectGood)
                {
                    // Stock count and goods info are copied only when the selected row carries a
                    // GoodsCount column, and only for the header goods box. The remaining count
                    // column is shown only when IsShowRemainMojoodi is on.
                    if (e.SelectDataRow != null)
                        if (e.SelectDataRow.Table.Columns.Contains(_ServiceGoodsInfo.GoodsCount.GridFieldName))
                        {
                            if (e.SearchBox == sbServiceGood)
                            {
                                DetailGrid.stringGrid[_Main.Detail.GoodsCount.GridFieldName].Visable = true;
                                e.GridCurrentDataRow[_Main.Detail.GoodsCount.GridFieldName] = e.SelectDataRow[_ServiceGoodsInfo.GoodsCount.GridFieldName].ToStringDBNULL();
                                if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
                                {
                                    DetailGrid.stringGrid[_Main.Detail.RemainGoodsCount.GridFieldName].Visable = true;
                                    e.GridCurrentDataRow[_Main.Detail.RemainGoodsCount.GridFieldName] = e.SelectDataRow[_ServiceGoodsInfo.RemainGoodsCount.GridFieldName].ToString();
                                }
                                e.GridCurrentDataRow[_Main.Detail.TechnicalInfo.GridFieldName] = e.SelectDataRow[_ServiceGoodsInfo.TechnicalInfo.GridFieldName].ToStringDBNULL();
                                e.GridCurrentDataRow[_Main.Detail.TechnicalNumber.GridFieldName] = e.SelectDataRow[_ServiceGoodsInfo.TechnicalNumber.GridFieldName].ToStringDBNULL();
                                e.GridCurrentDataRow[_Main.Detail.BarCode.GridFieldName] = e.SelectDataRow[_ServiceGoodsInfo.BarCode.GridFieldName].ToStringDBNULL();
                                e.GridCurrentDataRow[_Main.Detail.GoodsGroupDesc.GridFieldName] = e.SelectDataRow[_ServiceGoodsInfo.GroupCode.GridFieldName].ToStringDBNULL();
                                e.GridCurrentDataRow[_Main.Detail.SGTypeDesc.GridFieldName] = e.SelectDataRow[_ServiceGoodsInfo.TypeDesc.GridFieldName].ToStringDBNULL();
                            }
                        }
                    // A row-level goods box instead recomputes the whole goods-count column.
                    if (e.SearchBox.Name.Contains("Row_sbServiceGood") && FData.SysSetting.InvSetting.MojoodiInSelectGood)
                    {
                        CalcFillGoodCountColumn(null);
                    }
                }
                // When stock is chosen per detail row, the default detail stock is stamped on the
                // row if _DetStockId is non-zero. A null description is written as an empty
                // string.
                if (this.IsSelectStockFromDetail() && _DetStockId != 0)
                {
                    e.GridCurrentDataRow[this._Main.Detail.StockID.GridFieldName] = _DetStockId.ToString();
                    e.GridCurrentDataRow[this._Main.Detail.DetStockDesc.GridFieldName] = _DetStockDesc == null ? "" : _DetStockDesc.ToString();
                }
            }
            else if (e.Type == SelectedBoxEventArgs.eType.SelectedTextChange && e.SearchBox == sbDetection)
            {
                // Refer id, refer number and the eshantion flag are copied only when a refer is
                // chosen on the header. After that the detection row's fields are filled and the
                // post-detection hook runs.
                if (sbRefer.KeyValue != DBNull.Value)
                {
                    e.GridCurrentDataRow[this._Main.Detail.ReferId.GridFieldName] = _ReferId.ToString();
                    e.GridCurrentDataRow[this._Main.Detail.Ref_Number.GridFieldName] = _ReferNumber.ToString();
                    e.GridCurrentDataRow[this._Main.Detail.IsEshantion.GridFieldName] = _iseshantion;
                }
                FillPropertyAfterDetection(e.GridCurrentDataRow, e.SelectDataRow);
                AfterDetectionSelectedFromDll();
            }
            else if (_AccMode == 3)
            {
                if(e.SearchBox==sbConsumeCenter)
                {
                    SetDepartmentInterval(DetailGrid.stringGrid.GetCurrentRow(null));
                    SetInterval_MiddleDet();
                }
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void FillPropertyAfterDetection(DataRow dr, DataRow selectrow)
        {
            // Only Gridx-prefixed grid columns that also exist in the selected row are copied. For
            // example, if the selected row has GridxColor but not GridxSize, only the color value
            // is copied and the size is kept.
            foreach (ColumnInfo col in DetailGrid.stringGrid.ColInfo.Where<ColumnInfo>(x => x.GridFieldNamePrefix == "Gridx"))
            {
                if (selectrow.Table.Columns.Contains(col.FieldName))
                {
                    dr[col.FieldName] = selectrow[col.FieldName];
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DetailGrid_LoadingRow(object sender, RowLoadEventArgs e)
        {
            // Each loaded row gets a fresh style for its goods code cell: green-yellow for
            // eshantion rows and white otherwise. A reused row therefore does not keep an earlier
            // colour.
            try
            {
                if (e.Row.Cells[this._Main.Detail.IsEshantion.GridFieldName].Value.ToBoolDBNULL() == true)
                {
                    e.Row.Cells[this._Main.Detail.ServiceGoodsCode.GridFieldName].FormatStyle = new GridEXFormatStyle();
                    e.Row.Cells[this._Main.Detail.ServiceGoodsCode.GridFieldName].FormatStyle.BackColor = Color.GreenYellow;
                }
                else
                {
                    e.Row.Cells[this._Main.Detail.ServiceGoodsCode.GridFieldName].FormatStyle = new GridEXFormatStyle();
                    e.Row.Cells[this._Main.Detail.ServiceGoodsCode.GridFieldName].FormatStyle.BackColor = Color.White;
                }

                int tidx1 = DetailGrid.stringGrid.ColInfo.IndexOf(DetailGrid.stringGrid[this._Main.Detail.IsConfirm.GridFieldName]);
                int tidx0 = DetailGrid.stringGrid.ColInfo.IndexOf(DetailGrid.stringGrid[this._Main.Detail.NotConfirm.GridFieldName]);
                // The confirm and not-confirm cells are coloured only when the IsConfirm column is
                // found in ColInfo.
                if (tidx1 >= 0)
                {
                    e.Row.Cells[this._Main.Detail.IsConfirm.GridFieldName].FormatStyle = new GridEXFormatStyle();
                    e.Row.Cells[this._Main.Detail.IsConfirm.GridFieldName].FormatStyle.BackColor = Color.GreenYellow;

                    e.Row.Cells[this._Main.Detail.NotConfirm.GridFieldName].FormatStyle = new GridEXFormatStyle();
                    e.Row.Cells[this._Main.Detail.NotConfirm.GridFieldName].FormatStyle.BackColor = Color.Pink;
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool HasCustomBarCode(string BarCode, out string NewBarCode, out List<string[]> OtherCols)
        {
            // Defaults mean "no custom barcode": the input barcode is returned unchanged and
            // OtherCols is null.
            NewBarCode = BarCode;
            OtherCols = null;

            if (System.IO.File.Exists(FData.ErpPath_EndedWithSlash + "BarCodeDll.dll"))
            {
                try
                {
                    Assembly assembly1;
                    // The assembly is loaded from a byte array read from the file rather than from
                    // its path.
                    assembly1 = Assembly.Load(System.IO.File.ReadAllBytes(FData.ErpPath_EndedWithSlash + "BarCodeDll.dll"));
                    Type type1;
                    // With throwOnError set, a missing type throws, and the exception goes to the
                    // handler below.
                    type1 = assembly1.GetType("BarCodeDll.BarCode", true);
                    if (type1 == null)
                        return false;

                    object obFormular;
                    obFormular = Activator.CreateInstance(type1);
                    if (obFormular != null)
                    {
                        MethodInfo Method = obFormular.GetType().GetMethod("GetBarCodeInfo", BindingFlags.Instance | BindingFlags.Public);
                        if (Method != null)
                        {
                            // GetBarCodeInfo gets the middle layer, session id and scanned
                            // barcode, and returns a list of string arrays. The first element of
                            // the first entry becomes the new barcode.
                            List<string[]> BarCodeReturn = Method.Invoke(obFormular, new object[] { FData.MiddleLayer, FData.SessionId, BarCode }) as List<string[]>;
                            NewBarCode = BarCodeReturn[0][0];

                            OtherCols = new List<string[]>();

                            // Later entries of length 2 become column and value pairs. Any other
                            // entry is shown as an error message. For example,
                            // [["123"],["ColA","5"],["bad"]] yields barcode "123", one pair and
                            // one error, and returns true.
                            for (int r = 1; r < BarCodeReturn.Count; r++)
                            {
                                if (BarCodeReturn[r].Length == 2)
                                {
                                    OtherCols.Add(new string[] { BarCodeReturn[r][0], BarCodeReturn[r][1] });
                                }
                                else
                                {
                                    FData.MiddleLayer.MessageCenter.ShowError(BarCodeReturn[r][0], mMessageTitle: "خطای اجرای فرمول محاسباتی بارکد");
                                }
                            }

                            // True only when at least one pair was collected. With no pairs it
                            // returns false even if the barcode was rewritten.
                            return OtherCols.Count > 0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while loading or invoking is shown with its message and returns
                    // false.
                    FData.MiddleLayer.MessageCenter.ShowError(ex.Message, mMessageTitle: "خطای اجرای فرمول محاسباتی بارکد");
                    return false;
                }
            }
            // Reached when the file is absent, the instance is null or the method is not found.
            return false;
        }
        #endregion
    }
}
