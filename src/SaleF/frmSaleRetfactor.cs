/*
 * Sets up a sale return form over frmBaseSale whose voucher work goes through a SaleReturnFactor
 * object, with 2 as its refer type id. The designer part adds cmdTrhPayment1 to the cmdOtherInfo
 * bar, and clicking it opens a LansaRia payment window for the loaded voucher instead of reaching
 * the base handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataApp;
using Janus.Windows.GridEX;
using BaseOperationClass;
using BaseOperationClass.SaleVoucher;
using LansaRia;


namespace SaleF
{
    public partial class frmSaleRetFactor : frmBaseSale
    {
        public frmSaleRetFactor()
            : base()
        {
            InitializeComponent();
        }

        public frmSaleRetFactor(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitForm();
        }

        public frmSaleRetFactor(TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            InitForm();
        }
        public frmSaleRetFactor(TData AData)
            : base(AData)
        {
            InitForm();
        }

        public frmSaleRetFactor(TData AData, bool OnlyShowHeader, bool Tag1)
            : base(AData, OnlyShowHeader, Tag1)
        {
            InitForm();
        }
        public frmSaleRetFactor(TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT)
            : base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            InitForm();
        }
        /// <summary>
        /// InitializeComponent runs last and adds to cmdOtherInfo, so that bar must already exist
        /// from the base form.
        /// </summary>
        protected void InitForm()
        {
            _Main = new SaleReturnFactor(this.FData.MiddleLayer);
            this._operationclass = _Main;
            this.FHasRowElement = true;
            InitializeComponent();
        }
        protected override int GetVoucherTypeIdForRefer()
        {
            return 2;
        }
        public override void cbOtherInfo_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // Matches by reference to the command object; all other commands keep the base
            // behaviour.
            if (e.Command == cmdTrhPayment1)
                OpenTrhPayment();
            else
                base.cbOtherInfo_CommandClick(sender, e);
        }

        /// <summary>
        /// Reads the header ID, tafsili id, customer name and date from _Main and the amount from
        /// txtFinalMab; Show is modeless, so this returns while the payment window stays open.
        /// </summary>
        public void OpenTrhPayment()
        {
            LansaRia.frmPayment frmTrhPayment = new LansaRia.frmPayment(this.FData, 4,
                Convert.ToInt32(_Main.SaleHeaderID.Value),
                Convert.ToInt32(_Main.TafsiliId.Value),
                _Main.CustomerFullName.Value.ToString(), Convert.ToDecimal(txtFinalMab.Value), 1, _Main.VoucherDate.Value.ToString());
            this.FData.SetParentForm((int)frmTrhPayment.Handle);
            frmTrhPayment.Show();

        }


    }
}
