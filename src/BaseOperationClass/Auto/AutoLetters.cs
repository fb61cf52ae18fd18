using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The letters of the office (table AutoLetters): their kind (LetterType 1 incoming, 2 outgoing,
    /// 3 inner), their registry office and indicator (its number IndicatorNo and its text), number
    /// and date, the receipt's number and date, sender (a person) and receiver (a user), the way
    /// they are sent, their group, priority and security (CommonInfo), subject and text. Its text
    /// fields with a caption are the bookmarks that a letter's Word template can hold.
    /// </summary>
    public class AutoLetters : TBaseOperation
    {
        public FieldInfo LetterId, LetterType, LetterTypeDesc, IndicatorNo, DabirkhaneID, DabirkhaneName, IndicatorDesc, LetterNO, LetterDate, LetterResidNO, LetterResidDate, SenderID, SenderName,
            ReceiverID, ReceiverName, DeliverTypeID, DeliverDesc, GroupingID, GroupingDesc, PriorityID, PriorityDesc, SecurityID, SecurityDesc, LetterSubject, LetterDesc, FieldValue1;

        public AutoLetters(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoLetters", 0, "LetterId");
            LetterId = AddField("LetterId", typeof(int));
            LetterType = AddField("LetterType", typeof(int));
            LetterTypeDesc = AddExpressionField("LetterTypeDesc", "case AutoLetters.LetterType when 1 then N'وارده' when 2 then N'صادره' when 3 then N'داخلی' end", typeof(string));
            IndicatorNo = AddField("IndicatorNo", typeof(int));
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
            FieldValue1 = ResultField("FieldValue1", typeof(string), "مقدار");
        }

        /// <summary>
        /// The values (FieldValue1) that the letters hold in their field that ATag names, for a
        /// formula's value search (ACommonId, the tag's CommonInfo row); none when no field has that name.
        /// </summary>
        public DataTable AutoGetFieldValue(long SessionId, int ACommonId, string ATag)
        {
            FieldInfo field = GetFieldInfo(ATag);
            return OpenQuery(SessionId, "select distinct " + (field == null || field == FieldValue1 ? "null" : field.SelectExpression) + " as FieldValue1 from AutoLetters"
                + (field == null ? " where 1 = 0" : ""));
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
                + " isnull((select max(l.IndicatorNo) + 1 from AutoLetters l where l.DabirkhaneID = d.DabirkhaneId and l.LetterType = 1), isnull(d.ImportIndicatorBegin, 1)) as IncomingNumber,"
                + " isnull((select max(l.IndicatorNo) + 1 from AutoLetters l where l.DabirkhaneID = d.DabirkhaneId and l.LetterType = 2), isnull(d.ExportIndicatorBegin, 1)) as OutgoingNumber,"
                + " isnull((select max(l.IndicatorNo) + 1 from AutoLetters l where l.DabirkhaneID = d.DabirkhaneId and l.LetterType = 3), isnull(d.InnerIndicatorBegin, 1)) as InternalNumber,"
                + " isnull(d.DabirkhaneConst, '') as IndicatorDesc from AutoDabirkhane d where d.DabirkhaneId = @p0", ADabirkhaneId);
        }

        /// <summary>The columns of GetMaxIndicator that hold the next number of each kind of indicator: outgoing (V1), incoming (V2) and inner (V3).</summary>
        public static class MaxNumber
        {
            public const string V1 = "OutgoingNumber", V2 = "IncomingNumber", V3 = "InternalNumber";
        }

        /// <summary>LetterId under the name that the sending form gives it.</summary>
        public FieldInfo LetterID { get { return LetterId; } }

        /// <summary>The columns of ShowForSend besides the letter's own: what the letter holds, its person's fax and mail, and its last sending.</summary>
        public FieldInfo HasScan = SendColumn("HasScan"), HasRelation = SendColumn("HasRelation"), HasWord = SendColumn("HasWord"), HasAttach = SendColumn("HasAttach"),
            WordAttachId = SendColumn("WordAttachId"), RecLetFax = SendColumn("RecLetFax"), EmailAddress = SendColumn("EmailAddress"), SendType = SendColumn("SendType"),
            SendDateTime = SendColumn("SendDateTime"), SendVoucherDesc = SendColumn("SendVoucherDesc"), PostNumber = SendColumn("PostNumber"), PostBarNumber = SendColumn("PostBarNumber"),
            PostCompany = SendColumn("PostCompany"), DeliveryName = SendColumn("DeliveryName"), DeliveryResidNumber = SendColumn("DeliveryResidNumber"),
            PaykCompanyName = SendColumn("PaykCompanyName"), PaykResidNumber = SendColumn("PaykResidNumber"), FaxJobId = SendColumn("FaxJobId"),
            RecieverDateTime = SendColumn("RecieverDateTime"), RecieverName = SendColumn("RecieverName"), RecieveVoucherDesc = SendColumn("RecieveVoucherDesc"),
            IsSent = SendColumn("IsSent"), IsTransmitting = SendColumn("IsTransmitting"), IsDialing = SendColumn("IsDialing"), IsInit = SendColumn("IsInit"),
            IsRetry = SendColumn("IsRetry"), IsPause = SendColumn("IsPause");

        private static FieldInfo SendColumn(string AName)
        {
            return new FieldInfo(null, null, AName, typeof(string));
        }

        /// <summary>
        /// The outgoing letters to send, kept as MainTable, each with its last sending (AutoSendLetter,
        /// with its id as SendLetterId): those not sent for ASendWay 1, those sent for 2 (of send
        /// type ASendType, unless 0), every one for 0. A sending by hand (33) keeps its receipt
        /// number as DeliveryResidNumber, one by courier (32) as PaykResidNumber with the courier
        /// as PaykCompanyName; a fax's state (FaxStatus) lights one of IsSent to IsPause.
        /// </summary>
        public DataTable ShowForSend(long SessionId, PlaceInfo PlaceInfo, int ASendWay, int ASendType)
        {
            string fax = "(select coalesce(nullif(c.Fax, ''), nullif(c.WorkFax, ''), c.HomeFax) from ComContact c where c.ContactID = (select min(x.ContactID) from ComContact x where x.PersonID = AutoLetters.SenderID))";
            DataTable dt = OpenQuery(SessionId, "select " + SelectList() + ","
                + " case when exists (select 1 from SysScan x where x.TableId = 369 and x.HeaderId = AutoLetters.LetterId) then 1 else 0 end as HasScan,"
                + " case when exists (select 1 from AutoLetterRelated r where r.LetterID = AutoLetters.LetterId) then 1 else 0 end as HasRelation,"
                + " case when w.AttachmentId is null then 0 else 1 end as HasWord,"
                + " case when exists (select 1 from AutoAttachment a where a.TableId = 369 and a.HeaderId = AutoLetters.LetterId) then 1 else 0 end as HasAttach,"
                + " w.AttachmentId as WordAttachId, " + fax + " as RecLetFax,"
                + " (select c.Email from ComContact c where c.ContactID = (select min(x.ContactID) from ComContact x where x.PersonID = AutoLetters.SenderID)) as EmailAddress,"
                + " s.AutoSendLetterId as SendLetterId, s.SendType, s.SendDateTime, s.SendVoucherDesc, s.PostNumber, s.PostBarNumber, s.PostCompany,"
                + " s.DeliveryName, case when s.SendType = 33 then s.ResidNumber end as DeliveryResidNumber,"
                + " case when s.SendType = 32 then s.DeliveryName end as PaykCompanyName, case when s.SendType = 32 then s.ResidNumber end as PaykResidNumber,"
                + " s.FaxJobId, s.RecieverDateTime, s.RecieverName, s.RecieveVoucherDesc, '' as StatusText,"
                + " case when s.FaxStatus = 9 then 1 end as IsSent, case when s.FaxStatus = 4 then 1 end as IsTransmitting, case when s.FaxStatus = 3 then 1 end as IsDialing,"
                + " case when s.FaxStatus = 2 then 1 end as IsInit, case when s.FaxStatus = 8 then 1 end as IsRetry, case when s.FaxStatus in (12, 13) then 1 end as IsPause"
                + " from AutoLetters"
                + " left join AutoSendLetter s on s.AutoSendLetterId = (select max(l.AutoSendLetterId) from AutoSendLetter l where l.LetterId = AutoLetters.LetterId)"
                + " left join AutoAttachment w on w.AttachmentId = (select min(a.AttachmentId) from AutoAttachment a where a.TableId = 369 and a.HeaderId = AutoLetters.LetterId and a.AttachmentExtension in ('.doc', '.docx'))"
                + " where AutoLetters.LetterType = 2 and (@p0 = 0 or (@p0 = 1 and s.AutoSendLetterId is null) or (@p0 = 2 and s.AutoSendLetterId is not null and (@p1 = 0 or s.SendType = @p1)))"
                + " order by AutoLetters.LetterId", ASendWay, ASendType);
            if (dt != null) FMainTable = dt;
            return dt;
        }

        /// <summary>The letters that the search's filters MethodInfo choose, kept as MainTable.</summary>
        public DataTable ShowSearchLetter(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo);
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
