/*
 * Sets up the purchase return form on the frmBaseBuy base. Each constructor that takes a TData
 * forwards its arguments to the matching base constructor and then calls InitForm, which installs
 * a BuyRetFactor operation object built on FData.MiddleLayer. The parameterless constructor only
 * runs InitializeComponent, so this class sets no operation object or voucher identity in that
 * case. The setup matches frmBuyFactor except for the operation class and the identity 8001, and
 * txtFactorNo and chkIsFivePercent are not made visible here.
 */
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Janus.Windows.UI.Dock;
using BaseF2;
using System.Media;
using BaseOperationClass;
using DataApp;
using BaseOperationClass.BuyVoucher;

namespace BuyF
{
	public class frmBuyRetFactor : frmBaseBuy
	{
		private System.ComponentModel.IContainer components = null;

		[System.Diagnostics.DebuggerNonUserCode]
		public frmBuyRetFactor()
			: base()
		{
			this.InitializeComponent();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public frmBuyRetFactor(DataApp.TData AData, int HeaderId)
			: base(AData, HeaderId)
		{
			this.InitializeComponent();
			InitForm();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public frmBuyRetFactor(DataApp.TData AData)
			: base(AData)
		{
			this.InitializeComponent();
			InitForm();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public frmBuyRetFactor(DataApp.TData AData, int HeaderId, int DetailId)
			: base(AData, HeaderId, DetailId)
		{
			this.InitializeComponent();
			InitForm();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public frmBuyRetFactor(DataApp.TData AData, bool OnlyShowHeader, bool Tag1)
			: base(AData, OnlyShowHeader, Tag1)
		{
			this.InitializeComponent();
			InitForm();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public frmBuyRetFactor(DataApp.TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT)
			: base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
		{
			this.InitializeComponent();
			InitForm();
		}

		/// <summary>
		/// _Main is assigned before _operationclass, so both hold the same BuyRetFactor.
		/// FHasRowElement and the identity are set before ChangeForVoucherType(0) is called, and
		/// _HasTashim is set after it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected void InitForm()
			{
				_Main = new BaseOperationClass.BuyVoucher.BuyRetFactor(FData.MiddleLayer);
                _VoucherIdentityId = 8001;
				_operationclass = _Main;
                FHasRowElement = true;
				this.InitializeComponent();
				ChangeForVoucherType(0);
				_HasTashim = true;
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
