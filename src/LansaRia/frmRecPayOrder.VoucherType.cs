/*
 * Adapts the receipt/payment order form to the chosen voucher type and voucher nature codes: it
 * fills header search boxes, clears fields that no longer apply, switches the detail grid between
 * a cheque layout and a plain document layout, and trims the detail table before saving.
 * VoucherTypeId_OnGetData copies the picked type's Type2, VoucherIdentityId and Type1 values into
 * the Tags of sbVoucherType, sbVoucherNature and sbReciever. ClearFieldsNotForVoucherType and
 * GetDetailTableToSave later read those Tags, not the displayed values. The Enter handlers rebind
 * a search box's data source, lookup method and description fields just before a lookup.
 * sbReciever_OnGetData then copies the picked receiver key into the matching cashier, fund or bank
 * box. pnlChecqe's height and FFormStat are further shared state that changes what these methods
 * do.
 */
using BaseF2;

using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using BaseOperationClass.System;
using BaseOperationClass.Trh;
using CustomControls;
using WelreVel;
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;
using Types;

namespace LansaRia
{


    public partial class frmRecPayOrder : frmBasicSimple
    {
        #region Sub-Routine
        /// <summary>
        /// Does nothing when the nature Tag is 2 or the voucher type is 53 or 54, so those voucher
        /// types keep every header value.
        /// </summary>
        private void ClearFieldsNotForVoucherType()
        {
            // Convert.ToInt16 of a null Tag gives 0, so a nature box with no Tag counts as "not 2"
            // and the clearing goes ahead.
            if (Convert.ToInt16(sbVoucherNature.Tag) != 2/*حواله*/  && !sbVoucherType.KeyValue.ToInt().ExistIN(new int[] { 53/*چک های دریافتی*/, 54/*چک های پرداختی*/ }))
            {
                if (sbVoucherType.KeyValue.ToInt() != 61) //////مانده اول دوره
                    sbVoucherNature.KeyValue = null;
                // A null voucher type becomes -1, so the check placement survives only for types
                // 58 to 61. For example, type 60 keeps it, while type 62 or no type clears it.
                sbCheckPlacement.KeyValue = Convert.ToInt16((sbVoucherType.KeyValue == null ? -1 : sbVoucherType.KeyValue)) >= 58 && Convert.ToInt16((sbVoucherType.KeyValue == null) ? -1 : sbVoucherType.KeyValue) < 62 ? sbCheckPlacement.KeyValue : null;

                // The receiver is kept when the type is 69 or 70, or when the receiver Tag (Type1
                // of the picked type) is 0. For example, type 65 with Tag 3 clears it, and type 65
                // with Tag 0 keeps it.
                sbReciever.KeyValue = (Convert.ToInt16((sbVoucherType.KeyValue == null ? -1 : sbVoucherType.KeyValue)) != (System.Int16)69/*جاری پرسنل*/
                    && Convert.ToInt16((sbVoucherType.KeyValue == null ? -1 : sbVoucherType.KeyValue)) != 70/*جاری تفصیلی*/
                    && Convert.ToInt16(sbReciever.Tag) != 0//تفصیلی عمومی
                    ? null
                    : sbReciever.KeyValue);
            }
        }
        /// <summary>
        /// Works on a copy of OpDetailItem.MainTable, so the grid's own table keeps all its
        /// columns. Only the returned table loses the columns that the current nature or cheque
        /// panel does not save.
        /// </summary>
        private DataTable GetDetailTableToSave()
        {
            DataTable dt = new DataTable();
            dt = OpDetailItem.MainTable.Copy();
            // Natures 2 and 6 drop seven columns. Each removal is guarded by IndexOf > -1, so a
            // column that is already absent is skipped rather than throwing.
            if (Convert.ToInt16(sbVoucherNature.Tag) == 2 || Convert.ToInt16(sbVoucherNature.Tag) == 6)
            {
                if (dt.Columns.IndexOf(OpDetailItem.PlaceId.GridFieldName) > -1)
                    dt.Columns.RemoveAt(dt.Columns.IndexOf(OpDetailItem.PlaceId.GridFieldName));
                if (dt.Columns.IndexOf(OpDetailItem.RecPayOrderId.GridFieldName) > -1)
                    dt.Columns.RemoveAt(dt.Columns.IndexOf(OpDetailItem.RecPayOrderId.GridFieldName));
                if (dt.Columns.IndexOf(OpDetailItem.BankDesc.GridFieldName) > -1)
                    dt.Columns.RemoveAt(dt.Columns.IndexOf(OpDetailItem.BankDesc.GridFieldName));
                if (dt.Columns.IndexOf(OpDetailItem.LocationDesc.GridFieldName) > -1)
                    dt.Columns.RemoveAt(dt.Columns.IndexOf(OpDetailItem.LocationDesc.GridFieldName));
                if (dt.Columns.IndexOf(OpDetailItem.ChequeType.GridFieldName) > -1)
                    dt.Columns.RemoveAt(dt.Columns.IndexOf(OpDetailItem.ChequeType.GridFieldName));
                if (dt.Columns.IndexOf(OpDetailItem.MaturityDate.GridFieldName) > -1)
                    dt.Columns.RemoveAt(dt.Columns.IndexOf(OpDetailItem.MaturityDate.GridFieldName));
                if (dt.Columns.IndexOf(OpDetailItem.PaymentStatId.GridFieldName) > -1)
                    dt.Columns.RemoveAt(dt.Columns.IndexOf(OpDetailItem.PaymentStatId.GridFieldName));
            }
            else
            if (pnlChecqe.Height > 0)
            {
                // This branch runs only for other natures while the cheque panel is open. Unlike
                // the nature branch, it keeps ChequeType and MaturityDate. With the panel closed
                // and any other nature, the full copy is returned unchanged.
                if (dt.Columns.IndexOf(OpDetailItem.RecPayOrderId.GridFieldName) > -1)
                    dt.Columns.RemoveAt(dt.Columns.IndexOf(OpDetailItem.RecPayOrderId.GridFieldName));
                if (dt.Columns.IndexOf(OpDetailItem.PlaceId.GridFieldName) > -1)
                    dt.Columns.RemoveAt(dt.Columns.IndexOf(OpDetailItem.PlaceId.GridFieldName));
                if (dt.Columns.IndexOf(OpDetailItem.BankDesc.GridFieldName) > -1)
                    dt.Columns.RemoveAt(dt.Columns.IndexOf(OpDetailItem.BankDesc.GridFieldName));
                if (dt.Columns.IndexOf(OpDetailItem.LocationDesc.GridFieldName) > -1)
                    dt.Columns.RemoveAt(dt.Columns.IndexOf(OpDetailItem.LocationDesc.GridFieldName));
                if (dt.Columns.IndexOf(OpDetailItem.BankDesc.GridFieldName) > -1)
                    dt.Columns.RemoveAt(dt.Columns.IndexOf(OpDetailItem.BankDesc.GridFieldName));
                if (dt.Columns.IndexOf(OpDetailItem.LocationDesc.GridFieldName) > -1)
                    dt.Columns.RemoveAt(dt.Columns.IndexOf(OpDetailItem.LocationDesc.GridFieldName));
                if (dt.Columns.IndexOf(OpDetailItem.PaymentStatId.GridFieldName) > -1)
                    dt.Columns.RemoveAt(dt.Columns.IndexOf(OpDetailItem.PaymentStatId.GridFieldName));
            }
            return dt;
        }
        #endregion
        /// <summary>
        /// Resets the receiver box, including its description field names, before the base reset.
        /// The grid layout is chosen from the voucher type of the main grid's current row. The
        /// method returns true whatever base.SetNewMode returns.
        /// </summary>
        protected override bool SetNewMode()
        {
            sbReciever.ClearAllField();
            sbReciever.Desc1FieldName = null;
            sbReciever.Desc2FieldName = null;

            DataRow row = MainGrid.GetCurrentRow(false);
            // nType is 0 here, so the cheque layout is picked only when the row's VoucherTypeId is
            // 53 or 54. With no current row, 0 is passed and the plain layout is used.
            SetGridVoucherType(0, Convert.ToInt16(row == null ? 0 : row[vTrhTEmp.VoucherTypeId.GridFieldName]));
            // Closing the cheque panel here also changes the outcome of GetDetailTableToSave: the
            // cheque-panel branch is skipped until the panel is given a height again.
            pnlChecqe.Height = 0;
            base.SetNewMode();
            // The voucher date comes from the server through the session, not from the client
            // clock.
            txtVoucherDate.Text = new SysValue(FData.MiddleLayer).GetServerDate(FData.SessionId);
            lblReferCount.Visible = false;
            return true;
        }
        /// <summary>
        /// Runs after a voucher type is picked. It returns at once when nothing was selected,
        /// leaving all Tags and controls as they were.
        /// </summary>
        private void VoucherTypeId_OnGetData(object o, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;
            // A DBNull Type2 is stored as 0. The nature Tag below is stored raw, DBNull included.
            sbVoucherType.Tag = ((e.SelectRow.Rows[0][OpComVoucherType.Type2.GridFieldName]) == DBNull.Value ? 0 : e.SelectRow.Rows[0][OpComVoucherType.Type2.GridFieldName]);
            sbVoucherNature.Tag = e.SelectRow.Rows[0][OpComVoucherType.VoucherIdentityId.GridFieldName];
            short nvalue = 0;
            // If a value fails to parse, TryParse leaves the short at 0. A missing or non-numeric
            // code therefore behaves like code 0 in every check below.
            short.TryParse(e.SelectRow.Rows[0][OpComVoucherType.VoucherTypeID.GridFieldName].ToString(), out nvalue);
            short nNatureValue = 0;
            short.TryParse(e.SelectRow.Rows[0][OpComVoucherType.VoucherIdentityId.GridFieldName].ToString(), out nNatureValue);

            short value2 = 0;
            short.TryParse(e.SelectRow.Rows[0][OpComVoucherType.Type1.GridFieldName].ToString(), out value2);
            // Type1 becomes the receiver tag, which ClearFieldsNotForVoucherType reads. A tag of 0 keeps the
            // chosen receiver.
            sbReciever.Tag = value2;

            setpaymentType(nvalue, nNatureValue, value2);

            // Only in Add mode. The nature value is passed as the VoucherTypeId argument with
            // nType 0, so the cheque layout appears only when that nature value is 53 or 54.
            if (FFormStat == frmBasicSimple.TFormStat.Add)
                SetGridVoucherType(0, nNatureValue);

            // True for natures 2 and 6 and for voucher types 53 and 54. For example, nature 6 with
            // type 40 is true, and nature 1 with type 40 is false.
            bool blnCheque = nNatureValue == 2/*حواله*/
            || nNatureValue == 6/*حواله*/
            || nvalue == 53/*چک های دریافتی*/ || nvalue == 54/*چک های پرداختی*/;//چک
            VoucherNumberTafsili5.Visible = blnCheque;
            VocherTafsili5.Visible = !blnCheque;

            if (VocherTafsili5.Visible)
                VocherTafsili5.BringToFront();
            // Both boxes end hidden whatever blnCheque was. The lasting effect of the lines above
            // is the z-order change when VocherTafsili5 was the one made visible.
            VocherTafsili5.Visible = VoucherNumberTafsili5.Visible = false;

            // The nature search box is cleared after its Tag has already been copied above. The
            // Tag, not the displayed value, is what ClearFieldsNotForVoucherType and GetDetailTableToSave
            // read.
            sbVoucherNature.ClearAllField();
        }
        #region UserDefine
        /// <summary>
        /// تنظیم وضعیت کنترل های پروسس بانک
        /// </summary>
        /// <param name="nType">0= حساب بانکی  /   1=خزانه     / 2=حواله </param>
        /// <param name="VoucherTypeId">کد تیپ سند</param>
        private void SetGridVoucherType(short nType, int? VoucherTypeId = null)
        {
            // Any exception, such as a column name missing from the grid, is swallowed. Settings
            // already applied before it stay in place.
            try
            {
                // The cheque layout is used for nType 2 or 6, or for voucher types 53 and 54. A
                // null VoucherTypeId compares false with 53 and 54.
                if (nType == 2/*حواله*/
                    || nType == 6/*حواله لجری*/
                    || VoucherTypeId == 53/*چک های دریافتی*/
                    || VoucherTypeId == 54/*چک های پرداختی*/)
                {
                    // blnVisible is false only for types 53 and 54. For example, nType 2 with type
                    // 10 gives true: bank columns are read-only, MaturityDate is shown and DocNum
                    // becomes a search column. Type 53 gives false: those columns are editable,
                    // DocDate is shown instead, and DocNum is plain text.
                    bool blnVisible = VoucherTypeId != 53 && VoucherTypeId != 54;
                    ColumnInfo DocPriceCol = stringGrid1.stringGrid[OpDetailItem.DocPrice.GridFieldName];
                    ColumnInfo SerialCol = stringGrid1.stringGrid[OpDetailItem.Serial.GridFieldName];
                    ColumnInfo BankDescCol = stringGrid1.stringGrid[OpDetailItem.BankDesc.GridFieldName];
                    ColumnInfo BankBranchCol = stringGrid1.stringGrid[OpDetailItem.BankBranch.GridFieldName];
                    // One chained assignment sets all six columns to the same read-only state.
                    DocPriceCol.ReadOnly = SerialCol.ReadOnly = BankDescCol.ReadOnly = BankBranchCol.ReadOnly
                        = stringGrid1.stringGrid[OpDetailItem.AccountCode.GridFieldName].ReadOnly
                        = stringGrid1.stringGrid[OpDetailItem.LocationDesc.GridFieldName].ReadOnly = blnVisible;
                    // The Tafsili5 text box and its search button are enabled exactly when the
                    // bank columns are editable.
                    txtTafsili5.Enabled = btSearchTafsili5.Enabled = !blnVisible;

                    stringGrid1.stringGrid[OpDetailItem.DocDate.GridFieldName].Visable = !blnVisible;
                    stringGrid1.stringGrid[OpDetailItem.DocNum.GridFieldName].Visable = true;
                    stringGrid1.stringGrid[OpDetailItem.MaturityDate.GridFieldName].Visable = blnVisible;
                    stringGrid1.stringGrid[OpDetailItem.BankDesc.GridFieldName].Visable = true;
                    stringGrid1.stringGrid[OpDetailItem.LocationDesc.GridFieldName].Visable = true;
                    stringGrid1.stringGrid[OpDetailItem.AccountCode.GridFieldName].Visable = true;
                    stringGrid1.stringGrid[OpDetailItem.Serial.GridFieldName].Visable = true;
                    stringGrid1.stringGrid[OpDetailItem.BankBranch.GridFieldName].Visable = true;
                    stringGrid1.stringGrid[OpDetailItem.PaymentStatId.GridFieldName].Visable = false;
                    if (blnVisible)
                    {
                        // In this case DocNum looks up through VoucherNumberTafsili5, and the
                        // listed columns are filled from the picked row.
                        stringGrid1.stringGrid[OpDetailItem.DocNum.GridFieldName].SearchBox = VoucherNumberTafsili5;
                        // AddRange appends to whatever RelatedColumn list is already there. The
                        // other two paths replace the list with a new empty one.
                        stringGrid1.stringGrid[OpDetailItem.DocNum.GridFieldName].RelatedColumn.AddRange(new string[] { OpDetailItem.ChequeId.GridFieldName,
                     OpDetailItem.AccountCode.GridFieldName, OpDetailItem.BankBranch.GridFieldName,
                     OpDetailItem.BankDesc.GridFieldName, OpDetailItem.DocNum.GridFieldName, OpDetailItem.DocPrice.GridFieldName,
                     OpDetailItem.LocationDesc.GridFieldName, OpDetailItem.MaturityDate.GridFieldName, OpDetailItem.Serial.GridFieldName });
                    }
                    else
                    {
                        stringGrid1.stringGrid[OpDetailItem.DocNum.GridFieldName].SearchBox = null;
                        stringGrid1.stringGrid[OpDetailItem.DocNum.GridFieldName].RelatedColumn = new List<string>();
                    }
                    // The column type follows blnVisible: a search column when the bank columns
                    // are read-only, and a text box for types 53 and 54.
                    stringGrid1.stringGrid[OpDetailItem.DocNum.GridFieldName].ColumnType = blnVisible ? ColumnInfo.eColumnType.ColSearch : ColumnInfo.eColumnType.TextBox;
                }
                else
                {
                    //Set Visilbe Grid Control
                    stringGrid1.stringGrid[OpDetailItem.DocNum.GridFieldName].Visable = true;
                    stringGrid1.stringGrid[OpDetailItem.MaturityDate.GridFieldName].Visable = false;
                    stringGrid1.stringGrid[OpDetailItem.BankDesc.GridFieldName].Visable = false;
                    stringGrid1.stringGrid[OpDetailItem.LocationDesc.GridFieldName].Visable = false;
                    stringGrid1.stringGrid[OpDetailItem.AccountCode.GridFieldName].Visable = false;
                    stringGrid1.stringGrid[OpDetailItem.Serial.GridFieldName].Visable = false;
                    stringGrid1.stringGrid[OpDetailItem.BankBranch.GridFieldName].Visable = false;
                    stringGrid1.stringGrid[OpDetailItem.DocNum.GridFieldName].ReadOnly = false;
                    stringGrid1.stringGrid[OpDetailItem.DocPrice.GridFieldName].ReadOnly = false;
                    stringGrid1.stringGrid[OpDetailItem.DocDate.GridFieldName].Visable = true;
                    stringGrid1.stringGrid[OpDetailItem.PaymentStatId.GridFieldName].Visable = true;
                    // In the plain layout, DocNum searches through VocherTafsili5 with no related
                    // columns. Its ColumnType is not assigned on this path, so it keeps whatever
                    // an earlier call set.
                    stringGrid1.stringGrid[OpDetailItem.DocNum.GridFieldName].SearchBox = VocherTafsili5;

                    stringGrid1.stringGrid[OpDetailItem.DocNum.GridFieldName].RelatedColumn = new List<string>();
                }
            }
            catch { }
        }

