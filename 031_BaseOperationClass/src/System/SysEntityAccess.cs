using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysEntityAccess : TBaseOperation
    {
        public FieldInfo SysEntityAccessId;

        public SysEntityAccess(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysEntityAccess", 0, "SysEntityAccessId");
            SysEntityAccessId = AddField("SysEntityAccessId", typeof(int));
        }
    }
}
