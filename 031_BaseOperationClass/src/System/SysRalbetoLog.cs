using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysRalbetoLog : TBaseOperation
    {
        public FieldInfo SysRalbetoLogId;

        public SysRalbetoLog(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRalbetoLog", 0, "SysRalbetoLogId");
            SysRalbetoLogId = AddField("SysRalbetoLogId", typeof(int));
        }
    }
}
