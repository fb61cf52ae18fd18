using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFormRestrictionColumns : TBaseOperation
    {
        public FieldInfo FormRestrictionId, AccessType, CompCaption, CompName, FormId;

        public SysFormRestrictionColumns(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormRestrictionColumns", 0, "FormRestrictionId");
            FormRestrictionId = AddField("FormRestrictionId", typeof(int));
            AccessType = AddField("AccessType", typeof(int));
            CompCaption = AddField("CompCaption", typeof(string));
            CompName = AddField("CompName", typeof(string));
            FormId = AddField("FormId", typeof(int));
        }
    }
}
