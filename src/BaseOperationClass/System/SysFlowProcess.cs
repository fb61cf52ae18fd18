using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowProcess : TBaseOperation
    {
        public FieldInfo FlowProcessId, FlowProcessDesc, PlaceId, ViewState;

        public SysFlowProcess(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowProcess", 0, "FlowProcessId");
            FlowProcessId = AddField("FlowProcessId", typeof(int));
            FlowProcessDesc = AddField("FlowProcessDesc", typeof(string));
            PlaceId = AddField("PlaceId", typeof(int));
            ViewState = AddField("FlowProcessXML", typeof(byte[]));
        }

        /// <summary>Renames flow process AProcessId.</summary>
        public bool RenameFlowProcessDsc(long SessionId, int AProcessId, string ADesc)
        {
            FlowProcessId.Value = AProcessId;
            FlowProcessDesc.Value = ADesc;
            return MainUpdate(SessionId, new List<FieldInfo> { FlowProcessDesc });
        }

        /// <summary>Deletes flow process AProcessId.</summary>
        public bool MainDelete(long SessionId, int AProcessId)
        {
            FlowProcessId.Value = AProcessId;
            return MainDelete(SessionId);
        }

        /// <summary>
        /// Stores the flow chart AName of place APlaceId with its drawing AViewState (a new one
        /// when AProcessId is 0, whose id comes back in it); the steps, controls and operations
        /// tables are the chart's parts.
        /// </summary>
        public bool MainInsert(long SessionId, string AName, int APlaceId, byte[] AViewState, DataTable Steps, DataTable Controls, DataTable Operations, ref int AProcessId)
        {
            FlowProcessId.Value = AProcessId == 0 ? null : (object)AProcessId;
            FlowProcessDesc.Value = AName;
            PlaceId.Value = APlaceId;
            ViewState.Value = AViewState;
            if (AProcessId != 0) return MainUpdate(SessionId);
            AProcessId = MainInsert(SessionId);
            return AProcessId > 0;
        }
    }
}
