/*
 * A Windows Forms dialog that takes a caller's list of SendMailInfo items, shows their recipients
 * and subjects in an editable grid, and emails each row with stored attachments filtered by the
 * checked attachment kinds. Load builds the grid table, fills it from the list and then defines
 * the columns. Shown fills the sender mailbox combo, and the send button drives SendMail. SendMail
 * validates the addresses and reads the session user's SMTP settings. It then loads the attachment
 * rows into _autoReference.MainTable, builds one MailInfo per row and hands the batch to
 * MailService, whose Sented handler records every mail. Build failures are both returned and
 * written back onto the caller's SendMailInfo objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using DataApp;
using CustomControls;
using Types;
using System.Linq;
using System.IO;
using BaseOperationClass.System;
using BaseOperationClass.Auto;

namespace AutoF
{
    public class frmMailFile : frmBase
    {
        #region Thinks
        /// <summary>
        /// Supplies the grid field name, caption and width for the recipient and subject columns,
        /// and these names are shared by the table, the grid and the filtering in SendMail.
        /// </summary>
        SysMailData _sysMailData;
        /// <summary>
        /// Created on the first Sented event and reused for every later mail in the batch.
        /// </summary>
        BaseOperationClass.Auto.AutoSendLetter _autoSendLetter;
        /// <summary>
        /// The caller's list, kept by reference, so Exception values set in SendMail are visible on
        /// the caller's objects.
        /// </summary>
        protected List<SendMailInfo> _lstSendMailInfo;

        /// <summary>
        /// Backing table of the grid, with one row per mail: resume id, recipient and subject.
        /// </summary>
        private DataTable _dtMailFile;
        /// <summary>
        /// Set in GetSendMailInfo, and its MailAdr and UserMailId field names become the combo's
        /// display and value members.
        /// </summary>
        SysUserMail _sysUserMail;
        /// <summary>
        /// MainTable on this object holds the attachment rows loaded by GetFilesForEmail, and
        /// SendMail reads them.
        /// </summary>
        AutoReference _autoReference;
        /// <summary>
        /// Passed unchanged into every InsertSendEmail call.
        /// </summary>
        protected string _SendVoucherDesc;
        /// <summary>
        /// Created on the first picture attachment by GetBytesImage.
        /// </summary>
        WordOpen _wordOpen;
        #endregion
        #region Constructor / Destructor
        public frmMailFile(TData AData, int UserId, string SendVoucherDesc, List<SendMailInfo> lstSendMailInfo)
            : base(AData)
        {
            _SendVoucherDesc = "";
            InitializeComponent();
            // Must be created before Load runs, because dtMailFileStruct and SetStructGrid read
            // its field names.
            _sysMailData = new SysMailData(FData.MiddleLayer);
            _autoReference = new BaseOperationClass.Auto.AutoReference(FData.MiddleLayer);
            _lstSendMailInfo = lstSendMailInfo;
            _SendVoucherDesc = SendVoucherDesc;
        }
        #endregion
        #region Routines
        /// <summary>
        /// Column definitions are added after the data source is bound, so the grid shows only
        /// these three columns. AllowNewRecord is turned on here, overriding the false set in
        /// InitializeComponent.
        /// </summary>
        private void SetStructGrid()
        {
            ColumnInfo columnInfo;

            // Hidden integer column placed ahead of the recipient and subject columns.
            columnInfo = new ColumnInfo("UserMailId");
            columnInfo.Visable = false;
            columnInfo.ColumnType = ColumnInfo.eColumnType.Int;
            grdEmail.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(_sysMailData.ToMail.GridFieldName, _sysMailData.ToMail.Caption, _sysMailData.ToMail.Width);
            columnInfo.ColumnType = ColumnInfo.eColumnType.String;
            grdEmail.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(_sysMailData.Subject.GridFieldName, _sysMailData.Subject.Caption, _sysMailData.Subject.Width);
            columnInfo.ColumnType = ColumnInfo.eColumnType.String;
            grdEmail.stringGrid.ColInfo.Add(columnInfo);
            grdEmail.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.AllColumn);
            grdEmail.AllowNewRecord = true;
        }

        /// <summary>
        /// SendMail returns null when it has stopped early and already shown its own message.
        /// Otherwise it returns the build failures, and an empty list shows nothing here.
        /// </summary>
        private void BtnSendClick(object o, EventArgs arg)
        {
            List<CustomException> lstExp = SendMail();
            if (lstExp != null && lstExp.Count > 0)
            {
                foreach (CustomException exp in lstExp)
                {
                    // Each failure is queued to the message center first, and one ShowMessageError
                    // call then presents them together.
                    FData.MiddleLayer.MessageCenter.ShowError(exp.Message, DateTime.Now, 0, "ارسال", false);
                }
                FData.ShowMessageError();
            }            
        }
        /// <summary>
        /// Order matters here: the address filter runs first, then the SMTP settings are read, then
        /// the attachment lookup fills MainTable, and only after that is each mail built. Any early
        /// return before the lookup leaves nothing queued.
        /// </summary>
        private List<CustomException> SendMail()
        {
            List<CustomException> lstExp = new List<CustomException>();
            // A null data source means GetSendMailInfo found no mailbox for the user; an empty one
            // means the lookup returned no rows.
            if (cmbMailAddress.DataSource == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("آدرس ایمیلی تعریف نشده است.", false);
                return null;
            }
            // The cast relies on GetSendMailInfo having set a BindingSource, and a count of zero
            // means the lookup succeeded but returned no mailbox rows.
            if ((cmbMailAddress.DataSource as BindingSource).Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("آدرسهای ایمیل تعریف شده در برنامه 'امور کاربران' نامعتبر هستند.", false);
                return null;
            }
            #region اعتبار سنجی بر روی ایمیلها و پاک کردن ایمیلهای بی اعتبار و خالی
            System.Data.DataTable dtMailFile = null;
            try
            {
                // The filter keeps only rows whose address is non-empty and has '@' after the
                // first character; "a@b" passes, "@b" and "ab" do not. CopyToDataTable throws when
                // no row survives, so an all-invalid or empty grid lands in the catch and nothing
                // is sent.
                dtMailFile = (grdEmail.stringGrid.DataSource as System.Data.DataTable).AsEnumerable().Where(a => Types.CustomExtensions.ToStringDBNULL(a[_sysMailData.ToMail.GridFieldName]) != "" && Types.CustomExtensions.ToStringDBNULL(a[_sysMailData.ToMail.GridFieldName]).IndexOf('@') > 0).CopyToDataTable();
            }
            catch
            {
                FData.ShowMessageError();
                return null;
            }
            // Counted against the grid table, so rows the user added or edited in the grid are
            // included in the total.
            int RowsDeleted;
            // The count of dropped rows is the grid total minus the kept rows; 5 rows with 2 bad
            // addresses gives 2, which the user must confirm before sending continues.
            RowsDeleted = (grdEmail.stringGrid.DataSource as System.Data.DataTable).Rows.Count - dtMailFile.Rows.Count;
            if (RowsDeleted > 0)
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("پیامهایی که ایمیل نامعتبر دارند حذف می شوند در واقع " + RowsDeleted + " پیام حذف خواهند شد آیا این عمل تایید می شود؟"))
                    return null;
            #endregion
            #region Create SendMailClass
            // Defaults that GetMailInfo overwrites through its ref parameters; they stay at these
            // values only when the call fails, and in that case the method returns.
            string MailUser = string.Empty;
            string MailPassword = string.Empty;
            string SmtpServer = string.Empty;
            string SenderName = "";
            string _UserMailSub = "";
            int SmtpPort = 0;
            bool UseSSL = false;
            using (SysUserMail objSysUserMail = new SysUserMail(FData.MiddleLayer))
            {
                int pEmailSignature = 0;
                // Sending always uses the SMTP settings of the session user; the mailbox picked in
                // the combo is only written to the sent record.
                if (!objSysUserMail.GetMailInfo(FData.SessionId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, Types.eMailKind.smpt, ref MailUser, ref MailPassword, ref SmtpServer, ref SmtpPort, ref UseSSL, ref SenderName, ref _UserMailSub, ref pEmailSignature))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("تنظیمات مربوط به ایمیل شما نادرست است.", null);
                    return null;
                }
            }
            // Captured by the Sented handler and overwritten for every mail.
            string MailDataG = "";
            // Captured by the Sented handler, and holds the result of the most recent insert.
            CustomException exp = null;

            // The service is built from the session user's settings only, whichever mailbox the
            // combo shows.
            var ms = new MailService(MailUser, MailPassword, SenderName, _UserMailSub, SmtpServer, SmtpPort, UseSSL);
            ms.ForceToConfirm = true;
            ms.ShowSendFormType = MailService.eShowSendFormType.AllTime;
            ms.VisualStyleManager = FData.StyleManager;
            // Sending errors are shown as plain messages and never reach the returned list.
            ms.ErrorShowing += delegate(object obj, ErrorShowingEventArgs E) { FData.MiddleLayer.MessageCenter.ShowMessage(E.Error.Message, false); };
            // Sented runs once per sent mail and records it with the server time and the selected
            // sender mailbox; a failed insert is shown but does not stop the remaining mails.
            ms.Sented += delegate(object sender, SentedEventArgs e)
            {
                if (e != null)
                {
                    // Fetched again for every sent mail, so each record carries the server time at
                    // which its own mail was reported sent.
                    MailDataG = new BaseOperationClass.System.SysValue(FData.MiddleLayer).GetServerDateTimeMiladi(FData.SessionId);
                    if (_autoSendLetter == null)
                        _autoSendLetter = new BaseOperationClass.Auto.AutoSendLetter(FData.MiddleLayer);
                    // The combo's selected value becomes the mailbox id, with 0 when it cannot be
                    // read as an int, and its text is stored as the sender address.
                    exp = _autoSendLetter.InsertSendEmail(this.FData.SessionId, e.MailInfo.HeaderId, 80001, _SendVoucherDesc, 771, e, Types.CustomExtensions.ToInt(cmbMailAddress.SelectedValue, 0), MailDataG, cmbMailAddress.Text, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserName);
                    if (exp != null)
                        FData.MiddleLayer.MessageCenter.ShowMessageError(exp.Message, null);
                }
            };
            // The service disposes itself once all mails are done, because Sent returns before
            // then and this method cannot dispose it afterwards.
            ms.Complete += delegate(object obj, CompleteEventArgs eventArg)
            {
                ms.Dispose();
            };
            #endregion

            #region Add Body And Attach to SendMailClass

            // A null result means the attachment lookup failed, so the service is disposed here
            // because its Complete handler will never run.
            if (_autoReference.GetFilesForEmail(FData.SessionId, dtMailFile.AsEnumerable().Select(a => Types.CustomExtensions.ToInt(a["AutoReferenceResumeId"], 0)).ToList()) == null)
            {
                FData.ShowMessageError();
                ms.Dispose();
                return null;
            }
            // A fresh MailInfo is assigned for every queued row, so the variable never carries
            // attachments from one mail to the next.
            CustomControls.MailInfo mi = null;
            int attId=0;
            // Counts queued mails only and feeds the number shown in failure messages.
            int ndx = 0;
            foreach (DataRow r in dtMailFile.Rows)
            {
                #region Filter MainTable
                // MainTable is filled by the GetFilesForEmail call above, so that call must run
                // first; every attachment row for this resume id is selected here, and no match
                // means the mail is reported as not sent.
                DataRow[] drs = _autoReference.MainTable.Select(@"AutoReferenceResumeId=" + r["AutoReferenceResumeId"]?.ToString());
                #endregion
                // With three kept rows where only the second has no attachment rows, the failure
                // reads mail 2, because one mail was queued before it.
                if (drs.Count()==0)
                {
                    lstExp.Add(new CustomException("ایمیل " + (ndx+1).ToString() + " ارسال نشد. اطلاعات مورد نظر یافت نشد."));
                    // The failure is recorded both in the returned list, shown to the user, and on
                    // the caller's SendMailInfo whose HeaderId matches, so the caller can see
                    // which item failed.
                    SendMailInfo smi = _lstSendMailInfo.Where(a => a.HeaderId==Types.CustomExtensions.ToInt(r["AutoReferenceResumeId"], 0)).FirstOrDefault();
                    if (smi != null)
                        smi.Exception =new CustomException("ایمیل " + (ndx + 1).ToString() + " ارسال نشد. اطلاعات مورد نظر یافت نشد.");
                }
                else
                {
                    #region Create MailInfo
                    // Recipient and subject come from the grid row, so edits the user made in the
                    // grid are what get sent.
                    mi = new CustomControls.MailInfo();
                    mi.To = r[_sysMailData.ToMail.GridFieldName].ToString();
                    mi.Subject = r[_sysMailData.Subject.GridFieldName].ToString();
                    // HeaderId links the sent mail back to its resume id; the Sented handler
                    // passes it to InsertSendEmail.
                    mi.HeaderId = Types.CustomExtensions.ToInt(r["AutoReferenceResumeId"], 0);
                    #endregion
                    #region Create Attaches to MailInfo

                    // Each attachment row is checked against the checkboxes on its own, so a mail
                    // may carry any subset of its stored files.
                    foreach (DataRow drFileAuto in drs)
                    {
                        #region Register attaches to MailInfo
                        attId = Types.CustomExtensions.ToInt(drFileAuto["AutoReferenceAttachType"],0);
                        // The attachment type decides which checkbox gates it: 0 Word, 1 Excel, 2
                        // PDF, 3 picture, 4 Crystal Report, 5 Base64 picture, 6 Report. An
                        // attachment of an unchecked kind is left out, and a type outside 0 to 6
                        // is never attached.
                        if (attId == 0 && chbWord.Checked || attId == 1 && chbExcel.Checked || attId == 2 && chbPdf.Checked || attId == 3 && chbPicture.Checked || attId == 4 && chbLocation.Checked || attId == 5 && chbTel.Checked || attId == 6 && chbRalbeto.Checked)
                            mi.AttachfileBuffer.Add(new Types.KeyValue<string, byte[]>() { Key = SetFileName(drFileAuto), Value = attId == 3 ? GetBytesImage(Types.CustomExtensions.ToInt(r["AutoReferenceResumeId"],0),_lstSendMailInfo.Where(a=>a.HeaderId == Types.CustomExtensions.ToInt(r["AutoReferenceResumeId"],0)).Select(a => a.row).FirstOrDefault(), (byte[])drFileAuto["AutoReferenceAttachBinary"]) : (byte[])drFileAuto["AutoReferenceAttachBinary"] });
                        #endregion
                    }
                    // The mail is queued even when no attachment passes the checkbox filter, and
                    // it then goes out without attachments.
                    ms.Item.Add(mi);
                    // The index only advances for mails that were queued, so the number in a
                    // failure message is one past the count of mails queued before it, not the
                    // grid row number.
                    ndx++;
                    #endregion
                }
            }
            // The returned list holds only the failures found while building the mails; errors
            // during sending come through ErrorShowing instead.
            ms.Sent(771, "سفارش");

            #endregion
            // Returned right after Sent is called, before any Sented or Complete handler has
            // necessarily run.
            return lstExp;

        }
        /// <summary>
        /// For picture attachments a rendered image is produced from the caller's row; if rendering
        /// fails, the stored attachment bytes are sent unchanged. The image is read from the output
        /// path with its extension swapped to jpeg.
        /// </summary>
        private byte[] GetBytesImage(int kind, DataRow dr, byte[] DefValue)
        {
            // Filled by ShowWord through its ref parameter with the path of the rendered output.
            string FilePath = "";
            // The renderer is created on first use and reused for every later picture in the
            // batch.
            if (_wordOpen == null)
            {
                _wordOpen = new WordOpen(null, FData.MiddleLayer, FData.SessionId, 369);
            }
            // The caller's row for this resume id is passed in. When no SendMailInfo matches, dr
            // is the default null from FirstOrDefault.
            if (_wordOpen.ShowWord(kind, dr, true, false, ref FilePath))
            {
                // For an output path such as out\letter.docx, the bytes are read from
                // out\letter.jpeg.
                return File.ReadAllBytes(Path.ChangeExtension(FilePath, "jpeg"));
            }
            // Reached whenever ShowWord returns false, so the stored attachment bytes are sent
            // instead.
            return DefValue;
        }
        /// <summary>
        /// The stored file name is used when present. Otherwise the name is the current tick count
        /// plus a suffix: "jpeg" for type 3, and nothing for the rest, since document bytes are not
        /// an image.
        /// </summary>
        private string SetFileName(DataRow aAttach)
        {
            string strFileName = Types.CustomExtensions.ToStringDBNULL(aAttach["AutoReferenceAttachFileName"]);
            int kind = Types.CustomExtensions.ToInt(aAttach["AutoReferenceAttachType"],0);
            // A name made only of spaces counts as missing, but a non-blank name is returned with
            // its surrounding spaces kept.
            if (strFileName.Trim() != "")
                return strFileName;
            else
                return DateTime.Now.Ticks.ToString() + (kind == 3 ? "jpeg" : "");
        }
        /// <summary>
        /// Adds one grid row per SendMailInfo in list order, so the grid starts with the same count
        /// and order as the caller's list.
        /// </summary>
        private void BindMailFile()
        {
            DataRow nwRow;
            foreach (SendMailInfo sendMailInfo in _lstSendMailInfo)
            {
                nwRow = _dtMailFile.NewRow();
                // HeaderId is stored as the resume id, which is the key SendMail later uses to
                // find attachments and the matching SendMailInfo.
                nwRow["AutoReferenceResumeId"] = sendMailInfo.HeaderId;
                nwRow[_sysMailData.ToMail.GridFieldName] = sendMailInfo.MailAddrTo;
                nwRow[_sysMailData.Subject.GridFieldName] = sendMailInfo.Subject;
                _dtMailFile.Rows.Add(nwRow);
            }
            // Bound after all rows are added, and before SetStructGrid defines the columns.
            grdEmail.stringGrid.DataSource = _dtMailFile;
        }
        /// <summary>
        /// The table must be built before it is filled, and the grid columns are defined after the
        /// data source is bound; the height grows by 23 per mail, so 4 mails give 292.
        /// </summary>
        private void frmLetterFile_Load(object sender, EventArgs e)
        {
            dtMailFileStruct();
            BindMailFile();
            SetStructGrid();
            this.Width = 700;
            this.Height = 200 + _lstSendMailInfo.Count * 23;
        }
        //Structure Table grd
        private void dtMailFileStruct()
        {
            _dtMailFile = new System.Data.DataTable();
            // These names must match the ones read in SendMail, because AutoReferenceResumeId ties
            // each grid row to its attachment rows and to the caller's list.
            _dtMailFile.Columns.Add("AutoReferenceResumeId", typeof(Int32));
            _dtMailFile.Columns.Add(_sysMailData.ToMail.GridFieldName, typeof(string));
            _dtMailFile.Columns.Add(_sysMailData.Subject.GridFieldName, typeof(string));
        }
        /// <summary>
        /// Runs after Load, so the grid is already filled when the mailbox lookup shows any
        /// message.
        /// </summary>
        private void frmMailFile_Shown(object sender, EventArgs e)
        {
            GetSendMailInfo();
        }
        #endregion
        /// <summary>
        /// Public, so it can be called again to reload the combo; every call replaces both
        /// _sysUserMail and the combo's data source.
        /// </summary>
        public void GetSendMailInfo()
        {
            // This GetMailInfo overload returns the mailbox rows as a table, unlike the ref
            // overload SendMail uses for SMTP settings.
            _sysUserMail = new SysUserMail(this.FData.MiddleLayer);
            // The mailbox list is loaded on Shown rather than Load, so the window is already
            // visible when any message about a missing mailbox appears.
            System.Data.DataTable dtMailAddress = _sysUserMail.GetMailInfo(this.FData.SessionId, this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).UserId, Types.eMailKind.smpt);
            if (dtMailAddress == null)
            {
                // Clearing the source makes SendMail stop at its first check with the no-address
                // message.
                cmbMailAddress.DataSource = null;
                this.FData.MiddleLayer.MessageCenter.ShowMessage("آدرس ایمیلی برای شما تعریف نشده است.", false);
                return;
            }
            // The binding source is what SendMail casts the combo source to and counts.
            BindingSource bs = new BindingSource();
            bs.DataSource = dtMailAddress;
            cmbMailAddress.DataSource = bs;
            cmbMailAddress.DisplayMember = _sysUserMail.MailAdr.GridFieldName;
            cmbMailAddress.ValueMember = _sysUserMail.UserMailId.GridFieldName;
            // The first mailbox is selected by default so the sender is never left blank when one
            // exists.
            if (bs.Count > 0)
            {
                cmbMailAddress.SelectedIndex = 0;
            }
        }
        #region GUI
        private IContainer components = null;
        /// <summary>
        /// Standard designer disposal; the mail service disposes itself in its Complete handler and
        /// is not tracked in components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the Click, Load and Shown handlers. Only chbPicture starts
        /// checked, so by default only type 3 attachments are sent.
        /// </summary>
        private void InitializeComponent()
        {
            this.tpForm = new Janus.Windows.UI.Dock.UIPanel();
            this.tpFormContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gboxDetail = new System.Windows.Forms.GroupBox();
            this.grdEmail = new CustomControls.StringGridEX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSend = new Janus.Windows.EditControls.UIButton();
            this.gbAttach = new System.Windows.Forms.GroupBox();
            this.chbTel = new CustomControls.CustomCheckBox();
            this.chbPdf = new CustomControls.CustomCheckBox();
            this.chbExcel = new CustomControls.CustomCheckBox();
            this.chbRalbeto = new CustomControls.CustomCheckBox();
            this.chbPicture = new CustomControls.CustomCheckBox();
            this.chbWord = new CustomControls.CustomCheckBox();
            this.chbLocation = new CustomControls.CustomCheckBox();
            this.cmbMailAddress = new CustomControls.CustomComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpForm)).BeginInit();
            this.tpForm.SuspendLayout();
            this.tpFormContainer.SuspendLayout();
            this.gboxDetail.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbAttach.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.tpForm.Id = new System.Guid("d9eb0523-d391-492b-8f9d-d11763331a6d");
            this.PanelManagerMain.Panels.Add(this.tpForm);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("d9eb0523-d391-492b-8f9d-d11763331a6d"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(714, 406), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7e7b0c24-d25c-4b74-9ef5-64447c98d029"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // tpForm
            // 
            this.tpForm.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.tpForm.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.tpForm.InnerContainer = this.tpFormContainer;
            this.tpForm.Location = new System.Drawing.Point(0, 0);
            this.tpForm.Name = "tpForm";
            this.tpForm.Size = new System.Drawing.Size(714, 406);
            this.tpForm.TabIndex = 4;
            this.tpForm.Text = "بدنه اصلی";
            // 
            // tpFormContainer
            // 
            this.tpFormContainer.Controls.Add(this.gboxDetail);
            this.tpFormContainer.Controls.Add(this.panel1);
            this.tpFormContainer.Location = new System.Drawing.Point(1, 1);
            this.tpFormContainer.Name = "tpFormContainer";
            this.tpFormContainer.Size = new System.Drawing.Size(712, 404);
            this.tpFormContainer.TabIndex = 0;
            // 
            // gboxDetail
            // 
            this.gboxDetail.BackColor = System.Drawing.Color.Transparent;
            this.gboxDetail.Controls.Add(this.grdEmail);
            this.gboxDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gboxDetail.Location = new System.Drawing.Point(0, 75);
            this.gboxDetail.Name = "gboxDetail";
            this.gboxDetail.Size = new System.Drawing.Size(712, 329);
            this.gboxDetail.TabIndex = 14;
            this.gboxDetail.TabStop = false;
            this.gboxDetail.Text = "جزئیات";
            // 
            // grdEmail
            // 
            this.grdEmail.AllowChangeData = true;
            this.grdEmail.AllowNewRecord = false;
            this.grdEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEmail.DoNotAddAnyRow = false;
            this.grdEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdEmail.FuncMiladyToShamsi = null;
            this.grdEmail.FuncShamsiToMiladi = null;
            this.grdEmail.GetDate = null;
            this.grdEmail.GetTime = null;
            this.grdEmail.Location = new System.Drawing.Point(3, 17);
            this.grdEmail.MenuStringGrid = null;
            this.grdEmail.Name = "grdEmail";
            this.grdEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdEmail.ShowToolBar = true;
            this.grdEmail.ShowViewButton = false;
            this.grdEmail.Size = new System.Drawing.Size(706, 309);
            this.grdEmail.TabIndex = 0;
            this.grdEmail.VisableSelector = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Controls.Add(this.gbAttach);
            this.panel1.Controls.Add(this.cmbMailAddress);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(712, 75);
            this.panel1.TabIndex = 15;
            // 
            // btnSend
            // 
            this.btnSend.Image = AutoF.Properties.Resources.Send_32x32;
            this.btnSend.ImageSize = new System.Drawing.Size(32, 32);
            this.btnSend.Location = new System.Drawing.Point(2, 0);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(123, 36);
            this.btnSend.TabIndex = 17;
            this.btnSend.Text = "ارسال پیغامها";
            this.btnSend.Click += new System.EventHandler(this.BtnSendClick);
            // 
            // gbAttach
            // 
            this.gbAttach.Controls.Add(this.chbTel);
            this.gbAttach.Controls.Add(this.chbPdf);
            this.gbAttach.Controls.Add(this.chbExcel);
            this.gbAttach.Controls.Add(this.chbRalbeto);
            this.gbAttach.Controls.Add(this.chbPicture);
            this.gbAttach.Controls.Add(this.chbWord);
            this.gbAttach.Controls.Add(this.chbLocation);
            this.gbAttach.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbAttach.Location = new System.Drawing.Point(0, 33);
            this.gbAttach.Name = "gbAttach";
            this.gbAttach.Size = new System.Drawing.Size(708, 38);
            this.gbAttach.TabIndex = 21;
            this.gbAttach.TabStop = false;
            this.gbAttach.Text = "ضمائم";
            // 
            // chbTel
            // 
            this.chbTel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbTel.ForeColor = System.Drawing.Color.Magenta;
            this.chbTel.Location = new System.Drawing.Point(-1, 15);
            this.chbTel.Name = "chbTel";
            this.chbTel.Size = new System.Drawing.Size(105, 23);
            this.chbTel.TabIndex = 24;
            this.chbTel.Text = "عکس (Base64)";
            // 
            // chbPdf
            // 
            this.chbPdf.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbPdf.ForeColor = System.Drawing.Color.Magenta;
            this.chbPdf.Location = new System.Drawing.Point(108, 15);
            this.chbPdf.Name = "chbPdf";
            this.chbPdf.Size = new System.Drawing.Size(105, 23);
            this.chbPdf.TabIndex = 23;
            this.chbPdf.Text = "PDF";
            // 
            // chbExcel
            // 
            this.chbExcel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbExcel.ForeColor = System.Drawing.Color.Blue;
            this.chbExcel.Location = new System.Drawing.Point(349, 15);
            this.chbExcel.Name = "chbExcel";
            this.chbExcel.Size = new System.Drawing.Size(74, 23);
            this.chbExcel.TabIndex = 22;
            this.chbExcel.Text = "Excel";
            // 
            // chbRalbeto
            // 
            this.chbRalbeto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbRalbeto.ForeColor = System.Drawing.Color.Blue;
            this.chbRalbeto.Location = new System.Drawing.Point(263, 15);
            this.chbRalbeto.Name = "chbRalbeto";
            this.chbRalbeto.Size = new System.Drawing.Size(80, 23);
            this.chbRalbeto.TabIndex = 21;
            this.chbRalbeto.Text = "Report";
            // 
            // chbPicture
            // 
            this.chbPicture.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbPicture.Checked = true;
            this.chbPicture.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbPicture.Location = new System.Drawing.Point(632, 15);
            this.chbPicture.Name = "chbPicture";
            this.chbPicture.Size = new System.Drawing.Size(63, 23);
            this.chbPicture.TabIndex = 18;
            this.chbPicture.Text = "عکس";
            // 
            // chbWord
            // 
            this.chbWord.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbWord.Location = new System.Drawing.Point(551, 15);
            this.chbWord.Name = "chbWord";
            this.chbWord.Size = new System.Drawing.Size(74, 23);
            this.chbWord.TabIndex = 20;
            this.chbWord.Text = "Word";
            // 
            // chbLocation
            // 
            this.chbLocation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbLocation.Location = new System.Drawing.Point(473, 15);
            this.chbLocation.Name = "chbLocation";
            this.chbLocation.Size = new System.Drawing.Size(74, 23);
            this.chbLocation.TabIndex = 19;
            this.chbLocation.Text = "Crystal Report";
            // 
            // cmbMailAddress
            // 
            this.cmbMailAddress.AllowChangeItem = true;
            this.cmbMailAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbMailAddress.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbMailAddress.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbMailAddress.LabelText = "آدرس ایمیل";
            this.cmbMailAddress.LabelVisable = true;
            this.cmbMailAddress.Location = new System.Drawing.Point(284, 3);
            this.cmbMailAddress.Name = "cmbMailAddress";
            this.cmbMailAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbMailAddress.Size = new System.Drawing.Size(328, 21);
            this.cmbMailAddress.TabIndex = 16;
            this.cmbMailAddress.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // frmMailFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 406);
            this.Controls.Add(this.tpForm);
            this.Name = "frmMailFile";
            this.Text = "ارسال ایمیلها";
            this.Load += new System.EventHandler(this.frmLetterFile_Load);
            this.Shown += new System.EventHandler(this.frmMailFile_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpForm)).EndInit();
            this.tpForm.ResumeLayout(false);
            this.tpFormContainer.ResumeLayout(false);
            this.gboxDetail.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbAttach.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private Janus.Windows.UI.Dock.UIPanel tpForm;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer tpFormContainer;
        private System.Windows.Forms.GroupBox gboxDetail;
        private CustomControls.StringGridEX grdEmail;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.EditControls.UIButton btnSend;
        private CustomControls.CustomComboBox cmbMailAddress;
        /// <summary>
        /// Gates attachment type 4, labelled Crystal Report.
        /// </summary>
        private CustomControls.CustomCheckBox chbLocation;
        private CustomControls.CustomCheckBox chbPicture;
        private CustomControls.CustomCheckBox chbWord;
        private System.Windows.Forms.GroupBox gbAttach;
        /// <summary>
        /// Gates attachment type 5, labelled as a Base64 picture.
        /// </summary>
        private CustomControls.CustomCheckBox chbTel;
        private CustomControls.CustomCheckBox chbPdf;
        private CustomControls.CustomCheckBox chbExcel;
        /// <summary>
        /// Gates attachment type 6, labelled Report.
        /// </summary>
        private CustomControls.CustomCheckBox chbRalbeto;

        #endregion
    }
}
