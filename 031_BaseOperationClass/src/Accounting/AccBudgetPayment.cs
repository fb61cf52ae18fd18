using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    public class AccBudgetPayment : TBaseOperation
    {
        public AccBudgetPayment(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccBudgetPayment", 0, "AccBudgetPaymentId");
        }
    }
}
