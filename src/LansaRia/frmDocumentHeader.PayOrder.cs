/*
 * Part of the document-header form that handles pay and receive orders: it configures the detail
 * grid's price columns for the selected currency and fills the header and detail grid from a
 * chosen pay order. Choosing a bank row drives the currency setup, and leaving the exchange-rate
 * box recalculates the converted price of every detail row. Choosing a pay order first sets the
 * order type, then fills and locks the header lookups, then loads the detail rows. The remaining
 * members read the cash account ids for the form's current type and nature, answer report
 * parameters, append rows of cheque data and mark unlinked rows as modified.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.TrhVoucher;
using CustomControls;
using Types;
using BaseOperationClass;
using Enum = System.Enum;
using Grid = CustomControls.StringGrid;
namespace LansaRia
{
    public partial class frmDocumentHeader
    {
        /// <summary>
        /// Nothing is reset when the row is null, so the grid keeps whatever currency layout it
        /// last had.
        /// </summary>
        private void RialExchangeForDoing(DataRow dr)
        {
            if (dr == null) return;
            // Starts from the default layout: a float price column with the base caption, and the
            // converted-price column and exchange box hidden. The foreign-currency branch below
            // then only turns things on.
            ColumnInfo cifDocPrice =
                DetailGrid.stringGrid[_ReceiveDoc.Detail.DocPrice.GridFieldName];
            cifDocPrice.ColumnType =
                CustomControls.ColumnInfo.eColumnType.Float;
            cifDocPrice.caption =
                BaseTools.GetBaseResource(32540);
            ColumnInfo cifDocPriceRial =
                DetailGrid.stringGrid[_ReceiveDoc.Detail.DocPriceRial.GridFieldName];
            cifDocPriceRial.Visable = false;
            txtExchangeValue.Visible = false;
            // A currency is treated as foreign only when the id is present and differs from
            // 10000006. For that id, or when the id is DBNull or null, the exchange text is
            // cleared instead.
            if (dr[_ReceiveDoc.CurrencyID.GridFieldName] != System.DBNull.Value && dr[_ReceiveDoc.CurrencyID.GridFieldName] != null &&
                Convert.ToInt32(dr[_ReceiveDoc.CurrencyID.GridFieldName]) != 10000006)
            {
                cifDocPrice.ColumnType =
                        CustomControls.ColumnInfo.eColumnType.ForeignCurrency;
                txtExchangeValue.Visible = true;
                // The caption is the resource text with the row's currency description appended.
                cifDocPrice.caption =
                    BaseTools.GetBaseResource(32552) + dr[_ReceiveDoc.CurrencyDesc.GridFieldName].ToString();
                cifDocPriceRial.Visable = true;
            }
            else
                txtExchangeValue.Text = "";
        }
        /// <summary>
        /// Returns 0 unless the first lookup is 53 or 54 and the document type is 62. A selected
        /// row in cashierCurrencyBox wins over the top grid's current row; 53 reads the Moeen column and 54
        /// the Tafsili one.
        /// </summary>
        protected int GetTazminiAccountId()
        {
            if (voucherTypeBox.KeyValue.ToInt().ExistIN(53, 54) && voucherNatureBox.KeyValue.ToInt() == 62)
            {
                DataTable dt = cashierCurrencyBox.GetSelectRows();
                if (dt != null && dt.Rows.Count > 0)
                    return dt.Rows[0][voucherTypeBox.KeyValue.ToInt() == 53 ? BaseOperationClass.Trh.TrhBook.CashMoeenID : BaseOperationClass.Trh.TrhBook.CashTafsiliID].ToInt();
                DataRow dr = GridTop.GetCurrentRow();
                if (dr != null)
                    return dr[voucherTypeBox.KeyValue.ToInt() == 53 ? BaseOperationClass.TrhVoucher.TrhReceiveDoc.CashMoeenID.GridFieldName : BaseOperationClass.TrhVoucher.TrhReceiveDoc.CashTafsiliID.GridFieldName].ToInt();
            }
            return 0;
        }
        protected bool HasCashMoeenTafsili(bool AfterRefresh)
        {
            if (voucherTypeBox.KeyValue.ToInt().ExistIN(53, 54) && voucherNatureBox.KeyValue.ToInt() == 62)
            {
                if (!AfterRefresh)
                {
                    DataTable dt = cashierCurrencyBox.GetSelectRows();
                    if (dt != null && dt.Rows.Count > 0)
                        return dt.Rows[0][voucherTypeBox.KeyValue.ToInt() == 53 ? nameof(BaseOperationClass.Trh.TrhBook.HasCashMoeenTafsili) : nameof(BaseOperationClass.Trh.TrhBook.HasCashTafsili)].ToBoolDBNULL();
                }
                else
                {
                    DataRow dr = GridTop.GetCurrentRow();
                    if (dr != null)
                        return dr[BaseOperationClass.TrhVoucher.TrhReceiveDoc.HasCashTafsili.GridFieldName].ToBoolDBNULL();
                }
            }
            return false;
        }
        private void sbBank_AfterSelectOneRow(object obj, SearchFormOutputData e)
        {
            // Only the first selected row is used.
            if (e.SelectRowCount == 0) return;
            RialExchangeForDoing(e.SelectRow.Rows[0]);
        }
        private void txtExchangeValue_Leave(object sender, System.EventArgs e)
        {
            // Returns at once unless the grid is bound to a DataTable with at least one row.
            if (!(DetailGrid.stringGrid.DataSource is DataTable) || (DetailGrid.stringGrid.DataSource as DataTable).Rows.Count == 0) return;
            foreach (DataRow drDetail in (DetailGrid.stringGrid.DataSource as DataTable).Rows)
            {
                // DocPriceRial becomes DocPrice times the exchange value, for example 1500 × 2.5 =
                // 3750. Rows with a null price, or an empty exchange box, keep their old value.
                // Text that Convert.ToDecimal cannot parse throws a FormatException.
                if (drDetail[_ReceiveDoc.Detail.DocPrice.GridFieldName] != System.DBNull.Value && drDetail[_ReceiveDoc.Detail.DocPrice.GridFieldName] != null && txtExchangeValue.Text != "")
                    drDetail[_ReceiveDoc.Detail.DocPriceRial.GridFieldName] =
                        Convert.ToDecimal(drDetail[_ReceiveDoc.Detail.DocPrice.GridFieldName]) *
                        Convert.ToDecimal(txtExchangeValue.Text);
            }
        }
        private void paymentguarattee_OutputClick(object obj)
        {
            // Points the pay-order search at ShowTrRecPayOrder; this must run before that search
            // is opened so it returns pay orders.
            sbRecPay.MethodGetData = ShowTrRecPayOrder;
        }
        private void sbRecPay_AfterSelectManyRow(object obj, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                // Builds a one-row table holding just the five type ids of the first selected
                // order. rf_PayOrderType_AfterSelectOneRow can then run as if that row had been
                // picked from its own lookup, before any other header field is filled.
                SearchFormOutputData sfomData =
                    new SearchFormOutputData();
                sfomData.SelectRowCount = 1;
                sfomData.SelectRow = new DataTable();
                sfomData.SelectRow.Columns.Add(
                    new System.Data.DataColumn("ItemId", typeof(int)));
                sfomData.SelectRow.Columns.Add(
                    new System.Data.DataColumn("LetterCheckTypeId", typeof(int)));
                sfomData.SelectRow.Columns.Add(
                    new System.Data.DataColumn("VoucherTypeId", typeof(int)));
                sfomData.SelectRow.Columns.Add(
                    new System.Data.DataColumn("DocumentTypeId", typeof(int)));
                sfomData.SelectRow.Columns.Add(
                    new System.Data.DataColumn("VoucherDocTypeId", typeof(int)));
                sfomData.SelectRow.Rows.Add(e.SelectRow.Rows[0]["ItemId"], e.SelectRow.Rows[0]["LetterCheckTypeId"],
                    e.SelectRow.Rows[0]["VoucherTypeId"], e.SelectRow.Rows[0]["DocumentTypeId"], e.SelectRow.Rows[0]["VoucherDocTypeId"]);
                rf_PayOrderType_AfterSelectOneRow(null, sfomData);

                tafsiliBox.KeyValue = e.SelectRow.Rows[0]["DoingId"];
                // Locks every header lookup. The detail grid stays editable only when
                // PayOrderManual is false.
                SetForRecPayOrder(true, !e.SelectRow.Rows[0]["PayOrderManual"].ToBoolDBNULL(), false, false, false, false);
                cashierCurrencyBox.KeyValue = e.SelectRow.Rows[0]["ManualId"];
                cashierCurrencyBox.Desc1Value = e.SelectRow.Rows[0]["ManualDesc"].ToStringDBNULL();
                voucherNatureBox.KeyValue = e.SelectRow.Rows[0]["DocTypeID"];
                voucherNatureBox.Desc1Value = e.SelectRow.Rows[0]["VocDesc"].ToStringDBNULL();
                RPWayBox.Desc1Value = e.SelectRow.Rows[0]["LocalDesc"].ToStringDBNULL();
                RPWayBox.Desc2Value = e.SelectRow.Rows[0]["colKolCode"].ToStringDBNULL();
                RPWayBox.KeyValue = e.SelectRow.Rows[0]["LocalID"];
                tafsiliBox.Desc1Value = e.SelectRow.Rows[0]["DescriptionCode1"].ToStringDBNULL();
                tafsiliBox.Desc2Value = e.SelectRow.Rows[0]["DescriptionDesc1"].ToStringDBNULL();
                FifthBox.KeyValue = e.SelectRow.Rows[0]["TafsiliCode2"].ToStringDBNULL();
                FifthBox.Desc1Value = e.SelectRow.Rows[0]["TafsiliDesc2"].ToStringDBNULL();
                FifthBox.Desc2Value = e.SelectRow.Rows[0]["TafsiliDesc3"].ToStringDBNULL();
                SixthBox.KeyValue = e.SelectRow.Rows[0]["ChequeBookId"].ToStringDBNULL();
                SixthBox.Desc1Value = e.SelectRow.Rows[0]["ChequeBookDesc"].ToStringDBNULL();
                SixthBox.Desc2Value = e.SelectRow.Rows[0]["ChequeBookComment"].ToStringDBNULL();
                SeventhBox.KeyValue = e.SelectRow.Rows[0]["BankAccountId"].ToStringDBNULL();
                SeventhBox.Desc1Value = e.SelectRow.Rows[0]["BankAccountDesc"].ToStringDBNULL();
                SeventhBox.Desc2Value = e.SelectRow.Rows[0]["BankAccountComment"].ToStringDBNULL();
                txtVoucherDesc.Text = e.SelectRow.Rows[0][_PayOrder.VoucherDesc.GridFieldName].ToStringDBNULL();
                // When MopPaymentMethod is set, the detail rows are loaded by the order's
                // openingbalance value and replace every row in the grid. If that load returns
                // null, an error is shown and the header fields already set stay as they are.
                if (e.SelectRow.Rows[0]["MopPaymentMethod"].ToBoolDBNULL())
                {
                    DataTable dt = new BaseOperationClass.Trh.TrhRecPayDetail(FData.MiddleLayer).ShowDetail(FData.SessionId,
                         e.SelectRow.Rows[0]["openingbalance"].ToInt());
                    if (dt == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError(BaseTools.GetBaseMessages(32344));
                        return;
                    }
                    (DetailGrid.stringGrid.DataSource as DataTable).Rows.Clear();
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow drNew = (DetailGrid.stringGrid.DataSource as DataTable).NewRow();
                        drNew[_ReceiveDoc.Detail.Serial.GridFieldName] = dr["Serial"];
                        drNew[_ReceiveDoc.Detail.DocNum.GridFieldName] = dr["DocNum"];
                        drNew[_ReceiveDoc.Detail.MaturityDate.GridFieldName] = dr["MaturityDate"];
                        drNew[_ReceiveDoc.Detail.DocPrice.GridFieldName] = dr["DocPrice"];
                        drNew[_ReceiveDoc.Detail.BankBranch.GridFieldName] = dr["BankBranch"];
                        drNew[_ReceiveDoc.Detail.BankDesc.GridFieldName] = dr["BankDesc"];
                        drNew[_ReceiveDoc.Detail.AccountCode.GridFieldName] = dr["AccountCode"];
                        drNew[_ReceiveDoc.Detail.LocationDesc.GridFieldName] = dr["LocationDesc"];
                        drNew[_ReceiveDoc.Detail.DetailDesc.GridFieldName] = dr["DetailDesc"];
                        drNew[_ReceiveDoc.Detail.BankID.GridFieldName] = dr["BankID"];
                        drNew[_ReceiveDoc.Detail.LocationID.GridFieldName] = dr["LocationID"];
                        (DetailGrid.stringGrid.DataSource as DataTable).Rows.Add(drNew);
                    }
                }
                else if (_formStat == eFormStat.fsNew)
                    (DetailGrid.stringGrid.DataSource as DataTable).Rows[0][_ReceiveDoc.Detail.DocPrice.GridFieldName]
                        = e.SelectRow.Rows[0][_PayOrder.Price.GridFieldName];
            }
        }
        protected void SetForRecPayOrder(bool IsRecPayOrder, bool ManualCheck, bool EnableTafsili, bool EnableFifth, bool EnableSix, bool EnableSeventh)
        {
            // When IsRecPayOrder is true, all header lookups are disabled whatever the Enable
            // flags say. The grid is editable only if ManualCheck is also true, so (true, true, …)
            // gives an editable grid with locked boxes. When it is false, the grid is editable and
            // each of the four last boxes follows its flag.
            DetailGrid.AllowChangeData = (!IsRecPayOrder) || ManualCheck;
            DetailGrid.AllowNewRecord = (!IsRecPayOrder) || ManualCheck;
            voucherTypeBox.Enabled = !IsRecPayOrder;
            cashierCurrencyBox.Enabled = !IsRecPayOrder;
            voucherNatureBox.Enabled = !IsRecPayOrder;
            RPWayBox.Enabled = !IsRecPayOrder;
            tafsiliBox.Enabled = !IsRecPayOrder && EnableTafsili;
            FifthBox.Enabled = !IsRecPayOrder && EnableFifth;
            SixthBox.Enabled = !IsRecPayOrder && EnableSix;
            SeventhBox.Enabled = !IsRecPayOrder && EnableSeventh;
        }
        public override object GetCrystalParameterValue(string ClassName,
       string MethodName, string ParamName)
        {
            string spar = ParamName.ToLower();
            // The comparisons use ParamName exactly as passed, so "barcode" returns the date text
            // and "intimebarcode" the day text. Every other name goes to the base form.
            if (ParamName == "barcode")
                return txtRasDate.Text;
            else if (ParamName == "intimebarcode")
                return txtRasDay.Text;
            return base.GetCrystalParameterValue(ClassName, MethodName, ParamName);
        }

        private void DetailInfo1StrGrd1_DrawCellImage(object sender, DrawCellImageEventArgs e)
        {
        }
        public void GetDataFromRas(DataTable dt)
        {
            // Reuses the last grid row if its ChequeSerial is empty; otherwise it starts a new
            // row.
            DetailGrid.stringGrid.MoveLast();
            DataRow dr = DetailGrid.stringGrid.GetCurrentRow();
            if (dr == null || dr["ChequeSerial"].ToStringDBNULL() != "")
                dr = (DetailGrid.stringGrid.DataSource as DataTable).NewRow();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dra = dt.Rows[i];
                dr["ChequeSerial"] = dra["sayyadSerial"];
                dr["DocNum"] = dra["serial"];
                // The IndexOf check keeps a reused row from being added a second time.
                if ((DetailGrid.stringGrid.DataSource as DataTable).Rows.IndexOf(dr) < 0)
                    (DetailGrid.stringGrid.DataSource as DataTable).Rows.Add(dr);

                // A fresh row is made only while more input rows remain, so no blank row is left
                // behind. Example: a blank last row and two input rows fill that row and add one
                // new row.
                if (i < dt.Rows.Count - 1)
                    dr = (DetailGrid.stringGrid.DataSource as DataTable).NewRow();
            }
        }

        private void sbMopRecPay_AfterSelectManyRow(object obj, SearchFormOutputData e)
        {
            if (!e.SelectAnyRow) return;
            // Only in new or edit mode, every VariziTable row flagged WithoutPayOrder gets
            // RowState Modified through SetModified.
            if (_formStat == eFormStat.fsNew || _formStat == eFormStat.fsEdit)
                foreach (DataRow dr in VariziTable.AsEnumerable().Where(x => x["WithoutPayOrder"].ToBoolDBNULL()))
                    dr.SetModified();
        }

        private void txtDescription_ButtonClick(object sender, System.EventArgs e)
        {
            if (_formStat == eFormStat.fsNew || _formStat == eFormStat.fsEdit)
                foreach (DataRow dr in VariziTable.AsEnumerable().Where(x => x["WithoutPayOrder"].ToBoolDBNULL()))
                    dr.SetModified();
        }

        private void GridTop_CurrentSelectRowChanged(DataRow dr)
        {
            // Re-applies the settings tied to the current voucher nature, then opens the selected
            // row's RecPayOrderId, or 0 when no row is current.
            VoucherNatureAct(voucherNatureBox.KeyValue.ToInt());
            OpenRP(dr == null ? 0 : dr[_PayOrder.RecPayOrderId.GridFieldName].ToInt());
        }
        private void stringGridDetail_FindingSearching(object sender, System.EventArgs e)
        {
            // In single-id mode, rebinds the grid to VariziTable and shows its columns without a
            // footer.
            if (_IsShowOneId)
            {
                VariziGrid.stringGrid.DataSource = VariziTable;
                VariziGrid.stringGrid.ShowColumn(Grid.eShowColumnType.NoFooter);
            }
        }
        protected override bool CheckDelIsDeleted(DataRow dr, ref bool DeleteTemp)
        {
            // Deletion is always allowed, and DeleteTemp is always cleared.
            DeleteTemp = false;
            return true;
        }
        private void stringGridDetail_Load_1(object sender, System.EventArgs e) { }
        private void stringGridHeader_ClearDataAfterExecEvents(object sender, System.EventArgs e)
        {
            // After the header data is cleared, the detail-move handler runs in child-of-detail
            // mode with null sender and row.
            frmMasterDetail_AfterMoveDetail_1(null, null, eMoveMode.aChildOfDetail);

        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, before the base form releases
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
