using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Auto
{
    public class PortalConnectionSetting : TBaseOperation
    {
        public PortalConnectionSetting(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("PortalConnectionSetting", 0, "PortalConnectionSettingId");
        }
    }
}
