using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFormRestrictionValue : TBaseOperation
    {
        public SysFormRestrictionValue(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormRestrictionValue", 0, "SysFormRestrictionValueId");
        }
    }
}
