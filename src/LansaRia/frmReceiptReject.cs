/*
 * Edits a cheque-return voucher: the header is bound field by field to the boxes on the header
 * tab, and the detail grid lists one cheque per row. The constructors that take a TData create the
 * TrhReceiptReject operation object and wire every search box; every other member casts
 * `_operationclass`, so it must exist first. The chosen voucher type drives the rest: it decides
 * which list the bank box shows, whether the cashier box is required, and which cheques the detail
 * search box offers. Two tags carry state between handlers: `sbVoucherType.Tag` holds the type's
 * Type2 value and `sbBankAccount.Tag` holds the chosen account's group column. Picking a
 * receipt/pay order copies its header values, and sometimes its cheques, into the form and then
 * locks the header boxes. Whenever a detail opens, the total and the due-date figures are
 * recomputed from the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataApp;
using BaseF2;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using Types;
using Janus.Windows.GridEX;
using BaseOperationClass.Trh;
using BaseOperationClass.TrhVoucher;
using BaseOperationClass;
using CustomControls;
using static BaseOperationClass.TBaseOperation;


namespace LansaRia
{
    /// <summary>
    /// سند برگشت چک
    /// </summary>
    public partial class frmReceiptReject : frmMasterDetail
    {
        /// <summary>
        /// Supplies the voucher-type list for `sbVoucherType`; its Type2 column name is read when a
        /// type is picked, to fill `sbVoucherType.Tag`.
        /// </summary>
        private ComVoucherType _VoucherType;
        private ComBankAccount _bankObj;
        /// <summary>
        /// Data source for the cheque search box. Its field names are also the ShowField of most
        /// detail columns, and `GetChequeForReceipt` fetches the cheques that can be offered.
        /// </summary>
        private TrhDocumentCheque _Cheque;
        /// <summary>
        /// Lists receipt ways, names the HasFifth/HasSixth/HasSeventh flag columns that enable the
        /// place boxes, and builds description text through `GetRpWayDescription`.
        /// </summary>
        private TrhRPWay _RPWay;
        /// <summary>
        /// Shared by both description search boxes as their list source; the save button reuses the
        /// same instance to insert a new description row.
        /// </summary>
        private TrhRpWayDesc _RpWayDesc;
        /// <summary>
        /// Created as a TrhPayOrder but cast to TrhRecPayOrder wherever its column names or
        /// `SelectForVoucherType` are needed.
        /// </summary>
        protected TrhPayOrder _PayOrder;

        #region Constractor

        /// <summary>
        /// Runs only InitializeComponent. No operation object, bindings or search-box sources are
        /// created, so members that cast `_operationclass` rely on one of the constructors below.
        /// </summary>
        public frmReceiptReject()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The base constructor runs before SetFormStructure2, and SetFormStructure2 itself calls
        /// InitializeComponent, so the form's own controls exist only after the base constructor
        /// has finished.
        /// </summary>
        public frmReceiptReject(TData AData)
            : base(AData)
        {
            SetFormStructure2();
        }
        /// <summary>
        /// HeaderId is passed to the base unchanged; the form-specific setup is the same as for the
        /// other data constructors.
        /// </summary>
        public frmReceiptReject(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            SetFormStructure2();
        }
        /// <summary>
        /// HeaderId and DetailId both go to the base as they are; the setup that follows is shared
        /// with the other data constructors.
        /// </summary>
        public frmReceiptReject(TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            SetFormStructure2();
        }

        #endregion

        #region SetFormStructure
        /// <summary>
        /// Builds the operation object, binds its header fields to controls, and gives each search
        /// box its data method, grid layout, key field and description fields. The place boxes are
        /// hidden to match the place count at the end.
        /// </summary>
        void SetFormStructure2()
        {
            InitializeComponent();
            // Must come before any AddRealation call or cast, since all of them read this object.
            _operationclass = new TrhReceiptReject(FData.MiddleLayer);

            // AddRealation ties an operation field to a control under a column name. One control
            // can carry several ties, as the receipt-way box does below with its id, code and
            // description.
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).VoucherDate, dpVoucherDate, PublicConst.strVoucherDate);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).VoucherNumber, txtVoucherNumber, PublicConst.strVoucherNumber);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).ReferDate, dpReferDate, PublicConst.strReferDate);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).ReferNumber, txtReferNumber, PublicConst.strReferNumber);
            // The receipt-way box feeds three header fields at once: the way id, its code and its
            // description.
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).RPWayId, sbRpWay, PublicConst.strRpWayCode);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).RPWayCode, sbRpWay, PublicConst.strRpWayCodeTITLE);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).RPWayDesc, sbRpWay, PublicConst.strRPWayDesc);
            // The voucher-type box likewise feeds three fields: Type2, the type id and the type
            // description.
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).VoucherType_Type2, sbVoucherType, PublicConst.strVoucherType1);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).VoucherTypeID, sbVoucherType, PublicConst.strVoucherType2);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).VoucherTypeDesc, sbVoucherType, PublicConst.strVoucherType3);
            // The bank box carries four header values: account id, tafsili id, and the other
            // side's code and description.
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).BankAccountID, sbBankAccount, PublicConst.strBankAccount);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).TafsiliId, sbBankAccount, PublicConst.strTafsiliID);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).OtherSideCode, sbBankAccount, PublicConst.strOtherSideCode);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).OtherSideDesc, sbBankAccount, PublicConst.strOtherSideDesc);

            // Places 5 to 7 follow one pattern, with id, code and description each bound to their
            // own search box.
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).FifthId, sbPlace5, PublicConst.strPlace5ID);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).FifthCode, sbPlace5, PublicConst.strPlace5CODE);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).FifthDesc, sbPlace5, PublicConst.strPlace5Desc);

            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).SixthId, sbPlace6, PublicConst.strPlace6ID);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).SixthCode, sbPlace6, PublicConst.strPlace6CODE);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).SixthDesc, sbPlace6, PublicConst.strPlace6Desc);

            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).SeventhId, sbPlace7, PublicConst.strPlace7ID);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).SeventhCode, sbPlace7, PublicConst.strPlace7CODE);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).SeventhDesc, sbPlace7, PublicConst.strPlace7Desc);



            // The cashier box feeds both the cashier id and the cashier's full name.
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).ToCashierCurrencyID, sbCashierCurrency, PublicConst.strToCashierCurrencyID);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).CashierFullName, sbCashierCurrency, PublicConst.strToCashierCurrencyFullName);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).VoucherDesc, txtVoucherDesc, PublicConst.strVoucherDesc);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).VoucherNumber, txtVoucherNumber, PublicConst.strVoucherNumber);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).AccVoucherNum, txtAccVoucherNumber, PublicConst.strAccVoucherNum);








            // The list is limited by a manual filter on the voucher-type column to the seven ids
            // in `vvv`. The same ids reappear in the voucher-type branches further down.
            _VoucherType = new ComVoucherType(FData.MiddleLayer);
            TMethodInfo _miVoucher = new TMethodInfo(FData.MiddleLayer);
            List<object> vvv = new List<object>() { 64, 65, 66, 67, 73, 74, 94 };
            _miVoucher.Filters.AddManualFilters(PublicConst.strVoucherTypeI, vvv);
            // The lambda captures `_miVoucher`, so the same filter is applied every time the box
            // fetches its data.
            sbVoucherType.MethodGetData = (a) => { return _VoucherType.MainShowSelect(FData.SessionId, _miVoucher); };
            sbVoucherType.SetDataGrid = _VoucherType.SetDataGrid1;
            sbVoucherType.KeyFieldName = _VoucherType.KeyFieldName;
            sbVoucherType.Desc1FieldName = _VoucherType.VoucherTypeDesc.GridFieldName;

            // Only layout and key are set here. The cheque box's data method is assigned in its
            // Showing handler, so it reads the voucher type and bank chosen at that moment.
            _Cheque = new TrhDocumentCheque(FData.MiddleLayer);
            sbRPDetail.SetDataGrid = _Cheque.SetDataGrid1;
            sbRPDetail.KeyFieldName = _Cheque.KeyFieldName;
            sbRPDetail.Desc1FieldName = _Cheque.DocNum.GridFieldName;

            // The initial bank-box source is a tafsili list. It is replaced in
            // `sbBankAccount_Showing` as soon as the voucher-type key parses as an integer.
            AccTafsili tmpTafsili = new AccTafsili(FData.MiddleLayer);
            sbBankAccount.MethodGetData = (a) => { return tmpTafsili.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo); };
            sbBankAccount.SetDataGrid = tmpTafsili.SetDataGrid1;
            sbBankAccount.KeyFieldName = tmpTafsili.KeyFieldName;
            sbBankAccount.Desc1FieldName = tmpTafsili.TafsiliCode.GridFieldName;
            sbBankAccount.Desc2FieldName = tmpTafsili.TafsiliDesc.GridFieldName;

            // Each place box gets its own AccTafsili instance, all filtered with
            // `_SerachBoxPlaceInfo`.
            AccTafsili tmpPlace5 = new AccTafsili(FData.MiddleLayer);
            sbPlace5.MethodGetData = (_fulter) => { return tmpPlace5.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo); };
            sbPlace5.SetDataGrid = tmpPlace5.SetDataGrid1;
            sbPlace5.KeyFieldName = tmpPlace5.KeyFieldName;
            sbPlace5.Desc1FieldName = tmpPlace5.TafsiliCode.GridFieldName;
            sbPlace5.Desc2FieldName = tmpPlace5.TafsiliDesc.GridFieldName;

            AccTafsili tmpPlace6 = new AccTafsili(FData.MiddleLayer);
            sbPlace6.MethodGetData = (_fulter) => { return tmpPlace6.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo); };
            sbPlace6.SetDataGrid = tmpPlace6.SetDataGrid1;
            sbPlace6.KeyFieldName = tmpPlace6.KeyFieldName;
            sbPlace6.Desc1FieldName = tmpPlace6.TafsiliCode.GridFieldName;
            sbPlace6.Desc2FieldName = tmpPlace6.TafsiliDesc.GridFieldName;


            AccTafsili tmpPlace7 = new AccTafsili(FData.MiddleLayer);
            sbPlace7.MethodGetData = (_fulter) => { return tmpPlace7.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo); };
            sbPlace7.SetDataGrid = tmpPlace7.SetDataGrid1;
            sbPlace7.KeyFieldName = tmpPlace7.KeyFieldName;
            sbPlace7.Desc1FieldName = tmpPlace7.TafsiliCode.GridFieldName;
            sbPlace7.Desc2FieldName = tmpPlace7.TafsiliDesc.GridFieldName;


            // Unlike the tafsili boxes, the receipt-way list is filtered with
            // `_ShowVoucherPlaceInfo`.
            _RPWay = new TrhRPWay(FData.MiddleLayer);
            sbRpWay.MethodGetData = (_fulter) => { return _RPWay.MainShowSelect(FData.SessionId, null, _ShowVoucherPlaceInfo); };
            sbRpWay.SetDataGrid = _RPWay.SetDataGrid1;
            sbRpWay.KeyFieldName = _RPWay.KeyFieldName;
            sbRpWay.Desc1FieldName = _RPWay.RPWayCode.GridFieldName;
            sbRpWay.Desc2FieldName = _RPWay.RPWayDesc.GridFieldName;

            // The cashier list comes from ShowForDocumentVoucher rather than the generic
            // MainShowSelect.
            TrhCashierCurrency tmpCashierCurrency = new TrhCashierCurrency(FData.MiddleLayer);
            sbCashierCurrency.MethodGetData = (_fulter) => { return tmpCashierCurrency.ShowForDocumentVoucher(FData.SessionId, _SerachBoxPlaceInfo); };
            sbCashierCurrency.SetDataGrid = tmpCashierCurrency.SetDataGrid1;
            sbCashierCurrency.KeyFieldName = tmpCashierCurrency.KeyFieldName;
            sbCashierCurrency.Desc1FieldName = tmpCashierCurrency.CashierFullName.GridFieldName;

            _bankObj = new ComBankAccount(FData.MiddleLayer);
            // Hooks the handler that recalculates the total, the due dates and the locking state
            // each time a detail is opened.
            OpenDetail += frmReceiptReject_OpenDetail;
            _PayOrder = new TrhPayOrder(FData.MiddleLayer);
            
            // The order box is read-only in the designer; it is still filled through its Showing
            // and Selected handlers, and these bindings store the chosen order's id, number and
            // date in the header.
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).RecPayOrderId, sbRecPay, PublicConst.strRecPayOrderId);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).RecPayOrderNumber, sbRecPay, PublicConst.strRecPayOrderNumber);
            _operationclass.AddRealation(((TrhDocumentHeader)_operationclass).RecPayOrderDate, sbRecPay, PublicConst.strRecPayOrderDate);
            sbRecPay.SetDataGrid = _PayOrder.SetDataGrid1;
            sbRecPay.KeyFieldName = _PayOrder.KeyFieldName;
            sbRecPay.Desc1FieldName = ((TrhRecPayOrder)_PayOrder).VoucherNumber.GridFieldName;
            sbRecPay.Desc2FieldName = ((TrhRecPayOrder)_PayOrder).VoucherDate.GridFieldName;            

            // After cheques are picked in a grid cell, this handler recalculates the total.
            DetailGrid.stringGrid.SelectedBox += new StringGrid.OnSelectedBox(DetailGrid_SelectedBox);

            _RpWayDesc = new TrhRpWayDesc(FData.MiddleLayer);

            ShowAccForm = true;
            ShowAttachButton = true;
            // Each place box is shown only above its threshold. For example, with PlaceCount 5
            // only `sbPlace5` is visible, and with 7 all three are.
            sbPlace5.Visible = (FData.PlaceCount > 4);
            sbPlace6.Visible = (FData.PlaceCount > 5);
            sbPlace7.Visible = (FData.PlaceCount > 6);
        }


        /// <summary>
        /// Matches the parameter name case-insensitively against two names and returns the text of
        /// the two read-only due-date boxes. A null or any other name goes to the base.
        /// </summary>
        public override object GetCrystalParameterValue(string ClassName, string MethodName, string ParamName)
        {
            string lowerParamName = ParamName == null ? null : ParamName.ToLower();
            if (lowerParamName == "voucherlastcheckdate")
            {
                return txtVoucherLastCheckDate.Text;
            }
            if (lowerParamName == "raaslastcheckdate")
            {
                return txtRaasLastCheckDate.Text;
            }
           
            return base.GetCrystalParameterValue(ClassName, MethodName, ParamName);
        }

        /// <summary>
        /// Defines the detail grid's columns in the order they are added. Each column's field name
        /// comes from the detail object, while ShowField mostly points at the matching column of
        /// the cheque list.
        /// </summary>
        protected override void CreateGridColumn()
        {
            ColumnInfo ciRowNum = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.RowNum.FieldName,
                ((TrhDocumentHeader)_operationclass).Detail.RowNum.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.RowNum.Width);
            ciRowNum.Visable = true;
            ciRowNum.ColumnType = ColumnInfo.eColumnType.String;
            // AutoNumber makes the grid fill the row number itself, so the column is read-only.
            ciRowNum.AutoNumber = true;
            ciRowNum.ReadOnly = true;

            DetailGrid.stringGrid.ColInfo.Add(ciRowNum);

            // Key column holding the detail row id.
            ColumnInfo ciid = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.DocumentDetailID.GridFieldName);
            ciid.IsKey = true;
            DetailGrid.stringGrid.ColInfo.Add(ciid);

            // Hidden cheque id. The cheque-history menu reads this column and acts only when it is
            // positive.
            ColumnInfo cichequeId = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.ChequeID.GridFieldName);
            cichequeId.Visable = false;
            cichequeId.ReadOnly = true;
            cichequeId.ShowField = ((TrhDocumentHeader)_operationclass).Detail.ChequeID.GridFieldName; ;
            DetailGrid.stringGrid.ColInfo.Add(cichequeId);

            // The only search-box column: its cell opens `sbRPDetail`. RelatedColumn names the
            // detail columns tied to the cheque chosen there.
            ColumnInfo ciDocNum = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.DocNum.GridFieldName,
                ((TrhDocumentHeader)_operationclass).Detail.DocNum.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.DocNum.Width);
            ciDocNum.ShowField = ((TrhDocumentHeader)_operationclass).Detail.DocNum.GridFieldName; ;

            ciDocNum.ReadOnly = true;
            ciDocNum.ColumnType = ColumnInfo.eColumnType.SeachBox;
            ciDocNum.SearchBox = sbRPDetail;
            ciDocNum.RelatedColumn.AddRange(new[]
            {
                                            ((TrhDocumentHeader)_operationclass).Detail.ChequeID.GridFieldName,
                                            ((TrhDocumentHeader)_operationclass).Detail.AccountCode.GridFieldName,
                                            ((TrhDocumentHeader)_operationclass).Detail.BankBranch.GridFieldName,
                                            ((TrhDocumentHeader)_operationclass).Detail.BankDesc.GridFieldName,
                                            ((TrhDocumentHeader)_operationclass).Detail.DocNum.GridFieldName,
                                            ((TrhDocumentHeader)_operationclass).Detail.DocPrice.GridFieldName,                                           
                                            ((TrhDocumentHeader)_operationclass).Detail.LocationDesc.GridFieldName,
                                            ((TrhDocumentHeader)_operationclass).Detail.MaturityDate.GridFieldName,
                                            ((TrhDocumentHeader)_operationclass).Detail.Serial.GridFieldName
            });
            DetailGrid.stringGrid.ColInfo.Add(ciDocNum);


            ColumnInfo ciSerial = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.Serial.GridFieldName,
                ((TrhDocumentHeader)_operationclass).Detail.Serial.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.Serial.Width);
            // Display comes from the cheque list's Serial column, while the stored field is the
            // detail's Serial.
            ciSerial.ShowField = _Cheque.Serial.GridFieldName;
            ciSerial.ReadOnly = true;
            DetailGrid.stringGrid.ColInfo.Add(ciSerial);

            ColumnInfo ciDocDate = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.MaturityDate.GridFieldName,
                ((TrhDocumentHeader)_operationclass).Detail.MaturityDate.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.MaturityDate.Width);
            // Shown as a Persian-calendar date.
            ciDocDate.ColumnType = ColumnInfo.eColumnType.PersianDate;
            ciDocDate.ShowField = _Cheque.MaturityDate.GridFieldName;
            ciDocDate.ReadOnly = true;
            DetailGrid.stringGrid.ColInfo.Add(ciDocDate);

            // Bank id and bank code stay hidden; only the bank description is shown.
            ColumnInfo ciBankId = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.BankID.GridFieldName,
                ((TrhDocumentHeader)_operationclass).Detail.BankID.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.BankID.Width);
            ciBankId.ReadOnly = true;
            ciBankId.ShowField = _Cheque.BankID.GridFieldName;
            ciBankId.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ciBankId);

            ColumnInfo ciBankCode = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.BankCode.GridFieldName,
                ((TrhDocumentHeader)_operationclass).Detail.BankCode.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.BankCode.Width);
            ciBankCode.ReadOnly = true;
            ciBankCode.ShowField = _Cheque.BankCode.GridFieldName;
            ciBankCode.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ciBankCode);

            // One of the three columns that SetBankColumnsVisible hides when Type2 is 2.
            ColumnInfo ciBankDesc = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.BankDesc.GridFieldName,
                ((TrhDocumentHeader)_operationclass).Detail.BankDesc.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.BankDesc.Width);
            ciBankDesc.ReadOnly = true;
            ciBankDesc.ShowField = _Cheque.BankDesc.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(ciBankDesc);

            ColumnInfo ciBranchId = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.RowNum.GridFieldName,
                ((TrhDocumentHeader)_operationclass).Detail.RowNum.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.RowNum.Width);
            ciBranchId.ReadOnly = true;
            ciBranchId.ShowField = _Cheque.BranchCode.GridFieldName;
            ciBranchId.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ciBranchId);  

            // Branch column; also hidden by SetBankColumnsVisible when Type2 is 2.
            ColumnInfo ciBankBranch = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.BankBranch.GridFieldName,
                ((TrhDocumentHeader)_operationclass).Detail.BankBranch.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.BankBranch.Width);
            ciBankBranch.ReadOnly = true;
            ciBankBranch.ShowField = _Cheque.BankBranch.GridFieldName;

            DetailGrid.stringGrid.ColInfo.Add(ciBankBranch);

            // Account code column; the third one SetBankColumnsVisible toggles.
            ColumnInfo ciAccountCode = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.AccountCode.GridFieldName,
                ((TrhDocumentHeader)_operationclass).Detail.AccountCode.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.AccountCode.Width);
            ciAccountCode.ShowField = _Cheque.AccountCode.GridFieldName;
            ciAccountCode.ReadOnly = true;
            DetailGrid.stringGrid.ColInfo.Add(ciAccountCode);

            // Location id and code are hidden; only the location description is visible.
            ColumnInfo ciLocationId = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.LocationID.GridFieldName,
                ((TrhDocumentHeader)_operationclass).Detail.LocationID.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.LocationID.Width);
            ciLocationId.ReadOnly = true;
            ciLocationId.ShowField = _Cheque.LocationID.GridFieldName;
            ciLocationId.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ciLocationId);

            ColumnInfo ciLocationerCode = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.LocationCode.GridFieldName,
                ((TrhDocumentHeader)_operationclass).Detail.LocationCode.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.LocationCode.Width);
            ciLocationerCode.ShowField = _Cheque.LocationCode.GridFieldName;
            ciLocationerCode.ReadOnly = true;
            ciLocationerCode.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ciLocationerCode);

            ColumnInfo ciLocationerDesc = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.LocationDesc.GridFieldName,
                ((TrhDocumentHeader)_operationclass).Detail.LocationDesc.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.LocationDesc.Width);
            ciLocationerDesc.ReadOnly = true;
            ciLocationerDesc.ShowField = _Cheque.LocationDesc.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(ciLocationerDesc);

            // CalculateTotal sums this column, so it is read-only, shown as currency and limited
            // to non-negative numbers.
            ColumnInfo ciDocPrice = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.DocPrice.GridFieldName,
                ((TrhDocumentHeader)_operationclass).Detail.DocPrice.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.DocPrice.Width);
            ciDocPrice.ShowField = _Cheque.DocPrice.GridFieldName;
            ciDocPrice.ReadOnly = true;
            ciDocPrice.IsCurrency = true;
            ciDocPrice.ColumnType = ColumnInfo.eColumnType.NumericJustPositive;
            DetailGrid.stringGrid.ColInfo.Add(ciDocPrice);

            // The only editable column. Its cell button is handled in
            // DetailGrid_OnCellButtonClick, which appends a stored description.
            ColumnInfo ciDetailDesc = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.DetailDesc.GridFieldName,
                ((TrhDocumentHeader)_operationclass).Detail.DetailDesc.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.DetailDesc.Width);
            ciDetailDesc.ColumnType = ColumnInfo.eColumnType.String;
            ciDetailDesc.ShowButton = true;
            ciDetailDesc.ReadOnly = false;
            DetailGrid.stringGrid.ColInfo.Add(ciDetailDesc);

            
            // Cheque status is shown read-only; none of the shown handlers fill it.
            ColumnInfo ciChequeStat = new ColumnInfo(((TrhDocumentHeader)_operationclass).Detail.ChequeStat.GridFieldName,
                ((TrhDocumentHeader)_operationclass).Detail.ChequeStat.Caption,
                ((TrhDocumentHeader)_operationclass).Detail.ChequeStat.Width);
            ciChequeStat.ColumnType = ColumnInfo.eColumnType.String;
            ciChequeStat.ReadOnly = true;
            DetailGrid.stringGrid.ColInfo.Add(ciChequeStat);
        }
        #endregion SetFormStructure

        #region sbRpWay
        /// <summary>
        /// Sums DocPrice over the grid table into txtSum, skipping rows marked Deleted because
        /// their fields cannot be read. Null prices are ignored, so 1000, null and 250 give 1250.
        /// </summary>
        void CalculateTotal(DataTable dt)
        {
            // A null table leaves the previous total as it is.
            if (dt == null)
            {
                return;
            }
            try
            {
                // The column name is a fixed string. If the table has no DocPrice column, Field
                // throws and the catch below shows the error.
                decimal? sum = dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)
            .Select(r => new { DocPrice   = r.Field<decimal?>("DocPrice") })
            .ToList()
            .Sum(a => a.DocPrice);


                txtSum.Text = sum.ToString();
            }
            catch (Exception ex)
            {
                // Errors are reported through the middle layer's message center with the form's
                // class name, not rethrown.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, MethodBase.GetCurrentMethod().DeclaringType.Name, false);
            }
        }


        /// <summary>
        /// Clears the three place boxes so no values remain from the previous way. It then enables
        /// each box from the first selected row.
        /// </summary>
        void sbRpWay_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRow != null && e.SelectRow.Rows.Count != 0 && e.SelectRow.Rows != null)
            {
                sbPlace5.ClearAllField();
                sbPlace6.ClearAllField();
                sbPlace7.ClearAllField();

                sbRpWay_Selected(e.SelectRow.Rows[0]);
            }
        }


        /// <summary>
        /// Enables each place box only when its Has column is non-null and true. It is also called
        /// with a header row when the top grid moves, so that row must carry the same three
        /// columns.
        /// </summary>
        void sbRpWay_Selected(DataRow row)
        {
            sbPlace5.Enabled = (row[_RPWay.HasFifth.GridFieldName] != DBNull.Value && (bool)row[_RPWay.HasFifth.GridFieldName]);
            sbPlace6.Enabled = (row[_RPWay.HasSixth.GridFieldName] != DBNull.Value && (bool)row[_RPWay.HasSixth.GridFieldName]);
            sbPlace7.Enabled = (row[_RPWay.HasSeventh.GridFieldName] != DBNull.Value && (bool)row[_RPWay.HasSeventh.GridFieldName]);
        }
                                                            
        #endregion sbRpWay

        /// <summary>
        /// Left empty: the receipt-way data method set in SetFormStructure2 stays in use.
        /// </summary>
        void sbRpWay_Showing(object sender)
        {
        }

        /// <summary>
        /// Sorts voucher type ids into three groups. For 66, 67 and 94 the cashier is enabled and
        /// required. For 73 and 74 it is enabled but optional, and the bank box gets its second
        /// caption. Any other id, such as 64, disables and clears the cashier and makes it
        /// optional.
        /// </summary>
        void SetCashierCurrencyByVoucherType(int voucherTypeId)
        {
            if (voucherTypeId == 66 || voucherTypeId == 67 || voucherTypeId == 94)
            {
                sbCashierCurrency.Enabled = true;
                ((TrhDocumentHeader)_operationclass).ToCashierCurrencyID.AllowNull = false;
                sbBankAccount.LabelText = "بانک";
            }
            else if (voucherTypeId == 73 || voucherTypeId == 74)
            {
                sbCashierCurrency.Enabled = true;
                ((TrhDocumentHeader)_operationclass).ToCashierCurrencyID.AllowNull = true;
                sbBankAccount.LabelText = "طرف حساب";
            }
            else
            {
                sbCashierCurrency.Enabled = false;
                ((TrhDocumentHeader)_operationclass).ToCashierCurrencyID.AllowNull = true;
                sbCashierCurrency.KeyValue = null;
                sbCashierCurrency.Desc1Value = "";
                sbCashierCurrency.Desc2Value = "";
                sbBankAccount.LabelText = "بانک";
            }
        }

        /// <summary>
        /// Swaps the bank box's data source just before it opens. Types 73 and 74 list tafsili rows
        /// through ShowForReceiptReject; other parsed types list bank accounts. When the
        /// voucher-type key is null, Convert.ToString returns an empty string, TryParse fails, and
        /// the previous source stays.
        /// </summary>
        void sbBankAccount_Showing(object sender)
        {
            int voucherTypeId = 0;
            if (int.TryParse(Convert.ToString(sbVoucherType.KeyValue), out voucherTypeId))
            {
                if (voucherTypeId == 73 || voucherTypeId == 74)
                {
                    AccTafsili tmpTafsili = new AccTafsili(FData.MiddleLayer);
                    sbBankAccount.MethodGetData = (filterStr) => { return tmpTafsili.ShowForReceiptReject(FData.SessionId, null); };
                    sbBankAccount.SetDataGrid = tmpTafsili.SetDataGrid1;
                    sbBankAccount.KeyFieldName = tmpTafsili.KeyFieldName;
                    sbBankAccount.Desc1FieldName = tmpTafsili.TafsiliCode.GridFieldName;
                    sbBankAccount.Desc2FieldName = tmpTafsili.TafsiliDesc.GridFieldName;
                    return;
                }
                ComBankAccount tmpBankAccount = new ComBankAccount(FData.MiddleLayer);
                sbBankAccount.MethodGetData = (filterStr) => { return tmpBankAccount.ShowBankAccount(FData.SessionId, null); };
                sbBankAccount.SetDataGrid = tmpBankAccount.SetDataGrid1;
                sbBankAccount.KeyFieldName = tmpBankAccount.KeyFieldName;
                sbBankAccount.Desc1FieldName = tmpBankAccount.TafsiliCode.GridFieldName;
                sbBankAccount.Desc2FieldName = tmpBankAccount.FullName.GridFieldName;
            }
        }

        /// <summary>
        /// Stores the chosen row's group column in `sbBankAccount.Tag`. For types 73 and 74 the key
        /// is then cleared, and the cheque box reads the Tag instead.
        /// </summary>
        void sbBankAccount_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                int voucherTypeId = 0;
                // The TryParse result is ignored: an unparsable key leaves `voucherTypeId` at 0,
                // which matches neither of the two ids.
                int.TryParse(Convert.ToString(sbVoucherType.KeyValue), out voucherTypeId);
                sbBankAccount.Tag = e.SelectRow.Rows[0][PublicConst.stTAfTypeGorohI];
                if (voucherTypeId == 73 || voucherTypeId == 74)
                {
                    sbBankAccount.KeyValue = null;
                }
            }
        }

        /// <summary>
        /// Picking a voucher type clears the receipt way and the bank, since both lists depend on
        /// the type. It then stores Type2 in the Tag and applies the cashier and column rules.
        /// </summary>
        void sbVoucherType_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                sbRpWay.KeyValue = null;
                sbRpWay.Desc1Value = null;
                sbRpWay.Desc2Value = null;
                sbBankAccount.KeyValue = null;
                sbBankAccount.Desc1Value = null;
                sbBankAccount.Desc2Value = null;

                int voucherTypeId = 0;
                // A null key is parsed as "0", so the branch still runs and
                // SetCashierCurrencyByVoucherType takes its disabling branch.
                if (int.TryParse(sbVoucherType.KeyValue == null ? "0" : sbVoucherType.KeyValue.ToString(), out voucherTypeId))
                {
                    // A DBNull Type2 is stored as 0, so SetBankColumnsVisible and the cheque query
                    // always find a value in the Tag.
                    sbVoucherType.Tag = e.SelectRow.Rows[0][_VoucherType.Type2.GridFieldName] == DBNull.Value ? (object)0 : e.SelectRow.Rows[0][_VoucherType.Type2.GridFieldName];
                    SetCashierCurrencyByVoucherType(voucherTypeId);
                    SetBankColumnsVisible();
                }
            }
        }

        /// <summary>
        /// Replaces the data method on every opening. The lambda reads the voucher type, the Type2
        /// tag and the bank only when the list is fetched.
        /// </summary>
        void sbRPDetail_Showing(object sender)
        {
            sbRPDetail.MethodGetData = (filter) =>
            {
                int voucherType2 = 0;
                int.TryParse(sbVoucherType.Tag == null ? "0" : sbVoucherType.Tag.ToString(), out voucherType2);
                int voucherTypeId = Convert.ToInt32(sbVoucherType.KeyValue);
                // For 73 and 74 the bank argument comes from the bank Tag, since the key was
                // cleared on selection; otherwise from the bank key. The Type2 tag is passed as a
                // flag that is true only when it equals 1.
                return _Cheque.GetChequeForReceipt(FData.SessionId, voucherTypeId,
                    (voucherTypeId == 73 || voucherTypeId == 74) ? Convert.ToInt32(sbBankAccount.Tag) : Convert.ToInt32(sbBankAccount.KeyValue),
                    voucherType2 == 1, _ShowVoucherPlaceInfo);
            };
        }

        /// <summary>
        /// When the top grid's current row changes, reapplies the cashier rules and the place
        /// enabling from that header row. Rows with no voucher type are skipped.
        /// </summary>
        void GridTop_CurrentRowChanged(DataRow row)
        {
            if (row != null && row[((TrhDocumentHeader)_operationclass).VoucherTypeID.GridFieldName] != DBNull.Value)
            {
                SetCashierCurrencyByVoucherType(Convert.ToInt32(row[((TrhDocumentHeader)_operationclass).VoucherTypeID.GridFieldName]));
                sbRpWay_Selected(row);
            }
        }

        /// <summary>
        /// Order matters: column visibility first, then the total and due dates from the loaded
        /// grid, then locking the controls when the header has a positive order id.
        /// </summary>
        void frmReceiptReject_OpenDetail(object sender, EventArgs e)
        {           

            SetBankColumnsVisible();
            CalculateTotal(DetailGrid.stringGrid.DataSource as DataTable);
            // VoucherDate is passed as text, or as an empty string when null or DBNull;
            // CalcRaasCheck returns at once in that case.
            CalcRaasCheck(DetailGrid.stringGrid.DataSource as DataTable, ((TrhDocumentHeader)_operationclass).VoucherDate.Value == DBNull.Value || ((TrhDocumentHeader)_operationclass).VoucherDate.Value == null ? "": ((TrhDocumentHeader)_operationclass).VoucherDate.Value.ToString());
            // Manual editing is allowed only when the header's IsChequeSelected flag is false or
            // null.
            SetForRecPayOrder(((TrhDocumentHeader)_operationclass).RecPayOrderId.Value.ToInt(0) > 0, !((TrhDocumentHeader)_operationclass).IsChequeSelected.Value.ToBoolDBNULL(false));
        }
        /// <summary>
        /// Returns a fixed identity that the base uses for voucher numbering.
        /// </summary>
        protected override int? GetVoucherIdentityForNumbering()
        {
            return 6;
        }

        #region Methods

        /// <summary>
        /// Uses the Type2 value held in `sbVoucherType.Tag`, not the type id. When it is 2, account
        /// code, branch and bank description are hidden. A null Tag converts to 0, so the columns
        /// stay visible.
        /// </summary>
        private void SetBankColumnsVisible()
        {

            if (sbVoucherType.KeyValue != DBNull.Value)
            {

                int VoucherTypeId = Convert.ToInt32(sbVoucherType.Tag);

                DetailGrid.stringGrid[((TrhReceiptReject)_operationclass).Detail.AccountCode.GridFieldName].Visable = (VoucherTypeId != 2);
                DetailGrid.stringGrid[((TrhReceiptReject)_operationclass).Detail.BankBranch.GridFieldName].Visable = (VoucherTypeId != 2);
                DetailGrid.stringGrid[((TrhReceiptReject)_operationclass).Detail.BankDesc.GridFieldName].Visable = (VoucherTypeId != 2);
            }
        }

        /// <summary>
        /// Sets the description label, then adds an F12 entry to the detail grid's context menu
        /// that opens the cheque-history form.
        /// </summary>
        private void frmReceiptReject_Load(object sender, EventArgs e)
        {
            txtVoucherDesc.LabelText = PublicConst.strRpWayDesc;

            CustomToolStripMenuItem RightClickMenu1 = new CustomToolStripMenuItem();
            RightClickMenu1.Text = "نمایش اطلاعات چک گردش";
            RightClickMenu1.ShortcutKeyDisplayString = "F12";
            RightClickMenu1.ShortcutKeys = Keys.F12;
            RightClickMenu1.Method = ShowChequeGardesh;
            this.menuStringGrid1.Items.Add(RightClickMenu1);

        }

        //نمایش فرم گردش چک
        protected void ShowChequeGardesh(object sender)
        {
          
            // Acts only on the current row whose cheque id is above 0. The cheque number and
            // maturity date are passed as strings, and the parent is set from the new form's
            // handle before it is shown modelessly.
            DataRow dr = DetailGrid.stringGrid.GetCurrentRow();
            if (dr != null)
            { 
                if (dr[((TrhReceiptReject)_operationclass).Detail.ChequeID.GridFieldName].ToInt(0) > 0)
                {
                    FrmCheckGardesh frm = new FrmCheckGardesh(FData, dr[((TrhReceiptReject)_operationclass).Detail.ChequeID.GridFieldName].ToInt(0), 
                        dr[((TrhReceiptReject)_operationclass).Detail.DocNum.GridFieldName].ToStringDBNULL(),
                        dr[((TrhReceiptReject)_operationclass).Detail.MaturityDate.GridFieldName].ToStringDBNULL());
                    FData.SetParentForm(frm.Handle.ToInt32());
                    frm.Show();
                }
            }

        }
        #endregion Methods

        /// <summary>
        /// Builds the filter when the box opens, so it uses the receipt way chosen at that moment
        /// (0 when none) together with a fixed way-type code. The lambda captures this `_mi`.
        /// </summary>
        private void sbRpWayDesc_Showing(object sender)
        {
            TMethodInfo _mi = new TMethodInfo(FData.MiddleLayer);
            _mi.Filters.AddManualFilters(PublicConst.strRPWayId, (sbRpWay.KeyValue == null || sbRpWay.KeyValue == DBNull.Value) ? 0 : Convert.ToInt32(sbRpWay.KeyValue));
            _mi.Filters.AddManualFilters(PublicConst.strRPWayType, PublicConst.stRpWayTypeSarresideCode);

            sbRpWayDesc.MethodGetData = (filter) =>
            {
                return _RpWayDesc.MainShowSelect(FData.SessionId, _mi);
            };

            sbRpWayDesc.SetDataGrid = _RpWayDesc.SetDataGrid1;
            sbRpWayDesc.KeyFieldName = _RpWayDesc.KeyFieldName;
            sbRpWayDesc.Desc1FieldName = _RpWayDesc.Code.GridFieldName;
        }

        /// <summary>
        /// Appends, with +=, rather than replaces. The header flag is true here, and the
        /// placeholders come from the current header values.
        /// </summary>
        void sbRpWayDesc_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }
            // The chosen row's RpWayDescId is converted with Convert.ToInt32 and passed with the
            // name/value list built just before the call.
            txtVoucherDesc.Text += _RPWay.GetRpWayDescription(FData.SessionId, true, Convert.ToInt32(e.SelectRow.Rows[0][_RpWayDesc.RpWayDescId.GridFieldName]), GetNameValueForRpWayDesc(), false);
        }

        /// <summary>
        /// Same filter as the header description box, but this hidden box is opened from the grid's
        /// description cell and shows the Description field.
        /// </summary>
        private void sbDetailDesc_Showing(object sender)
        {
            TMethodInfo _mi = new TMethodInfo(FData.MiddleLayer);
            _mi.Filters.AddManualFilters(PublicConst.strRPWayId, (sbRpWay.KeyValue == null || sbRpWay.KeyValue == DBNull.Value) ? 0 : Convert.ToInt32(sbRpWay.KeyValue));
            _mi.Filters.AddManualFilters(PublicConst.strRPWayType, PublicConst.stRpWayTypeSarresideCode);

            sbDetailDesc.MethodGetData = (filter) =>
            {
                return _RpWayDesc.MainShowSelect(FData.SessionId, _mi);
            };

            sbDetailDesc.SetDataGrid = _RpWayDesc.SetDataGrid1;
            sbDetailDesc.KeyFieldName = _RpWayDesc.KeyFieldName;
            // Here the description column is given by FieldName, whereas the other boxes use
            // GridFieldName.
            sbDetailDesc.Desc1FieldName = _RpWayDesc.Description.FieldName;
        }

        #region ucrpWayDescOne

        /// <summary>
        /// Four placeholder names, each paired with the current text of a header control. Values
        /// are read at call time, so they reflect whatever is on screen when a description is
        /// built.
        /// </summary>
        protected List<NameValue> GetNameValueForRpWayDesc()
        {
            return new List<NameValue>
                       {
                           new NameValue("DocNum", txtVoucherNumber.Text),
                           new NameValue("DocDate", dpVoucherDate.Text),
                           new NameValue("TafsiliDesc", sbCashierCurrency.Desc1Value),
                           new NameValue("BankDesc", sbBankAccount.Desc2Value)
                       };
        }

        /// <summary>
        /// Reacts only to the DetailDesc column's button. It opens the hidden description box and,
        /// when it holds a key, appends the generated text to the current cell.
        /// </summary>
        void DetailGrid_OnCellButtonClick(object sender, CellButtonClickEventArgs e)
        {
            if (e.ColInfo.FieldName == ((TrhReceiptReject)_operationclass).Detail.DetailDesc.GridFieldName)
            {
                sbDetailDesc.Show();
                if (sbDetailDesc.KeyValue != null)
                {
                    GridEXCell ce = DetailGrid.stringGrid.CurrentRow.Cells[((TrhReceiptReject)_operationclass).Detail.DetailDesc.GridFieldName];
                    // A null cell value becomes an empty string through ?. and concatenation. The
                    // key is unboxed with (int), so it must hold a boxed int.
                    ce.Value = ce.Value?.ToString() + _RPWay.GetRpWayDescription(FData.SessionId, false, (int)sbDetailDesc.KeyValue, GetNameValueForRpWayDesc(), false);


                }
            }
        }

        /// <summary>
        /// Saves the header description text as a reusable description for the current receipt way.
        /// It does nothing when no way is set or the text is empty, and asks for confirmation
        /// naming the way.
        /// </summary>
        void btnSaveDetailDesc_Click(object sender, EventArgs e)
        {

            if (((TrhReceiptReject)_operationclass).RPWayId.Value == DBNull.Value
                || ((TrhReceiptReject)_operationclass).RPWayId.Value == null
                || txtVoucherDesc.Text == ""
                )
            {
                return;
            }
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("ایا مایل به ذخیره مقدار تعریف شده برای " + ((TrhReceiptReject)_operationclass).RPWayDesc.Value.ToString() + " هستید؟"))
            {
                return;
            }
            // Clears pending operations so only this insert runs. Description and Description2
            // both receive the same text, and the place comes from the session.
            _RpWayDesc.Operations.Clear();
            _RpWayDesc.RpWayId.Value = ((TrhReceiptReject)_operationclass).RPWayId.Value;
            _RpWayDesc.IsHeaderDesc.Value = true;
            _RpWayDesc.Description.Value = txtVoucherDesc.Text;
            _RpWayDesc.Description2.Value = txtVoucherDesc.Text;
            _RpWayDesc.PlaceId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId;

            // A return value of 0 from MainInsert is treated as failure and reported; anything
            // else is taken as success.
            if (_RpWayDesc.MainInsert(FData.SessionId) == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("عملیات ذخیره سازی انجام نشد", null);
            }


        }

        #endregion

        #region محاسبه رعایت تاریخ چک
        /// <summary>
        /// Computes two due-date figures from the detail rows and the voucher date. Element 0 of
        /// the result goes into the Raas box as is, and element 1 is converted from Gregorian back
        /// to Shamsi for the last-cheque-date box.
        /// </summary>
        protected void CalcRaasCheck(DataTable inputdt, string  inputdate)
        {
            // A null or empty table, or an empty or null date, leaves both boxes untouched.
            if (inputdt == null || inputdt.Rows.Count == 0 || inputdate == "" || inputdate == null)
            {
                return;
            }

            string miladiDate = "";
            // Every row of the table is put in the list, whatever its state.
            List<DataRow> cheqList=new List<DataRow>();
            foreach (DataRow  row in inputdt.Rows)
            {
                cheqList.Add(row);
            }
            
            // Runs before the try, so an exception here is not caught in this method. The result
            // is Gregorian text for Convert.ToDateTime.
            FData.MiddleLayer.ShamsiToMiladi(FData.SessionId, inputdate, "", out miladiDate);         


            try
            {
                // Any failure from here on blanks both boxes: bad date text, a short result list,
                // or a failed conversion back to Shamsi.
                List<Object> outlist = CommonTask.CalcRaasDate(Convert.ToDateTime(miladiDate), cheqList);
                string newdate = "";
                FData.MiddleLayer.MiladiToShamsi(FData.SessionId, outlist[1].ToString(), false, ref newdate);
                txtVoucherLastCheckDate.Text = newdate;
                txtRaasLastCheckDate.Text = outlist[0].ToString();

            }
            catch
            {
                txtVoucherLastCheckDate.Text = "";
                txtRaasLastCheckDate.Text = "";
            
            }

            

        }
        #endregion

        /// <summary>
        /// Left empty; selection goes ahead without checks.
        /// </summary>
        void sbRecPay_Selecting(object sender, SelectingEventArgs e)
        {
            
        }

        /// <summary>
        /// Copies a chosen order's values into the header: bank and cashier by voucher type,
        /// receipt way, places and description. Its cheques are copied as well when the order has
        /// some selected; otherwise, in edit mode, the order's price goes into the first detail
        /// row.
        /// </summary>
        void sbRecPay_Selected(object sender, SearchFormOutputData e)
        {
            
            if (e.SelectRowCount > 0)
            {

                // Builds a one-row selection result holding only the voucher-type and flag columns.
                // The receipt-way handler below is handed the order's own row, which carries the
                // way's tafsili levels (HasFifth, HasSixth, HasSeventh) that it reads.
                SearchFormOutputData ee = new SearchFormOutputData();
                ee.SelectRowCount = 1;
                ee.SelectRow = new DataTable();
                ee.SelectRow.Columns.Add(new DataColumn(PublicConst.strVoucherTypeI, typeof(int)));
                ee.SelectRow.Columns.Add(new DataColumn(PublicConst.strVoucherType2, typeof(int)));
                ee.SelectRow.Columns.Add(new DataColumn("HasCashierCurrency", typeof(bool)));
                ee.SelectRow.Columns.Add(new DataColumn("HasTafGrp", typeof(bool)));
                ee.SelectRow.Columns.Add(new DataColumn("NeedPayOrder", typeof(bool)));
                ee.SelectRow.Rows.Add(new object[] {
                    e.SelectRow.Rows[0][PublicConst.strVoucherTypeI],
                     e.SelectRow.Rows[0][PublicConst.strVoucherType2],
                    e.SelectRow.Rows[0]["HasCashierCurrency"],
                     e.SelectRow.Rows[0]["HasTafGrp"],
                     e.SelectRow.Rows[0]["NeedPayOrder"]
                });



                // This also clears the three place boxes and enables them from the order row's
                // flags, which is why the places are refilled only further down.
                sbRpWay_Selected(null, e);

                // Bank values are copied only for ids 64, 65, 66, 67 and 94. A null key becomes 0
                // and matches none of them.
                if (sbVoucherType.KeyValue.ToInt(0).ExistIN(64, 65, 66, 67, 94))
                {
                    sbBankAccount.KeyValue = e.SelectRow.Rows[0][PublicConst.strTafsiliID];
                    sbBankAccount.Desc1Value = e.SelectRow.Rows[0][PublicConst.strOtherSideCode].ToStringDBNULL();
                    sbBankAccount.Desc2Value = e.SelectRow.Rows[0][PublicConst.strOtherSideDesc].ToStringDBNULL();
                    sbBankAccount.Tag = e.SelectRow.Rows[0]["TypeGoroh"];



                    // For 64 and 65 the cashier key is cleared; for 66, 67 and 94 the order's
                    // cashier id, name and tafsili description are copied.
                    if (sbVoucherType.KeyValue.ToInt(0).ExistIN(64, 65))
                    {
                        sbCashierCurrency.KeyValue = null;
                    }
                    else
                    {
                        sbCashierCurrency.KeyValue = e.SelectRow.Rows[0][PublicConst.strToCashierCurrencyID];
                        sbCashierCurrency.Desc1Value = e.SelectRow.Rows[0][PublicConst.strToCashierCurrencyFullName].ToStringDBNULL();
                        sbCashierCurrency.Desc2Value = e.SelectRow.Rows[0]["TafsiliDescP"].ToStringDBNULL();

                    }
                }




                // Locks the header boxes right away. The grid stays editable only when the order
                // has no cheques selected.
                SetForRecPayOrder(true, !e.SelectRow.Rows[0]["IsChequeSelected"].ToBoolDBNULL(false));

                // Descriptions are set before the key, and the way id comes from the order row.
                sbRpWay.Desc1Value = e.SelectRow.Rows[0][PublicConst.strRpWayDesc].ToStringDBNULL();
                sbRpWay.Desc2Value = e.SelectRow.Rows[0]["RPTypeTitle"].ToStringDBNULL();
                sbRpWay.KeyValue = e.SelectRow.Rows[0][PublicConst.strRPWayId];




                // Place keys are stored as strings through ToStringDBNULL, so a DBNull id becomes
                // an empty string.
                sbPlace5.KeyValue = e.SelectRow.Rows[0][PublicConst.strPlace5ID].ToStringDBNULL();
                sbPlace5.Desc1Value = e.SelectRow.Rows[0]["Place5Code"].ToStringDBNULL();
                sbPlace5.Desc2Value = e.SelectRow.Rows[0]["Place5Desc"].ToStringDBNULL();

                sbPlace6.KeyValue = e.SelectRow.Rows[0][PublicConst.strPlace6ID].ToStringDBNULL();
                sbPlace6.Desc1Value = e.SelectRow.Rows[0]["Place6Code"].ToStringDBNULL();
                sbPlace6.Desc2Value = e.SelectRow.Rows[0]["Place6Desc"].ToStringDBNULL();

                sbPlace7.KeyValue = e.SelectRow.Rows[0][PublicConst.strPlace7ID].ToStringDBNULL();
                sbPlace7.Desc1Value = e.SelectRow.Rows[0]["Place7Code"].ToStringDBNULL();
                sbPlace7.Desc2Value = e.SelectRow.Rows[0]["Place7Desc"].ToStringDBNULL();


                // Replaces, rather than appends to, the header description with the order's.
                txtVoucherDesc.Text = e.SelectRow.Rows[0][((TrhRecPayOrder)_PayOrder).VoucherDesc.GridFieldName].ToStringDBNULL();



                // A null or DBNull flag counts as false, which leads to the price-only branch.
                if (e.SelectRow.Rows[0][PublicConst.strIsChequeSelected].ToBoolDBNULL(false))
                {
                    // Fetches the order's detail rows. A null result shows an error and stops
                    // before the grid is cleared.
                    DataTable tmpdt = new TrhRecPayDetail(FData.MiddleLayer).ShowDetail(FData.SessionId, e.SelectRow.Rows[0][PublicConst.strRecPayOrderId].ToInt(0));
                    if (tmpdt == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError("هیچ چکی برای دستور پرداخت مورد نظر انتخاب نشده است", null);
                        return;
                    }

                    ((DataTable)DetailGrid.stringGrid.DataSource).Rows.Clear();


                    // Each order row becomes a new grid row, mapping twelve source columns to
                    // detail fields; the other fields stay at their defaults.
                    foreach (DataRow rr in tmpdt.Rows)
                    {
                        DataRow newrow = ((DataTable)DetailGrid.stringGrid.DataSource).NewRow();
                        newrow[((TrhReceiptReject)_operationclass).Detail.ChequeID.GridFieldName] = rr["ChequeID"];
                        newrow[((TrhReceiptReject)_operationclass).Detail.Serial.GridFieldName] = rr["Serial"];
                        newrow[((TrhReceiptReject)_operationclass).Detail.DocNum.GridFieldName] = rr["DocNum"];
                        newrow[((TrhReceiptReject)_operationclass).Detail.MaturityDate.GridFieldName] = rr["MaturityDate"];
                        newrow[((TrhReceiptReject)_operationclass).Detail.DocPrice.GridFieldName] = rr["DocPrice"];
                        newrow[((TrhReceiptReject)_operationclass).Detail.BankBranch.GridFieldName] = rr["BranchNameF"];
                        newrow[((TrhReceiptReject)_operationclass).Detail.BankDesc.GridFieldName] = rr["BankDesc"];
                        newrow[((TrhReceiptReject)_operationclass).Detail.AccountCode.GridFieldName] = rr["AccountCode"];
                        newrow[((TrhReceiptReject)_operationclass).Detail.LocationDesc.GridFieldName] = rr["LocationDesc"];
                        newrow[((TrhReceiptReject)_operationclass).Detail.DetailDesc.GridFieldName] = rr["DetailDesc"];
                        newrow[((TrhReceiptReject)_operationclass).Detail.BankID.GridFieldName] = rr["BankID"];
                        newrow[((TrhReceiptReject)_operationclass).Detail.LocationID.GridFieldName] = rr["LocationID"];


                        ((DataTable)DetailGrid.stringGrid.DataSource).Rows.Add(newrow);

                    }
                }
                else if (_formStat == eFormStat.fsEdit)
                {
                    ((DataTable)DetailGrid.stringGrid.DataSource).Rows[0][((TrhReceiptReject)_operationclass).Detail.DocPrice.GridFieldName] = e.SelectRow.Rows[0][((TrhRecPayOrder)_PayOrder).Price.GridFieldName];
                }
            }
        }


        /// <summary>
        /// Recomputes txtSum after a multi-select box in the grid has written its rows.
        /// </summary>
        void DetailGrid_SelectedBox(object sender, SelectedBoxEventArgs e)
        {
            CalculateTotal(DetailGrid.stringGrid.DataSource as DataTable);
        }


        /// <summary>
        /// Assigned on each opening. The lambda reads the voucher-type key when the list is fetched
        /// and passes -1 when it is DBNull or cannot be read as an int.
        /// </summary>
        void sbRecPay_SetFilter(object sender)
        {
            sbRecPay.MethodGetData = (filter) =>
            {
                return ((TrhRecPayOrder)_PayOrder).SelectForVoucherType(FData.SessionId,
                                                   sbVoucherType.KeyValue == DBNull.Value ? -1 : ((object)sbVoucherType.KeyValue).ToInt(-1), _ShowVoucherPlaceInfo);
            };
        }

        /// <summary>
        /// With IsRecPayOrder true and ManualCheck false the grid is fully locked; with ManualCheck
        /// true it stays editable. In both cases the header boxes are disabled.
        /// </summary>
        protected void SetForRecPayOrder(bool IsRecPayOrder, bool ManualCheck)
        {
            DetailGrid.AllowChangeData = (!IsRecPayOrder) || ManualCheck;
            DetailGrid.AllowNewRecord = (!IsRecPayOrder) || ManualCheck;


            sbVoucherType.Enabled = !IsRecPayOrder;
            // The cashier is enabled only without an order and for ids 66, 67, 73, 74 or 94,
            // matching the enabled groups in SetCashierCurrencyByVoucherType.
            sbCashierCurrency.Enabled = !IsRecPayOrder && sbVoucherType.KeyValue.ToInt(0).ExistIN(66, 67, 73, 74, 94);


            sbRpWay.Enabled = !IsRecPayOrder;
            sbBankAccount.Enabled = !IsRecPayOrder;


            sbPlace5.Enabled = !IsRecPayOrder;
            sbPlace6.Enabled = !IsRecPayOrder;
            sbPlace7.Enabled = !IsRecPayOrder;


        }

        /// <summary>
        /// Unlocks the grid before the base prepares a new record. If the base refuses, only the
        /// change flag is put back; on success every control is unlocked, as for a voucher with no
        /// order.
        /// </summary>
        protected override bool SetNewMode(bool CanChangeTabOnEmpty)
        {
            bool DetialTmpReadOnly = DetailGrid.AllowChangeData;

            DetailGrid.AllowChangeData = true;
            DetailGrid.AllowNewRecord = true;


            if (!base.SetNewMode(CanChangeTabOnEmpty))
            {

                DetailGrid.AllowChangeData = DetialTmpReadOnly;

                return false;
            }


            SetForRecPayOrder(false, false);
            return true;
        }



        /// <summary>
        /// Lets the base delete check pass for every detail row, with DeleteTemp always cleared.
        /// </summary>
        protected override bool CheckDelIsDeleted(DataRow dr, ref bool DeleteTemp)
        {
            DeleteTemp = false;
            return true;
        }
    }
}
