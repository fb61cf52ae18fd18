using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowsEntity : TBaseOperation
    {
        public FieldInfo EntityId, ClassName, DllName, EntityCaption, ShowCondition, SystemDesc;

        public SysFlowsEntity(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowsEntity", 0, "EntityId");
            EntityId = AddField("EntityId", typeof(int));
            ClassName = AddField("ClassName", typeof(string));
            DllName = AddField("DllName", typeof(string));
            EntityCaption = AddField("EntityCaption", typeof(string));
            ShowCondition = AddField("ShowCondition", typeof(string));
            SystemDesc = AddField("SystemDesc", typeof(string));
        }
    }
}
