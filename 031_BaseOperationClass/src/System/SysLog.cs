using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysLog : TBaseOperation
    {
        public FieldInfo LogId, LogCount, LogSize;

        public SysLog(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysLog", 0, "LogId");
            LogId = AddField("LogId", typeof(int));
            LogCount = AddField("LogCount", typeof(int));
            LogSize = AddField("LogSize", typeof(decimal));
        }
    }
}
