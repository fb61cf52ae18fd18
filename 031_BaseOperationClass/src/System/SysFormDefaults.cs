using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFormDefaults : TBaseOperation
    {
        public SysFormDefaults(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormDefaults", 0, "SysFormDefaultsId");
        }
    }
}
