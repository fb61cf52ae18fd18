using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Trh
{
    public class TrhTankhahDarCurrency : TBaseOperation
    {
        public FieldInfo TankhahDarCurrencyID;

        public TrhTankhahDarCurrency(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhTankhahDarCurrency", 0, "TankhahDarCurrencyID");
            TankhahDarCurrencyID = AddField("TankhahDarCurrencyID", typeof(int));
        }
    }
}
