/*
 * Supplies the data-loading and row-filtering helpers for the inventory voucher form's search
 * boxes and detail grid. Each Fill method returns a DataTable from a shared info object, usually
 * keyed by FData.SessionId and the current _SerachBoxPlaceInfo, and none of them reads its string
 * argument. The four FillMoeenTafsili methods take the account id from the detail grid's current
 * row and pass levels 0 to 3. The filter predicates screen DataRows by deletion state, required
 * ids, voucher type and refer selection, or tafsili flags. The event handlers recompute totals,
 * set cell enabling on new rows, and append a row after a service-goods selection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Accounting;
using BaseOperationClass.InvVoucher;
using Types;
using BaseF2;
using CustomControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telerik.WinControls.UI;
using DataApp;

namespace InvF
{
    public partial class frmBaseInvVoucher : frmMasterDetail
    {
        #region virtualSelectBox
        /// <summary>
        /// تابع مربوط به سرچ باکس در فرم آیتم مرکز هزینه مصرف
        ///بدنه قالب فرم
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        DataTable FillConsumeCenters(string str)
        {
            // Ignores str; the result depends only on the session and the current search-box
            // placement.
            return this._ComConsumeCentersInfo.GetForInv(this.FData.SessionId, this._SerachBoxPlaceInfo);
        }
        /// <summary>
        /// تابع مربوط به سرچ باکس در فرم آیتم انبار
        ///بدنه قالب فرم
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        DataTable FillStocks(string str)
        {
            return this._ReferStockInfo.MainShowSelect(this.FData.SessionId, null, false, this._SerachBoxPlaceInfo);
        }
        /// <summary>
        /// تابع مربوط به سرچ باکس در فرم آیتم انبار درخواست
        ///بدنه قالب فرم
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        DataTable FillStocksReq(string str)
        {
            // Differs from FillStocks by querying _DetReferStockInfo and passing an extra trailing
            // true.
            return this._DetReferStockInfo.MainShowSelect(this.FData.SessionId, null, false, this._SerachBoxPlaceInfo, true);
        }
        DataTable FillPersonCompanyTafsili(string str)
        {
            // Unlike most neighbours, passes no placement info.
            return this._DetAccTafsili.ShowPersonCompanyTafsili(this.FData.SessionId, null);
        }
        /// <summary>
        /// تابع مربوط به سرچ باکس در فرم کالا خدمتی
        ///بدنه قالب فرم
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        DataTable FillServiceGoods(string str)
        {
            // Same arguments as FillDetection_ServiceGoodsId, except that no method info is
            // forwarded.
            return GetServiceGoods(null, false, 0, "");
        }
        DataTable FillCostCenter(string str)
        {
            return this._ComCostCenterInfo.MainShowSelect(this.FData.SessionId, null, this._SerachBoxPlaceInfo);
        }
        /// <summary>
        /// Has no parameter, unlike the string-taking fill methods around it.
        /// </summary>
        DataTable FillCostCenterWorkStation()
        {
            return this._ComWorkStationInfo.GetWorkStation(this.FData.SessionId, null, this._SerachBoxPlaceInfo);
        }
        DataTable FillProject(string str)
        {

            return this._ComProjectInfo.MainShowSelect(this.FData.SessionId, null, this._SerachBoxPlaceInfo);
        }

        DataTable GetCheque(string str)
        {


            // Queries the stock info object _ReferDetStockInfo with the same argument shape as
            // FillStocks.
            return this._ReferDetStockInfo.MainShowSelect(this.FData.SessionId, null, false, this._SerachBoxPlaceInfo);

        }
        DataTable FillTafsiliDoc()
        {
            return this._DetAccTafsili5.MainShowSelect(this.FData.SessionId, null);
        }
        DataTable FillTafsiliDocDetail()
        {
            return this._DetAccTafsili6.MainShowSelect(this.FData.SessionId, null);
        }
        DataTable FillTafsiliDet()
        {
            return this._DetAccTafsili7.MainShowSelect(this.FData.SessionId, null);
        }
        DataTable FillTafsiliDetail()
        {
            // Uses _DetAccTafsili7, the same object FillTafsiliDet uses.
            return this._DetAccTafsili7.MainShowSelect(this.FData.SessionId, null);
        }
        DataTable FillCommonInfo(string str)
        {
            // Calls MainShow rather than MainShowSelect, with no placement info.
            return this._ReferInfo.MainShow(this.FData.SessionId, null);
        }
        /// <summary>
        /// تابع مربوط به سرچ باکس تفصیلی مدار
        ///بدنه قالب فرم
        /// </summary>
        /// <returns></returns>
        DataTable FillMoeenTafsiliDoc(string str)
        {
            // Needs a current detail row, because the account id is read from its AccountID cell
            // with 0 as the ToInt fallback.
            int _MoeenId = DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(0);
            // Level 0. The sibling methods pass 1, 2 and 3 to _DetAccTafsili6, 7 and 8 for the
            // same account.
            return this._DetAccTafsili5.ShowMoeenTafsili(this.FData.SessionId, _MoeenId, 0, null, this._SerachBoxPlaceInfo);

        }
        /// <summary>
        /// تابع مربوط به سرچ باکس تفصیلی جزئیات
        ///بدنه قالب فرم
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        DataTable FillMoeenTafsiliDocDetail(string str)
        {
            int _MoeenId = DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(0);
            return this._DetAccTafsili6.ShowMoeenTafsili(this.FData.SessionId, _MoeenId, 1, null, this._SerachBoxPlaceInfo);

        }
        /// <summary>
        /// تابع مربوط به سرچ باکس تفصیلی جزئیات
        ///بدنه قالب فرم
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        DataTable FillMoeenTafsiliDet(string str)
        {
            int _MoeenId = DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(0);

            return this._DetAccTafsili7.ShowMoeenTafsili(this.FData.SessionId, _MoeenId, 2, null, this._SerachBoxPlaceInfo);

        }
        /// <summary>
        /// تابع مربوط به سرچ باکس تفصیلی جزئیات
        ///بدنه قالب فرم
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        DataTable FillMoeenTafsiliDetail(string str)
        {
            int _MoeenId = DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(0);
            return this._DetAccTafsili8.ShowMoeenTafsili(this.FData.SessionId, _MoeenId, 3, null, this._SerachBoxPlaceInfo);

        }
        #region Methods
        /// <summary>
        /// محاسبه مجموع مبالغ فاکتور برای نمایش در زیر جدول جزئیات
        /// </summary>
        private void CalculateSum(object sender, EventArgs e)
        {
            // The as cast hands GetSum null if the grid's source is not a DataTable.
            GetSum(DetailGrid.stringGrid.DataSource as DataTable, true);
        }

        private void DetailGrid_Event_AddRow(object sender, EventArgs e)
        {
            System.Data.DataRow _dr = DetailGrid.stringGrid.GetCurrentRow();
            if (_dr == null) return;
            // Enabling is set only when the new current row already carries a service-goods id; a
            // null current row exits above.
            if (_dr[_Main.Detail.ServiceGoodsID.GridFieldName] != DBNull.Value)
            {
                SetQuantityEnable(_dr);
                SetDetectionEnable(_dr, 0);
            }
        }
        #endregion
        #endregion

        DataTable FillYear(string str)
        {
            // Returns the same query as FillYearList.
            return (this._LastYearInfo.MainShowSelect(this.FData.SessionId, null));
        }

        #region Filters
        bool FilterDetailRow(DataRow a)
        {

            // RowState is tested first so the field is never read from a deleted row, which would
            // throw. Field<object> maps DBNull to null, so rows without a goods id are excluded
            // too.
            return a.RowState != DataRowState.Deleted &&
                !(a.Field<object>(_Main.Detail.ServiceGoodsID.GridFieldName) == null);
        }
        int? GetDetailNullableInt32(DataRow a)
        {

            // Field<int?> yields null for a DBNull goods id.
            return a.Field<int?>(_Main.Detail.ServiceGoodsID.GridFieldName);
        }
        bool FilterVoucherTypeId(DataRow a)
        {
            // Example: voucher type 5 is selected and no refer is chosen, so a type-5 row with
            // null IsMain passes. With refer 12 chosen, a type-5 row passes only if its IsMain is
            // 12, and one with IsMain 7 fails.
            var isMainUnset = (a.Field<object>("IsMain") == DBNull.Value || a.Field<object>("IsMain") == null);
            var referUnset = (sbRefer.KeyValue == DBNull.Value || sbRefer.KeyValue == null);
            var isMainNotDBNull = a.Field<object>("IsMain") != DBNull.Value;
            var isMainNotNull = a.Field<object>("IsMain") != null;
            var referNotDBNull = sbRefer.KeyValue != DBNull.Value;
            var referNotNull = sbRefer.KeyValue != null;



            // Operator precedence makes && bind tighter than ||, so the test is: type matches AND
            // ((no refer selected AND row has no IsMain) OR (refer selected AND row has
            // IsMain AND IsMain equals the refer key)).
            return a.Field<int>("VoucherTypeId") == Convert.ToInt32(sbVoucherType.KeyValue) &&
                (
                    (referUnset) &&
                    (isMainUnset) || referNotDBNull
                           && referNotNull
                           && isMainNotDBNull
                           && isMainNotNull
                           && a.Field<int>("IsMain") == Convert.ToInt32(sbRefer.KeyValue));
        }

        #endregion


        void UpdateDetectionInfo(string a, DataRow e, DataRow o)
        {
            // Any other event name is ignored. Both rows pass through to
            // FillPropertyAfterDetection in the order received.
            if (a == "AfterSelected")
            {
                FillPropertyAfterDetection(e, o);
                AfterDetectionSelectedFromDll();
            }
        }

        private bool FilterAccountRow(DataRow a)
        {
            // The deleted check short-circuits ahead of the AccountID reads.
            return a.RowState != System.Data.DataRowState.Deleted &&
                   a.Field<object>(this._Main.Detail.AccountID.GridFieldName) != DBNull.Value &&
                   a.Field<object>(this._Main.Detail.AccountID.GridFieldName) != null;
        }


        private bool FilterTafsili(DataRow a)
        {
            // A row is dropped only when HasTafsili is false and the description equals the fixed
            // label exactly; a true flag or any other text keeps it.
            return a.Field<object>(this._Main.Detail.HasTafsili.GridFieldName).ToBoolDBNULL() ||
                a.Field<object>(this._Main.Detail.DetTafsiliDesc.GridFieldName).ToStringDBNULL() != "تفصیلی اصلی:";
        }

        private bool FilterFifth(DataRow a)
        {
            // Same rule as FilterTafsili, applied to the fifth-level flag and its label.
            return a.Field<object>(this._Main.Detail.HasFifth.GridFieldName).ToBoolDBNULL() ||
                   a.Field<object>(this._Main.Detail.FifthDesc.GridFieldName).ToStringDBNULL() != "پنجم :";
        }

        private bool FilterSixth(DataRow a)
        {
            // Same rule for the sixth level.
            return a.Field<object>(this._Main.Detail.HasSixth.GridFieldName).ToBoolDBNULL() ||
                   a.Field<object>(this._Main.Detail.SixthDesc.GridFieldName).ToStringDBNULL() != "ششم :";
        }

        private bool FilterSeventh(DataRow a)
        {
            // Same rule for the seventh level.
            return a.Field<object>(this._Main.Detail.HasSeventh.GridFieldName).ToBoolDBNULL() ||
                   a.Field<object>(this._Main.Detail.SeventhDesc.GridFieldName).ToStringDBNULL() != "هفتم :";
        }
        DataTable FillVoucherType(string str)
        {
            // A nonzero identity id selects the identity-specific query with the constant 2; 0
            // falls back to _Main's own voucher type table.
            if (this._VoucherIdentityId != 0)
                return this._VoucherType.ShowWithVoucherIdentity(this.FData.SessionId, 2, this._VoucherIdentityId);

            return this._Main.GetVoucherTypeDt();
        }
        /// <summary>
        /// تابع مربوط به سرچ باکس در فرم مرجع(فرم تسویه)
        ///بدنه قالب فرم
        /// </summary>
        DataTable FillTafsili(string str)
        {
            // The voucher type id comes from GetVoucherTypeIdForRefer.
            return this._AccTafsili.ShowTafsiliForInv(this.FData.SessionId, this.GetVoucherTypeIdForRefer());
        }

        DataTable FillUnitSec(string str)
        {
            // Passes _MethodInfo where most other fills pass null.
            return this._ComUnitSedInfo.MainShowSelect(this.FData.SessionId, this._MethodInfo, this._SerachBoxPlaceInfo);
        }

        #region Stock
        DataTable FillDetection_ServiceGoodsId(TBaseOperation.TMethodInfo Info)
        {
            // Forwards the detection method info to GetServiceGoods with the same fixed arguments
            // as FillServiceGoods.
            return this.GetServiceGoods(Info, false, 0, "");
        }

        bool SelectedVirtualCombo(DataTable _dt)
        {
            // Writes the selected rows into the grid at the current row via the ServiceGoodsCode
            // column. A non-null exception signals failure.
            Types.CustomException _ex = DetailGrid.stringGrid.VirtualSelectBox_Selected(sbServiceGood, DetailGrid.stringGrid["ServiceGoodsCode"], DetailGrid.stringGrid.CurrentRow, _dt);
            if (_ex != null)
            {
                // On failure the error is shown, false is returned and no row is appended.
                FData.MiddleLayer.MessageCenter.ShowError(_ex.Message, DateTime.Now, 0, "", false);
                return false;
            }
            // A blank row is appended to the grid's table after the selection is applied.
            DataRow _dr = ((System.Data.DataTable)DetailGrid.stringGrid.DataSource).NewRow();

            ((System.Data.DataTable)DetailGrid.stringGrid.DataSource).Rows.Add(_dr);
            // Advances the grid position by the count of selected rows. For example, row 3 with
            // two rows selected moves to row 5.
            DetailGrid.stringGrid.Row += _dt.Rows.Count;

            return true;

        }
        #endregion

        DataTable FillYearList(string str)
        {
            // Returns the same query as FillYear.
            return (this._LastYearInfo.MainShowSelect(this.FData.SessionId, null));
        }
    }
}
