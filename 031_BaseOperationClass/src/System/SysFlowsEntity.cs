using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowsEntity : TBaseOperation
    {
        public SysFlowsEntity(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowsEntity", 0, "SysFlowsEntityId");
        }
    }
}
