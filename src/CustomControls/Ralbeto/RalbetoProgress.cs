using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Types;

namespace CustomControls.Ralbeto
{
    public delegate void OnRalbetoSaveLog(object AData, int RalbetoSettingId, List<RalbetoOutInfo> lst);

    /// <summary>
    /// The account that a text-message provider is reached with.
    /// </summary>
    public class ConnectRalbetoInfo
    {
        public string userName { get; set; }
        public string Password { get; set; }
        public string Number { get; set; }
        public string Domain { get; set; }
        public int TimeOut { get; set; }
        public int BoudRate { get; set; }
    }

    /// <summary>
    /// One text message to send: the receiver's name and number, the text, and after sending the
    /// provider's message id or the error.
    /// </summary>
    public class RalbetoOutInfo
    {
        public RalbetoOutInfo(string name, string number, string text, int personID, int dependentID = 0)
        {
            Name = name;
            Number = number;
            Text = text;
            PersonID = personID;
            DependentID = dependentID;
        }

        static int _lastId;

        /// <summary>
        /// Numbers the messages in the order they are made.
        /// </summary>
        public int id { get; } = System.Threading.Interlocked.Increment(ref _lastId);
        public string Name { get; set; }
        public string Number { get; set; }
        public string Text { get; set; }
        public int PersonID { get; set; }
        public int DependentID { get; set; }
        public string MessageID { get; set; }
        public string ErrorText { get; set; }
        /// <summary>
        /// Set once the message has gone out.
        /// </summary>
        public bool Falg { get; set; }
        public short SendType { get; set; }
    }

    /// <summary>
    /// The stored status of a sent message and the status the provider now reports.
    /// </summary>
    public class RalbetoCheckStatus
    {
        public int RalbetoLogID { get; set; }
        public string MessageID { get; set; }
        public int OldRalbetoStatus { get; set; }
        public int NewRalbetoStatus { get; set; }
    }

    public class GetStatusOnePartEventArgs : EventArgs
    {
        public GetStatusOnePartEventArgs(List<RalbetoCheckStatus> lstRalbetoCheckStatus, CustomException error)
        {
            LstRalbetoCheckStatus = lstRalbetoCheckStatus;
            Error = error;
        }
        public List<RalbetoCheckStatus> LstRalbetoCheckStatus { get; private set; }
        public CustomException Error { get; private set; }
    }

    /// <summary>
    /// The ids of the messages that a part of the sending has sent.
    /// </summary>
    public class ComplateOnePartEventArgs : EventArgs
    {
        public ComplateOnePartEventArgs(List<int> ids) { Ids = ids; }
        public List<int> Ids { get; private set; }
    }

    public class RaiseErrorEventArg : EventArgs
    {
        public RaiseErrorEventArg(CustomException customException) { CustomException = customException; }
        public CustomException CustomException { get; private set; }
    }

    public enum eRalbetoSenderType { GeneralRalbetoSender, GeneralEmailSender, Hamsa }

    public class SysRalbetoLog
    {
        public enum eRalbetoStatus { InActive, Save, Sending, Send, NotSend, Receive, Error }
        public enum eRalbetoStatusImage { Operated, NotOperated, NotMach }
    }

    /// <summary>
    /// Lists the messages of its service and sends them on the Send button: BeforeSendClick may
    /// connect the service first, ComplateOnePart follows each message and Complete the last;
    /// errors come out through RaiseError.
    /// </summary>
    public class RalbetoProgress : UserControl
    {
        public delegate void OnRaiseError(object sender, RaiseErrorEventArg e);

        public event OnRaiseError RaiseError;
        public event EventHandler BeforeSendClick;
        public event EventHandler<ComplateOnePartEventArgs> ComplateOnePart;
        public event EventHandler Complete;

        readonly DataGridView grid;
        readonly Button btnSend;

        public RalbetoProgress()
        {
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RightToLeft = RightToLeft.Yes };
            btnSend = new Button { Text = "ارسال", Dock = DockStyle.Bottom };
            btnSend.Click += btnSend_Click;
            Controls.Add(grid);
            Controls.Add(btnSend);
        }

        public IRalbetoService RalbetoService { get; set; }

        public bool EnableButtonSend
        {
            get { return btnSend.Enabled; }
            set { btnSend.Enabled = value; }
        }

        /// <summary>
        /// Shows the service's messages: name, number, text, and the result once sent; no error.
        /// </summary>
        public CustomException ConfigureGrid()
        {
            grid.DataSource = RalbetoService == null ? null : RalbetoService.RalbetoOuts.Select(a => new { a.Name, a.Number, a.Text, a.MessageID, a.ErrorText }).ToList();
            return null;
        }

        void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (BeforeSendClick != null)
                    BeforeSendClick(this, EventArgs.Empty);
                foreach (RalbetoOutInfo message in RalbetoService.RalbetoOuts.Where(a => !a.Falg))
                {
                    RalbetoService.Send(message);
                    if (ComplateOnePart != null)
                        ComplateOnePart(this, new ComplateOnePartEventArgs(new List<int> { message.id }));
                }
                ConfigureGrid();
                if (Complete != null)
                    Complete(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                if (RaiseError != null)
                    RaiseError(this, new RaiseErrorEventArg(ex as CustomException ?? new CustomException(ex.Message, ex)));
            }
        }
    }

    /// <summary>
    /// Sends a list of messages through the account of an automatic sending setting and hands the
    /// sent ones to the log.
    /// </summary>
    public class RalbetoAutoSend : IDisposable
    {
        readonly object _data;
        readonly int _settingId;
        readonly IRalbetoService _service;
        readonly ConnectRalbetoInfo _info;
        readonly OnRalbetoSaveLog _saveLog;

        public RalbetoAutoSend(object data, int settingId, int senderType, string userName, string password, string number, string domain, int timeOut, int boudRate, OnRalbetoSaveLog saveLog)
        {
            _data = data;
            _settingId = settingId;
            _saveLog = saveLog;
            _service = RalbetoWebService.Create(senderType);
            _info = new ConnectRalbetoInfo { userName = userName, Password = password, Number = number, Domain = domain, TimeOut = timeOut, BoudRate = boudRate };
        }

        /// <summary>
        /// False with lastError set when the provider can't be reached or refuses a message.
        /// </summary>
        public bool Send(List<RalbetoOutInfo> messages, ref string lastError)
        {
            CustomException ex = _service.Connect(_info);
            if (ex != null)
            {
                lastError = ex.Message;
                return false;
            }
            _service.RalbetoOuts.AddRange(messages);
            foreach (RalbetoOutInfo message in messages)
                if (!_service.Send(message))
                    lastError = message.ErrorText;
            if (_saveLog != null)
                _saveLog(_data, _settingId, messages.Where(a => a.Falg).ToList());
            return lastError == "";
        }

        public void Dispose()
        {
            _service.Dispose();
        }
    }
}
