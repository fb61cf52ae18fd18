using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Common
{
    /// <summary>The bank accounts (table ComBankAccount): the bank and branch, the account number and its tafsili code.</summary>
    public class ComBankAccount : TBaseOperation
    {
        public FieldInfo ComBankAccountId, BankAccountID, BankID, BankDesc, BranchCode, AccountNumber, FullName, TafsiliCode, TafsiliDesc, TafsiliId, TafsiliTypeId, InActive;
        /// <summary>
        /// The account's opening balance and its date, the date it is used from, its customer number at
        /// the bank's internet banking, its status (0 to 2), and the accounts its postings go to.
        /// </summary>
        public FieldInfo InitialBalance, InitialBalanceDate, StartDate, CustomerNumber, Status, AccountID, ChequeCollectionAccountID, ChequePaymentAccountID,
            TaxAccountID, InterestAccountID, ChequeFeeAccountID, IncompleteChequeFeeAccountID, RialChequeAccountID, FeeCostAccountID;

        public ComBankAccount(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComBankAccount", 0, "BankAccountID");
            FromClause = "ComBankAccount left join ComBank on (ComBank.BankID = ComBankAccount.BankID)";
            ComBankAccountId = BankAccountID = AddField("BankAccountID", typeof(int));
            BankID = AddField("BankID", typeof(int));
            BankDesc = AddExpressionField("BankDesc", "ComBank.BankDesc", typeof(string));
            BranchCode = AddField("BranchCode", typeof(string));
            AccountNumber = AddField("AccountNumber", typeof(string));
            FullName = AddExpressionField("FullName", "isnull(ComBank.BankDesc, '') + ' - ' + isnull(ComBankAccount.BranchCode, '') + ' - ' + isnull(ComBankAccount.AccountNumber, '')", typeof(string));
            TafsiliCode = AddField("TafsiliCode", typeof(string));
            TafsiliDesc = AddExpressionField("TafsiliDesc", "isnull(ComBank.BankDesc, '') + ' - ' + isnull(ComBankAccount.AccountNumber, '')", typeof(string));
            TafsiliId = AddExpressionField("TafsiliId", "(select T.TafsiliId from AccTafsili T where T.TafsiliCode = ComBankAccount.TafsiliCode)", typeof(int));
            TafsiliTypeId = AddExpressionField("TafsiliTypeId", "(select T.TafsiliTypeId from AccTafsili T where T.TafsiliCode = ComBankAccount.TafsiliCode)", typeof(int));
            InActive = AddField("InActive", typeof(bool));
            InitialBalance = AddField("InitialBalance", typeof(decimal));
            InitialBalanceDate = AddField("InitialBalanceDate", typeof(string));
            StartDate = AddField("StartDate", typeof(string));
            CustomerNumber = AddField("CustomerNumber", typeof(string));
            Status = AddField("Status", typeof(int));
            AccountID = AddField("AccountID", typeof(int));
            ChequeCollectionAccountID = AddField("ChequeCollectionAccountID", typeof(int));
            ChequePaymentAccountID = AddField("ChequePaymentAccountID", typeof(int));
            TaxAccountID = AddField("TaxAccountID", typeof(int));
            InterestAccountID = AddField("InterestAccountID", typeof(int));
            ChequeFeeAccountID = AddField("ChequeFeeAccountID", typeof(int));
            IncompleteChequeFeeAccountID = AddField("IncompleteChequeFeeAccountID", typeof(int));
            RialChequeAccountID = AddField("RialChequeAccountID", typeof(int));
            FeeCostAccountID = AddField("FeeCostAccountID", typeof(int));
        }

        /// <summary>The active bank accounts, narrowed by MethodInfo.</summary>
        public DataTable ShowBankAccount(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, MethodInfo, "isnull(ComBankAccount.InActive, 0) = 0");
        }

        /// <summary>The active bank accounts, for a lookup whose text Filter is not used.</summary>
        public DataTable GetData(string Filter)
        {
            return ShowBankAccount(FMiddleLayer.Sessions.GetAllSessions().Last().SessionId, null);
        }

        /// <summary>The active bank accounts, as the other side of a document.</summary>
        public DataTable GetDetailJohn(string Filter)
        {
            return GetData(Filter);
        }
    
        /// <summary>The active bank accounts persons deposit to, as the transfer document's bank account box asks with its text.</summary>
        public DataTable GetComBankAccountShetabSepordeAfrad(Telerik.WinControls.UI.FilterDescriptor[] filters, string SearchText)
        {
            return GetData(SearchText);
        }

        /// <summary>The active bank accounts others deposit to, as the transfer document's deductions ask with their text.</summary>
        public DataTable GetComBankAccountShetabSepordeOthers(Telerik.WinControls.UI.FilterDescriptor[] filters, string SearchText)
        {
            return GetData(SearchText);
        }
    }
}
