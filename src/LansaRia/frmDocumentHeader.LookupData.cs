/*
 * Supplies the data tables behind the header form's lookup boxes; each method calls one service
 * object with the current FData.SessionId and returns its DataTable as is. The account lookups
 * pass the way id from RPWayBox.Tag, which ShowlblPerson may replace with another id, and differ
 * only in the role number. The branch and pay-order lookups read tafsiliBox and voucherTypeBox
 * instead, using 0 or -1 when nothing is selected. SrCashMoeenTafsiliValidating checks a detail
 * row rather than fetching data.
 */
#define ON_ERROR_RESUME_NEXT
using System;
using System.Windows.Forms;

using System.Data;

using Types;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.Trh;
using CustomControls;
using BaseOperationClass.TrhVoucher;
using Janus.Windows.GridEX;

namespace LansaRia
{
    public partial class frmDocumentHeader : BaseF2.frmMasterDetail
    {
        #region Show

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable ShowVoucherPlaceInfo(string filterStr)
        {
            // Passes null as the second argument, where the other lookups pass an id;
            // ShowTrRecPayOrder also passes _ShowVoucherPlaceInfo.
            return _TrhRPWay.MainShowSelect(FData.SessionId, null, _ShowVoucherPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable ShowlblPerson(string  filterStr)
        {
            // When HasCashMoeenTafsili(false) is true the list is filtered by
            // GetTazminiAccountId() instead of the account held in RPWayBox.Tag.
            return _Tafsili.ShowMoeenTafsili(FData.SessionId, (HasCashMoeenTafsili(false) ? GetTazminiAccountId() : (int)RPWayBox.Tag), 0, null, _SerachBoxPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable ShowlblJoressAccount(string filterStr)
        {
            // RPWayBox.Tag must hold a boxed int here, or the cast throws; this list uses role
            // 1, against 0, 2 and 3 in the lists beside it.
            return _Fifth.ShowMoeenTafsili(FData.SessionId, (int)RPWayBox.Tag, 1, null, _SerachBoxPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable ShowlblCreditAccount(string filterStr)
        {
            // Role 2. This needs the same boxed int in RPWayBox.Tag as the role-1 lookup.
            return _Sixth.ShowMoeenTafsili(FData.SessionId, (int)RPWayBox.Tag, 2, null, _SerachBoxPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable ShowCashOrShenavarAccount(string filterStr)
        {
            return _Seventh.ShowMoeenTafsili(FData.SessionId, (int)RPWayBox.Tag, 3, null, _SerachBoxPlaceInfo);
        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Boolean SrCashMoeenTafsiliValidating(DataRow row)
        {
            // Field<String> gives null for DBNull, so a row passes only when its maturity-date
            // cell, found by the grid field name, holds a value.
            return row.Field<String>(_ReceiveDoc.Detail.MaturityDate.GridFieldName) != null;
        }


        DataTable BranchCode(string filterStr)
        {
           // With no tafsili selected (null or DBNull), branches are fetched for id 0; a KeyValue
           // of "12" is converted to 12.
           return _DocumentCheque.ShowBranchCode(FData.SessionId, (tafsiliBox.KeyValue == null || tafsiliBox.KeyValue == DBNull.Value) ? 0 : Convert.ToInt32(tafsiliBox.KeyValue));
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.Data.DataTable ShowTrRecPayOrder(string filterStr)
        {
            // With no voucher type selected (DBNull), -1 is sent; otherwise ToInt is called with
            // -1 as its fallback argument.
            return _PayOrder.SelectForVoucherType(FData.SessionId, voucherTypeBox.KeyValue == DBNull.Value ? -1 : CustomExtensions.ToInt(voucherTypeBox.KeyValue, -1) , _ShowVoucherPlaceInfo);
        }

        
    }
}
