using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFormRestriction : TBaseOperation
    {
        public FieldInfo SysFormRestrictionId;

        public SysFormRestriction(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormRestriction", 0, "SysFormRestrictionId");
            SysFormRestrictionId = AddField("SysFormRestrictionId", typeof(int));
        }
    }
}
