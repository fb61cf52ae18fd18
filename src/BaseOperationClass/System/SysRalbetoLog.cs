using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysRalbetoLog : TBaseOperation
    {
        public FieldInfo RalbetoLogID, MessageID, Phone, IsSent, SendDate, RalbetoStatus, RalbetoImageIndex, SysRalbetoSettingID;

        public SysRalbetoLog(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRalbetoLog", 0, "RalbetoLogID");
            RalbetoLogID = AddField("RalbetoLogID", typeof(int));
            MessageID = AddField("MessageID", typeof(string));
            Phone = AddField("Phone", typeof(string));
            IsSent = AddField("IsSent", typeof(bool));
            SendDate = AddField("SendDate", typeof(string));
            RalbetoStatus = AddField("RalbetoStatus", typeof(byte));
            SysRalbetoSettingID = AddField("SysRalbetoSettingID", typeof(int));
            // The icon of the status (CustomControls.Ralbeto.SysRalbetoLog's eRalbetoStatusImage): NotMach for Error, Operated for Receive, else NotOperated.
            RalbetoImageIndex = AddExpressionField("RalbetoImageIndex", "case when SysRalbetoLog.RalbetoStatus = 6 then 2 when SysRalbetoLog.RalbetoStatus = 5 then 0 else 1 end", typeof(int));
        }

        /// <summary>The messages sent through provider ASettingId; with ANew only those whose state is not final yet (received 5 or failed 6).</summary>
        public DataTable MainShow(long SessionId, bool ANew, int ASettingId)
        {
            return SelectRows(SessionId, null, "SysRalbetoLog.SysRalbetoSettingID = @x0" + (ANew ? " and isnull(SysRalbetoLog.RalbetoStatus, 0) not in (5, 6)" : ""), ASettingId);
        }

        /// <summary>Stores the new state of each row of States (RalbetoLogID, RalbetoStatus).</summary>
        public bool MainUpdate(long SessionId, DataTable States)
        {
            foreach (DataRow r in States.Rows)
            {
                RalbetoLogID.Value = r[RalbetoLogID.GridFieldName];
                RalbetoStatus.Value = r[RalbetoStatus.GridFieldName];
                if (!MainUpdate(SessionId, new List<FieldInfo> { RalbetoStatus })) return false;
            }
            return true;
        }

        /// <summary>Stores each row of Log (columns by name) as a log row; NewId gets the last new id.</summary>
        public bool MainInsert(long SessionId, DataTable Log, ref int NewId)
        {
            foreach (DataRow r in Log.Rows)
            {
                foreach (FieldInfo f in Fields)
                    f.Value = Log.Columns.Contains(f.GridFieldName) ? r[f.GridFieldName] : null;
                RalbetoLogID.Value = null;
                NewId = MainInsert(SessionId);
                if (NewId == 0) return false;
            }
            return true;
        }
    }
}
