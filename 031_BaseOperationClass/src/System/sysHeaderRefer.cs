using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class sysHeaderRefer : TBaseOperation
    {
        public sysHeaderRefer(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("sysHeaderRefer", 0, "sysHeaderReferId");
        }
    }
}
