using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Accounting
{
    /// <summary>The tafsilis assigned to a moeen account (table AccAccountTafsili), at a level (AssigneLevel 0 for the first tafsili, 1, 2, 3 for the fifth, sixth, seventh).</summary>
    public class AccAccountTafsili : TBaseOperation
    {
        public FieldInfo AccountTafsiliId, AccountId, TafsiliId, TafsiliCode, TafsiliDesc, TafsiliTypeId, AssigneLevel;

        public AccAccountTafsili() : this(null)
        {
        }

        public AccAccountTafsili(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccAccountTafsili", 0, "AccountTafsiliId");
            AccountTafsiliId = AddField("AccountTafsiliId", typeof(int));
            AccountId = AddField("AccountId", typeof(int));
            TafsiliId = AddField("TafsiliId", typeof(int));
            TafsiliCode = AddExpressionField("TafsiliCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = AccAccountTafsili.TafsiliId)", typeof(string));
            TafsiliDesc = AddExpressionField("TafsiliDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = AccAccountTafsili.TafsiliId)", typeof(string));
            TafsiliTypeId = AddExpressionField("TafsiliTypeId", "(select R.TafsiliTypeId from AccTafsili R where R.TafsiliId = AccAccountTafsili.TafsiliId)", typeof(int));
            AssigneLevel = AddField("AssigneLevel", typeof(int));
            OrderBy = "AccAccountTafsili.AssigneLevel";
        }

        /// <summary>The tafsilis assigned to moeen account AAccountId at any level (only the active ones when ActiveOnly).</summary>
        public DataTable GetAccountTafsiliWithAccountId(long SessionId, int AAccountId, PlaceInfo PlaceInfo, bool ActiveOnly)
        {
            return SelectRows(SessionId, null, "AccAccountTafsili.AccountId = @x0" + (ActiveOnly ? " and exists (select 1 from AccTafsili T where T.TafsiliId = AccAccountTafsili.TafsiliId and isnull(T.InActive, 0) = 0)" : ""), AAccountId);
        }

        /// <summary>The tafsilis assigned to moeen account AAccountId at level ALevel.</summary>
        public DataTable GetAccountTafsiliWithAccountIdLevel(int AAccountId, long SessionId, int ALevel)
        {
            return SelectRows(SessionId, null, "AccAccountTafsili.AccountId = @x0 and AccAccountTafsili.AssigneLevel = @x1", AAccountId, ALevel);
        }
    }
}
