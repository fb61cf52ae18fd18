using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysPortSetting : TBaseOperation
    {
        public SysPortSetting(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysPortSetting", 0, "SysPortSettingId");
        }
    }
}
