using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The processes (requests) that users follow (table AutoProccess): their system, form, type,
    /// state, company, description and the answer; each move of a process goes into its flow
    /// (AutoProccessFlow) with the users it is sent to.
    /// </summary>
    public class AutoProccess : TBaseOperation
    {
        public FieldInfo AutoProccessId, ProccessId, Id, FatherId, SystemId, SystemDesc, FFormId, FormCaption, ProcessTypeId, ProcessTypeDesc, ProcessStatId, ProcessStatDesc,
            CompanyId, CompanyName, PersonName, UserId, ProccessDesc, AnswerDesc, HaveAnswer, DispatchResultId, WorkFollowId, Visibilty, ReceiverUserIds, ReceiverNames;

        public AutoProccess(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoProccess", 0, "ProccessId");
            FromClause = "AutoProccess left join SysSystems on (SysSystems.SystemId = AutoProccess.SystemId) left join SysForms on (SysForms.FormId = AutoProccess.FFormId)"
                + " left join PersonCompnay on (PersonCompnay.PersonId = AutoProccess.CompanyId) left join SyUser on (SyUser.SyUserId = AutoProccess.UserId)";
            OrderBy = "AutoProccess.ProccessId";
            ProccessId = AddField("ProccessId", typeof(int));
            AutoProccessId = AddExpressionField("AutoProccessId", "AutoProccess.ProccessId", typeof(int));
            Id = AddExpressionField("Id", "AutoProccess.ProccessId", typeof(int));
            FatherId = AddField("FatherId", typeof(int));
            SystemId = AddField("SystemId", typeof(int));
            SystemDesc = AddExpressionField("SystemDesc", "SysSystems.SystemDesc", typeof(string));
            FFormId = AddField("FFormId", typeof(int));
            FormCaption = AddExpressionField("FormCaption", "SysForms.FormCaption", typeof(string));
            ProcessTypeId = AddField("ProcessTypeId", typeof(int));
            ProcessTypeDesc = AddExpressionField("ProcessTypeDesc", "(select c.CommonDesc from CommonInfo c where c.CommonId = AutoProccess.ProcessTypeId)", typeof(string));
            ProcessStatId = AddField("ProcessStatId", typeof(int));
            ProcessStatDesc = AddExpressionField("ProcessStatDesc", "(select c.CommonDesc from CommonInfo c where c.CommonId = AutoProccess.ProcessStatId)", typeof(string));
            CompanyId = AddField("CompanyId", typeof(int));
            CompanyName = AddExpressionField("CompanyName", "coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, '')))", typeof(string));
            UserId = AddField("UserId", typeof(int));
            PersonName = AddExpressionField("PersonName", "SyUser.syUserName", typeof(string));
            ProccessDesc = AddField("ProccessDesc", typeof(string));
            AnswerDesc = AddField("AnswerDesc", typeof(string));
            HaveAnswer = AddExpressionField("HaveAnswer", "case when isnull(AutoProccess.AnswerDesc, '') = '' then 0 else 1 end", typeof(bool));
            DispatchResultId = AddField("DispatchResultId", typeof(int));
            WorkFollowId = AddField("WorkFollowId", typeof(int));
            Visibilty = AddField("Visibilty", typeof(bool));
            ReceiverUserIds = ResultField("ReceiverUserIds", typeof(string));
            ReceiverNames = ResultField("ReceiverNames", typeof(string));
        }

        /// <summary>Adds to the processes' rows the users their moves were sent to: ids and names, comma separated.</summary>
        private DataTable WithReceivers(long SessionId, DataTable Rows)
        {
            DataTable flows = Rows == null ? null : OpenQuery(SessionId, "select f.ProccessId, f.RefPersonID, u.syUserName from AutoProccessFlow f inner join SyUser u on (u.SyUserId = f.RefPersonID) order by f.ProccessflowId");
            if (flows == null) return null;
            foreach (FieldInfo f in new[] { ReceiverUserIds, ReceiverNames })
                if (!Rows.Columns.Contains(f.GridFieldName)) Rows.Columns.Add(f.GridFieldName, typeof(string));
            foreach (DataRow r in Rows.Rows)
            {
                var mine = flows.Rows.Cast<DataRow>().Where(x => Convert.ToString(x[0]) == Convert.ToString(r[ProccessId.GridFieldName])).ToList();
                r[ReceiverUserIds.GridFieldName] = string.Join(",", mine.Select(x => x[1]).Distinct());
                r[ReceiverNames.GridFieldName] = string.Join(",", mine.Select(x => x[2]).Distinct());
            }
            return Rows;
        }

        public override DataTable MainShow(long SessionId, TMethodInfo MethodInfo = null, PlaceInfo PlaceInfo = null)
        {
            return WithReceivers(SessionId, base.MainShow(SessionId, MethodInfo, PlaceInfo));
        }

        /// <summary>The processes of state AStatId for the session (all states for 0).</summary>
        public DataTable ShowForProcessSession(long SessionId, int AStatId)
        {
            return WithReceivers(SessionId, AStatId == 0 ? SelectRows(SessionId, null) : SelectRows(SessionId, null, "AutoProccess.ProcessStatId = @x0", AStatId));
        }

        /// <summary>
        /// Moves process AProccessId (of work follow AWorkFollowId) to state AStatId with the answer
        /// AAnswer, and records the move in its flow to each of AReceiverUserIds with ADesc on ADate.
        /// </summary>
        public bool DoSaveForProcessSession(long SessionId, int AProccessId, int AWorkFollowId, int AStatId, string AAnswer, List<int> AReceiverUserIds, string ADesc, string ADate = null)
        {
            if (OpenQuery(SessionId, "update AutoProccess set ProcessStatId = @p0, AnswerDesc = @p1, WorkFollowId = @p2 where ProccessId = @p3",
                AStatId, AAnswer, AWorkFollowId == 0 ? null : (object)AWorkFollowId, AProccessId) == null) return false;
            using (var flow = new ReportFlow(FMiddleLayer))
                return flow.DoSaveGroup(SessionId, AProccessId, AStatId, ADate, ADesc, AAnswer, AReceiverUserIds);
        }

        private static string IdList(IEnumerable<int> Ids)
        {
            return string.Join(", ", (Ids ?? Enumerable.Empty<int>()).Select(i => i.ToString()).DefaultIfEmpty("0"));
        }

        /// <summary>The processes AProccessIds, with their sub-processes (FatherId) under them.</summary>
        public DataTable RepProccess(long SessionId, List<int> AProccessIds)
        {
            string ids = IdList(AProccessIds);
            return WithReceivers(SessionId, SelectRows(SessionId, null, "AutoProccess.ProccessId in (" + ids + ") or AutoProccess.FatherId in (" + ids + ")"));
        }

        /// <summary>The moves of the processes AProccessIds, in order.</summary>
        public DataTable RepProccessFlow(long SessionId, List<int> AProccessIds)
        {
            using (var flow = new ReportFlow(FMiddleLayer))
            {
                DataTable dt = flow.SelectRows(SessionId, null, "AutoProccessFlow.ProccessId in (" + IdList(AProccessIds) + ")");
                if (dt != null) FMainTable = dt;
                return dt;
            }
        }

        /// <summary>The moves as the process report lists them: each its own row (Id, no FatherId), with its process's company.</summary>
        private class ReportFlow : AutoProccessFlow
        {
            public ReportFlow(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                AddExpressionField("Id", "AutoProccessFlow.ProccessflowId", typeof(int));
                AddExpressionField("FatherId", "null", typeof(int));
                AddExpressionField("CompanyName", "(select coalesce(c.PersonTitle, ltrim(isnull(c.PersonFName, '') + ' ' + isnull(c.PersonLName, ''))) from AutoProccess a join PersonCompnay c on (c.PersonId = a.CompanyId)"
                    + " where a.ProccessId = AutoProccessFlow.ProccessId)", typeof(string));
            }
        }
    }
}
