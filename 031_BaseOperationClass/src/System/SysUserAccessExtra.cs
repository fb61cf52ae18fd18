using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysUserAccessExtra : TBaseOperation
    {
        public SysUserAccessExtra(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysUserAccessExtra", 0, "SysUserAccessExtraId");
        }
    }
}
