/*
 * Narrows the voucher-nature and voucher-type lookups of the check issuance form to the chosen
 * voucher kind, and wires the form's other lookups, commands and new-record setup. Each of the two
 * voucher BeforeSearch handlers first calls CheckVoucherSearch, which may rebuild the shared
 * miVoucherNature or miVoucherType field through SetVoucherFilters; the search box's data delegate
 * reads that field only when it runs, so it sees the rebuilt filter. The description lookups build
 * a fresh filter on each search, keyed by the sbRPWay selection, and their select handlers append
 * generated text to a description box or grid cell. SetForRecPayOrder decides which lookups are
 * enabled, and SetNewMode uses it to reset the form for a new record.
 */
using System;
using System.Collections.Generic;
using CustomControls;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;
using BaseOperationClass.TrhVoucher;
using BaseOperationClass.DgAccounting.accVoucher;
using Types;
using static Types.FilterInfo;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using BaseOperationClass.Common;
using BaseOperationClass.Trh;
using MHMiddle;


namespace LansaRia
{
    public partial class frmCheckIssuance : BaseF2.frmMasterDetail
    {
        #region InitiateAutomaticFilter

        /// <summary>
        /// جستجوی نحوه چک صادره بر طبق ماهیت نحوه پرداخت و نوع سند
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetVoucherFilters(bool forVoucherNature)
        {
            // Runs only when a voucher kind is chosen (Tag above 1) and either the nature search is
            // asked for or no nature is picked yet (key below 1). It rebuilds the nature filter so the
            // nature search lists only natures allowed for that kind, then returns without touching
            // the type filter.
            if (Convert.ToInt32(sbVoucherIdentity.Tag) > 1 && (forVoucherNature || sbVoucherNature.KeyValue.ToInt(0) < 1))
            {
                // A new TMethodInfo replaces any earlier nature filter, so a kind other than 7, 16
                // or 21 leaves the nature search with no manual filter at all.
                miVoucherNature = new TMethodInfo(FData.MiddleLayer);
                switch (Convert.ToInt32(sbVoucherIdentity.Tag))
                {
                    case 7:
                        List<object> ManualFilterData = new List<object>() { 48, 49, 50 };
                        miVoucherNature.Filters.AddManualFilters("CommonIDField", (object)ManualFilterData, FilterInfo.eOperationType.IDEqual);
                        break;
                    case 16:
                        List<object> ManualFilterDareceipt = new List<object>() { 49 };
                        miVoucherNature.Filters.AddManualFilters("CommonIDField", (object)ManualFilterDareceipt, FilterInfo.eOperationType.IDEqual);
                        break;
                    case 21:
                        List<object> ManualFilterDapayment = new List<object>() { 48, 50 };
                        miVoucherNature.Filters.AddManualFilters("CommonIDField", (object)ManualFilterDapayment, FilterInfo.eOperationType.IDEqual);
                        break;
                }
                return;
            }

            // Reaching here with Tag above 1 means the first branch was skipped, so the nature
            // search was not requested and the nature key is at least 1. The extra check above 1
            // also leaves out a nature key of exactly 1, which keeps the previous miVoucherType.
            if (Convert.ToInt32(sbVoucherIdentity.Tag) > 1 && Convert.ToInt32(sbVoucherNature.KeyValue) > 1)
            {
                // Rebuilt from scratch, as with the nature filter; an unlisted kind leaves the
                // type search unfiltered.
                miVoucherType = new TMethodInfo(FData.MiddleLayer);
                switch (Convert.ToInt32(sbVoucherIdentity.Tag))
                {
                    case 7: //سند پرداخت


                        // Kind 7 with nature 50 is the only combination that allows more than one
                        // type (58 through 61). Every other listed kind and nature pair below
                        // narrows the type search to 61 alone.
                        if (Convert.ToInt32(sbVoucherNature.KeyValue) == 50)
                        {
                            List<object> ManualFilterData = new List<object>() { 58, 59, 60, 61 };
                            miVoucherType.Filters.AddManualFilters("VoucherTypeIDField", (object)ManualFilterData, FilterInfo.eOperationType.IDEqual);
                        }
                        else if (Convert.ToInt32(sbVoucherNature.KeyValue) == 49)
                        {
                            List<object> ManualFilterData = new List<object>();
                            ManualFilterData.Add(61);
                            miVoucherType.Filters.AddManualFilters("VoucherTypeIDField", (object)ManualFilterData, FilterInfo.eOperationType.IDEqual);
                        
                        }

                        else
                        {
                            List<object> ManualFilterData = new List<object>() { 61 };
                            miVoucherType.Filters.AddManualFilters(
                                "VoucherTypeIDField", (object)ManualFilterData, FilterInfo.eOperationType.IDEqual);
                        }
                        break;
                    case 16: //سند دریافت

                        if (Convert.ToInt32(sbVoucherNature.KeyValue) == 49)
                        {
                            List<object> ManualFilterData = new List<object>();
                            ManualFilterData.Add(61);
                            miVoucherType.Filters.AddManualFilters("VoucherTypeIDField", (object)ManualFilterData, FilterInfo.eOperationType.IDEqual);
                            
                        }

                        else
                        {
                            List<object> ManualFilterData = new List<object>() { 61 };
                            miVoucherType.Filters.AddManualFilters(
                                "VoucherTypeIDField", (object)ManualFilterData, FilterInfo.eOperationType.IDEqual);
                        }
                        break;
                    case 21: //سند درحال درخواست
                        List<object> ManualFilterDamanID = new List<object>() { 61 };
                        miVoucherType.Filters.AddManualFilters("VoucherTypeIDField", (object)ManualFilterDamanID, FilterInfo.eOperationType.IDEqual);
                        break;
                }
            }
        }

