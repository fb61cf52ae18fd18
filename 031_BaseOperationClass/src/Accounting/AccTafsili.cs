using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    public class AccTafsili : TBaseOperation
    {
        public FieldInfo TafsiliId, TafsiliCode, TafsiliDesc, AccountId, TafsiliLevel;

        public AccTafsili(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccTafsili", 0, "TafsiliId");
            TafsiliId = AddField("TafsiliId", typeof(int));
            TafsiliCode = AddField("TafsiliCode", typeof(string));
            TafsiliDesc = AddField("TafsiliDesc", typeof(string));
            AccountId = AddField("AccountId", typeof(int));
            TafsiliLevel = AddField("TafsiliLevel", typeof(int));
        }

        /// <summary>The rows that user AUserId (group AGroupId when AUserId is not given) may use, by the users' table rights.</summary>
        public DataTable MainShowForAccess(long SessionId, int? AUserId, int? AGroupId)
        {
            return SelectRows(SessionId, null, "exists (select 1 from SysTablesUser where SysTablesUser.TafsiliID = AccTafsili.TafsiliId and SysTablesUser.UserID = @x0)", AUserId > 0 ? AUserId : AGroupId);
        }

        /// <summary>The tafsilis of level ALevel under account AAccountId, narrowed by MethodInfo.</summary>
        public DataTable ShowMoeenTafsili(long SessionId, int AAccountId, int ALevel, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo, "AccTafsili.AccountId = @x0 and AccTafsili.TafsiliLevel = @x1", AAccountId, ALevel);
        }
    }
}
