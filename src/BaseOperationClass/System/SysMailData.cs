using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysMailData : TBaseOperation
    {
        public StringFieldInfo BccDisplay, BccMail, CcDisplay, CcMail;
        public IntFieldInfo EceKind, Size;
        public BoolFieldInfo HasAttachment, IsRead;
        /// <summary>The receiver's address, as the mail-file form names it.</summary>
        public FieldInfo ToMail { get { return MailTo; } }
        public FieldInfo SysMailDataId, Info, TableId, HeaderId, FormTitle, UserMailId, MailDate, MailFrom, UserName, MailTo, Subject, Body, IsSent;

        public SysMailData(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysMailData", 0, "SysMailDataId");
            SysMailDataId = AddField("SysMailDataId", typeof(int));
            Info = AddField("Info", typeof(byte[]));
            Info.Visible = false;
            BccDisplay = (StringFieldInfo)AddField("BccDisplay", typeof(string));
            BccMail = (StringFieldInfo)AddField("BccMail", typeof(string));
            CcDisplay = (StringFieldInfo)AddField("CcDisplay", typeof(string));
            CcMail = (StringFieldInfo)AddField("CcMail", typeof(string));
            EceKind = (IntFieldInfo)AddField("EceKind", typeof(int));
            HasAttachment = (BoolFieldInfo)AddField("HasAttachment", typeof(bool));
            IsRead = (BoolFieldInfo)AddField("IsRead", typeof(bool));
            Size = (IntFieldInfo)AddField("Size", typeof(int));
            TableId = AddField("TableId", typeof(int));
            HeaderId = AddField("HeaderId", typeof(int));
            FormTitle = AddField("FormTitle", typeof(string));
            UserMailId = AddField("UserMailId", typeof(int));
            MailDate = AddField("MailDate", typeof(string));
            MailFrom = AddField("MailFrom", typeof(string));
            UserName = AddField("UserName", typeof(string));
            MailTo = AddField("MailTo", typeof(string));
            Subject = AddField("Subject", typeof(string));
            Body = AddField("Body", typeof(string));
            IsSent = AddField("IsSent", typeof(bool));
        }

        /// <summary>The mails sent (or, unless ForSendLetter, received) about record AHeaderId of table ATableId; every table's for 0.</summary>
        public DataTable SysShowMailData(long SessionId, int AUserMailId, int AMailDataId, bool OnlyUnread, bool OnlyAttached, TMethodInfo MethodInfo, int ATableId, int AHeaderId, bool ForSendLetter, bool Unused)
        {
            return SelectRows(SessionId, MethodInfo, "(@x0 = 0 or SysMailData.TableId = @x0) and (@x1 = 0 or SysMailData.HeaderId = @x1) and (@x2 = 0 or SysMailData.IsRead = 0)"
                + " and (@x3 = 0 or SysMailData.HasAttachment = 1) and (@x4 = 0 or SysMailData.UserMailId = @x4) and SysMailData.IsSent = @x5",
                ATableId, AHeaderId, OnlyUnread, OnlyAttached, AUserMailId, ForSendLetter);
        }

        /// <summary>Logs the sent mail of Sent about record AHeaderId of table ATableId (form AFormTitle); null when stored, else the error.</summary>
        public Types.CustomException InsertSentMailData(object Transaction, long SessionId, int ATableId, int AHeaderId, string AFormTitle, CustomControls.BaseMailSeviceEventArgs Sent,
            int AUserMailId, string ADate, string AFrom, string AUserName)
        {
            CustomControls.MailInfo m = Sent.MailInfo;
            foreach (FieldInfo f in Fields) f.Value = null;
            TableId.Value = ATableId; HeaderId.Value = AHeaderId; FormTitle.Value = AFormTitle; UserMailId.Value = AUserMailId; MailDate.Value = ADate;
            MailFrom.Value = AFrom; UserName.Value = AUserName; MailTo.Value = m.To; CcMail.Value = m.CC; BccMail.Value = m.BCC; Subject.Value = m.Subject; Body.Value = m.Text;
            HasAttachment.Value = (m.Attachfile != null && m.Attachfile.Count > 0) || (m.AttachfileBuffer != null && m.AttachfileBuffer.Count > 0);
            IsSent.Value = true; IsRead.Value = true; SysMailDataId.Value = null;
            return MainInsert(SessionId) > 0 ? null : new Types.CustomException(ErrorMessage);
        }
    }
}
