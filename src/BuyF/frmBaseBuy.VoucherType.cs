/*
 * Adapts the buy voucher form to the chosen voucher type. Four overrides return referral parameter
 * names and matching values, namely the voucher date text and the stock key, for the Accounting,
 * Sell and Supply systems, and return null for any other system. ChangeForVoucherType hides six
 * search boxes, then shows and moves a subset chosen by the form's voucherIdentity field, sets the
 * refer label and calls ShowHideStock. OnVoucherTypeSearchResult runs this after a voucher type is
 * picked. It then stores the selected row's type value in the search box Tag and refreshes auto
 * numbering for the session.
 */
using System;
using System.Collections.Generic;
using BaseOperationClass.BuyVoucher;
using System.Windows.Forms;
using CustomControls;
using BaseF2;
using BaseOperationClass;
using Types;
using Janus.Windows.GridEX;
using MHMess;
using BaseOperationClass.Common;
using Janus.Windows.GridEX.EditControls;
using ReportForm;
namespace BuyF
{
    public partial class frmBaseBuy : frmMasterDetail
    {
        #region override
        /// <summary>
        /// Names the detail referral parameters, paired position by position with
        /// GetReferDetParamValue: the first name goes with the voucher date text and the second
        /// with the stock id. Voucher types 803 and 802 get null, the same as other systems.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override List<String> GetReferDetParamName(int SystemId, int VoucherTypeId)
        {
            if (SystemId.ExistIN((int)BaseOperationClass.ProgOperationClass.SSystem.Accounting, (int)BaseOperationClass.ProgOperationClass.SSystem.Sell, (int)BaseOperationClass.ProgOperationClass.SSystem.Supply)
                && !VoucherTypeId.ExistIN(803, 802))
            {
                return new List<string> { "phSVoucherDate", "phIStockId" };
            }
            else return null;
        }
        /// <summary>
        /// Builds the values for GetReferDetParamName under the same condition, so both lists are
        /// null together or hold two items each. The stock key is turned into an int and then back
        /// into text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override List<String> GetReferDetParamValue(int SystemId, int VoucherTypeId)
        {
            if (SystemId.ExistIN((int)BaseOperationClass.ProgOperationClass.SSystem.Accounting, (int)BaseOperationClass.ProgOperationClass.SSystem.Sell, (int)BaseOperationClass.ProgOperationClass.SSystem.Supply)
                && !VoucherTypeId.ExistIN(803, 802))
            {
                return new List<string> { dpVoucherDate.Text, sbStock.KeyValue.ToInt().ToString() };
            }
            else return null;
        }
        /// <summary>
        /// Same names and condition as the detail variant, used for head referral parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override List<String> GetReferHeadParamName(int SystemId, int VoucherTypeId)
        {
            if (SystemId.ExistIN((int)BaseOperationClass.ProgOperationClass.SSystem.Accounting, (int)BaseOperationClass.ProgOperationClass.SSystem.Sell, (int)BaseOperationClass.ProgOperationClass.SSystem.Supply)
               && !VoucherTypeId.ExistIN(803, 802))
            {
                return new List<string> { "phSVoucherDate", "phIStockId" };
            }
            else return null;
        }
        /// <summary>
        /// The condition checks only SystemId, so VoucherTypeId has no effect on the result here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override List<String> GetReferHeadParamValue(int SystemId, int VoucherTypeId)
        {
            if (SystemId.ExistIN((int)BaseOperationClass.ProgOperationClass.SSystem.Accounting, (int)BaseOperationClass.ProgOperationClass.SSystem.Sell, (int)BaseOperationClass.ProgOperationClass.SSystem.Supply))
            {
                return new List<string>
                          {
                              dpVoucherDate.Text
                              ,sbStock.KeyValue.ToInt().ToString()
                          };
            }
            else return null;
        }
        #endregion
        #region Function
        void OnFormEvent(object sender, EventArgs e)
        {
        }
        protected void ChangeForVoucherType(int FVoucherType)
        {
            // All six optional boxes start hidden, so each branch below only shows what its type
            // uses; an identity matching no branch leaves them all hidden.
            sbStock.Visible = false;
            sbProvider.Visible = false;
            sbBuyType.Visible = false;
            sbBuyRequestPerson.Visible = false;
            sbPlaceRequest.Visible = false;
            sbServicer.Visible = false;
            if (voucherIdentity == 8000 || voucherIdentity == 8001)
            {
                sbProvider.Visible = true;
                sbStock.Visible = true;
                sbBuyType.Visible = true;
            }

            else if (voucherIdentity.ExistIN(8002, 8014))
            {
                sbBuyRequestPerson.Visible = true;
                sbBuyRequestPerson.Width = 196;
                sbBuyRequestPerson.Top = txtVoucherNumber.Top;
                sbPlaceRequest.Visible = true;
                sbPlaceRequest.Top = dpVoucherDate.Top;
                sbPlaceRequest.Width = 196;
                sbBuyType.Visible = true;
                sbBuyType.Top = txtVoucherDesc.Top;
                sbStock.Top = txtReferNumber.Top;
                sbStock.Visible = true;
                sbVoucherType.Enabled = false;
            }
            else if (voucherIdentity == 8003)
            {
                // Types 8003 and 8004 show the provider box in the refer number row; 8004 also
                // shows the request person box in the voucher number row.
                sbProvider.Visible = true;
                sbProvider.Top = txtReferNumber.Top;
            }
            else if (voucherIdentity == 8004)
            {
                sbProvider.Visible = true;
                sbProvider.Top = txtReferNumber.Top;
                sbBuyRequestPerson.Visible = true;
                sbBuyRequestPerson.Top = txtVoucherNumber.Top;

            }
            else if (voucherIdentity == 8005)
            {
                // Types 8005 to 8008 put the stock box in the refer number row and the provider
                // box in the refer date row; 8005 also shows the buy type box at the sale payment
                // row.
                sbProvider.Visible = true;
                sbProvider.Top = dpReferDate.Top;
                sbStock.Visible = true;
                sbStock.Top = txtReferNumber.Top;
                sbBuyType.Visible = true;
                sbBuyType.Top = sbSalePayment.Top;


            }
            else if (voucherIdentity == 8006)
            {
                sbStock.Visible = true;
                sbStock.Top = txtReferNumber.Top;
                sbProvider.Visible = true;
                sbProvider.Top = dpReferDate.Top; ;
            }
            else if (voucherIdentity == 8007)
            {
                sbStock.Visible = true;
                sbStock.Top = txtReferNumber.Top;
                sbProvider.Visible = true;
                sbProvider.Top = dpReferDate.Top;

            }
            else if (voucherIdentity == 8008)
            {
                sbStock.Visible = true;
                sbStock.Top = txtReferNumber.Top;
                sbProvider.Visible = true;
                sbProvider.Top = dpReferDate.Top;
            }
            else if (voucherIdentity == 8009)
            {
                sbProvider.Visible = true;
                sbProvider.Top = txtReferNumber.Top;
                sbBuyType.Visible = true;
                sbBuyType.Top = dpReferDate.Top;
            }
            else if (voucherIdentity == 8010)
            {
                // For 8010 the stock box is moved but stays hidden, the second number field is
                // hidden, and only the servicer box shows.
                sbServicer.Visible = true;
                sbServicer.Top = dpReferDate.Top;
                sbStock.Top = txtReferNumber.Top;
                sbStock.Visible = false;
                txtSecondNumber.Visible = false;
            }
            else if (voucherIdentity == 8011)
            {
                sbServicer.Visible = true;
                sbServicer.Top = txtReferNumber.Top;
            }
            // Runs for every identity, after whichever branch was taken.
            sbRefer.LabelText = "Full"; 
            sbRefer.LabelVisable = true;

            // Called on every path, after the layout branch has set visibility and positions.
            ShowHideStock();
        }
        private void OnVoucherTypeSearchResult(object sender, SearchFormOutputData e)
        {
            // An empty selection leaves the layout, Tag and numbering unchanged.
            if (e.SelectRowCount == 0) return;
            // A DBNull key becomes 0 before the call; the layout itself is chosen from
            // voucherIdentity.
            ChangeForVoucherType(sbVoucherType.KeyValue == DBNull.Value ? 0 : Convert.ToInt32(sbVoucherType.KeyValue));
            // Set after the layout change, from the Type2 grid column of the first selected row.
            sbVoucherType.Tag = e.SelectRow.Rows[0][voucherTypeBusiness.Type2.GridFieldName];
            // Auto numbering is refreshed for the current session once the new type is in place.
            _Main.SetAutoNumberField(FData.SessionId);
            ShowHideStock(); 

        }
        #endregion
    }
}
