/*
 * Sets up the transfer-document form: it builds the controls, binds each field of one
 * TrhTransferDoc to its control, and wires every lookup box to the middle-layer object that
 * supplies its rows and columns. Most lookup boxes get a local function as their data source. Each
 * of these functions first puts a method-info or data object into the form's Tag and then runs its
 * query. Grid events are hooked here as well: place and article handlers for the Varizi grid, a
 * voucher opener for the cheque grid, and an error reporter. The session's PlaceCount, read last,
 * decides how many of the extra detail boxes are shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using BaseOperationClass.Trh;
using BaseOperationClass.TrhVoucher;
using CustomControls;
using static BaseOperationClass.TBaseOperation;
using static BaseOperationClass.Common.CommonInfo;

namespace LansaRia
{
    public partial class frmDocumentTrasfer : BaseF2.frmMasterDetail
    {
        private void InitializeForm()
        {
            // The designer call has to come first, because every control used below is created
            // there; any binding made before it would meet unset fields.
            InitializeComponent();
            InitializeExtraControls();
            SetDirection();

            // _TransferDoc and _operationclass are the same object. That is why the many casts to
            // TrhTransferDoc below succeed.
            _ScanWithArchive = true;
            _TransferDoc = new TrhTransferDoc(FData.MiddleLayer);
            _operationclass = _TransferDoc;

            ((Janus.Windows.GridEX.GridEX)GridList.gridMain).FilterApplied += new EventHandler(GridList_FilterApplied);

            // Each AddRealation call pairs one TrhTransferDoc field with a control and a caption.
            // _operationclass is cast on every call because it is held as the base operation type.
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).VoucherDate, dpVoucherDate, "تاریخ");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).VoucherNumber, txtVoucherNumber, "شماره");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).ReferDate, dpReferDate, "تاریخ مرجع");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).ReferNumber, txtReferNumber, "شماره مرجع");

            // Several fields can bind to one lookup box. The selected row fills all of them, so
            // each of these four fields is set from a single choice in sbRPWay.
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).AccountId, sbRPWay, "کد حساب");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).RPWayId, sbRPWay, "شماره شبا");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).RPWayCode, sbRPWay, "شماره ترازنامه");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).RPWayDesc, sbRPWay, "نحوه واریز");

            // Three fields are bound to sbVoucherType, so one choice there supplies its Type2
            // value, its ID and its description.
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).VoucherType_Type2, sbVoucherType, "نوع سند");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).VoucherTypeID, sbVoucherType, "کد سند");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).VoucherTypeDesc, sbVoucherType, "شرح سند");

            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).BranchDesc, txtBranchDesc, "شرح شعبه");
            // sbOtherSide feeds four fields at once, and both the other-side ID and the detail ID
            // come from the same selected row.
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).OtherSideId, sbOtherSide, "ID طرف حساب");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).TafsiliId, sbOtherSide, "ID تفصیلی");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).OtherSideCode, sbOtherSide, "کد حسابداری");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).OtherSideDesc, sbOtherSide, "شرح حساب");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).FifthId, sbFifth, "ID");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).FifthCode, sbFifth, "کد حسابداری");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).FifthDesc, sbFifth, "شرح حساب");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).SixthId, sbSixth, "ID");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).SixthCode, sbSixth, "کد حسابداری");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).SixthDesc, sbSixth, "شرح حساب");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).SeventhId, sbSeventh, "ID");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).SeventhCode, sbSeventh, "کد حسابداری");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).SeventhDesc, sbSeventh, "شرح حساب");

            // Both cashier fields come from sbCashier, whose key and full-name column are set
            // further down.
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).CashierCurrencyID, sbCashier, "کد صندوقدار");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).CashierFullName, sbCashier, "نام صندوقدار");

            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).VoucherDesc, txtVoucherDesc, "شرح سند");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).VoucherNumber, txtVoucherNumber, "شماره سند");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).AccVoucherNum, txtAccVoucherNum, "شماره سند حسابداری");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).VoucherNature, sbVoucherNature, "صلاحیت صدور سند");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).VoucherNatureDesc, sbVoucherNature, "ماهیت صدور سند");

            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).CashMab, txtCashMab, "شرح صندوقی دریافتی");


            // The bank-account ID and description are both taken from sbBankAccountRP, which is
            // wired to the per-person Shetab query below.
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).BankAccountID_RP, sbBankAccountRP, "کد حساب بانكی");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).BankAccountDesc_RP, sbBankAccountRP, "شماره حساب بانكی");

            #region VoucherType
            _ComVoucherType = new ComVoucherType(FData.MiddleLayer);
            TBaseOperation.TMethodInfo mi_VoucherType = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The Type2 values in this list are passed with an In operator, so a row passes the
            // filter when its Type2 equals any one of the ten. mi_VoucherType is captured by the
            // local function below and stays alive with it.
            List<Object> FilterVoucherType = new List<object> { 48, 49, 50, 77, 79, 81, 86, 88, 89, 71 };
            mi_VoucherType.Filters.AddManualFilters("Type2", FilterVoucherType, Types.FilterInfo.eOperationType.In);
            // The lambda always passes null filters, so only the typed SearchText narrows the
            // query. The local function is declared on the same line and can be used before its
            // declaration.
            sbVoucherType.MethodGetData = SearchText => GetVoucherTypes(null, SearchText); System.Data.DataTable GetVoucherTypes(Telerik.WinControls.UI.FilterDescriptor[] filters, string SearchText)
            {
                // Tag here is the form's own Tag. It is overwritten with this lookup's method info
                // before the query runs, so after the query it holds whatever the most recent
                // lookup stored.
                Tag = mi_VoucherType;
                return _ComVoucherType.GetComVoucherTypeForVoucherSimpleEdit(filters, SearchText);
            };

            sbVoucherType.SetDataGrid = _ComVoucherType.SetDataGrid1;
            sbVoucherType.KeyFieldName = _ComVoucherType.KeyFieldName;
            sbVoucherType.Desc1FieldName = _ComVoucherType.VoucherTypeDesc.GridFieldName;

            #endregion VoucherType
            // sbCheque only gets its grid, key and document-number column from _DocumentCheque; no
            // data function is assigned to it here.
            _DocumentCheque = new TrhDocumentCheque(FData.MiddleLayer);
            sbCheque.SetDataGrid = _DocumentCheque.SetDataGrid1;
            sbCheque.KeyFieldName = _DocumentCheque.KeyFieldName;
            sbCheque.Desc1FieldName = _DocumentCheque.DocNum.GridFieldName;

            #region 3تفصیلی
            // Each detail box gets its own AccTafsili instance and its own method-info field in
            // Tag, but all four use the same GetTafsiliForTransfer query.
            _Tafsili = new AccTafsili(FData.MiddleLayer);

            sbOtherSide.MethodGetData = SearchText => GetOtherSides(null, SearchText); System.Data.DataTable GetOtherSides(Telerik.WinControls.UI.FilterDescriptor[] filters, string SearchText)
            {
                Tag = _OtherSideMethodInfo;
                return _Tafsili.GetTafsiliForTransfer(filters, SearchText);
            };
            // NewRecordClass is set for sbOtherSide, and the same is done for the other three
            // detail boxes, sbCashier and sbRPWay.
            sbOtherSide.NewRecordClass = _Tafsili;
            sbOtherSide.SetDataGrid = _Tafsili.SetDataGrid1;
            sbOtherSide.KeyFieldName = _Tafsili.KeyFieldName;
            sbOtherSide.Desc1FieldName = _Tafsili.TafsiliCode.GridFieldName;
            sbOtherSide.Desc2FieldName = _Tafsili.TafsiliDesc.GridFieldName;

            _Fifth = new AccTafsili(FData.MiddleLayer);
            sbFifth.MethodGetData = SearchText => GetFifths(null, SearchText); System.Data.DataTable GetFifths(Telerik.WinControls.UI.FilterDescriptor[] filters, string SearchText)
            {
                Tag = _FifthMethodInfo;
                return _Fifth.GetTafsiliForTransfer(filters, SearchText);
            };
            sbFifth.NewRecordClass = _Fifth;
            sbFifth.SetDataGrid = _Fifth.SetDataGrid1;
            sbFifth.KeyFieldName = _Fifth.KeyFieldName;
            sbFifth.Desc1FieldName = _Fifth.TafsiliCode.GridFieldName;
            sbFifth.Desc2FieldName = _Fifth.TafsiliDesc.GridFieldName;

            _Sixth = new AccTafsili(FData.MiddleLayer);
            sbSixth.MethodGetData = SearchText => GetSixths(null, SearchText); System.Data.DataTable GetSixths(Telerik.WinControls.UI.FilterDescriptor[] filters, string SearchText)
            {
                Tag = _SixthMethodInfo;
                return _Sixth.GetTafsiliForTransfer(filters, SearchText);
            };
            sbSixth.NewRecordClass = _Sixth;
            sbSixth.SetDataGrid = _Sixth.SetDataGrid1;
            sbSixth.KeyFieldName = _Sixth.KeyFieldName;
            sbSixth.Desc1FieldName = _Sixth.TafsiliCode.GridFieldName;
            sbSixth.Desc2FieldName = _Sixth.TafsiliDesc.GridFieldName;

            _Seventh = new AccTafsili(FData.MiddleLayer);
            sbSeventh.MethodGetData = SearchText => GetSevenths(null, SearchText); System.Data.DataTable GetSevenths(Telerik.WinControls.UI.FilterDescriptor[] filters, string SearchText)
            {
                Tag = _SeventhMethodInfo;
                return _Seventh.GetTafsiliForTransfer(filters, SearchText);
            };
            sbSeventh.NewRecordClass = _Seventh;
            sbSeventh.SetDataGrid = _Seventh.SetDataGrid1;
            sbSeventh.KeyFieldName = _Seventh.KeyFieldName;
            sbSeventh.Desc1FieldName = _Seventh.TafsiliCode.GridFieldName;
            sbSeventh.Desc2FieldName = _Seventh.TafsiliDesc.GridFieldName;
            #endregion 3تفصیلی

            // _VoucherNature is a local, but the local function captures it, so it lives as long
            // as the sbVoucherNature delegate does.
            CommonInfo _VoucherNature = new CommonInfo(FData.MiddleLayer, TCommonType.VoucherNature);
            sbVoucherNature.MethodGetData = SearchText => GetVoucherNatures(null, SearchText); System.Data.DataTable GetVoucherNatures(Telerik.WinControls.UI.FilterDescriptor[] filters, string SearchText)
            {
                Tag = mi_VoucherNature;
                return _VoucherNature.GetFrhCommonInfo(filters, SearchText);
            };
            sbVoucherNature.SetDataGrid = _VoucherNature.SetDataGrid1;
            sbVoucherNature.KeyFieldName = _VoucherNature.KeyFieldName;
            sbVoucherNature.Desc1FieldName = _VoucherNature.CommonDesc.GridFieldName;

            _TrhRPWay = new TrhRPWay(FData.MiddleLayer);
            // _TrhCashierCurrency is also a local kept alive by capture. It supplies the data
            // function, the new-record class and the grid layout for sbCashier.
            TrhCashierCurrency _TrhCashierCurrency = new TrhCashierCurrency(FData.MiddleLayer);
            sbCashier.MethodGetData = SearchText => GetCashiers(null, SearchText); System.Data.DataTable GetCashiers(Telerik.WinControls.UI.FilterDescriptor[] filters, string SearchText)
            {
                Tag = MiCashier;
                return _TrhCashierCurrency.GetTrhCashierCurrency(filters, SearchText);
            };
            sbCashier.NewRecordClass = _TrhCashierCurrency;
            sbCashier.SetDataGrid = _TrhCashierCurrency.SetDataGrid1;
            sbCashier.KeyFieldName = _TrhCashierCurrency.KeyFieldName;
            sbCashier.Desc1FieldName = _TrhCashierCurrency.CashierFullName.GridFieldName;

            // sbRPWay gets no MethodGetData here, only its grid, key and description columns
            // from _TrhRPWay.
            sbRPWay.SetDataGrid = _TrhRPWay.SetDataGrid1;
            sbRPWay.NewRecordClass = _TrhRPWay;
            sbRPWay.KeyFieldName = _TrhRPWay.KeyFieldName;
            sbRPWay.Desc1FieldName = _TrhRPWay.RPWayCode.GridFieldName;
            sbRPWay.Desc2FieldName = _TrhRPWay.RPWayDesc.GridFieldName;

            _PayOrder = new TrhPayOrder(FData.MiddleLayer);
            // Unlike the other bindings, these three pass "", "Desc1" and "Desc2" as the third
            // argument, matching the key, Desc1 and Desc2 columns set on sbRecPay below.
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).RecPayOrderId, sbRecPay, "");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).RecPayOrderNumber, sbRecPay, "Desc1");
            _operationclass.AddRealation(((TrhTransferDoc)_operationclass).RecPayOrderDate, sbRecPay, "Desc2");

            sbRecPay.SetDataGrid = _PayOrder.SetDataGrid1;
            sbRecPay.KeyFieldName = _PayOrder.KeyFieldName;
            // _PayOrder is cast to TrhRecPayOrder at run time to reach VoucherNumber and
            // VoucherDate. The cast throws InvalidCastException if the object is not of that type.
            sbRecPay.Desc1FieldName = ((TrhRecPayOrder)_PayOrder).VoucherNumber.GridFieldName;
            sbRecPay.Desc2FieldName = ((TrhRecPayOrder)_PayOrder).VoucherDate.GridFieldName;

            sbOtherSide.ReOpenDataTable = true;
            OpenDetail += new EventHandler(frmDocumentTransfer_OpenDetail);
            // This is the first of two ChangedAnyValue handlers on the Varizi grid. Both run on
            // each change in the order they were added, so the place selector is set before the
            // article handler runs.
            VariziGrid.stringGrid.ChangedAnyValue += (s, e) => OnPlaceChanged(VariziGrid.stringGrid.Col, VariziGrid.stringGrid.Row, (Control)s); void OnPlaceChanged(int col, int row, Control Sender)
            {
                try
                {
                    // PlaceId is unboxed straight to int. A null, DBNull or non-int value throws,
                    // and the catch below handles it.
                    SetPlaceSelector((int)VariziGrid.GetRowData(row)["PlaceId"]);
                }
                catch (Exception h)
                {
                    // The error is posted with BeginInvoke, so the form returns to Browse and the
                    // message appears only after the current grid event has finished.
                    BeginInvoke(new MethodInvoker(delegate()
                    {
                        State = States.Browse;
                        WinFormMessager.ShowError(h);
                    }));
                }
                return;
            };
            DetailGrid.stringGrid.SelectedBox += (s, e) => OnChequeBox(DetailGrid.stringGrid.Col, DetailGrid.stringGrid.Row, (Control)s); void OnChequeBox(int col, int row, Control sender)
            {
                // Only the description-button column reacts. A selection in any other cell does
                // nothing.
                if (col == GridCheques.Col_BtnDesc)
                {
                    // The date check applies only when the row has no voucher ID. For example, a
                    // date text of "12345" (length 5) or "00000000" with an empty voucher ID is
                    // rejected, but the same date with a voucher ID present goes on to open the
                    // voucher.
                    if ((DetailGrid.GetRowCellValueString(row, GridCheques.Col_ChequeDate).Length != 8 || DetailGrid.GetRowCellValueString(row, GridCheques.Col_ChequeDate) == "00000000") && DetailGrid.GetRowCellValueString(row, GridCheques.Col_VoucherId) == "")
                    {
                        WinFormMessager.Error(" تاریخ چک الزامی می باشد");
                        return;
                    }
                    // VoucherTypeOldID is read from the grid's current row and unboxed as int
                    // before SetVoucher is called.
                    SetVoucher(DetailGrid.GetRowCellValueString(row, GridCheques.Col_VoucherId), (int)DetailGrid.stringGrid.GetRowData(DetailGrid.stringGrid.Row)["VoucherTypeOldID"]);
                    CType item = (CType)sender;
                    CurrentForms.OpenVoucherControl OpVoc = new CurrentForms.OpenVoucherControl();
                    // The sender must be a CType carrying a Tag and a row that implements
                    // ITrhDocumentHeader, or the casts throw. Holding Shift alone passes true as
                    // the fourth argument.
                    OpVoc.OpenVoucher(item.Tag, (ITrhDocumentHeader)item.GrdRow, CommonInfo.TCommonType.DocumentType, Control.ModifierKeys == Keys.Shift, false);
                }
            };
            _RpWayDesc = new TrhRpWayDesc(FData.MiddleLayer);
            base.ShowAccForm = true;
            base.ShowAttachButton = true;
            _Bardasht = new TrhBardasht(FData.MiddleLayer);

            // The Varizi grid's backing table is built once, here, by CreateVariziDT.
            VariziTable = CreateVariziDT();

            VariziGrid.stringGrid.ChangedAnyValue += (s, e) => OnArticleChanged(VariziGrid.stringGrid.Col, VariziGrid.stringGrid.Row, (Control)s); void OnArticleChanged(int col, int row, Control sender)
            {
                // Producer goes through Convert.ToInt32, which turns null into 0 but throws on
                // DBNull. This handler has no try block, so such an exception is not caught here.
                Set_stringGridArticle(VariziGrid.stringGrid.GetRowCellValueString(row, VariziGrid.Col_NatureId), Convert.ToInt32(VariziGrid.GetRowData(row)["Producer"]), VariziGrid.stringGrid.GetRowCellValueString(row, VariziGrid.Col_TraceNumber));
            };
            VariziGrid.RaisedError += (s, e) => OnArticleError(e.Message); void OnArticleError(string ErrMsg)
            {
                // ErrorMessage is always the same fixed text. Only ErrorMessageForUser carries the
                // message from the raised event.
                VariziGrid._TProcessingError.ErrorMessage = "گروه کالا با این رنگ بندی ذخیره نشده است.";
                VariziGrid._TProcessingError.ErrorType = TProcessingError.TErrorType.Missing;
                VariziGrid._TProcessingError.ErrorSource = TProcessingError.TErrorSource.Logical;
                VariziGrid._TProcessingError.ErrorMessageType = TProcessingError.TErrorMessageType.Message;
                VariziGrid._TProcessingError.ErrorProject = TProcessingError.TErrorProject.Warehouse;
                VariziGrid._TProcessingError.ErrorMessageForUser = ErrMsg;
                // OnError is called only after every field of _TProcessingError has been filled,
                // and focus then returns to the grid.
                VariziGrid._TProcessingError.OnError();
                VariziGrid.stringGrid.Focus();
            };

            _BankAccount = new ComBankAccount(FData.MiddleLayer);

            // sbBankAccountRP and sbVariziBankAccount share one ComBankAccount and the same grid,
            // key and column. They differ only in the query: the per-person method here, and the
            // others method below.
            sbBankAccountRP.MethodGetData = SearchText => GetBankAccounts(null, SearchText); System.Data.DataTable GetBankAccounts(Telerik.WinControls.UI.FilterDescriptor[] filters, string SearchText)
                {
                    // Here Tag is set to the bank-account object itself, not to a method-info
                    // object as in the other lookups.
                    Tag = _BankAccount;
                    return _BankAccount.GetComBankAccountShetabSepordeAfrad(filters, SearchText);
                };
            sbBankAccountRP.SetDataGrid = _BankAccount.SetDataGrid1;
            sbBankAccountRP.KeyFieldName = _BankAccount.KeyFieldName;
            sbBankAccountRP.Desc1FieldName = _BankAccount.FullName.GridFieldName;

            sbVariziBankAccount.MethodGetData = SearchText => GetOtherBankAccounts(null, SearchText); System.Data.DataTable GetOtherBankAccounts(Telerik.WinControls.UI.FilterDescriptor[] filters, string SearchText)
            {
                Tag = _BankAccount;
                return _BankAccount.GetComBankAccountShetabSepordeOthers(filters, SearchText);
            };
            sbVariziBankAccount.SetDataGrid = _BankAccount.SetDataGrid1;
            sbVariziBankAccount.KeyFieldName = _BankAccount.KeyFieldName;
            sbVariziBankAccount.Desc1FieldName = _BankAccount.FullName.GridFieldName;

            // Session info is requested for the current session before PlaceCount is read below.
            FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // Each further detail box appears only when the session allows enough levels. For
            // example, a PlaceCount of 5 shows sbFifth but hides sbSixth and sbSeventh, and
            // a count of 4 or less hides all three.
            this.sbFifth.Visible = FData.PlaceCount > 4;
            this.sbSixth.Visible = FData.PlaceCount > 5;
            this.sbSeventh.Visible = FData.PlaceCount > 6;
        }
    }

}
