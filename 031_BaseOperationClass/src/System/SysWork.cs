using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysWork : TBaseOperation
    {
        public FieldInfo SysWorkId;

        public SysWork(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysWork", 0, "SysWorkId");
            SysWorkId = AddField("SysWorkId", typeof(int));
        }
    }
}
