/*
 * Builds the document header form: it creates the lookup helper, the designer controls and the
 * operation objects, then wires each control to the data behind it. The receive document object
 * becomes the form's operation class, and its fields are paired with the header controls. Each
 * search box gets a data method on the shared lookup helper, plus grid and column settings from
 * its own operation object. Grid change handlers, base-form buttons and the visibility of the
 * extra detail-account levels are set last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseOperationClass;
using Types;
using CustomControls;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using BaseOperationClass.Trh;
using BaseOperationClass.TrhVoucher;
using DataApp;
using BaseF2;

namespace LansaRia
{
    public partial class frmDocumentHeader : frmMasterDetail
    {
        /// <summary>
        /// Builds the lookup helper and the controls first, because every later step configures
        /// controls by name or binds a delegate to the helper. It then binds document fields to
        /// controls and configures each search box, grid handler and base-form option.
        /// </summary>
        void InitializeForm()
        {
            // The helper is a local, but each delegate bound to one of its methods holds a
            // reference to it. It therefore stays reachable for as long as any box or grid keeps
            // such a delegate.
            DocumentHeaderLookups lookups = new DocumentHeaderLookups();
            lookups.Owner = this;
            // The boxes, grids and text fields used below are first touched after these two calls.
            // Moving any of that setup above them would dereference controls that do not yet
            // exist.
            InitializeComponent();
            InitializeExtraControls();
            _ScanWithArchive = true;
            // _ReceiveDoc, _Varizi and, below, _DocumentCheque all share FData.MiddleLayer as
            // their data layer.
            _ReceiveDoc = new TrhReceiveDoc(FData.MiddleLayer);
            _Varizi = new TrhVarizi(FData.MiddleLayer);
            OpenDetail += new EventHandler(frmDocumentHeader_OpenDetail);
            GridList.gridMain.FilterApplied += new EventHandler(GridList_FilterApplied);
            branchCodeBox.ShowDesc2 = false;
            _DocumentCheque = new TrhDocumentCheque(FData.MiddleLayer);
            // The branch box looks up rows through the cheque helper. It stores LocationID as its
            // key and shows BranchCode as its only description, since ShowDesc2 was turned off
            // above.
            branchCodeBox.MethodGetData = new SearchBox.OnMethodGetData(lookups.GetDocumentChequeData);
            branchCodeBox.SetDataGrid = new SearchBox.OnSetDataGrid(_DocumentCheque.SetDataGrid1);
            branchCodeBox.KeyFieldName = _DocumentCheque.LocationID.GridFieldName;
            branchCodeBox.Desc1FieldName = _DocumentCheque.BranchCode.GridFieldName;

            // From here on the base form works with the receive document. Each call below pairs
            // one of its fields with a control, always with an empty third argument.
            _operationclass = _ReceiveDoc;
            _operationclass.AddRealation(_ReceiveDoc.VoucherDate, dpVoucherDate, "");
            _operationclass.AddRealation(_ReceiveDoc.VoucherNumber, txtVoucherNumber, "");
            _operationclass.AddRealation(_ReceiveDoc.ReferDate, dpReferDate, "");
            _operationclass.AddRealation(_ReceiveDoc.ReferNumber, txtReferNumber, "");
            // Four fields share RPWayBox, so one selection in that box stands for the account id,
            // way id, code and description together. The same grouping holds for the voucher type,
            // tafsili, fifth, sixth, seventh, cashier, identity and nature boxes.
            _operationclass.AddRealation(_ReceiveDoc.AccountId, RPWayBox, "");
            _operationclass.AddRealation(_ReceiveDoc.RPWayId, RPWayBox, "");
            _operationclass.AddRealation(_ReceiveDoc.RPWayCode, RPWayBox, "");
            _operationclass.AddRealation(_ReceiveDoc.RPWayDesc, RPWayBox, "");
            _operationclass.AddRealation(_ReceiveDoc.VoucherTypeID, voucherTypeBox, "");
            _operationclass.AddRealation(_ReceiveDoc.VoucherTypeDesc, voucherTypeBox, "");
            _operationclass.AddRealation(_ReceiveDoc.TafsiliId, tafsiliBox, "");
            _operationclass.AddRealation(_ReceiveDoc.TafsiliCode, tafsiliBox, "");
            _operationclass.AddRealation(_ReceiveDoc.TafsiliDesc, tafsiliBox, "");
            _operationclass.AddRealation(_ReceiveDoc.FifthId, FifthBox, "");
            _operationclass.AddRealation(_ReceiveDoc.FifthCode, FifthBox, "");
            _operationclass.AddRealation(_ReceiveDoc.FifthDesc, FifthBox, "");
            _operationclass.AddRealation(_ReceiveDoc.SixthId, SixthBox, "");
            _operationclass.AddRealation(_ReceiveDoc.SixthCode, SixthBox, "");
            _operationclass.AddRealation(_ReceiveDoc.SixthDesc, SixthBox, "");
            _operationclass.AddRealation(_ReceiveDoc.SeventhId, SeventhBox, "");
            _operationclass.AddRealation(_ReceiveDoc.SeventhCode, SeventhBox, "");
            _operationclass.AddRealation(_ReceiveDoc.SeventhDesc, SeventhBox, "");
            _operationclass.AddRealation(_ReceiveDoc.CashierCurrencyID, cashierCurrencyBox, "");
            _operationclass.AddRealation(_ReceiveDoc.CashierFullName, cashierCurrencyBox, "");
            _operationclass.AddRealation(_ReceiveDoc.VoucherDate, dpVoucherDate, "");
            _operationclass.AddRealation(_ReceiveDoc.VoucherDesc, txtVoucherDesc, "");
            _operationclass.AddRealation(_ReceiveDoc.VoucherNumber, txtVoucherNumber, "");
            _operationclass.AddRealation(_ReceiveDoc.AccVoucherNum, txtAccVoucherNum, "");
            _operationclass.AddRealation(_ReceiveDoc.VoucherIdentityId, voucherIdentityBox, "");
            _operationclass.AddRealation(_ReceiveDoc.VoucherIdentityDesc, voucherIdentityBox, "");
            _operationclass.AddRealation(_ReceiveDoc.VoucherNature, voucherNatureBox, "");
            _operationclass.AddRealation(_ReceiveDoc.VoucherNatureDesc, voucherNatureBox, "");
            _operationclass.AddRealation(_ReceiveDoc.CurrencyRate, txtExchangeValue, "");
            _operationclass.AddRealation(_ReceiveDoc.CashMab, txtCashMab, "");

            _ComVoucherType = new ComVoucherType(FData.MiddleLayer);
            // The voucher type query object lives on the helper, the same object whose
            // GetVoucherTypeData is bound to voucherTypeBox below. Any filter added to it applies
            // to the rows that box can offer.
            lookups.VoucherTypeInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            List<object> voucherTypes = new List<object>() { 53, 54 };
            // The manual filter has an empty field name and compares with Equal against the two
            // listed values. This narrows the voucher type lookup to those two values only.
            lookups.VoucherTypeInfo.Filters.AddManualFilters("", voucherTypes, FilterInfo.eOperationType.Equal);
            voucherTypeBox.MethodGetData = new SearchBox.OnMethodGetData(lookups.GetVoucherTypeData);
            voucherTypeBox.SetDataGrid = new SearchBox.OnSetDataGrid(_ComVoucherType.SetDataGrid1);
            voucherTypeBox.KeyFieldName = _ComVoucherType.KeyFieldName;
            voucherTypeBox.Desc1FieldName = _ComVoucherType.VoucherTypeDesc.GridFieldName;

            _ComBank = new ComBank(FData.MiddleLayer);
            bankBox.MethodGetData = new SearchBox.OnMethodGetData(lookups.GetBankData);
            // Setting NewRecordClass hands the box an operation object of the looked-up kind.
            // Boxes without it, such as the voucher type, identity, nature and bank account boxes,
            // receive none here.
            bankBox.NewRecordClass = _ComBank;
            bankBox.SetDataGrid = new SearchBox.OnSetDataGrid(_ComBank.SetDataGrid1);
            bankBox.KeyFieldName = _ComBank.KeyFieldName;
            bankBox.Desc1FieldName = _ComBank.BankDesc.GridFieldName;

            _ComLocation = new ComLocation(FData.MiddleLayer);
            locationBox.MethodGetData = new SearchBox.OnMethodGetData(lookups.GetLocationData);
            locationBox.NewRecordClass = _ComLocation;
            locationBox.SetDataGrid = new SearchBox.OnSetDataGrid(_ComLocation.SetDataGrid1);
            locationBox.KeyFieldName = _ComLocation.KeyFieldName;
            locationBox.Desc1FieldName = _ComLocation.LocationDesc.GridFieldName;

            // Tafsili and the fifth, sixth and seventh levels each get their own AccTafsili
            // instance and their own helper method. They share one column layout: key, then code
            // as the first description and name as the second.
            _Tafsili = new AccTafsili(FData.MiddleLayer);
            tafsiliBox.MethodGetData = new SearchBox.OnMethodGetData(lookups.GetTafsiliData);
            tafsiliBox.NewRecordClass = _Tafsili;
            tafsiliBox.SetDataGrid = new SearchBox.OnSetDataGrid(_Tafsili.SetDataGrid1);
            tafsiliBox.KeyFieldName = _Tafsili.KeyFieldName;
            tafsiliBox.Desc1FieldName = _Tafsili.TafsiliCode.GridFieldName;
            tafsiliBox.Desc2FieldName = _Tafsili.TafsiliDesc.GridFieldName;

            _Fifth = new AccTafsili(FData.MiddleLayer);
            FifthBox.MethodGetData = new SearchBox.OnMethodGetData(lookups.GetFifthData);
            FifthBox.NewRecordClass = _Fifth;
            FifthBox.SetDataGrid = new SearchBox.OnSetDataGrid(_Fifth.SetDataGrid1);
            FifthBox.KeyFieldName = _Fifth.KeyFieldName;
            FifthBox.Desc1FieldName = _Fifth.TafsiliCode.GridFieldName;
            FifthBox.Desc2FieldName = _Fifth.TafsiliDesc.GridFieldName;

            _Sixth = new AccTafsili(FData.MiddleLayer);
            SixthBox.MethodGetData = new SearchBox.OnMethodGetData(lookups.GetSixthData);
            SixthBox.NewRecordClass = _Sixth;
            SixthBox.SetDataGrid = new SearchBox.OnSetDataGrid(_Sixth.SetDataGrid1);
            SixthBox.KeyFieldName = _Sixth.KeyFieldName;
            SixthBox.Desc1FieldName = _Sixth.TafsiliCode.GridFieldName;
            SixthBox.Desc2FieldName = _Sixth.TafsiliDesc.GridFieldName;

            _Seventh = new AccTafsili(FData.MiddleLayer);
            SeventhBox.MethodGetData = new SearchBox.OnMethodGetData(lookups.GetSeventhData);
            SeventhBox.NewRecordClass = _Seventh;
            SeventhBox.SetDataGrid = new SearchBox.OnSetDataGrid(_Seventh.SetDataGrid1);
            SeventhBox.KeyFieldName = _Seventh.KeyFieldName;
            SeventhBox.Desc1FieldName = _Seventh.TafsiliCode.GridFieldName;
            SeventhBox.Desc2FieldName = _Seventh.TafsiliDesc.GridFieldName;

            _TrhRPWay = new TrhRPWay(FData.MiddleLayer);
            // RPWayBox sets no KeyFieldName or Desc1FieldName here, unlike the other boxes. Its
            // columns come from whatever SetDataGrid1 on TrhRPWay provides.
            RPWayBox.MethodGetData = new SearchBox.OnMethodGetData(lookups.GetRPWayData);
            RPWayBox.NewRecordClass = _TrhRPWay;
            RPWayBox.SetDataGrid = new SearchBox.OnSetDataGrid(_TrhRPWay.SetDataGrid1);

            _CashierCurrency = new TrhCashierCurrency(FData.MiddleLayer);
            cashierCurrencyBox.NewRecordClass = _CashierCurrency;
            cashierCurrencyBox.MethodGetData = new SearchBox.OnMethodGetData(lookups.GetCashierCurrencyData);
            cashierCurrencyBox.SetDataGrid = new SearchBox.OnSetDataGrid(_CashierCurrency.SetDataGrid1);
            cashierCurrencyBox.KeyFieldName = _CashierCurrency.KeyFieldName;
            cashierCurrencyBox.Desc1FieldName = _CashierCurrency.CashierFullName.GridFieldName;

            _VoucherIdentity = new ComVoucherIdentity(FData.MiddleLayer);
            voucherIdentityBox.MethodGetData = new SearchBox.OnMethodGetData(lookups.GetVoucherIdentityData);
            voucherIdentityBox.SetDataGrid = new SearchBox.OnSetDataGrid(_VoucherIdentity.SetDataGrid1);
            voucherIdentityBox.KeyFieldName = _VoucherIdentity.KeyFieldName;
            voucherIdentityBox.Desc1FieldName = _VoucherIdentity.VoucherIdentityDesc.GridFieldName;

            // One general-purpose CommonInfo class serves the voucher nature box, chosen by
            // passing TCommonType.VoucherNature.
            _VoucherNature = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.VoucherNature);
            voucherNatureBox.MethodGetData = new SearchBox.OnMethodGetData(lookups.GetVoucherNatureData);
            voucherNatureBox.SetDataGrid = new SearchBox.OnSetDataGrid(_VoucherNature.SetDataGrid1);
            voucherNatureBox.KeyFieldName = _VoucherNature.KeyFieldName;
            voucherNatureBox.Desc1FieldName = _VoucherNature.CommonDesc.GridFieldName;

            _PayOrder = new TrhPayOrder(FData.MiddleLayer);
            // Id, number and date of the receipt/payment order all come from the single sbRecPay
            // box. That box shows the order's voucher number and voucher date as its two
            // descriptions.
            _operationclass.AddRealation(_ReceiveDoc.RecPayOrderId, sbRecPay, "");
            _operationclass.AddRealation(_ReceiveDoc.RecPayOrderNumber, sbRecPay, "");
            _operationclass.AddRealation(_ReceiveDoc.RecPayOrderDate, sbRecPay, "");
            // Unlike the other boxes, sbRecPay receives no MethodGetData here, only its grid and
            // column settings.
            sbRecPay.SetDataGrid = new SearchBox.OnSetDataGrid(_PayOrder.SetDataGrid1);
            sbRecPay.KeyFieldName = _PayOrder.KeyFieldName;
            sbRecPay.Desc1FieldName = _PayOrder.VoucherNumber.GridFieldName;
            sbRecPay.Desc2FieldName = _PayOrder.VoucherDate.GridFieldName;

            // ReOpenDataTable is enabled for RPWayBox alone; no other box in this method sets it.
            RPWayBox.ReOpenDataTable = true;
            // The VariziGrid grid gets a second ChangedAnyValue handler further down. Both run on
            // every change, in the order they were attached.
            VariziGrid.stringGrid.ChangedAnyValue += new StringGrid.OnChangedAnyValue(lookups.VariziGridChanged);
            // Edits in DetailGrid are passed to the helper's DetailGridChanged, so detail-line
            // reactions run through the shared lookup object.
            DetailGrid.stringGrid.ChangedAnyValue += new StringGrid.OnChangedAnyValue(lookups.DetailGridChanged);
            _RpWayDesc = new TrhRpWayDesc(FData.MiddleLayer);
            base.ShowAccForm = true;
            base.ShowRalbetoButton = true;
            // doSendRALBETO runs when the base form raises ButtonRalbetoClick. The button itself
            // is made visible by ShowRalbetoButton just above.
            base.ButtonRalbetoClick += new EventHandler(doSendRALBETO);
            base.ShowAttachButton = true;
            // The table is built before the second VariziGrid change handler and the error handler
            // are attached below.
            VariziTable = CreateVariziDT();

            _BankAccount = new ComBankAccount(FData.MiddleLayer);
            bankAccountBox.MethodGetData = new SearchBox.OnMethodGetData(lookups.GetBankAccountData);
            bankAccountBox.SetDataGrid = new SearchBox.OnSetDataGrid(_BankAccount.SetDataGrid1);
            bankAccountBox.KeyFieldName = _BankAccount.KeyFieldName;
            // The bank account box shows the account's tafsili code and full name, mirroring the
            // code and name layout of the tafsili boxes.
            bankAccountBox.Desc1FieldName = _BankAccount.TafsiliCode.GridFieldName;
            bankAccountBox.Desc2FieldName = _BankAccount.FullName.GridFieldName;

            VariziGrid.stringGrid.ChangedAnyValue += new StringGrid.OnChangedAnyValue(lookups.VariziGridValueChanged);
            // Errors raised by VariziGrid go to the helper as well, so its value handlers and its
            // error handling share one object and its state.
            VariziGrid.RaisedError += new StringGridEX.OnRaisedError(lookups.VariziGridRaisedError);
            // Extra detail-account levels appear only when PlaceCount allows them. For example,
            // PlaceCount 5 shows FifthBox and hides SixthBox and SeventhBox, and PlaceCount 7
            // or more shows all three.
            FifthBox.Visible = FData.PlaceCount > 4;
            SixthBox.Visible = FData.PlaceCount > 5;
            SeventhBox.Visible = FData.PlaceCount > 6;
        }
    }
}
