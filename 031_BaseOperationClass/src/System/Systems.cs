using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class Systems : TBaseOperation
    {
        public Systems(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("Systems", 0, "SystemsId");
        }
    }
}
