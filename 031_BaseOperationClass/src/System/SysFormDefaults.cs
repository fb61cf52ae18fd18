using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFormDefaults : TBaseOperation
    {
        public FieldInfo FormDefaultId, ComponentName, PropertyName;

        public SysFormDefaults(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormDefaults", 0, "FormDefaultId");
            FormDefaultId = AddField("FormDefaultId", typeof(int));
            ComponentName = AddField("ComponentName", typeof(string));
            PropertyName = AddField("PropertyName", typeof(string));
        }
    }
}
