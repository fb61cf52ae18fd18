/*
 * Sets up a sale form over frmBaseSale whose voucher work goes through a SaleDeliver object, with
 * fees shown for type 6 and 6 returned as the refer type id. Each constructor but the
 * parameterless one hands its arguments to the base form, then runs InitForm.
 */
using System.Windows.Forms;
using DataApp;
using Janus.Windows.GridEX;
using BaseOperationClass;
using BaseOperationClass.SaleVoucher;


namespace SaleF
{
    public partial class frmSaleDeliver : frmBaseSale
    {
        /// <summary>
        /// Builds only the designer layout, without creating SaleDeliver.
        /// </summary>
        public frmSaleDeliver()
            : base()
        {
            InitializeComponent();
        }
        public frmSaleDeliver(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitForm();
        }
        public frmSaleDeliver(TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            InitForm();
        }
        public frmSaleDeliver(TData AData)
            : base(AData)
        {
            InitForm();
        }

        public frmSaleDeliver(TData AData, bool OnlyShowHeader, bool Tag1)
            : base(AData, OnlyShowHeader, Tag1)
        {
            InitForm();
        }
        public frmSaleDeliver(TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, System.Data.DataTable ReferSourceDT)
            : base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            InitForm();
        }
        /// <summary>
        /// Needs FData set by the base constructor; one SaleDeliver object serves as both _Main and
        /// _operationclass.
        /// </summary>
        protected void InitForm()
        {
            _Main = new SaleDeliver(this.FData.MiddleLayer);
            this._operationclass = _Main;
            this.FHasRowElement = true;
            SetShowFee(6);
            InitializeComponent();
        }
        protected override int GetVoucherTypeIdForRefer()
        {
            return 6;
        }
    }
}
