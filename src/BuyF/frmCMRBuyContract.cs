/*
 * Builds a contract form on the frmCMRProforma base, with a BuyCMRBuyContract created from
 * FData.MiddleLayer as its operation object. The three TData constructors forward to the base and
 * then call InitForm; the parameterless one does not, so no operation object is set here in that
 * case. Unlike the two buy forms, InitForm also sets _SystemId to 16.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Janus.Windows.UI.Dock;
using BaseF2;
using System.Media;
using BaseOperationClass;
using DataApp;
using Types;
using BaseOperationClass.CMR;

namespace BuyF
{
	public class frmCMRBuyContract : frmCMRProforma
	{
		private System.ComponentModel.IContainer components = null;

		[System.Diagnostics.DebuggerNonUserCode]
		public frmCMRBuyContract()
			: base()
		{
			this.InitializeComponent();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public frmCMRBuyContract(DataApp.TData AData, int HeaderId)
			: base(AData, HeaderId)
		{
			this.InitializeComponent();
			InitForm();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public frmCMRBuyContract(DataApp.TData AData)
			: base(AData)
		{
			this.InitializeComponent();
			InitForm();
		}

        [System.Diagnostics.DebuggerNonUserCode]
        public frmCMRBuyContract(DataApp.TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            this.InitializeComponent();
            InitForm();
        }
      

		[System.Diagnostics.DebuggerNonUserCode]
		protected void InitForm()
		{
			_Main = new BaseOperationClass.CMR.BuyCMRBuyContract(FData.MiddleLayer);
			_VoucherIdentityId = 160002;
			_SystemId = 16;
            _operationclass = _Main;

			this.InitializeComponent();

            // These lines come after _Main is created because they change its fields. The provider
            // must be filled in, while the customer may be left empty.
            _Main.ProviderID.AllowNull = false;
            _Main.CustomerId.AllowNull = true;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCMRBuyContract));

		}
	}
}
