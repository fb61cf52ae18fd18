using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>The moves of a process (table AutoProccessFlow): its kind, date, description and the user it is sent to, and whether that user has seen it.</summary>
    public class AutoProccessFlow : TBaseOperation
    {
        public FieldInfo ProccessflowId, ProccessId, FlowTypeID, FlowTypeDesc, FlowDate, ProccessflowDesc, Description, RefPersonID, ReceiverName, Isvisite;

        public AutoProccessFlow(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoProccessFlow", 0, "ProccessflowId");
            FromClause = "AutoProccessFlow left join SyUser on (SyUser.SyUserId = AutoProccessFlow.RefPersonID)";
            OrderBy = "AutoProccessFlow.ProccessflowId";
            ProccessflowId = AddField("ProccessflowId", typeof(int));
            ProccessId = AddField("ProccessId", typeof(int));
            FlowTypeID = AddField("FlowTypeID", typeof(int));
            FlowTypeDesc = AddExpressionField("FlowTypeDesc", "(select c.CommonDesc from CommonInfo c where c.CommonId = AutoProccessFlow.FlowTypeID)", typeof(string));
            FlowDate = AddField("FlowDate", typeof(string));
            ProccessflowDesc = AddField("ProccessflowDesc", typeof(string));
            Description = AddField("Description", typeof(string));
            RefPersonID = AddField("RefPersonID", typeof(int));
            ReceiverName = AddExpressionField("ReceiverName", "SyUser.syUserName", typeof(string));
            Isvisite = AddField("Isvisite", typeof(bool));
        }

        /// <summary>The moves of process AProccessId.</summary>
        public DataTable ShowForRequest(long SessionId, int AProccessId)
        {
            return SelectRows(SessionId, null, "AutoProccessFlow.ProccessId = @x0", AProccessId);
        }

        /// <summary>Records a move of kind AFlowTypeId of process AProccessId on ADate to each of AReceiverUserIds (one move to nobody when none).</summary>
        public bool DoSaveGroup(long SessionId, int AProccessId, int AFlowTypeId, string ADate, string AProccessDesc, string ADesc, List<int> AReceiverUserIds)
        {
            var receivers = AReceiverUserIds == null || AReceiverUserIds.Count == 0 ? new List<int?> { null } : AReceiverUserIds.ConvertAll(i => (int?)i);
            foreach (int? r in receivers)
            {
                ProccessflowId.Value = null;
                ProccessId.Value = AProccessId; FlowTypeID.Value = AFlowTypeId; FlowDate.Value = ADate; ProccessflowDesc.Value = AProccessDesc;
                Description.Value = ADesc; RefPersonID.Value = r; Isvisite.Value = false;
                if (MainInsert(SessionId) == 0) return false;
            }
            return true;
        }
    }
}
