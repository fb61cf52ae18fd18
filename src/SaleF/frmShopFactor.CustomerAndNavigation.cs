/*
 * Drives part of a sale form: choosing a customer, filling header pickers with that customer's
 * defaults, recomputing quantities of goods linked to service goods, moving between records,
 * confirming unsaved changes on close, and the payment panel. A picked customer's IDs go to
 * AfterCustomerSelected, and SetCustomerDefaults copies sale type, payment way, seller, visitor
 * and center values from the customer's additional-info row into the pickers. The payment panel
 * works in three modes held in PaymentTypeIndex: 0 for cash, 1 for bank deposit and 2 for a
 * document. The new, delete, tab and refresh handlers all branch on that index. The *CopyAllData
 * and CopyGeneralDefualts helpers fill entry fields from saved form defaults that they fetch
 * through GetDefaultInfo.
 */
using eFormStat = BaseF2.frmMasterDetail.eFormStat;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.SaleVoucher;
using BaseOperationClass.TrhVoucher;
using CustomControls;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Janus.Windows.UI.Tab;
using MHMiddle;
using Types;

namespace SaleF
{
    public partial class frmShopFactor : frmBase
    {
        #region Events

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbCustomer_SelectedButtonClick(object sender, SearchFormOutputData e)
        {
            // An empty selection is ignored, so the current customer and every picker keep their
            // values.
            if (e.SelectRowCount == 0)
            {
                return;
            }

            // Only the first selected row is used. A DBNull CustomerID or CustomerClassID becomes
            // 0, so a customer with no class arrives as (id, 0) instead of throwing in
            // Convert.ToInt32.
            AfterCustomerSelected(e.SelectRow.Rows[0]["CustomerID"] == DBNull.Value ? 0 : Convert.ToInt32(e.SelectRow.Rows[0]["CustomerID"]), e.SelectRow.Rows[0]["CustomerClassID"] == DBNull.Value ? 0 : Convert.ToInt32(e.SelectRow.Rows[0]["CustomerClassID"]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCustomerDefaults(bool onlyEmptyFields, int CustomerID, bool setSaleType, bool setPaymentWay, bool setSeller, bool setSaleMan, bool setSaleCenter, bool setDeliverCenter)
        {
            // Only the first row of the customer's additional-info table is read. With no row at
            // all, the method returns and leaves every picker unchanged.
            DataTable _DefaultVarz = _Customer.ReturnAdditionalInfo(FData.SessionId, CustomerID);

            if (_DefaultVarz == null || _DefaultVarz.Rows.Count == 0)
            {
                return;
            }

            // Every block below follows the same rule. A picker is written when its current key
            // reads as 0 or less, or when onlyEmptyFields is false. The matching set flag must
            // also be true, and the stored ID must be neither DBNull nor empty. For example, with
            // onlyEmptyFields true and sbSeller already holding 7, the seller stays 7 even if the
            // customer's default is 3.
            if (sbSaleType.KeyValue.ToInt(0) <= 0 || !onlyEmptyFields)
            {
                if (setSaleType && _DefaultVarz.Rows[0][_Customer.SaleTypeID.GridFieldName] != DBNull.Value && _DefaultVarz.Rows[0][_Customer.SaleTypeID.GridFieldName].ToString() != "")
                {
                    // The key and both descriptions come from the same row, so code, caption and
                    // ID stay consistent.
                    sbSaleType.KeyValue = (Convert.ToInt32(_DefaultVarz.Rows[0][_Customer.SaleTypeID.GridFieldName].ToString()));
                    sbSaleType.Desc1Value = _DefaultVarz.Rows[0][_Customer.BuySaleTypeCode.GridFieldName].ToString();
                    sbSaleType.Desc2Value = _DefaultVarz.Rows[0][_Customer.BuySaleTypeDesc.GridFieldName].ToString();

                    // Fee editability follows the customer's sale type, with false passed as the
                    // fallback for AcceptNonSalePrice. The Fee and RowMab columns therefore turn
                    // read-only whenever a default sale type is applied and that flag does not
                    // read as true.
                    EnableDisable_Fee(_DefaultVarz.Rows[0]["AcceptNonSalePrice"].ToBoolDBNULL(false));
                }
            }

            if (sbSalePayment.KeyValue.ToInt(0) <= 0 || !onlyEmptyFields)
            {
                if (setPaymentWay && _DefaultVarz.Rows[0][_Customer.PaymentWayID.GridFieldName] != DBNull.Value && _DefaultVarz.Rows[0][_Customer.PaymentWayID.GridFieldName].ToString() != "")
                {
                    sbSalePayment.KeyValue = (Convert.ToInt32(_DefaultVarz.Rows[0][_Customer.PaymentWayID.GridFieldName].ToString()));
                    sbSalePayment.Desc1Value = _DefaultVarz.Rows[0][_Customer.PaymentWayCode.GridFieldName].ToString();
                    sbSalePayment.Desc2Value = _DefaultVarz.Rows[0][_Customer.PaymentWayDesc.GridFieldName].ToString();
                }
            }

            if (sbSeller.KeyValue.ToInt(0) <= 0 || !onlyEmptyFields)
            {
                if (setSeller && _DefaultVarz.Rows[0][_Customer.SellerID.GridFieldName] != DBNull.Value && _DefaultVarz.Rows[0][_Customer.SellerID.GridFieldName].ToString() != "")
                {
                    sbSeller.KeyValue = (Convert.ToInt32(_DefaultVarz.Rows[0][_Customer.SellerID.GridFieldName].ToString()));
                    sbSeller.Desc1Value = _DefaultVarz.Rows[0][_Customer.SellerCode.GridFieldName].ToString();
                    sbSeller.Desc2Value = _DefaultVarz.Rows[0][_Customer.SellerDesc.GridFieldName].ToString();
                }
            }

            if (sbSaleMan.KeyValue.ToInt(0) <= 0 || !onlyEmptyFields)
            {
                if (setSaleMan && _DefaultVarz.Rows[0][_Customer.VisitorID.GridFieldName] != DBNull.Value && _DefaultVarz.Rows[0][_Customer.VisitorID.GridFieldName].ToString() != "")
                {
                    sbSaleMan.KeyValue = Convert.ToInt32(_DefaultVarz.Rows[0][_Customer.VisitorID.GridFieldName].ToString());
                    sbSaleMan.Desc1Value = _DefaultVarz.Rows[0][_Customer.VisitorCode.GridFieldName].ToString();
                    sbSaleMan.Desc2Value = _DefaultVarz.Rows[0][_Customer.VisitorDesc.GridFieldName].ToString();
                }
            }

            if (sbDeliverCenter.KeyValue.ToInt(0) <= 0 || !onlyEmptyFields)
            {
                if (setDeliverCenter && _DefaultVarz.Rows[0][_Customer.DeliverCenterId.GridFieldName] != DBNull.Value && _DefaultVarz.Rows[0][_Customer.DeliverCenterId.GridFieldName].ToString() != "")
                {
                    sbDeliverCenter.KeyValue = (Convert.ToInt32(_DefaultVarz.Rows[0][_Customer.DeliverCenterId.GridFieldName].ToString()));
                    sbDeliverCenter.Desc1Value = _DefaultVarz.Rows[0][_Customer.DeliverCenterCode.GridFieldName].ToString();
                    sbDeliverCenter.Desc2Value = _DefaultVarz.Rows[0][_Customer.DeliverCenterDesc.GridFieldName].ToString();
                }
            }

            if (sbSaleCenter.KeyValue.ToInt(0) <= 0 || !onlyEmptyFields)
            {
                if (setSaleCenter && _DefaultVarz.Rows[0][_Customer.SaleCenterId.GridFieldName] != DBNull.Value && _DefaultVarz.Rows[0][_Customer.SaleCenterId.GridFieldName].ToString() != "")
                {
                    sbSaleCenter.KeyValue = (Convert.ToInt32(_DefaultVarz.Rows[0][_Customer.SaleCenterId.GridFieldName].ToString()));
                    sbSaleCenter.Desc1Value = _DefaultVarz.Rows[0][_Customer.SaleCenterCode.GridFieldName].ToString();
                    sbSaleCenter.Desc2Value = _DefaultVarz.Rows[0][_Customer.SaleCenterDesc.GridFieldName].ToString();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void EnableDisable_Fee(bool IsEnable)
        {
            // Fee and RowMab are toggled together, so a row's price and its derived amount are
            // always editable, or locked, as a pair.
            DetailsGrid.stringGrid[_Main.Detail.Fee.GridFieldName].ReadOnly = !IsEnable;
            DetailsGrid.stringGrid[_Main.Detail.RowMab.GridFieldName].ReadOnly = !IsEnable;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ReCalcRelatedGoodsQuantity(int serviceGoodsid)
        {
            // Nothing is recalculated unless both the inventory setting and the form's
            // related-service-goods flag are on.
            if (!FData.SysSetting.InvSetting.IsEffectRelatedGoods || !_IsActiveRelatedServiceGoods)
            {
                return;
            }

            // Takes the detail rows whose FatherServiceGoodsId equals serviceGoodsid and groups
            // them by GoodsId. It then sums each group's Quantity, counting a null quantity as 0.
            // For example, two rows under service 10 for goods 20 with quantities 2 and 3 give
            // {goodsid = 20, total = 5}.
            var rows = (DetailsGrid.stringGrid.DataSource as DataTable).AsEnumerable().Where(row => row.Field<int?>(_Main.Detail.FatherServiceGoodsId.GridFieldName) == serviceGoodsid).GroupBy(row => row.Field<int?>(_Main.Detail.GoodsId.GridFieldName)).Select(col => new
            {
                goodsid = col.Key,
                total = col.Sum(row =>
                    row.Field<decimal?>(_Main.Detail.Quantity.GridFieldName) == null ? 0 :
                    row.Field<decimal>(_Main.Detail.Quantity.GridFieldName))
            });

            foreach (var pair in rows)
            {
                object goodsId = pair.goodsid;
                // Finds the next level down: the detail rows whose father is the grouped goods ID.
                // These rows receive the recomputed quantity.
                DataRow[] detailrows = (DetailsGrid.stringGrid.DataSource as DataTable).Select(_Main.Detail.FatherServiceGoodsId.GridFieldName + "=" + goodsId.ToString());

                for (int ii = 0; ii < detailrows.Count(); ii++)
                {
                    // A non-empty RelationCondition is used as a column name in a DataTable filter
                    // of the form "<column>=<goodsId>". It picks the row whose quantity is copied
                    // instead of the group total.
                    if (detailrows[ii][_Main.Detail.RelationCondition.GridFieldName] != DBNull.Value && detailrows[ii][_Main.Detail.RelationCondition.GridFieldName] != null && detailrows[ii][_Main.Detail.RelationCondition.GridFieldName].ToString() != "")
                    {
                        DataRow[] row = (DetailsGrid.stringGrid.DataSource as DataTable).Select(detailrows[ii][_Main.Detail.RelationCondition.GridFieldName].ToString() + "=" + goodsId.ToString());

                        // If some row matches the condition, the first match's quantity is copied.
                        // If none matches, the code falls back to the summed total, just as rows
                        // with no condition do.
                        if (row != null && row.Count() != 0)
                        {
                            detailrows[ii][_Main.Detail.Quantity.GridFieldName] = row[0][_Main.Detail.Quantity.GridFieldName];
                        }
                        else
                        {
                            detailrows[ii][_Main.Detail.Quantity.GridFieldName] = Convert.ToDecimal(pair.total);
                        }
                    }
                    else
                    {
                        detailrows[ii][_Main.Detail.Quantity.GridFieldName] = Convert.ToDecimal(pair.total);
                    }

                    // Recomputes the row's dependent amounts after each quantity change, so totals
                    // never lag behind the new quantity.
                    GetRowMab("Quantity", detailrows[ii]);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btMoveLast_Click(object sender, EventArgs e)
        {
            // The four navigation buttons only move bsFactor's position. Any reloading of the
            // shown factor happens through handlers bound to that source.
            bsFactor.MoveLast();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btMoveNext_Click(object sender, EventArgs e)
        {
            bsFactor.MoveNext();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btMoveBack_Click(object sender, EventArgs e)
        {
            bsFactor.MovePrevious();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btMoveFirst_Click(object sender, EventArgs e)
        {
            bsFactor.MoveFirst();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmShopFactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when field values were changed. Otherwise the form closes
            // without asking.
            if (_isChangefFieldValue == true)
            {
                // The button order fixes the result codes: 0 cancels, 1 confirms and exits, 2
                // exits without saving.
                int Result = FData.MiddleLayer.MessageCenter.ShowMessage("قبل از خروج از تغییئیرات خود را تائید می کنید؟" + Environment.NewLine + "در صورت عدم تائید تغییرات شما غیر قابل برگشت هستند.", new string[] { "انصراف", "تائید و خروج", "خروج" });

                if (Result == 0)
                {
                    e.Cancel = true;
                }
                else if (Result == 1)
                {
                    // The close goes ahead only if SaveChange reports success, so a failed save
                    // keeps the form open with the user's edits.
                    e.Cancel = !SaveChange();
                }
                else if (Result == 2)
                {
                    e.Cancel = false;
                }
            }

            if (!e.Cancel)
            {
                // _operationclass is disposed and set to null only when the close is not
                // cancelled, so a cancelled close leaves it usable.
                if (_operationclass != null)
                {
                    _operationclass.Dispose();
                    _operationclass = null;
                }
            }

            // _PrintSelectedRow is cleared and set to null on every pass through this handler,
            // whether or not the close was cancelled.
            if (_PrintSelectedRow != null)
            {
                _PrintSelectedRow.Clear();
                _PrintSelectedRow = null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _stringGrid_RowChanging(object sender, CustomControls.RowChangingEventArgs e)
        {
            // _rowchanging is set on every row-change attempt, including attempts that are then
            // cancelled below.
            _rowchanging = true;

            // Checks run only when moving between two existing rows. A negative index on either
            // side skips validation.
            if (e.NewRowIndex >= 0 && e.OldRowIndex >= 0)
            {
                // In multi-edit mode every move between rows is refused.
                if (FormStat == eFormStat.fsMultiEdit)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("در حالت ویرایش همزمان امکان تغییر اطلاعات سطرها موجود نمی باشد.", false);

                    e.Cancel = true;
                    return;
                }

                // The row being left must pass ValiDationRow. Otherwise the grid stays on it, so
                // the user cannot step past an invalid row.
                if (!ValiDationRow(false))
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPrint_Click(object sender, EventArgs e)
        {
            DoPrint();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDesign_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshPaymentTypeState()
        {
            // If either the cash or the bank entry has no state yet, a fresh entry is started. The
            // new handler ignores its sender and arguments, so null is passed for both.
            if (CashStat == eFormStat.fsNone || RPBankStat == eFormStat.fsNone)
            {
                bntCashNew_Click(null, null);
            }

            // The move-back button and the bank account picker depend on the mode. Move-back is
            // enabled for modes 0 and 1, and the bank account picker only for mode 1. Mode 2 shows
            // the second tab, and the other modes show the first.
            btnPaymentMoveBack.Enabled = PaymentTypeIndex < 2;

            sbBankAccount.Enabled = PaymentTypeIndex == 1;
            tabUpDown.SelectedTab = PaymentTypeIndex == 2 ? uiTabPage2 : uiTabPage1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _CashCopyAllData(DataRow NewRow, List<string> AControlNames)
        {
            // The defaults come from a filtered query, so a key is found only if the caller listed
            // it in AControlNames.
            EnumerableRowCollection<DataRow> da = GetDefaultInfo(AControlNames);

            DataRow Source_dr = da.Where(dr => dr[_FormDefaults.Key.GridFieldName].ToString() == "LastCurrencyDefualt").FirstOrDefault();
            if (Source_dr != null)
            {
                // The cashier currency is set even when NewRow is null. Only the row-level fields
                // below need a row.
                _Cash.CashierCurrencyID.Value = Source_dr[_FormDefaults.Value.GridFieldName];
            }

            if (NewRow != null)
            {
                Source_dr = da.Where(dr => dr[_FormDefaults.Key.GridFieldName].ToString() == "L_Price").FirstOrDefault();
                if (Source_dr == null)
                {
                    // A missing default writes DBNull, which clears any value left in the row. A
                    // missing currency default does the same at the next step.
                    NewRow[_Cash.Detail.Price.GridFieldName] = DBNull.Value;
                }
                else
                {
                    NewRow[_Cash.Detail.Price.GridFieldName] = Source_dr[_FormDefaults.Value.GridFieldName];
                }


                Source_dr = da.Where(dr => dr[_FormDefaults.Key.GridFieldName].ToString() == "L_Currency").FirstOrDefault();
                if (Source_dr == null)
                {
                    NewRow[_Cash.Detail.RPWayId.GridFieldName] = DBNull.Value;
                }
                else
                {
                    NewRow[_Cash.Detail.RPWayId.GridFieldName] = Source_dr[_FormDefaults.Value.GridFieldName];
                }


            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _RPBankCopyAllData(DataRow NewRow, List<string> AControlNames)
        {
            EnumerableRowCollection<DataRow> da = GetDefaultInfo(AControlNames);

            DataRow Source_dr = da.Where(dr => dr[_FormDefaults.Key.GridFieldName].ToString() == "R_Price").FirstOrDefault();
            if (Source_dr != null)
            {
                // Unlike the cash helper, these values go to the _Variz fields, not to a row. A
                // missing key leaves the existing value unchanged.
                _Variz.Price.Value = Source_dr[_FormDefaults.Value.GridFieldName];
            }


            Source_dr = da.Where(dr => dr[_FormDefaults.Key.GridFieldName].ToString() == "R_Currency").FirstOrDefault();
            if (Source_dr != null)
            {
                _Variz.RPWayId.Value = Source_dr[_FormDefaults.Value.GridFieldName];
            }


            Source_dr = da.Where(dr => dr[_FormDefaults.Key.GridFieldName].ToString() == "LastBankAccountCaption").FirstOrDefault();
            if (Source_dr != null)
            {
                // The saved bank account ID goes to both the picker key and _Variz.BankAccountId,
                // so they start out in agreement.
                sbBankAccount.KeyValue = _Variz.BankAccountId.Value = Source_dr[_FormDefaults.Value.GridFieldName];

                // The account's description is looked up only when an account ID was found, so the
                // picker never shows a caption without a key.
                Source_dr = da.Where(dr => dr[_FormDefaults.Key.GridFieldName].ToString() == "LastBankDefualt").FirstOrDefault();
                if (Source_dr != null)
                {
                    sbBankAccount.Desc1Value = Source_dr[_FormDefaults.Value.GridFieldName].ToString();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CopyGeneralDefualts(DataRow NewRow, List<string> AControlNames)
        {
            EnumerableRowCollection<DataRow> det = GetDefaultInfo(AControlNames);

            // A missing Currency or CashierCurrency default leaves the document header's current
            // value in place.
            DataRow Source_dr = det.Where(dr => dr[_FormDefaults.Key.GridFieldName].ToString() == "Currency").FirstOrDefault();
            if (Source_dr != null)
            {
                _TrhDocumentHeader.RPWayId.Value = Source_dr[_FormDefaults.Value.GridFieldName];
            }

            Source_dr = det.Where(dr => dr[_FormDefaults.Key.GridFieldName].ToString() == "CashierCurrency").FirstOrDefault();
            if (Source_dr != null)
            {
                _TrhDocumentHeader.CashierCurrencyID.Value = Source_dr[_FormDefaults.Value.GridFieldName];
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EnumerableRowCollection<DataRow> GetDefaultInfo(List<string> AControlNames)
        {
            // Form defaults are fetched once per call, and the Where runs lazily over that table.
            // Each FirstOrDefault in the callers scans it again. Keys are matched by exact string
            // comparison against AControlNames.
            return FData.MiddleLayer.GetFormDefaults(FData.SessionId).AsEnumerable().Where(row => AControlNames.Contains(row["Key"].ToString()));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bntCashNew_Click(object sender, EventArgs e)
        {
            // صفر کردن مقدار ورودی کاربر در فرم
            CashStat = eFormStat.fsNew;
            if (PaymentTypeIndex == 0)
            {
                ClearCashPayment();
            }
            else if (PaymentTypeIndex == 1)
            {
                ClearRpBankPayment();
            }
            else if (PaymentTypeIndex == 2)
            {
                ClearDocumentHeader();
            }

            // All three payment-type radio buttons are re-enabled so the user can switch modes for
            // the new entry.
            rdoVoucherPay.Enabled = rdoCashPay.Enabled = rdoBankPay.Enabled = true;

            // فوكوس برروي فيلد اين وايز
            FocusPaymentField();

            // In mode 2 the radio buttons are not changed here.
            if (PaymentTypeIndex == 0)
            {
                rdoCashPay.Checked = true;
            }
            else if (PaymentTypeIndex == 1)
            {
                rdoBankPay.Checked = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bntCashSave_Click(object sender, EventArgs e)
        {
            DoInsertUpdatePayment(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bntCashDelete_Click(object sender, EventArgs e)
        {
            // Deletion is ignored while the main form has no state.
            if (FormStat == eFormStat.fsNone)
            {
                return;
            }
            // انتخاب رديف سمت چپ
            DataRow CurrentRow = dgDashboard.GetCurrentRow(false);
            // اگر سطر انتخاب نشده بود خروج
            if (PaymentTypeIndex == 0)
            {
                // A missing row, or a header ID that reads as 0, counts as no selection.
                if (CurrentRow == null || CurrentRow[_Cash.CTHeaderID.GridFieldName].ToInt(0) == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("برای حذف پرداخت نقدی سطر مربوط به آن را در سمت چپ انتخاب نمائید.", false);
                    return;
                }
            }
            else if (PaymentTypeIndex == 1)
            {
                if (CurrentRow == null || CurrentRow[_Variz.RPBankID.GridFieldName].ToInt(0) == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("برای حذف پرداخت وریزی سطر مربوط به آن را در سمت چپ انتخاب نمائید.", false);
                    return;
                }
            }
            else if (PaymentTypeIndex == 2)
            {
                if (_Payment_DocumentHeaderId.ToInt(0) <= 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("برای حذف پرداست سند سطری را انتخاب نمائید.", false);
                    return;
                }
            }

            // پرسش حذف رکورد
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آيا مطمئن به حذف اطلاعات مي باشيد؟")) return;

            // حذف رکورد در لايه ميانسي
            int? CTHeaderId = null;
            // Only one identifier is passed as non-null, chosen by the mode. It is the cash header
            // ID for 0, the bank ID for 1, or the document header ID for 2. The other identifiers
            // stay null.
            if (PaymentTypeIndex == 0)
            {
                CTHeaderId = CurrentRow[_Cash.CTHeaderID.GridFieldName].ToInt(0);
            }

            int? R_CTHeaderId = null;
            if (PaymentTypeIndex == 1)
            {
                R_CTHeaderId = CurrentRow[_Variz.RPBankID.GridFieldName].ToInt(0);
            }

            if (!_SaleTrhPayment.DeletePaymentForSale(FData.SessionId, Convert.ToInt32(_Main.SaleHeaderID.Value), null, CTHeaderId, null, R_CTHeaderId, PaymentTypeIndex == 2 ? _Payment_DocumentHeaderId : null))
            {
                // A failed delete only shows an error. The list below is still reloaded.
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در حذف اطلاعات", null);
            }

            // انتخاب مجدداب اطلاعات از پايگاه اطلاعاتي
            LoadTrhDocumentDetailList(Convert.ToInt32(_Main.SaleHeaderID.Value));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ultraTabControl1_SelectedTabChanged(object sender, TabEventArgs e)
        {
            // The second tab always means document mode. Returning to the first tab re-shows the
            // row currently selected in dgDashboard.
            if (e.Page == uiTabPage2)
            {
                PaymentTypeIndex = 2;
            }
            else
            {
                DataRow CurrentRow = dgDashboard.GetCurrentRow(false);
                ShowSettlementRow(CurrentRow);
            }
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override int GetCustomFieldsDetailTableId()
        {
            // Fixed value supplied to the base class through this override. It does not depend on
            // form state.
            return 45;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override int GetCustomFieldsFormId()
        {
            // Fixed value supplied to the base class through this override. Like the detail table
            // value, it is a plain constant.
            return 254;
        }
    }
}
