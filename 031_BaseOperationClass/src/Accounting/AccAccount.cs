using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    public class AccAccount : TBaseOperation
    {
        public FieldInfo AccountID, AccountDesc;

        public AccAccount(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccAccount", 0, "AccountID");
            AccountID = AddField("AccountID", typeof(int));
            AccountDesc = AddField("AccountDesc", typeof(string));
        }

        /// <summary>The rows that user AUserId (group AGroupId when AUserId is not given) may use, by the users' table rights.</summary>
        public DataTable MainShowForAccess(long SessionId, int? AUserId, int? AGroupId, object Unused1 = null, object Unused2 = null)
        {
            return SelectRows(SessionId, null, "exists (select 1 from SysTablesUser where SysTablesUser.AccountID = AccAccount.AccountID and SysTablesUser.UserID = @x0)", AUserId > 0 ? AUserId : AGroupId);
        }
    }
}
