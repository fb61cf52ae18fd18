using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysRefer : TBaseOperation
    {
        public SysRefer(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRefer", 0, "SysReferId");
        }
    }
}
