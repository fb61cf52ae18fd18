using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Buy
{
    /// <summary>The providers that purchases are made from (table BuyProvider): a person or company with its code.</summary>
    public class BuyProvider : TBaseOperation
    {
        public FieldInfo ProviderId, ProviderCode, PersonId, PersonCode, FullName, TafsiliId, ServiceDate, InActive;

        public BuyProvider(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("BuyProvider", 0, "ProviderId");
            ProviderId = AddField("ProviderId", typeof(int));
            ProviderCode = AddField("ProviderCode", typeof(string));
            PersonId = AddField("PersonId", typeof(int));
            PersonCode = AddExpressionField("PersonCode", "(select P.PersonCode from PersonCompnay P where P.PersonId = BuyProvider.PersonId)", typeof(string));
            FullName = AddExpressionField("FullName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from PersonCompnay P where P.PersonId = BuyProvider.PersonId)", typeof(string));
            TafsiliId = AddField("TafsiliId", typeof(int));
            ServiceDate = AddField("ServiceDate", typeof(string));
            InActive = AddField("InActive", typeof(bool));
            OrderBy = "BuyProvider.ProviderCode";
        }

        /// <summary>The active providers, narrowed by MethodInfo; their service date shows only when ShowServiceDate.</summary>
        public DataTable MainShowSelect(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, bool ShowServiceDate)
        {
            ServiceDate.Visible = ShowServiceDate;
            return SelectRows(SessionId, MethodInfo, "isnull(BuyProvider.InActive, 0) = 0");
        }
    }
}
