using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFormLog : TBaseOperation
    {
        public FieldInfo SysFormLogId;

        public SysFormLog(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormLog", 0, "SysFormLogId");
            SysFormLogId = AddField("SysFormLogId", typeof(int));
        }
    }
}
