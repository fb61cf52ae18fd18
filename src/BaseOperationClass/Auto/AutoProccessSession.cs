using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The processes brought to a session (table AutoProccessSession): the session's decision on
    /// each (its state and text) and the users it is sent to; the users that follow the process
    /// are the receivers of its flow (AutoProccessFlow).
    /// </summary>
    public class AutoProccessSession : TBaseOperation
    {
        public FieldInfo ProccessSessionId, SessionId, ProccessId, WorkFollowId, ProccessDesc, VoucherDesc, ProccessSessionStatId, ProccessSessionStatDesc,
            ReceiverUserIds, ReceiverNames, SysWorkRefered, FollowReceiverUserIds, FollowReceiverNames;

        public AutoProccessSession(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoProccessSession", 0, "ProccessSessionId");
            FromClause = "AutoProccessSession left join AutoProccess on (AutoProccess.ProccessId = AutoProccessSession.ProccessId)";
            OrderBy = "AutoProccessSession.ProccessSessionId";
            ProccessSessionId = AddField("ProccessSessionId", typeof(int));
            SessionId = AddField("SessionId", typeof(int));
            ProccessId = AddField("ProccessId", typeof(int));
            WorkFollowId = AddField("WorkFollowId", typeof(int));
            ProccessDesc = AddExpressionField("ProccessDesc", "AutoProccess.ProccessDesc", typeof(string), "فرآیند");
            VoucherDesc = AddField("VoucherDesc", typeof(string), "اقدام");
            ProccessSessionStatId = AddField("ProccessSessionStatId", typeof(int));
            ProccessSessionStatDesc = AddExpressionField("ProccessSessionStatDesc", "(select c.CommonDesc from CommonInfo c where c.CommonId = AutoProccessSession.ProccessSessionStatId)", typeof(string), "وضعیت");
            ReceiverUserIds = AddField("ReceiverUserIds", typeof(string));
            ReceiverNames = AddField("ReceiverNames", typeof(string), "گیرندگان");
            SysWorkRefered = AddExpressionField("SysWorkRefered", "cast(case when AutoProccessSession.WorkFollowId is null then 0 else 1 end as bit)", typeof(bool));
            FollowReceiverUserIds = ResultField("FollowReceiverUserIds", typeof(string));
            FollowReceiverNames = ResultField("FollowReceiverNames", typeof(string), "پیگیری کنندگان");
        }

        /// <summary>The processes that MethodInfo chooses, each with the users that follow it (its flow's receivers, comma separated).</summary>
        public override DataTable MainShow(long SessionId, TMethodInfo MethodInfo = null, PlaceInfo PlaceInfo = null)
        {
            DataTable rows = base.MainShow(SessionId, MethodInfo, PlaceInfo);
            DataTable flows = rows == null ? null : OpenQuery(SessionId, "select f.ProccessId, f.RefPersonID, u.syUserName from AutoProccessFlow f inner join SyUser u on (u.SyUserId = f.RefPersonID) order by f.ProccessflowId");
            if (flows == null) return null;
            foreach (FieldInfo f in new[] { FollowReceiverUserIds, FollowReceiverNames })
                if (!rows.Columns.Contains(f.GridFieldName)) rows.Columns.Add(f.GridFieldName, typeof(string));
            foreach (DataRow r in rows.Rows)
            {
                var mine = flows.Rows.Cast<DataRow>().Where(x => Convert.ToString(x[0]) == Convert.ToString(r[ProccessId.GridFieldName])).ToList();
                r[FollowReceiverUserIds.GridFieldName] = string.Join(",", mine.Select(x => x[1]).Distinct());
                r[FollowReceiverNames.GridFieldName] = string.Join(",", mine.Select(x => x[2]).Distinct());
            }
            return rows;
        }

        /// <summary>
        /// Stores the session's decision on its process AProccessSessionId (of work follow
        /// AWorkFollowId): state AStatId, text ADesc, and the users AReceiverUserIds it is sent to.
        /// </summary>
        public bool DoSaveForProcessSession(long SessionId, int AProccessSessionId, int AWorkFollowId, int AStatId, string ADesc, List<int> AReceiverUserIds, string AProccessDesc)
        {
            string ids = AReceiverUserIds == null || AReceiverUserIds.Count == 0 ? null : string.Join(",", AReceiverUserIds);
            string names = null;
            if (ids != null)
            {
                DataTable users = OpenQuery(SessionId, "select SyUserId, syUserName from SyUser");
                if (users == null) return false;
                names = string.Join(",", AReceiverUserIds.Select(i => users.Rows.Cast<DataRow>().Where(u => Convert.ToInt32(u[0]) == i).Select(u => Convert.ToString(u[1])).FirstOrDefault()));
            }
            return OpenQuery(SessionId, "update AutoProccessSession set ProccessSessionStatId = @p0, VoucherDesc = @p1, WorkFollowId = @p2, ReceiverUserIds = @p3, ReceiverNames = @p4 where ProccessSessionId = @p5",
                AStatId == 0 ? null : (object)AStatId, ADesc, AWorkFollowId == 0 ? null : (object)AWorkFollowId, ids, names, AProccessSessionId) != null;
        }
    }
}
