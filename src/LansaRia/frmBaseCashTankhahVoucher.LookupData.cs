/*
 * Supplies the data sources, row filters and lookup queries that the voucher form's detail grid
 * and search boxes call back into. The source methods ask a business object for rows under
 * FData.SessionId. The predicates decide per detail row whether a lookup column applies, by
 * checking that the row is not deleted and that an id or flag is set. The search-box methods read
 * the account id from the grid's current row and pass a level index (0 to 3) to fetch the matching
 * detail accounts. All of these depend on the current session id, and the search-box lookups also
 * need a current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using BaseOperationClass.Trh;
using BaseOperationClass.TrhVoucher;
using CustomControls;
using Janus.Windows.GridEX;
using WelreVel;
using Types;

namespace LansaRia
{
    public partial class frmBaseCashTankhahVoucher : frmMasterDetail
    {
        private DataTable fADOSources_GetSouceSelectMethod_Tafsili()
        {
            return _Tafsili.MainShowSelect(FData.SessionId);
        }
        private DataTable fADOSources_GetSouceSelectMethod_Fifth()
        {
            return _Fifth.MainShowSelect(FData.SessionId);
        }
        private DataTable fADOSources_GetSouceSelectMethod_Sixth()
        {
            return _Sixth.MainShowSelect(FData.SessionId);
        }

        /// <summary>
        /// Runs the same query as the Tafsili source above, under its own handler name.
        /// </summary>
        private DataTable fADOSources_GetSouceSelectMethod_Tafsiliforselect()
        {
            return _Tafsili.MainShowSelect(FData.SessionId);
        }
        /// <summary>
        /// Passes null method info together with the voucher place info.
        /// </summary>
        private DataTable OpenTrhRPWay(string a)
        {
            return _TrhRPWay.MainShowSelect(FData.SessionId, null, _ShowVoucherPlaceInfo);
        }
        /// <summary>
        /// Moving to another row refreshes the other-side column first, then the receive/pay
        /// settings for that row.
        /// </summary>
        private void _operationclass_AfterMoveToRow(object sender, EventArgs e)
        {
            SetOtherSideColumn();
            SetForRecPay();

        }
        private void OnGridCurrentCellChanged(object sender, EventArgs e)
        {
            // Totals are recomputed as the current cell moves, so the displayed sum matches the
            // rows that remain.
            GetSum();
        }
        /// <summary>
        /// Returns the RecPay list with null method info.
        /// </summary>
        private DataTable ExcelDataTableRecPay()
        {
            return _RecPay.MainShow(FData.SessionId, null);
        }

        /// <summary>
        /// The deleted check runs first because reading a field of a deleted DataRow throws in
        /// ADO.NET. The result is true only when the FifthId cell holds neither DBNull nor null.
        /// </summary>
        private bool fADOSources_ValidSouceSelectMethodtrhorderno(DataRow a)
        {
            return
                a.RowState != DataRowState.Deleted && (a.Field<object>(_TrhCTHeader.Detail.FifthId.GridFieldName) !=
                                                       DBNull.Value && a.Field<object>(_TrhCTHeader.Detail.FifthId.GridFieldName) != null);
        }
        /// <summary>
        /// Same rule as above, applied to SixthId.
        /// </summary>
        private bool fADOSources_ValidSouceSelectMethodtrhorderno1(DataRow a)
        {
            return
                a.RowState != DataRowState.Deleted && (a.Field<object>(_TrhCTHeader.Detail.SixthId.GridFieldName) != DBNull.Value && a.Field<object>(_TrhCTHeader.Detail.SixthId.GridFieldName) != null);
        }
        /// <summary>
        /// Same rule as above, applied to SeventhId.
        /// </summary>
        private bool fADOSources_ValidSouceSelectMethodtrhorderno2(DataRow a)
        {
            return
        a.RowState != DataRowState.Deleted && (a.Field<object>(_TrhCTHeader.Detail.SeventhId.GridFieldName) != DBNull.Value && a.Field<object>(_TrhCTHeader.Detail.SeventhId.GridFieldName) != null);
        }
        /// <summary>
        /// A null flag counts as false, so for example a row with HasTafsili unset does not get the
        /// lookup.
        /// </summary>
        private bool fADOSources_ValidSouceSelectMethodHasTafsili(DataRow a)
        {
            if (a.RowState != DataRowState.Deleted)
            {
                var hasTafsili = a.Field<bool?>(_TrhCTHeader.Detail.HasTafsili.GridFieldName);
                return hasTafsili == true;
            }
            return false;
        }
        /// <summary>
        /// Reads HasFifth, despite the local variable's name.
        /// </summary>
        private bool fADOSources_ValidSouceSelectMethodHasTafsili1(DataRow a)
        {
            if (a.RowState != DataRowState.Deleted)
            {
                var hasTafsili = a.Field<bool?>(_TrhCTHeader.Detail.HasFifth.GridFieldName);
                return hasTafsili == true;
            }
            return false;
        }
        /// <summary>
        /// Reads HasSixth.
        /// </summary>
        private bool fADOSources_ValidSouceSelectMethodHasTafsili2(DataRow a)
        {
            if (a.RowState != DataRowState.Deleted)
            {
                var hasTafsili = a.Field<bool?>(_TrhCTHeader.Detail.HasSixth.GridFieldName);
                return hasTafsili == true;
            }
            return false;
        }
        /// <summary>
        /// Reads HasSeventh.
        /// </summary>
        private bool fADOSources_ValidSouceSelectMethodHasTafsili3(DataRow a)
        {
            if (a.RowState != DataRowState.Deleted)
            {
                var hasTafsili = a.Field<bool?>(_TrhCTHeader.Detail.HasSeventh.GridFieldName);
                return hasTafsili == true;
            }
            return false;
        }
        /// <summary>
        /// Field&lt;decimal?&gt; turns a DBNull cell into null, so an empty price comes back as
        /// null rather than throwing.
        /// </summary>
        private Nullable<decimal> fADOSources_GetPrice(DataRow a)
        {
            return a.Field<Nullable<decimal>>(_TrhCTHeader.Detail.Price.GridFieldName);
        }

        /// <summary>
        /// Level 0 of the detail accounts under the current row's account. The cast requires the
        /// AccountId cell to hold an int, so an empty cell or a missing current row fails here.
        /// </summary>
        private DataTable sbTafsili_GetData(string a)
        {
            return _Tafsili.ShowMoeenTafsili(FData.SessionId
               , (int)DetailGrid.stringGrid.CurrentRow.Cells[_TrhCTHeader.Detail.AccountId.GridFieldName].Value
               , 0, null, _SerachBoxPlaceInfo);
        }

        /// <summary>
        /// Same lookup as above at level 1.
        /// </summary>
        private DataTable sbFifth_GetData(string a)
        {
            return
                 _Fifth.ShowMoeenTafsili(FData.SessionId
                    , (int)DetailGrid.stringGrid.CurrentRow.Cells[_TrhCTHeader.Detail.AccountId.GridFieldName].Value
                    , 1, null, _SerachBoxPlaceInfo);
        }

        /// <summary>
        /// Same lookup as above at level 2.
        /// </summary>
        private DataTable sbSixth_GetData(string a)
        {
            return _Sixth.ShowMoeenTafsili(FData.SessionId
                    , (int)DetailGrid.stringGrid.CurrentRow.Cells[_TrhCTHeader.Detail.AccountId.GridFieldName].Value
                    , 2, null, _SerachBoxPlaceInfo);
        }
        /// <summary>
        /// Same lookup as above at level 3.
        /// </summary>
        private DataTable sbSeventh_GetData(string a)
        {
            return
                     _Seventh.ShowMoeenTafsili(FData.SessionId
                    , (int)DetailGrid.stringGrid.CurrentRow.Cells[_TrhCTHeader.Detail.AccountId.GridFieldName].Value
                    , 3, null, _SerachBoxPlaceInfo);
        }

        private DataTable sbRecPay_GetData(string a)
        {
            var trhfilter = DetailGrid.stringGrid.GetCurrentRow()["intVoucherType"].ToInt(-1);
            TBaseOperation.TMethodInfo _mi2 = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Restricts the receive/pay ways to the currency chosen in the cashier currency search
            // box.
            _mi2.Filters.AddManualFilters("intMoeenCurrencyID", sbTrhCashierCurrency.KeyValue, FilterInfo.eOperationType.NonConditional);
            // A voucher type of 0 is sent as -1, so 0 and the -1 fallback reach the query alike;
            // for example, type 2 is passed as 2 and type 0 as -1.
            return _RecPay.SelectForVoucherType(FData.SessionId, trhfilter == 0 ? -1 : trhfilter, _mi2, _ShowVoucherPlaceInfo);
        }
    }
}
