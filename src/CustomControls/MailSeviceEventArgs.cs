/*
 * Event argument types for MailService. A base class carries the MailInfo concerned, and
 * subclasses cover the moment before sending, a successful send, a completed attempt with its
 * status and error, batch completion with no data, and a user request to see an item's error.
 */
using System;
using Types;

namespace CustomControls
{
    public class BaseMailSeviceEventArgs : EventArgs
    {
        private MailInfo _MailInfo;
        public BaseMailSeviceEventArgs(MailInfo mailInfo)
        {
            _MailInfo = mailInfo;
        }

        public MailInfo MailInfo
        {
            get { return _MailInfo; }
        }
    }

    public class SentingEventArgs : BaseMailSeviceEventArgs
    {
        public SentingEventArgs(MailInfo mailInfo)
            : base(mailInfo)
        {

        }
    }

    public class SentedEventArgs : BaseMailSeviceEventArgs
    {
        public SentedEventArgs(MailInfo mailInfo)
            : base(mailInfo)
        {

        }
    }

    public class DoSentEventArgs : BaseMailSeviceEventArgs
    {
        /// <summary>
        /// Sent means success, Discard means the SMTP attempt failed, and Cancel means the send was
        /// cancelled; items skipped for having no recipients raise no DoSent.
        /// </summary>
        public enum eStat { Sent, Discard, Cancel };
        private eStat _SentComplete;
        private CustomException _Error;
        /// <summary>
        /// The error is null for Sent and Cancel and holds the wrapped exception for Discard.
        /// </summary>
        public DoSentEventArgs(MailInfo mailInfo, eStat SentComplete, CustomException error)
            : base(mailInfo)
        {
            _SentComplete = SentComplete;
            _Error = error;
        }

        public eStat Stat
        {
            get { return _SentComplete; }
        }

        public CustomException Error
        {
            get { return _Error; }
        }
    }

    public class CompleteEventArgs : EventArgs
    {
        public CompleteEventArgs()
        {

        }
    }

    public class ErrorShowingEventArgs : BaseMailSeviceEventArgs
    {
        public ErrorShowingEventArgs(MailInfo mailInfo, CustomException exp):base(mailInfo)
        {
            Error = exp;
        }

        /// <summary>
        /// Assigned once in the constructor; the private setter keeps handlers from replacing it.
        /// </summary>
        public CustomException Error { get; private set; }
    }
}
