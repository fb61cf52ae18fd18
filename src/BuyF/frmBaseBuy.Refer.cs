/*
 * Serves the buy voucher form in three ways. It opens a stock card (cardex) window for the detail
 * row under the cursor. It fills goods-count and remaining-count columns from an inventory query.
 * It also overrides the master-detail base form's hooks for new mode, copying, tab changes and
 * referral from another voucher. The cardex and count methods read the current or checked rows of
 * DetailGrid.stringGrid and the session held by FData.MiddleLayer. The referral hooks read the
 * rows picked in sbRefer and sbSelectReferHeader, choose filters and an element display mode, and
 * hand these to addSubElementSale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using BaseF2;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Tab;
using Janus.Windows.UI.StatusBar;


using BaseOperationClass.BuyVoucher;
using BaseOperationClass.InvVoucher;
using CustomControls;
using Types;
using BaseOperationClass.Common;
using ReportForm;
using BaseOperationClass.Inv;
using BaseOperationClass;
using System.Data;



namespace BuyF
{
    public partial class frmBaseBuy : BaseF2.frmMasterDetail
    {
        #region Cardex Region

        /// <summary>
        /// Builds an InvCardex query for the goods on the current detail row, bounded by the
        /// session's fiscal year, and opens it in a non-modal frmCardex window. Any exception on
        /// the way, such as reading a missing current row, is caught and no window or message
        /// appears.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Cardex_Click(object sender)
        {
            try
            {
                string desc = sbStock.Desc2Value;
                string remain = "";
                InvCardex cardexPImportWithGoodsBottomLine =
                    new InvCardex(FData);


                // GetPropertyFilter also fills remain, which is later appended to the goods
                // description passed to frmCardex.
                cardexPImportWithGoodsBottomLine._Propertyfilter = GetPropertyFilter(out remain, false);

                // When the setting lets each detail row pick its own stock, the row's StockId cell
                // is used; otherwise the header stock picker sbStock decides.
                cardexPImportWithGoodsBottomLine._stockid = FData.SysSetting.InvSetting.IsSelectStockFromDetail ?
                    Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.StockId.GridFieldName].Value) :
                    Convert.ToInt32(sbStock.KeyValue);

                cardexPImportWithGoodsBottomLine._tafsiliid = null;
                cardexPImportWithGoodsBottomLine._servicegoodsid = Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value);
                cardexPImportWithGoodsBottomLine.HasInvDetection = DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.HasDetectionBuy.GridFieldName].Value.ToBoolDBNULL();
                // The session is fetched again for each value, so start date, year id and end date
                // all come from the same session.
                cardexPImportWithGoodsBottomLine._filterstartdate = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearStartDate;
                cardexPImportWithGoodsBottomLine._filterstartyearid = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
                cardexPImportWithGoodsBottomLine._filterenddate = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearEndDate;
                // SetRlsType receives true for any UserRlsType other than 0.
                cardexPImportWithGoodsBottomLine.SetRlsType(FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserRlsType != 0);

                // Only a row whose HasDetectionBuy is true and whose DetectionId is filled
                // switches the cardex to detection mode. Null and DBNull are ruled out before
                // Convert.ToBoolean runs, so empty cells do not throw here.
                if (DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.HasDetectionBuy.GridFieldName].Value != DBNull.Value &&
                    DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.HasDetectionBuy.GridFieldName].Value != null &&
                    DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.DetectionId.GridFieldName].Value != null && DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.DetectionId.GridFieldName].Value != DBNull.Value &&
                    Convert.ToBoolean(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.HasDetectionBuy.GridFieldName].Value))
                {
                    // DetectionField1 is preferred; when it is DBNull the text of DetectionField_1
                    // is used instead.
                    var detectionDesc =
                        DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.DetectionField1.GridFieldName].Value == DBNull.Value ?
                        Convert.ToString(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.DetectionField_1.GridFieldName].Value) :
                        Convert.ToString(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.DetectionField1.GridFieldName].Value);
                    // In detection mode the cardex is keyed by the detection id and the stock
                    // filter is cleared. The description gains "-" plus the detection text, e.g. a
                    // stock description "Main" with detection text "A12" becomes "Main-A12".
                    cardexPImportWithGoodsBottomLine._detectionid = Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.DetectionId.GridFieldName].Value); 
                    desc += "-" + detectionDesc; 
                    cardexPImportWithGoodsBottomLine._stockid = null; 
                }
                frmCardex cardexForm = new frmCardex(FData, cardexPImportWithGoodsBottomLine, null,
                    DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ServiceGoodsCode.GridFieldName].Value.ToString(),
                    DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ServiceGoodsDesc.GridFieldName].Value.ToString() + remain,
                    desc, DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.UnitDesc.GridFieldName].Value.ToString(), "");
                // The new window's handle is passed to FData.SetParentForm before the window is
                // shown.
                FData.SetParentForm(cardexForm.Handle.ToInt32());
                cardexForm.Show();
            }
            catch
            {

            }
        }
        #endregion

        #region GoodCount

        /// <summary>
        /// Fills GoodsCount, and RemainGoodsCount when IsShowRemainMojoodi is set, for the checked
        /// rows, or for the current row if none are checked. One GetCurrentListGoodCount call
        /// returns a table with a servicegoodsid column. Rows that were Unchanged beforehand get
        /// AcceptChanges afterwards, so the filled counts do not leave them Modified.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void CalcFillGoodCountColumn(object sender)
        {
            try
            {
                DetailGrid.stringGrid[_Main.Detail.GoodsCount.GridFieldName].Visable = true;
                if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
                {
                    DetailGrid.stringGrid[_Main.Detail.RemainGoodsCount.GridFieldName].Visable = true;
                }
                // Checked rows with an empty ServiceGoodsID are skipped. With no checked rows,
                // only the current row's goods id is queried; a DBNull there makes Convert.ToInt32
                // throw, which ends in the catch below.
                var gcollection = new List<object>();
                var selectedRows = DetailGrid.stringGrid.GetCheckedRows();
                foreach (var row in selectedRows)
                {
                    if (row.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value != null &&
                        row.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value != DBNull.Value)
                    {
                        gcollection.Add(row.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value);
                    }
                }
                if (selectedRows.Count() == 0)
                {
                    gcollection.Add(Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value));
                }

                DetailGrid.stringGrid[_Main.Detail.GoodsCount.GridFieldName].Visable = true;
                if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
                {
                    DetailGrid.stringGrid[_Main.Detail.RemainGoodsCount.GridFieldName].Visable = true;
                }
                // The state is read before any cell is written, since writing turns an Unchanged
                // row into Modified.
                DataRowState _ustate = DetailGrid.stringGrid.GetCurrentRow().RowState;
                InvVoucherHeader voucherHeader = new InvVoucherHeader(FData.MiddleLayer);
                SessionInformation _ses2 = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

                // The query covers the span from the session year start to the text of
                // dpVoucherDate, for the collected goods ids, the header stock and the property
                // rows from GetPropertyValue.
                var dt = voucherHeader.GetCurrentListGoodCount
                    (FData.SessionId, _ses2.YearId, _ses2.YearStartDate, dpVoucherDate.Text, gcollection.ConvertAll(Convert.ToInt32),
                    Convert.ToInt32(sbStock.KeyValue), GetPropertyValue(), FData.SysSetting.InvSetting.IsSelectStockFromDetail, _ShowVoucherPlaceInfo);
                if (selectedRows.Count() > 0)
                {
                    foreach (var grd in selectedRows)
                    {
                        if (grd.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value == null ||
                            grd.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value == DBNull.Value) continue;
                        // The filter expression is built from the row's goods id, and only the
                        // first match dr[0] is used. A checked row with no match in dt keeps its
                        // old counts.
                        var dr = dt.Select("servicegoodsid = " + grd.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value.ToString());
                        if (dr.Count() == 0) continue;
                        // Each checked row keeps its own earlier state, so only rows that were
                        // Unchanged are accepted again.
                        DataRowState _rstate = grd.GetDataRow().RowState;
                        (grd.GetDataRow()[_Main.Detail.GoodsCount.GridFieldName]) = DelZero(dr[0]["goodscount"].ToString());

                        if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
                        {
                            grd.GetDataRow()[_Main.Detail.RemainGoodsCount.GridFieldName] = DelZero(dr[0]["remainCount"].ToString());
                        }
                        if (_rstate == DataRowState.Unchanged)
                        {
                            grd.GetDataRow().AcceptChanges();
                        }

                    }
                }
                else
                {
                    // Here only one goods id was sent, so the first row of dt is taken without
                    // matching. A null or empty dt stores 0.
                    DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.GoodsCount.GridFieldName].Value =
                        dt == null || dt.Rows.Count == 0 ? 0 : DelZero(dt.Rows[0]["goodscount"].ToString());
                    if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
                    {
                        DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.RemainGoodsCount.GridFieldName].Value =
                            dt == null || dt.Rows.Count == 0 ? 0 : DelZero(dt.Rows[0]["remainCount"].ToString());
                    }


                    if (_ustate == DataRowState.Unchanged)
                    {
                        DetailGrid.stringGrid.GetCurrentRow().AcceptChanges();
                    }
                }

                voucherHeader.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure is reported through MessageCenter.ShowError with the exception text.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "خطا دربحساب تعداد", false);
            }
        }
        /// <summary>
        /// Adds one row of property id, value and null for each grid column tagged with a
        /// PropertyInfp that is not a description-only property and whose Value is neither null nor
        /// DBNull. The result is the property argument of the goods count query.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected DataTable GetPropertyValue()
        {
            // Rows are added to the table that FData.SelectedIds hands out, which is returned.
            DataTable _table = FData.SelectedIds;

            foreach (var property in DetailGrid.stringGrid.ColInfo.Where(x => x.InfoTag != null))
            {
                if (DetailGrid.stringGrid[(property.InfoTag as Types.PropertyInfp)._FieldName].Value != DBNull.Value &&
                    DetailGrid.stringGrid[(property.InfoTag as Types.PropertyInfp)._FieldName].Value != null &&
                    !(property.InfoTag as Types.PropertyInfp)._IsDesc)
                {
                    _table.Rows.Add(new object[] { (property.InfoTag as Types.PropertyInfp)._PropertyId, DetailGrid.stringGrid[(property.InfoTag as Types.PropertyInfp)._FieldName].Value, null });
                }
            }
            return _table;
        }

        /// <summary>
        /// Returns the text before the decimal point when the last character is '0', and the text
        /// unchanged otherwise. For example, "15.0" gives "15", "15.5" stays "15.5", and "12."
        /// stays "12." because its last character is the point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object DelZero(string Data)
        {
            string resualt = "";
            int _numberindex = Data.IndexOf(".");
            if (_numberindex < 0) return Data;
            bool endsWithZero = false;
            // Only the last character after the point decides endsWithZero. If there is no point,
            // the text is returned as it is.
            for (int i = _numberindex; i < Data.Length; i++)
            {
                endsWithZero = Data[i] == '0';
            }

            if (!endsWithZero)
            {
                return Data;
            }

            // Copies the characters before the point one at a time, e.g. "-3.0" gives "-3".
            for (int i = 0; i < _numberindex; i++)
            {
                resualt += Data[i];
            }
            return resualt;

        }

        #endregion

        #region OVERIDE
        /// <summary>
        /// Acts only when voucherIdentity is 8013. It hides the voucher type picker and the Fee,
        /// RowMab, DetailDesc and PersonTime columns; other identities change nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void HideUnusedDetailColumns()
        {
            if (voucherIdentity == 8013)
            {
                sbVoucherType.Visible = false;
                ColumnInfo feeColumn = DetailGrid.stringGrid[_Main.Detail.Fee.GridFieldName];
                ColumnInfo rowMabColumn = DetailGrid.stringGrid[_Main.Detail.RowMab.GridFieldName];
                feeColumn.Visable = rowMabColumn.Visable = DetailGrid.stringGrid[_Main.Detail.DetailDesc.GridFieldName].Visable = DetailGrid.stringGrid[_Main.Detail.PersonTime.GridFieldName].Visable = false;
            }
        }
        /// <summary>
        /// Refreshes columns, the element panel and totals from the values in _Main. SetNewMode
        /// calls it with null arguments when _HasDefaultDetail is set, and neither argument is
        /// read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void LoadDefaultDetail(object sender, EventArgs e)
        {
            SetPropertyInfoVisible();
            UpdateQuantityColumns();
            DetailGrid.stringGrid["SetDeleteCoef"].Visable = false;
            DetailGrid.stringGrid["SetRowPlace"].Visable = false;

            // A missing CurrencyRate counts as 1; otherwise the rate is converted to int before it
            // is passed.
            addSubElementSale.ShowElementForVoucher(Convert.ToInt32(_Main.BuyHeaderId.Value), _Main.CurrencyRate.Value == DBNull.Value || _Main.CurrencyRate.Value == null ? 1 : Convert.ToInt32(_Main.CurrencyRate.Value));
            sbVoucherType.Tag = _Main.InOutType.Value;
            SetDetectionVisible();
            // The single flag CurrencySaleType sets the visibility of the currency picker, the
            // rate box and the CurrencyRowMab column, and also decides forced currency on _Main.
            sbCurrency.Visible = txtCurrencyRate.Visible = DetailGrid.stringGrid[_Main.Detail.CurrencyRowMab.GridFieldName].Visable = _Main.CurrencySaleType.Value.ToBoolDBNULL();
            _Main.SetIsForceCurrency(_Main.CurrencySaleType.Value.ToBoolDBNULL());
            // Currency mode is on for any CurrencyID other than 0 and 10000006.
            addSubElementSale.IsCurrency = !_Main.CurrencyID.Value.ToInt(0).ExistIN(new int[] { 0, 10000006 });
            addSubElementSale.ShowHideMabColumn();
            ShowHideConsumeCenters(_Main.IsAccMode.Value);
            UpdateRowMabCaption(GridTop.GetCurrentRow(false));
            // Totals are recomputed last, after columns and elements are set.
            RecalculateTotals(DetailGrid.stringGrid.DataSource as DataTable);
        }
        #endregion
        #region Events
        /// <summary>
        /// Runs after a referred header is copied in and sets up the column state. It then picks
        /// how addSubElementSale shows the referred voucher's elements from the RegisterTypeID of
        /// the row picked in sbRefer. Type 1 gives Buy mode unless VoucherTypeValue is 14, type 16
        /// gives cmr, and every other type gives None. The panel is cleared with
        /// ShowElementForVoucher(-1, 1) before AddReferElement loads the referred elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void AfterRefHeaderFilled(DataRow SelecetdRow)
        {
            UpdateQuantityColumns();
            SetReadOnlyProperty();
            SetDetectionVisible();
            base.AfterRefHeaderFilled(SelecetdRow);
            AddSubElement.eShowElementMode showMode = AddSubElement.eShowElementMode.None;
            // RelatedSysID is read only when that column exists; otherwise it is 0. Only the first
            // selected row is ever read.
            int relatedSysId =
                sbSelectReferHeader.GetSelectRows().Columns.Contains("RelatedSysID") ? sbSelectReferHeader.GetSelectRows().Rows[0]["RelatedSysID"].ToInt(0) : 0;
            // The default header id is the picked row's key field; cases 1 and 2 may replace it
            // with a related id.
            int referHeaderId = Convert.ToInt32(sbSelectReferHeader.GetSelectRows().Rows[0][sbSelectReferHeader.KeyFieldName]);
            int orderType = 0;
            switch (Convert.ToInt32(sbRefer.GetSelectRows().Rows[0]["RegisterTypeID"]))
            {
                case 1:
                    if (sbRefer.GetSelectRows().Rows[0]["VoucherTypeValue"].ToInt(0) != 14)
                    {
                        showMode = AddSubElement.eShowElementMode.Buy;
                    }
                    if (sbSelectReferHeader.GetSelectRows().Columns.Contains("RelatedVoucherHeaderID"))
                    {
                        referHeaderId = sbSelectReferHeader.GetSelectRows().Rows[0]["RelatedVoucherHeaderID"].ToInt(0);
                    }
                    break;
                case 2:
                    // For RelatedSysID from 800 to 818, the id becomes VoucherHeaderIdentity. When
                    // that column is absent, a warning is shown and 0 is passed on as the header
                    // id.
                    if (relatedSysId >= 800 && relatedSysId <= 818)
                    {
                        showMode = AddSubElement.eShowElementMode.None;
                        if (!sbSelectReferHeader.GetSelectRows().Columns.Contains("VoucherHeaderIdentity"))
                        {
                            FData.MiddleLayer.MessageCenter.ShowWarning("حسابداری مربوط به این سند صادر نشده است", DateTime.Now, 0, MessageCenterEnum.eShowMessageType.Error, false);
                            referHeaderId = 0;
                        }
                        else
                            referHeaderId = sbSelectReferHeader.GetSelectRows().Rows[0]["VoucherHeaderIdentity"].ToInt(0);
                    }
                    else
                    {
                        showMode = AddSubElement.eShowElementMode.None;
                    }
                    break;
                case 8:
                    showMode = AddSubElement.eShowElementMode.None;
                    break;
                case 16:
                    showMode = AddSubElement.eShowElementMode.cmr;
                    // PersonID 160001 gives orderType 0 and 160003 gives 4; any other value leaves
                    // the initial 0.
                    switch (sbRefer.GetSelectRows().Rows[0]["PersonID"].ToInt(0))
                    {
                        case 160001:
                            orderType = 0;
                            break;
                        case 160003:
                            orderType = 4;
                            break;
                    }
                    break;

                default:
                    showMode = AddSubElement.eShowElementMode.None;
                    break;
            }
            addSubElementSale.ShowElementForVoucher(-1, 1);
            addSubElementSale.AddReferElement(referHeaderId, showMode, false, orderType);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void AfterRefDetialFilled(DataRow DR)
        {
            // Read-only properties are set before the base handles the row.
            SetReadOnlyProperty();
            base.AfterRefDetialFilled(DR);

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void AfterRefAllDetialFilled()
        {
            // The base fills all rows first, and detection columns are shown only after that.
            base.AfterRefAllDetialFilled();
            SetDetectionVisible();
        }
        /// <summary>
        /// When the base copy succeeds, every element row that is neither Deleted nor Added is set
        /// to Added, so the copied voucher holds them as new rows. When the base fails, elements
        /// are left alone and false is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool DoCopy()
        {
            if (base.DoCopy())
            {
                DataTable _outrirngtable;
                _outrirngtable = addSubElementSale.GetDataTable();
                if (_outrirngtable != null)
                {
                    foreach (DataRow row in _outrirngtable.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Added)
                        {
                            row.SetAdded();
                        }
                    }
                }
                return true;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool SetNewMode(bool CanChangeTabOnEmpty)
        {
            // Nothing below runs when the base refuses new mode.
            if (!base.SetNewMode(CanChangeTabOnEmpty)) return false;

            txtSumQuantity.Text = "";
            txtSumMab.Text = "";
            txtSumEzafat.Text = "";
            txtSumKosorat.Text = "";
            addSubElementSale.ShowElementForVoucher(-1, 1);
            _DetectionSetup.HideDetectionColumn(DetailGrid);
            DetailGrid.stringGrid[_Main.Detail.RemainGoodsCount.GridFieldName].Visable = false;
            DetailGrid.stringGrid[_Main.Detail.GoodsCount.GridFieldName].Visable = false;

            SetPropertyInfoVisible();

            // The default detail loads after the columns are reset, so its visibility settings
            // win.
            if (_HasDefaultDetail)
            {
                LoadDefaultDetail(null, null);

            }
            ShowHideConsumeCenters(false);
            UpdateRowMabCaption(null);


            #region FA
            // Identity 8013 always presets type 815. Otherwise, if the identity is not 8003 and
            // the business table has exactly one row, that row's type is set and the picker is
            // locked; with zero or several rows the picker is left as it is.
            if (voucherIdentity == 8013)
            {
                sbVoucherType.KeyValue = 815;
            }
            else if (voucherIdentity != 8003 && voucherIdentityBusiness.MainTable != null && voucherIdentityBusiness.MainTable.Rows.Count == 1)
            {
                sbVoucherType.KeyValue = voucherIdentityBusiness.MainTable.Rows[0]["VoucherTypeInOut"];
                sbVoucherType.Desc1Value = voucherIdentityBusiness.MainTable.Rows[0]["vtDesc"].ToStringDBNULL();
                sbVoucherType.Enabled = false;
            }
            #endregion

            return true;
        }

        /// <summary>
        /// Totals are recomputed on each tab change, except when tpHeaderDetail becomes selected or
        /// the grid has no data source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void uiTab1_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            base.uiTab1_SelectedTabChanged(sender, e);
            if (TabMain.SelectedTab == tpHeaderDetail)
            {
                return;
            }

            if (DetailGrid.stringGrid.DataSource != null)
            {
                RecalculateTotals(DetailGrid.stringGrid.DataSource as DataTable);
            }
        }
        #endregion
        #region Refer
        /// <summary>
        /// Returns 0 when no voucher type is chosen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override int GetVoucherTypeIdForRefer()
        {
            if (sbVoucherType.KeyValue != DBNull.Value && sbVoucherType.KeyValue != null)
            {
                return Convert.ToInt32(sbVoucherType.KeyValue);
            }
            return 0;

        }
        /// <summary>
        /// Adds sbVoucherType to the list the base returns, whatever the source system and type;
        /// both arguments only pass through to the base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override List<Control> GetControlNameForNotReferFill(int RefSystemId, int RefVoucherTypeId)
        {
            List<Control> controls = base.GetControlNameForNotReferFill(RefSystemId, RefVoucherTypeId);
            controls.Add(sbVoucherType);
            return controls;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override int? GetVoucherIdentityForNumbering()
        {
            return voucherIdentity;

        }
        /// <summary>
        /// Detail referral reuses the header filter; HeaderIds is not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override TBaseOperation.TMethodInfo GetMethodInfoForReferDetail(int RefSystemId, int RefVoucherTypeId, List<int> HeaderIds)
        {
            return GetMethodInfoForReferHeader(RefSystemId, RefVoucherTypeId);
        }
        /// <summary>
        /// System 8 filters by ProviderID equal to the chosen provider. System 2 filters InvStockID
        /// by sbProvider.Tag, but only when Tag converts to a positive number. Every other case
        /// returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override TBaseOperation.TMethodInfo GetMethodInfoForReferHeader(int RefSystemId, int RefVoucherTypeId)
        {
            if (RefSystemId == 8 && sbProvider.KeyValue != DBNull.Value && sbProvider.KeyValue != null)
            {
                TBaseOperation.TMethodInfo _Method = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                _Method.Filters.AddManualFilters("ProviderID", Convert.ToInt32(sbProvider.KeyValue), FilterInfo.eOperationType.Equal);
                return _Method;
            }
            else if (RefSystemId == 2 && sbProvider.KeyValue != DBNull.Value && sbProvider.KeyValue != null && sbProvider.Tag.ToInt(0) > 0)
            {
                TBaseOperation.TMethodInfo _Method = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                _Method.Filters.AddManualFilters("InvStockID", Convert.ToInt32(sbProvider.Tag == DBNull.Value ? 0 : sbProvider.Tag), FilterInfo.eOperationType.Equal);
                return _Method;
            }
            return null;
        }
        /// <summary>
        /// For RegisterTypeID 2002, 530002, 530003 or 530008, a message is shown when the referred
        /// header's ProviderID is DBNull. The selection still goes on to the base, whose result is
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool AfterReferHeaderSelected(DataTable ReferType, DataTable ReferHeader)
        {
            if (ReferType.Columns.Contains("RegisterTypeID") && ReferType.Rows[0]["RegisterTypeID"] != DBNull.Value &&
                Convert.ToInt32(ReferType.Rows[0]["RegisterTypeID"]).ExistIN(new int[] { 2002, 530002, 530003, 530008 }))
            {
                if (ReferHeader.Columns.Contains("ProviderID") && ReferHeader.Rows[0]["ProviderID"] == DBNull.Value)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("سند انتخاب شده حاوی طرف حساب نمی باشد", false);
                }
            }
            return base.AfterReferHeaderSelected(ReferType, ReferHeader);
        }
        #endregion

    }
}
