using DataApp;

namespace BelmeTra
{
    public partial class frmConsumeCenter
    {
        public frmConsumeCenter(TData AData)
            : base(AData)
        {
            InitializeComponent();
            this.ThisIntitial();
        }

        /// <summary>
        /// Makes the center and account classes on the form's middle layer and ties the controls to
        /// the center's fields: its code is chosen as the account (a moeen) its consumption is booked to.
        /// </summary>
        private void ThisIntitial()
        {
            mClsBase = new BaseOperationClass.Common.ComConsumeCenters(FData.MiddleLayer);
            mAccAccountClass = new BaseOperationClass.Accounting.AccAccount(FData.MiddleLayer);
            FOperationClass = mClsBase;
            FOperationClass.AddRealation(mClsBase.AccountID, sbConsumeCenterCode);
            FOperationClass.AddRealation(mClsBase.ConsumeCenterCode, sbConsumeCenterCode);
            FOperationClass.AddRealation(mClsBase.ConsumeCenterDesc, txtDescription);
            FOperationClass.AddRealation(mClsBase.DisplayOrder, txtDisplayOrder);
            FOperationClass.AddRealation(mClsBase.GroupDesc, txtGroup);
            FOperationClass.AddRealation(mClsBase.AutoFillGroup, chkAutoFillGroup);
            FOperationClass.AddRealation(mClsBase.AutoCalcPrice, chkAutoCalcPrice);
            sbConsumeCenterCode.MethodGetData = (Filter) => mAccAccountClass.MoeenShow(FData.SessionId);
            sbConsumeCenterCode.SetDataGrid = mAccAccountClass.SetDataGrid1;
            sbConsumeCenterCode.KeyFieldName = mAccAccountClass.AccountID.GridFieldName;
            sbConsumeCenterCode.Desc1FieldName = mAccAccountClass.AccountFullCode.GridFieldName;
        }
    }
}
