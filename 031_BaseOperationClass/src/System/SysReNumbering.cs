using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysReNumbering : TBaseOperation
    {
        public SysReNumbering(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysReNumbering", 0, "SysReNumberingId");
        }
    }
}
