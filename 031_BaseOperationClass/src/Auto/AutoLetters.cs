using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The letters (table AutoLetters): their kind (LetterType 1 incoming, 2 outgoing, 3 inner), the
    /// secretariat that registered them with their indicator number (IndicatorNo) and its text, their
    /// number, date, receipt, subject and text, sender, approver, delivery, group, priority and
    /// security.
    /// </summary>
    public class AutoLetters : TBaseOperation
    {
        public FieldInfo LetterID, LetterType, LetterTypeDesc, DabirkhaneID, DabirkhaneName, IndicatorNo, IndicatorDesc, LetterNO, LetterDate, LetterResidNO,
            LetterResidDate, LetterSubject, LetterDesc, SenderID, SenderName, ReceiverID, ReceiverName, DeliverTypeID, DeliverDesc, GroupingID, GroupingDesc,
            PriorityID, PriorityDesc, SecurityID, SecurityDesc;

        public AutoLetters(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoLetters", 0, "LetterId");
            OrderBy = "AutoLetters.LetterId";
            LetterID = AddField("LetterId", typeof(int));
            LetterType = AddField("LetterType", typeof(int));
            LetterTypeDesc = AddExpressionField("LetterTypeDesc", "case AutoLetters.LetterType when 1 then N'وارده' when 2 then N'صادره' when 3 then N'داخلی' end", typeof(string), "نوع نامه");
            DabirkhaneID = AddField("DabirkhaneId", typeof(int));
            DabirkhaneName = AddExpressionField("DabirkhaneName", "(select d.DabirkhaneShortName from AutoDabirkhane d where d.DabirkhaneId = AutoLetters.DabirkhaneId)", typeof(string), "دبیرخانه");
            IndicatorNo = AddField("IndicatorNo", typeof(int));
            IndicatorDesc = AddField("IndicatorDesc", typeof(string), "شماره اندیکاتور");
            LetterNO = AddField("LetterNO", typeof(string), "شماره نامه");
            LetterDate = AddField("LetterDate", typeof(string), "تاریخ نامه");
            LetterResidNO = AddField("LetterResidNO", typeof(string), "شماره رسید");
            LetterResidDate = AddField("LetterResidDate", typeof(string), "تاریخ رسید");
            LetterSubject = AddField("LetterSubject", typeof(string), "موضوع");
            LetterDesc = AddField("LetterDesc", typeof(string), "متن نامه");
            SenderID = AddField("SenderId", typeof(int));
            SenderName = AddExpressionField("SenderName", "(select coalesce(p.PersonTitle, ltrim(isnull(p.PersonFName, '') + ' ' + isnull(p.PersonLName, ''))) from PersonCompnay p where p.PersonId = AutoLetters.SenderId)", typeof(string), "فرستنده");
            ReceiverID = AddField("ReceiverId", typeof(int));
            ReceiverName = AddExpressionField("ReceiverName", "(select u.syUserName from SyUser u where u.SyUserId = AutoLetters.ReceiverId)", typeof(string), "تایید کننده");
            DeliverTypeID = AddField("DeliverTypeId", typeof(int));
            DeliverDesc = CommonDesc("DeliverDesc", "DeliverTypeId", "نحوه ارسال");
            GroupingID = AddField("GroupingId", typeof(int));
            GroupingDesc = CommonDesc("GroupingDesc", "GroupingId", "گروه");
            PriorityID = AddField("PriorityId", typeof(int));
            PriorityDesc = CommonDesc("PriorityDesc", "PriorityId", "اولویت");
            SecurityID = AddField("SecurityId", typeof(int));
            SecurityDesc = CommonDesc("SecurityDesc", "SecurityId", "طبقه بندی");
        }

        private FieldInfo CommonDesc(string AName, string AIdField, string ACaption)
        {
            return AddExpressionField(AName, "(select c.CommonDesc from CommonInfo c where c.CommonId = AutoLetters." + AIdField + ")", typeof(string), ACaption);
        }

        /// <summary>
        /// The next indicator numbers of secretariat ADabirkhaneId: of its incoming, outgoing and
        /// inner letters (IncomingNumber, OutgoingNumber, InternalNumber), each one after the
        /// highest of its kind, or the secretariat's first number of that kind while it has none;
        /// and the secretariat's constant that follows them (IndicatorDesc).
        /// </summary>
        public DataTable GetMaxIndicator(long SessionId, string ADabirkhaneId, bool AReserved)
        {
            return OpenQuery(SessionId, "select"
                + " isnull((select max(l.IndicatorNo) + 1 from AutoLetters l where l.DabirkhaneId = d.DabirkhaneId and l.LetterType = 1), isnull(d.ImportIndicatorBegin, 1)) as IncomingNumber,"
                + " isnull((select max(l.IndicatorNo) + 1 from AutoLetters l where l.DabirkhaneId = d.DabirkhaneId and l.LetterType = 2), isnull(d.ExportIndicatorBegin, 1)) as OutgoingNumber,"
                + " isnull((select max(l.IndicatorNo) + 1 from AutoLetters l where l.DabirkhaneId = d.DabirkhaneId and l.LetterType = 3), isnull(d.InnerIndicatorBegin, 1)) as InternalNumber,"
                + " isnull(d.DabirkhaneConst, '') as IndicatorDesc from AutoDabirkhane d where d.DabirkhaneId = @p0", ADabirkhaneId);
        }

        /// <summary>Every letter, to choose the one whose related letters are shown.</summary>
        public DataTable ShowForRelation(long SessionId)
        {
            return SelectRows(SessionId, null);
        }
    }

    /// <summary>The texts of the letters (table AutoLetterText).</summary>
    public class AutoLetterText : TBaseOperation
    {
        public FieldInfo LetterTextId, LetterId, LetterText;

        public AutoLetterText(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoLetterText", 0, "LetterTextId");
            LetterTextId = AddField("LetterTextId", typeof(int));
            LetterId = AddField("LetterId", typeof(int));
            LetterText = AddField("LetterText", typeof(string));
        }
    }
}
