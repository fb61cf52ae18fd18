using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysTablesUser : TBaseOperation
    {
        public SysTablesUser(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysTablesUser", 0, "SysTablesUserId");
        }
    }
}
