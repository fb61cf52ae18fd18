using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The sendings of letters (table AutoSendLetter): by post, by hand, by courier (payk), by fax
    /// or by e-mail, each with what its way records, and the receipt (who received it, when).
    /// </summary>
    public class AutoSendLetter : TBaseOperation
    {
        /// <summary>The ways a letter is sent (SendWay).</summary>
        public enum eSendWay { Post = 1, Hand = 2, Payk = 3, Fax = 4, Email = 5 }

        public FieldInfo AutoSendLetterId, LetterId, SendWay, SendType, SendVoucherDesc, SendDateTime, PostNumber, PostBarNumber, PostCompany,
            DeliveryName, ResidNumber, FaxNumber, FaxJobId, FaxStatus, FaxContent, RecieverDateTime, RecieverName, RecieveVoucherDesc;
        public FieldInfo SendLetterId { get { return AutoSendLetterId; } }

        public AutoSendLetter(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoSendLetter", 0, "AutoSendLetterId");
            AutoSendLetterId = AddField("AutoSendLetterId", typeof(int));
            AutoSendLetterId.GridFieldName = "SendLetterId";
            LetterId = AddField("LetterId", typeof(int));
            SendWay = AddField("SendWay", typeof(int));
            SendType = AddField("SendType", typeof(int));
            SendVoucherDesc = AddField("SendVoucherDesc", typeof(string));
            SendDateTime = AddField("SendDateTime", typeof(string));
            PostNumber = AddField("PostNumber", typeof(string));
            PostBarNumber = AddField("PostBarNumber", typeof(string));
            PostCompany = AddField("PostCompany", typeof(string));
            DeliveryName = AddField("DeliveryName", typeof(string));
            ResidNumber = AddField("ResidNumber", typeof(string));
            FaxNumber = AddField("FaxNumber", typeof(string));
            FaxJobId = AddField("FaxJobId", typeof(string));
            FaxStatus = AddField("FaxStatus", typeof(int));
            FaxContent = AddField("FaxContent", typeof(byte[]));
            FaxContent.Visible = false;
            RecieverDateTime = AddField("RecieverDateTime", typeof(string));
            RecieverName = AddField("RecieverName", typeof(string));
            RecieveVoucherDesc = AddField("RecieveVoucherDesc", typeof(string));
        }

        /// <summary>Stores a sending of letter ALetterId by way AWay with the values the caller set; its id, 0 on failure.</summary>
        private int InsertSend(long SessionId, object ALetterId, eSendWay AWay, int ASendType, string ADesc)
        {
            LetterId.Value = ALetterId;
            SendWay.Value = (int)AWay;
            SendType.Value = ASendType;
            SendVoucherDesc.Value = ADesc;
            SendDateTime.Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm");
            AutoSendLetterId.Value = null;
            int id = MainInsert(SessionId);
            foreach (FieldInfo f in Fields) f.Value = null;
            return id;
        }

        public int InsertSendPost(long SessionId, object ALetterId, string APostNumber, string APostBarNumber, string APostCompany, int ASendType, string ADesc)
        {
            PostNumber.Value = APostNumber; PostBarNumber.Value = APostBarNumber; PostCompany.Value = APostCompany;
            return InsertSend(SessionId, ALetterId, eSendWay.Post, ASendType, ADesc);
        }

        public int InsertSendHand(long SessionId, object ALetterId, string ADeliveryName, string AResidNumber, int ASendType, string ADesc)
        {
            DeliveryName.Value = ADeliveryName; ResidNumber.Value = AResidNumber;
            return InsertSend(SessionId, ALetterId, eSendWay.Hand, ASendType, ADesc);
        }

        public int InsertSendPayk(long SessionId, object ALetterId, string APaykCompany, string AResidNumber, int ASendType, string ADesc)
        {
            DeliveryName.Value = APaykCompany; ResidNumber.Value = AResidNumber;
            return InsertSend(SessionId, ALetterId, eSendWay.Payk, ASendType, ADesc);
        }

        /// <summary>Stores a fax sending to AFaxNumber: the fax server's job AJobId, its state AStatus and the sent pages AContent.</summary>
        public int InsertSendFax(long SessionId, object ALetterId, object AFaxNumber, object AJobId, int ASendType, string ADesc, int AStatus, byte[] AContent)
        {
            FaxNumber.Value = AFaxNumber; FaxJobId.Value = AJobId; FaxStatus.Value = AStatus; FaxContent.Value = AContent;
            return InsertSend(SessionId, ALetterId, eSendWay.Fax, ASendType, ADesc);
        }

        /// <summary>
        /// Stores the e-mail sending of letter ALetterId and logs the mail of Sent (SysMailData) of
        /// table ATableId; null when stored, else the error.
        /// </summary>
        public Types.CustomException InsertSendEmail(long SessionId, int ALetterId, int ASendType, string ADesc, int ATableId, CustomControls.BaseMailSeviceEventArgs Sent,
            int AUserMailId, string ADate, string AFrom, string AUserName)
        {
            if (InsertSend(SessionId, ALetterId, eSendWay.Email, ASendType, ADesc) == 0)
                return new Types.CustomException(ErrorMessage);
            using (var mail = new System.SysMailData(FMiddleLayer))
                return mail.InsertSentMailData(null, SessionId, ATableId, ALetterId, "", Sent, AUserMailId, ADate, AFrom, AUserName);
        }
    }
}
