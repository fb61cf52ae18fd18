/*
 * The partial frmBaseSale form fills in its master-detail base form's hooks for sale vouchers:
 * saving, resetting to new mode, switching tabs, and loading a voucher from a referenced one.
 * GetDataForSelectGoods builds a table of custom field ids and integer values read from header
 * controls. GetServiceGoods and GetReferDetTVP pass that table to the goods and refer-detail
 * queries. The refer hooks build customer filters and parameter lists from sbCustomer,
 * dpVoucherDate and sbStock, and the After... hooks then adjust the grid, customer defaults and
 * add/sub elements. Shared state includes _IsSelectStockFromDetail, _DetStockId and
 * sbCustomer.Tag, which AfterRefHeaderFilled writes and the filter hooks read.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Inv;
using BaseOperationClass.Sale;
using BaseOperationClass.SaleVoucher;
using CustomControls;
using BaseF2;
using System.Collections.Generic;
using Types;

namespace SaleF
{
    /// <summary>
    /// تمام پنجره های فروش و برگشت از فروش
    /// </summary>
    public partial class frmBaseSale : frmMasterDetail
    {
        /// <summary>
        /// Builds a two-column table whose first column, named by
        /// ComCustomField.ColumnName.GoodsId, holds a custom field id and whose Qnt column holds an
        /// integer read from a control property. Each settings row that resolves to a control, a
        /// property and a non-empty id adds one row. With no matching settings the table is empty
        /// but still has both columns.
        /// </summary>
        public DataTable GetDataForSelectGoods()
        {
            DataTable rt = new DataTable();
            DataColumn dc = new DataColumn(BaseOperationClass.Sale.ComCustomField.ColumnName.GoodsId, typeof(int));
            rt.Columns.Add(dc);
            dc = new DataColumn("Qnt", typeof(int));            
            rt.Columns.Add(dc);
            using (ComCustomField comCustomField = new ComCustomField(FData.MiddleLayer))
            {
                // Loads the custom field settings into comCustomField.MainTable; 21 is passed to
                // ShowForForms as it stands.
                comCustomField.ShowForForms(FData.SessionId, null, 21);
                foreach (DataRow dr in comCustomField.MainTable.Rows)
                {
                    // Only settings rows that carry both a control name and a property name are
                    // considered.
                    if (dr["FieldControlName"] != null && dr["PropertyName"] != null)
                    {
                        Control[] ctrl = new Control[] { };
                        // A FormName equal to this form's Name, ignoring case, reads the property
                        // from the form itself. Otherwise the named control is searched for
                        // recursively inside tpHeader. If neither applies, ctrl stays empty and
                        // the row is skipped.
                        if (dr["FormName"].ToString().ToLower() == this.Name.ToLower())
                        {
                            Array.Resize(ref ctrl, 1);
                            ctrl[0] = this;
                        }
                        else if (dr["FieldControlName"].ToString() != "")
                            ctrl = this.tpHeader.Controls.Find(dr["FieldControlName"].ToString(), true);
                        if (ctrl != null && ctrl.Count() > 0)
                        {
                            // The property is found by reflection on the first matching control;
                            // the row is skipped if the property does not exist or the row's
                            // custom field id cell is empty.
                            System.Reflection.PropertyInfo propertyInfo = ctrl[0].GetType().GetProperty(dr["PropertyName"].ToString());
                            if (propertyInfo != null && dr[comCustomField.CustomFieldId.GridFieldName].ToString() != "")
                            {
                                object Value = propertyInfo.GetValue(ctrl[0], null);
                                // A null property value adds no row, and an empty string becomes
                                // 0. Any other text must parse as an int: for a field id of 7 and
                                // a value of "5", the row is (7, 5). Non-numeric text makes
                                // Convert.ToInt32 throw a FormatException.
                                if (Value != null)
                                    rt.Rows.Add(new object[] { Convert.ToInt32(dr[comCustomField.CustomFieldId.GridFieldName].ToString()), Value.ToString()=="" ? 0 : Convert.ToInt32(Value.ToString()) });
                            }
                        }
                    }
                }
            }
            return rt;
        }

        /// <summary>
        /// Returns the goods list for selection. IsRelatedGoods chooses SelectForRelatedGoods,
        /// which uses ServiceGoodsFatherId, or SelectForVouchers, which uses IsConsume, GoodsId,
        /// BarCode and the selected customer.
        /// </summary>
        protected DataTable GetServiceGoods(TBaseOperation.TMethodInfo mi, bool IsRelatedGoods, int ServiceGoodsFatherId, bool IsActiveProperySelected, DataRow DR, bool IsConsume, bool IsGoodsCount, List<int> GoodsId, string BarCode)
        {
            DataRow DetRow = DetailGrid.stringGrid.GetCurrentRow(null);
            // When stock is chosen per detail row, _DetStockId and _DetStockDesc are refreshed
            // from the current grid row. If that row has no stock, the values remembered from an
            // earlier call are kept.
            if (_IsSelectStockFromDetail)
            {
                if (DetRow != null &&
                    DetRow[_Main.Detail.StockID.GridFieldName] != DBNull.Value &&
                    DetRow[_Main.Detail.StockID.GridFieldName] != null)
                {
                    _DetStockId = Convert.ToInt32(DetRow[_Main.Detail.StockID.GridFieldName]);
                    _DetStockDesc = DetRow[_Main.Detail.DetStockDesc.GridFieldName].ToString();
                }
            }
            // Both tables are disposed once the service call returns. Stock counts are requested
            // only when the MojoodiInSelectGood setting and IsGoodsCount are both true, because
            // they are combined with &.
            using (DataTable tComCustomFiledId_Qnt = GetDataForSelectGoods())
            {
                // The selected property table is sent only when IsActiveProperySelected is true;
                // otherwise null is passed.
                using (DataTable PropertySelected = GetProperySelected(DR, DetailGrid))
                {
                    // The stock passed is the stock remembered above from the current row when
                    // stock comes from the detail, otherwise the header stock box.
                    if (!IsRelatedGoods)
                        return _ServiceGoods.SelectForVouchers(FData.SessionId, mi,
                                        tComCustomFiledId_Qnt, dpVoucherDate.Text,
                                        _IsSelectStockFromDetail ? _DetStockId : Convert.ToInt32(sbStock.KeyValue),
                                        FData.SysSetting.InvSetting.MojoodiInSelectGood & IsGoodsCount, false, 1,
                                        IsActiveProperySelected ? PropertySelected : null,
                                        _SerachBoxPlaceInfo, IsConsume, true, GoodsId, BarCode,sbCustomer.KeyValue.ToInt());
                    else
                        return _ServiceGoods.SelectForRelatedGoods(FData.SessionId, mi,
                                        tComCustomFiledId_Qnt, dpVoucherDate.Text,
                                        _IsSelectStockFromDetail ? _DetStockId : Convert.ToInt32(sbStock.KeyValue),
                                        FData.SysSetting.InvSetting.MojoodiInSelectGood & IsGoodsCount, false, 1,
                                        ServiceGoodsFatherId,
                                        IsActiveProperySelected ? PropertySelected : null, _SerachBoxPlaceInfo, true);
                }
            }
        }

        /// <summary>
        /// ManualHeaderElementTable is emptied and rebuilt on every save, so it holds only the rows
        /// addSubElementSale currently reports as changed, and rows from an earlier save are not
        /// sent again.
        /// </summary>
        protected override bool SaveChange(bool IsTempSave)
        {
            _Main.ManualHeaderElementTable.Clear();
            // With per-detail stock, the header StockID is set to null, so the stock lives only on
            // the detail rows.
            if (_IsSelectStockFromDetail == true)
                _Main.StockID.Value = null;
            foreach (DataRow dr in addSubElementSale.GetChangeRows().Rows)
            {
                // The values must follow the table's column order: format id, table name, header
                // id, custom field id.
                _Main.ManualHeaderElementTable.Rows.Add(new object[] {
                     dr[BaseOperationClass.Sale.ComCustomField.ManualHeaderElement.SystemElementSaleFormatId],
                     dr[BaseOperationClass.Sale.ComCustomField.ManualHeaderElement.TableName],                     
                     dr[BaseOperationClass.Sale.ComCustomField.ManualHeaderElement.HeaderId],
                     dr[BaseOperationClass.Sale.ComCustomField.ManualHeaderElement.CustomFieldID]
                });
            }
            return base.SaveChange(IsTempSave);
        }

        /// <summary>
        /// For refer voucher types 4000 and 4001, limits the referenced detail rows to the customer
        /// id held in sbCustomer.Tag. A null or DBNull tag, and every other voucher type, gives an
        /// empty filter.
        /// </summary>
        protected override string GetReferDetFilter(int ReferVoucherTypeId)
        {
            if (ReferVoucherTypeId == 4000 || ReferVoucherTypeId == 4001)
            {
                if (sbCustomer.Tag != null && sbCustomer.Tag != DBNull.Value)
                {
                    return "CustomerId = " + sbCustomer.Tag.ToInt(0).ToString();
                }
                return ""; 
            }
            return "";
        }

        /// <summary>
        /// Runs after a referenced header has been copied in. Grid properties are set first, then
        /// the customer comes from the referenced row, then missing sale defaults are filled, then
        /// the base runs, and the add/sub elements come last.
        /// </summary>
        protected override void AfterRefHeaderFilled(DataRow SelecetdRow)
        {
            SetReferColumnsProperty(DetailGrid);
            // Assumes the reference header search box has at least one selected row; the first one
            // is used throughout.
            DataRow MainRow = sbSelectReferHeader.GetSelectRows().Rows[0];
            SetReadOnlyProperty(DetailGrid);
            SetMabForRefer();
            // CustomerId is preferred over RefCustomerId. The value goes into sbCustomer.Tag,
            // which GetReferDetFilter and GetMethodInfoForReferHeader later read.
            if (MainRow.Table.Columns.Contains("CustomerId"))
                sbCustomer.Tag = MainRow["CustomerId"];
            else if (MainRow.Table.Columns.Contains("RefCustomerId"))
                sbCustomer.Tag = MainRow["RefCustomerId"];

            // Defaults are filled only for a positive customer key, and only when at least one of
            // the four boxes is empty or non-positive. Each flag marks which box to fill. For
            // example, if only sbSeller is empty, the flags are false, false, false, true, and the
            // other selections are kept.
            if (sbCustomer.KeyValue != DBNull.Value && sbCustomer.KeyValue.ToInt(0)>0)
            {
                if (sbSaleType.KeyValue == DBNull.Value || sbSaleType.KeyValue.ToInt(0) <= 0 ||
                    sbSalePayment.KeyValue == DBNull.Value || sbSalePayment.KeyValue.ToInt(0) <= 0 ||
                    sbSaleMan.KeyValue == DBNull.Value || sbSaleMan.KeyValue.ToInt(0) <= 0 ||
                    sbSeller.KeyValue == DBNull.Value || sbSeller.KeyValue.ToInt(0) <= 0)
                {
                    FillSaleTypeSalePaymentSaleSellerParameter(true, sbCustomer.KeyValue.ToInt(0),
                        (sbSaleType.KeyValue == DBNull.Value || (sbSaleType.KeyValue.ToInt(0) <= 0)),
                        (sbSalePayment.KeyValue == DBNull.Value || 
                        (sbSalePayment.KeyValue.ToInt(0) <= 0)),
                        (sbSaleMan.KeyValue == DBNull.Value ||
                        (sbSaleMan.KeyValue.ToInt(0) <= 0)),
                        (sbSeller.KeyValue == DBNull.Value || 
                        (sbSeller.KeyValue.ToInt(0) <= 0)));
                }
            }
            
            // The fee fields are enabled from ReceptPaymentTypeId, read as a boolean with false as
            // its default, but only when the referenced row has that column.
            if (MainRow.Table.Columns.Contains("ReceptPaymentTypeId"))
                EnableDisable_Fee(MainRow["ReceptPaymentTypeId"].ToBoolDBNULL(false));
            base.AfterRefHeaderFilled(SelecetdRow);
            AddSubElement.eShowElementMode eShowElementMode1 = AddSubElement.eShowElementMode.None;
            // The relation value starts as the key field of the selected reference header; the
            // VoucherNumberScan column can replace it below.
            int RefVoucherRelationType = Convert.ToInt32(sbSelectReferHeader.GetSelectRows().Rows[0][sbSelectReferHeader.KeyFieldName]);
            // The mode is Sale for refer types 1, 2 and 8 and None for any other. Type 1 takes
            // VoucherNumberScan when that column exists. Type 2 takes it only when the header's
            // RefVoucherTypeId is 10 or less. For example, type 2 with a header RefVoucherTypeId
            // of 3 and no VoucherNumberScan column shows a warning and uses 0.
            switch (Convert.ToInt32(sbRefer.GetSelectRows().Rows[0]["RefVoucherTypeId"]))
            {
                case 1:
                    eShowElementMode1 = AddSubElement.eShowElementMode.Sale;
                    if (sbSelectReferHeader.GetSelectRows().Columns.Contains("VoucherNumberScan"))
                    {
                        RefVoucherRelationType = MainRow["VoucherNumberScan"].ToInt();
                    }
                    break;
                case 2:
                    if (sbSelectReferHeader.GetSelectRows().Columns.Contains("RefVoucherTypeId") && sbSelectReferHeader.GetSelectRows().Rows[0]["RefVoucherTypeId"] != DBNull.Value
                        && Convert.ToInt32(sbSelectReferHeader.GetSelectRows().Rows[0]["RefVoucherTypeId"]) <= 10)
                    {
                        eShowElementMode1 = AddSubElement.eShowElementMode.Sale;
                        if (!sbSelectReferHeader.GetSelectRows().Columns.Contains("VoucherNumberScan"))
                        {
                            FData.MiddleLayer.MessageCenter.ShowWarning("برای فاکتور{o} مقدار شماره سند گردش ثبت نشده است");
                            RefVoucherRelationType = 0;
                        }
                        else
                        {
                            RefVoucherRelationType = MainRow["VoucherNumberScan"].ToInt(0);
                        }
                    }
                    else
                    {
                        eShowElementMode1 = AddSubElement.eShowElementMode.Sale;
                    }
                    break;
                case 8:
                    eShowElementMode1 = AddSubElement.eShowElementMode.Sale;
                    break;
                default:
                    eShowElementMode1 = AddSubElement.eShowElementMode.None;
                    break;
            }

            // Reloads the elements for the current sale header, using 0 when it has no id, before
            // the referenced elements are added.
            addSubElementSale.ShowElementForVoucher(_Main.SaleHeaderID.Value.ToInt(0), 1);
            addSubElementSale.AddReferElement(RefVoucherRelationType, eShowElementMode1);
        }

        /// <summary>
        /// Runs after each referenced detail row. If the row has a ServiceGoodsID, its related
        /// service goods are added, their quantities are recalculated, and empty grid rows are then
        /// removed. The base hook runs after the row amounts are updated for the current row.
        /// </summary>
        protected override void AfterRefDetialFilled(DataRow DR)
        {
            SetReadOnlyProperty(DetailGrid);
            SetReferColumnsProperty(DetailGrid);
            SetMabForRefer();
            if (DR != null && DR[_Main.Detail.ServiceGoodsID.GridFieldName] != null &&
                DR[_Main.Detail.ServiceGoodsID.GridFieldName] != DBNull.Value)
            {
                AddRelatedServiceGoods(Convert.ToInt32(DR[_Main.Detail.ServiceGoodsID.GridFieldName]), DR);
                ReCalcRelatedGoodsQuantity(Convert.ToInt32(DR[_Main.Detail.ServiceGoodsID.GridFieldName]));
                DetailGrid.DeleteEmptyRow();
            }
            GetRowMab("ServiceGoodsId", DetailGrid.stringGrid.GetCurrentRow());
            base.AfterRefDetialFilled(DR);
        }

        protected override void AfterRefAllDetialFilled()
        {
            // The base runs first, so detection visibility reflects every filled row.
            base.AfterRefAllDetialFilled();
            SetDetectionVisible();
        }

        protected override bool SetNewMode(bool CanChangeTabOnEmpty)
        {
            // If the base refuses new mode, nothing is reset and false is returned.
            if (!base.SetNewMode(CanChangeTabOnEmpty))
                return false;
            txtSumQuantity.Text = "";
            txtSumMab.Text = "";
            txtSumEzafat.Text = "";
            txtSumKosorat.Text = "";
            txtSumExtra1.Text = "";
            txtSumExtra2.Text = "";

            txtCurrencyRate.Text = "";
            txtCurrencyRate.Visible = false;
            addSubElementSale.ShowElementForVoucher(_Main.SaleHeaderID.Value.ToInt(0), 1);
            // Quantity, remaining and second-unit columns start hidden in a new voucher.
            DetailGrid.stringGrid[_Main.Detail.GoodsCount.GridFieldName].Visable = false;
            DetailGrid.stringGrid[_Main.Detail.RemainGoodsCount.GridFieldName].Visable = false;
            DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].Visable = false;
            DetailGrid.stringGrid[_Main.Detail.SecUnitDesc.GridFieldName].Visable = false;
            DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].Visable = false;

            ClearTrhPayment();
            // Detection columns are hidden first. Then, in online detection mode with detection
            // type 138002 or 138006, every column whose name contains "Fake", except FakePrice, is
            // shown as read-only.
            _InvDetection.HideDetectionColumn(DetailGrid);
            if (FData.SysSetting.InvSetting.IsDetectionOnlineMode && GetDetectionTypeId().ExistIN(138002, 138006))
            {
                foreach (ColumnInfo cInfo in DetailGrid.stringGrid.ColInfo)
                {
                    if (cInfo.Name != "FakePrice" && cInfo.Name.Contains("Fake"))
                    {
                        cInfo.Visable = true;
                        cInfo.ReadOnly = true;
                    }
                }
            }
            // With no sale type selected, the fee fields are disabled.
            if (sbSaleType.KeyValue.ToInt(0)==0)
            {
                EnableDisable_Fee(false);
            }
            SetPropertyInfoVisible(DetailGrid);
            _Main.SetAutoNumberField(FData.SessionId, true);
            // With _HasDefaultDetail set, the add button handler is called to start one detail
            // row.
            if (_HasDefaultDetail)
            {
                btnAddNewDetail_Click(null, null);
            }
            FillAssignRecieptInfo(null);
            // When the form was opened with a CRM info id, the customer box is filled from
            // _CustomerId, _CustomerCode and _CustomerDesc. The customer's row is then fetched
            // with an Equal filter so that AfterCustomerSelected runs as if the customer had been
            // picked. The voucher date is passed only when IsEffectSaleManRoad is on. If no row
            // comes back, nothing more happens.
            if (_CrmInfoId.HasValue)
            {
                txtCrmInfoId.Text = _CrmInfoId.ToString();
                sbCustomer.KeyValue = _CustomerId;
                sbCustomer.Desc1Value = _CustomerCode;
                sbCustomer.Desc2Value = _CustomerDesc;
                TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                mi.Filters.AddManualFilters("CustomerId", _CustomerId, Types.FilterInfo.eOperationType.Equal);
                DataTable dt = _Customer.MainShowForSaleForms(FData.SessionId, mi, _SerachBoxPlaceInfo, FData.SysSetting.SaleSetting.IsEffectSaleManRoad ? dpVoucherDate.Text : "");
                if (dt != null && dt.Rows.Count > 0)
                {
                    AfterCustomerSelected(dt.Rows[0]);
                }
            }
            if (txtDetectionOnLine.Visible)
            {
                txtDetectionOnLine.Focus();
            }
            return true;

        }

        /// <summary>
        /// On the header-detail tab, the sums are refreshed and the method returns early, skipping
        /// the payment visibility update.
        /// </summary>
        protected override void uiTab1_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            base.uiTab1_SelectedTabChanged(sender, e);
            if (TabMain.SelectedTab == tpHeaderDetail)
            {
                GetHeaderDetailSum();
                return;
            }
            else if (TabMain.SelectedTab == tpHeader && _Main != null)
            {
                // The currency rate box, the currency box and the CurrencyRowMab column are shown,
                // and currency is forced, only when CurrencyID is set and is not 10000006.
                txtCurrencyRate.Visible = sbCurrency.Visible = DetailGrid.stringGrid[_Main.Detail.CurrencyRowMab.GridFieldName].Visable = _Main.CurrencyID.Value != DBNull.Value && _Main.CurrencyID.Value != null && !(Convert.ToInt32(_Main.CurrencyID.Value) == 10000006);
                _Main.SetIsForceCurrency(_Main.CurrencyID.Value != DBNull.Value && _Main.CurrencyID.Value != null && !(Convert.ToInt32(_Main.CurrencyID.Value) == 10000006));
            }
            // The payment columns are refreshed only for a bound source; the as cast passes null
            // when the source is not a DataTable.
            if (DetailGrid.stringGrid.DataSource != null)
            {
                SetTrhPaymentVisible(DetailGrid.stringGrid.DataSource as DataTable, true);
            }
        }

        /// <summary>
        /// MainMDShow and MainPShow, matched ignoring case, take a third DataTable parameter after
        /// the session id and method info; every other method takes only those two.
        /// </summary>
        protected override System.Type[] GetMethodParameterType(string ClassName, string MethodName)
        {
            if (MethodName.ToLower() == "mainmdshow" || MethodName.ToLower() == "mainpshow")
                return new System.Type[] { typeof(Int64), typeof(TBaseOperation.TMethodInfo), typeof(DataTable) };
            else
                return new System.Type[] { typeof(Int64), typeof(TBaseOperation.TMethodInfo) };
        }

        /// <summary>
        /// The header-detail tab's data comes from MainMDShow, using the current method info, place
        /// info, GridList and column values.
        /// </summary>
        protected override DataTable GetHeaderDetailDt()
        {
            return _Main.MainMDShow(FData.SessionId, _methodinfo, _ShowVoucherPlaceInfo, GridList, _arrInfoColumnValue);                        
        }

        protected override bool IsSetDataMdGrid()
        {
            return false;
        }

        /// <summary>
        /// For refer type 2005, a message is shown when the header's ReceptPaymentTypeId is DBNull.
        /// Only the first rows are checked, and the message does not stop anything, since the base
        /// result is still returned.
        /// </summary>
        protected override bool AfterReferHeaderSelected(DataTable ReferType, DataTable ReferHeader)
        {
            if (ReferType.Columns.Contains("RefVoucherTypeId") && ReferType.Rows[0]["RefVoucherTypeId"] != DBNull.Value &&
                Convert.ToInt32(ReferType.Rows[0]["RefVoucherTypeId"]) == 2005 && ReferHeader.Columns.Contains("ReceptPaymentTypeId") &&
                ReferHeader.Rows[0]["ReceptPaymentTypeId"] == DBNull.Value )
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("شما برای ادامه عملیات باید طریق پرداخت فاکتور معین گردد");
            }
            return base.AfterReferHeaderSelected(ReferType, ReferHeader);
        }

        /// <summary>
        /// Only system 2 gets a table-valued parameter built by GetDataForSelectGoods; every other
        /// system gets null.
        /// </summary>
        protected override List<Types.NameValue> GetReferDetTVP(int SystemId, int VoucherTypeId)
        {
            if (SystemId == 2)
            {
                return new List<Types.NameValue>() { new Types.NameValue("tComCustomFiledId_Qnt", GetDataForSelectGoods()) };
            }
            return null;
        }

        /// <summary>
        /// System 1 filters on CustomerId from KeyValue. System 2 filters on RefCustomerId from
        /// Tag, with a DBNull tag becoming 0, although its condition tests KeyValue. Other systems,
        /// or no customer, return null.
        /// </summary>
        protected override TBaseOperation.TMethodInfo GetMethodInfoForReferHeader(int RefSystemId, int RefVoucherTypeId)
        {
            if (RefSystemId == 1 && sbCustomer.KeyValue != DBNull.Value && sbCustomer.KeyValue != null)
            {
                TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                mi.Filters.AddManualFilters("CustomerId", Convert.ToInt32(sbCustomer.KeyValue), Types.FilterInfo.eOperationType.Equal);
                return mi;
            }
            else if (RefSystemId == 2 && sbCustomer.KeyValue != DBNull.Value && sbCustomer.KeyValue != null)
            {
                TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                mi.Filters.AddManualFilters("RefCustomerId", Convert.ToInt32(sbCustomer.Tag == DBNull.Value ? 0 : sbCustomer.Tag), Types.FilterInfo.eOperationType.Equal);
                return mi; 
            } 
            return null;
        }

        /// <summary>
        /// The customer filter is applied only for system 1 with at most one header id; several
        /// headers, or any other system, return null.
        /// </summary>
        protected override TBaseOperation.TMethodInfo GetMethodInfoForReferDetail(int RefSystemId, int RefVoucherTypeId, List<int> HeaderIds)
        {
            if (RefSystemId == 1 && sbCustomer.KeyValue != DBNull.Value && sbCustomer.KeyValue != null )
            {
                if (HeaderIds == null || HeaderIds.Count <= 1)
                {
                    TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                    mi.Filters.AddManualFilters(_Main.Detail.CustomerID.GridFieldName, Convert.ToInt32(sbCustomer.KeyValue), Types.FilterInfo.eOperationType.Equal);
                    return mi;
                } 
            }
            return null;
        }

        /// <summary>
        /// For systems 1, 2 and 23, these names pair by position with GetReferDetParamValue: the
        /// voucher date text and the stock id.
        /// </summary>
        protected override List<string> GetReferDetParamName(int SystemId, int VoucherTypeId)
        {
            if (SystemId.ExistIN(1, 2, 23))
            {
                return new List<string>() { "EffectiveVoucherDate", "StockId" };
            }
            return null;
        }

        protected override List<string> GetReferDetParamValue(int SystemId, int VoucherTypeId)
        {
            if (SystemId.ExistIN(1, 2, 23))
            {
                // The stock id is sbStock's key converted with a default of 0.
                return new List<string>() { dpVoucherDate.Text, sbStock.KeyValue.ToInt(0).ToString() };
            }
            return null;
        }

        /// <summary>
        /// Same names and systems as the detail list, here for the refer header query.
        /// </summary>
        protected override List<string> GetReferHeadParamName(int SystemId, int VoucherTypeId)
        {
            if (SystemId.ExistIN(1, 2, 23))
            {
                return new List<string>() { "EffectiveVoucherDate", "StockId" };
            }
            return null;
        }

        /// <summary>
        /// Values pair by position with GetReferHeadParamName.
        /// </summary>
        protected override List<string> GetReferHeadParamValue(int SystemId, int VoucherTypeId)
        {
            if (SystemId.ExistIN(1, 2, 23))
            {
                return new List<string>() { dpVoucherDate.Text, sbStock.KeyValue.ToInt(0).ToString() };
            }
            return null;
        }
    }
}
