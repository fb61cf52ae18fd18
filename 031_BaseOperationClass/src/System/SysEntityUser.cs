using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysEntityUser : TBaseOperation
    {
        public SysEntityUser(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysEntityUser", 0, "SysEntityUserId");
        }
    }
}
