using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>The system's row of values (table SysValue) as the backup form writes it.</summary>
    public class SysValueTable : TBaseOperation
    {
        public FieldInfo SysValueId, BackupPath;

        public SysValueTable(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysValue", 2, "SysValueId");
            SysValueId = AddField("SysValueId", typeof(int));
            BackupPath = AddField("BackupPath", typeof(string));
        }

        /// <summary>Stores APath as the folder that backups go to.</summary>
        public bool UpdateBackupPath(long SessionId, string APath)
        {
            DataTable dt = SelectRows(SessionId, null);
            if (dt == null) return false;
            BackupPath.Value = APath;
            return dt.Rows.Count == 0 ? MainInsert(SessionId) > 0 : MainUpdate(SessionId, new List<FieldInfo> { BackupPath });
        }
    }
}
