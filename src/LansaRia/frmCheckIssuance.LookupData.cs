/*
 * Supplies the data for the check issuance form's lookup boxes and handles edits in its detail
 * grid. Each Show method ignores its filter argument and returns a DataTable from a business
 * object, passing the session id and either a placement info or a menu item. Several lookups read
 * state held in other controls: sbRPWay.Tag gives the account id, sbCheckPlacement.KeyValue gives
 * the placement and sbVoucherType.KeyValue gives the voucher type. The grid handlers recompute the
 * total through SumAmount and then update fields of the current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using CustomControls;
using BaseOperationClass.Common;
using BaseOperationClass.Trh;
using static BaseOperationClass.TBaseOperation;
using BaseOperationClass.TrhVoucher;
using BaseF2;

namespace LansaRia
{
    public partial class frmCheckIssuance : frmMasterDetail
    {
        private DataTable ShowVoucherIdentities(String filter)
        {
            return _VoucherIdentity.MainShowTrhCheckIssuance(FData.SessionId, null);
        }

        private DataTable ShowCheckPlacements(String filter)
        {
            return _CheckPlacement.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        private DataTable ShowRPWays(String filter)
        {
            return _RPWay.MainShowSelect(FData.SessionId, null, _ShowVoucherPlaceInfo);
        }

        private DataTable ShowSixthTafsili(String filter)
        {
            return _Sixth.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        private DataTable ShowSeventhTafsili(String filter)
        {
            return _Seventh.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        private void OnDetailGridChanged(Object sender, EventArgs e)
        {
            // The as cast passes null to SumAmount when the grid's DataSource is not a DataTable.
            SumAmount(DetailGrid.stringGrid.DataSource as DataTable);
        }

        private void OnDetailGridValueChanged(Object sender, ChangedAnyValueEventArgs e)
        {
            SumAmount(DetailGrid.stringGrid.DataSource as DataTable);

            // This check runs only when the edited column is the maturity date. The payment flag
            // is set when the day difference from the voucher date is within DailyDayCount. For
            // example, with a count of 3, a gap of 2 days sets true and a gap of 5 sets false.
            if (e.Column != null && e.Column.DataMember == _CheckIssuance.Detail.MaturityDate.GridFieldName)
            {
                if (FData.MiddleLayer.GetShamsiDayDiffer(FData.SessionId, dpVoucherDate.Text, DetailGrid.stringGrid.CurrentRow.Cells[_CheckIssuance.Detail.MaturityDate.GridFieldName].Value.ToString()) <= FData.SysSetting.TrhSetting.DailyDayCount)
                {
                    DetailGrid.stringGrid.CurrentRow.Cells[_CheckIssuance.Detail.PaymentStatId.GridFieldName].Value = true;
                }
                else
                {
                    DetailGrid.stringGrid.CurrentRow.Cells[_CheckIssuance.Detail.PaymentStatId.GridFieldName].Value = false;
                }
            }

            // The rial price is the document price times the currency rate, so 100 times 4.5 gives
            // 450. The step is skipped when the price is null or DBNull, or when the rate box is
            // empty. Convert.ToDecimal throws if the rate text is not numeric.
            if (DetailGrid.stringGrid.CurrentRow.Cells[_CheckIssuance.Detail.DocPrice.GridFieldName].Value != null &&
            DetailGrid.stringGrid.CurrentRow.Cells[_CheckIssuance.Detail.DocPrice.GridFieldName].Value != DBNull.Value
                && txtCurrencyRate.Text!="")
            DetailGrid.stringGrid.CurrentRow.Cells[_CheckIssuance.Detail.DocPriceRial.GridFieldName].Value
                = Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_CheckIssuance.Detail.DocPrice.GridFieldName].Value) * Convert.ToDecimal(txtCurrencyRate.Text);
        }

        private DataTable ShowTafsili(String filter)
        {
            // The account id comes from GetTazminiAccountId when HasCashMoeenTafsili(false) is
            // true, and from the RP way box's Tag otherwise.
            return _Taf.ShowMoeenTafsili(FData.SessionId, HasCashMoeenTafsili(false) ? GetTazminiAccountId() : Convert.ToInt32(sbRPWay.Tag), 0, null, _SerachBoxPlaceInfo);
        }

        private DataTable ShowToBankAccounts(String filter)
        {
            return _ToBankAccount.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        private DataTable ShowCashiers(String filter)
        {
            return _Cashier.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        private DataTable ShowTankhahs(String filter)
        {
            return _Tankhah.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }
        
        private Boolean HasMaturityDate(DataRow row)
        {
            // Returns false only when the row's maturity date field is null.
            return row.Field<String>(_CheckIssuance.Detail.MaturityDate.GridFieldName) != null;
        }

        private DataTable ShowCheckNumbers(String filter)
        {
            // The check numbers depend on the currently selected check placement, so that box must
            // hold a value that converts to an integer.
            return _DocNum.GetCheckNumber(FData.SessionId, Convert.ToInt32(sbCheckPlacement.KeyValue));
        }

        private DataTable ShowFifthMoeenTafsili(String filter)
        {
            // The fifth, sixth and seventh variants pass the same account id and differ only in
            // the level argument, 1, 2 or 3.
            return _Fifth.ShowMoeenTafsili(FData.SessionId, Convert.ToInt32(sbRPWay.Tag), 1, null, _SerachBoxPlaceInfo);
        }

        private DataTable ShowSixthMoeenTafsili(String filter)
        {
            return _Sixth.ShowMoeenTafsili(FData.SessionId, Convert.ToInt32(sbRPWay.Tag), 2, null, _SerachBoxPlaceInfo);
        }

        private DataTable ShowSeventhMoeenTafsili(String filter)
        {
            return _Seventh.ShowMoeenTafsili(FData.SessionId, Convert.ToInt32(sbRPWay.Tag), 3, null, _SerachBoxPlaceInfo);
        }

        private DataTable ShowVoucherNatures(String filter)
        {
            return _VoucherNature.MainShow(FData.SessionId, miVoucherNature);
        }

        private DataTable ShowVoucherTypes(String filter)
        {
            return _VoucherType.MainShowSelect(FData.SessionId, miVoucherType);
        }

        private DataTable ShowPayOrders(string filter)
        {
            // When no voucher type is chosen, its DBNull key is sent as 0.
            return _PayOrder.SelectForVoucherType(FData.SessionId, sbVoucherType.KeyValue == DBNull.Value ? 0 : Convert.ToInt32(sbVoucherType.KeyValue), _ShowVoucherPlaceInfo);
        }
    }
}
