/*
 * Holds one outgoing email: its recipients, subject, body, header kind and attachments, which may
 * be file paths or named in-memory buffers. MailService reads these fields to build the message
 * and sets the internal DoSent flag once that message is finished.
 */
using System.Collections.Generic;
using Types;

namespace CustomControls
{
    public class MailInfo
    {
        #region Properties

        private List<string> _Attachfile;
        private List<KeyValue<string, byte[]>> _AttachfileBuffer;

        public MailInfo()
        {
            DoSent = false;
            // New items start unfinished and with the Default header kind, which adds no extra
            // header when the message is built.
            ECEType = eECEType.Default;
        }

        public string To { get; set; }
        public string CC { get; set; }
        public string BCC { get; set; }

        public string Subject { get; set; }

        public string Text { get; set; }

        public int HeaderId { get; set; }

        public bool IsBodyHtml { get; set; }

        public eECEType ECEType { get; set; }

        public List<string> Attachfile
        {
            get
            {
                // The list is created on first read, so the sender can loop over it without a null
                // check; assigning null makes the next read return a fresh empty list.
                if (_Attachfile == null)
                {
                    _Attachfile = new List<string>();
                }
                return _Attachfile;
            }
            set
            {
                _Attachfile = value;
            }
        }

        public List<KeyValue<string, byte[]>> AttachfileBuffer
        {
            get
            {
                if (_AttachfileBuffer == null)
                {
                    _AttachfileBuffer = new List<KeyValue<string, byte[]>>();
                }
                return _AttachfileBuffer;
            }
            set
            {
                _AttachfileBuffer = value;
            }
        }

        /// <summary>
        /// Set by MailService after a send succeeds, fails or is cancelled, and also when the item
        /// has no recipients; completion of the batch waits until every item has it set.
        /// </summary>
        internal bool DoSent { get; set; } 
		#endregion
    }
}
