using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowProcess : TBaseOperation
    {
        public FieldInfo FlowProcessId, FlowProcessDesc, PlaceId;

        public SysFlowProcess(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowProcess", 0, "FlowProcessId");
            FlowProcessId = AddField("FlowProcessId", typeof(int));
            FlowProcessDesc = AddField("FlowProcessDesc", typeof(string));
            PlaceId = AddField("PlaceId", typeof(int));
        }

        /// <summary>Renames flow process AProcessId.</summary>
        public bool RenameFlowProcessDsc(long SessionId, int AProcessId, string ADesc)
        {
            FlowProcessId.Value = AProcessId;
            FlowProcessDesc.Value = ADesc;
            return MainUpdate(SessionId, new List<FieldInfo> { FlowProcessDesc });
        }
    }
}
