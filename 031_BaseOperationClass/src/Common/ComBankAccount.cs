using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComBankAccount : TBaseOperation
    {
        public FieldInfo ComBankAccountId;

        public ComBankAccount(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComBankAccount", 0, "ComBankAccountId");
            ComBankAccountId = AddField("ComBankAccountId", typeof(int));
        }
    }
}
