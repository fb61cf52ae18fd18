using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFormRestrictionColumns : TBaseOperation
    {
        public SysFormRestrictionColumns(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormRestrictionColumns", 0, "SysFormRestrictionColumnsId");
        }
    }
}
