using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowChartSDVoucherType : TBaseOperation
    {
        public FieldInfo SysFlowChartSDVoucherTypeId, SourceVoucherTypeId, DesVoucherTypeId;

        public SysFlowChartSDVoucherType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowChartSDVoucherType", 0, "SysFlowChartSDVoucherTypeId");
            SysFlowChartSDVoucherTypeId = AddField("SysFlowChartSDVoucherTypeId", typeof(int));
            SourceVoucherTypeId = AddField("SourceVoucherTypeId", typeof(int));
            DesVoucherTypeId = AddField("DesVoucherTypeId", typeof(int));
        }
    }
}
