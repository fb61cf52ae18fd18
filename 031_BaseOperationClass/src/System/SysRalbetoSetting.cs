using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysRalbetoSetting : TBaseOperation
    {
        public SysRalbetoSetting(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRalbetoSetting", 0, "SysRalbetoSettingId");
        }
    }
}
