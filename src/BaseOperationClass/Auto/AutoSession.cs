using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// Sessions (table AutoSession): number, subject, date and times, room, its chair (Boss) and
    /// secretary (Dabir), priority (CommonInfo), status and the appointment that booked it; with
    /// a person's own participant row (visited, signed) and their participants (AutoSessionParticipant).
    /// </summary>
    public class AutoSession : TBaseOperation
    {
        public FieldInfo SessionId, SessionNumber, Subject, Descr, EffectDate, StartTime, FinishTime, Status, RoomId, BossPersonId, DabirPersonId,
            PriorityId, AppointmentId, RoomName, BossFulName, DabirFulName, PriorityDesc, SessionParticipantId, IsVisited, IsSigned, IsEnable, HasAttach;

        public AutoSession(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoSession", 0, "SessionId");
            FromClause = "AutoSession left join AutoSessionRoom on (AutoSessionRoom.RoomId = AutoSession.RoomId)"
                + " left join PersonCompnay Boss on (Boss.PersonId = AutoSession.BossPersonId) left join PersonCompnay Dabir on (Dabir.PersonId = AutoSession.DabirPersonId)"
                + " left join CommonInfo on (CommonInfo.CommonId = AutoSession.PriorityId)"
                + " left join AutoSessionParticipant Mine on (Mine.SessionId = AutoSession.SessionId and Mine.PersonId = @x0)";
            SessionId = AddField("SessionId", typeof(int));
            SessionNumber = AddField("SessionNumber", typeof(string));
            Subject = AddField("Subject", typeof(string));
            Descr = AddField("Descr", typeof(string));
            EffectDate = AddField("EffectDate", typeof(string));
            StartTime = AddField("StartTime", typeof(string));
            FinishTime = AddField("FinishTime", typeof(string));
            Status = AddField("Status", typeof(int));
            RoomId = AddField("RoomId", typeof(int));
            BossPersonId = AddField("BossPersonId", typeof(int));
            DabirPersonId = AddField("DabirPersonId", typeof(int));
            PriorityId = AddField("PriorityId", typeof(int));
            AppointmentId = AddField("AppointmentId", typeof(int));
            RoomName = AddField("RoomName", typeof(string), null, "AutoSessionRoom");
            BossFulName = AddExpressionField("BossFulName", "ltrim(isnull(Boss.PersonFName, '') + ' ' + isnull(Boss.PersonLName, ''))", typeof(string));
            DabirFulName = AddExpressionField("DabirFulName", "ltrim(isnull(Dabir.PersonFName, '') + ' ' + isnull(Dabir.PersonLName, ''))", typeof(string));
            PriorityDesc = AddExpressionField("PriorityDesc", "CommonInfo.CommonDesc", typeof(string));
            SessionParticipantId = AddExpressionField("SessionParticipantId", "Mine.SessionParticipantId", typeof(int));
            IsVisited = AddExpressionField("IsVisited", "case when Mine.VisitDate is null then 0 else 1 end", typeof(bool));
            IsSigned = AddExpressionField("IsSigned", "case when Mine.SignDate is null then 0 else 1 end", typeof(bool));
            IsEnable = AddExpressionField("IsEnable", "case when AutoSession.Status = 0 then 1 else 0 end", typeof(bool));
            HasAttach = AddExpressionField("HasAttach", "case when exists (select 1 from AutoAttachment a where a.TableId = 0 and a.HeaderId = AutoSession.SessionId) then 1 else 0 end", typeof(bool));
        }

        /// <summary>The sessions that the filters choose where person APersonId takes part, chairs or keeps the minutes, with their own participant row.</summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int APersonId)
        {
            return SelectRows(SessionId, MethodInfo, "(Mine.SessionParticipantId is not null or AutoSession.BossPersonId = @x0 or AutoSession.DabirPersonId = @x0)", APersonId);
        }

        /// <summary>Stores a new session with the current field values and its participants (AutoSessionParticipant.ParticapantTbl rows); its id, 0 on failure.</summary>
        public int MainInsert(long SessionId, DataTable Participants)
        {
            this.SessionId.Value = null;
            int id = MainInsert(SessionId);
            return id > 0 && SetParticipants(SessionId, id, Participants) ? id : 0;
        }

        /// <summary>Stores session SessionId again with the current field values and the changed participants.</summary>
        public bool MainUpdate(long SessionId, DataTable Participants)
        {
            return MainUpdate(SessionId) && SetParticipants(SessionId, Convert.ToInt32(this.SessionId.Value), Participants);
        }

        /// <summary>Writes each participant row: a new one without its id, else the row of that id.</summary>
        private bool SetParticipants(long SessionId, int ASessionId, DataTable Participants)
        {
            if (Participants == null) return true;
            foreach (DataRow r in Participants.Rows)
            {
                if (r[1] == DBNull.Value || Convert.ToString(r[1]) == "") continue;
                bool ok = r[0] == DBNull.Value
                    ? OpenQuery(SessionId, "insert into AutoSessionParticipant (SessionId, PersonId, PrioritySign, BossName) values (@p0, @p1, @p2, @p3)", ASessionId, r[1], r[2], r[3]) != null
                    : OpenQuery(SessionId, "update AutoSessionParticipant set PersonId = @p1, PrioritySign = @p2, BossName = @p3 where SessionParticipantId = @p0", r[0], r[1], r[2], r[3]) != null;
                if (!ok) return false;
            }
            return true;
        }
    }
}
