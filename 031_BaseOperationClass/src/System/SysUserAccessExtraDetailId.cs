using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysUserAccessExtraDetailId : TBaseOperation
    {
        public SysUserAccessExtraDetailId(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysUserAccessExtraDetailId", 0, "SysUserAccessExtraDetailIdId");
        }
    }
}
