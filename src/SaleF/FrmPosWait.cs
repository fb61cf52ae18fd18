/*
 * Runs a card sale on a serial-connected payment terminal and, when it is approved, can post a
 * deposit voucher and a linked payment for the sale. btnOK_Click checks the amount, blocks closing
 * through FLoadFinished and starts a BackgroundWorker. Its DoWork opens the terminal with the
 * FData.FSerialPortControl settings, sends the amount and reads the XML reply into either FPosOk
 * or an FError code. Bg_RunWorkerCompleted then calls InsertVarizi when the voucher box is
 * checked, or shows a message chosen by FError, and closes the form. The two check boxes are saved
 * per user under a key built from FFormId, and they are restored when the form is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Types;
using DataApp;
using BaseF2;
using BaseOperationClass.System;
using BaseOperationClass.TrhVoucher;
using BaseOperationClass.Trh;
using BaseOperationClass;
using WelreVel;
using MHMiddle;
using CustomControls;
using Kiccc.Ing.PcPos;
using Kiccc.Ing.PcPos.Serial;

namespace SaleF
{
    public partial class FrmPosWait : frmBase
    {
        /// <summary>
        /// A new worker is created on each Send. The field stays null until then, so
        /// btnClosePos_Click depends on btnClosePos starting disabled and being enabled only in
        /// btnOK_Click.
        /// </summary>
        private BackgroundWorker Bg;
        /// <summary>
        /// Assigned by the using block in Bg_DoWork and disposed when that block exits, whether
        /// Sale returns or throws.
        /// </summary>
        private SerialIngenico FPos;
        /// <summary>
        /// Read by FrmPosWait_FormClosing: true lets the form close, false cancels every close
        /// request while a terminal call is running.
        /// </summary>
        private bool FLoadFinished = true;
        /// <summary>
        /// Exception text from Bg_DoWork. It is appended to the default error message and is null
        /// unless an exception was caught.
        /// </summary>
        private string FMessage;
        /// <summary>
        /// Outcome code from Bg_DoWork: 100 to 102 for recognised WinError messages, 200 for other
        /// exceptions, -2 for a reply without AuthCode, otherwise the AuthCode converted with
        /// ToInt(0).
        /// </summary>
        private int FError;
        private int FSaleHeaderId;
        private double FAmount;
        private int FTafsiliId;
        private string FVoucherDate;
        private string FVoucherNumber;
        private int FFormId;
        /// <summary>
        /// Set only when the reply's first AuthCode is exactly "000000", and checked first in
        /// Bg_RunWorkerCompleted.
        /// </summary>
        private bool FPosOk;

        public FrmPosWait()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the sale context used later by InsertVarizi. Mab is only shown in txtAmount, and
        /// the text in that box, which the user may edit, is what is sent to the terminal and
        /// posted.
        /// </summary>
        public FrmPosWait(TData AData, int SaleHeaderId, double Mab, string VoucherNumber, string VoucherDate, int TafsiliId, int FormId)
            : base(AData)
        {
            InitializeComponent();

            _MinimumLoadForm = true;

            FAmount = Mab;
            FSaleHeaderId = SaleHeaderId;
            FTafsiliId = TafsiliId;
            FVoucherDate = VoucherDate;
            FVoucherNumber = VoucherNumber;
            FFormId = FormId;

            txtAmount.Value = Mab.ToString();
        }

        /// <summary>
        /// Translates the System.IO.Ports parity stored in the serial settings into the terminal
        /// library's enum. Any unmatched value falls back to None.
        /// </summary>
        protected SerialPortParity GetPosParity()
        {
            switch (FData.FSerialPortControl.Parity)
            {
                case global::System.IO.Ports.Parity.Even:
                    return SerialPortParity.Even;

                case global::System.IO.Ports.Parity.Mark:
                    return SerialPortParity.Mark;

                case global::System.IO.Ports.Parity.None:
                    return SerialPortParity.None;

                case global::System.IO.Ports.Parity.Odd:
                    return SerialPortParity.Odd;

                case global::System.IO.Ports.Parity.Space:
                    return SerialPortParity.Space;

                default:
                    return SerialPortParity.None;
            }
        }

        /// <summary>
        /// Same translation for stop bits, where OnePointFive maps to OneAndHalf and any unmatched
        /// value falls back to One.
        /// </summary>
        protected SerialPortStopBit GetPosStopBits()
        {
            switch (FData.FSerialPortControl.StopBit)
            {
                case global::System.IO.Ports.StopBits.None:
                    return SerialPortStopBit.None;

                case global::System.IO.Ports.StopBits.One:
                    return SerialPortStopBit.One;

                case global::System.IO.Ports.StopBits.OnePointFive:
                    return SerialPortStopBit.OneAndHalf;

                case global::System.IO.Ports.StopBits.Two:
                    return SerialPortStopBit.Two;

                default:
                    return SerialPortStopBit.One;
            }
        }

        /// <summary>
        /// Restoring a saved "True" into chkVoucher fires chkVoucher_CheckedChanged, which
        /// re-validates the form defaults and saves the settings again.
        /// </summary>
        private void FrmPosWait_Shown(object sender, EventArgs e)
        {
            LoadUserInfo();
        }

        /// <summary>
        /// Runs on the worker thread and reports only through FPosOk, FError and FMessage, not
        /// e.Result. All three are read in Bg_RunWorkerCompleted.
        /// </summary>
        private void Bg_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                using (FPos = new SerialIngenico())
                {
                    // Port name, baud rate and data bits come straight from the serial settings.
                    // Stop bits and parity go through the two translation helpers.
                    FPos.InitiateService(FData.PosSerialNo, FData.PosAcceptorId, FData.PosTermianlId,
                        FData.FSerialPortControl.PortName, FData.FSerialPortControl.BaudRate,
                        FData.FSerialPortControl.DataBits, GetPosStopBits(), GetPosParity(), 200);

                    // The amount text is passed as typed. The reply is an XML string.
                    string Msg = FPos.Sale(txtAmount.Value);

                    global::System.Xml.XmlDocument XmlLoader = new global::System.Xml.XmlDocument();
                    // With no resolver, LoadXml does not fetch DTDs or external entities that the
                    // reply names.
                    XmlLoader.XmlResolver = null;
                    XmlLoader.LoadXml(Msg);

                    global::System.Xml.XmlNodeList AuthCode = XmlLoader.GetElementsByTagName("AuthCode");
                    // A reply with no AuthCode element is recorded as -2, which shows its own
                    // message.
                    if (AuthCode == null || AuthCode.Count == 0)
                    {
                        FError = -2;
                    }
                    else
                    {
                        string code = AuthCode[0].InnerXml;
                        // Only this exact code counts as approval. The return leaves FError
                        // unchanged, and the using block still disposes the terminal.
                        if (code == "000000")
                        {
                            FPosOk = true;
                            return;
                        }
                        // For example, a reply code "000051" becomes 51, which has no case of its
                        // own and reaches the default message.
                        FError = code.ToInt(0);
                    }
                }
            }
            catch (global::System.Exception ex)
            {
                // Malformed XML also lands here, because LoadXml throws, and is recorded as 200.
                // Only messages that contain "WinError" are split further, by the hex code found
                // in the text.
                FMessage = ex.Message;
                if (ex.Message.Contains("WinError"))
                {
                    if (ex.Message.Contains("0x00000005"))
                        FError = 100;
                    else if (ex.Message.Contains("0x00000006"))
                        FError = 101;
                    else if (ex.Message.Contains("0x0000001A"))
                        FError = 102;
                    else
                        FError = 200;

                }
                else
                {
                    FError = 200;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, unless btnClosePos_Click has already
        /// detached it.
        /// </summary>
        private void Bg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (FPosOk)
            {
                // An approved sale with the voucher box unchecked just closes. InsertVarizi may
                // close the form itself on commit, and the code below closes it in any case.
                if (chkVoucher.Checked)
                    InsertVarizi();
            }
            else

                switch (FError)
                {
                    // Codes without a case, including 200 and any non-zero terminal code, reach
                    // default. There the generic POS error is followed by FMessage, which is empty
                    // text when FMessage is null.
                    case 100:
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1up51.GetMessage(106101010).MessageText, false);
                        break;

                    case 101:
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1up51.GetMessage(106101011).MessageText, false);
                        break;

                    case 102:
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1up51.GetMessage(106101012).MessageText, false);
                        break;

                    case -999:
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1up51.GetMessage(106101002).MessageText, false);
                        break;
                    case -1:
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1.GetMessage(MessageF1.CenterInfo.NotFindFile).MessageText, false);
                        break;
                    case -2:
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1up51.GetMessage(106101009).MessageText, false);
                        break;
                    case -100:
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1up51.GetMessage(106101010).MessageText, false);
                        break;
                    case -200:
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1.GetMessage(MessageF1.CenterInfo.DeviceInUse).MessageText, false);
                        break;
                    case -201:
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1.GetMessage(MessageF1.CenterInfo.ErrorCommunication).MessageText, false);
                        break;
                    case -202:
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1.GetMessage(MessageF1.CenterInfo.Timeout).MessageText, false);
                        break;
                    case -203:
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1.GetMessage(MessageF1.CenterInfo.OperationCanceled).MessageText, false);
                        break;
                    case -998:
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1up51.GetMessage(106101015).MessageText, false);
                        break;
                    default:
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1.GetMessage(MessageF1.CenterErrors.PosError).MessageText + FMessage, false);
                        break;
                }

            // Must be set before Close, or FrmPosWait_FormClosing cancels the close.
            FLoadFinished = true;

            this.Close();
        }

        /// <summary>
        /// The completion handler is detached first, so a late result shows no message and posts no
        /// voucher. DoWork does not read CancellationPending, so the terminal call keeps running
        /// until it returns and its outcome is dropped.
        /// </summary>
        private void btnClosePos_Click(object sender, EventArgs e)
        {
            Bg.RunWorkerCompleted -= Bg_RunWorkerCompleted;
            Bg.CancelAsync();
            Bg.Dispose();

            FLoadFinished = true;
            this.Close();
        }

        /// <summary>
        /// Cancels every close, including the title-bar button, between btnOK_Click and completion
        /// or cancellation.
        /// </summary>
        private void FrmPosWait_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (FLoadFinished == true)
                e.Cancel = false;
            else
                e.Cancel = true;

        }

        /// <summary>
        /// When the box is checked, the current user's form defaults for FFormId must include a
        /// Banks/BankId row and an RPWay/RPWayId row, each with a non-empty IntValue. Otherwise the
        /// box is reset and a message names what is missing.
        /// </summary>
        private void chkVoucher_CheckedChanged(object sender, EventArgs e)
        {

            if (chkVoucher.Checked == true)
            {
                using (SysFormDefaults FormDefault = new SysFormDefaults(FData.MiddleLayer))
                {
                    DataTable FormAccessData = FormDefault.ShowCurrentUser(FData.SessionId, FFormId, CenterGrids.SysFormDefaults);
                    if (FormAccessData != null)
                    {
                        if (FormAccessData.AsEnumerable().Where(x => x.Field<string>("TableKey") == "Banks" && x.Field<string>("ColumnKey") == "BankId" &&
                        x.Field<object>("IntValue").ToStringDBNULL() != "").Count() == 0)
                        {
                            // The handler is detached around the reset so that setting Checked to
                            // false does not re-enter this method. The return skips SaveUserInfo,
                            // so the rejected state is not stored.
                            chkVoucher.CheckedChanged -= new System.EventHandler(this.chkVoucher_CheckedChanged);
                            chkVoucher.Checked = false;
                            chkVoucher.CheckedChanged += new System.EventHandler(this.chkVoucher_CheckedChanged);
                            FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1up51.GetMessage(106101004).MessageText, false);
                            return;
                        }
                        else if (FormAccessData.AsEnumerable().Where(x => x.Field<string>("TableKey") == "RPWay" && x.Field<string>("ColumnKey") == "RPWayId" &&
                       x.Field<object>("IntValue").ToStringDBNULL() != "").Count() == 0)
                        {
                            chkVoucher.CheckedChanged -= new System.EventHandler(this.chkVoucher_CheckedChanged);
                            chkVoucher.Checked = false;
                            chkVoucher.CheckedChanged += new System.EventHandler(this.chkVoucher_CheckedChanged);
                            FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1up51.GetMessage(106101016).MessageText, false);
                            return;
                        }
                    }
                    else
                    {
                        chkVoucher.CheckedChanged -= new System.EventHandler(this.chkVoucher_CheckedChanged);
                        chkVoucher.Checked = false;
                        chkVoucher.CheckedChanged += new System.EventHandler(this.chkVoucher_CheckedChanged);
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1up51.GetMessage(106101005).MessageText, false);
                        return;
                    }
                }
            }

            // chkPosPrint can only be changed while a voucher is requested. Unchecking the voucher
            // disables it but keeps its checked value.
            chkPosPrint.Enabled = chkVoucher.Checked;
            SaveUserInfo();
        }

        private void chkPosPrint_CheckedChanged(object sender, EventArgs e)
        {
            SaveUserInfo();
        }

        /// <summary>
        /// Stores both boxes as one string under "PosWait" plus FFormId. For example, with FFormId
        /// 12, voucher checked and print unchecked, "True,False" is saved under "PosWait12". A
        /// returned exception is shown as a database error.
        /// </summary>
        protected void SaveUserInfo()
        {
            UserSetting UserInfo = new UserSetting(FData.MiddleLayer);
            Types.SessionInformation Session = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

            Exception Ex = UserInfo.SaveOtherFormInfo(chkVoucher.Checked.ToString() + "," + chkPosPrint.Checked.ToString(), FData.SessionId, Session.UserId, (int)Session.PlaceId,
              "PosWait" + FFormId.ToString(), "", "");

            if (Ex != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1.GetMessage(MessageF1.CenterErrors.ExceptionDB).MessageText, Ex);
            }
        }

        /// <summary>
        /// Reads back the string written by SaveUserInfo. Values are applied only when there are
        /// exactly two comma-separated parts, and a load error is ignored, so the boxes stay
        /// unchecked.
        /// </summary>
        protected void LoadUserInfo()
        {
            UserSetting UserInfo = new UserSetting(FData.MiddleLayer);
            Types.SessionInformation Session = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            string Values = "";
            Exception Ex = UserInfo.LoadOtherFormInfo(FData.SessionId, Session.UserId, (int)Session.PlaceId, "PosWait" + FFormId.ToString(), "", "", ref Values);

            if (Ex == null)
            {
                string[] Check = Values.Split(',');
                if (Check.Length == 2)
                {
                    // chkVoucher is set first so that its handler enables chkPosPrint before
                    // chkPosPrint gets its value. Each change here triggers SaveUserInfo.
                    chkVoucher.Checked = Check[0].ToBoolDBNULL(false);
                    chkPosPrint.Checked = Check[1].ToBoolDBNULL(false);
                }
            }
        }

        /// <summary>
        /// Re-reads the form defaults when posting, because they are read again rather than taken
        /// from the check made when the box was ticked. The bank account and RPWay come from the
        /// first matching rows, and the price comes from txtAmount.
        /// </summary>
        protected void InsertVarizi()
        {
            using (SysFormDefaults FormDefault = new SysFormDefaults(FData.MiddleLayer))
            {
                DataTable FormAccessData = FormDefault.ShowCurrentUser(FData.SessionId, FFormId, CenterGrids.SysFormDefaults);
                if (FormAccessData != null)
                {
                    EnumerableRowCollection<DataRow> BankAccess = FormAccessData.AsEnumerable().Where(x => x.Field<string>("TableKey") == "Banks"
                    && x.Field<string>("ColumnKey") == "BankId" && x.Field<object>("IntValue").ToStringDBNULL() != "");

                    if (BankAccess.Count() == 0)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1up51.GetMessage(106101004).MessageText, false);
                        return;
                    }
                    EnumerableRowCollection<DataRow> RPWayAccess = FormAccessData.AsEnumerable().Where(x => x.Field<string>("TableKey") == "RPWay"
                   && x.Field<string>("ColumnKey") == "RPWayId" && x.Field<object>("IntValue").ToStringDBNULL() != "");

                    // The RPWay check here shows message 106101017, not the 106101016 used in
                    // chkVoucher_CheckedChanged.
                    if (RPWayAccess.Count() == 0)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1up51.GetMessage(106101017).MessageText, false);
                        return;
                    }

                    using (TrhRPBank Varizi = new TrhRPBank(FData.MiddleLayer))
                    {
                        Varizi.VoucherDate.Value = FVoucherDate;
                        Varizi.TafsiliId.Value = FTafsiliId;
                        Varizi.SetVoucherTypeIdValue((int)CenterEnum.enumTrhVoucherType.Varizi);
                        // The Count checks above guarantee that First finds a row. IntValue is
                        // converted with ToInt(0).
                        Varizi.BankAccountId.Value = BankAccess.First().Field<object>("IntValue").ToInt(0);
                        Varizi.RPWayId.Value = RPWayAccess.First().Field<object>("IntValue").ToInt(0);
                        Varizi.Price.Value = txtAmount.Value;
                        Varizi.VoucherDesc.Value = MessageF1up48.GetMessage(49110003).MessageText + ": " + FVoucherNumber;
                        Varizi.YearId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;

                        // If this step fails, nothing is committed and the form stays open until
                        // Bg_RunWorkerCompleted closes it.
                        if (!Varizi.MainInsertTemp(FData.SessionId))
                        {
                            FData.MiddleLayer.ShowFormatedMess((int)CenterErrors.NotSaveInLocalServer, true);
                            return;
                        }
                        else
                        {
                            if (chkPosPrint.Checked == true)
                            {
                                TOperation Operation = Varizi.Operations[0];
                                Operation.OnAfterExec += (object sender, TOperation sender2, TOperation NewValue, out string ErrorMessage) =>
                                {
                                    ErrorMessage = "";
                                    using (TrhPayment PayVarizi = new TrhPayment(FData.MiddleLayer))
                                    {
                                        using (SysValue Value = new SysValue(FData.MiddleLayer))
                                        {
                                            return PayVarizi.InsertPaymentFoSale(sender, FData.SessionId, FSaleHeaderId,
                                        null, sender2.LastId, null, null, Convert.ToDouble(txtAmount.Value), null, null, "", Value.GetServerDateTime(FData.SessionId), false);
                                        }
                                    }
                                };
                            }
                            // On success the form closes here, and Bg_RunWorkerCompleted then
                            // calls Close again.
                            if (Varizi.Commit())
                            {
                                FLoadFinished = true;
                                this.Close();
                            }
                            else
                            {
                                FData.MiddleLayer.ShowFormatedMess((int)CenterErrors.NotSaveInLocalServer, true);
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empty text or "0" converts to 0 and is rejected, as is any negative value, before the
        /// terminal is contacted.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtAmount.Value.ToDecimalDBNULL(0) <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(MessageF1up51.GetMessage(106101002).MessageText, false);
                return;
            }

            // Switches to the waiting state: Cancel becomes usable, Send is locked and closing is
            // blocked until completion or cancellation.
            btnClosePos.Enabled = true;
            btnOK.Enabled = false;
            progressBar1.Visible = true;
            FLoadFinished = false;

            // Lets the button and progress bar changes paint before the worker starts.
            Application.DoEvents();

            // Send stays disabled from here on, so only one worker runs at a time.
            Bg = new BackgroundWorker();
            Bg.WorkerSupportsCancellation = true;
            Bg.DoWork += Bg_DoWork;
            Bg.RunWorkerCompleted += Bg_RunWorkerCompleted;
            Bg.RunWorkerAsync();
        }

        /// <summary>
        /// 0x100 is WM_KEYDOWN. Ctrl+Enter acts as Send while it is enabled, and F7 acts as Cancel
        /// only while a send is in progress. Both keys are consumed even when nothing happens.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == 0x100)
                if (keyData == (Keys.Control | Keys.Enter))
                {
                    if (btnOK.Enabled == true)
                    {
                        btnOK_Click(null, null);
                    }

                    return true;
                }
                else
                    if (keyData == Keys.F7)
                    {
                        if (btnOK.Enabled == false)
                        {
                            if (btnClosePos.Enabled == true)
                            {
                                btnClosePos_Click(null, null);
                            }
                        }
                        return true;
                    }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
