using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    public class AccAccount : TBaseOperation
    {
        public AccAccount(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccAccount", 0, "AccAccountId");
        }
    }
}
