using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysPlaceFormAccess : TBaseOperation
    {
        public SysPlaceFormAccess(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysPlaceFormAccess", 0, "SysPlaceFormAccessId");
        }
    }
}
