using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>The state of a participant of a session booked in a room.</summary>
    public enum RoomParticipantStatus { Expecting }

    /// <summary>How a participant takes part in a session.</summary>
    public enum ParticipantType { Display }

    /// <summary>
    /// The participants of a session (table AutoSessionParticipant): the person, their order
    /// (PrioritySign), their role, and when they saw and signed the session.
    /// </summary>
    public class AutoSessionParticipant : TBaseOperation
    {
        public FieldInfo SessionParticipantId, SessionId, PersonId, PrioritySign, BossName, VisitDate, SignDate, ParticipantFullName;

        public AutoSessionParticipant(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoSessionParticipant", 0, "SessionParticipantId");
            FromClause = "AutoSessionParticipant left join PersonCompnay on (PersonCompnay.PersonId = AutoSessionParticipant.PersonId)";
            OrderBy = "AutoSessionParticipant.PrioritySign";
            SessionParticipantId = AddField("SessionParticipantId", typeof(int), "کد");
            SessionId = AddField("SessionId", typeof(int));
            PersonId = AddField("PersonId", typeof(int), "کد شخص");
            PrioritySign = AddField("PrioritySign", typeof(int), "ترتیب");
            BossName = AddField("BossName", typeof(string));
            VisitDate = AddField("VisitDate", typeof(string));
            SignDate = AddField("SignDate", typeof(string));
            ParticipantFullName = AddExpressionField("ParticipantFullName", "ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, ''))", typeof(string), "نام شرکت کننده");
        }

        /// <summary>An empty table of participant rows to save: id (null for a new one), person, order and role, in this order.</summary>
        public DataTable ParticapantTbl
        {
            get
            {
                var t = new DataTable("AutoSessionParticipant");
                t.Columns.Add(SessionParticipantId.FieldName, typeof(object));
                t.Columns.Add(PersonId.FieldName, typeof(object));
                t.Columns.Add(PrioritySign.FieldName, typeof(object));
                t.Columns.Add(BossName.FieldName, typeof(object));
                return t;
            }
        }
    }
}
