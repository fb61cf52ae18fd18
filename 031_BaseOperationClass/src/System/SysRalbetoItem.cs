using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysRalbetoItem : TBaseOperation
    {
        public FieldInfo SysRalbetoItemId;

        public SysRalbetoItem(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRalbetoItem", 0, "SysRalbetoItemId");
            SysRalbetoItemId = AddField("SysRalbetoItemId", typeof(int));
        }
    }
}
