using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Trh
{
    public class TrhCashierCurrency : TBaseOperation
    {
        public FieldInfo CashierCurrencyID;

        public TrhCashierCurrency(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCashierCurrency", 0, "CashierCurrencyID");
            CashierCurrencyID = AddField("CashierCurrencyID", typeof(int));
        }
    }
}
