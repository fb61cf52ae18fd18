using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace BaseOperationClass.Auto
{
    /// <summary>The referrals of the letters (table AutoReference): who referred which letter, when, with what subject, description, kind and priority.</summary>
    public class AutoReference : TBaseOperation
    {
        public FieldInfo ReferenceId, LetterID, SenderID, SenderPositionId, ReferenceDate, ReferenceSubject, ReferenceDescription, RefTypeId, PriorityId;

        public AutoReference(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoReference", 0, "ReferenceId");
            ReferenceId = AddField("ReferenceId", typeof(int));
            LetterID = AddField("LetterId", typeof(int));
            SenderID = AddField("SenderId", typeof(int));
            SenderPositionId = AddField("SenderPositionId", typeof(int));
            ReferenceDate = AddField("ReferenceDate", typeof(string), "تاریخ ارجاع");
            ReferenceSubject = AddField("ReferenceSubject", typeof(string), "موضوع ارجاع");
            ReferenceDescription = AddField("ReferenceDescription", typeof(string), "شرح ارجاع");
            RefTypeId = AddField("RefTypeId", typeof(int));
            PriorityId = AddField("PriorityId", typeof(int));
        }

        /// <summary>
        /// The files attached to the letters ALetterIds (AutoAttachment of the letters' table 369),
        /// kept as MainTable: each with its letter (AutoReferenceResumeId), name, content and kind
        /// (AutoReferenceAttachType: 0 Word, 1 Excel, 2 PDF, 3 picture, -1 any other); null when
        /// they can't be read.
        /// </summary>
        public DataTable GetFilesForEmail(long SessionId, List<int> ALetterIds)
        {
            var ids = new List<string>();
            for (int i = 0; i < ALetterIds.Count; i++) ids.Add("@p" + i);
            DataTable dt = OpenQuery(SessionId, "select a.HeaderId as AutoReferenceResumeId, a.AttachmentName as AutoReferenceAttachFileName, a.content as AutoReferenceAttachBinary,"
                + " case when lower(a.AttachmentExtension) in ('.doc', '.docx') then 0 when lower(a.AttachmentExtension) in ('.xls', '.xlsx') then 1 when lower(a.AttachmentExtension) = '.pdf' then 2"
                + " when lower(a.AttachmentExtension) in ('.jpg', '.jpeg', '.png', '.bmp', '.gif', '.tif', '.tiff') then 3 else -1 end as AutoReferenceAttachType"
                + " from AutoAttachment a where a.TableId = 369 and a.HeaderId in (" + (ids.Count > 0 ? string.Join(", ", ids) : "null") + ") order by a.AttachmentId",
                ALetterIds.Cast<object>().ToArray());
            if (dt != null) FMainTable = dt;
            return dt;
        }

        /// <summary>
        /// Refers each letter of ALetterIds, as the current field values give the referral, to the
        /// receivers of AReceivers (their ReceiverUserID), dated today; the last referral's id, 0
        /// on failure.
        /// </summary>
        public int InsertReference(long SessionId, DataTable AReceivers, object AAttachments, List<int> ALetterIds, object APositions, bool AIsAnswer)
        {
            int id = 0;
            ReferenceDate.Value = new System.SysValue(FMiddleLayer).GetServerDate(SessionId);
            foreach (int letter in ALetterIds)
            {
                LetterID.Value = letter;
                id = MainInsert(SessionId);
                if (id == 0) return 0;
                foreach (DataRow r in AReceivers.Rows)
                    if (OpenQuery(SessionId, "insert into AutoReferenceReceiver (ReferenceId, ReceiverId) values (@p0, @p1)", id, r["ReceiverUserID"]) == null) return 0;
            }
            return id;
        }
    }

    /// <summary>The receivers of each referral (table AutoReferenceReceiver) and when they saw it.</summary>
    public class AutoReferenceReceiver : TBaseOperation
    {
        public FieldInfo ReferenceReceiverId, ReferenceId, ReceiverId, ReceiverName, SenderId, SenderName, ReferenceDate, ReferenceSubject, ReferenceDescription,
            VisitDate, RefTypeDesc, PriorityDesc, LetterTypeId;

        public AutoReferenceReceiver(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoReferenceReceiver", 0, "ReferenceReceiverId");
            FromClause = "AutoReferenceReceiver join AutoReference on (AutoReference.ReferenceId = AutoReferenceReceiver.ReferenceId)";
            OrderBy = "AutoReferenceReceiver.ReferenceReceiverId";
            ReferenceReceiverId = AddField("ReferenceReceiverId", typeof(int));
            ReferenceId = AddField("ReferenceId", typeof(int));
            ReceiverId = AddField("ReceiverId", typeof(int));
            ReceiverName = AddExpressionField("ReceiverName", "(select u.syUserName from SyUser u where u.SyUserId = AutoReferenceReceiver.ReceiverId)", typeof(string), "گیرنده");
            SenderId = AddField("SenderId", typeof(int), null, "AutoReference");
            SenderName = AddExpressionField("SenderName", "(select u.syUserName from SyUser u where u.SyUserId = AutoReference.SenderId)", typeof(string), "فرستنده");
            ReferenceDate = AddField("ReferenceDate", typeof(string), "تاریخ ارجاع", "AutoReference");
            ReferenceSubject = AddField("ReferenceSubject", typeof(string), "موضوع ارجاع", "AutoReference");
            ReferenceDescription = AddField("ReferenceDescription", typeof(string), "شرح ارجاع", "AutoReference");
            VisitDate = AddField("VisitDate", typeof(string), "تاریخ رویت");
            RefTypeDesc = AddExpressionField("RefTypeDesc", "(select c.CommonDesc from CommonInfo c where c.CommonId = AutoReference.RefTypeId)", typeof(string), "نوع ارجاع");
            PriorityDesc = AddExpressionField("PriorityDesc", "(select c.CommonDesc from CommonInfo c where c.CommonId = AutoReference.PriorityId)", typeof(string), "اولویت");
            LetterTypeId = ResultField("LetterTypeId", typeof(int));
        }

        /// <summary>
        /// The letters whose number holds ALetterNumber: the outgoing ones when ASent, the incoming
        /// ones when AIncoming, each with its kind (LetterTypeId) and whether it may still be
        /// changed (IsModifiable: فعال while no referral of it is made, else غیرفعال). The eight
        /// options of the sent letters and the two of the incoming ones choose nothing more: no file
        /// says what each filters.
        /// </summary>
        public DataTable SearchLetters(long SessionId, string ALetterNumber, bool ASent, bool AIncoming, bool ASentOption1, bool ASentOption2, bool ASentOption3, bool ASentOption4,
            bool ASentOption5, bool ASentOption6, bool ASentOption7, bool ASentOption8, bool AIncomingOption1, bool AIncomingOption2)
        {
            return OpenQuery(SessionId, "select l.LetterId, l.LetterType as LetterTypeId, l.LetterNO, l.LetterDate, l.LetterSubject,"
                + " case when exists (select 1 from AutoReference r where r.LetterId = l.LetterId) then N'غیرفعال' else N'فعال' end as IsModifiable"
                + " from AutoLetters l where l.LetterNO like '%' + @p0 + '%' and ((@p1 = 1 and l.LetterType = 2) or (@p2 = 1 and l.LetterType = 1)) order by l.LetterId",
                ALetterNumber, ASent, AIncoming);
        }

        /// <summary>The columns of SearchLetters with no row.</summary>
        public DataTable SearchLettersEmpty(long SessionId)
        {
            return SearchLetters(SessionId, "", false, false, false, false, false, false, false, false, false, false, false, false);
        }

        /// <summary>The referrals of letter ALetterId, each receiver a row with its sender, kept as MainTable.</summary>
        public DataTable MainShowReferenceFlow(long SessionId, string LetterId, StringBuilder ToolTipText, bool Print, bool All)
        {
            return SelectRows(SessionId, null, "AutoReference.LetterId = @x0", LetterId);
        }
    }
}
