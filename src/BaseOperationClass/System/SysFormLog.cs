using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFormLog : TBaseOperation
    {
        public FieldInfo SysFormLogId, UserId, FormCaption, FormName, LogDate;

        public SysFormLog(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormLog", 0, "SysFormLogId");
            SysFormLogId = AddField("SysFormLogId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            FormCaption = AddField("FormCaption", typeof(string));
            FormName = AddField("FormName", typeof(string));
            LogDate = AddField("LogDate", typeof(string));
        }

        /// <summary>Records that UserId opened form FormName (captioned Caption) at DateTime; the new row's id, 0 on failure.</summary>
        public int MainInsert(long SessionId, int UserId, string Caption, string FormName, string DateTime)
        {
            this.UserId.Value = UserId;
            this.FormCaption.Value = Caption;
            this.FormName.Value = FormName;
            this.LogDate.Value = DateTime;
            SysFormLogId.Value = null;
            return MainInsert(SessionId);
        }
    }
}
