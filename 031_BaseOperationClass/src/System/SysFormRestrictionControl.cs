using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFormRestrictionControl : TBaseOperation
    {
        public FieldInfo SysFormRestrictionControlId;

        public SysFormRestrictionControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormRestrictionControl", 0, "SysFormRestrictionControlId");
            SysFormRestrictionControlId = AddField("SysFormRestrictionControlId", typeof(int));
        }
    }
}
