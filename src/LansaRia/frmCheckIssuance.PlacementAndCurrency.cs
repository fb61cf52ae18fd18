/*
 * Reacts to searches, toolbar commands and edits on a cheque issuance form that keeps header and
 * detail rows. Choosing a cheque placement fills the header lookups and loads the detail grid,
 * either from a pay order's stored lines or from its price. The chosen currency switches the price
 * column between a plain price column and a calculated one, and a rate box fills the rial column.
 * These members share the detail grid's DataTable data source, the GridTop current row, the
 * _CheckIssuance field definitions and the form state flag, and nearly all of them only read or
 * write those.
 */
using BaseF2;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using Janus.Windows.UI.CommandBars;
using Types;
using BaseOperationClass.Trh;
using BaseOperationClass.TrhVoucher;
using System.Runtime.CompilerServices;

namespace LansaRia
{
    public partial class frmCheckIssuance : frmMasterDetail
    {

        /// <summary>
        /// Only the first selected row is used, even when several are selected. Two one-row tables
        /// are built and passed to the voucher-nature and voucher-type handlers, as if those
        /// searches had picked them. After that, the placement, payment way, other side and the
        /// fifth, sixth and seventh lookups are filled, so these assignments replace any value the
        /// handlers put in the same controls. The description and detail lines are filled last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbCheckPlacement_AfterCustomSearch(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                // The copied table has just the five columns the voucher-nature handler reads.
                SearchFormOutputData searchData = new SearchFormOutputData();
                searchData.SelectRowCount = 1;
                searchData.SelectRow = new DataTable();
                searchData.SelectRow.Columns.Add(new DataColumn("tafsiliID", typeof(int)));
                searchData.SelectRow.Columns.Add(new DataColumn("tafsilikind", typeof(int)));
                searchData.SelectRow.Columns.Add(new DataColumn("moeenid", typeof(int)));
                searchData.SelectRow.Columns.Add(new DataColumn("koleid", typeof(int)));
                searchData.SelectRow.Columns.Add(new DataColumn("TafsiliFamilyState", typeof(int)));

                searchData.SelectRow.Rows.Add(new object[] { e.SelectRow.Rows[0]["tafsiliID"], e.SelectRow.Rows[0]["tafsilikind"], e.SelectRow.Rows[0]["moeenid"], e.SelectRow.Rows[0]["koleid"], e.SelectRow.Rows[0]["TafsiliFamilyState"] });
                // A null sender marks the call as made from code, not raised by the control.
                sbVoucherNature_SelectedRowData(null, searchData);

                searchData = new SearchFormOutputData();
                searchData.SelectRowCount = 1;
                searchData.SelectRow = new DataTable();
                searchData.SelectRow.Columns.Add(new DataColumn("VoucherType", typeof(int)));
                searchData.SelectRow.Columns.Add(new DataColumn("ChequeHaveReciver", typeof(bool)));

                searchData.SelectRow.Rows.Add(new object[] { e.SelectRow.Rows[0]["VoucherType"], e.SelectRow.Rows[0]["ChequeHaveReciver"] });
                // The cheque book's own voucher type chooses the column that feeds the other-side
                // account.
                if (e.SelectRow.Rows[0]["VoucherType"].ToInt(0) == 60)
                    sbOtherSide.KeyValue = e.SelectRow.Rows[0]["FifthStructTafsiliID"];
                else if (e.SelectRow.Rows[0]["VoucherType"].ToInt(0) == 58)
                    sbOtherSide.KeyValue = e.SelectRow.Rows[0]["SeventhStructTafsiliID"];
                else if (e.SelectRow.Rows[0]["VoucherType"].ToInt(0) == 59)
                    sbOtherSide.KeyValue = e.SelectRow.Rows[0]["SixthStructTafsiliID"];
                else
                    sbOtherSide.KeyValue = e.SelectRow.Rows[0]["OtherSideTafsiliID"];
                // sbOtherSide.KeyValue is already set at this point, before the voucher-type
                // handler runs.
                sbVoucherType_AfterSearch(null, searchData);
                // The second argument is the inverse of ChequeNeedRecFile, so true is passed when
                // the row doesn't need a received file.
                SetForRecPayOrder(true, !e.SelectRow.Rows[0]["ChequeNeedRecFile"].ToBoolDBNULL(false), false, false, false, false);


                sbCheckPlacement.Desc1Value = e.SelectRow.Rows[0]["Cheque_Title"].ToStringDBNULL();
                sbCheckPlacement.Desc2Value = e.SelectRow.Rows[0]["BankShobeDescription"].ToStringDBNULL();
                sbCheckPlacement.KeyValue = e.SelectRow.Rows[0]["Cheque_ID"];
                

