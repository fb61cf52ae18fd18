/*
 * Sends a batch of emails over SMTP and reports progress to a send form and to events. Sent opens
 * FrmSendMail over Item and either sends every item at once or waits for the form's send button.
 * SentSingleMail builds a new SmtpClient and MailMessage per item and starts an asynchronous send.
 * Its SendCompleted handler updates the form, raises DoSent and Sented, marks the item and calls
 * RaiseCompleteEvent, which raises Complete once all items are marked. SmtpClients collects the
 * clients so Cancel can stop pending sends, and _FrmSendMail must exist before any item is sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using Janus.Windows.Common;
using Types;

namespace CustomControls
{
    public class MailService : Mail, IDisposable, ISupportVisualStyles
    {
        #region Events

        /// <summary>
        /// Senting fires before each item is handed over; Sented fires only on success; DoSent
        /// fires for every completed SMTP attempt with its outcome; Complete fires when all items
        /// are finished; ErrorShowing fires when the user double-clicks an item's cell in the form.
        /// </summary>
        public event OnSenting Senting;

        public event OnSented Sented;

        public event OnComplete Complete;

        public event OnDoSent DoSent;

        public event OnErrorShowing ErrorShowing;

        public delegate void OnSenting(object Sender, SentingEventArgs e);

        public delegate void OnSented(object sender, SentedEventArgs e);

        public delegate void OnComplete(object sender, CompleteEventArgs e);

        public delegate void OnDoSent(object sender, DoSentEventArgs e);

        public delegate void OnErrorShowing(object sender, ErrorShowingEventArgs e);

        #endregion

        #region Properties

        private MailInfoCollection _item;

        public MailInfoCollection Item
        {
            get
            {
                // Created on first read and bound to this service. The setter can replace it, so a
                // reader never gets null.
                if (_item == null)
                {
                    _item = new MailInfoCollection(this);
                }
                return _item;
            }
            set { _item = value; }
        }

        #region Version 1.395.1.1396.21.1

        public string ColorScheme { get; set; }

        public VisualStyleManager _visualStyleManager;

        public VisualStyleManager VisualStyleManager
        {
            get { return _visualStyleManager; }
            set { _visualStyleManager = value; }
        }

        #endregion Version 1.395.1.1396.21.1

        public eShowSendFormType ShowSendFormType { get; set; }

        public bool ForceToConfirm { get; set; }


        public MailService(string userName, string password, string ACredentialUserName, string ACredentialPassword, string _mailSmtpServerAdr, int _mailSmtpServerPort, bool _enableSSl)
            : base(userName, password, ACredentialUserName, ACredentialPassword, _mailSmtpServerAdr, _mailSmtpServerPort, _enableSSl)
        {
            // Defaults: the form uses its Default layout, and sending starts as soon as Sent is
            // called instead of waiting for confirmation.
            ShowSendFormType = eShowSendFormType.Default;
            ForceToConfirm = false;
        }



        #endregion Properties

        #region Methods

        public enum eShowSendFormType
        {
            Default,
            Complete,
            OnlySendList,
            AllTime, Auto
        }

        /// <summary>
        /// Created by the first SentSingleMail and filled with one client per message; Dispose sets
        /// it back to null.
        /// </summary>
        [NonSerialized]
        private List<SmtpClient> SmtpClients;

        /// <summary>
        /// پایان عملیات ایمیل
        /// </summary>
        public void Cancel()
        {
            // Before any send, or after Dispose, the list is null and nothing is cancelled.
            // Otherwise each client made so far is asked to cancel its pending asynchronous send.
            if (SmtpClients != null)
                foreach (SmtpClient client in SmtpClients)
                    client.SendAsyncCancel();
        }

        /// <summary>
        /// Created by Sent; SentSingleMail and its completion handler call ChangeStat on it, so
        /// Sent must run before any item is sent.
        /// </summary>
        FrmSendMail _FrmSendMail;

        /// <summary>
        /// ارسال ایمیل ها
        /// </summary>
        /// <param name="TableId"></param>
        /// <param name="FormTitle"></param>
        public void Sent(int TableId, string FormTitle)
        {
            // Item never returns null because its getter creates the collection, so the test is
            // really Count > 0; with no items no form opens and no event fires.
            if (Item != null && Item.Count > 0)
            {
                _FrmSendMail = new FrmSendMail(Item, ShowSendFormType, ForceToConfirm, TableId);
                #region Version 1.395.1.1396.21.1

                _FrmSendMail.VisualStyleManager = VisualStyleManager;

                #endregion Version 1.395.1.1396.21.1
                // A double-clicked cell passes the item and its error through as ErrorShowing, but
                // only when a handler is attached.
                _FrmSendMail.ActionCellDoubleClick = (MailInfo mailInfo, CustomException error) =>
                {
                    if (ErrorShowing != null)
                    {
                        ErrorShowingEventArgs eea = new ErrorShowingEventArgs(mailInfo, error);
                        ErrorShowing(this, eea);
                    }
                };

                // With confirmation, sending is deferred to the form's send button; every click
                // starts another pass over all items.
                if (ForceToConfirm)
                {
                    _FrmSendMail.BtnSendClick += (object obj, EventArgs eventArgs) =>
                 {
                     foreach (MailInfo mailInfo in this.Item)
                     {
                         if (Senting != null)
                         {
                             SentingEventArgs sea = new SentingEventArgs(mailInfo);
                             Senting(this, sea);
                         }

                         this.SentSingleMail(mailInfo);
                     }

                 };
                }

                // Show is modeless, so the form appears and is painted before the send loop starts
                // and can receive status updates while the sends run.
                _FrmSendMail.Show();
                _FrmSendMail.Refresh();
                // Without confirmation, every item is started right away; each SentSingleMail call
                // returns once its asynchronous send has begun.
                if (!ForceToConfirm)
                    foreach (MailInfo mailInfo in this.Item)
                    {
                        if (Senting != null)
                        {
                            SentingEventArgs sea = new SentingEventArgs(mailInfo);
                            Senting(this, sea);
                        }

                        this.SentSingleMail(mailInfo);
                    }
            }
        }




        /// <summary>
        /// ایجاد ایمیل
        /// </summary>
        /// <param name="MailInfo">اطلاعات ایمیل</param>
        /// <returns>اگر خطایی وجود داشت آن را به خروجی می برد</returns>
        public CustomException SentSingleMail(MailInfo MailInfo)
        {
            MailMessage mail = null;
            CustomException CustomException = null;
            try
            {
                #region Smtp Client

                if (SmtpClients == null)
                    SmtpClients = new List<SmtpClient>();

                // A new client is made per message, which is why every one of them is tracked for
                // Cancel.
                SmtpClient smtpClient = new SmtpClient(MailSmtpServerAdr);
                smtpClient.Port = MailSmtpServerPort;
                // The alternate credential pair is used only when both its name and password are
                // non-empty; otherwise the account's own UserName and Password log in.
                if (CredentialUserName != null && CredentialUserName != "" && CredentialPassword != null && CredentialPassword != "")
                {
                    smtpClient.Credentials = new NetworkCredential(CredentialUserName, CredentialPassword);
                }
                else
                {
                    smtpClient.Credentials = new NetworkCredential(UserName, Password);
                }
                smtpClient.EnableSsl = EnableSSl;

                this.SmtpClients.Add(smtpClient);

                #endregion Smtp client

                #region Message

                mail = new MailMessage();
                // The sender address is UserName. If it is not a valid address, MailAddress
                // throws, and the catch below rethrows that as a CustomException.
                mail.From = new MailAddress(UserName);

                // Blank or null recipient fields are skipped. A filled field may hold several
                // comma-separated addresses, which MailAddressCollection.Add splits.
                if (MailInfo.To != null && MailInfo.To.Trim() != "")
                    mail.To.Add(MailInfo.To);

                if (MailInfo.CC != null && MailInfo.CC.Trim() != "")
                    mail.CC.Add(MailInfo.CC);

                if (MailInfo.BCC != null && MailInfo.BCC.Trim() != "")
                    mail.Bcc.Add(MailInfo.BCC);

                mail.Subject = MailInfo.Subject;
                mail.Body = MailInfo.Text;
                mail.IsBodyHtml = MailInfo.IsBodyHtml;

                // SEND and RECEIPT each add their own header with the value "1.01"; the Default
                // kind adds none.
                if (MailInfo.ECEType == eECEType.SEND)
                    mail.Headers.Add(CommonTask.ECE_SEND, "1.01");
                else if (MailInfo.ECEType == eECEType.RECEIPT)
                    mail.Headers.Add(CommonTask.ECE_RECEIPT, "1.01");

                // Attachment(file) opens the file at once, so a missing path throws here and the
                // message is never sent.
                foreach (string file in MailInfo.Attachfile)
                {
                    Attachment attachment = new Attachment(file);
                    mail.Attachments.Add(attachment);
                }

                foreach (KeyValue<string, byte[]> file in MailInfo.AttachfileBuffer)
                {
                    // Each buffer is wrapped in a MemoryStream and attached under the name stored
                    // in the pair's Key.
                    Attachment attachment = new Attachment(new MemoryStream(file.Value), file.Key);
                    mail.Attachments.Add(attachment);
                }

                // The handler is attached before SendAsync. It gets the item back through
                // UserState, the second argument passed at the SendAsync call.
                smtpClient.SendCompleted += (object sender, AsyncCompletedEventArgs e) =>
                {
                    MailInfo mi = (MailInfo)e.UserState;
                    // The item is marked first so that RaiseCompleteEvent, called at the end of
                    // this handler, counts it as finished.
                    mi.DoSent = true;
                    if (e.Error == null)
                    {
                        // The message and its attachments are released only when e.Error is null.
                        if (mail != null && mail.Attachments != null)
                        {
                            mail.Attachments.Dispose();
                        }
                        if (mail != null)
                        {
                            mail.Dispose();
                        }
                    }
                    if (e.Cancelled)
                    {
                        // For a cancelled send, the form shows Cancel and DoSent reports Cancel
                        // with no error; Sented is not raised.
                        _FrmSendMail.ChangeStat(FrmSendMail.eStat.Cancel, mi, null);

                        if (DoSent != null)
                        {
                            CustomException Error = null;
                            DoSentEventArgs DoSentEventArgs = new DoSentEventArgs(mi, DoSentEventArgs.eStat.Cancel, Error);
                            DoSent(this, DoSentEventArgs);
                        }
                    }
                    else
                    {
                        if (e.Error != null)
                        {
                            // Form example: outer message "Failure sending mail." plus an inner
                            // message shows as both texts on two lines. The DoSent error carries
                            // only the outer message.
                            Exception InnerException = e.Error.InnerException;
                            string ErrorInnerText = string.Empty;
                            if (InnerException != null)
                                ErrorInnerText = System.Environment.NewLine + InnerException.Message;

                            _FrmSendMail.ChangeStat(FrmSendMail.eStat.Discard, mi, new CustomException(e.Error.Message + ErrorInnerText, e.Error));
                        }
                        else
                        {
                            _FrmSendMail.ChangeStat(FrmSendMail.eStat.Sended, mi, null);
                        }

                        if (DoSent != null)
                        {
                            CustomException Error = null;
                            if (e.Error != null)
                            {
                                Error = new CustomException(e.Error.Message, e.Error);
                            }
                            // DoSent gets Sent on success and Discard on failure.
                            DoSentEventArgs.eStat Stat = e.Error == null ? CustomControls.DoSentEventArgs.eStat.Sent : CustomControls.DoSentEventArgs.eStat.Discard;
                            DoSentEventArgs DoSentEventArgs = new DoSentEventArgs(mi, Stat, Error);
                            DoSent(this, DoSentEventArgs);
                        }

                        if (e.Error == null && Sented != null)
                        {
                            SentedEventArgs SentedEventArgs = new SentedEventArgs(mi);
                            Sented(this, SentedEventArgs);
                        }

                    }
                    RaiseCompleteEvent(mi);
                };

                // With no recipients at all, no SMTP call is made. The item is marked Discard and
                // finished right away, without DoSent, though its client is already in
                // SmtpClients.
                if (mail.To.Count == 0 &&
                    mail.Bcc.Count == 0 &&
                    mail.CC.Count == 0)
                {
                    _FrmSendMail.ChangeStat(FrmSendMail.eStat.Discard, MailInfo, new CustomException("پست الکترونیکی وارد نشده است"));
                    MailInfo.DoSent = true;
                    RaiseCompleteEvent(MailInfo);
                }
                else
                {
                    // SendAsync returns immediately; the result arrives later in the SendCompleted
                    // handler above.
                    smtpClient.SendAsync(mail, MailInfo); //Non Block
                }
                #endregion Message

            }
            catch (Exception ex)
            {
                // Any failure while building or starting the send is thrown as a CustomException.
                // The local CustomException is never assigned, so a normal return gives null.
                if (ex is CustomException)
                    throw (CustomException)ex;
                else
                    throw new CustomException(ex.Message, ex);
            }
            return CustomException;
        }


        private void RaiseCompleteEvent(MailInfo mi)
        {
            // Runs after each item finishes. Example with three items: after two are marked, All
            // is false and nothing happens; the third makes it true, so the form shows Compalete
            // with that item and Complete is raised.
            if (this.Item.OfType<MailInfo>().All(a => a.DoSent == true))
            {
                _FrmSendMail.ChangeStat(FrmSendMail.eStat.Compalete, mi, null);
                if (Complete != null)
                {
                    CompleteEventArgs CompleteEventArgs = new CompleteEventArgs();
                    Complete(this, CompleteEventArgs);
                }
            }
        }

        public void Dispose()
        {
            // Dropping the list does not cancel pending sends; it only stops later Cancel calls
            // from reaching them. A form still open is then switched to its completed state.
            SmtpClients = null;
            if (_FrmSendMail != null && !_FrmSendMail.IsDisposed)
                _FrmSendMail.ChangeStat(FrmSendMail.eStat.Compalete, null, null);
        }

        /// <summary>
        /// نمایش فرم ایجاد ایمیل جدید
        /// </summary>
        /// <param name="SuccessRegister">موفقیت در ورود به ایمیل</param>
        /// <param name="pwd">رمز عبور</param>
        /// <returns>خروجی</returns>
        public CustomException ShowMailLogin(ref bool SuccessRegister, ref string pwd)
        {


            // Errors are returned rather than thrown, and the login form is always disposed in
            // finally.
            CustomException CustomException = null;
            FrmMailLogin _FrmMailLogin = null;
            SuccessRegister = false;
            try
            {
                _FrmMailLogin = new FrmMailLogin(UserName);
                #region Version 1.395.1.1396.21.1

                _FrmMailLogin.VisualStyleManager = VisualStyleManager;

                #endregion Version 1.395.1.1396.21.1
                // ShowDialog blocks until the form closes, so the password and the success flag
                // are read only after the user is done.
                _FrmMailLogin.ShowDialog();

                // The typed password is copied out even when SuccessRegister is false.
                pwd = _FrmMailLogin.txtPwd.Text;
                SuccessRegister = _FrmMailLogin.SuccessRegister;
            }
            catch (Exception ex)
            {
                if (ex is CustomException)
                    CustomException = ex as CustomException;
                else
                    CustomException = new Types.CustomException(ex.Message, ex);
            }
            finally
            {
                if (_FrmMailLogin != null) _FrmMailLogin.Dispose();
            }
            return CustomException;
        }


        #endregion Methods
    }
}
