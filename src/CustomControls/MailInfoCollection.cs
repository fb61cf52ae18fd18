/*
 * Typed list of MailInfo items that keeps a reference to the MailService using it. Every insert or
 * set through the base list goes through OnValidate.
 */
using System.Collections;
using Types;

namespace CustomControls
{
    public class MailInfoCollection : CollectionBase
    {
        private MailService _mailService = null;

        public MailInfoCollection(MailService mailService)
        {
            _mailService = mailService;
        }

        public MailInfo this[int index]
        {
            get { return (MailInfo)List[index]; }
        }

        public MailService MailService
        {
            get { return _mailService; }
        }

        public void Add(MailInfo mailInfo)
        {
            List.Add(mailInfo);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            base.OnRemoveComplete(index, value);
        }

        protected override void OnValidate(object value)
        {
            // The `is` test accepts MailInfo and its subclasses and is false for null, so a null
            // entry also throws the CustomException.
            if (!(value is MailInfo))
            {
                throw new CustomException("This Value Must Be MailInfo");
            }

            base.OnValidate(value);
        }
    }
}
