using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class sysPlace : TBaseOperation
    {
        public sysPlace(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("sysPlace", 0, "sysPlaceId");
        }
    }
}
