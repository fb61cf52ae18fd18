using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysUserAccountTafsili : TBaseOperation
    {
        public FieldInfo UserAccountTafsiliId;

        public SysUserAccountTafsili(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysUserAccountTafsili", 0, "UserAccountTafsiliId");
            UserAccountTafsiliId = AddField("UserAccountTafsiliId", typeof(int));
        }
    }
}
