using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysForms : TBaseOperation
    {
        public SysForms(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysForms", 0, "SysFormsId");
        }
    }
}