        /// <summary>
        ///  چک بودن جستجوی ماهیت سند
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckVoucherSearch(bool forVoucherNature)
        {
            // A Tag that is null converts to 0 and lands here, so the nature search is cancelled
            // until a voucher kind is chosen.
            if (forVoucherNature && Convert.ToInt32(sbVoucherIdentity.Tag) < 1)
                return false;
            if (forVoucherNature && Convert.ToInt32(sbVoucherIdentity.Tag) > 1)
            {
                SetVoucherFilters(true);
                return true;
            }

            // An empty nature blocks the type search. A nature key of exactly 1 passes both checks
            // and returns true without rebuilding miVoucherType. A Tag of exactly 1 with
            // forVoucherNature also falls through to the final true, reusing the old nature
            // filter.
            if (!forVoucherNature && sbVoucherNature.KeyValue.ToInt(0) < 1)
                return false;
            if (!forVoucherNature && Convert.ToInt32(sbVoucherNature.KeyValue) > 1)
            {
                SetVoucherFilters(false);
                return true;
            }
            return true;
        }

        /// <summary>
        /// جستجوی ماهیت نحوه پرداخت
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbVoucherNature_BeforeSearch(object sender)
        {
            // A false result cancels the setup, so the box keeps whatever data source it had
            // before.
            if (!CheckVoucherSearch(true))
                return;
            // The delegate reads the field miVoucherNature when the search runs, not when it is
            // assigned, so it picks up the filter that CheckVoucherSearch just rebuilt.
            sbVoucherNature.MethodGetData = delegate
            {
                return _VoucherNature.GetData(miVoucherNature);
            };
            sbVoucherNature.SetDataGrid = _VoucherNature.SetDataGrid1;
            sbVoucherNature.KeyFieldName = _VoucherNature.KeyFieldName;
            sbVoucherNature.Desc1FieldName = _VoucherNature.CommonDesc.GridFieldName;
        }

        /// <summary>
        /// جستجوی نوع سند
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbVoucherType_BeforeSearch(object sender)
        {
            if (!CheckVoucherSearch(false))
                return;
            // As with the nature search, the field miVoucherType is read lazily, after
            // CheckVoucherSearch(false) has rebuilt it.
            sbVoucherType.MethodGetData = delegate
            {
                return _VoucherType.GetData(miVoucherType);
            };
            sbVoucherType.SetDataGrid = _VoucherType.SetDataGrid1;
            sbVoucherType.KeyFieldName = _VoucherType.KeyFieldName;
            sbVoucherType.Desc1FieldName = _VoucherType.VoucherTypeDesc.GridFieldName;
        }
        #endregion
        #region Methode

