/*
 * Windows Forms proforma sale form built on frmBaseSale. Every constructor that takes data
 * forwards its arguments to the base and then calls InitForm, which wires a SaleProforma object to
 * the form before building components. The parameterless constructor only builds components.
 * Overrides supply the voucher type used for referencing and dispose the component container.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using BaseF2;
using BaseOperationClass;
using BaseOperationClass.SaleVoucher;

using DataApp;
using WelreVel;

namespace SaleF
{
    public partial class frmSaleProforma : frmBaseSale
    {
        public frmSaleProforma()
        {
            // InitForm is skipped here, so _Main and _operationclass are not assigned by this
            // constructor.
            InitializeComponent();
        }
        public frmSaleProforma(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitForm();
        }
        public frmSaleProforma(TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            InitForm();
        }
        public frmSaleProforma(TData AData)
            : base(AData)
        {
            InitForm();
        }
        public frmSaleProforma(TData AData, bool OnlyShowHeader, bool Tag1)
            : base(AData, OnlyShowHeader, Tag1)
        {
            InitForm();
        }
        public frmSaleProforma(TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT)
            : base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            InitForm();
        }
        public frmSaleProforma(TData AData, int CrmInfoId, int CustomerId, string CustomerCode, string CustomerDesc)
            : base(AData, CrmInfoId, CustomerId, CustomerCode, CustomerDesc)
        {
            InitForm();
        }

        /// <summary>
        /// Reads FData.MiddleLayer, so it must run after the base constructor; the same
        /// SaleProforma instance serves as both _Main and _operationclass.
        /// </summary>
        protected void InitForm()
        {
            _Main = new SaleProforma(FData.MiddleLayer);
            _operationclass = _Main;
            FHasRowElement = true;
            InitializeComponent();
        }

        protected override int GetVoucherTypeIdForRefer()
        {
            // Fixed value, independent of the form's state.
            return 3;
        }

        protected override void Dispose(bool disposing)
        {
            // Skips disposal when no component container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleProforma));
        }
    }
}
