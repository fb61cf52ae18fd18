using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysClassMethod : TBaseOperation
    {
        public FieldInfo SysClassMethodId;

        public SysClassMethod(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysClassMethod", 0, "SysClassMethodId");
            SysClassMethodId = AddField("SysClassMethodId", typeof(int));
        }
    }
}
