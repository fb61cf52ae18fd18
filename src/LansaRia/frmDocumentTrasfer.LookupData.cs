/*
 * Supplies the data callbacks behind the form's search boxes and grid lookups. Each callback
 * receives a filter string but does not use it. Each returns a DataTable fetched with the form's
 * session id and one of two place-info values. Several results depend on other controls' current
 * state: the voucher type, cashier, voucher nature and sbRPWay. Those controls must therefore be
 * filled before these lookups run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using CustomControls.Common;
using Types;
using Janus.Windows.UI.Tab;
using CustomControls;

namespace LansaRia
{
    public partial class frmDocumentTrasfer : frmMasterDetail
    {
        #region SearchBox

        #region TransferPlace+TrsVoucherPlace+SrcDocPlace+GetChequeForSession
        /// <summary>
        /// Runs the same query as AccountSearch_GetData, so both boxes list identical rows.
        /// </summary>
        private DataTable AccountSearch_NoTypeGetData(string filter)
        {
            return this._TrhRPWay.MainShowSelect(this.FData.SessionId, null, this._ShowVoucherPlaceInfo);
        }

        private DataTable AccountSearch_GetData(string filter)
        {
            return this._TrhRPWay.MainShowSelect(this.FData.SessionId, null, this._ShowVoucherPlaceInfo);
        }

        private DataTable spbxTafsiliDest_MethodGetData(string filter)
        {
            int Kind;
            // A null or non-numeric Tag leaves Kind at 0. For example, a Tag of "1" makes the
            // third argument true, while "abc" makes it false.
            Int32.TryParse(this.sbVoucherType.Tag == null ? "0" : this.sbVoucherType.Tag.ToString(), out Kind);

            // Convert.ToInt32 requires the cashier and voucher-nature keys to hold numeric values
            // when the box opens.
            return this._DocumentCheque.GetChequeForSession(this.FData.SessionId, Convert.ToInt32(this.sbCashier.KeyValue), Kind == 1, Convert.ToInt32(this.sbVoucherNature.KeyValue), this._ShowVoucherPlaceInfo);
        }
        #endregion

        #region Moeen+Tafsili+Person+Project

        private DataTable spbxTafsiliSrc_MethodGetData(string filter)
        {
            // The Tag cast throws if sbRPWay.Tag is null or not a boxed int; the same Tag feeds
            // all four account lookups.
            return this._Tafsili.ShowMoeenTafsili(this.FData.SessionId, (int)this.sbRPWay.Tag, 0, null, this._SerachBoxPlaceInfo);
        }

        private DataTable spbxPrc_MethodGetData(string filter)
        {
            // The fourth argument (0 to 3) is the only thing that distinguishes these four
            // lookups, which share the session and the sbRPWay tag.
            return this._Fifth.ShowMoeenTafsili(this.FData.SessionId, (int)this.sbRPWay.Tag, 1, null, this._SerachBoxPlaceInfo);
        }

        private DataTable SPbxPlace_MethodGetData(string filter)
        {
            return this._Sixth.ShowMoeenTafsili(this.FData.SessionId, (int)this.sbRPWay.Tag, 2, null, this._SerachBoxPlaceInfo);
        }

        private DataTable CrossTankhah_MethodGetData(string filter)
        {
            return this._Seventh.ShowMoeenTafsili(this.FData.SessionId, (int)this.sbRPWay.Tag, 3, null, this._SerachBoxPlaceInfo);
        }

        #endregion

        #region TransferCurrency

        private DataTable spbxCashierSrc_MethodGetData(string filter)
        {
            return this._ToCashierCurrency.ShowForDocumentVoucher(this.FData.SessionId, this._SerachBoxPlaceInfo);
        }

        #endregion
        #endregion SearchBox

        #region GridSearch

        #region Grid Detail

        private DataTable spbxTankhahSrc_MethodGetData(string filter)
        {
            // Uses the search-box place info, not the voucher place info used by the account and
            // pay-order lookups.
            return this._TankhahDarCurrency.MainShowSelect(this.FData.SessionId, null, this._SerachBoxPlaceInfo);
        }

        #endregion

        #region Grid Master

        #region GridBankAccount+BankAccounts
        private DataTable spbxBankAccountSrc_MethodGetData(string filterStr)
        {
            return this._BankAccountSrc.ShowBankAccount(this.FData.SessionId, null, this._SerachBoxPlaceInfo);
        }
        #endregion

        private DataTable T2_GetData_sbRecPay(string filter)
        {
            // A cleared voucher type (DBNull) is sent as -1, the same value ToInt is given as its
            // fallback.
            return this._PayOrder.SelectForVoucherType(this.FData.SessionId, this.sbVoucherType.KeyValue == DBNull.Value ? -1 : CustomExtensions.ToInt(this.sbVoucherType.KeyValue, -1), this._ShowVoucherPlaceInfo);
        }
        #endregion

        #endregion
    }
}
