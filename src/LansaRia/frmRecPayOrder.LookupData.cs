/*
 * Supplies the data tables behind the form's lookup boxes. Each handler ignores its string
 * argument and runs one query with the session id plus keys read from other boxes on the form, so
 * those boxes (voucher type, RP way, voucher nature, check placement, bank account) must already
 * hold values. The key comes from KeyValue or from Tag, depending on the handler.
 */
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using BaseOperationClass.System;
using BaseOperationClass.Trh;
using static BaseOperationClass.TBaseOperation;
using BaseF2;
using CustomControls;
using DataApp;
using System;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Types;


namespace LansaRia
{
    public partial class frmRecPayOrder : frmBasicSimple
    {
        private DataTable sbRPWay_OnGetData(string a)
        {
            TMethodInfo mi = new TMethodInfo(FData.MiddleLayer);
            // The RP way list is limited to the document header chosen in sbVoucherType.
            mi.Filters.AddManualFilters("DocumentHeaderId", System.Convert.ToInt32(sbVoucherType.KeyValue));
            return _TrhRPWay.MainShowSelect(FData.SessionId, mi, _ShowVoucherPlaceInfo);
        }

        private DataTable CheckNumber_OnGetData(string a)
        {
            return _CheckPlaceMent.GetCheckNumber(FData.SessionId, System.Convert.ToInt32(sbCheckPlacement.KeyValue));
        }

        private DataTable VoucherNumberTafsili5_OnGetData(string a)
        {
            int _voucherTpe = 0;
            // The voucher type comes from sbVoucherType.Tag when it is set, otherwise from the
            // current grid row. If TryParse fails it stays 0, which later gives false for the "==
            // 1" flag.
            int.TryParse(sbVoucherType.Tag == null ? MainGrid.GetCurrentRow(false)["VoucherTypeId"].ToString() : sbVoucherType.Tag.ToString(), out _voucherTpe);
            // The voucher nature in Tag picks between the session-cheque query and the
            // receipt-cheque query. Any other nature falls through to return null.
            if (System.Convert.ToInt16(sbVoucherNature.Tag) == (int)TrhRPVoucherType.VoucherWithCheque)
            {
                return _TrhDocumentCheque.GetChequeForSession(FData.SessionId, System.Convert.ToInt32(sbCashierCurrency.KeyValue), _voucherTpe == 1, System.Convert.ToInt32(sbVoucherNature.KeyValue), _ShowVoucherPlaceInfo);
            }
            else if (System.Convert.ToInt16(sbVoucherNature.Tag) == (int)TrhRPVoucherType.VoucherWCheque)
            {
                int OpComVoucherType = System.Convert.ToInt32(sbVoucherType.KeyValue);
                // For voucher types 73 and 74 the bank account id is read from sbBankAccount.Tag,
                // and for every other type from its KeyValue.
                return _TrhDocumentCheque.GetChequeForReceipt(FData.SessionId, OpComVoucherType, (OpComVoucherType == 73 || OpComVoucherType == 74) ? System.Convert.ToInt32(sbBankAccount.Tag) : System.Convert.ToInt32(sbBankAccount.KeyValue), _voucherTpe == 1, _ShowVoucherPlaceInfo);
            }
            return null;
        }

        private DataTable sbReciever_AccTafsili_OnGetData(string a)
        {
            // This call, and the ones in sbReciever_Personel and sbtafsili8, pass level 0 with the
            // RP way id from Tag, so all three boxes get the same list.
            return OpTafsiliItem.ShowMoeenTafsili(FData.SessionId, System.Convert.ToInt32(sbRPWay.Tag), 0, null, _SerachBoxPlaceInfo);
        }

        private DataTable Bank_OnGetData(string a)
        {
            return _Bank.MainShowSelect(FData.SessionId, null);
        }

        private DataTable sbReciever_Personel_OnGetData(string a)
        {
            return OpTafsiliItem.ShowMoeenTafsili(FData.SessionId, System.Convert.ToInt32(sbRPWay.Tag), 0, null, _SerachBoxPlaceInfo);
        }

        private DataTable CashierCurrencyTo_OnGetData(string a)
        {
            return _TrhCashierCurrencyTo.ShowForCashVoucher(FData.SessionId, _SerachBoxPlaceInfo);
        }

        private DataTable Location_OnGetData(string a)
        {
            return _ComLocation.MainShowSelect(FData.SessionId, null);
        }

        private DataTable sbtafsili8_OnGetData(string a)
        {
            return OpTafsiliItem.ShowMoeenTafsili(FData.SessionId, System.Convert.ToInt32(sbRPWay.Tag), 0, null, _SerachBoxPlaceInfo);
        }

        private DataTable CashierCurrency_OnGetData(string a)
        {
            // Voucher types 46, 47, 51, 52 and 55 get the cash-voucher currency list. All other
            // types get the document-voucher list.
            if (sbVoucherType.KeyValue.ToInt(0).ExistIN(new int[] { 46, 47, 51, 52, 55 }))
            {
                return OpCashierCurrency.ShowForCashVoucher(FData.SessionId, _SerachBoxPlaceInfo);
            }
            return OpCashierCurrency.ShowForDocumentVoucher(FData.SessionId, _SerachBoxPlaceInfo);
        }

        private DataTable Fifth_OnGetData(string a)
        {
            // Unlike the handlers above, this one unboxes Tag directly, so Tag must hold a boxed
            // int. Fifth, Sixth and Seventh differ only in the object used and the level passed
            // (1, 2, 3).
            return _TafsiliTemp.ShowMoeenTafsili(FData.SessionId, (int)sbRPWay.Tag, 1, null, _SerachBoxPlaceInfo);
        }

        private DataTable Sixth_OnGetData(string a)
        {
            return _TafsiliTemp2.ShowMoeenTafsili(FData.SessionId, (int)sbRPWay.Tag, 2, null, _SerachBoxPlaceInfo);
        }

        private DataTable Seventh_OnGetData(string a)
        {
            return _TafsiliTemp3.ShowMoeenTafsili(FData.SessionId, (int)sbRPWay.Tag, 3, null, _SerachBoxPlaceInfo);
        }
    }
}
