using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysUserAccountTafsili : TBaseOperation
    {
        public FieldInfo UserAccountTafsiliId, UserId, AccountId, TafLevel, TafsiliId;

        public SysUserAccountTafsili(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysUserAccountTafsili", 0, "UserAccountTafsiliId");
            UserAccountTafsiliId = AddField("UserAccountTafsiliId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            AccountId = AddField("AccountId", typeof(int));
            TafLevel = AddField("TafLevel", typeof(int));
            TafsiliId = AddField("TafsiliId", typeof(int));
        }

        /// <summary>Gives AUserId the tafsilis TafsiliIds of level ALevel under account AAccountId; those given already stay.</summary>
        public bool Insert(long SessionId, int AUserId, int AAccountId, int ALevel, List<int> TafsiliIds)
        {
            foreach (int t in TafsiliIds)
            {
                DataTable dt = Rights(SessionId, AUserId, AAccountId, ALevel, t);
                if (dt == null) return false;
                if (dt.Rows.Count > 0) continue;
                UserAccountTafsiliId.Value = null;
                UserId.Value = AUserId; AccountId.Value = AAccountId; TafLevel.Value = ALevel; TafsiliId.Value = t;
                if (MainInsert(SessionId) == 0) return false;
            }
            return true;
        }

        /// <summary>Takes the tafsilis TafsiliIds of level ALevel under account AAccountId from AUserId.</summary>
        public bool Delete(long SessionId, int AUserId, int AAccountId, int ALevel, List<int> TafsiliIds)
        {
            foreach (int t in TafsiliIds)
            {
                DataTable dt = Rights(SessionId, AUserId, AAccountId, ALevel, t);
                if (dt == null) return false;
                if (dt.Rows.Count > 0 && !MainDelete(SessionId)) return false;
            }
            return true;
        }

        private DataTable Rights(long SessionId, int AUserId, int AAccountId, int ALevel, int ATafsiliId)
        {
            return SelectRows(SessionId, null, "SysUserAccountTafsili.UserId = @x0 and SysUserAccountTafsili.AccountId = @x1 and SysUserAccountTafsili.TafLevel = @x2 and SysUserAccountTafsili.TafsiliId = @x3",
                AUserId, AAccountId, ALevel, ATafsiliId);
        }
    }
}
