using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using CustomControls;
using DataApp;

namespace BelmeTra
{
    public partial class frmBankAccount
    {
        /// <summary>The account's status as its three buttons choose it (0 to 2).</summary>
        private BranchTypeSelector statusSelector;

        /// <summary>
        /// The bank accounts on the form's data: the account (m_ComBankAccount) as the operation class,
        /// its bank chosen from the banks, its numbers, balance and dates typed in, and its postings'
        /// accounts each chosen from the moeen accounts.
        /// </summary>
        public frmBankAccount(TData AData)
            : base(AData)
        {
            InitializeComponent();
            m_ComBank = new ComBank(FData.MiddleLayer);
            m_ComBankAccountType = new ComBankAccountType(FData.MiddleLayer);
            m_ComBankAccount = new ComBankAccount(FData.MiddleLayer);
            comCurrency = new ComCurrency(FData.MiddleLayer);
            trhConflictFormat = new BaseOperationClass.Trh.TrhConflictFormat(FData.MiddleLayer);
            statusSelector = new BranchTypeSelector(rbStatus1, rbStatus2, rbStatus3);
            FOperationClass = m_ComBankAccount;
            FOperationClass.AddRealation(m_ComBankAccount.BankID, sbBank);
            FOperationClass.AddRealation(m_ComBankAccount.BankDesc, sbBank);
            FOperationClass.AddRealation(m_ComBankAccount.BranchCode, txtBranchNumber);
            FOperationClass.AddRealation(m_ComBankAccount.AccountNumber, txtAccountNumber);
            FOperationClass.AddRealation(m_ComBankAccount.InitialBalance, txtInitialBalance);
            FOperationClass.AddRealation(m_ComBankAccount.InitialBalanceDate, txtInitialBalanceDate);
            FOperationClass.AddRealation(m_ComBankAccount.StartDate, mskStartDate);
            FOperationClass.AddRealation(m_ComBankAccount.CustomerNumber, txtCustomerNumber);
            sbBank.MethodGetData = (Filter) => m_ComBank.MainShow(FData.SessionId);
            sbBank.SetDataGrid = m_ComBank.SetDataGrid1;
            sbBank.KeyFieldName = m_ComBank.BankID.GridFieldName;
            sbBank.Desc1FieldName = m_ComBank.BankDesc.GridFieldName;
            accAccount = Account(sbMainAccount, m_ComBankAccount.AccountID);
            accAccountPredict = Account(sbChequeCollectionAccount, m_ComBankAccount.ChequeCollectionAccountID);
            accAccountIssuance = Account(sbChequePaymentAccount, m_ComBankAccount.ChequePaymentAccountID);
            acTaxAccount = Account(sbTaxAccount, m_ComBankAccount.TaxAccountID);
            acObtainInterestAccount = Account(sbInterestAccount, m_ComBankAccount.InterestAccountID);
            acStampAccount = Account(sbChequeFeeAccount, m_ComBankAccount.ChequeFeeAccountID);
            accDiffMaliID = Account(sbIncompleteChequeFeeAccount, m_ComBankAccount.IncompleteChequeFeeAccountID);
            acEstimatedRevenueCreditBankAccountID = Account(sbRialChequeAccount, m_ComBankAccount.RialChequeAccountID);
            accAccountCostID = Account(sbFeeCostAccount, m_ComBankAccount.FeeCostAccountID);
        }

        /// <summary>The moeen accounts offered by Box, whose choice is the account's Field.</summary>
        private AccAccount Account(SearchBox Box, BaseOperationClass.TBaseOperation.FieldInfo Field)
        {
            var account = new AccAccount(FData.MiddleLayer);
            FOperationClass.AddRealation(Field, Box);
            Box.MethodGetData = (Filter) => account.MoeenShow(FData.SessionId);
            Box.SetDataGrid = account.SetDataGrid1;
            Box.KeyFieldName = account.AccountID.GridFieldName;
            Box.Desc1FieldName = account.AccountDesc.GridFieldName;
            return account;
        }

        protected override int DoInsert(long SessionId)
        {
            m_ComBankAccount.Status.Value = statusSelector.BranchTypeID;
            return base.DoInsert(SessionId);
        }

        protected override bool DoUpdate(long SessionId)
        {
            m_ComBankAccount.Status.Value = statusSelector.BranchTypeID;
            return base.DoUpdate(SessionId);
        }
    }
}
