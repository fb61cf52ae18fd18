using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Trh
{
    /// <summary>The opening balances of the providers in a year (table TrhFirstProvider).</summary>
    public class TrhFirstProvider : TBaseOperation
    {
        public FieldInfo FirstValueId, YearID, YearDesc, ProviderId, ProviderName, FirstPrice;

        public TrhFirstProvider(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhFirstProvider", 0, "FirstValueId");
            FirstValueId = AddField("FirstValueId", typeof(int));
            YearID = AddField("YearID", typeof(int));
            YearDesc = AddExpressionField("YearDesc", "(select R.YearDesc from ComYear R where R.YearID = TrhFirstProvider.YearID)", typeof(string));
            ProviderId = AddField("ProviderId", typeof(int));
            ProviderName = AddExpressionField("ProviderName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from BuyProvider R inner join PersonCompnay P on (P.PersonId = R.PersonId) where R.ProviderId = TrhFirstProvider.ProviderId)", typeof(string));
            FirstPrice = AddField("FirstPrice", typeof(decimal));
        }
    }
}
