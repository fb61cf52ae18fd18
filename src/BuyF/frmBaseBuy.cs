/*
 * Builds the base buy-voucher master/detail form by binding each lookup SearchBox to its own
 * business object, all created from the shared FData.MiddleLayer and queried with FData.SessionId.
 * Every constructor that takes data sets _HaveFeeColumn and then runs InitForm. InitForm calls
 * DesignUI, gives each SearchBox its row-loading method, grid setup and key and description
 * fields, and subscribes the detail grid and list grid events. ShowHideStock reads the inventory
 * setting into _IsSelectStockFromDetail. ShowhideVoucherList later uses that flag to choose
 * between the header and detail stock columns. Setting _VoucherIdentityId reloads a voucher-type
 * lookup for that identity.
 */
using CustomControls;
using ReportForm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace BuyF
{
    public partial class frmBaseBuy : BaseF2.frmMasterDetail
    {

        /// <summary>
        /// Dereferenced together with its Detail by ShowhideVoucherList without a null check, so it
        /// must be assigned before that method runs.
        /// </summary>
        protected BaseOperationClass.BuyVoucher.BuyVoucher _Main;
        /// <summary>
        /// Created in InitForm; its field metadata supplies the grid key and description names for
        /// sbProvider.
        /// </summary>
        protected BaseOperationClass.Buy.BuyProvider _Provider;
        /// <summary>
        /// Backs the header stock box sbStock; the detail stock box sbDetStock uses the separate
        /// detStockBusiness instance.
        /// </summary>
        BaseOperationClass.Common.ComStock stockBusiness;
        BaseOperationClass.Sale.ComBuyType buyType;
        BaseOperationClass.Common.ComVoucherType voucherTypeBusiness;
        BaseOperationClass.Common.ComUnitSec unitSecBusiness;
        protected BaseOperationClass.Common.ServiceGoods _ServiceGood;
        BaseOperationClass.Sale.ComAddSubElement addSubElementBusiness;
        BaseOperationClass.Accounting.AccTafsili personTafsili;
        BaseOperationClass.Accounting.AccTafsili companyTafsili;
        private BaseOperationClass.TBaseOperation.TMethodInfo methodInfo;
        BaseOperationClass.Common.CommonInfo commonInfo;
        /// <summary>
        /// Public instance of CommonInfo with the BuyDetailStatus type, bound to sbDetailStatus in
        /// InitForm.
        /// </summary>
        public BaseOperationClass.Common.CommonInfo _BuyDetailStatus;
        protected BaseOperationClass.Inv.InvDetection _DetectionSetup;
        protected BaseOperationClass.Common.ServiceGoods _Service;
        BaseOperationClass.Common.ComStock detStockBusiness;
        BaseOperationClass.Sale.SaleCustomer customerLookup;
        /// <summary>
        /// accountTafsili to accountTafsili4 are separate AccTafsili instances, one for each detail
        /// tafsili search box, so each box keeps its own grid and visible-column state.
        /// </summary>
        BaseOperationClass.Accounting.AccTafsili accountTafsili;
        BaseOperationClass.Accounting.AccTafsili accountTafsili2;
        BaseOperationClass.Accounting.AccTafsili accountTafsili3;
        BaseOperationClass.Accounting.AccTafsili accountTafsili4;
        BaseOperationClass.Common.ComConsumeCenters consumeCenterBusiness;
        BaseOperationClass.Common.ComCurrency currencyBusiness;
        BaseOperationClass.Common.ComVoucherType voucherIdentityBusiness;
        BaseOperationClass.Sale.SalePaymentWay_Buy paymentWay;


        /// <summary>
        /// Backing field for _VoucherIdentityId; the getter returns it without touching
        /// voucherIdentityBusiness.
        /// </summary>
        int voucherIdentity;
        protected int _VoucherIdentityId
        {
            get { return voucherIdentity; }
            // Every assignment rebuilds the lookup and calls ShowWithVoucherIdentity again, even
            // when the value is unchanged, so each set costs one middle-layer load.
            set
            {
                voucherIdentity = value;
                // No earlier instance exists on the first assignment; on later ones the old object
                // is disposed before it is replaced.
                if (voucherIdentityBusiness != null)
                {
                    voucherIdentityBusiness.Dispose();
                    voucherIdentityBusiness = null;

                }

                voucherIdentityBusiness = new BaseOperationClass.Common.ComVoucherType(
                          FData.MiddleLayer);
                // Passes the session, a zero, the new identity value and null; the result stays
                // inside voucherIdentityBusiness for later use.
                voucherIdentityBusiness.ShowWithVoucherIdentity(
                                          FData.SessionId, 0, value, null);

            }
        }

        protected bool FHasRowElement;

        protected bool _HasTashim;

        /// <summary>
        /// Every constructor sets this to true before InitForm or DesignUI runs.
        /// </summary>
        protected bool _HaveFeeColumn;

        protected bool _ShowServiceDateColumn;
        protected bool _ShowServiceDescColumn;

        /// <summary>
        /// Filled by ShowHideStock from FData.SysSetting.InvSetting.IsSelectStockFromDetail; true
        /// means the stock is chosen per detail row instead of on the header.
        /// </summary>
        protected bool _IsSelectStockFromDetail;

        protected int _DetStockId;

        protected string _DetStockDesc;



        BaseOperationClass.Common.ComDetectionGoods detectionGoodsBusiness;
        protected DataTable _DetectGoodsDt;
        /// <summary>
        /// Lazily loaded cache. The first read creates ComDetectionGoods and fetches all detection
        /// rows for the session, and later reads return the same table. If the fetch yields null,
        /// the next read fetches again. Derived forms can set _DetectGoodsDt to null to force a
        /// reload.
        /// </summary>
        protected DataTable DetectGoodsDt
        {
            get
            {
                if (_DetectGoodsDt != null) return _DetectGoodsDt;
                detectionGoodsBusiness = new BaseOperationClass.Common.ComDetectionGoods(
            FData.MiddleLayer);
                _DetectGoodsDt = detectionGoodsBusiness.GetDetectionAll(FData.SessionId);
                return _DetectGoodsDt;
            }
        }

        #region Ctor
        /// <summary>
        /// Only lays out the controls. Business objects, SearchBox bindings and event subscriptions
        /// from InitForm are not set up, so the lookups are not wired on an instance made this way.
        /// </summary>
        public frmBaseBuy()
        {
            _HaveFeeColumn = true;

            this.DesignUI();

        }

        /// <summary>
        /// Each data constructor below hands its arguments to the matching frmMasterDetail
        /// constructor first, so the base state such as FData exists before InitForm reads
        /// FData.MiddleLayer and FData.SysSetting.
        /// </summary>
        public frmBaseBuy(DataApp.TData AData)
            :
            base(AData)
        {
            _HaveFeeColumn = true;
            this.InitForm();
        }

        /// <summary>
        /// HeaderId is passed to the base constructor.
        /// </summary>
        public frmBaseBuy(DataApp.TData AData, int HeaderId)
            :
            base(AData, HeaderId)
        {
            _HaveFeeColumn = true;
            this.InitForm();
        }

        /// <summary>
        /// Both the header id and the detail id go to the base constructor.
        /// </summary>
        public frmBaseBuy(DataApp.TData AData, int HeaderId, int DetailId)
            :
            base(AData, HeaderId, DetailId)
        {
            _HaveFeeColumn = true;
            this.InitForm();
        }

        /// <summary>
        /// OnlyShowHeader and Tag1 are forwarded unchanged to the base constructor.
        /// </summary>
        public frmBaseBuy(DataApp.TData AData, bool OnlyShowHeader, bool Tag1)
            :
            base(AData, OnlyShowHeader, Tag1)
        {
            _HaveFeeColumn = true;
            this.InitForm();
        }

        /// <summary>
        /// Takes source and destination voucher type ids and a reference source table, all passed
        /// on to the base.
        /// </summary>
        public frmBaseBuy(DataApp.TData AData, int SourceVoucherTypeId,
            int DestVoucherTypeId, DataTable ReferSourceDT)
            : base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            _HaveFeeColumn = true;
            this.InitForm();

        }

        /// <summary>
        /// Starts the form from a given detail table passed to the base.
        /// </summary>
        public frmBaseBuy(DataApp.TData AData, DataTable DetailTable)
            :
            base(AData, DetailTable)
        {
            _HaveFeeColumn = true;
            this.InitForm();
        }

        /// <summary>
        /// Runs once per data constructor. DesignUI comes first because every later line configures
        /// controls that DesignUI creates.
        /// </summary>
        protected void InitForm()
        {
            DesignUI();
            // When goods refresh is set to manual, the goods box keeps its loaded table instead of
            // reopening it on each use.
            sbServiceGood.ReOpenDataTable = !FData.SysSetting.CommonSystem.IsManualGoodsRefresh;
            sbServiceGood.ReadOnly = false;
            // Uses the runtime type, so each derived form gets its own class name as Name rather
            // than this base name.
            this.Name = this.GetType().Name;


            // The ampersand in the label text marks a WinForms keyboard access character.
            sbRefer.LabelText = "پای&ه";
            sbRefer.LabelVisable = true;

            _ScanWithArchive = true;
            base.ShowOtherInfoButton = true;

            // Subscribed once per InitForm call; calling InitForm a second time would run
            // LoadDefaultDetail twice per OpenDetail.
            OpenDetail += LoadDefaultDetail;
            //Ini search Box

            addSubElementBusiness = new BaseOperationClass.Sale.ComAddSubElement(
                      FData.MiddleLayer);

            _Provider = new BaseOperationClass.Buy.BuyProvider(FData.MiddleLayer);

            stockBusiness = new BaseOperationClass.Common.ComStock(
                                    FData.MiddleLayer);

            buyType = new BaseOperationClass.Sale.ComBuyType(FData.MiddleLayer);

            voucherTypeBusiness = new BaseOperationClass.Common.ComVoucherType(
                                    FData.MiddleLayer);
            unitSecBusiness = new BaseOperationClass.Common.ComUnitSec(
                             FData.MiddleLayer);


            _ServiceGood = new BaseOperationClass.Common.ComGoods(
                                  FData.MiddleLayer);

            _Service = new BaseOperationClass.Common.ServiceGoods(FData.MiddleLayer);

            personTafsili = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);

            companyTafsili = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);

            // Unlike most lookups, this one is loaded at once through MainShow with the session,
            // while the form is still being built.
            commonInfo = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.BuyVoucher);
            commonInfo.MainShow(FData.SessionId, null);

            _DetectionSetup = new BaseOperationClass.Inv.InvDetection(FData.MiddleLayer);

            currencyBusiness = new BaseOperationClass.Common.ComCurrency(
                  FData.MiddleLayer);


            // Every SearchBox follows this pattern: a row-loading delegate, the business object's
            // SetDataGrid1, and key and description columns taken from its field metadata
            // GridFieldName values.
            sbProvider.MethodGetData = LoadProviderRows;
            sbProvider.SetDataGrid = _Provider.SetDataGrid1;
            sbProvider.KeyFieldName = _Provider.ProviderId.GridFieldName;
            sbProvider.Desc1FieldName = _Provider.ProviderCode.GridFieldName;
            sbProvider.Desc2FieldName = _Provider.FullName.GridFieldName;


            sbStock.MethodGetData = LoadStockRows;
            sbStock.SetDataGrid = stockBusiness.SetDataGrid1;
            sbStock.KeyFieldName = stockBusiness.StockID.GridFieldName;
            sbStock.Desc1FieldName = stockBusiness.StockCode.GridFieldName;
            sbStock.Desc2FieldName = stockBusiness.StockDesc.GridFieldName;


            // No MethodGetData is assigned to sbVoucherType here; only its grid setup and key and
            // description fields are bound.
            sbVoucherType.SetDataGrid = voucherTypeBusiness.SetDataGrid1;
            sbVoucherType.KeyFieldName = voucherTypeBusiness.VoucherTypeID.GridFieldName;
            sbVoucherType.Desc1FieldName = voucherTypeBusiness.VoucherTypeDesc.GridFieldName;


            sbBuyType.SetDataGrid = buyType.SetDataGrid1;

            // Header buy type box shows the code in Desc1 and the description in Desc2.
            sbBuyType.MethodGetData = LoadBuyTypeRows;
            sbBuyType.KeyFieldName = buyType.BuySaleTypeID.GridFieldName;
            sbBuyType.Desc1FieldName = buyType.BuySaleTypeCode.GridFieldName;
            sbBuyType.Desc2FieldName = buyType.BuySaleTypeDesc.GridFieldName;



            unitSecBusiness = new BaseOperationClass.Common.ComUnitSec(FData.MiddleLayer);


            // Related-goods box is bound to the secondary-unit business object, keyed by
            // UnitSecID.
            sbRelatedGoods.MethodGetData = LoadUnitSecRows;
            sbRelatedGoods.SetDataGrid = unitSecBusiness.SetDataGrid1;
            sbRelatedGoods.KeyFieldName = unitSecBusiness.UnitSecID.GridFieldName;
            sbRelatedGoods.Desc1FieldName = unitSecBusiness.SecUnitDesc.GridFieldName;


            // sbServiceGood is bound to this ServiceGoods instance, keyed by ServiceGoodsId with
            // code and description columns.
            _ServiceGood = new BaseOperationClass.Common.ServiceGoods(FData.MiddleLayer);
            sbServiceGood.MethodGetData = LoadServiceGoodRows;
            sbServiceGood.SetDataGrid = _ServiceGood.SetDataGrid1;
            sbServiceGood.KeyFieldName = _ServiceGood.ServiceGoodsId.GridFieldName;
            sbServiceGood.Desc1FieldName = _ServiceGood.ServiceGoodsCode.GridFieldName;
            sbServiceGood.Desc2FieldName = _ServiceGood.ServiceGoodsDesc.GridFieldName;


            // Place-of-request box and the requesting-person box below use two independent
            // AccTafsili instances with the same column layout.
            sbPlaceRequest.MethodGetData = LoadCompanyTafsiliRows;
            sbPlaceRequest.SetDataGrid = companyTafsili.SetDataGrid1;
            sbPlaceRequest.KeyFieldName = companyTafsili.TafsiliId.GridFieldName;
            sbPlaceRequest.Desc1FieldName = companyTafsili.TafsiliCode.GridFieldName;
            sbPlaceRequest.Desc2FieldName = companyTafsili.TafsiliDesc.GridFieldName;

            sbBuyRequestPerson.MethodGetData = LoadPersonTafsiliRows;
            sbBuyRequestPerson.SetDataGrid = personTafsili.SetDataGrid1;
            sbBuyRequestPerson.KeyFieldName = personTafsili.TafsiliId.GridFieldName;
            sbBuyRequestPerson.Desc1FieldName = personTafsili.TafsiliCode.GridFieldName;
            sbBuyRequestPerson.Desc2FieldName = personTafsili.TafsiliDesc.GridFieldName;



            // Detail status values come from a CommonInfo of type BuyDetailStatus, keyed by
            // CommonId.
            _BuyDetailStatus = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.BuyDetailStatus);
            sbDetailStatus.MethodGetData = LoadBuyDetailStatusRows;
            sbDetailStatus.SetDataGrid = _BuyDetailStatus.SetDataGrid1;
            sbDetailStatus.KeyFieldName = _BuyDetailStatus.CommonId.GridFieldName;
            sbDetailStatus.Desc1FieldName = _BuyDetailStatus.CommonDesc.GridFieldName;




            _DetectionSetup = new BaseOperationClass.Inv.InvDetection(FData.MiddleLayer);
            // No MethodGetData is set here. ReOpenDataTable is true, so the detection box reloads
            // its table rather than reusing it.
            sbDetection.SetDataGrid = _DetectionSetup.SetDataGrid1;
            sbDetection.KeyFieldName = _DetectionSetup.DetectionId.GridFieldName;
            sbDetection.Desc1FieldName = _DetectionSetup.Field1.GridFieldName;
            sbDetection.ReOpenDataTable = true;



            // The service box shows only the ServiceGoodsDesc column, without a code column.
            sbService.MethodGetData = LoadVoucherRows;
            sbService.SetDataGrid = _Service.SetDataGrid1;
            sbService.KeyFieldName = _Service.ServiceGoodsId.GridFieldName;
            sbService.Desc1FieldName = _Service.ServiceGoodsDesc.GridFieldName;

            //search certain stock
            detStockBusiness = new BaseOperationClass.Common.ComStock(FData.MiddleLayer);
            // Detail-row stock box, with detStockBusiness also given as its NewRecordClass.
            sbDetStock.MethodGetData = LoadStockLookupRows;
            sbDetStock.SetDataGrid = detStockBusiness.SetDataGrid1;
            sbDetStock.NewRecordClass = detStockBusiness;
            sbDetStock.KeyFieldName = detStockBusiness.StockID.GridFieldName;
            sbDetStock.Desc1FieldName = detStockBusiness.StockDesc.GridFieldName;

            customerLookup = new BaseOperationClass.Sale.SaleCustomer(FData.MiddleLayer);
            sbServicer.MethodGetData = LoadCustomerRows;
            sbServicer.SetDataGrid = customerLookup.SetDataGrid1;
            sbServicer.KeyFieldName = customerLookup.CustomerID.GridFieldName;
            sbServicer.Desc1FieldName = customerLookup.PersonFullName.GridFieldName;


            paymentWay = new BaseOperationClass.Sale.SalePaymentWay_Buy(FData.MiddleLayer);
            sbSalePayment.MethodGetData = LoadPaymentWayRows;
            sbSalePayment.SetDataGrid = paymentWay.SetDataGrid1;
            sbSalePayment.NewRecordClass = paymentWay;
            // Keyed by the business object's KeyFieldName property rather than a field's
            // GridFieldName.
            sbSalePayment.KeyFieldName = paymentWay.KeyFieldName;
            sbSalePayment.Desc1FieldName = paymentWay.PaymentWayDesc.GridFieldName;



            // Tafsili

            accountTafsili = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);

            // Limits the visible grid fields to code and description. The box then binds Desc1 to
            // FieldName rather than GridFieldName and gets its rows through MethodExcelGetData,
            // not MethodGetData.
            accountTafsili.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>() {
                 accountTafsili.TafsiliCode,
                 accountTafsili.TafsiliDesc
            });
            sbDetTafsili.NewRecordClass = accountTafsili ;
            sbDetTafsili.SetDataGrid = accountTafsili.SetDataGrid1;
            sbDetTafsili.KeyFieldName = accountTafsili.KeyFieldName;
            sbDetTafsili.Desc1FieldName = accountTafsili.TafsiliDesc.FieldName;
            sbDetTafsili.MethodExcelGetData = LoadAccountTafsiliRows;
            sbDetTafsili.ReOpenDataTable = true;

            accountTafsili2 = new BaseOperationClass.Accounting.AccTafsili(
                  FData.MiddleLayer);
            // The fifth, sixth and seventh detail boxes repeat the same setup, each on its own
            // AccTafsili instance and with ReOpenDataTable set to true.
            accountTafsili2.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>() {
                 accountTafsili2.TafsiliCode,
                 accountTafsili2.TafsiliDesc
            });
            sbDetFifth.NewRecordClass = accountTafsili2 ;
            sbDetFifth.SetDataGrid = accountTafsili2.SetDataGrid1;
            sbDetFifth.KeyFieldName = accountTafsili2.KeyFieldName;
            sbDetFifth.Desc1FieldName = accountTafsili2.TafsiliDesc.FieldName;
            sbDetFifth.MethodExcelGetData = LoadAccountTafsili2Rows;
            sbDetFifth.ReOpenDataTable = true;



            accountTafsili3 = new BaseOperationClass.Accounting.AccTafsili(
                  FData.MiddleLayer);
            accountTafsili3.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>() {
                 accountTafsili3.TafsiliCode,
                 accountTafsili3.TafsiliDesc
            });
            sbDetSixth.NewRecordClass = accountTafsili3 ;
            sbDetSixth.SetDataGrid = accountTafsili3.SetDataGrid1;
            sbDetSixth.KeyFieldName = accountTafsili3.KeyFieldName;
            sbDetSixth.Desc1FieldName = accountTafsili3.TafsiliDesc.FieldName;
            sbDetSixth.MethodExcelGetData = LoadAccountTafsili3Rows;
            sbDetSixth.ReOpenDataTable = true;


            accountTafsili4 = new BaseOperationClass.Accounting.AccTafsili(
                  FData.MiddleLayer);
            accountTafsili4.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>() {
                accountTafsili4.TafsiliCode,
                accountTafsili4.TafsiliDesc
            });
            sbDetSeventh.NewRecordClass = accountTafsili4;
            sbDetSeventh.SetDataGrid = accountTafsili4.SetDataGrid1;
            sbDetSeventh.KeyFieldName = accountTafsili4.KeyFieldName;
            sbDetSeventh.Desc1FieldName = accountTafsili4.TafsiliDesc.FieldName;
            // sbDetSeventh gets its rows from LoadAccountTafsili3RowsAgain, a different delegate
            // from the one used by sbDetSixth.
            sbDetSeventh.MethodExcelGetData = LoadAccountTafsili3RowsAgain;
            sbDetSeventh.ReOpenDataTable = true;

            // Consume Center

            consumeCenterBusiness = new BaseOperationClass.Common.ComConsumeCenters(
                  FData.MiddleLayer);

            // The consume-center box reloads its table on use and uses consumeCenterBusiness as
            // its NewRecordClass.
            sbConsumeCenter.MethodGetData = LoadConsumeCenterRows;
            sbConsumeCenter.SetDataGrid = consumeCenterBusiness.SetDataGrid1;
            sbConsumeCenter.KeyFieldName = consumeCenterBusiness.ConsumeCenterID.GridFieldName;
            sbConsumeCenter.Desc1FieldName = consumeCenterBusiness.ConsumeCenterDesc.GridFieldName;
            sbConsumeCenter.ReOpenDataTable = true;
            sbConsumeCenter.NewRecordClass = consumeCenterBusiness;

            // Currency

            sbCurrency.SetDataGrid = currencyBusiness.SetDataGrid1;
            // Currency box keyed by CurrencyID and showing CurrencyDesc.
            sbCurrency.MethodGetData = LoadCurrencyRows;
            sbCurrency.KeyFieldName = currencyBusiness.CurrencyID.GridFieldName;
            sbCurrency.Desc1FieldName = currencyBusiness.CurrencyDesc.GridFieldName;



            GridList.gridMain.FilterApplied += GridList_FilterApplied;

            // A second ChangedAnyValue handler is added below. Multicast delegates run in
            // subscription order, so OnDetailGridValueChanged runs before OnAnyValueChanged on
            // every change.
            DetailGrid.stringGrid.ChangedAnyValue += new CustomControls.StringGrid.OnChangedAnyValue(this.OnDetailGridValueChanged);
            // addSubElementSale receives the same FData as the form.
            addSubElementSale.AData = FData;

            // Routed to OnSelectedBoxChanged whenever the string grid raises SelectedBox.
            DetailGrid.stringGrid.SelectedBox += new CustomControls.StringGrid.OnSelectedBox(
                this.OnSelectedBoxChanged);

            // Current-cell changes and row changes are handled separately, by
            // OnDetailRowsRefreshed and OnDetailCurrentRowChanged.
            DetailGrid.GridCurrentCellChanged += new EventHandler(OnDetailRowsRefreshed);
            DetailGrid.stringGrid.ChangedAnyValue += new CustomControls.StringGrid.OnChangedAnyValue(OnAnyValueChanged);
            DetailGrid.RowChanged += new EventHandler(OnDetailCurrentRowChanged);

            // Runs after all bindings, so the stock setting is applied to an sbStock that DesignUI
            // has already created.
            ShowHideStock();
            base.ShowAccForm = true;
            ShowAttachButton = true;
        }

        /// <summary>
        /// Exactly one of the two stock column pairs is visible. With the setting true, the header
        /// StockCode and StockDesc are hidden and DetStockCode and DetStockDesc are shown; with
        /// false, the reverse. Uses the flag as last set by ShowHideStock.
        /// </summary>
        protected void ShowhideVoucherList()
        {
            _Main.StockCode.Visible = !_IsSelectStockFromDetail;
            _Main.StockDesc.Visible = !_IsSelectStockFromDetail;

            _Main.Detail.DetStockCode.Visible = _IsSelectStockFromDetail;
            _Main.Detail.DetStockDesc.Visible = _IsSelectStockFromDetail;
        }


        /// <summary>
        /// Can only hide sbStock, never show it. If sbStock is visible and the setting is true, it
        /// is hidden. If the setting is false, it stays visible. An sbStock that is already hidden
        /// stays hidden whatever the setting.
        /// </summary>
        protected void ShowHideStock()
        {
            _IsSelectStockFromDetail = FData.SysSetting.InvSetting.IsSelectStockFromDetail;
            if (sbStock.Visible)
                sbStock.Visible = !_IsSelectStockFromDetail;

        }


        #endregion


        #region Designer
        /// <summary>
        /// Container for designer components; starts as null.
        /// </summary>
        private IContainer components = null;
        private SearchBox sbRelatedGoods;
        protected CustomControls.CustomEdit txtVoucherDesc;
        private Janus.Windows.UI.CommandBars.UICommand firstCommand;
        private Janus.Windows.UI.CommandBars.UICommand secondCommand;
        private Janus.Windows.UI.CommandBars.UICommand thirdCommand;
        private Janus.Windows.UI.CommandBars.UICommand fourthCommand;
        private Janus.Windows.UI.CommandBars.UICommand fifthCommand;
        private Janus.Windows.UI.CommandBars.UICommand sixthCommand;
        protected CustomControls.CustomEdit txtFinalMab;
        protected CustomControls.CustomEdit txtSumEzafat;
        protected CustomControls.CustomEdit txtSumKosorat;
        protected CustomControls.CustomEdit txtSumQuantity;
        protected CustomControls.CustomEdit txtSumMab;
        protected SearchBox sbBuyPersonnel;
        protected SearchBox sbBuyRequestPerson;
        protected SearchBox sbPlaceRequest;
        protected SearchBox sbDeliverCenter;
        protected SearchBox sbDetailStatus;
        private Janus.Windows.UI.CommandBars.UICommand seventhCommand;
        protected SearchBox sbVoucherType;
        public SearchBox sbDetection;
        public SearchBox sbService;
        public SearchBox sbServiceGood;
        private Janus.Windows.UI.Tab.UITabPage detailTabPage;
        public BaseF2.AddSubElement addSubElementSale;
        public Janus.Windows.UI.Tab.UITab TabBaseInfo;
        public System.Windows.Forms.Panel pnlBaseInfo;
        public Janus.Windows.UI.CommandBars.UIRebar TopRebar2;
        public SearchBox sbProvider;
        public SearchBox sbStock;
        public SearchBox sbDetStock;
        private CustomEdit extraEdit;
        public SearchBox sbServicer;
        private Janus.Windows.UI.CommandBars.UICommand eighthCommand;
        public CustomEdit txtCurrencyRate;
        public SearchBox sbDetTafsili;
        public SearchBox sbDetFifth;
        public SearchBox sbDetSixth;
        public SearchBox sbDetSeventh;
        public SearchBox sbConsumeCenter;
        private Janus.Windows.UI.CommandBars.UICommand ninthCommand;
        public SearchBox sbBuyType;
        public SearchBox sbCurrency;
        public CustomEdit txtPayWayDays;
        /// <summary>
        /// Payment-way box bound to SalePaymentWay_Buy in InitForm.
        /// </summary>
        protected SearchBox sbSalePayment;

        protected CustomControls.CustomEdit txtSecondNumber;
        protected CustomControls.CustomCheckBox chkIsFivePercent;
        protected CustomEdit txtFactorNo;


        #endregion Designer

    }
}
