using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using BaseOperationClass.Sale;
using DataApp;

namespace BelmeTra
{
    public partial class frmAddSubElement
    {
        /// <summary>
        /// The elements' form on the form's data: its lookups made anew on the middle layer, the
        /// element (objMainData) as the operation class with its description and account tied to
        /// their controls, and the accounts (dtAccount) that a chosen account is looked up in.
        /// </summary>
        public frmAddSubElement(TData AData)
            : base(AData)
        {
            InitializeComponent();
            objAccCust = new AccAccountTafsili(FData.MiddleLayer);
            objAccDef = new AccAccountTafsili(FData.MiddleLayer);
            objAccOwe = new AccAccountTafsili(FData.MiddleLayer);
            objAccTemp = new AccAccountTafsili(FData.MiddleLayer);
            objAccComm = new AccAccountTafsili(FData.MiddleLayer);
            objMainData = new ComAddSubElement(FData.MiddleLayer);
            objAccElement = new ComAccElement(FData.MiddleLayer);
            objAccCustomer = new AccAccount(FData.MiddleLayer);
            objAccAccountCred = new AccAccount(FData.MiddleLayer);
            objTafCust = new AccTafsili(FData.MiddleLayer);
            objTafDef = new AccTafsili(FData.MiddleLayer);
            objTafOwe = new AccTafsili(FData.MiddleLayer);
            objTafTemp = new AccTafsili(FData.MiddleLayer);
            FOperationClass = objMainData;
            FOperationClass.AddRealation(objMainData.AddElementDesc, txtElementName);
            FOperationClass.AddRealation(objMainData.AccountID, AdviceVoucherSSEname);
            AdviceVoucherSSEname.MethodGetData = (Filter) => objAccAccountCred.MoeenShow(FData.SessionId);
            AdviceVoucherSSEname.SetDataGrid = objAccAccountCred.SetDataGrid1;
            AdviceVoucherSSEname.KeyFieldName = objAccAccountCred.AccountID.GridFieldName;
            AdviceVoucherSSEname.Desc1FieldName = objAccAccountCred.AccountDesc.GridFieldName;
            SEreadElement.MethodGetData = (Filter) => objAccElement.MainShow(FData.SessionId);
            SEreadElement.SetDataGrid = objAccElement.SetDataGrid1;
            SEreadElement.KeyFieldName = objAccElement.AccElementCode.GridFieldName;
            SEreadElement.Desc1FieldName = objAccElement.AccElementDesc.GridFieldName;
            dtAccount = objAccAccountCred.MoeenShow(FData.SessionId);
            MainGrid.CurrentRowChanged += MainGrid_CurrentRowChanged;
        }
    }
}
