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
    }
}
