using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The letters of the office (table AutoLetters): their registry office and indicator, number
    /// and date, the receipt's number and date, sender (a person) and receiver (a user), the way
    /// they are sent, their group, priority and security (CommonInfo), subject and text. Its text
    /// fields with a caption are the bookmarks that a letter's Word template can hold.
    /// </summary>
    public class AutoLetters : TBaseOperation
    {
        public FieldInfo LetterId, DabirkhaneID, DabirkhaneName, IndicatorDesc, LetterNO, LetterDate, LetterResidNO, LetterResidDate, SenderID, SenderName,
            ReceiverID, ReceiverName, DeliverTypeID, DeliverDesc, GroupingID, GroupingDesc, PriorityID, PriorityDesc, SecurityID, SecurityDesc, LetterSubject, LetterDesc;

        public AutoLetters(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoLetters", 0, "LetterId");
            LetterId = AddField("LetterId", typeof(int));
            DabirkhaneID = AddField("DabirkhaneID", typeof(int));
            DabirkhaneName = AddExpressionField("DabirkhaneName", "(select d.DabirkhaneShortName from AutoDabirkhane d where d.DabirkhaneId = AutoLetters.DabirkhaneID)", typeof(string), "دبیرخانه");
            IndicatorDesc = AddField("IndicatorDesc", typeof(string), "اندیکاتور");
            LetterNO = AddField("LetterNO", typeof(string), "شماره");
            LetterDate = AddField("LetterDate", typeof(string), "تاریخ");
            LetterResidNO = AddField("LetterResidNO", typeof(string), "شماره رسید");
            LetterResidDate = AddField("LetterResidDate", typeof(string), "تاریخ رسید");
            SenderID = AddField("SenderID", typeof(int));
            SenderName = AddExpressionField("SenderName", "(select coalesce(p.PersonTitle, ltrim(isnull(p.PersonFName, '') + ' ' + isnull(p.PersonLName, ''))) from PersonCompnay p where p.PersonId = AutoLetters.SenderID)", typeof(string), "فرستنده");
            ReceiverID = AddField("ReceiverID", typeof(int));
            ReceiverName = AddExpressionField("ReceiverName", "(select u.syUserName from SyUser u where u.SyUserId = AutoLetters.ReceiverID)", typeof(string), "گیرنده");
            DeliverTypeID = AddField("DeliverTypeID", typeof(int));
            DeliverDesc = CommonDesc("DeliverDesc", "DeliverTypeID", "نحوه ارسال");
            GroupingID = AddField("GroupingID", typeof(int));
            GroupingDesc = CommonDesc("GroupingDesc", "GroupingID", "گروه");
            PriorityID = AddField("PriorityID", typeof(int));
            PriorityDesc = CommonDesc("PriorityDesc", "PriorityID", "اولویت");
            SecurityID = AddField("SecurityID", typeof(int));
            SecurityDesc = CommonDesc("SecurityDesc", "SecurityID", "طبقه بندی");
            LetterSubject = AddField("LetterSubject", typeof(string), "موضوع");
            LetterDesc = AddField("LetterDesc", typeof(string), "خلاصه");
        }

        /// <summary>Every letter, to choose the one whose related letters are shown.</summary>
        public DataTable ShowForRelation(long SessionId)
        {
            return SelectRows(SessionId, null);
        }

        /// <summary>The description (CommonInfo) of the letter's value AIdField.</summary>
        private FieldInfo CommonDesc(string AName, string AIdField, string ACaption)
        {
            return AddExpressionField(AName, "(select c.CommonDesc from CommonInfo c where c.CommonId = AutoLetters." + AIdField + ")", typeof(string), ACaption);
        }
    }
}
