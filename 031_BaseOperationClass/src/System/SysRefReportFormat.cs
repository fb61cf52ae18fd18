using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysRefReportFormat : TBaseOperation
    {
        public FieldInfo RefReportFormatID;

        public SysRefReportFormat(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRefReportFormat", 0, "RefReportFormatID");
            RefReportFormatID = AddField("RefReportFormatID", typeof(int));
        }
    }
}
