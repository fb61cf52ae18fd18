using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysRefReportFormat : TBaseOperation
    {
        public SysRefReportFormat(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRefReportFormat", 0, "SysRefReportFormatId");
        }
    }
}