                sbRPWay.Desc1Value = e.SelectRow.Rows[0]["RPWay_Title"].ToStringDBNULL();
                sbRPWay.Desc2Value = e.SelectRow.Rows[0]["RPWay_EnTitle"].ToStringDBNULL();
                sbRPWay.KeyValue = e.SelectRow.Rows[0]["RPWay_ID"];

               
                sbOtherSide.Desc1Value = e.SelectRow.Rows[0]["Tafsili_Desc"].ToStringDBNULL();
                sbOtherSide.Desc2Value = e.SelectRow.Rows[0]["Moein_Name"].ToStringDBNULL();

                sbFifth.KeyValue=e.SelectRow.Rows[0]["FifthStructTafsiliID"].ToStringDBNULL();
                sbFifth.Desc1Value = e.SelectRow.Rows[0]["Fifth_Desc"].ToStringDBNULL();
                sbFifth.Desc2Value = e.SelectRow.Rows[0]["FifthMoeen_Name"].ToStringDBNULL();

                sbSixth.KeyValue = e.SelectRow.Rows[0]["SixthStructTafsiliID"].ToStringDBNULL();
                sbSixth.Desc1Value = e.SelectRow.Rows[0]["Sixth_Desc"].ToStringDBNULL();
                sbSixth.Desc2Value = e.SelectRow.Rows[0]["SixthMoeen_Name"].ToStringDBNULL();

                sbSeventh.KeyValue = e.SelectRow.Rows[0]["SeventhStructTafsiliID"].ToStringDBNULL();
                sbSeventh.Desc1Value = e.SelectRow.Rows[0]["Seventh_Desc"].ToStringDBNULL();
                sbSeventh.Desc2Value = e.SelectRow.Rows[0]["SeventhMoeen_Name"].ToStringDBNULL();


                txtDescription.Text = e.SelectRow.Rows[0][_PayOrder.VoucherDesc.GridFieldName].ToStringDBNULL();