        ///<summary>
        ///حالت ایجاد جدید
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool SetNewMode(bool CanChangeTabOnEmpty)
        {

            // The base reset runs first; if it refuses, the form is left unchanged.
            if (!base.SetNewMode(CanChangeTabOnEmpty)) return false;
            sbOtherSide.ClearAllField();
            sbFifth.Enabled = false;
            sbSixth.Enabled = false;
            sbSixth.Enabled = false;
            // With IsRecPayOrder false, the grid stays editable and sbCheckPlacement and sbRPWay
            // are enabled. sbOtherSide, sbFifth, sbSixth and sbSeventh are all disabled.
            SetForRecPayOrder(false, true, false, false, false, false);
            //----------------------------------------------------تغییر واحد پول
            //=========================================واحد پول برحسب ریال قابل رویت نباشد
            ColumnInfo ci = DetailGrid.stringGrid[_CheckIssuance.Detail.DocPrice.GridFieldName];
            // The amount column is relabelled in toman, and the rial column and the rate box are
            // hidden, so a new record shows a single currency.
            ci.ColumnType = ColumnInfo.eColumnType.NumericPrice;
            ci.caption = resCheckIssuance.DocPrice + " (" + resVoucherHeader.TomanCurrency + ")";

            DetailGrid.stringGrid[_CheckIssuance.Detail.DocPriceRial.GridFieldName].Visable = false;
            txtCurrencyRate.Visible = false;
            //=============================================================================

            //----------------------------------------------------
            return true;
        }

