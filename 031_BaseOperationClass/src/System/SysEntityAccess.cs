using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysEntityAccess : TBaseOperation
    {
        public SysEntityAccess(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysEntityAccess", 0, "SysEntityAccessId");
        }
    }
}
