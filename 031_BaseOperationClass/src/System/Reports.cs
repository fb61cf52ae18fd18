using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class Reports : TBaseOperation
    {
        public Reports(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("Reports", 0, "ReportsId");
        }
    }
}
