using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysCustomFields : TBaseOperation
    {
        public FieldInfo SysCustomFieldsId;

        public SysCustomFields(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysCustomFields", 0, "SysCustomFieldsId");
            SysCustomFieldsId = AddField("SysCustomFieldsId", typeof(int));
        }
    }
}
