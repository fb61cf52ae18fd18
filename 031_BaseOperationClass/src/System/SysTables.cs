using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysTables : TBaseOperation
    {
        public FieldInfo SysTablesId, IsCtrl;

        public SysTables(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysTables", 0, "SysTablesId");
            SysTablesId = AddField("SysTablesId", typeof(int));
            IsCtrl = AddField("IsCtrl", typeof(bool));
        }
    }
}
