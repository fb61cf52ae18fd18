using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysMailData : TBaseOperation
    {
        public SysMailData(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysMailData", 0, "SysMailDataId");
        }
    }
}
