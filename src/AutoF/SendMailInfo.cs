/*
 * Bundles a mail's header id, recipient address, subject and source data row, with a slot for an
 * exception.
 */
namespace AutoF
{
    using Types;
    using System.Data;

    public class SendMailInfo
    {
        public int HeaderId;
        public string MailAddrTo;
        public string Subject;
        public DataRow row;
        /// <summary>
        /// The constructor does not set this, so it stays null until assigned.
        /// </summary>
        public CustomException Exception;

        public SendMailInfo(int HeaderId, string MailAddrTo, string Subject, DataRow row)
        {
            this.HeaderId = HeaderId;
            this.MailAddrTo = MailAddrTo;
            this.Subject = Subject;
            this.row = row;
        }
    }
}
