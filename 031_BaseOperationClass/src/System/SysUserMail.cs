using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysUserMail : TBaseOperation
    {
        public FieldInfo SysUserMailId;

        public SysUserMail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysUserMail", 0, "SysUserMailId");
            SysUserMailId = AddField("SysUserMailId", typeof(int));
        }
    }
}
