/*
 * Edits a voucher's number, date and description for a sale, buy or inventory header through one
 * ComOtherVoucherInfo object, which the base form also holds as its operation class. The
 * constructor binds the three controls and sets the header ids before use; new mode fills in the
 * server date.
 */
namespace BaseF2
{
    public partial class FrmOtherVoucherInfo : frmBasicSimple
    {
        private BaseOperationClass.Common.ComOtherVoucherInfo F2_IBaseOperation_Operation;
        private int ParentFormId;
        CustomControls.CustomMaskEdit mskdate;
        CustomControls.CustomEdit txtDescription;
        CustomControls.CustomEdit txtNumber;
        public FrmOtherVoucherInfo()
        {
            InitializeComponent();
        }

        public FrmOtherVoucherInfo(DataApp.TData AData, int ParentFormId, int? SaleHeaderId, int? InvHeaderId, int? BuyHeaderId)
            : base(AData)
        {
            InitializeComponent();
            F2_IBaseOperation_Operation = new BaseOperationClass.Common.ComOtherVoucherInfo(FData.MiddleLayer);
            // The same object is stored in the base field FOperationClass, so both names refer to
            // one instance.
            FOperationClass = F2_IBaseOperation_Operation;
            F2_IBaseOperation_Operation.AddRealation(F2_IBaseOperation_Operation.VoucherNumber, txtNumber, Language.English == FLanguage ? "txtNumber" : "شماره سند");
            F2_IBaseOperation_Operation.AddRealation(F2_IBaseOperation_Operation.VoucherDate, mskdate, Language.English == FLanguage ? "mskdate" : "تاریخ سند");
            F2_IBaseOperation_Operation.AddRealation(F2_IBaseOperation_Operation.VoucherDesc, txtDescription, Language.English == FLanguage ? "txtDescription" : "شرح سند");
            this.ParentFormId = ParentFormId;

            // SetHeader takes the buy id before the inventory id, the reverse of this
            // constructor's parameter order.
            F2_IBaseOperation_Operation.SetHeader(SaleHeaderId, BuyHeaderId, InvHeaderId);
        }

        protected override bool SetNewMode()
        {
            using (BaseOperationClass.System.SysValue xSysVal = new BaseOperationClass.System.SysValue(this.FData.MiddleLayer))
            {
                // The date comes from the server, not the local clock, and is set before the base
                // new-mode logic runs.
                mskdate.Text = xSysVal.GetServerDate(this.FData.SessionId);
            }
            return base.SetNewMode();
        }

        protected override int GetCustomFieldsFormId()
        {
            // For example, ParentFormId 12 gives 120000; results stay within int range only up to
            // ParentFormId 214748.
            return ParentFormId * 10000;
        }

    }
}
