/*
 * Declares the fields, controls and constructors of a Windows Forms editor for asset voucher data,
 * built on frmBasicSimple with lookup boxes, masked date edits, numeric edits, a property grid and
 * tab pages. The parameterless constructor only runs InitializeComponent. The other two pass a
 * TData, and optionally a header id, to the base form and then call Initialize. Every constructor
 * creates _lstInfo before that setup runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.Ast;
using BaseOperationClass.AstVoucher;
using BaseOperationClass.Common;
using static BaseOperationClass.TBaseOperation;
using CustomControls;
using DataApp;
using Janus.Data;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Tab;
using MHMiddle;
using WelreVel;

namespace AstF;

public partial class frmAssetVoucher : frmBasicSimple
{
	protected astFirstPeriod _astFirst;

	private PersonCompnay _personCompany;

	private AstAssetPlace _assetPlace;

	private CommonInfo _propertyValues;

	private AstAssetCategory _assetCategory;

	private ComCostCenter _costCenter;

	private ComVoucherType _voucherType;

	private ComCostCenter _workStation;

	private AstAssetJamdar _assetJamdar;

	private AstAssetVoucher _assetVoucher;

	private AstAssetInfo _assetInfo;

	private CommonInfo _voucherStatus;

	private TMethodInfo _commonTypeFilter;

	private TMethodInfo _propertyValueFilter;

	private AccTafsili _tafsili;

	private ComProject _project;

	private ComProject _projectCenter;

	private List<string> _stringList;

	/// <summary>
	/// A public list of rows, each row a list of objects. Each constructor replaces it with a fresh
	/// empty list, so every form instance starts with no rows.
	/// </summary>
	public List<List<object>> _lstInfo;

	protected object _AssetInfoId;

	protected bool _isChangedPropertyInfo;

	protected int _HeaderId;

	/// <summary>
	/// Nullable, so null stays distinct from every int id, including zero.
	/// </summary>
	protected int? _VoucherStatId;

	private IContainer components;

	private SearchBox sbWorkPercent;

	private SearchBox sbDepreciationPeriod;

	private CustomMaskEdit txtDepStartDate;

	private CustomMaskEdit txtReceiptDate;

	private SearchBox sbOrgUnit;

	private SearchBox sbComputeMethod;

	private SearchBox sbDepreciationToDate;

	private SearchBox sbPurchaseFiscalYear;

	private CustomEdit txtReceiptNumber;

	private CustomEdit txtTotalPrice;

	private CustomEdit txtDepreciationCount;

	private SearchBox sbLoadType;

	private CustomEdit txtDepositAmount;

	private CustomEdit txtPurchasePrice;

	private CustomMaskEdit txtVoucherDate;

	private CustomEdit txtAccountingName;

	private Label lblToHour1;

	private Label lblToHour2;

	public CustomEdit txtLastAssetCode;

	public SearchBox sbAssetCat;

	public CustomEdit txtMotorLandingerWorked;

	public CustomEdit txtMotorLandingerHelpFull;

	public CustomEdit txtQuantity;

	private SearchBox sbLineSubscription;

	public StringGridEX GridPropertyInfo;

	private SearchBox sbSubscription;

	protected CustomEdit txtNameLatin;

	protected CustomMaskEdit txtDepComputeDate;

	protected CustomEdit txtVoucherNumber;

	protected CustomMaskEdit txtHelpFullOld;

	protected CustomMaskEdit txtWorked;

	private UITabPage tabMainInfo;

	private UITabPage tabExtraInfo;

	private SearchBox sbPurchaseType;

	private SearchBox sbSystemAssetRegister;

	private SearchBox sbAssetGroup;

	private SearchBox sbManagement;

	public UITab MainTab;

	public CustomEdit txtAssetCode;

	private SearchBox sbExtraOrgUnit;

	private SearchBox sbReceiverPerson;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public frmAssetVoucher()
	{
		// This path passes no TData to the base form and never calls Initialize, so only the
		// designer-built controls are set up.
		_lstInfo = new List<List<object>>();
		InitializeComponent();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public frmAssetVoucher(TData AData)
		: base(AData)
	{
		// This is created in the constructor body, which runs after the base constructor. Code
		// running inside the base constructor therefore still sees _lstInfo as null, while
		// Initialize sees the empty list.
		_lstInfo = new List<List<object>>();
		Initialize(AData);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public frmAssetVoucher(TData AData, int HeaderId)
		: base(AData, HeaderId)
	{
		_lstInfo = new List<List<object>>();
		// Stored before Initialize runs, so the header id is already set if that call reads it;
		// it stays zero when the form is built without a header.
		_HeaderId = HeaderId;
		Initialize(AData);
	}

	/// <summary>
	/// Win32 call that loads the keyboard layout named by the KLID string with the given flags and
	/// returns its layout handle, or zero on failure.
	/// </summary>
	[DllImport("user32.dll")]
	private static extern nint LoadKeyboardLayout(string pwszKLID, uint Flags);
}
