using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Trh
{
    /// <summary>The opening balances of the providers in a year (table TrhFirstProvider).</summary>
    public class TrhFirstProvider : TrhFirstValue
    {
        public TrhFirstProvider(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "TrhFirstProvider")
        {
            ReferField = ProviderId = AddField("ProviderId", typeof(int));
            ProviderName = AddExpressionField("ProviderName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from BuyProvider R inner join PersonCompnay P on (P.PersonId = R.PersonId) where R.ProviderId = TrhFirstProvider.ProviderId)", typeof(string));
        }
    }
}
