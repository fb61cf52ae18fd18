using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    public class AccAccount : TBaseOperation
    {
        public FieldInfo AccountID, AccountDesc;

        public AccAccount(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccAccount", 0, "AccountID");
            AccountID = AddField("AccountID", typeof(int));
            AccountDesc = AddField("AccountDesc", typeof(string));
        }
    }
}
