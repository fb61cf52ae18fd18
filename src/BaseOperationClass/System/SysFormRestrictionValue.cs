using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFormRestrictionValue : TBaseOperation
    {
        public FieldInfo SysFormRestrictionValueId;

        public SysFormRestrictionValue(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormRestrictionValue", 0, "SysFormRestrictionValueId");
            SysFormRestrictionValueId = AddField("SysFormRestrictionValueId", typeof(int));
        }
    }
}
