using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>The backups taken (table SysBackupHistory): when, by whom, of which database, to where.</summary>
    public class SysBackupHistory : TBaseOperation
    {
        public FieldInfo BackupHistoryId, BackupDate, BackupPath, DBName, UserId;

        public SysBackupHistory(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysBackupHistory", 0, "BackupHistoryId");
            BackupHistoryId = AddField("BackupHistoryId", typeof(int));
            BackupDate = AddField("BackupDate", typeof(string));
            BackupPath = AddField("BackupPath", typeof(string));
            DBName = AddField("DBName", typeof(string));
            UserId = AddField("UserId", typeof(int));
        }
    }
}
