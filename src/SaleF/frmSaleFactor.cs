/*
 * Sales-voucher form that builds on frmBaseSale and adds its own setup. Each constructor that
 * takes a TData passes its arguments to the matching base constructor, then calls InitForm.
 * InitForm binds a SaleFactor operation object built from the data's middle layer and sets fixed
 * list filters. The parameterless constructor only runs designer initialization, so it leaves the
 * operation object and filters unset.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DataApp;

using BaseOperationClass;
using BaseOperationClass.SaleVoucher;


namespace SaleF
{
    public class frmSaleFactor : SaleF.frmBaseSale
    {
        #region Constructor
        public frmSaleFactor()
            : base()
        {
            InitializeComponent();
        }
        public frmSaleFactor(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitForm();
        }
        public frmSaleFactor(TData AData, DataTable DetailTable, System.Collections.Generic.List<Types.NameValue> FillValue)
            : base(AData, DetailTable, FillValue)
        {
            InitForm();
        }
        public frmSaleFactor(TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            InitForm();
        }
        public frmSaleFactor(TData AData) 
            : base(AData)
        {
            InitForm();
        }
        public frmSaleFactor(TData AData, bool OnlyShowHeader, bool Tag1)
            : base(AData, OnlyShowHeader, Tag1)
        {
            InitForm();
        }
        public frmSaleFactor(TData AData,int SourceVoucherTypeId,int DestVoucherTypeId,
            DataTable ReferSourceDT)
            : base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            InitForm();
        }
        public frmSaleFactor(TData AData,int CrmInfoId, int CustomerId, string CustomerCode, string CustomerDesc)
            : base(AData, CrmInfoId, CustomerId, CustomerCode, CustomerDesc)
        {
            InitForm();
        }
        protected void InitForm()
        {
            // _Main and _operationclass are set to the same SaleFactor, so code going through
            // either field works on one instance.
            _Main = new SaleFactor(FData.MiddleLayer);
            _operationclass = _Main;

            // Filter names are built as "@" plus the column name. The voucher type is pinned to
            // 123001 and the period filter to 0, both as equality tests.
            _methodinfo.Filters.AddManualFilters("@" + "VoucherTypeId", 123001, Types.FilterInfo.eOperationType.Equal);
            _methodinfo.Filters.AddManualFilters("@" + "BizFinPeriodId", 0, Types.FilterInfo.eOperationType.Equal);

            FHasRowElement = true;

            _ActiveRelatedGoods = true;
            _IsActiveRelatedServiceGoods = true;



            InitializeComponent();
        }

        #endregion
        /// <summary>
        /// Always reports 1 as the voucher type id for reference lookups, whichever constructor
        /// built the form.
        /// </summary>
        protected override int GetVoucherTypeIdForRefer()
        {
            return 1;
        }

        #region Designer Code
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it is non-null and disposing is true; base disposal
            // runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleFactor));
        }
        #endregion

    }


}
