using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    public class AccBudgetItem : TBaseOperation
    {
        public AccBudgetItem(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccBudgetItem", 0, "AccBudgetItemId");
        }
    }
}
