using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysReportFilterValue : TBaseOperation
    {
        public FieldInfo SysReportFilterValueId;

        public SysReportFilterValue(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysReportFilterValue", 0, "SysReportFilterValueId");
            SysReportFilterValueId = AddField("SysReportFilterValueId", typeof(int));
        }
    }
}