        /// <summary>
        /// تغییر وضعیت موجود
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uiCommandManager_CommandClick(object sender, CommandEventArgs e)
        {
            // Both commands need a loaded header row; with no rows, nothing happens.
            if (_CheckIssuance == null || _CheckIssuance.MainTable.Rows.Count == 0)
                return;
            if (e.Command == cmdCheckAction1)
            {
                // A new or edited record must be saved first, because the status form reads the
                // saved header ID and the grid's current table.
                if (_formStat == eFormStat.fsNew || _isChangefFieldValue)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(resVoucherHeader.Err_ChangeStatusOfPayment, false);
                    return;
                }
                //=========================================================
                if (_CheckIssuance.VoucherTypeID.Value.ToInt() != 61)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("سند چک صادره از نوع دستی نمی باشد", false);
                    return;
                }
                //=========================================================
                frmPaymentWay frmChangeCheckStat = new frmPaymentWay(FData, frmPaymentWay.eDocStatShow.CheckIssuance, Convert.ToInt32(_CheckIssuance.CheckIssuanceHeaderID.Value), DetailGrid.stringGrid.DataSource as DataTable, Convert.ToInt32(_CheckIssuance.VoucherTypeID.Value), sbRPWay.KeyValue.ToInt());
                // The status form is opened modeless under this form's handle. Printing below
                // instead waits in a modal dialog.
                FData.SetParentForm(frmChangeCheckStat.Handle.ToInt32());
                frmChangeCheckStat.Show();
            }
            else if (e.Command == cmdCheckAction2)// ===========پرینت
            {
                if (_formStat == eFormStat.fsNew || _isChangefFieldValue)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(resCheckBook.Err_PrintCheck);
                    return;
                }
                frmTrhPrintCheck frmTrhpc = new frmTrhPrintCheck(FData, Convert.ToInt32(_CheckIssuance.CheckIssuanceHeaderID.Value));
                frmTrhpc.ShowDialog();
            }
        }

        #endregion

        #region Method
        /// <summary>
        /// نمایش ستون وضعیت پرداخت برای سند پرداخت
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPaymentStatVisibility()
        {
            // The DBNull checks come first, so short-circuiting stops Convert.ToInt32 from seeing
            // DBNull. The column shows only for identity 7 with nature 48 or 50. For example,
            // identity 7 with nature 49 hides it.
            DetailGrid.stringGrid[_CheckIssuance.Detail.PaymentStatId.GridFieldName].Visable = sbVoucherIdentity.KeyValue != DBNull.Value && Convert.ToInt32(sbVoucherIdentity.KeyValue) == 7 && sbVoucherNature.KeyValue != DBNull.Value && (Convert.ToInt32(sbVoucherNature.KeyValue) == 48 || Convert.ToInt32(sbVoucherNature.KeyValue) == 50);
        }
        /// <summary>
        /// بعد از تغییر قسمتی از سند
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AfterVoucherChanged(DataRow row)
        {

            // A null row skips both refreshes. Type settings are applied before the payment-status
            // column is updated.
            if (row == null) return;

            ApplyVoucherTypeSettings();
            SetPaymentStatVisibility();
        }

        /// <summary>
        /// شماره شناسه سند که برای شماره گذاری سند باید در نظر گرفته شوید
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override int? GetVoucherIdentityForNumbering()
        {
            // This reads KeyValue, while the filters read Tag. A null key converts to 0, so the
            // result is never null despite the nullable return type.
            return (Convert.ToInt32(sbVoucherIdentity.KeyValue));
        }

        //computes    list of name values to be used 
        //to compute a description to created voucher description
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected List<NameValue> GetNameValueForRpWayDesc()
        {

            // The placement and subsidiary entries take each box's Desc2Value, not its key, and an
            // empty box supplies whatever that property holds.
            return new List<NameValue>()
                       {
                           new NameValue("VoucherNumber", txtVoucherNumber.Text),
                           new NameValue("VoucherDate", dpVoucherDate.Text),
                           new NameValue("CheckPlacementCode", sbCheckPlacement.Desc2Value),
                           new NameValue("SubsidiaryCode", sbOtherSide.Desc2Value)
                       };

        }

        #endregion
        #region Event

        /// <summary>
        /// تنظیم فیلتر و برچسب ها هنگام بارگذاری
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmCheckIssuance_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            // Every record query of the form keeps this manual filter. sbRecPay later reuses the
            // same _methodinfo.
            this._methodinfo.Filters.AddManualFilters("CommonStructIDField", 76, FilterInfo.eOperationType.LikeSTART);
            txtVoucherDesc.LabelText = resVoucherHeader.VoucherDesc;
            txtDescription.LabelText = resVoucherHeader.DetailDescription;
        }

        /// <summary>
        /// جستجوی زیرنویسهای  نحوه پرداخت
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbRpWayDesc_BeforeSearch(object sender)
        {
            TMethodInfo _mi = new TMethodInfo(FData.MiddleLayer);
            // With no sbRPWay selection the filter asks for ID 0, so the list can still open.
            _mi.Filters.AddManualFilters("RPWayIDField", ((sbRPWay.KeyValue == null || sbRPWay.KeyValue == DBNull.Value) ? 0 : Convert.ToInt32(sbRPWay.KeyValue)), FilterInfo.eOperationType.IDEqual);
            _mi.Filters.AddManualFilters("IsForDocumentDescField", "True", FilterInfo.eOperationType.IDEqual);
            sbRpWayDesc.MethodGetData = delegate
            {
                return _RpWayDesc.GetData(_mi);
            };
            sbRpWayDesc.SetDataGrid = _RpWayDesc.SetDataGrid1;
            sbRpWayDesc.KeyFieldName = _RpWayDesc.KeyFieldName;
            sbRpWayDesc.Desc1FieldName = _RpWayDesc.Code.GridFieldName;
        }
        /// <summary>
        /// Only the first selected row is used. The generated text is appended with +=, so repeated
        /// selections accumulate in txtVoucherDesc.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbRpWayDesc_AfterSelect(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;
            // This passes false as the last argument, while the detail-description handler passes
            // true with the same other inputs.
            txtVoucherDesc.Text += _RPWay.GetRpWayDescription(FData.SessionId, true, Convert.ToInt32(e.SelectRow.Rows[0][_RpWayDesc.RpWayDescId.GridFieldName]), GetNameValueForRpWayDesc(), false);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbDescription_AfterSelect(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;
            // Same as the voucher description, but it appends to txtDescription and passes true as
            // the last argument.
            txtDescription.Text += _RPWay.GetRpWayDescription(FData.SessionId, true, Convert.ToInt32(e.SelectRow.Rows[0][_RpWayDesc.RpWayDescId.GridFieldName]), GetNameValueForRpWayDesc(), true);
        }
        /// <summary>
        /// دوقسمتی جستجوی شرح 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbDescription_BeforeSearch(object sender)
        {
            TMethodInfo _mi = new TMethodInfo(FData.MiddleLayer);
            _mi.Filters.AddManualFilters("RPWayIDField", ((sbRPWay.KeyValue == null || sbRPWay.KeyValue == DBNull.Value) ? 0 : Convert.ToInt32(sbRPWay.KeyValue)), FilterInfo.eOperationType.IDEqual);
            // This differs from the voucher-description search only in the flag field, which
            // selects entries marked for detail descriptions.
            _mi.Filters.AddManualFilters("IsForDetailDescField", "True", FilterInfo.eOperationType.IDEqual);
            sbDescription.MethodGetData = delegate
            {
                return _RpWayDesc.GetData(_mi);
            };
            sbDescription.SetDataGrid = _RpWayDesc.SetDataGrid1;
            sbDescription.KeyFieldName = _RpWayDesc.KeyFieldName;
            sbDescription.Desc1FieldName = _RpWayDesc.Code.GridFieldName;
        }
        /// <summary>
        /// جستجوی توضیحات
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbNoteDesc_BeforeSearch(object sender)
        {
            // Although named for sbNoteDesc, this configures sbDetailFilter, the box that the grid
            // cell button opens. Its Desc1FieldName uses Description.FieldName rather than a grid
            // field name.
            TMethodInfo _mi = new TMethodInfo(FData.MiddleLayer);
            _mi.Filters.AddManualFilters("RPWayIDField", ((sbRPWay.KeyValue == null || sbRPWay.KeyValue == DBNull.Value) ? 0 : Convert.ToInt32(sbRPWay.KeyValue)), FilterInfo.eOperationType.IDEqual);
            _mi.Filters.AddManualFilters("IsForNoteDescField", "True", FilterInfo.eOperationType.IDEqual);
            sbDetailFilter.MethodGetData = delegate
            {
                return _RpWayDesc.GetData(_mi);
            };
            sbDetailFilter.SetDataGrid = _RpWayDesc.SetDataGrid1;
            sbDetailFilter.KeyFieldName = _RpWayDesc.KeyFieldName;
            sbDetailFilter.Desc1FieldName = _RpWayDesc.Description.FieldName;
        }

        /// <summary>
        /// کلیک روی دکمه متغیر های شرح
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DetailGrid_CellButtonClick(object sender, CellButtonClickEventArgs e)
        {
            // Only the button in the DetailXDesc column reacts. Show returns before KeyValue is
            // read, and the text is appended to the current row's cell value.
            if (e.ColInfo.FieldName == _CheckIssuance.Detail.DetailXDesc.GridFieldName)
            {
                sbDetailFilter.Show();
                if (sbDetailFilter.KeyValue != null)
                {
                    GridEXCell cell = DetailGrid.stringGrid.CurrentRow.Cells[_CheckIssuance.Detail.DetailXDesc.GridFieldName];
                    // Unlike the two AfterSelect handlers, this passes false as the second
                    // argument.
                    cell.Value = cell.Value + _RPWay.GetRpWayDescription(FData.SessionId, false, (int)sbDetailFilter.KeyValue, GetNameValueForRpWayDesc(), false);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbRecPay_BeforeSearch(object sender)
        {
            sbRecPay.MethodGetData = delegate
            {
                // The subsidiary filter is removed from the shared _methodinfo each time data is
                // fetched, and it stays removed afterward. The structure filter added on load
                // stays in place.
                _methodinfo.Filters.RemoveFilters("SubsidiaryIDField");
                return this._PayOrder.GetData(this._methodinfo);
            };
        }

        /// <summary>
        /// Enables the detail grid and lookups for pay-order mode versus manual entry. When
        /// IsRecPayOrder is true, sbRPWay and all four detail lookups are disabled whatever the
        /// other flags say, and the grid stays editable only if ManualCheck is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetForRecPayOrder(bool IsRecPayOrder,
                                     bool ManualCheck, bool EnableTafsili, bool EnableFifth, bool EnableSix, bool EnableSeventh)
        {
            //---------------------------------------------
            DetailGrid.AllowChangeData = (!IsRecPayOrder || ManualCheck);
            // In pay-order mode the placement box stays enabled only while no placement is chosen
            // (key reads 0).
            sbCheckPlacement.Enabled = !IsRecPayOrder || (sbCheckPlacement.KeyValue.ToInt() == 0);
            sbRPWay.Enabled = !IsRecPayOrder;
            // Outside pay-order mode, each of these four lookups follows its own flag. SetNewMode
            // passes false for all four.
            sbOtherSide.Enabled = !IsRecPayOrder && EnableTafsili;
            sbFifth.Enabled = !IsRecPayOrder && EnableFifth;
            sbSixth.Enabled = !IsRecPayOrder && EnableSix;
            sbSeventh.Enabled = !IsRecPayOrder && EnableSeventh;
            //---------------------------------------------
        }
        #endregion
    }
}
