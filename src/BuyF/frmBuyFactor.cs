/*
 * Sets up a purchase form on the frmBaseBuy base. Each constructor that takes a TData passes its
 * arguments to the matching base constructor and then calls InitForm, which installs a BuyFactor
 * operation object and this form's settings. The parameterless constructor skips InitForm, so
 * _Main, _operationclass and the voucher identity stay as the base leaves them. InitForm has to
 * run after the base constructor because it reads FData.MiddleLayer.
 */
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Janus.Windows.UI.Dock;
using BaseF2;
using System.Media;
using BaseOperationClass;
using DataApp;
using Types;
using BaseOperationClass.BuyVoucher;

namespace BuyF
{
public class frmBuyFactor : frmBaseBuy
{
	private System.ComponentModel.IContainer components = null;

	[System.Diagnostics.DebuggerNonUserCode]
	public frmBuyFactor()
		: base()
	{
		this.InitializeComponent();
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public frmBuyFactor(DataApp.TData AData, int HeaderId)
		: base(AData, HeaderId)
	{
		this.InitializeComponent();
		InitForm();
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public frmBuyFactor(DataApp.TData AData)
		: base(AData)
	{
		this.InitializeComponent();
		InitForm();
	}


	[System.Diagnostics.DebuggerNonUserCode]
	public frmBuyFactor(DataApp.TData AData, int HeaderId, int DetailId)
		: base(AData, HeaderId, DetailId)
	{
		this.InitializeComponent();
		InitForm();
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public frmBuyFactor(DataApp.TData AData, bool OnlyShowHeader, bool Tag1)
		: base(AData, OnlyShowHeader, Tag1)
	{
		this.InitializeComponent();
		InitForm();
	}

	[System.Diagnostics.DebuggerNonUserCode]
	public frmBuyFactor(DataApp.TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT )
		: base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
	{
		this.InitializeComponent();
		InitForm();
	}

	/// <summary>
	/// The operation object is created first and _operationclass is then pointed at it, so both
	/// fields refer to the same BuyFactor. The voucher identity and FHasRowElement are set before
	/// ChangeForVoucherType(0) is called, and _HasTashim only after it.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	protected void InitForm()
		{
			_Main = new BaseOperationClass.BuyVoucher.BuyFactor(FData.MiddleLayer);
			_VoucherIdentityId = 8000;
			_operationclass = _Main;
            FHasRowElement = true;
			this.InitializeComponent();
			ChangeForVoucherType(0);
			_HasTashim = true;
            // These two controls are made visible only in this form. frmBuyRetFactor leaves them
            // as the base sets them.
            txtFactorNo.Visible = true;
            chkIsFivePercent.Visible = true;

		}

	[System.Diagnostics.DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	[System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
	}
}
}