                // For a pay order the grid is replaced by the stored detail lines of
                // RecPayOrderID. Otherwise only the price goes into the first grid row, and only
                // on a new record.
                if (e.SelectRow.Rows[0]["IsPayOrder"].ToBoolDBNULL(false))
                {
                    DataTable dtDetail = new TrhRecPayDetail(FData.MiddleLayer).ShowDetail(FData.SessionId, e.SelectRow.Rows[0]["RecPayOrderID"].ToInt(0));
                    // On a null result an error is shown and the method stops with the header
                    // controls already filled and the grid unchanged.
                    if (dtDetail == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError("مشكل ﺩﺭ ﺑﺎﺑﺕ ﺟﺰﯾﯿﺎﺕ ﺥﻭﺍﺳﺖ", null);
                        return;
                    }
                    ((DataTable)DetailGrid.stringGrid.DataSource).Rows.Clear();
                    foreach (DataRow dr in dtDetail.Rows)
                    {
                        DataRow drC = ((DataTable)DetailGrid.stringGrid.DataSource).NewRow();
                        drC[_CheckIssuance.Detail.DocNum.GridFieldName] = dr["DocNum"];
                        drC[_CheckIssuance.Detail.MaturityDate.GridFieldName] = dr["MaturityDate"];
                        drC[_CheckIssuance.Detail.DocPrice.GridFieldName] = dr["DocPrice"];
                        drC[_CheckIssuance.Detail.PaymentStatId.GridFieldName] = dr["PaymentStatId"];
                        drC[_CheckIssuance.Detail.DetailXDesc.GridFieldName] = dr["Description"];
                        ((DataTable)DetailGrid.stringGrid.DataSource).Rows.Add(drC);
                    }
                }
                else
                {
                    if (_formStat == eFormStat.fsNew)
                        ((DataTable)DetailGrid.stringGrid.DataSource).Rows[0]["DocPrice"] = e.SelectRow.Rows[0][_PayOrder.Price.GridFieldName];
                }
            }
        }
        /// <summary>
        /// Resets the price column, rial column and rate box to the plain layout first, then
        /// switches to currency mode when the row has a currency ID other than 10000006. Because of
        /// this reset, calling it again with a different row never leaves the previous layout
        /// behind. A null row changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCurrencyControls(DataRow dr)
        {
            if (dr == null)
                return;
            ColumnInfo ci = DetailGrid.stringGrid[_CheckIssuance.Detail.DocPrice.GridFieldName];
            ci.ColumnType = ColumnInfo.eColumnType.Price;
            ci.caption = "مبلغ ریالی";
            ColumnInfo cr = DetailGrid.stringGrid[_CheckIssuance.Detail.DocPriceRial.GridFieldName];
            cr.Visable = false;
            txtCurrencyRate.Visible = false;
            // Both DBNull and null fall into the plain case, so Convert.ToInt32 runs only on a
            // real value.
            if (dr[_CheckIssuance.CurrencyID.GridFieldName] != DBNull.Value && dr[_CheckIssuance.CurrencyID.GridFieldName] != null && Convert.ToInt32(dr[_CheckIssuance.CurrencyID.GridFieldName]) != 10000006)
            {
                ci.ColumnType = ColumnInfo.eColumnType.Calculate;
                txtCurrencyRate.Visible = true;
                ci.caption = "مبلغ " + dr[_CheckIssuance.CurrencyDesc.GridFieldName].ToString();
                cr.Visable = true;
            }
            else
                txtCurrencyRate.Text = "";
        }

        /// <summary>
        /// When nothing is selected the currency layout stays as it was. Otherwise the first
        /// selected row drives SetCurrencyControls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbCurrency_AfterCustomSearch(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }
            SetCurrencyControls(e.SelectRow.Rows[0]);
        }

        /// <summary>
        /// Handles three toolbar commands, and each opens a different form. The first runs only on
        /// a saved, unchanged record with a selected header row and opens modally. The other two
        /// open non-modally, with their parent set from the form handle before Show.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void commandManager1_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == cmdOtherInfo2)
            {
                if (GridTop.GetCurrentRow(false) == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("فاکتوری جهت اجرای عملیات انتخاب نشده است", false);
                    return;
                }

                if (_formStat == eFormStat.fsNew || isChangefFieldValue)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("ایتدا ذخیره کنید سپس عملیات تمدید را اجرا کنید", false);
                    return;
                }


                decimal sumPrice;
                // Sums DocPrice over every detail row and counts DBNull as 0: prices 100, empty
                // and 250 give 350.
                decimal.TryParse(((DataTable)DetailGrid.stringGrid.DataSource).AsEnumerable().Sum((x) => x[_CheckIssuance.Detail.DocPrice.GridFieldName] == DBNull.Value ? 0m : Convert.ToDecimal(x[_CheckIssuance.Detail.DocPrice.GridFieldName])).ToString(), out sumPrice);
                frmCheckIssuanceDisket frm = new frmCheckIssuanceDisket(FData, Convert.ToInt32(GridTop.GetCurrentRow(false)[_CheckIssuance.CheckIssuanceHeaderID.GridFieldName]), Convert.ToInt32(GridTop.GetCurrentRow(false)[_CheckIssuance.CheckPlaceMentID.GridFieldName]), sumPrice);
                frm.ShowDialog();
            }
            else if (e.Command == cmdOtherInfo3)
            {
                int GroupId=2;
                // The header ID, tafsili, description and date come from the _CheckIssuance field
                // values, and the amount comes from txtSumAmount, not from the grid.
                frmPayment frm = new frmPayment(FData, 8, Convert.ToInt32(_CheckIssuance.CheckIssuanceHeaderID.Value), Convert.ToInt32(_CheckIssuance.TafsiliID.Value), _CheckIssuance.TafsiliDesc.Value.ToString(), Convert.ToDecimal(txtSumAmount.Value), GroupId, _CheckIssuance.VoucherDate.Value.ToString());
                FData.SetParentForm(frm.Handle.ToInt32());
                frm.Show();

            }
            else if (e.Command == cmdManagerExtra)
            {
                DataRow dr = GridTop.GetCurrentRow(false);
                // Nothing happens without a selected header row or while a new record is being
                // entered.
                if (dr == null || FormStat == eFormStat.fsNew)
                    return;
                FrmShowPaymentVoucher frm = new FrmShowPaymentVoucher(FData, FrmShowPaymentVoucher.VoucherMode.ChequeDocument, dr[_CheckIssuance.CheckIssuanceHeaderID.GridFieldName]);
                FData.SetParentForm(frm.Handle.ToInt32());
                frm.Show();
            }
        }
        /// <summary>
        /// Saves the voucher description text as the header description of the current payment way
        /// after a yes/no confirmation. It stops silently when there is no payment way or the text
        /// is empty, and shows an error when MainInsert returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSetRPWay_Click(object sender, EventArgs e)
        {
            if (_CheckIssuance.RPWayId.Value == DBNull.Value || _CheckIssuance.RPWayId.Value == null || txtVoucherDesc.Text == "")
                return;
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا برای شرح روش پرداخت " + _CheckIssuance.RPWayDesc.Value.ToString() + "شرح فوق باید پیش فرض قرار داده شود"))
                return;
            // Clears any operations already held by _RpWayDesc so the insert starts from this
            // button's values only.
            _RpWayDesc.Operations.Clear();
            _RpWayDesc.RpWayId.Value = _CheckIssuance.RPWayId.Value;
            _RpWayDesc.IsHeaderDesc.Value = true;
            _RpWayDesc.Description.Value = txtVoucherDesc.Text;
            // The same text goes into both description fields.
            _RpWayDesc.Description2.Value =txtVoucherDesc.Text;
            _RpWayDesc.PlaceId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId;
            if (_RpWayDesc.MainInsert(FData.SessionId) == 0)
                FData.MiddleLayer.MessageCenter.ShowMessageError("مشکل ﺩﺭ ﺛﺒﺖ", null);
        }

        /// <summary>
        /// Recomputes the rial column of every detail row from its price and the rate text: price
        /// 100 with rate 5 gives 500. Rows with no price, and the case of an empty rate, keep their
        /// current rial value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtCurrencyRate_TextChanged(object sender, EventArgs e)
        {
            foreach (DataRow dr in ((DataTable)DetailGrid.stringGrid.DataSource).Rows)
            {
                if (dr[_CheckIssuance.Detail.DocPrice.GridFieldName] != DBNull.Value && dr[_CheckIssuance.Detail.DocPrice.GridFieldName] != null && txtCurrencyRate.Text != "")
                {
                    dr[_CheckIssuance.Detail.DocPriceRial.GridFieldName] = Convert.ToDecimal(dr[_CheckIssuance.Detail.DocPrice.GridFieldName]) * Convert.ToDecimal(txtCurrencyRate.Text);
                }
            }
        }

        /// <summary>
        /// Returns the placement's HasCashMoeenTafsili flag only when the voucher nature key is 49,
        /// and false in every other case. AfterRefresh chooses the source: false reads the rows
        /// selected in sbCheckPlacement, true reads the current GridTop row. A missing row gives
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool HasCashMoeenTafsili(bool AfterRefresh)
        {
            if (sbVoucherNature.KeyValue.ToInt(0) == 49)
            {
                if (!AfterRefresh)
                {
                    DataTable dt = sbCheckPlacement.GetSelectRows();
                    if (dt != null && dt.Rows.Count > 0)
                        return dt.Rows[0]["HasCashMoeenTafsili"].ToBoolDBNULL(false);
                }
                else
                {
                    DataRow dr = GridTop.GetCurrentRow(false);
                    if (dr != null)
                        return dr["HasCashMoeenTafsili"].ToBoolDBNULL(false);
                }
            }
            return false;
        }

        /// <summary>
        /// Like HasCashMoeenTafsili, but without a flag. The rows selected in sbCheckPlacement are
        /// tried first and the current GridTop row is the fallback. It returns 0 when the voucher
        /// nature key isn't 49 or no row is found.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected int GetTazminiAccountId()
        {

            if (sbVoucherNature.KeyValue.ToInt(0) == 49)
            {
                DataTable dt = sbCheckPlacement.GetSelectRows();
                if (dt != null && dt.Rows.Count > 0)
                    return dt.Rows[0]["TazminiAccountID"].ToInt(0);
                else
                {
                    DataRow dr = GridTop.GetCurrentRow(false);
                    if (dr != null)
                        return dr["TazminiAccountID"].ToInt(0);
                }
            }
            return 0;
        }

        /// <summary>
        /// Appends one detail line per row of dt, filling DocNum from Chqnum and MaturityDate from
        /// ChqTarikh. With an empty last line and three rows in dt, the first cheque fills that
        /// line and two new lines are added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetDataFromRas(DataTable dt)
        {
            ((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).MoveLast();
            // An empty last line is reused for the first cheque, and a new row is started when
            // there is no line or the last line already has a number.
            DataRow drM = DetailGrid.stringGrid.GetCurrentRow();
            if (drM != null)
            {
                if (drM["DocNum"].ToStringDBNULL() != "")
                {
                    drM = ((DataTable)DetailGrid.stringGrid.DataSource).NewRow();
                }
            }
            else
                drM = ((DataTable)DetailGrid.stringGrid.DataSource).NewRow();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                drM["DocNum"] = dr["Chqnum"];
                drM["MaturityDate"] = dr["ChqTarikh"];
                // IndexOf keeps a reused line from being added a second time.
                if (((DataTable)DetailGrid.stringGrid.DataSource).Rows.IndexOf(drM) < 0)
                    ((DataTable)DetailGrid.stringGrid.DataSource).Rows.Add(drM);
                // No new row is made after the last cheque, so no blank detail row is left at the
                // end.
                if (i < dt.Rows.Count - 1)
                    drM = ((DataTable)DetailGrid.stringGrid.DataSource).NewRow();
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, and base.Dispose
        /// always runs after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

     
    }
}
