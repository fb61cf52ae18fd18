using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysUserMail : TBaseOperation
    {
        public FieldInfo SysUserMailId, UserId, MailKind, MailAddress, MailPassword, MailSrv, MailSrvPort, EnableSSL, MailBody, MailSubject;
        /// <summary>Whether the account is in use, and the login of its server when it is not the address's.</summary>
        public FieldInfo Active, CredentialUserName, CredentialPassword;
        /// <summary>The names that the mail forms give the columns above.</summary>
        public FieldInfo UserMailId { get { return SysUserMailId; } }
        public FieldInfo UserID { get { return UserId; } }
        public FieldInfo Kind { get { return MailKind; } }
        public FieldInfo MailAdr { get { return MailAddress; } }
        public FieldInfo MailPwd { get { return MailPassword; } }

        public SysUserMail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysUserMail", 0, "SysUserMailId");
            SysUserMailId = AddField("SysUserMailId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            MailKind = AddField("MailKind", typeof(int));
            MailAddress = AddField("MailAddress", typeof(string));
            MailPassword = AddField("MailPassword", typeof(string));
            MailSrv = AddField("MailSrv", typeof(string));
            MailSrvPort = AddField("MailSrvPort", typeof(int));
            EnableSSL = AddField("EnableSSL", typeof(bool));
            MailBody = AddField("MailBody", typeof(string));
            MailSubject = AddField("MailSubject", typeof(string));
            Active = AddField("Active", typeof(bool));
            CredentialUserName = AddField("CredentialUserName", typeof(string));
            CredentialPassword = AddField("CredentialPassword", typeof(string));
        }

        /// <summary>The mail accounts of AUserId for mails of kind AKind.</summary>
        public DataTable MainShow(long SessionId, int AUserId, Types.eMailKind AKind)
        {
            return SelectRows(SessionId, null, "SysUserMail.UserId = @x0 and SysUserMail.MailKind = @x1", AUserId, (int)AKind);
        }

        /// <summary>The mail accounts of AUserId for mails of kind AKind that are in use.</summary>
        public DataTable GetMailInfo(long SessionId, int AUserId, Types.eMailKind AKind)
        {
            return SelectRows(SessionId, null, "SysUserMail.UserId = @x0 and SysUserMail.MailKind = @x1 and isnull(SysUserMail.Active, 1) = 1", AUserId, (int)AKind);
        }

        /// <summary>
        /// The mail account of AUserId for mails of kind AKind: address, password, server, port,
        /// SSL, and the text and subject that mails start with; false when the user has none.
        /// </summary>
        public bool GetMailInfo(long SessionId, int AUserId, Types.eMailKind AKind, ref string AMail, ref string APassword, ref string AServer, ref int APort, ref bool ASSL,
            ref string ABody, ref string ASubject, ref int AUserMailId)
        {
            DataTable dt = SelectRows(SessionId, null, "SysUserMail.UserId = @x0 and SysUserMail.MailKind = @x1", AUserId, (int)AKind);
            if (dt == null || dt.Rows.Count == 0) return false;
            AMail = Convert.ToString(MailAddress.Value); APassword = Convert.ToString(MailPassword.Value); AServer = Convert.ToString(MailSrv.Value);
            APort = MailSrvPort.IsNull ? 0 : Convert.ToInt32(MailSrvPort.Value); ASSL = !EnableSSL.IsNull && Convert.ToBoolean(EnableSSL.Value);
            ABody = Convert.ToString(MailBody.Value); ASubject = Convert.ToString(MailSubject.Value); AUserMailId = GetKeyValue();
            return true;
        }
    }
}
