using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Trh
{
    /// <summary>The currencies of a petty-cash holder (table TrhTankhahDarCurrency), each with its tafsili and its ceiling.</summary>
    public class TrhTankhahDarCurrency : TBaseOperation
    {
        public FieldInfo TankhahDarCurrencyID, TrhTankhahDarID, MaximumTankhah, CurrencyID, CurrencyDesc, TafsiliId, TafsiliCode, FullName,
            HasCurrency, InActive;

        public TrhTankhahDarCurrency(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhTankhahDarCurrency", 0, "TankhahDarCurrencyID");
            TankhahDarCurrencyID = AddField("TankhahDarCurrencyID", typeof(int));
            TrhTankhahDarID = AddField("TrhTankhahDarID", typeof(int));
            MaximumTankhah = AddField("MaximumTankhah", typeof(string));
            CurrencyID = AddField("CurrencyID", typeof(int));
            CurrencyDesc = AddExpressionField("CurrencyDesc", "(select R.CurrencyDesc from ComCurrency R where R.CurrencyID = TrhTankhahDarCurrency.CurrencyID)", typeof(string));
            TafsiliId = AddField("TafsiliId", typeof(int));
            TafsiliCode = AddExpressionField("TafsiliCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhTankhahDarCurrency.TafsiliId)", typeof(string));
            FullName = AddExpressionField("FullName", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhTankhahDarCurrency.TafsiliId)", typeof(string));
            HasCurrency = AddField("HasCurrency", typeof(bool));
            InActive = AddField("InActive", typeof(bool));
        }

        /// <summary>The program's session, for the search boxes that ask with their filter text alone.</summary>
        private long ProgramSessionId
        {
            get { return FMiddleLayer.Sessions.GetAllSessions().Last().SessionId; }
        }

        /// <summary>Every currency, with what holder AOwnerId (TrhTankhahDarID; none for a new holder) keeps of it: ticked (HasCurrency), its ceiling and whether inactive, as MainTable.</summary>
        public DataTable ShowWithCurrency(long SessionId, string AOwnerId, TMethodInfo MethodInfo, bool a1, bool a2)
        {
            DataTable dt = OpenQuery(SessionId, "select D.TankhahDarCurrencyID, C.CurrencyID, C.CurrencyDesc, cast(isnull(D.HasCurrency, 0) as bit) as HasCurrency, cast(D.MaximumTankhah as nvarchar(200)) as MaximumTankhah, cast(D.InActive as bit) as InActive from ComCurrency C left join TrhTankhahDarCurrency D on (D.CurrencyID = C.CurrencyID and D.TrhTankhahDarID = @p0)", AOwnerId.ToInt(0));
            if (dt != null) FMainTable = dt;
            return dt;
        }

        /// <summary>The active rows, as a search box of the other side of a posting asks with its filter text.</summary>
        public DataTable GetDetailJohn(string Filter)
        {
            return SelectRows(ProgramSessionId, null, "isnull(TrhTankhahDarCurrency.InActive, 0) = 0");
        }
    }
}
