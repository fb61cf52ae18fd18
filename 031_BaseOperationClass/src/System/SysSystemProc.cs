using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysSystemProc : TBaseOperation
    {
        public SysSystemProc(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysSystemProc", 0, "SysSystemProcId");
        }
    }
}
