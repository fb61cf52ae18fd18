using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysSystemProc : TBaseOperation
    {
        public FieldInfo SysSystemProcId;

        public SysSystemProc(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysSystemProc", 0, "SysSystemProcId");
            SysSystemProcId = AddField("SysSystemProcId", typeof(int));
        }
    }
}
