using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysRefReportFormat : TBaseOperation
    {
        public FieldInfo RefReportFormatID, TitleRef, ProcessId, Buffer;

        public SysRefReportFormat(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRefReportFormat", 0, "RefReportFormatID");
            RefReportFormatID = AddField("RefReportFormatID", typeof(int));
            TitleRef = AddField("TitleRef", typeof(string));
            ProcessId = AddField("ProcessId", typeof(int));
            Buffer = AddField("Buffer", typeof(byte[]));
        }

        /// <summary>Stores a route format: its title, process and layout; the new id, 0 on failure.</summary>
        public int MainInsert(long SessionId, string TitleRef, int ProcessId, byte[] Buffer)
        {
            RefReportFormatID.Value = null;
            this.TitleRef.Value = TitleRef; this.ProcessId.Value = ProcessId; this.Buffer.Value = Buffer;
            return MainInsert(SessionId);
        }

        /// <summary>Stores route format RefReportFormatID again.</summary>
        public bool MainUpdate(long SessionId, int RefReportFormatID, string TitleRef, int ProcessId, byte[] Buffer)
        {
            this.RefReportFormatID.Value = RefReportFormatID;
            this.TitleRef.Value = TitleRef; this.ProcessId.Value = ProcessId; this.Buffer.Value = Buffer;
            return MainUpdate(SessionId);
        }
    }
}
