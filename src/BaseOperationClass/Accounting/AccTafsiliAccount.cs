using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Accounting
{
    /// <summary>The bank accounts of a tafsili (table AccTafsiliAccount): its bank, branch, account number, card and shaba numbers.</summary>
    public class AccTafsiliAccount : TBaseOperation
    {
        public FieldInfo TafsiliAccountId, TafsiliId, BankID, BankDesc, BankBranch, BranchCode, AccountCode, AccountHolder, CardNumber,
            ShabaAccountNumber, BankAccountTypeId, BankAccountTypeDesc, DeclarationDate, InActive;

        /// <summary>Its columns alone, as a form names them before it has a session.</summary>
        public AccTafsiliAccount() : this(null) { }

        public AccTafsiliAccount(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccTafsiliAccount", 0, "TafsiliAccountId");
            TafsiliAccountId = AddField("TafsiliAccountId", typeof(int));
            TafsiliId = AddField("TafsiliId", typeof(int));
            BankID = AddField("BankID", typeof(int));
            BankDesc = AddExpressionField("BankDesc", "(select R.BankDesc from ComBank R where R.BankID = AccTafsiliAccount.BankID)", typeof(string));
            BankBranch = AddField("BankBranch", typeof(string));
            BranchCode = AddField("BranchCode", typeof(string));
            AccountCode = AddField("AccountCode", typeof(string));
            AccountHolder = AddField("AccountHolder", typeof(string));
            CardNumber = AddField("CardNumber", typeof(string));
            ShabaAccountNumber = AddField("ShabaAccountNumber", typeof(string));
            BankAccountTypeId = AddField("BankAccountTypeId", typeof(int));
            BankAccountTypeDesc = AddExpressionField("BankAccountTypeDesc", "(select R.CommonDesc from CommonInfo R where R.CommonId = AccTafsiliAccount.BankAccountTypeId)", typeof(string));
            DeclarationDate = AddField("DeclarationDate", typeof(string));
            InActive = AddField("InActive", typeof(bool));
        }
    }
}