        /// <summary>
        /// Only wires VoucherNumberTafsili5 to its own data-fetch method. No lookup happens here.
        /// </summary>
        private void VocherTafsili5_OnGetData(object sender)
        {
            VoucherNumberTafsili5.MethodGetData = VoucherNumberTafsili5_OnGetData;

        }

        private void SetColumnValueChanged(int nRowIndex)
        {
        }
        #region GetData
        /// <summary>
        /// تعیین چک یا حواله
        /// </summary>
        /// <param name="sender"></param>
        private void sbvoucherType_Enter(object sender)
        {
            // Picks the source for sbBankAccount just before a lookup. Voucher types 73 and 74
            // search detailed accounts through sbtafsili8_OnGetData, and every other type searches
            // bank accounts through BankAcc_OnGetData.
            int ReceiverNo = 0;
            // A null key converts to an empty string, which fails TryParse, so no type selected
            // means the bank account source.
            if (int.TryParse(Convert.ToString(sbVoucherType.KeyValue), out ReceiverNo)
               && (ReceiverNo == 73 || ReceiverNo == 74))
            {
                AccTafsili OpTafsiliItem = new AccTafsili(FData.MiddleLayer);
                sbBankAccount.MethodGetData = sbtafsili8_OnGetData;
                sbBankAccount.SetDataGrid = OpTafsiliItem.SetDataGrid1;
                sbBankAccount.KeyFieldName = OpTafsiliItem.KeyFieldName;
                sbBankAccount.Desc1FieldName = OpTafsiliItem.TafsiliCode.GridFieldName;
                sbBankAccount.Desc2FieldName = OpTafsiliItem.TafsiliDesc.GridFieldName;
            }
            else
            {
                ComBankAccount ComBankItem = new ComBankAccount(FData.MiddleLayer);
                sbBankAccount.MethodGetData = BankAcc_OnGetData;
                sbBankAccount.SetDataGrid = ComBankItem.SetDataGrid1;
                sbBankAccount.KeyFieldName = ComBankItem.KeyFieldName;
                sbBankAccount.Desc1FieldName = ComBankItem.TafsiliCode.GridFieldName;
                sbBankAccount.Desc2FieldName = ComBankItem.FullName.GridFieldName;
            }
        }
        /// <summary>
        /// Does the same source switch for sbToBankAccount. Both branches use
        /// sbToBankAccount_BankAcc_OnGetData and differ only in the grid and field names.
        /// </summary>
        private void VoucherTafsili5_OnGetData1(object sender)
        {
            int ReceiverNo = 0;
            if (int.TryParse(Convert.ToString(sbVoucherType.KeyValue), out ReceiverNo)
               && (ReceiverNo == 73 || ReceiverNo == 74))
            {
                AccTafsili OpTafsiliItem = new AccTafsili(FData.MiddleLayer);
                sbToBankAccount.MethodGetData = sbToBankAccount_BankAcc_OnGetData;
                sbToBankAccount.SetDataGrid = OpTafsiliItem.SetDataGrid1;
                sbToBankAccount.KeyFieldName = OpTafsiliItem.KeyFieldName;
                sbToBankAccount.Desc1FieldName = OpTafsiliItem.TafsiliCode.GridFieldName;
                sbToBankAccount.Desc2FieldName = OpTafsiliItem.TafsiliDesc.GridFieldName;
            }
            else
            {
                ComBankAccount ComBankItem = new ComBankAccount(FData.MiddleLayer);
                sbToBankAccount.MethodGetData = sbToBankAccount_BankAcc_OnGetData;
                sbToBankAccount.SetDataGrid = ComBankItem.SetDataGrid1;
                sbToBankAccount.KeyFieldName = ComBankItem.KeyFieldName;
                sbToBankAccount.Desc1FieldName = ComBankItem.TafsiliCode.GridFieldName;
                sbToBankAccount.Desc2FieldName = ComBankItem.FullName.GridFieldName;
            }
        }
        /// <summary>
        /// دخل و خرج پرسنل
        /// </summary>
        /// <param name="sender"></param>
        private void btnRecieveSearch_Enter(object sender)
        {
            //مقداردهی اولیه
            int nRecieveNo = Convert.ToInt32(sbVoucherType.KeyValue);

            // Convert.ToInt32 of a null key gives 0, which falls to the default case. That case is
            // the same setup as type 70.
            switch (nRecieveNo)
            {
                case 69://جاری پرسنل
                    sbReciever.MethodGetData = sbReciever_Personel_OnGetData;
                    sbReciever.SetDataGrid = OpTafsiliItem.SetDataGrid1;
                    sbReciever.KeyFieldName = OpTafsiliItem.KeyFieldName;
                    sbReciever.Desc1FieldName = OpTafsiliItem.TafsiliCode.GridFieldName;
                    sbReciever.Desc2FieldName = OpTafsiliItem.TafsiliDesc.GridFieldName;
                    break;
                case 71://جاری حساب بانکی
                    sbReciever.MethodGetData = sbReciever_BankAcc_OnGetData;
                    sbReciever.SetDataGrid = OpBankItem.SetDataGrid1;
                    sbReciever.KeyFieldName = OpBankItem.KeyFieldName;
                    sbReciever.Desc1FieldName = OpBankItem.TafsiliCode.GridFieldName;
                    sbReciever.Desc2FieldName = OpBankItem.FullName.GridFieldName;
                    break;
                case 70://جاری تفصیلی
                    sbReciever.MethodGetData = sbReciever_AccTafsili_OnGetData;
                    sbReciever.SetDataGrid = OpTafsiliItem.SetDataGrid1;
                    sbReciever.KeyFieldName = OpTafsiliItem.KeyFieldName;
                    sbReciever.Desc1FieldName = OpTafsiliItem.TafsiliCode.GridFieldName;
                    sbReciever.Desc2FieldName = OpTafsiliItem.TafsiliDesc.GridFieldName;
                    break;
                // The lookup delegate builds its frmSearch and filter on each call, so the filter
                // follows FFormStat at lookup time, not when the box was entered.
                case 88://جاری صندوق
                    sbReciever.MethodGetData = (e) =>
                    {
                        frmSearch opfrmSearch = new frmSearch();
                        opfrmSearch.FormTitle = "صندوق های (کانال های) پرداخت/دریافت";
                        string sqlFilter = "";
                        switch (FFormStat)
                        {
                            // Edit reads row 0 of the operation's main table, so that table must
                            // have a row. For example, currency 5 and branch 3 give "( BranchId In
                            // (... WHERE BranchId <> {0} AND CurrencyId =5)) Or BranchId = 3". The
                            // {0} placeholder is not filled here.
                            case frmBasicSimple.TFormStat.Edit://اگر سند ذخیره شده باشد فیلتر صندوقهائی را نشان می‌دهد که در همان شعبه وجود دارند
                                {
                                    DataRow datarow = ((TrhRecPayOrder)FOperationClass).MainTable.Rows[0];
                                    sqlFilter = " BranchId In (SELECT BranchId FROM MhFundamental..ComCurrencyBranch WHERE BranchId <> {0} AND CurrencyId =" + datarow[((TrhRecPayOrder)FOperationClass).CurrencyId.GridFieldName].ToString() + ")";
                                    sqlFilter = "(" + sqlFilter + ")" + " Or BranchId = " + datarow[((TrhRecPayOrder)FOperationClass).BranchId.GridFieldName].ToString();
                                    break;
                                }
                            default:
                                {
                                    // Outside Edit, the filter keeps branches absent from
                                    // ComCurrencyBranch, apart from the {0} exclusion.
                                    sqlFilter = "(BranchId Not In (select BranchId from MhFundamental..ComCurrencyBranch where BranchId<>{0}))";
                                    break;
                                }
                        }
                        opfrmSearch.SetDataGrid = OpCashierCurrency.SetDataGrid1;
                        opfrmSearch.OpMainItem = OpCashierCurrency;
                        opfrmSearch.KeyFieldName = OpCashierCurrency.KeyFieldName;
                        opfrmSearch.Desc1FieldName = OpCashierCurrency.CashierID.GridFieldName;
                        opfrmSearch.Desc2FieldName = OpCashierCurrency.CashierFullName.GridFieldName;
                        opfrmSearch.FilterString = sqlFilter;
                        return opfrmSearch.GetData(e);
                    };
                    // Desc2FieldName is not assigned in this case, so sbReciever keeps the value
                    // left by SetNewMode or an earlier case.
                    sbReciever.SetDataGrid = OpCashierCurrency.SetDataGrid1;
                    sbReciever.KeyFieldName = OpCashierCurrency.KeyFieldName;
                    sbReciever.Desc1FieldName = OpCashierCurrency.CashierFullName.GridFieldName;
                    break;
                // Mirrors case 88 over OpTankhahCurrency, with FullName and TrhTankhahDarID as the
                // description fields and the same branch filter rules.
                case 89://جاری تنخواه گردان
                    sbReciever.MethodGetData = (e) =>
                    {
                        frmSearch opfrmSearch = new frmSearch();
                        opfrmSearch.FormTitle = "تنخواه های  (کانال های) پرداخت/دریافت";
                        string sqlFilter = "";
                        switch (FFormStat)
                        {
                            case frmBasicSimple.TFormStat.Edit://اگر سند ذخیره شده باشد فیلتر صندوقهائی را نشان می‌دهد که در همان شعبه وجود دارند
                                {
                                    DataRow datarow = ((TrhRecPayOrder)FOperationClass).MainTable.Rows[0];
                                    sqlFilter = " BranchId In (SELECT BranchId FROM MhFundamental..ComCurrencyBranch WHERE BranchId <> {0} AND CurrencyId =" + datarow[((TrhRecPayOrder)FOperationClass).CurrencyId.GridFieldName].ToString() + ")";
                                    sqlFilter = "(" + sqlFilter + ")" + " Or BranchId = " + datarow[((TrhRecPayOrder)FOperationClass).BranchId.GridFieldName].ToString();
                                    break;
                                }
                            default:
                                {
                                    sqlFilter = "(BranchId Not In (select BranchId from MhFundamental..ComCurrencyBranch where BranchId<>{0}))";
                                    break;
                                }
                        }
                        opfrmSearch.SetDataGrid = OpTankhahCurrency.SetDataGrid1;
                        opfrmSearch.OpMainItem = OpTankhahCurrency;
                        opfrmSearch.KeyFieldName = OpTankhahCurrency.KeyFieldName;
                        opfrmSearch.Desc1FieldName = OpTankhahCurrency.FullName.GridFieldName;
                        opfrmSearch.Desc2FieldName = OpTankhahCurrency.TrhTankhahDarID.GridFieldName;
                        opfrmSearch.FilterString = sqlFilter;
                        return opfrmSearch.GetData(e);
                    };
                    sbReciever.SetDataGrid = OpTankhahCurrency.SetDataGrid1;
                    sbReciever.KeyFieldName = OpTankhahCurrency.KeyFieldName;
                    sbReciever.Desc1FieldName = OpTankhahCurrency.FullName.GridFieldName;
                    break;
                // Any voucher type not listed, including 0 for none, uses the detailed account
                // search, the same setup as case 70.
                default:
                    sbReciever.MethodGetData = sbReciever_AccTafsili_OnGetData;
                    sbReciever.SetDataGrid = OpTafsiliItem.SetDataGrid1;
                    sbReciever.KeyFieldName = OpTafsiliItem.KeyFieldName;
                    sbReciever.Desc1FieldName = OpTafsiliItem.TafsiliCode.GridFieldName;
                    sbReciever.Desc2FieldName = OpTafsiliItem.TafsiliDesc.GridFieldName;
                    break;
            }
        }
        /// <summary>
        /// Acts only when exactly one row was picked. Zero or several rows change nothing.
        /// </summary>
        private void sbReciever_OnGetData(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 1)
            {
                int nRecieveNo = Convert.ToInt32(sbVoucherType.KeyValue);
                // Type 71 copies the key to sbToBankAccount and returns before TafsiliId is set.
                // Types 88 and 89 copy it to the cashier or fund box and then set TafsiliId, and
                // every other type only sets TafsiliId from the picked row.
                if (nRecieveNo == 71)//حواله
                {
                    sbToBankAccount.KeyValue = sbReciever.KeyValue;
                    return;
                }
                else if (nRecieveNo == 88)//صندوق
                    sbCashierCurrency.KeyValue = sbReciever.KeyValue;
                else if (nRecieveNo == 89)//تنخواه گردان
                    sbTankhahDarCurr.KeyValue = sbReciever.KeyValue;
                ((TrhRecPayOrder)FOperationClass).TafsiliId.Value = e.SelectRow.Rows[0][((TrhRecPayOrder)FOperationClass).TafsiliId.GridFieldName];
            }
        }
        #endregion
        #endregion
    }
}
