namespace CustomControls
{
    /// <summary>
    /// ایجاد و ارسال ایمیل ها
    /// </summary>
    /// <summary>
    /// Class : پایه سرویس ایمیل 
    /// <para> این کلاس به عنوان پایه رابطه در نظر گرفته می شود </para>
    /// </summary>
    public abstract class Mail
    {
        /// <summary>
        /// نام کاربری در سرویس ایمیل
        /// </summary>
        protected string UserName { get; set; }
        /// <summary>
        /// رمزورود
        /// </summary>
        protected string Password { get; set; }
        /// <summary>
        /// نام کاربری جعلی
        /// </summary>
        protected string CredentialUserName { get; set; }
        /// <summary>
        /// رمزورود جعلی
        /// </summary>
        protected string CredentialPassword { get; set; }
        /// <summary>
        /// آدرس سرور ارسال ایمیل
        /// </summary>
        protected string MailSmtpServerAdr { get; set; }
        /// <summary>
        /// پرت ارسال ایمیل
        /// </summary>

        protected int MailSmtpServerPort { get; set; }
        /// <summary>
        /// ssl نیاز به سرور ارسال ایمیل اس اس ال
        /// </summary>
        protected bool EnableSSl { get; set; }

        /// <summary>
        /// فرم ایمیل فرست API اتصال به
        /// </summary>
        public event TraceHandler Trace;
        /// <summary>
        /// فراخوانی رخداد رابط کاربری
        /// </summary>
        /// <param name="text"></param>
        /// <param name="parameters"></param>
        protected void CallTrace(string text, params object[] parameters)
        {
            // The text is run through string.Format even with no parameters, so any literal brace
            // in it must be doubled. Nothing is formatted when no handler is attached.
            if (Trace != null)
                Trace(string.Format(text, parameters));
        }
        /// <summary>
        /// ساینده
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="ACredentialUserName"></param>
        /// <param name="ACredentialPassword"></param>
        /// <param name="_mailSmtpServerAdr"></param>
        /// <param name="_mailSmtpServerPort"></param>
        /// <param name="_enableSSl"></param>
        public Mail(string userName, string password, string ACredentialUserName, string ACredentialPassword, string _mailSmtpServerAdr, int _mailSmtpServerPort, bool _enableSSl)
        {
            UserName = userName;
            Password = password;
            CredentialUserName = ACredentialUserName;
            CredentialPassword = ACredentialPassword;
            MailSmtpServerAdr = _mailSmtpServerAdr;
            MailSmtpServerPort = _mailSmtpServerPort;
            EnableSSl = _enableSSl;
        }

        /// <summary>
        /// The handler receives the text already formatted by CallTrace.
        /// </summary>
        public delegate void TraceHandler(string MethodName);
    }
}
