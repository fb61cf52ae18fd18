using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysUserAccess : TBaseOperation
    {
        public FieldInfo SysUserAccessId;

        public SysUserAccess(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysUserAccess", 0, "SysUserAccessId");
            SysUserAccessId = AddField("SysUserAccessId", typeof(int));
        }
    }
}
