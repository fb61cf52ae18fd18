using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysEntityAccess : TBaseOperation
    {
        public FieldInfo SysEntityAccessId, UserId, RecordId;

        public SysEntityAccess(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysEntityAccess", 0, "SysEntityAccessId");
            SysEntityAccessId = AddField("SysEntityAccessId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            RecordId = AddField("RecordId", typeof(int));
        }

        /// <summary>Gives (or with Delete takes) each user of Users access to each record of Records.</summary>
        public bool InsertDelete(long SessionId, bool Delete, List<int> Users, List<int> Records)
        {
            foreach (int u in Users)
                foreach (int r in Records)
                {
                    DataTable dt = SelectRows(SessionId, null, "SysEntityAccess.UserId = @x0 and SysEntityAccess.RecordId = @x1", u, r);
                    if (dt == null) return false;
                    if (Delete)
                    {
                        if (dt.Rows.Count > 0 && !MainDelete(SessionId)) return false;
                    }
                    else if (dt.Rows.Count == 0)
                    {
                        SysEntityAccessId.Value = null;
                        UserId.Value = u;
                        RecordId.Value = r;
                        if (MainInsert(SessionId) == 0) return false;
                    }
                }
            return true;
        }

        /// <summary>The records that user AUserId has access to.</summary>
        public DataTable MainShow(long SessionId, int AUserId)
        {
            return SelectRows(SessionId, null, "SysEntityAccess.UserId = @x0", AUserId);
        }
    }
}
