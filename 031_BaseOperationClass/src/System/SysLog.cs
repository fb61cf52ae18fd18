using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysLog : TBaseOperation
    {
        public SysLog(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysLog", 0, "SysLogId");
        }
    }
}
