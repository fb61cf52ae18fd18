using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysSetting : TBaseOperation
    {
        public SysSetting(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysSetting", 0, "SysSettingId");
        }
    }
}
