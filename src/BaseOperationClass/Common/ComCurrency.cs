using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>The currencies (table ComCurrency).</summary>
    public class ComCurrency : TBaseOperation
    {
        public FieldInfo CurrencyID, CurrencyCode, CurrencyDesc, CurrencyDescE, CurrencySign;

        public ComCurrency(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComCurrency", 0, "CurrencyID");
            CurrencyID = AddField("CurrencyID", typeof(int));
            CurrencyCode = AddField("CurrencyCode", typeof(string));
            CurrencyDesc = AddField("CurrencyDesc", typeof(string));
            CurrencyDescE = AddField("CurrencyDescE", typeof(string));
            CurrencySign = AddField("CurrencySign", typeof(string));
        }
    }
}
