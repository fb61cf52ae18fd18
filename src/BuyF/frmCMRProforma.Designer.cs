namespace BuyF {
    using System.Runtime.CompilerServices;
    using System;
    using System.Data;
    using System.Linq;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DataApp;
    using BaseF2;
    using Types;
    using WelreVel;
    using BaseOperationClass;
    public partial class frmCMRProforma : BaseF2.frmMasterDetail {
        protected BaseOperationClass.CMR.BuyProformaVoucher _Main;
        protected BaseOperationClass.Buy.BuyProvider _Provider;
        protected BaseOperationClass.Common.PersonCompnay _Producer;
        protected BaseOperationClass.Common.CommonInfo _SourceCountry;
        protected BaseOperationClass.Common.CommonInfo _DestCountry;
        protected BaseOperationClass.Common.CommonInfo _CreditType;
        protected BaseOperationClass.Common.ComCurrency _Currency;
        protected BaseOperationClass.Common.CommonInfo _Payment;
        protected BaseOperationClass.Common.CommonInfo _Term;
        protected BaseOperationClass.Common.ComBankAccount _Bank;
        protected BaseOperationClass.Common.CommonInfo _Gomrok;
        protected BaseOperationClass.Common.CommonInfo _Vehicle;
        protected BaseOperationClass.Common.CommonInfo _Port;
        protected BaseOperationClass.Common.CommonInfo _DestPort;
        protected BaseOperationClass.Common.ComUnitSec _UnitSec;
        protected BaseOperationClass.Common.ServiceGoods _ServiceGoods;
        protected BaseOperationClass.Sale.ComAddSubElement _RowElements;
        protected BaseOperationClass.Common.ComVoucherType _VoucherType;
        protected BaseOperationClass.Common.PersonCompnay _Buyer;
        protected BaseOperationClass.Common.CommonInfo _BuyType;
        protected BaseOperationClass.Sale.SaleCustomer _Customer;
        protected BaseOperationClass.Common.PersonCompnay _Inspection;
        protected BaseOperationClass.Common.CommonInfo _PropertySelect;
        protected int _VoucherIdentityId;
        protected int _SystemId;
        private System.ComponentModel.IContainer components;
        private CustomControls.SearchBox paymentSearch;
        private CustomControls.SearchBox portSearch;
        private CustomControls.SearchBox gomrokSearch;
        private CustomControls.SearchBox destCountrySearch;
        private CustomControls.SearchBox sourceCountrySearch;
        private CustomControls.CustomEdit referenceEdit;
        private CustomControls.SearchBox termSearch;
        private CustomControls.SearchBox currencySearch;
        private CustomControls.SearchBox unitSearchBox;
        private CustomControls.SearchBox serviceGoodsSearch;
        private CustomControls.CustomEdit declarationNumberEdit;
        private CustomControls.CustomEdit ezafatCaption;
        private CustomControls.CustomEdit kosoratCaption;
        private CustomControls.CustomCheckBox isActiveCheck;
        private CustomControls.CustomCheckBox isPrintedCheck;
        protected CustomControls.SearchBox sbVoucherType;
        private CustomControls.SearchBox buyerSearch;
        private CustomControls.CustomEdit invoiceNumberEdit;
        protected CustomControls.SearchBox sbCustomer;
        protected CustomControls.SearchBox sbProvider;
        public CustomControls.CustomMaskEdit edtDeportDate;
        public CustomControls.CustomMaskEdit edtExpireDate;
        public CustomControls.CustomMaskEdit edtDeportDateG;
        public CustomControls.CustomMaskEdit edtExpireDateG;
        public CustomControls.CustomMaskEdit txtVoucherNumberG;
        private CustomControls.CustomEdit remarkEdit;
        private CustomControls.SearchBox inspectionSearch;
        protected CustomControls.CustomEdit txtCurrencyRate;
        public CustomControls.CustomEdit txtSumEzafat;
        public CustomControls.CustomEdit txtSumKosorat;
        public BaseF2.AddSubElement addSubElementSale;
        protected CustomControls.SearchBox sbCreditType;
        protected CustomControls.SearchBox sbBank;
        protected CustomControls.SearchBox sbBuyType;
        protected CustomControls.SearchBox sbProducer;
        protected CustomControls.SearchBox sbVehicle;
        public CustomControls.SearchBox sbDesctPort;
        private CustomControls.CustomEdit noteEdit;
        
        public frmCMRProforma() {
            InitializeComponent();
        }

        public frmCMRProforma (DataApp.TData AData) : 
                base(AData) {
            InitForm();
        }

        public frmCMRProforma (DataApp.TData AData, int HeaderId) : 
                base(AData, HeaderId) {
            InitForm();
        }
        
        public frmCMRProforma (DataApp.TData AData, int HeaderId, int DetailId) : 
                base(AData, HeaderId, DetailId) {
            InitForm();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitForm () {
            InitializeComponent();
            this.addSubElementSale.ShowElementMode = AddSubElement.eShowElementMode.cmr;
            this.addSubElementSale.T_Tag = 0;
            OpenDetail += new EventHandler(LoadProformaDetail);
            this._Provider = new BaseOperationClass.Buy.BuyProvider(this.FData.MiddleLayer);
            this.sbProvider.MethodGetData = this.ShowProviderList;
            this.sbProvider.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._Provider.SetDataGrid1);
            this.sbProvider.KeyFieldName = this._Provider.ProviderId.GridFieldName;
            this.sbProvider.Desc1FieldName = this._Provider.FullName.GridFieldName;
            this._Producer = new BaseOperationClass.Common.PersonCompnay(this.FData.MiddleLayer);
            this.sbProducer.MethodGetData = this.ShowProducerList;
            this.sbProducer.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._Producer.SetDataGrid1);
            this.sbProducer.KeyFieldName = _Producer.KeyFieldName;
            this.sbProducer.Desc1FieldName = this._Producer.PersonFullName.GridFieldName;
            this._SourceCountry = new BaseOperationClass.Common.CommonInfo(this.FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.Country);
            this.sourceCountrySearch.MethodGetData = this.ShowSourceCountries;
            this.sourceCountrySearch.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._SourceCountry.SetDataGrid1);
            this.sourceCountrySearch.KeyFieldName = this._SourceCountry.CommonId.GridFieldName;
            this.sourceCountrySearch.Desc1FieldName = this._SourceCountry.CommonDesc.GridFieldName;
            this._DestCountry = new BaseOperationClass.Common.CommonInfo(this.FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.Country);
            this.destCountrySearch.MethodGetData = this.ShowDestCountries;
            this.destCountrySearch.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._DestCountry.SetDataGrid1);
            this.destCountrySearch.KeyFieldName = this._DestCountry.CommonId.GridFieldName;
            this.destCountrySearch.Desc1FieldName = this._DestCountry.CommonDesc.GridFieldName;
            this._CreditType = new BaseOperationClass.Common.CommonInfo(this.FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.CreditType);
            this.sbCreditType.MethodGetData = this.ShowCreditTypes;
            this.sbCreditType.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._CreditType.SetDataGrid1);
            this.sbCreditType.KeyFieldName = this._CreditType.CommonId.GridFieldName;
            this.sbCreditType.Desc1FieldName = this._CreditType.CommonDesc.GridFieldName;
            this._Currency = new BaseOperationClass.Common.ComCurrency(this.FData.MiddleLayer);
            this.currencySearch.MethodGetData = this.ShowCurrencies;
            this.currencySearch.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._Currency.SetDataGrid1);
            this.currencySearch.KeyFieldName = this._Currency.CurrencyID.GridFieldName;
            this.currencySearch.Desc1FieldName = this._Currency.CurrencyDesc.GridFieldName;
            this._Payment = new BaseOperationClass.Common.CommonInfo(this.FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.PaymentType);
            this.paymentSearch.MethodGetData = this.ShowPaymentTypes;
            this.paymentSearch.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._Payment.SetDataGrid1);
            this.paymentSearch.KeyFieldName = this._Payment.CommonId.GridFieldName;
            this.paymentSearch.Desc1FieldName = this._Payment.CommonDesc.GridFieldName;
            this._Term = new BaseOperationClass.Common.CommonInfo(this.FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.Terms);
            this.termSearch.MethodGetData = this.ShowTerms;
            this.termSearch.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._Term.SetDataGrid1);
            this.termSearch.KeyFieldName = this._Term.CommonId.GridFieldName;
            this.termSearch.Desc1FieldName = this._Term.CommonDesc.GridFieldName;
            this._Bank = new BaseOperationClass.Common.ComBankAccount(this.FData.MiddleLayer);
            this.sbBank.MethodGetData = this.ShowBankAccounts;
            this.sbBank.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._Bank.SetDataGrid1);
            this.sbBank.KeyFieldName = this._Bank.BankAccountID.GridFieldName;
            this.sbBank.Desc1FieldName = this._Bank.BankDesc.GridFieldName;
            this._Gomrok = new BaseOperationClass.Common.CommonInfo(this.FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.Gomrok);
            this.gomrokSearch.MethodGetData = this.ShowCustomsOffices;
            this.gomrokSearch.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._Gomrok.SetDataGrid1);
            this.gomrokSearch.KeyFieldName = this._Gomrok.CommonId.GridFieldName;
            this.gomrokSearch.Desc1FieldName = this._Gomrok.CommonDesc.GridFieldName;
            this._Vehicle = new BaseOperationClass.Common.CommonInfo(this.FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.CarType);
            this.sbVehicle.MethodGetData = this.ShowVehicles;
            this.sbVehicle.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._Vehicle.SetDataGrid1);
            this.sbVehicle.KeyFieldName = this._Vehicle.CommonId.GridFieldName;
            this.sbVehicle.Desc1FieldName = this._Vehicle.CommonDesc.GridFieldName;
            this._Port = new BaseOperationClass.Common.CommonInfo(this.FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.SatheKhorooji);
            this.portSearch.MethodGetData = this.ShowPorts;
            this.portSearch.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._Port.SetDataGrid1);
            this.portSearch.KeyFieldName = this._Port.CommonId.GridFieldName;
            this.portSearch.Desc1FieldName = this._Port.CommonDesc.GridFieldName;
            this._DestPort = new BaseOperationClass.Common.CommonInfo(this.FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.SatheKhorooji);
            this.sbDesctPort.MethodGetData = this.ShowDestPorts;
            this.sbDesctPort.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._DestPort.SetDataGrid1);
            this.sbDesctPort.KeyFieldName = this._DestPort.CommonId.GridFieldName;
            this.sbDesctPort.Desc1FieldName = this._DestPort.CommonDesc.GridFieldName;
            this._ServiceGoods = new BaseOperationClass.Common.ServiceGoods(this.FData.MiddleLayer);
            this.serviceGoodsSearch.MethodGetData = this.ShowServiceGoods;
            this.serviceGoodsSearch.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._ServiceGoods.SetDataGrid1);
            this.serviceGoodsSearch.KeyFieldName = this._ServiceGoods.ServiceGoodsId.GridFieldName;
            this.serviceGoodsSearch.Desc1FieldName = this._ServiceGoods.ServiceGoodsCode.GridFieldName;
            this._UnitSec = new BaseOperationClass.Common.ComUnitSec(this.FData.MiddleLayer);
            this.unitSearchBox.MethodGetData = this.ShowUnits;
            this.unitSearchBox.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._UnitSec.SetDataGrid1);
            this.unitSearchBox.KeyFieldName = this._UnitSec.UnitSecID.GridFieldName;
            this.unitSearchBox.Desc1FieldName = this._UnitSec.SecUnitDesc.GridFieldName;
            this._VoucherType = new BaseOperationClass.Common.ComVoucherType(this.FData.MiddleLayer);
            this.sbVoucherType.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._VoucherType.SetDataGrid1);
            this.sbVoucherType.KeyFieldName = this._VoucherType.VoucherTypeID.GridFieldName;
            this.sbVoucherType.Desc1FieldName = this._VoucherType.CustomText.GridFieldName;
            this._Buyer = new BaseOperationClass.Common.PersonCompnay(this.FData.MiddleLayer);
            this.buyerSearch.MethodGetData = this.ShowBuyers;
            this.buyerSearch.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._Buyer.SetDataGrid1);
            this.buyerSearch.KeyFieldName = this._Buyer.PersonId.GridFieldName;
            this.buyerSearch.Desc1FieldName = this._Buyer.PersonCode.GridFieldName;
            this.buyerSearch.Desc2FieldName = this._Buyer.PersonFullName.GridFieldName;
            this._BuyType = new BaseOperationClass.Common.CommonInfo(this.FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.BuyType);
            this.sbBuyType.MethodGetData = this.ShowBuyTypes;
            this.sbBuyType.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._BuyType.SetDataGrid1);
            this.sbBuyType.KeyFieldName = this._BuyType.CommonId.GridFieldName;
            this.sbBuyType.Desc1FieldName = this._BuyType.CommonDesc.GridFieldName;
            this._Customer = new BaseOperationClass.Sale.SaleCustomer(this.FData.MiddleLayer);
            this.sbCustomer.MethodGetData = this.ShowCustomers;
            this.sbCustomer.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._Customer.SetDataGrid1);
            this.sbCustomer.KeyFieldName = this._Customer.CustomerID.GridFieldName;
            this.sbCustomer.Desc1FieldName = this._Customer.PersonFullName.GridFieldName;
            this._Inspection = new BaseOperationClass.Common.PersonCompnay(this.FData.MiddleLayer);
            this.inspectionSearch.MethodGetData = this.ShowInspectors;
            this.inspectionSearch.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this._Inspection.SetDataGrid1);
            this.inspectionSearch.KeyFieldName = this._Inspection.PersonId.GridFieldName;
            this.inspectionSearch.Desc1FieldName = this._Inspection.PersonFullName.GridFieldName;
            this._PropertySelect = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.DeleteComment);
            this._PropertySelect.MainShow(FData.SessionId, null);
            this.DetailGrid.stringGrid.ChangedAnyValue += new CustomControls.StringGrid.OnChangedAnyValue(this.OnDetailCellChanged);
            this.addSubElementSale.AData = FData;
            this.DetailGrid.stringGrid.SelectedBox += new CustomControls.StringGrid.OnSelectedBox(this.HandleSelectedBox);
            DetailGrid.GridCurrentCellChanged += OnGridRowsRefreshed;
            DetailGrid.stringGrid.ChangedAnyValue += new CustomControls.StringGrid.OnChangedAnyValue(this.OnGridValueChanged);
            DetailGrid.RowChanged += new EventHandler(OnGridRowSelected);
            base.ShowAttachButton = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadProformaDetail(
                    object sender,
                    EventArgs e) {
            this.addSubElementSale.ShowElementForVoucher(Convert.ToInt32(this._Main.ProformaHeaderId.Value), 0);
            UpdateSumTotals(DetailGrid.stringGrid.DataSource as System.Data.DataTable);
            this.ShowHideHeaderVoucherType(Convert.ToInt32(this._Main.VoucherTypeId.Value));
            this.ShowHideHeaderBuyType(Types.CustomExtensions.ToInt(_Main.BuyTypeId.Value, 0));
            this.SetPropertyInfoVisible();
            RefreshServiceGoodsColumns();
            SetCurrenyRate(Types.CustomExtensions.ToInt(_Main.CurrencyId.Value, 0));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void AfterRefHeaderFilled(System.Data.DataRow SelecetdRow) {
            RefreshServiceGoodsColumns();
            SetReadOnlyProperty();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void AfterRefDetialFilled(System.Data.DataRow DR) {
            SetReadOnlyProperty();
            base.AfterRefDetialFilled(DR);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleSelectedBox(
                    object sender,
                    CustomControls.SelectedBoxEventArgs e) {
            if (((e.Type == CustomControls.SelectedBoxEventArgs.eType.OnSelEdit) && (e.SearchBox == this.serviceGoodsSearch)) 
                        || (e.SearchBox == this.sbReferDet)) {
                RefreshServiceGoodsColumns();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool SetNewMode(bool CanChangeTabOnEmpty) {
            if (!base.SetNewMode(CanChangeTabOnEmpty)) {
                return false;
            }
            this.ezafatCaption.Text = StringTable.StringLookup.hopUOZLlkJ(14366);
            this.kosoratCaption.Text = StringTable.StringLookup.hopUOZLlkJ(14372);
            this.txtSumEzafat.Text = StringTable.StringLookup.hopUOZLlkJ(14378);
            this.txtSumKosorat.Text = StringTable.StringLookup.hopUOZLlkJ(14384);
            this.addSubElementSale.ShowElementForVoucher(-1, 0);
            this.portSearch.Visible = true;
            this.gomrokSearch.Visible = true;
            this.sourceCountrySearch.Visible = true;
            this.destCountrySearch.Visible = true;
            this.sbBank.Visible = true;
            this.sbCreditType.Visible = true;
            this.sbVehicle.Top = this.dpVoucherDate.Top;
            this.edtDeportDateG.Text = "";
            this.edtExpireDateG.Text = "";
            this.txtVoucherNumberG.Text = "";
            this.SetPropertyInfoVisible();
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateSumTotals(System.Data.DataTable table) {
            try {
                var rows = (table.Rows).Cast<DataRow>().Where(row => row.RowState != DataRowState.Deleted).Select(row =>
                    new {
                        Ezafe = Convert.ToDecimal(row[FieldName.USD_EZAFE]),
                        Kosorat = Convert.ToDecimal(row[FieldName.USD_KOSORAT])
                    }).ToList();
                var ezafe = rows.Sum(item => item.Ezafe);
                var kosorat = rows.Sum(item => item.Kosorat);
                this.addSubElementSale.SetCurrencyRate(Types.CustomExtensions.ToInt(txtCurrencyRate.Value, 0));
                txtSumEzafat.Text = (Math.Round(Convert.ToDecimal(addSubElementSale.AddValue + ezafe), 2)).ToString();
                txtSumKosorat.Text = (Math.Round(Convert.ToDecimal(addSubElementSale.AddValue_WithoutCurrency + kosorat),2)).ToString();
            } catch (Exception) {

            }
        }
    }
}
