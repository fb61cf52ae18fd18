/*
 * Declares the state and controls of a WinForms form derived from frmBasicSimple, plus its three
 * constructors. The fields fall into two groups: domain objects held for the current voucher
 * (asset, person or company, place, category, cost centers, projects, tafsili, location, estate,
 * car) and the UI controls spread over several UITab pages. Every constructor first allocates the
 * property-value list and the six-slot cost array. The parameterless constructor then calls
 * InitializeComponent directly, while the other two hand the TData to the base constructor and
 * then to Initalize. Because these allocations sit in constructor bodies, they run only after the
 * base constructor has returned.
 */
using BaseF2;
using BaseOperationClass.Ast;
using BaseOperationClass.AstVoucher;
using static BaseOperationClass.TBaseOperation;
using BaseOperationClass.Common;
using BaseOperationClass.Accounting;
using CustomControls;
using DataApp;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AstF
{
	public partial class frmAssetBuyVoucher : frmBasicSimple
	{
		private astBuyAsset _buyAsset;
		private AstAssetPartsDetails assetParts;
		private PersonCompnay _personCompany;
		private AstAssetPlace _assetPlace;
		private AstAssetCategory _assetCategory;
		/// <summary>
		/// _costCenter and _workStation share the ComCostCenter type but are separate fields, so
		/// the form can hold two different cost-center selections at once, and assigning one leaves
		/// the other unchanged.
		/// </summary>
		private ComCostCenter _costCenter;
		private ComVoucherType _voucherType;
		private ComCostCenter _workStation;
		/// <summary>
		/// Protected, so derived forms can read and set the account id directly. _VoucherStatId is
		/// nullable, so null stays distinct from every real id, including 0.
		/// </summary>
		protected int _AccountId;
		protected int? _VoucherStatId;
		private AstAssetVoucher _assetVoucher;
		private AstAssetInfo _assetInfo;
		private CommonInfo _BuyAsset;
		private CommonInfo _BuyAccessory;
		private CommonInfo _DisPosable;
		private CommonInfo _MotorLandinger;
		private AstAssetJamdar _assetJamdar;
		/// <summary>
		/// Holds rows of values, each row its own List&lt;object&gt;. Every constructor assigns a
		/// fresh empty list before anything else in its body runs.
		/// </summary>
		private List<List<object>> _propertyInfoValues;
		protected object _AssetInfoId;
		private AccTafsili _tafsili;
		/// <summary>
		/// _project and _projectCenter are both ComProject and are kept separately, so each can
		/// refer to a different project.
		/// </summary>
		private ComProject _project;
		private ComProject _projectCenter;
		private CommonInfo _CommonInfo6;
		/// <summary>
		/// The explicit false matches the default for bool. Derived forms can see and change this
		/// flag because it is protected.
		/// </summary>
		protected bool _isChangedPropertyInfo = false;
		/// <summary>
		/// Has exactly six elements, so valid indices run from 0 to 5. For example, _costs[5] is
		/// the last slot and _costs[6] throws IndexOutOfRangeException. All slots start at 0m.
		/// </summary>
		private decimal[] _costs;
		/// <summary>
		/// Starts false, since it has no initializer and is not assigned by any constructor.
		/// </summary>
		private bool _isLoading;
		private TMethodInfo Filter;
		private ComLocation _location;
		private AstAssetEstate _assetEstate;
		private AstAssetCar _assetCar;

		/// <summary>
		/// Starts null, so any code that disposes it must check for null before calling Dispose.
		/// </summary>
		private IContainer components = null;

		private UITab uiTab1;

		private UITabPage uiTabPage1;

		private CustomMaskEdit txtVoucherNum;

		private CustomEdit txtVoucherDec;

		private CustomEdit CustomEdit8;

		private CustomEdit CustomEdit7;

		private SearchBox cbStat;

		private SearchBox cbPayment;

		private CustomMaskEdit txtEmptyDate;

		private CustomMaskEdit txtVoucherDate;

		private SearchBox cbCost;

		private SearchBox cbProject;

		private CustomEdit eTejaratiCode;

		private CustomEdit txtSaveUserId;

		private CustomEdit txtIns;

		private CustomEdit CustomEdit12;

		private CustomEdit CustomEdit11;

		private CustomEdit txtNum1;

		private SearchBox cmbCategory;

		private SearchBox cbBank;

		private UITabPage UITabPage5;

		private CustomCheckBox chkDepreciationAccouting;

		private CustomEdit txtResidualVal;

		private CustomEdit txtUsefulMonths;

		private CustomEdit txtDepreciationVal;

		private CustomGrid grdDefine;

		private CustomEdit txtChecked;

		private Label Label2;

		private Label Label1;

		private CustomMaskEdit txtDepreciationPeriodVal;

		private CustomMaskEdit txtDepreciationFrom;

		private StringGridEX grdRealty;

		/// <summary>
		/// Public, unlike most controls here, so code outside the form can reach this edit box and
		/// the next one directly.
		/// </summary>
		public CustomEdit txtMotorLandingerWorked;

		public CustomEdit txtMotorLandingerHelpFull;

		private SearchBox cbAccUsefulLifeMonths;

		private CustomEdit CustomEdit3;

		private CustomMaskEdit txtToDate;

		private SearchBox cbTafsiliNo;

		private Janus.Windows.EditControls.UIButton RunTreeDepreciationAccBtn;

		private Label Label3;

		private CustomMaskEdit CustomMaskEdit2;

		private CustomEdit CustomEdit4;

		private SearchBox cbProjCostCenter;

		private CustomMaskEdit CustomMaskEdit3;

		private SearchBox SearchBox9;

		private UITabPage tabPage4;

		private SearchBox CustomEdit9;

		private SearchBox cbProjShopingCenter;

		private SearchBox cbProjStoreType;

		private SearchBox CustomEdit6;

		private SearchBox CustomEdit5;

		private SearchBox CustomEdit2;

		private UITabPage tabPage6;

		private GroupBox grpStoreNationalIdentify;

		private CustomEdit txtAddress;

		private CustomEdit txtEconomicCode;

		private CustomEdit txtNationalId;

		private CustomEdit txtPostalCode;

		private CustomEdit txtPhoneNumbers;

		private CustomEdit txtMobileNumbers;

		private CustomEdit CustomEdit10;

		private CustomEdit txtNationalCode;

		private SearchBox CustomEdit24;

		private SearchBox cbProv;

		private SearchBox SearchBox14;

		private GroupBox groupBox3;

		private CustomEdit txtPieceNumber;

		private CustomEdit txtLevel;

		private CustomEdit txtLandNo;

		private GroupBox groupBox1;

		private CustomEdit txtEstateAreas;

		private CustomEdit txtMainArea;

		private GroupBox groupBox2;

		private CustomEdit txtSectionPrice;

		private CustomEdit txtSectionArea;

		private CustomEdit txtMainPrice;

		private GroupBox groupBox6;

		private SearchBox SearchBox11;

		private SearchBox SearchBox10;

		private CustomEdit txtSectionPercentage;

		private CustomEdit txtSuprerficialArea;

		private CustomEdit txtSurfaceArea;

		private CustomEdit txtWaterDeadLine;

		private CustomEdit txtElectricLimit;

		private GroupBox groupBox7;

		private CustomEdit txtCarNo;

		private SearchBox SearchBox13;

		private SearchBox SearchBox12;

		private SearchBox SearchBox15;

		private SearchBox SearchBox16;

		private CustomEdit txtFactoryNumber;

		private CustomEdit txtMotorNumber;

		private CustomEdit txtAutoLoadGreenCardNo;

		private CustomEdit txtChasisNumber;

		private CustomEdit txtBookNumber;

		private Label label35;

		private Label label26;

		private Label label17;

		private Label label36;

		private Label label61;

		private CustomMaskEdit txtYarn;

		private Label label60;

		private Label label59;

		private Label label58;

		private Label label57;

		private Label label56;

		private Label label55;

		private Label label54;

		private Label label53;

		private Label label52;

		private Label label51;

		private Label label50;

		private Label label49;

		private Label label48;

		private Label label47;

		private Label label46;

		private Label label45;

		private Label label44;

		private Label label43;

		private Label label42;

		private Label label30;

		private Label label29;

		private Label label28;

		private Label label27;

		private Label label63;

		private Label label64;

		private Label label65;

		private CustomMaskEdit txtToChange;

		private UITabPage tab1;

		private GroupBox groupBox13;

		private SearchBox cbAstAssetCategory;

		private CustomEdit txtSumPrice;

		private SearchBox cbAccAsset;

		private CustomMaskEdit CustomMaskEdit1;

		private SearchBox cbAstDepreciationCategory;

		private CustomEdit txtDepreciationAmount;

		private SearchBox cbAccAmortize;

		private CustomEdit CustomEdit15;

		private SearchBox cbAccForAmort;

		private CustomEdit txtYearEffectiv;

		private CustomEdit txtSumVal;

		private CustomEdit txtSumTax;

		private GroupBox groupBox14;

		private SearchBox cbBreedsName;

		private SearchBox cbLegislation;

		private CustomEdit txtAddSum;

		private CustomEdit txtGuaranteeAmount;

		private CustomEdit txtInsureVal;

		private CustomEdit txtOrgVal;

		private GroupBox groupBox18;

		private Label label40;

		private Label label39;

		private CustomEdit txtOrgSumTax;

		private CustomEdit txtBankCode;

		private CustomEdit txtBankBranch;

		private Label label37;

		private CustomEdit txtOpenSupplyDate;

		private CustomEdit txtDocPayFullDate;

		private CustomEdit CustomEdit13;

		private CustomEdit CustomEdit28;

		private CustomEdit txtEtebarDocNo;

		private GroupBox groupBox20;

		private Label label25;

		private Label label24;

		private Label label23;

		private Label label22;

		private Label label21;

		private Label label18;

		private Label label14;

		private Label label12;

		private Label label11;

		private CustomEdit txtCNameFamily;

		private SearchBox cbProj;

		private SearchBox cbJamdar;

		private SearchBox cbCity;

		private SearchBox CustomEdit16;

		private CustomEdit Txtdrivage;

		private CustomEdit txtRelation;

		private CustomEdit txtInnCode;

		private CustomEdit txtTel;

		private Label label10;

		private GroupBox groupBox4;

		private CustomMaskEdit txtBirthDate;

		private Label label19;

		private Label label9;

		private Label label7;

		private CustomEdit txtCityCode;

		private CustomEdit txtAddressInd;

		private CustomEdit txtPostalCodeInd;

		private Label label8;

		private GroupBox groupBox5;

		private Label label6;

		private CustomMaskEdit txtFamilyMonthNums;

		private Label label5;

		private CustomEdit txtSalvage;

		private CustomEdit txtDarsadColect;

		private Label label4;

		private UICommand EditCommand;

		private UICommand FullEditCommand;

		private CustomEdit txtLocationInStore;

		private SearchBox cbOwner;

		/// <summary>
		/// Runs the base parameterless constructor first, then sets up the collections and calls
		/// InitializeComponent. It never calls Initalize, so it takes a different setup path from
		/// the two TData constructors.
		/// </summary>
		public frmAssetBuyVoucher()
		{
			_propertyInfoValues = new List<List<object>>();
			// Any access to _costs before this line, such as from the base constructor, would find
			// the field still null.
			_costs = new decimal[6];
			InitializeComponent();
		}

		/// <summary>
		/// The base(AData) call completes before this body runs. During the base constructor,
		/// _propertyInfoValues and _costs are therefore still null.
		/// </summary>
		public frmAssetBuyVoucher(TData AData)
			: base(AData)
		{
			_propertyInfoValues = new List<List<object>>();
			_costs = new decimal[6];
			// Called after both allocations, so the list and the array already exist when
			// Initalize runs.
			Initalize(AData);
		}

		/// <summary>
		/// HeaderId is passed only to the base constructor and is not used in this body. Apart from
		/// that, the setup is the same as in the single-argument constructor.
		/// </summary>
		public frmAssetBuyVoucher(TData AData, int HeaderId)
			: base(AData, HeaderId)
		{
			_propertyInfoValues = new List<List<object>>();
			_costs = new decimal[6];
			Initalize(AData);
		}
	}
}
