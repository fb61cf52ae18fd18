using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The messages that users send each other (table AutoMessageSender: the sender, subject, text
    /// as Unicode bytes, date, and whether the sender took it out of the sent box).
    /// </summary>
    public class AutoMessageSender : TBaseOperation
    {
        public FieldInfo MessageSenderId, MessageId, SubjectText, SendDate;

        public AutoMessageSender(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoMessageSender", 0, "MessageSenderId");
            OrderBy = "AutoMessageSender.MessageSenderId desc";
            MessageSenderId = AddField("MessageSenderId", typeof(int));
            MessageId = AddExpressionField("MessageId", "AutoMessageSender.MessageSenderId", typeof(int));
            SubjectText = AddField("SubjectText", typeof(string), "موضوع");
            SendDate = AddField("SendDate", typeof(string), "تاریخ ارسال");
            AddField("BodyData", typeof(byte[])).Visible = false;
        }

        /// <summary>The messages that the session's user sent and kept, kept as MainTable.</summary>
        public DataTable ShowSenderMes(long SessionId)
        {
            return SelectRows(SessionId, null, "AutoMessageSender.SenderUserId = @x0 and isnull(AutoMessageSender.IsDelete, 0) = 0", FMiddleLayer.GetSessionInfo(SessionId).UserId);
        }

        /// <summary>
        /// Box "1" (sent): takes sent message AId out of the sent box; box "2" (received): brings
        /// received message AId (its receiver's row) back into the received box.
        /// </summary>
        public bool UpdateIsDelete(long SessionId, string AId, string ABox)
        {
            return OpenQuery(SessionId, ABox == "1" ? "update AutoMessageSender set IsDelete = 1 where MessageSenderId = @p0"
                : "update AutoMessageReceiver set IsDelete = 0 where MessageReceiverId = @p0", AId) != null;
        }
    }

    /// <summary>
    /// The receivers of each message (table AutoMessageReceiver) and whether they took it out of
    /// their received box; shown with the message.
    /// </summary>
    public class AutoMessageReceiver : TBaseOperation
    {
        public FieldInfo MessageReceiverId, MessageId, SubjectText, SendDate, SenderName, MesType, ShowDelId, HasAttach, IsVisit;

        public AutoMessageReceiver(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoMessageReceiver", 0, "MessageReceiverId");
            FromClause = "AutoMessageReceiver join AutoMessageSender on (AutoMessageSender.MessageSenderId = AutoMessageReceiver.MessageId)";
            OrderBy = "AutoMessageReceiver.MessageReceiverId desc";
            MessageReceiverId = AddField("MessageReceiverId", typeof(int));
            MessageId = AddField("MessageId", typeof(int));
            SubjectText = AddField("SubjectText", typeof(string), "موضوع", "AutoMessageSender");
            SendDate = AddField("SendDate", typeof(string), "تاریخ ارسال", "AutoMessageSender");
            SenderName = AddExpressionField("SenderName", "(select u.syUserName from SyUser u where u.SyUserId = AutoMessageSender.SenderUserId)", typeof(string), "ارسال کننده");
            AddField("BodyData", typeof(byte[]), null, "AutoMessageSender").Visible = false;
            MesType = AddExpressionField("MesType", "2", typeof(int));
            ShowDelId = AddExpressionField("ShowDelId", "AutoMessageReceiver.MessageReceiverId", typeof(int));
            // Columns of the portal's boxes (FrmPO): whether a message has files, whether its receiver has read it.
            HasAttach = ResultField("HasAttach", typeof(bool));
            IsVisit = ResultField("IsVisit", typeof(bool));
        }

        /// <summary>The messages that the session's user received and kept, kept as MainTable.</summary>
        public DataTable ShowReceiverMes(long SessionId)
        {
            return SelectRows(SessionId, null, "AutoMessageReceiver.ReceiverUserId = @x0 and isnull(AutoMessageReceiver.IsDelete, 0) = 0", FMiddleLayer.GetSessionInfo(SessionId).UserId);
        }

        /// <summary>The received messages that the session's user took out of the box (MesType 2), kept as MainTable.</summary>
        public DataTable ShowDeletedMessage(long SessionId)
        {
            return SelectRows(SessionId, null, "AutoMessageReceiver.ReceiverUserId = @x0 and AutoMessageReceiver.IsDelete = 1", FMiddleLayer.GetSessionInfo(SessionId).UserId);
        }

        /// <summary>Takes received message AId (the current one when null) out of the box.</summary>
        public bool UpdateIsDelete(long SessionId, string AId)
        {
            return OpenQuery(SessionId, "update AutoMessageReceiver set IsDelete = 1 where MessageReceiverId = @p0", (object)AId ?? MessageReceiverId.Value) != null;
        }
    }

    /// <summary>The files attached to the messages (table AutoMessageAttach).</summary>
    public class AutoMessageAttach : TBaseOperation
    {
        public FieldInfo MessageAttachId, MessageId, AttachTitle;

        public AutoMessageAttach(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoMessageAttach", 0, "MessageAttachId");
            MessageAttachId = AddField("MessageAttachId", typeof(int));
            MessageId = AddField("MessageId", typeof(int));
            AttachTitle = AddField("Title", typeof(string), "عنوان پیوست");
            AddField("File", typeof(byte[])).Visible = false;
        }

        /// <summary>The files attached to message AMessageId, kept as MainTable.</summary>
        public DataTable GetAttachesMessage(long SessionId, string AMessageId)
        {
            return SelectRows(SessionId, null, "AutoMessageAttach.MessageId = @x0", AMessageId);
        }
    }

    /// <summary>The receivers of a message by name, for its sender.</summary>
    public class AutoMessageSP : TBaseOperation
    {
        public FieldInfo MessageId;

        public AutoMessageSP(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoMessageReceiver", 0, "MessageReceiverId");
            MessageId = AddField("MessageId", typeof(int));
        }

        /// <summary>The names (FullName) of the receivers of message MessageId.</summary>
        public DataTable ShowForSender(long SessionId)
        {
            return OpenQuery(SessionId, "select u.syUserName as FullName from AutoMessageReceiver r join SyUser u on (u.SyUserId = r.ReceiverUserId) where r.MessageId = @p0 order by r.MessageReceiverId", MessageId.Value);
        }
    }
}
