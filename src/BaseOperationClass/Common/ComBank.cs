using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>The banks (table ComBank).</summary>
    public class ComBank : TBaseOperation
    {
        public FieldInfo BankID, BankCode, BankDesc, BankDescL, BankDesc1, TafsiliCode;

        public ComBank(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComBank", 0, "BankID");
            BankID = AddField("BankID", typeof(int));
            BankCode = AddField("BankCode", typeof(string));
            BankDesc = AddField("BankDesc", typeof(string));
            BankDescL = AddField("BankDescL", typeof(string));
            BankDesc1 = AddExpressionField("BankDesc1", "ComBank.BankCode + ' - ' + ComBank.BankDesc", typeof(string));
            TafsiliCode = AddField("TafsiliCode", typeof(string));
        }
    }
}
