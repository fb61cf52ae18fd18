/*
 * Supplies the buy form's lookup data sources and keeps the detail grid's totals and column states
 * in step with what the user does. Most loaders forward FData.SessionId, and often the
 * _SerachBoxPlaceInfo field, to a business object and return its DataTable. A few also read
 * current form state, such as the voucher date, the chosen provider, or the AccountID of the
 * detail grid's current row. Refreshes, deletions and menu changes rerun RecalculateTotals, and
 * moving between rows resets the quantity and detection settings. The remaining helpers pick the
 * person to print for an index and test detail rows for voucher, account and description data.
 */
namespace BuyF
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Janus.Windows.GridEX;
    using static BaseOperationClass.TBaseOperation;
    using BaseOperationClass;
    using Types;
    using CustomControls;
    using BaseOperationClass.Sale;
    using BaseOperationClass.Common;
    using BaseOperationClass.Accounting;
    using BaseOperationClass.BuyVoucher;
    using BaseF2;
    using MHMiddle;

    public partial class frmBaseBuy : frmMasterDetail
    {
        /// <summary>
        /// Unlike the other loaders, this also passes _ShowServiceDateColumn, the same flag that
        /// OnDetailCurrentRowChanged uses to decide whether detection follows goods rows or service
        /// rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadProviderRows(System.String searchText)
        {
            return _Provider.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo, _ShowServiceDateColumn);
        }

        /// <summary>
        /// Passes false as the third argument to stockBusiness, while LoadStockLookupRows passes
        /// true to detStockBusiness; the two calls differ only in that flag and in the object used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadStockRows(System.String searchText)
        {
            return stockBusiness.MainShowSelect(FData.SessionId, null, false, _SerachBoxPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadBuyTypeRows(System.String searchText)
        {
            return buyType.MainShowBuyType(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadUnitSecRows(System.String searchText)
        {
            return unitSecBusiness.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadServiceGoodRows(System.String searchText)
        {
            return _ServiceGood.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        /// <summary>
        /// Calls ShowPersonCompanyTafsili with only the session id and null, without
        /// _SerachBoxPlaceInfo; LoadPersonTafsiliRows makes the same call on personTafsili.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadCompanyTafsiliRows(System.String searchText)
        {
            return companyTafsili.ShowPersonCompanyTafsili(FData.SessionId, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadPersonTafsiliRows(System.String searchText)
        {
            return personTafsili.ShowPersonCompanyTafsili(FData.SessionId, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadBuyDetailStatusRows(System.String searchText)
        {
            return _BuyDetailStatus.MainShow(FData.SessionId, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadVoucherRows(System.String searchText)
        {
            // Builds a TMethodInfo from FData.MiddleLayer for this call, where most other loaders
            // pass null in that position.
            TMethodInfo info = new TMethodInfo(FData.MiddleLayer);

            // Filters by the current dpVoucherDate text and by the provider in sbProvider, whose
            // key value goes through ToInt with 0 as the fallback.
            return _Service.SelectForVouchers(FData.SessionId, info, null, dpVoucherDate.Text, 0, false, false, 8, null, _SerachBoxPlaceInfo, false, false, null, "", sbProvider.KeyValue.ToInt(0));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadStockLookupRows(System.String searchText)
        {
            return detStockBusiness.MainShowSelect(FData.SessionId, null, true, _SerachBoxPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadCustomerRows(System.String searchText)
        {
            return customerLookup.MainShowServicer(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadPaymentWayRows(System.String searchText)
        {
            return paymentWay.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        /// <summary>
        /// These account loaders take no search text and pass only the session id and null;
        /// LoadAccountTafsili3RowsAgain issues the same query as LoadAccountTafsili3Rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadAccountTafsiliRows()
        {
            return accountTafsili.MainShowSelect(FData.SessionId, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadAccountTafsili2Rows()
        {
            return accountTafsili2.MainShowSelect(FData.SessionId, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadAccountTafsili3Rows()
        {
            return accountTafsili3.MainShowSelect(FData.SessionId, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadAccountTafsili3RowsAgain()
        {
            return accountTafsili3.MainShowSelect(FData.SessionId, null);
        }

        /// <summary>
        /// Uses GetForBuy rather than MainShowSelect, passing the session id and
        /// _SerachBoxPlaceInfo without a method-info argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadConsumeCenterRows(System.String searchText)
        {
            return consumeCenterBusiness.GetForBuy(FData.SessionId, _SerachBoxPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadCurrencyRows(System.String searchText)
        {
            return currencyBusiness.MainShowSelect(FData.SessionId, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnDetailRowsRefreshed(System.Object sender, System.EventArgs e)
        {
            // The as cast hands RecalculateTotals null when the grid's DataSource is not a
            // DataTable.
            RecalculateTotals(DetailGrid.stringGrid.DataSource as System.Data.DataTable);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnAnyValueChanged(System.Object sender, CustomControls.ChangedAnyValueEventArgs e)
        {
            // Only deletions and changes made through the menu trigger a recalculation here; other
            // value changes pass through without touching the totals.
            if (e.IsDelete || e.IsChangeWithMenu)
            {
                RecalculateTotals(DetailGrid.stringGrid.DataSource as System.Data.DataTable);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void OnDetailCurrentRowChanged(System.Object sender, System.EventArgs e)
        {
            // Runs before the null check so the quantity columns are updated even when the grid
            // has no current row.
            _ServiceGood.ShowHideQuantityColumns(DetailGrid);

            DataRow currentRow = DetailGrid.stringGrid.GetCurrentRow();

            if (currentRow == null)
            {
                return;
            }

            if (currentRow[_Main.Detail.ServiceGoodsID.GridFieldName] != DBNull.Value)
            {
                // Goods rows get their quantity cells set first, and the columns are shown or
                // hidden again afterwards so the display is computed after SetQuantityEnable has
                // run on this row.
                SetQuantityEnable(currentRow);

                _ServiceGood.ShowHideQuantityColumns(DetailGrid);

                // Detection follows goods rows when _ShowServiceDateColumn is false and service
                // rows when it is true, so SetDetectionEnable runs at most once per row change; a
                // row holding both a goods id and a service id with the flag true is handled only
                // by the branch below.
                if (!_ShowServiceDateColumn)
                {
                    SetDetectionEnable(currentRow, GetDetectionTypeId());
                }
            }

            if (currentRow[_Main.Detail.ServiceId.GridFieldName] != DBNull.Value && _ShowServiceDateColumn)
            {
                SetDetectionEnable(currentRow, GetDetectionTypeId());
            }
        }

        /// <summary>
        /// Returns the person id to print for a position. With index 0 and no selected print rows
        /// it falls back to the header's PersonId; otherwise it reads PersonId from the selected
        /// row at that index. Example: with three selected rows, index 2 reads the third row, while
        /// index 3 or a negative index returns 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Int32 GetPrintPersonId(System.Int32 index)
        {
            System.Int32 personId = 0;

            if (index == 0)
            {
                if (_PrintSelectedRow == null || _PrintSelectedRow.Count == 0)
                {
                    personId = _Main.PersonId.Value.ToInt(0);
                    return personId;
                }
            }

            // Both branches require a row at the given index before reading it, so an out-of-range
            // index leaves personId at 0.
            if (index == 0 && _PrintSelectedRow.Count > 0 || index > 0 && _PrintSelectedRow.Count > index)
            {
                personId = _PrintSelectedRow[index][_Main.PersonId.GridFieldName].ToInt(0);
            }

            return personId;
        }

        /// <summary>
        /// True when the row's VoucherTypeId equals the type chosen in sbVoucherType and the
        /// reference matches: either sbRefer and the row's VoucherReferenceId are both empty (null
        /// or DBNull), or both are set and equal. Because &amp;&amp; binds tighter than ||, the two
        /// reference cases are alternatives under the type test. Example: type 3 with sbRefer empty
        /// matches a type-3 row whose reference is DBNull, but not one whose reference is 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Boolean IsMatchingVoucherTypeAndReference(DataRow row)
        {
            // The DBNull and null checks short-circuit before
            // row.Field<Int32>("VoucherReferenceId"), which would throw on a DBNull value.
            return row.Field<System.Int32>("VoucherTypeId") == Convert.ToInt32(sbVoucherType.KeyValue)
                                       && ((sbRefer.KeyValue == DBNull.Value || sbRefer.KeyValue == null)
                                       && (row.Field<System.Object>("VoucherReferenceId") == DBNull.Value || row.Field<System.Object>("VoucherReferenceId") == null)
                                       || (sbRefer.KeyValue != DBNull.Value
                                       && sbRefer.KeyValue != null
                                       && row.Field<System.Object>("VoucherReferenceId") != DBNull.Value
                                       && row.Field<System.Object>("VoucherReferenceId") != null
                                       && row.Field<System.Int32>("VoucherReferenceId") == Convert.ToInt32(sbRefer.KeyValue)));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Nullable<System.Int32> GetServiceGoodsId(DataRow row)
        {
            // Field<Nullable<Int32>> maps a DBNull cell to null, so rows without goods yield null
            // rather than throwing.
            return row.Field<System.Nullable<System.Int32>>(_Main.Detail.ServiceGoodsID.GridFieldName);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadUnitSecMethodRows(System.String searchText)
        {
            // Same query as LoadUnitSecRows, except that the methodInfo field is passed instead of
            // null.
            return unitSecBusiness.MainShowSelect(FData.SessionId, methodInfo, _SerachBoxPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadVoucherIdentityRows(System.String searchText)
        {
            // Looks up voucher types with the voucherIdentity field and the fixed value 8, the
            // same constant LoadVoucherRows passes to SelectForVouchers.
            return voucherTypeBusiness.ShowWithVoucherIdentity(FData.SessionId, 8, voucherIdentity);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadTafsiliForInvRows(System.String searchText)
        {
            // Filters by whatever GetVoucherTypeIdForRefer returns at the moment the lookup loads,
            // so results change with that value.
            return personTafsili.ShowTafsiliForInv(FData.SessionId, GetVoucherTypeIdForRefer());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadTafsiliTypeFilteredRows(System.String searchText)
        {
            // Restricts companyTafsili results to the four tafsili type ids in the list; changing
            // the set changes which rows this lookup offers.
            return companyTafsili.ShowWithTafsiliTypeFilter(FData.SessionId, new List<Int32>() { 10000003, 10000004, 10000014, 10000015 }, null, _SerachBoxPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadServiceGoodsRows(System.String searchText)
        {
            // Goes through the form's own GetServiceGoods rather than calling a business object
            // directly.
            return GetServiceGoods(null, false, 0, "", null);
        }

        /// <summary>
        /// The four Moeen loaders read AccountID from the detail grid's current row, with 0 as
        /// ToInt's fallback, and differ in the business object and the integer 0 to 3 passed after
        /// it. They need a current row, since CurrentRow is used without a null check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadAccountMoeenRows(System.String searchText)
        {
            return accountTafsili.ShowMoeenTafsili(FData.SessionId, DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(0), 0, null, _SerachBoxPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadAccountMoeen2Rows(System.String searchText)
        {
            return accountTafsili2.ShowMoeenTafsili(FData.SessionId, DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(0), 1, null, _SerachBoxPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadAccountMoeen3Rows(System.String searchText)
        {
            return accountTafsili3.ShowMoeenTafsili(FData.SessionId, DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(0), 2, null, _SerachBoxPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Data.DataTable LoadAccountMoeen4Rows(System.String searchText)
        {
            return accountTafsili4.ShowMoeenTafsili(FData.SessionId, DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(0), 3, null, _SerachBoxPlaceInfo);
        }

        /// <summary>
        /// The RowState test comes first so deleted rows are rejected before their fields are read,
        /// since reading a deleted DataRow's current values throws; a DBNull or null AccountID also
        /// counts as missing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Boolean HasAccountId(DataRow row)
        {
            return row.RowState != DataRowState.Deleted && row.Field<System.Object>(_Main.Detail.AccountID.GridFieldName) != DBNull.Value && row.Field<System.Object>(_Main.Detail.AccountID.GridFieldName) != null;
        }

        /// <summary>
        /// A row counts as having tafsili data when its HasTafsili flag is true, with false as the
        /// ToBoolDBNULL fallback, or when DetTafsiliDesc holds anything other than the "--" text;
        /// the fifth, sixth and seventh checks below apply the same rule to their own columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Boolean HasTafsiliDescription(DataRow row)
        {
            return row.Field<System.Object>(_Main.Detail.HasTafsili.GridFieldName).ToBoolDBNULL(false) || row.Field<System.Object>(_Main.Detail.DetTafsiliDesc.GridFieldName).ToStringDBNULL() != "--";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Boolean HasFifthDescription(DataRow row)
        {
            return row.Field<System.Object>(_Main.Detail.HasFifth.GridFieldName).ToBoolDBNULL(false) || row.Field<System.Object>(_Main.Detail.FifthDesc.GridFieldName).ToStringDBNULL() != "--";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Boolean HasSixthDescription(DataRow row)
        {
            return row.Field<System.Object>(_Main.Detail.HasSixth.GridFieldName).ToBoolDBNULL(false) || row.Field<System.Object>(_Main.Detail.SixthDesc.GridFieldName).ToStringDBNULL() != "--";
        }

        /// <summary>
        /// Either condition alone is enough, so a row whose HasSeventh is false but whose
        /// SeventhDesc differs from "--" still returns true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        System.Boolean HasSeventhDescription(DataRow row)
        {
            return row.Field<System.Object>(_Main.Detail.HasSeventh.GridFieldName).ToBoolDBNULL(false) || row.Field<System.Object>(_Main.Detail.SeventhDesc.GridFieldName).ToStringDBNULL() != "--";
        }
    }
}
