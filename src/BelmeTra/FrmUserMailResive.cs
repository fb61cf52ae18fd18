/*
 * Edits one user's mail account settings in two kinds, receive and send, which the pair of radio
 * buttons selects. The constructor binds the server, port, SSL and active fields to the operation
 * object through AddRealation. Address, password and login credentials are instead copied by hand
 * from the current grid row in SetUserNamePass and written back in DoInsert and DoUpdate. MainSp
 * loads the grid for the selected kind and only then hooks the radio buttons; a later switch
 * reloads the grid through RefreshGrid and moves the form into new or browse mode. SaveChange
 * checks address and password before the base save, and the test button tries an SMTP send or a
 * POP3 login with whatever is currently typed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.System;
using ClientService;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using OpenPop.Mime;
using OpenPop.Pop3;
using Types;
using Message = OpenPop.Mime.Message;
using System.Net;
namespace BelmeTra
{
    /// <summary>
    /// Builds on frmBasicSimple, whose members used here (MainGrid, FData, FOperationClass,
    /// FOnOpenMainSp and the mode and save overrides) supply the grid, data access and record modes
    /// that this form extends.
    /// </summary>
    public class frmUserMailResive : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// Typed reference to the same object that is assigned to FOperationClass, kept so the
        /// SysUserMail fields (Kind, UserID, MailPwd and the rest) and MainShow can be reached
        /// without a cast.
        /// </summary>
        private SysUserMail fOperationSysUserMail;
        /// <summary>
        /// User whose settings are edited; it is passed to every MainShow call and written as
        /// UserID on each insert and update.
        /// </summary>
        private int CUserId;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblServerHint;
        private System.Windows.Forms.Label lblCredentialHint;
        /// <summary>
        /// Starts checked in the layout, is checked again by SetNewMode, and is also turned on
        /// whenever LostSendFocus matches a provider name.
        /// </summary>
        private CustomControls.CustomCheckBox chkEnableSSL;
        /// <summary>
        /// Integer-only edit; its text is converted with ToInt to set the port for both connection
        /// tests.
        /// </summary>
        private CustomControls.CustomEdit txtPortNum;
        private CustomControls.CustomEdit txtMailSrv;
        /// <summary>
        /// Not stored anywhere; it is only compared with txtMailPwd in SaveChange. It is refilled
        /// from the password whenever a record is loaded, so an unchanged record passes that check.
        /// </summary>
        private CustomControls.CustomEdit txtConfirmMailPwd;
        private CustomControls.CustomEdit txtMailPwd;
        private CustomControls.CustomEdit txtMailAdr;
        private CustomControls.CustomEdit txtcredentialPassword;
        private CustomControls.CustomEdit txtCredentialUserName;
        private CustomControls.CustomRadioButton rbSend;
        private CustomControls.CustomRadioButton rbReceive;
        /// <summary>
        /// Shown only while rbSend is checked, so only send settings can be marked active from this
        /// form.
        /// </summary>
        private CustomControls.CustomCheckBox chkActive;
        private Janus.Windows.EditControls.UIButton btnEmailTest;
        /// <summary>
        /// The controls must exist before the AddRealation calls and event hooks below, so
        /// ComponentInitialize runs first.
        /// </summary>
        public frmUserMailResive(TData AData, int userId) : base(AData)
        {
         
            ComponentInitialize();

            CUserId = userId;

            // Created on the middle layer of the FData that the base constructor received, so the
            // operation and the form share one data context.
            fOperationSysUserMail = new SysUserMail(FData.MiddleLayer);

            // From here on, the base form's save and fill logic works on this same SysUserMail
            // object.
            FOperationClass = fOperationSysUserMail;

            // Only these four fields are bound. The address, password and both credential fields
            // are left unbound and are moved by SetUserNamePass, DoInsert and DoUpdate instead.
            FOperationClass.AddRealation(fOperationSysUserMail.MailSrv, txtMailSrv, "MailSrv");
            FOperationClass.AddRealation(fOperationSysUserMail.MailSrvPort, txtPortNum, "MailSrvPort");
            FOperationClass.AddRealation(fOperationSysUserMail.EnableSSL, chkEnableSSL, "EnableSSL");
            FOperationClass.AddRealation(fOperationSysUserMail.Active, chkActive, "Active");

            // Every row change refreshes the unbound text boxes, because the bindings above do not
            // cover them.
            MainGrid.CurrentRowChanged += MainGrid_CurrentRowChanged;
            FOperationClass.FillControl += FOperationClass_FillControl;
            // Registers MainSp as the delegate that supplies the main table for the grid.
            FOnOpenMainSp += MainSp;
        }
        private void MainGrid_CurrentRowChanged(DataRow PDataRow)
        {
            SetUserNamePass();
        }
        /// <summary>
        /// Fills the five unbound boxes from the grid's current row, reading each value by the
        /// field's GridFieldName and converting it with ToStringDBNULL. It is called on row change
        /// and before the base browse mode.
        /// </summary>
        protected void SetUserNamePass()
        {
            DataRow r;

            r = MainGrid.GetCurrentRow(false);

            // A null row means there is no current record, for example an empty grid. All five
            // boxes are then cleared so values from the previously shown record do not stay on
            // screen.
            if (r != null)
            {
                txtMailAdr.Text = r[fOperationSysUserMail.MailAdr.GridFieldName].ToStringDBNULL();
                txtMailPwd.Text = r[fOperationSysUserMail.MailPwd.GridFieldName].ToStringDBNULL();
                txtCredentialUserName.Text = r[fOperationSysUserMail.CredentialUserName.GridFieldName].ToStringDBNULL();
                txtcredentialPassword.Text = r[fOperationSysUserMail.CredentialPassword.GridFieldName].ToStringDBNULL();
                // The confirm box copies the loaded password, so saving an unchanged record does
                // not trip the mismatch check.
                txtConfirmMailPwd.Text = txtMailPwd.Text;
            }
            else
            {
                txtMailAdr.Clear();
                txtMailPwd.Clear();
                txtCredentialUserName.Clear();
                txtcredentialPassword.Clear();
                txtConfirmMailPwd.Clear();
            }
        }
        /// <summary>
        /// Writes the kind, the user and the four unbound values into the operation fields, then
        /// lets the base insert run. The four bound fields are not set here.
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            // Receive is stored as 1 and send as 0; MainShow, by contrast, is given the matching
            // eMailKind value.
            fOperationSysUserMail.Kind.Value = rbReceive.Checked ? 1 : 0;
            fOperationSysUserMail.UserID.Value = CUserId;

            // Values are trimmed before storing, matching the trimmed comparisons in SaveChange. A
            // typed " abc " passes validation and is stored as "abc".
            fOperationSysUserMail.MailPwd.Value = txtMailPwd.Text.Trim();
            fOperationSysUserMail.MailAdr.Value = txtMailAdr.Text.Trim();
            fOperationSysUserMail.CredentialUserName.Value = txtCredentialUserName.Text.Trim();
            fOperationSysUserMail.CredentialPassword.Value = txtcredentialPassword.Text.Trim();

            return base.DoInsert(SessionId);
        }
        /// <summary>
        /// Mirrors DoInsert field for field. A new unbound field must be added to both methods, or
        /// either the insert or the update will leave it out.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            fOperationSysUserMail.Kind.Value = rbReceive.Checked ? 1 : 0;
            fOperationSysUserMail.UserID.Value = CUserId;

            fOperationSysUserMail.MailPwd.Value = txtMailPwd.Text.Trim();
            fOperationSysUserMail.MailAdr.Value = txtMailAdr.Text.Trim();
            fOperationSysUserMail.CredentialUserName.Value = txtCredentialUserName.Text.Trim();
            fOperationSysUserMail.CredentialPassword.Value = txtcredentialPassword.Text.Trim();
            
            return base.DoUpdate(SessionId);
        }
        /// <summary>
        /// Collects every failed check into one message instead of stopping at the first. For
        /// example, an empty address together with a mismatched confirmation produces two lines.
        /// </summary>
        protected override bool SaveChange()
        {
            var msg = new StringBuilder();
            bool result = true;
            // Compares the trimmed texts, so a difference in leading or trailing spaces alone does
            // not count as a mismatch.
            if (txtMailPwd.Text.Trim() != txtConfirmMailPwd.Text.Trim())
            {
                msg.AppendLine("جمع پسورد و تکرار پسورد مغایر می باشد");
                result = false;
            }
            // Trimming before IsNullOrEmpty makes an address of only spaces fail like an empty
            // one; the password check below works the same way.
            if (string.IsNullOrEmpty(txtMailAdr.Text.Trim()))
            {
                msg.AppendLine("آدرس ایمیل حتما باید وارد شود ");
                result = false;
            }
            if (string.IsNullOrEmpty(txtMailPwd.Text.Trim()))
            {
                msg.AppendLine("پسورد ایمیل حتما باید وارد شود ");
                result = false;
            }
            // On any failure it shows the collected list, then a second message saying nothing is
            // saved, and returns false without reaching base.SaveChange.
            if (!result)
            {
                FData.MiddleLayer.MessageCenter.ShowError(msg.ToString());
                FData.MiddleLayer.MessageCenter.ShowMessageError("این اطلاعات در در سیستم ذخیره نمی شود", null);
                return false;
            }
            return base.SaveChange();
        }
        /// <summary>
        /// Clears the unbound boxes, which the base new mode has no binding for, and then enters
        /// new mode.
        /// </summary>
        protected override bool SetNewMode()
        {
            txtMailAdr.Clear();
            txtMailPwd.Clear();
            txtConfirmMailPwd.Clear();
            txtcredentialPassword.Clear();
            txtCredentialUserName.Clear();
            var b = base.SetNewMode();
            // Assigned after base.SetNewMode returns, so a new record always starts with SSL
            // checked, whatever state the base call leaves the checkbox in.
            chkEnableSSL.Checked = true;
            return b;
        }
        /// <summary>
        /// Loads the unbound boxes from the current row before the base switches to browse mode.
        /// </summary>
        protected override bool SetBrowseMode(bool isforce)
        {
            SetUserNamePass();
            return base.SetBrowseMode(isforce);
        }
        /// <summary>
        /// Runs when the address box loses focus. If the lowercased address contains one of three
        /// provider names, it fills in that provider's server and port and turns SSL on. The first
        /// matching branch wins, and an address matching none leaves everything unchanged.
        /// </summary>
        private void LostSendFocus(object sender, EventArgs e)
        {
            if (txtMailAdr.Text.ToLower().Contains("gmail"))
            {
                // Server and port are filled only when empty, so values the user typed are never
                // overwritten. SSL, however, is set on in every matched branch.
                if (string.IsNullOrEmpty(txtMailSrv.Text))
                    txtMailSrv.Text = rbReceive.Checked ? "imap.gmail.com" : "smtp.gmail.com";
                // For example, with a first-provider address, receive selected and an empty port
                // box, the port becomes 993; with send selected it becomes 587.
                if (string.IsNullOrEmpty(txtPortNum.Text))
                    txtPortNum.Text = rbReceive.Checked ? "993" : "587";
                chkEnableSSL.Checked = true;
            }
            else if (txtMailAdr.Text.ToLower().Contains("yahoo"))
            {
                if (string.IsNullOrEmpty(txtMailSrv.Text))
                    txtMailSrv.Text = rbReceive.Checked ? "imap.mail.yahoo.com" : "smtp.mail.yahoo.com";
                if (string.IsNullOrEmpty(txtPortNum.Text))
                    txtPortNum.Text = rbReceive.Checked ? "995" : "465";
                chkEnableSSL.Checked = true;
            }
            else if (txtMailAdr.Text.ToLower().Contains("outlook"))
            {
                if (string.IsNullOrEmpty(txtMailSrv.Text))
                    txtMailSrv.Text = rbReceive.Checked ? "imap-mail.outlook.com" : "smtp-mail.outlook.com";
                if (string.IsNullOrEmpty(txtPortNum.Text))
                    txtPortNum.Text = rbReceive.Checked ? "993" : "587";
                chkEnableSSL.Checked = true;
            }
        }
        /// <summary>
        /// Shared by both radio buttons. One toggle raises CheckedChanged on both buttons, one
        /// becoming unchecked and one checked, and the Checked test lets only the newly checked
        /// button reload the grid.
        /// </summary>
        private void OnCheckCheckedChanged(object sender, EventArgs e)
        {
            chkActive.Visible = rbSend.Checked;
            // Hiding the box also clears it, so a receive record never carries an active flag.
            if (!chkActive.Visible)
            {
                chkActive.Checked = false;
            }
            if (((CustomRadioButton)sender).Checked)
            {
                RefreshGrid();
            }
        }
        /// <summary>
        /// Reloads the grid for the selected kind. If no rows come back, the form enters new mode
        /// so the first record of that kind can be typed straight away; otherwise it enters forced
        /// browse mode.
        /// </summary>
        protected void RefreshGrid()
        {
            
            var sp = "";
            
            fOperationSysUserMail.MainShow(FData.SessionId, CUserId,
                rbReceive.Checked?eMailKind.Receive:eMailKind.Send);

            // Checks for a null table and for zero rows alike, so both lead to new mode.
            if (fOperationSysUserMail.MainTable == null || fOperationSysUserMail.MainTable.Rows.Count <= 0)
            {
                SetNewMode();
            }
            else
            {
                // Browse mode runs SetUserNamePass, so the unbound boxes show the current row of
                // the reloaded data.
                SetBrowseMode(true);
            }
            fOperationSysUserMail.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref sp);
        }
        /// <summary>
        /// Keeps the confirm box equal to the password box whenever the operation class fills the
        /// bound controls.
        /// </summary>
        private void FOperationClass_FillControl(object sender, EventArgs e)
        {
            txtConfirmMailPwd.Text = txtMailPwd.Text;
        }

        /// <summary>
        /// Loads the selected kind's rows and sets up the grid, showing an error with the text
        /// returned in sp when grid setup fails. It returns the loaded table, which may be null.
        /// </summary>
        private DataTable MainSp()
        {
            var sp = "";
            var table = fOperationSysUserMail.MainShow(FData.SessionId, CUserId,
                rbReceive.Checked ? eMailKind.Receive : eMailKind.Send);

            // The error appears only when a table was returned and SetDataGrid1 reported failure.
            // With a null table, no grid setup is attempted.
            if (table != null && !fOperationSysUserMail.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref sp))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("خطا در نمایش اطلاعات" + Environment.NewLine + sp, false);
            }
            // The radio handlers are attached only after the first load. Because of this, the
            // Checked assignment made during ComponentInitialize does not start a RefreshGrid
            // before the data is ready.
            rbReceive.CheckedChanged += OnCheckCheckedChanged;
            rbSend.CheckedChanged += OnCheckCheckedChanged;
            return table;
        }

        /// <summary>
        /// Tests the settings as currently typed, without saving them. Send mode sends a short
        /// message over SMTP, and receive mode logs in over POP3. Every outcome, including failure,
        /// is reported through MessageCenter.
        /// </summary>
        private void OnBtnEmailTestClick(object sender, EventArgs e)
        {

            if (rbSend.Checked)
            {
                try
                {
                    // A fixed recipient is used, and the sender is the typed address.
                    var to = "mail-test@mail.example";
                    var from = txtMailAdr.Text;
                    var subject = "تست";
                    var body = "همین الان عنوان را فرستادم";
                    var mailObj = new System.Net.Mail.MailMessage(from, to, subject, body);
                    var client = new System.Net.Mail.SmtpClient(txtMailSrv.Text);
                    // The timeout is given in milliseconds, so an unreachable server fails after
                    // about five seconds instead of hanging the form.
                    client.Timeout = 5000;
                    // The SSL flag and the port come straight from the form, so the test uses
                    // exactly what would be saved.
                    client.EnableSsl = chkEnableSSL.Checked;
                    client.Port = txtPortNum.Text.ToInt();
                    // The separate login is used only when both its user name and its password are
                    // filled. If either is empty, the mail address and mail password are used
                    // instead.
                    if (txtCredentialUserName.Text != "" && txtcredentialPassword.Text != "")
                        client.Credentials = new NetworkCredential(txtCredentialUserName.Text, txtcredentialPassword.Text);
                    else
                        client.Credentials = new NetworkCredential(txtMailAdr.Text, txtMailPwd.Text);

                    // Send it...
                    client.Send(mailObj);
                    // Reached only when Send returns without throwing.
                    FData.MiddleLayer.MessageCenter.ShowMessage("ارسال تست با موفقیت انجام شد",true);

                }
                catch (Exception ex)
                {
                    // Any exception, such as a bad host, a rejected login or a timeout, is shown
                    // with its own message instead of ending the handler.
                    FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message,ex);

                }

            }
            else
            {
                try
                {
                    // The using block disposes the POP3 client when the test ends, whether it
                    // succeeded or failed.
                    using (var pop3Client = new Pop3Client())
                    {
                        // Connect takes the same server, port and SSL values as the send path.
                        pop3Client.Connect(txtMailSrv.Text, txtPortNum.Text.ToInt(), chkEnableSSL.Checked);
                        // Receive mode logs in only with the mail address and password; the
                        // separate credential boxes play no part here.
                        pop3Client.Authenticate(txtMailAdr.Text, txtMailPwd.Text, AuthenticationMethod.UsernameAndPassword);
                        // The returned count is discarded. The call serves only to make one
                        // request after login, and the success message is shown only if it does
                        // not throw.
                        pop3Client.GetMessageCount();
                        FData.MiddleLayer.MessageCenter.ShowMessage("تست با موفقیت انجام شد", true);
                    }
                }
                catch (Exception ex)
                {

                    FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message, ex);
                }

            }

        }

        /// <summary>
        /// Disposes the components container when one exists, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates this form's controls, places them on the inherited pnlBaseControl and
        /// gbBaseVoucherStat, and resizes and repositions inherited parts. Layout is suspended at
        /// the start and resumed at the end, so all changes are applied in one pass.
        /// </summary>
        private void ComponentInitialize()
        {
            this.lblServerHint = new System.Windows.Forms.Label();
            this.lblCredentialHint = new System.Windows.Forms.Label();
            this.chkEnableSSL = new CustomControls.CustomCheckBox();
            this.txtPortNum = new CustomControls.CustomEdit();
            this.txtMailSrv = new CustomControls.CustomEdit();
            this.txtConfirmMailPwd = new CustomControls.CustomEdit();
            this.txtMailPwd = new CustomControls.CustomEdit();
            this.txtMailAdr = new CustomControls.CustomEdit();
            this.txtCredentialUserName = new CustomControls.CustomEdit();
            this.txtcredentialPassword = new CustomControls.CustomEdit();
            this.rbReceive = new CustomControls.CustomRadioButton();
            this.rbSend = new CustomControls.CustomRadioButton();
            this.chkActive = new CustomControls.CustomCheckBox();
            this.btnEmailTest = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            // Each BeginInit and SuspendLayout here is paired with an EndInit or ResumeLayout near
            // the end of the method. A newly added inherited control needs both halves of its
            // pair.
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(675, 166);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.btnEmailTest);
            // The new controls are added to the inherited control panel, next to the base's own
            // sbRefer and sbReferDet.
            this.pnlBaseControl.Controls.Add(this.chkActive);
            this.pnlBaseControl.Controls.Add(this.txtcredentialPassword);
            this.pnlBaseControl.Controls.Add(this.txtCredentialUserName);
            this.pnlBaseControl.Controls.Add(this.lblServerHint);
            this.pnlBaseControl.Controls.Add(this.lblCredentialHint);
            this.pnlBaseControl.Controls.Add(this.chkEnableSSL);
            this.pnlBaseControl.Controls.Add(this.txtPortNum);
            this.pnlBaseControl.Controls.Add(this.txtMailSrv);
            this.pnlBaseControl.Controls.Add(this.txtConfirmMailPwd);
            this.pnlBaseControl.Controls.Add(this.txtMailPwd);
            this.pnlBaseControl.Controls.Add(this.txtMailAdr);
            this.pnlBaseControl.Size = new System.Drawing.Size(675, 166);
            // Each SetChildIndex with 0 moves that control to the front, so the control named last
            // here, btnEmailTest, ends up on top.
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtMailAdr, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtMailPwd, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtConfirmMailPwd, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtMailSrv, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtPortNum, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkEnableSSL, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblCredentialHint, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblServerHint, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCredentialUserName, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtcredentialPassword, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkActive, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.btnEmailTest, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 308);
            this.pnlBaseBottom.Size = new System.Drawing.Size(677, 191);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(610, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(677, 280);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(677, 280);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(677, 248);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(677, 280);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-1823, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(677, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 499);
            this.sbBaseMain.Size = new System.Drawing.Size(677, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 312);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-1980, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-2005, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Controls.Add(this.rbSend);
            this.gbBaseVoucherStat.Controls.Add(this.rbReceive);
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(677, 32);
            // The inherited status group box is made visible so it can host the receive and send
            // radio buttons.
            this.gbBaseVoucherStat.Visible = true;
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbNormal, 0);
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbDeleted, 0);
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbReceive, 0);
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbSend, 0);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-1762, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-1649, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Checked = false;
            // rbAllVoucher is unchecked and removed from tab order, so the hidden button cannot be
            // reached with the keyboard.
            this.rbAllVoucher.Location = new System.Drawing.Point(-1567, 7);
            this.rbAllVoucher.TabStop = false;
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // These Ids link each panel to the dock and floating info entries registered below.
            this.pnlBaseBottom.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            // The bottom editing panel docks at the bottom at 191 pixels high, and the grid panel
            // fills the rest of the form.
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(677, 191), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(677, 280), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // lblServerHint
            // 
            this.lblServerHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblServerHint.AutoSize = true;
            this.lblServerHint.BackColor = System.Drawing.Color.Transparent;
            this.lblServerHint.Location = new System.Drawing.Point(216, 96);
            this.lblServerHint.Name = "lblServerHint";
            this.lblServerHint.Size = new System.Drawing.Size(151, 13);
            this.lblServerHint.TabIndex = 38;
            this.lblServerHint.Text = "سرور و پورت ایمیل را وارد کنید";
            // 
            // lblCredentialHint
            // 
            this.lblCredentialHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCredentialHint.AutoSize = true;
            this.lblCredentialHint.BackColor = System.Drawing.Color.Transparent;
            this.lblCredentialHint.Location = new System.Drawing.Point(204, 13);
            this.lblCredentialHint.Name = "lblCredentialHint";
            this.lblCredentialHint.Size = new System.Drawing.Size(163, 13);
            this.lblCredentialHint.TabIndex = 37;
            this.lblCredentialHint.Text = "اطلاعات ورود به سرور (اختیاری)";
            // 
            // chkEnableSSL
            // 
            this.chkEnableSSL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEnableSSL.BackColor = System.Drawing.Color.Transparent;
            // A new form therefore starts with SSL on, even before SetNewMode checks it.
            this.chkEnableSSL.Checked = true;
            this.chkEnableSSL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableSSL.Location = new System.Drawing.Point(485, 135);
            this.chkEnableSSL.Name = "chkEnableSSL";
            this.chkEnableSSL.Size = new System.Drawing.Size(78, 23);
            this.chkEnableSSL.TabIndex = 7;
            this.chkEnableSSL.Text = "SSL فعال";
            // 
            // txtPortNum
            // 
            this.txtPortNum.AllowNegative = false;
            this.txtPortNum.AllowNewline = true;
            this.txtPortNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortNum.CanShowBigTextEdit = true;
            this.txtPortNum.CanShowCalculate = false;
            this.txtPortNum.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtPortNum.FloatCount = 4;
            this.txtPortNum.IsCurency = false;
            this.txtPortNum.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPortNum.LabelText = "پورت";
            this.txtPortNum.LabelVisable = true;
            this.txtPortNum.Location = new System.Drawing.Point(494, 113);
            this.txtPortNum.Name = "txtPortNum";
            this.txtPortNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPortNum.Size = new System.Drawing.Size(70, 21);
            this.txtPortNum.TabIndex = 6;
            // The integer text type and AllowNegative false limit the port box to non-negative
            // whole numbers.
            this.txtPortNum.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtPortNum.Value = "";
            // 
            // txtMailSrv
            // 
            this.txtMailSrv.AllowNegative = false;
            this.txtMailSrv.AllowNewline = true;
            this.txtMailSrv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMailSrv.CanShowBigTextEdit = true;
            this.txtMailSrv.CanShowCalculate = false;
            this.txtMailSrv.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtMailSrv.FloatCount = 4;
            this.txtMailSrv.IsCurency = false;
            this.txtMailSrv.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtMailSrv.LabelText = "سرور ایمیل";
            this.txtMailSrv.LabelVisable = true;
            this.txtMailSrv.Location = new System.Drawing.Point(372, 91);
            this.txtMailSrv.Name = "txtMailSrv";
            this.txtMailSrv.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMailSrv.Size = new System.Drawing.Size(192, 21);
            this.txtMailSrv.TabIndex = 5;
            this.txtMailSrv.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtMailSrv.Value = "";
            // 
            // txtConfirmMailPwd
            // 
            this.txtConfirmMailPwd.AllowNegative = false;
            this.txtConfirmMailPwd.AllowNewline = true;
            this.txtConfirmMailPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConfirmMailPwd.CanShowBigTextEdit = false;
            this.txtConfirmMailPwd.CanShowCalculate = false;
            this.txtConfirmMailPwd.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtConfirmMailPwd.FloatCount = 4;
            this.txtConfirmMailPwd.IsCurency = false;
            this.txtConfirmMailPwd.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtConfirmMailPwd.LabelText = "تکرار پسورد";
            this.txtConfirmMailPwd.LabelVisable = true;
            this.txtConfirmMailPwd.Location = new System.Drawing.Point(422, 56);
            this.txtConfirmMailPwd.Name = "txtConfirmMailPwd";
            // Both password boxes, and the credential password below, mask their input with
            // asterisks.
            this.txtConfirmMailPwd.PasswordChar = '*';
            this.txtConfirmMailPwd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtConfirmMailPwd.Size = new System.Drawing.Size(142, 21);
            this.txtConfirmMailPwd.TabIndex = 2;
            this.txtConfirmMailPwd.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtConfirmMailPwd.Value = "";
            // 
            // txtMailPwd
            // 
            this.txtMailPwd.AllowNegative = false;
            this.txtMailPwd.AllowNewline = true;
            this.txtMailPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMailPwd.CanShowBigTextEdit = false;
            this.txtMailPwd.CanShowCalculate = false;
            this.txtMailPwd.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtMailPwd.FloatCount = 4;
            this.txtMailPwd.IsCurency = false;
            this.txtMailPwd.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtMailPwd.LabelText = "پسورد";
            this.txtMailPwd.LabelVisable = true;
            this.txtMailPwd.Location = new System.Drawing.Point(422, 33);
            this.txtMailPwd.Name = "txtMailPwd";
            this.txtMailPwd.PasswordChar = '*';
            this.txtMailPwd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMailPwd.Size = new System.Drawing.Size(142, 21);
            this.txtMailPwd.TabIndex = 1;
            this.txtMailPwd.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtMailPwd.Value = "";
            // 
            // txtMailAdr
            // 
            this.txtMailAdr.AllowNegative = false;
            this.txtMailAdr.AllowNewline = true;
            this.txtMailAdr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMailAdr.CanShowBigTextEdit = true;
            this.txtMailAdr.CanShowCalculate = false;
            this.txtMailAdr.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtMailAdr.FloatCount = 4;
            this.txtMailAdr.IsCurency = false;
            this.txtMailAdr.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtMailAdr.LabelText = "آدرس ایمیل";
            this.txtMailAdr.LabelVisable = true;
            this.txtMailAdr.Location = new System.Drawing.Point(372, 10);
            this.txtMailAdr.Name = "txtMailAdr";
            this.txtMailAdr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMailAdr.Size = new System.Drawing.Size(192, 21);
            this.txtMailAdr.TabIndex = 0;
            this.txtMailAdr.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtMailAdr.Value = "";
            // Only the address box triggers the provider defaults, and it does so when focus
            // leaves it.
            this.txtMailAdr.Leave += new System.EventHandler(this.LostSendFocus);
            // 
            // txtCredentialUserName
            // 
            this.txtCredentialUserName.AllowNegative = false;
            this.txtCredentialUserName.AllowNewline = true;
            this.txtCredentialUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCredentialUserName.CanShowBigTextEdit = false;
            this.txtCredentialUserName.CanShowCalculate = false;
            this.txtCredentialUserName.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtCredentialUserName.FloatCount = 4;
            this.txtCredentialUserName.IsCurency = false;
            this.txtCredentialUserName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtCredentialUserName.LabelText = "نام کاربری";
            this.txtCredentialUserName.LabelVisable = true;
            this.txtCredentialUserName.Location = new System.Drawing.Point(115, 33);
            this.txtCredentialUserName.Name = "txtCredentialUserName";
            this.txtCredentialUserName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCredentialUserName.Size = new System.Drawing.Size(142, 21);
            this.txtCredentialUserName.TabIndex = 3;
            this.txtCredentialUserName.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtCredentialUserName.Value = "";
            // 
            // txtcredentialPassword
            // 
            this.txtcredentialPassword.AllowNegative = false;
            this.txtcredentialPassword.AllowNewline = true;
            this.txtcredentialPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtcredentialPassword.CanShowBigTextEdit = false;
            this.txtcredentialPassword.CanShowCalculate = false;
            this.txtcredentialPassword.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtcredentialPassword.FloatCount = 4;
            this.txtcredentialPassword.IsCurency = false;
            this.txtcredentialPassword.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtcredentialPassword.LabelText = "پسورد کاربری";
            this.txtcredentialPassword.LabelVisable = true;
            this.txtcredentialPassword.Location = new System.Drawing.Point(115, 56);
            this.txtcredentialPassword.Name = "txtcredentialPassword";
            this.txtcredentialPassword.PasswordChar = '*';
            this.txtcredentialPassword.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtcredentialPassword.Size = new System.Drawing.Size(142, 21);
            this.txtcredentialPassword.TabIndex = 4;
            this.txtcredentialPassword.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtcredentialPassword.Value = "";
            // 
            // rbReceive
            // 
            this.rbReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // Receive is the selected kind at startup, so MainShow's first load in MainSp fetches
            // receive settings.
            this.rbReceive.Checked = true;
            this.rbReceive.Location = new System.Drawing.Point(524, 8);
            this.rbReceive.Name = "rbReceive";
            this.rbReceive.Size = new System.Drawing.Size(150, 20);
            this.rbReceive.TabIndex = 4;
            this.rbReceive.TabStop = true;
            this.rbReceive.Text = "تنظیمات دریافت ایمیل";
            // 
            // rbSend
            // 
            this.rbSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbSend.Location = new System.Drawing.Point(355, 8);
            this.rbSend.Name = "rbSend";
            this.rbSend.Size = new System.Drawing.Size(150, 20);
            this.rbSend.TabIndex = 5;
            this.rbSend.Text = "تنظیمات ارسال ایمیل";
            // 
            // chkActive
            // 
            this.chkActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActive.BackColor = System.Drawing.Color.Transparent;
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Location = new System.Drawing.Point(143, 135);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(221, 23);
            this.chkActive.TabIndex = 39;
            this.chkActive.Text = "این ایمیل برای ارسال فعال باشد";
            // Hidden at start to match receive being selected. OnCheckCheckedChanged shows it once
            // send is chosen.
            this.chkActive.Visible = false;
            // 
            // btnEmailTest
            // 
            this.btnEmailTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmailTest.Location = new System.Drawing.Point(22, 135);
            this.btnEmailTest.Name = "btnEmailTest";
            this.btnEmailTest.Size = new System.Drawing.Size(89, 23);
            this.btnEmailTest.TabIndex = 40;
            this.btnEmailTest.Text = "تست";
            // Wires the test button to OnBtnEmailTestClick.
            this.btnEmailTest.Click += new System.EventHandler(this.OnBtnEmailTestClick);
            // 
            // frmUserMailResive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            // The client height of 522 matches the status bar placed at Y 499 with a height of 23.
            this.ClientSize = new System.Drawing.Size(677, 522);
            this.Name = "frmUserMailResive";
            this.Text = "تنظیمات ایمیل کاربر";
            // These calls fix the z-order of the inherited top-level controls after the panels
            // above were resized.
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            // PerformLayout follows the resume because labels and edits were added to this panel
            // and need one layout pass.
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            // Resuming the form's own layout last applies the sizes set above in a single pass.
            this.ResumeLayout(false);
        }

    }
}
