using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowControlUndo : TBaseOperation
    {
        public FieldInfo SysFlowControlUndoId;

        public SysFlowControlUndo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowControlUndo", 0, "SysFlowControlUndoId");
            SysFlowControlUndoId = AddField("SysFlowControlUndoId", typeof(int));
        }
    }
}
