using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowEntityConstControl : TBaseOperation
    {
        public FieldInfo ConstControlId, Condition, ConstControlDesc;
        /// <summary>The entity whose flow the control belongs to (hides the operation's own EntityId number).</summary>
        public new FieldInfo EntityId;

        public SysFlowEntityConstControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowEntityConstControl", 0, "ConstControlId");
            ConstControlId = AddField("ConstControlId", typeof(int));
            Condition = AddField("Condition", typeof(string));
            ConstControlDesc = AddField("ConstControlDesc", typeof(string));
            EntityId = AddField("EntityId", typeof(int));
            // frmOperationConstControl filters an entity's controls by Entity_id.
            AddExpressionField("Entity_id", "SysFlowEntityConstControl.EntityId", typeof(int));
        }
    }
}
