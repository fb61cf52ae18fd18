using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysRalbetoLog : TBaseOperation
    {
        public FieldInfo SysRalbetoLogId, MessageSendId, Phone, IsSent, SendDate;

        public SysRalbetoLog(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRalbetoLog", 0, "SysRalbetoLogId");
            SysRalbetoLogId = AddField("SysRalbetoLogId", typeof(int));
            MessageSendId = AddField("MessageSendId", typeof(int));
            Phone = AddField("Phone", typeof(string));
            IsSent = AddField("IsSent", typeof(bool));
            SendDate = AddField("SendDate", typeof(string));
        }

        /// <summary>Stores each row of Log (columns by name) as a log row; NewId gets the last new id.</summary>
        public bool MainInsert(long SessionId, DataTable Log, ref int NewId)
        {
            foreach (DataRow r in Log.Rows)
            {
                foreach (FieldInfo f in Fields)
                    f.Value = Log.Columns.Contains(f.GridFieldName) ? r[f.GridFieldName] : null;
                SysRalbetoLogId.Value = null;
                NewId = MainInsert(SessionId);
                if (NewId == 0) return false;
            }
            return true;
        }
    }
}
