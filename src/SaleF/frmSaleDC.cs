/*
 * Edits a sale record through a frmBasicSimple form. InitForm ties each field of a SaleDC object
 * to a designer control and gives every search box its lookup source. The event handlers then
 * show, hide, enable or disable controls from the voucher type, the currency and the account rows.
 * There are two account groups: sbAccount with four tafsili-level boxes, and sbBedAccount with
 * four more. The level boxes read their account's KeyValue each time their list opens, so the
 * account must be chosen first. The overloaded constructors call InitializeComponent before
 * InitForm, because InitForm configures controls that InitializeComponent creates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using BaseF2;
using Types;

namespace SaleF
{
    public partial class frmSaleDC : frmBasicSimple
    {
        #region Defines
        /// <summary>
        /// Currency ID compared against the selected or stored currency. When they match, the
        /// conversion fields txtCurrencyMab and txtCurrencyRate are hidden; any other currency
        /// shows them.
        /// </summary>
        const int SysCurrencyId = 10000006;
        /// <summary>
        /// The record this form edits. InitForm assigns it to FOperationClass, so every
        /// AddRealation call binds a SaleDC field to a control.
        /// </summary>
        BaseOperationClass.Sale.SaleDC mySaleDC;
        BaseOperationClass.Sale.SaleCustomer mySaleCustomer;
        BaseOperationClass.Common.ComVoucherType myVoucherType;
        BaseOperationClass.Sale.SaleSellerVisitor mySaleSeller;
        BaseOperationClass.Accounting.AccAccount myAccount;
        /// <summary>
        /// One AccTafsili instance for each lookup box in the sbAccount group. Each instance is
        /// that box's NewRecordClass and SetDataGrid source, so they are not shared between boxes.
        /// </summary>
        BaseOperationClass.Accounting.AccTafsili myMoeenF, myKol, myKol2, myKol3, myKol4;
        BaseOperationClass.Sale.ComSaleType mySaleType;
        BaseOperationClass.Common.ComCurrency myCurrency;
        /// <summary>
        /// متغیر استفاده شده در سمت راست
        /// </summary>
        BaseOperationClass.Accounting.AccAccount CRightAccount;
        /// <summary>
        /// Counterparts of the fields above for the sbBedAccount group (sbBedTafsili, sbBedFifth,
        /// sbBedSixth, sbBedSeventh), each owned by a single box.
        /// </summary>
        BaseOperationClass.Accounting.AccTafsili myMoeenF1, myKol1, myKol22, kol23, myKol24;
        #endregion

        #region Constructor

        /// <summary>
        /// Runs only InitializeComponent and never InitForm, so no SaleDC is created and the search
        /// boxes keep their null MethodGetData.
        /// </summary>
        public frmSaleDC()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes AData to the base form first; InitForm then reads FData.MiddleLayer,
        /// FData.SessionId and FData.SysSetting from it.
        /// </summary>
        public frmSaleDC(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            InitForm();
        }

        /// <summary>
        /// Same as the AData constructor, but also passes HeaderId to the base form.
        /// </summary>
        public frmSaleDC(DataApp.TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitializeComponent();
            InitForm();
        }

        #endregion

        #region InitForm & InWhenShow & ShowHideCenters
        /// <summary>
        /// Inits form defaults.
        /// </summary>
        public void InitForm()
        {
            //Define-MiddleForClass
            mySaleDC = new BaseOperationClass.Sale.SaleDC(FData.MiddleLayer);
            mySaleCustomer = new BaseOperationClass.Sale.SaleCustomer(FData.MiddleLayer);
            myVoucherType = new BaseOperationClass.Common.ComVoucherType(FData.MiddleLayer);
            // Must be set before the AddRealation calls below, since they are all made through
            // FOperationClass.
            FOperationClass = mySaleDC;
            // Each AddRealation pairs one SaleDC field with a control and a message text. One
            // control can carry several fields, as sbVoucherType does with both the ID and the
            // description.
            FOperationClass.AddRealation(mySaleDC.VoucherNumber, txtVoucherNumber, "ضبط شماره سند");
            FOperationClass.AddRealation(mySaleDC.VoucherDate, txtVoucherDate, "تاریخ سند را وارد کنید");
            FOperationClass.AddRealation(mySaleDC.Mab, txtMab, "مبلغ سند را مشخص نمایید");
            FOperationClass.AddRealation(mySaleDC.VoucherDesc, txtVoucherDesc, "قید سند را مشخص نمایید");
            FOperationClass.AddRealation(mySaleDC.CurrencyRate, txtCurrencyRate, "نرخ تبدیل را مشخص نمایید");
            FOperationClass.AddRealation(mySaleDC.CurrencyMab, txtCurrencyMab, "معادل مبلغ ارزی را مشخص نمایید");
            #region VoucherType
            BaseOperationClass.TBaseOperation.TMethodInfo tMethodInfomethodInfoVoucherType = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Limits the voucher-type lookup to rows whose VoucherTypeID equals 9, 10 or 13. These
            // are the only values ShowHideOtherTafsili tells apart.
            tMethodInfomethodInfoVoucherType.Filters.AddManualFilters(myVoucherType.VoucherTypeID.FieldName, new List<object>() { 9, 10, 13 }, FilterInfo.eOperationType.Equal);
            FOperationClass.AddRealation(mySaleDC.VoucherTypeId, sbVoucherType, "نوع سند را مشخص نمایید");
            FOperationClass.AddRealation(mySaleDC.VoucherTypeDesc, sbVoucherType, "نوع سند را مشخص نمایید");
            // The lambda runs each time the box requests data, and it reuses the filter object
            // built above.
            sbVoucherType.MethodGetData = (sender) => myVoucherType.MainShowSelect(FData.SessionId, tMethodInfomethodInfoVoucherType);
            sbVoucherType.SetDataGrid = myVoucherType.SetDataGrid1;
            sbVoucherType.KeyFieldName = myVoucherType.KeyFieldName;
            sbVoucherType.Desc1FieldName = myVoucherType.VoucherTypeDesc.GridFieldName;
            #endregion
            #region CountSide
            FOperationClass.AddRealation(mySaleDC.CustomerId, sbCustomer, "کد حساب را وارد کنید");
            FOperationClass.AddRealation(mySaleDC.CustomerCode, sbCustomer, "کد حساب را وارد کنید");
            FOperationClass.AddRealation(mySaleDC.CustomerFullName, sbCustomer, "انتخاب نشده است");
            // _SerachBoxPlaceInfo comes from the base form and is passed to most lookups here. The
            // voucher-type and currency lookups do not receive it.
            sbCustomer.MethodGetData = (sender) => mySaleCustomer.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
            sbCustomer.NewRecordClass = mySaleCustomer;
            sbCustomer.SetDataGrid = mySaleCustomer.SetDataGrid1;
            sbCustomer.KeyFieldName = mySaleCustomer.CustomerID.GridFieldName;
            sbCustomer.Desc1FieldName = mySaleCustomer.CustomerCode.GridFieldName;
            sbCustomer.Desc2FieldName = mySaleCustomer.PersonFullName.GridFieldName;
            #endregion
            #region SellerVisitor
            mySaleSeller = new BaseOperationClass.Sale.SaleSellerVisitor(FData.MiddleLayer);
            // Whether the seller box shows is fixed from the sale settings when the form is built.
            // No code here changes it later.
            sbSeller.Visible = FData.SysSetting.SaleSetting.IsEffectSellerInVouchers;
            sbSeller.MethodGetData = (sender) => mySaleSeller.ShowWithSeller(FData.SessionId, null, _SerachBoxPlaceInfo);
            sbSeller.SetDataGrid = mySaleSeller.SetDataGrid1;
            sbSeller.KeyFieldName = mySaleSeller.SellerVisitorID.GridFieldName;
            sbSeller.Desc1FieldName = mySaleSeller.PersonFullName.GridFieldName;
            FOperationClass.AddRealation(mySaleDC.SellerId, sbSeller, "راهبر راهبر را مشخص نمایید");
            FOperationClass.AddRealation(mySaleDC.SellerFullName, sbSeller, "راهبر راهبر را مشخص نمایید");
            #endregion
            #region Mote
            myAccount = new BaseOperationClass.Accounting.AccAccount(FData.MiddleLayer);
            FOperationClass.AddRealation(mySaleDC.AccountId, sbAccount, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.AccountFullCode, sbAccount, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.AccountDesc, sbAccount, "حساب را وارد نمایید");
            sbAccount.MethodGetData = (sender) => myAccount.MoeenShow(FData.SessionId, null, _SerachBoxPlaceInfo);
            sbAccount.NewRecordClass = myAccount;
            sbAccount.SetDataGrid = myAccount.SetDataGrid1;
            sbAccount.KeyFieldName = myAccount.AccountID.GridFieldName;
            sbAccount.Desc1FieldName = myAccount.AccountFullCode.GridFieldName;
            sbAccount.Desc2FieldName = myAccount.AccountDesc.GridFieldName;
            #endregion
            #region Kol
            myMoeenF = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(mySaleDC.TafsiliId, sbTafsili, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.TafsiliCode, sbTafsili, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.TafsiliDesc, sbTafsili, "حساب را وارد نمایید");
            // The level argument 0 through 3 picks which tafsili level of the chosen account to
            // list: 0 for sbTafsili, 1 for sbFifth, 2 for sbSixth and 3 for sbSeventh.
            // sbAccount.KeyValue is read when the list opens, not when InitForm runs.
            sbTafsili.MethodGetData = (sender) => myMoeenF.ShowMoeenTafsili(FData.SessionId, sbAccount.KeyValue.ToInt(), 0, null, _SerachBoxPlaceInfo);
            sbTafsili.NewRecordClass = myMoeenF;
            sbTafsili.SetDataGrid = myMoeenF.SetDataGrid1;
            sbTafsili.KeyFieldName = myMoeenF.TafsiliId.GridFieldName;
            sbTafsili.Desc1FieldName = myMoeenF.TafsiliCode.GridFieldName;
            sbTafsili.Desc2FieldName = myMoeenF.TafsiliDesc.GridFieldName;
            #endregion
            #region
            myKol = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(mySaleDC.FifthId, sbFifth, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.FifthCode, sbFifth, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.FifthDesc, sbFifth, "حساب را وارد نمایید");
            // Same lookup as sbTafsili with level 1, still keyed on the account currently chosen
            // in sbAccount.
            sbFifth.MethodGetData = (sender) => myKol.ShowMoeenTafsili(FData.SessionId, sbAccount.KeyValue.ToInt(), 1, null, _SerachBoxPlaceInfo);
            sbFifth.NewRecordClass = myKol;
            sbFifth.SetDataGrid = myKol.SetDataGrid1;
            sbFifth.KeyFieldName = myKol.TafsiliId.GridFieldName;
            sbFifth.Desc1FieldName = myKol.TafsiliCode.GridFieldName;
            sbFifth.Desc2FieldName = myKol.TafsiliDesc.GridFieldName;
            #endregion
            #region
            myKol2 = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(mySaleDC.SixthId, sbSixth, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.SixthCode, sbSixth, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.SixthDesc, sbSixth, "حساب را وارد نمایید");
            sbSixth.MethodGetData = (sender) => myKol2.ShowMoeenTafsili(FData.SessionId, sbAccount.KeyValue.ToInt(), 2, null, _SerachBoxPlaceInfo);
            sbSixth.NewRecordClass = myKol2;
            sbSixth.SetDataGrid = myKol2.SetDataGrid1;
            sbSixth.KeyFieldName = myKol2.TafsiliId.GridFieldName;
            sbSixth.Desc1FieldName = myKol2.TafsiliCode.GridFieldName;
            sbSixth.Desc2FieldName = myKol2.TafsiliDesc.GridFieldName;
            #endregion
            #region
            myKol3 = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(mySaleDC.SeventhId, sbSeventh, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.SeventhCode, sbSeventh, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.SeventhDesc, sbSeventh, "حساب را وارد نمایید");
            sbSeventh.MethodGetData = (sender) => myKol3.ShowMoeenTafsili(FData.SessionId, sbAccount.KeyValue.ToInt(), 3, null, _SerachBoxPlaceInfo);
            sbSeventh.NewRecordClass = myKol3;
            sbSeventh.SetDataGrid = myKol3.SetDataGrid1;
            sbSeventh.KeyFieldName = myKol3.TafsiliId.GridFieldName;
            sbSeventh.Desc1FieldName = myKol3.TafsiliCode.GridFieldName;
            sbSeventh.Desc2FieldName = myKol3.TafsiliDesc.GridFieldName;
            #endregion
            #region SaleType
            mySaleType = new BaseOperationClass.Sale.ComSaleType(FData.MiddleLayer);
            FOperationClass.AddRealation(mySaleDC.SaleTypeID, sbSaleType, "نوع فروش را مشخص نمایید");
            FOperationClass.AddRealation(mySaleDC.SaleTypeCode, sbSaleType, "نوع فروش را مشخص نمایید");
            FOperationClass.AddRealation(mySaleDC.SaleTypeDesc, sbSaleType, "نوع فروش را مشخص نمایید");
            sbSaleType.MethodGetData = (sender) => mySaleType.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
            sbSaleType.SetDataGrid = mySaleType.SetDataGrid1;
            sbSaleType.NewRecordClass = mySaleType;
            sbSaleType.KeyFieldName = mySaleType.BuySaleTypeID.GridFieldName;
            sbSaleType.Desc1FieldName = mySaleType.BuySaleTypeCode.GridFieldName;
            sbSaleType.Desc2FieldName = mySaleType.BuySaleTypeDesc.GridFieldName;
            #endregion
            #region Other
            myKol4 = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(mySaleDC.OtherTafsiliId, sbOtherTafsili, "تفصیلی را مشخص نمایید");
            FOperationClass.AddRealation(mySaleDC.OtherTafsiliCode, sbOtherTafsili, "تفصیلی را مشخص نمایید");
            FOperationClass.AddRealation(mySaleDC.OtherTafsiliDesc, sbOtherTafsili, "تفصیلی را مشخص نمایید");
            // Unlike the other tafsili boxes, this one lists tafsili through MainShowSelect with
            // no account key. It is only visible for voucher type 13.
            sbOtherTafsili.MethodGetData = (sender) => myKol4.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
            sbOtherTafsili.NewRecordClass = myKol4;
            sbOtherTafsili.SetDataGrid = myKol4.SetDataGrid1;
            sbOtherTafsili.KeyFieldName = myKol4.TafsiliId.GridFieldName;
            sbOtherTafsili.Desc1FieldName = myKol4.TafsiliCode.GridFieldName;
            sbOtherTafsili.Desc2FieldName = myKol4.TafsiliDesc.GridFieldName;
            #endregion
            #region Currency
            myCurrency = new BaseOperationClass.Common.ComCurrency(FData.MiddleLayer);
            FOperationClass.AddRealation(mySaleDC.CurrencyID, sbCurrency, "ارز را مشخص نمایید");
            FOperationClass.AddRealation(mySaleDC.CurrencyDesc, sbCurrency, "ارز را مشخص نمایید");
            // The currency lookup passes only the session and null, with no placement info.
            sbCurrency.MethodGetData = (sender) => myCurrency.MainShow(FData.SessionId, null);
            sbCurrency.SetDataGrid = myCurrency.SetDataGrid1;
            sbCurrency.NewRecordClass = myCurrency;
            sbCurrency.KeyFieldName = myCurrency.CurrencyID.GridFieldName;
            sbCurrency.Desc1FieldName = myCurrency.CurrencyDesc.GridFieldName;
            #endregion
            #region MoteBasAccount
            // Starts the second account group inside gbVoucherRows. It mirrors the sbAccount
            // setup, but binds the Bed-prefixed SaleDC fields.
            CRightAccount = new BaseOperationClass.Accounting.AccAccount(FData.MiddleLayer);
            FOperationClass.AddRealation(mySaleDC.BedAccountId, sbBedAccount, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.BedAccountFullCode, sbBedAccount, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.BedAccountDesc, sbBedAccount, "حساب را وارد نمایید");
            sbBedAccount.MethodGetData = (sender) => CRightAccount.MoeenShow(FData.SessionId, null, _SerachBoxPlaceInfo);
            sbBedAccount.NewRecordClass = CRightAccount;
            sbBedAccount.SetDataGrid = CRightAccount.SetDataGrid1;
            sbBedAccount.KeyFieldName = CRightAccount.AccountID.GridFieldName;
            sbBedAccount.Desc1FieldName = CRightAccount.AccountFullCode.GridFieldName;
            sbBedAccount.Desc2FieldName = CRightAccount.AccountDesc.GridFieldName;
            #endregion
            #region KolBas
            myMoeenF1 = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(mySaleDC.BedTafsiliId, sbBedTafsili, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.BedTafsiliCode, sbBedTafsili, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.BedTafsiliDesc, sbBedTafsili, "حساب را وارد نمایید");
            // The Bed level boxes key on sbBedAccount.KeyValue rather than sbAccount, with the
            // same 0 to 3 level numbering.
            sbBedTafsili.MethodGetData = (sender) => myMoeenF1.ShowMoeenTafsili(FData.SessionId, sbBedAccount.KeyValue.ToInt(), 0, null, _SerachBoxPlaceInfo);
            sbBedTafsili.NewRecordClass = myMoeenF1;
            sbBedTafsili.SetDataGrid = myMoeenF1.SetDataGrid1;
            sbBedTafsili.KeyFieldName = myMoeenF1.TafsiliId.GridFieldName;
            sbBedTafsili.Desc1FieldName = myMoeenF1.TafsiliCode.GridFieldName;
            sbBedTafsili.Desc2FieldName = myMoeenF1.TafsiliDesc.GridFieldName;
            #endregion
            #region Kol1
            myKol1 = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(mySaleDC.BedFifthId, sbBedFifth, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.BedFifthCode, sbBedFifth, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.BedFifthDesc, sbBedFifth, "حساب را وارد نمایید");
            sbBedFifth.MethodGetData = (sender) => myKol1.ShowMoeenTafsili(FData.SessionId, sbBedAccount.KeyValue.ToInt(), 1, null, _SerachBoxPlaceInfo);
            sbBedFifth.NewRecordClass = myKol1;
            sbBedFifth.SetDataGrid = myKol1.SetDataGrid1;
            sbBedFifth.KeyFieldName = myKol1.TafsiliId.GridFieldName;
            sbBedFifth.Desc1FieldName = myKol1.TafsiliCode.GridFieldName;
            sbBedFifth.Desc2FieldName = myKol1.TafsiliDesc.GridFieldName;
            #endregion
            #region Kol2
            myKol22 = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(mySaleDC.BedSixthId, sbBedSixth, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.BedSixthCode, sbBedSixth, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.BedSixthDesc, sbBedSixth, "حساب را وارد نمایید");
            sbBedSixth.MethodGetData = (sender) => myKol22.ShowMoeenTafsili(FData.SessionId, sbBedAccount.KeyValue.ToInt(), 2, null, _SerachBoxPlaceInfo);
            sbBedSixth.NewRecordClass = myKol22;
            sbBedSixth.SetDataGrid = myKol22.SetDataGrid1;
            sbBedSixth.KeyFieldName = myKol22.TafsiliId.GridFieldName;
            sbBedSixth.Desc1FieldName = myKol22.TafsiliCode.GridFieldName;
            sbBedSixth.Desc2FieldName = myKol22.TafsiliDesc.GridFieldName;
            #endregion
            #region Kol3
            kol23 = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(mySaleDC.BedSeventhId, sbBedSeventh, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.BedSeventhCode, sbBedSeventh, "حساب را وارد نمایید");
            FOperationClass.AddRealation(mySaleDC.BedSeventhDesc, sbBedSeventh, "حساب را وارد نمایید");
            sbBedSeventh.MethodGetData = (sender) => kol23.ShowMoeenTafsili(FData.SessionId, sbBedAccount.KeyValue.ToInt(), 3, null, _SerachBoxPlaceInfo);
            sbBedSeventh.NewRecordClass = kol23;
            sbBedSeventh.SetDataGrid = kol23.SetDataGrid1;
            sbBedSeventh.KeyFieldName = kol23.TafsiliId.GridFieldName;
            sbBedSeventh.Desc1FieldName = kol23.TafsiliCode.GridFieldName;
            sbBedSeventh.Desc2FieldName = kol23.TafsiliDesc.GridFieldName;
            #endregion
            // Set last, after every relation and lookup is configured.
            ShowAttachButton = true;
        }



        /// <summary>
        /// Enables the four level boxes of the sbAccount group from flags stored in a saved row.
        /// The column names carry a _BasTypeN infix, unlike the names read in sbAccount_Selected.
        /// </summary>
        public void ShowHideCenters(DataRow dr)
        {
            if (dr == null)
                return;
            // Enabled takes the boolean of the column directly. For example, a row whose
            // tafsiliid_BasType1ReadOnly is false disables sbTafsili.
            sbTafsili.Enabled = Convert.ToBoolean(dr["tafsiliid_BasType1ReadOnly"]);
            sbFifth.Enabled = Convert.ToBoolean(dr["fifthid_BasType2ReadOnly"]);
            sbSixth.Enabled = Convert.ToBoolean(dr["sixthid_BasType3ReadOnly"]);
            sbSeventh.Enabled = Convert.ToBoolean(dr["seventhid_BasType4ReadOnly"]);
        }

        #endregion

        #region Events
        #region CurrentRow
        /// <summary>
        /// Re-applies the visibility and enabled rules whenever the grid moves to another saved
        /// record, so the controls match that record, not the last one edited.
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow row)
        {
            if (row == null)
                return;
            ShowHideCenters(row);
            ShowHideMMEnabledControls(row, true);
            // Short-circuit order matters: the DBNull and null checks run before Convert.ToInt32,
            // so a row with no currency hides both fields without converting. A row whose
            // CurrencyID equals SysCurrencyId also hides them; any other ID shows them.
            txtCurrencyMab.Visible = txtCurrencyRate.Visible = row[mySaleDC.CurrencyID.GridFieldName] != DBNull.Value && row[mySaleDC.CurrencyID.GridFieldName] != null
                && Convert.ToInt32(row[mySaleDC.CurrencyID.GridFieldName]) != SysCurrencyId;
            // The row must hold a voucher type value here, since it is converted without a DBNull
            // check.
            ShowHideOtherTafsili(Convert.ToInt32(row[mySaleDC.VoucherTypeId.GridFieldName]));
        }
        #endregion
        #region sbAccount_Selected
        /// <summary>
        /// Fires when an account is picked in sbAccount. It reads the same flags as
        /// ShowHideCenters, but from the lookup row, whose columns have no _BasTypeN infix.
        /// </summary>
        private void sbAccount_Selected(object sender, SearchFormOutputData ReturnData)
        {
            if (ReturnData.SelectAnyRow)
            {
                // Only the first selected row is used; the box is not multi-select.
                DataRow dr = ReturnData.SelectRow.Rows[0];
                sbTafsili.Enabled = Convert.ToBoolean(dr["tafsiliidReadOnly"]);
                sbFifth.Enabled = Convert.ToBoolean(dr["fifthidReadOnly"]);
                sbSixth.Enabled = Convert.ToBoolean(dr["sixthidReadOnly"]);
                sbSeventh.Enabled = Convert.ToBoolean(dr["seventhidReadOnly"]);
            }
        }
        #endregion
        #region SetDefaultNewValue
        /// <summary>
        /// Disables all eight level boxes when a new record starts. They stay disabled until an
        /// account is picked in sbAccount or sbBedAccount, whose Selected handlers turn them back
        /// on from the account's flags.
        /// </summary>
        protected override bool SetNewMode(bool IsResetBinding)
        {
            sbTafsili.Enabled = sbBedFifth.Enabled = sbBedSixth.Enabled = sbBedSeventh.Enabled = sbBedTafsili.Enabled = sbFifth.Enabled = sbSixth.Enabled = sbSeventh.Enabled = false;
            return base.SetNewMode(IsResetBinding);
        }
        #endregion
        #region sbVoucherType_Selected
        /// <summary>
        /// Runs when a voucher type is picked, so the dependent groups change at once rather than
        /// only after a save and grid refresh.
        /// </summary>
        private void sbVoucherType_Selected(object sender, SearchFormOutputData ReturnData)
        {
            // With no selected row, the current visibility is left as it was.
            if (ReturnData.SelectRowCount == 0)
                return;
            ShowHideOtherTafsili(Convert.ToInt32(ReturnData.SelectRow.Rows[0][myVoucherType.VoucherTypeID.GridFieldName]));
        }
        #endregion
        #region ShowHideOtherTafsili
        /// <summary>
        /// نمایش و عدم نمایش تفصیلی
        /// </summary>
        /// <param name="VId">
        /// شماره ردیف جدول نوع سند
        /// </param>
        public void ShowHideOtherTafsili(int VId)
        {
            // For every type except 13, the other-tafsili value is cleared before the box is
            // hidden, so a hidden box keeps no stale value. For example, switching from 13 to 10
            // empties sbOtherTafsili.
            if (VId != 13)
                sbOtherTafsili.ClearAllField();
            sbOtherTafsili.Visible = VId == 13;
            // Worked cases: 9 shows only gbGroupInfo, 10 shows only gbVoucherRows, and 13 shows
            // both groups and sbOtherTafsili. Any other value hides all three.
            gbVoucherRows.Visible = VId.ExistIN(new int[] { 10, 13 });
            gbGroupInfo.Visible = VId.ExistIN(new int[] { 9, 13 });
        }
        #endregion
        #region CommandBarBaseSetting_CommandClick
        /// <summary>
        /// Handles the two commands that the designer adds under cmdOtherInfo; any other command is
        /// ignored.
        /// </summary>
        private void CommandBarBaseSetting_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == cmdPayment)//-Payment
            {
                // Payment does nothing without a voucher type, for type 9, without a person
                // tafsili, or for an unsaved sale.
                if (mySaleDC.VoucherTypeId.Value == DBNull.Value || Convert.ToInt32(mySaleDC.VoucherTypeId.Value) == 9 || mySaleDC.PersonTafsili.Value == DBNull.Value
                    || mySaleDC.SaleDCId.Value.ToInt() == 0)
                    return;
                // The amount is converted without a DBNull check, so an empty amount throws here.
                var lansaRia = new LansaRia.frmPayment(FData, 5, Convert.ToInt32(mySaleDC.SaleDCId.Value), Convert.ToInt32(mySaleDC.PersonTafsili.Value), mySaleDC.CustomerFullName.Value.ToString(),
                    Convert.ToDecimal(mySaleDC.Mab.Value), 1, mySaleDC.VoucherDate.Value.ToString());
                // Reading Handle forces the window handle to be created, so it exists when it is
                // registered with SetParentForm, before Show.
                FData.SetParentForm((int)lansaRia.Handle);
                lansaRia.Show();
            }
            else if (e.Command == cmdShowPaymentVoucher)//-ShowPaymentVoucher
            {
                // This branch takes the sale ID from the grid's current row, not from mySaleDC. A
                // record still in new mode has no grid row of its own, so it is skipped.
                DataRow Dr = MainGrid.GetCurrentRow(false);
                if (Dr == null || FormStat == TFormStat.fsNew)
                    return;
                var Frm = new BaseF2.FrmShowPaymentVoucher(FData, BaseF2.FrmShowPaymentVoucher.VoucherMode.PaySale, Dr[mySaleDC.SaleDCId.GridFieldName]);
                FData.SetParentForm(Frm.Handle.ToInt32());
                Frm.Show();
            }
        }
        #endregion

        #region SetDefaultMoeen
        /// <summary>
        /// Handler for sbBedAccount's Selected event; it applies the picked account's flags to the
        /// Bed level boxes.
        /// </summary>
        private void RightKFs_Selected(object sender, SearchFormOutputData ReturnData)
        {
            if (ReturnData.SelectAnyRow)
                ShowHideMMEnabledControls(ReturnData.SelectRow.Rows[0]);
        }

        /// <summary>
        /// Builds the flag column name from ByCurrentRow. A grid row uses the _BasTypeN names, so
        /// with true the second line reads "fifthid_BasType2ReadOnly". A lookup row uses the plain
        /// names, so with false it reads "fifthidReadOnly".
        /// </summary>
        private void ShowHideMMEnabledControls(DataRow row, bool ByCurrentRow = false)
        {
            if (row == null)
                return;
            // As in ShowHideCenters, Enabled takes the column's boolean directly.
            sbBedTafsili.Enabled = Convert.ToBoolean(row["tafsiliid" + (ByCurrentRow ? "_BasType1" : "") + "ReadOnly"]);
            sbBedFifth.Enabled = Convert.ToBoolean(row["fifthid" + (ByCurrentRow ? "_BasType2" : "") + "ReadOnly"]);
            sbBedSixth.Enabled = Convert.ToBoolean(row["sixthid" + (ByCurrentRow ? "_BasType3" : "") + "ReadOnly"]);
            sbBedSeventh.Enabled = Convert.ToBoolean(row["seventhid" + (ByCurrentRow ? "_BasType4" : "") + "ReadOnly"]);
        }
        #endregion
        #region SetDefaultValueVoucherReq
        /// <summary>
        /// ارز
        /// </summary>
        private void sbCurrency_Selected(object sender, SearchFormOutputData ReturnData)
        {
            // An empty selection leaves the conversion fields as they were.
            if (ReturnData.SelectRowCount == 0)
                return;
            // Picking the currency equal to SysCurrencyId hides the rate and foreign-amount
            // fields; any other currency shows them.
            if (Convert.ToInt32(ReturnData.SelectRow.Rows[0][myCurrency.CurrencyID.GridFieldName]) == SysCurrencyId)
            {
                txtCurrencyMab.Visible = txtCurrencyRate.Visible = false;
            }
            else
            {
                txtCurrencyMab.Visible = txtCurrencyRate.Visible = true;
            }
        }

        /// <summary>
        /// Clearing the currency hides the conversion fields and empties the foreign amount, the
        /// rate and the main amount together.
        /// </summary>
        private void sbCurrency_Cleared(object sender, ClearedEventArgs e)
        {
            txtCurrencyMab.Visible = txtCurrencyRate.Visible = false;
            // The chained assignment runs right to left: txtCurrencyRate is emptied first, then
            // txtMab, then txtCurrencyMab.
            txtCurrencyMab.Text = txtMab.Text = txtCurrencyRate.Text = "";
        }
        #endregion
        #region SetDefaultValueMabParsi
        /// <summary>
        /// تنظیم مبلغ ریالی
        /// </summary>
        private void txtCurrencyRate_TextChanged(object sender, EventArgs e)
        {
            // The designer wires this handler to the TextChanged events of both txtCurrencyRate
            // and txtCurrencyMab. A change to either one recomputes txtMab.
            try
            {
                decimal Mab, Rate;
                decimal.TryParse(txtCurrencyMab.Text, out Mab);
                decimal.TryParse(txtCurrencyRate.Text, out Rate);
                // TryParse leaves 0 in Rate for empty or unparsable text, and a zero rate is
                // treated as 1. So an amount with no rate passes through unchanged: 250 with an
                // empty rate gives 250.
                if (Rate == 0)
                    Rate = 1;
                // Worked case: a foreign amount of 100 and a rate of 3 give "300". An unparsable
                // amount leaves Mab at 0, which gives "0".
                txtMab.Text = (Mab * Rate).ToString();
            }
            catch { }
        }

        #region Dispose

        /// <summary>
        /// Disposes the designer components container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #endregion
        #endregion
    }
}
