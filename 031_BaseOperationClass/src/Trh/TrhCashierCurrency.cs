using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Trh
{
    public class TrhCashierCurrency : TBaseOperation
    {
        public TrhCashierCurrency(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCashierCurrency", 0, "TrhCashierCurrencyId");
        }
    }
}
