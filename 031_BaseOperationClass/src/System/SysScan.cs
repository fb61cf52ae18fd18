using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysScan : TBaseOperation
    {
        public SysScan(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysScan", 0, "SysScanId");
        }
    }
}
