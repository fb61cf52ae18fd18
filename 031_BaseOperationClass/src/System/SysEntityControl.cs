using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysEntityControl : TBaseOperation
    {
        public FieldInfo EntityControlId, Active;

        public SysEntityControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysEntityControl", 0, "EntityControlId");
            EntityControlId = AddField("EntityControlId", typeof(int));
            Active = AddField("Active", typeof(bool));
        }
    }
}
