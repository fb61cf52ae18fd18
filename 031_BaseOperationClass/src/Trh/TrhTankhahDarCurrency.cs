using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Trh
{
    public class TrhTankhahDarCurrency : TBaseOperation
    {
        public TrhTankhahDarCurrency(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhTankhahDarCurrency", 0, "TrhTankhahDarCurrencyId");
        }
    }
}
