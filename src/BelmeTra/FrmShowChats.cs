/*
 * A Windows Forms screen for reading and answering chats, in three stages. First it lists contacts
 * for a chosen date range. Then it shows the selected contact's messages, coloured by sender. Last
 * it sends a typed reply through a stored procedure on a background worker. Load preselects Today,
 * builds the default-message menu and calls RefreshData, which binds grdContacts and then feeds
 * the current row to GrdCurrentRowChanged to bind grdMessages. Each default-message menu item
 * carries its shortcut and reply text in its Tag, which ProcessCmdKey and the item's Click handler
 * both read to fill txtReply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Types;
using BaseF2;
using DataApp;
using BaseOperationClass;
using Janus.Windows.GridEX;
using CustomControls;
using Janus.Windows.Common;

namespace BelmeTra
{
    public class FrmShowChats : BaseF2.frmBase
    {
        /// <summary>
        /// Holds the contact list. Messages use a separate instance, so loading a conversation
        /// leaves the contact data bound to grdContacts untouched.
        /// </summary>
        BaseOperationClass.System.SysChat _SysChat;
        /// <summary>
        /// Message source; rebound by GrdCurrentRowChanged and by the messages grid's Default
        /// column action.
        /// </summary>
        BaseOperationClass.System.SysChat _SysChat2;

        /// <summary>
        /// Created once in the constructor and shared by every message row;
        /// GrdMessages_FormattingRow assigns one of the two instead of building a style per row.
        /// </summary>
        protected Janus.Windows.GridEX.GridEXFormatStyle _formatstyleRed;
        protected Janus.Windows.GridEX.GridEXFormatStyle _formatstyleBlue;

        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel pnlFilter;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlFilterContainer;
        private System.Windows.Forms.RadioButton rdbAllTime;
        private System.Windows.Forms.RadioButton rdbMonth;
        private System.Windows.Forms.RadioButton rdbWeek;
        private System.Windows.Forms.RadioButton rdbToday;
        private CustomControls.CustomGrid grdContacts;
        private Janus.Windows.UI.Dock.UIPanel pnlMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlMainContainer;
        private CustomControls.CustomGrid grdMessages;
        private System.Windows.Forms.Panel pnlReply;
        private Janus.Windows.EditControls.UIButton btnDefaultMessages;
        private Janus.Windows.EditControls.UIButton btnDefineDefaults;
        private CustomControls.CustomEdit txtReply;
        private System.Windows.Forms.PictureBox picWait;
        private System.Windows.Forms.Label lblWait;
        private System.Windows.Forms.RadioButton rdbLastMonth;
        private System.Windows.Forms.ContextMenuStrip cmsDefaultMessages;

        /// <summary>
        /// Builds only the controls; the chat sources and row styles exist only after the TData
        /// constructor, and the data methods rely on them.
        /// </summary>
        public FrmShowChats()
        {
            InitializeComponent();
        }
        public FrmShowChats(DataApp.TData Adata) : base(Adata)
        {
            InitializeComponent();

            // Both sources are built on the same middle layer and session.
            _SysChat = new BaseOperationClass.System.SysChat(FData.MiddleLayer);
            _SysChat2 = new BaseOperationClass.System.SysChat(FData.MiddleLayer);

            // Row colours for grdMessages: red for the staff side's own messages, blue for the
            // other party.
            _formatstyleRed = new GridEXFormatStyle();
            _formatstyleRed.ForeColor = System.Drawing.Color.Red;

            _formatstyleBlue = new GridEXFormatStyle();
            _formatstyleBlue.ForeColor = System.Drawing.Color.Blue;
        }

        /// <summary>
        /// Fires both for the button losing its check and the one gaining it. Only the newly
        /// checked button refreshes, so a switch loads data once.
        /// </summary>
        void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // rdbAllTime raises this on CheckedChanged, the other buttons on Click, where the
            // clicked radio button is already checked.
            if ((sender as RadioButton).Checked)
            {
                RefreshData();
            }
        }

        /// <summary>
        /// If no button is checked, this falls through to AllTime.
        /// </summary>
        protected int GetDateFilterMode()
        {
            // The first checked button in this order wins; the buttons share one container, so
            // normally only one is checked.
            if (rdbToday.Checked)
                return (int)BaseOperationClass.System.SysChat.eDateFilterMode.Today;
            else if (rdbWeek.Checked)
                return (int)BaseOperationClass.System.SysChat.eDateFilterMode.Week;
            else if (rdbMonth.Checked)
                return (int)BaseOperationClass.System.SysChat.eDateFilterMode.Month;
            else if (rdbLastMonth.Checked)
                return (int)BaseOperationClass.System.SysChat.eDateFilterMode.LastMonth;
            else
                return (int)BaseOperationClass.System.SysChat.eDateFilterMode.AllTime;
        }
        /// <summary>
        /// Reloads contacts for the current date filter, then shows messages for whichever contact
        /// ends up current.
        /// </summary>
        protected void RefreshData()
        {
            // Detached while the grid is rebound so row changes during binding don't each start a
            // message fetch. It is reattached on both the success and error paths.
            grdContacts.CurrentRowChanged -= GrdCurrentRowChanged;
            // A null result counts as a failed fetch, and grdContacts then keeps whatever it was
            // bound to before.
            if (_SysChat.ShowChat(FData.SessionId, GetDateFilterMode()) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("در دریافت اطلاعات خطایی رخ داده است", null);
            }
            else
            {
                string err = "";

                // Binds with the same _arrInfoColumnValue column info that grdMessages uses; the
                // error text is not examined afterwards.
                _SysChat.SetDataGrid1(grdContacts, _arrInfoColumnValue, ref err);

                // Called by hand because the handler is detached; this loads messages for the row
                // left current after binding.
                GrdCurrentRowChanged(grdContacts.GetCurrentRow());
            }
            // Runs after both branches, so the handler is attached again even when the fetch
            // fails.
            grdContacts.CurrentRowChanged += GrdCurrentRowChanged;
        }
        /// <summary>
        /// Loads one contact's messages, keyed by its PartID and ElemID, under the same date filter
        /// as the contact list. A null row means nothing is selected and leaves grdMessages as it
        /// is.
        /// </summary>
        private void GrdCurrentRowChanged(DataRow Arow)
        {
            if (Arow == null)
                return;
            // The row's PartID and ElemID values are converted with ToInt and passed along with
            // the date filter, so the messages follow the radio buttons too.
            if (_SysChat2.ShowChat(FData.SessionId, GetDateFilterMode(), Arow["PartID"].ToInt(), Arow["ElemID"].ToInt()) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("در دریافت اطلاعات چت خطایی رخ داده است", null);
                return;
            }
            string err = "";

            // Reached only on a non-null fetch; on failure the earlier return leaves grdMessages
            // showing the previous conversation.
            _SysChat2.SetDataGrid1(grdMessages, _arrInfoColumnValue, ref err);
        }

        /// <summary>
        /// Runs for each row grdMessages loads and reads the "me" column through the row's
        /// DataRowView, so the message data must supply that column.
        /// </summary>
        private void GrdMessages_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // A true "me" flag gives red; anything else gives blue.
            if ((e.Row.DataRow as DataRowView)["me"].ToBoolDBNULL())
                e.Row.RowStyle = _formatstyleRed;
            else
                e.Row.RowStyle = _formatstyleBlue;
        }
        private void FrmChat_Load(object sender, EventArgs e)
        {
            // The handler is detached while Today is preselected, so the single RefreshData at the
            // end of Load is the only initial fetch.
            rdbToday.CheckedChanged -= RadioButton_CheckedChanged;
            rdbToday.Checked = true;
            rdbToday.CheckedChanged += RadioButton_CheckedChanged;

            // This source is used only here, to turn its stored default messages into menu items.
            BaseOperationClass.System.SysChatDefault _SysChatDefault = new BaseOperationClass.System.SysChatDefault(FData.MiddleLayer);
            var dt = _SysChatDefault.MainShow(FData.SessionId);
            // A null table adds no items, which leaves the menu empty and no shortcut able to
            // match.
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The item text is the Title field; DBNULL-aware conversion keeps null fields
                    // from throwing.
                    ToolStripItem tt = cmsDefaultMessages.Items.Add(Types.CustomExtensions.ToStringDBNULL(dr[_SysChatDefault.Title.GridFieldName]));
                    // Tag layout: [0] is the shortcut key text and [1] is the reply text.
                    // ProcessCmdKey and Tt_Click read these positions.
                    tt.Tag = new List<string>() { Types.CustomExtensions.ToStringDBNULL(dr[_SysChatDefault.ShortKey.GridFieldName]), Types.CustomExtensions.ToStringDBNULL(dr[_SysChatDefault.DText.GridFieldName]) };
                    // Every item shares Tt_Click, which reads the reply text from the Tag.
                    tt.Click += Tt_Click;
                }
            }
            // The default-message source is needed only to build the menu, so it is released here.
            _SysChatDefault.Dispose();
            _SysChatDefault = null;

            // Runs last, after Today is checked, so GetDateFilterMode already returns Today for
            // the first fetch.
            RefreshData();
        }

        /// <summary>
        /// Fills txtReply when the pressed key combination matches a menu item's shortcut text. The
        /// key is still passed to base, so normal handling goes on.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Runs on every command key the form sees and checks it against every menu item.
            KeysConverter keyCon = new KeysConverter();

            // Each item's Tag[0] is parsed afresh; for example, text such as "Ctrl+F1" becomes
            // Keys.Control | Keys.F1 and matches when that combination is pressed. Text the
            // converter rejects yields null, which never equals keyData.
            var item = cmsDefaultMessages.Items.OfType<ToolStripItem>().Where(a => ConvertShortKey(keyCon, (a.Tag as List<string>)[0]) == keyData);
            // Where never returns null, so Count() alone decides whether a shortcut matched.
            if (item != null && item.Count() > 0)
            {
                // If two items share the same shortcut text, SingleOrDefault throws instead of
                // picking one.
                txtReply.Text = (item.SingleOrDefault().Tag as List<string>)[1];
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Shields the key lookup from bad shortcut text by returning null for any string
        /// KeysConverter cannot parse.
        /// </summary>
        private static Keys? ConvertShortKey(KeysConverter keyCon, string text)
        {
            try
            {
                return (Keys?)keyCon.ConvertFromString(text);
            }
            catch (Exception)
            {
                return null;
            }
        }
        private void Tt_Click(object sender, EventArgs e)
        {
            // Replaces whatever is in txtReply with the item's reply text; nothing is sent until
            // Enter is pressed.
            string txt=((sender as ToolStripItem).Tag as List<string>)[1];
            txtReply.Text = txt;
        }

        private void TxtReply_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return starts a send; every other key gets normal handling.
            if (e.KeyCode == Keys.Return)
            {
                // The current contact row is read on the UI thread before the worker starts; the
                // worker only uses this captured row.
                var dr = grdContacts.GetCurrentRow();
                if (dr == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("لطفا ابتدا مخاطب درنظر گرفته شده برای پاسخ را مشخص کنید", false);
                    return;
                }
                // A reply made of nothing but whitespace counts as empty and is not sent.
                if (txtReply.Text.Trim() == "")
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("لطفا ابتدا پیغام پاسخ را بنویسید", false);
                    return;
                }
                string err = "";
                // The wait label and picture stay visible until RunWorkerCompleted hides them.
                lblWait.Visible = true;
                picWait.Visible = true;



                // res and err are written inside DoWork and read in RunWorkerCompleted. That
                // handler runs after DoWork has finished, so the values are complete.
                bool res = false;
                BackgroundWorker bk = new BackgroundWorker();
                bk.DoWork += delegate (object asender, DoWorkEventArgs ae)
                {
                    var se = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

                    // Passed by ref with no connection, and the procedure call works with whatever
                    // it holds.
                    System.Data.Common.DbConnection conn = null;
                    // Values are matched to these field names by position, so both lists must keep
                    // the same order and length.
                    List<string> fields = new List<string>() { "@CustomerId", "@AUserId", "@PartId", "@ElemId", "@Message", "@AddedBy", "@AddedTime" };
                    // CId and CAUSerId use plain ToString, while PartId and ElemId go through the
                    // DBNULL-aware conversion. The time is formatted with the "yyyy/MM/dd
                    // HH:mm:ss" pattern, in which "/" is the current culture's date separator.
                    List<string> values = new List<string>() {
                       dr["CId"].ToString(),dr["CAUSerId"].ToString(),Types.CustomExtensions.ToStringDBNULL(dr["PartId"]),Types.CustomExtensions.ToStringDBNULL(dr["ElemId"]),
                    txtReply.Text,FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId.ToString(),System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                    };
                    // Runs the "SysChatHeader" procedure; a false result leaves res false, and err
                    // carries its message text to the completion handler.
                    if (FData.MiddleLayer.Exec_CtrlProc(null, FData.SessionId, ref conn, "SysChatHeader", fields, values, ref err))
                    {
                        res = true;
                    }
                };
                // Runs on the UI thread, so the controls can be touched here. The worker is
                // disposed once its result has been handled.
                bk.RunWorkerCompleted += delegate (object Asender, RunWorkerCompletedEventArgs Ae)
                {
                    lblWait.Visible = false;
                    picWait.Visible = false;
                    // On failure the typed text stays in txtReply so it can be sent again; it is
                    // cleared only after a successful send.
                    if (!res)
                    {
                        lblWait.Visible = false;
                        picWait.Visible = false;
                        FData.MiddleLayer.MessageCenter.ShowError(err, DateTime.Now);
                        FData.MiddleLayer.MessageCenter.ShowMessage("در ارسال پاسخ مشکلی پیش آمده است", false);
                    }
                    else
                    {
                        lblWait.Visible = false;
                        picWait.Visible = false;
                        txtReply.Clear();
                    }

                    bk.Dispose();
                };
                // Returns at once; the user can keep typing while the send runs, and another
                // Return starts a further worker.
                bk.RunWorkerAsync();
            }
        }

        private void BtnDefineDefaults_Click(object sender, EventArgs e)
        {
            string err;
            // The form is created from its type name string, and the err output is not checked
            // before fs is used.
            Form fs = FData.CreateForm_NoFormId(null, "BelmeTra.FrmChatDefault", FData, out err);
            // Registers the new form's window handle with FData as the parent form before the form
            // is shown.
            FData.SetParentForm(fs.Handle.ToInt32());
            // Shown modeless. The default-message menu is filled only in Load, so defaults defined
            // in that form appear here only when this form is opened again.
            fs.Show();
        }

        private void BtnDefaultMessages_Click(object sender, EventArgs e)
        {
            // The menu opens relative to the button, with Height as the X offset and Width as the
            // Y offset.
            cmsDefaultMessages.Show(btnDefaultMessages, new Point(btnDefaultMessages.Height, btnDefaultMessages.Width));
        }

        private void GrdContacts_SelectColumnSettingItem(object Asender, SelectColumnSettingItemEventArgs AE)
        {
            // Default rebinds with null column info, which restores the grid's default column
            // layout. Save stores the user's current layout.
            if (AE.Action == SelectColumnSettingItemEventArgs.eAction.Default)
            {
                string err="";
                _SysChat.SetDataGrid1(grdContacts, null, ref err);
            }
            else if (AE.Action == SelectColumnSettingItemEventArgs.eAction.Save)
            {
                FindGridAndSaveColumn(grdContacts);
            }
        }
        /// <summary>
        /// Same handling as the contacts grid, but rebinding through _SysChat2 and saving
        /// grdMessages' layout.
        /// </summary>
        private void GrdMessages_SelectColumnSettingItem(object Asender, SelectColumnSettingItemEventArgs AE)
        {
            if (AE.Action == SelectColumnSettingItemEventArgs.eAction.Default)
            {
                string err="";
                _SysChat2.SetDataGrid1(grdMessages, null, ref err);
            }
            else if (AE.Action == SelectColumnSettingItemEventArgs.eAction.Save)
            {
                FindGridAndSaveColumn(grdMessages);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components owns cmsDefaultMessages, so the menu is disposed with the form.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout in which grdContacts sits above pnlReply and grdMessages fills the rest,
        /// and the GUIDs tie each dock panel to its panel entries. The event wiring set here is the
        /// starting point that Load and RefreshData later detach and reattach.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlFilter = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlFilterContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.rdbLastMonth = new System.Windows.Forms.RadioButton();
            this.rdbAllTime = new System.Windows.Forms.RadioButton();
            this.rdbMonth = new System.Windows.Forms.RadioButton();
            this.rdbWeek = new System.Windows.Forms.RadioButton();
            this.rdbToday = new System.Windows.Forms.RadioButton();
            this.grdContacts = new CustomControls.CustomGrid();
            this.pnlMain = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.grdMessages = new CustomControls.CustomGrid();
            this.pnlReply = new System.Windows.Forms.Panel();
            this.picWait = new System.Windows.Forms.PictureBox();
            this.lblWait = new System.Windows.Forms.Label();
            this.btnDefaultMessages = new Janus.Windows.EditControls.UIButton();
            this.btnDefineDefaults = new Janus.Windows.EditControls.UIButton();
            this.txtReply = new CustomControls.CustomEdit();
            this.cmsDefaultMessages = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilter)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.pnlFilterContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlMainContainer.SuspendLayout();
            this.pnlReply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlFilter.Id = new System.Guid("3f2a6c1e-8b4d-4e7a-9c21-5d0e7b1a4f01");
            this.PanelManagerMain.Panels.Add(this.pnlFilter);
            this.pnlMain.Id = new System.Guid("7c9d2e4b-1a6f-4b3c-8e52-9f1d3a6b2c02");
            this.PanelManagerMain.Panels.Add(this.pnlMain);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f2a6c1e-8b4d-4e7a-9c21-5d0e7b1a4f01"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(768, 30), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7c9d2e4b-1a6f-4b3c-8e52-9f1d3a6b2c02"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(768, 571), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f2a6c1e-8b4d-4e7a-9c21-5d0e7b1a4f01"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7c9d2e4b-1a6f-4b3c-8e52-9f1d3a6b2c02"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // pnlFilter
            // 
            this.pnlFilter.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlFilter.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlFilter.InnerContainer = this.pnlFilterContainer;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(768, 30);
            this.pnlFilter.TabIndex = 4;
            this.pnlFilter.Text = "فیلتر";
            // 
            // pnlFilterContainer
            // 
            this.pnlFilterContainer.Controls.Add(this.rdbLastMonth);
            this.pnlFilterContainer.Controls.Add(this.rdbAllTime);
            this.pnlFilterContainer.Controls.Add(this.rdbMonth);
            this.pnlFilterContainer.Controls.Add(this.rdbWeek);
            this.pnlFilterContainer.Controls.Add(this.rdbToday);
            this.pnlFilterContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlFilterContainer.Name = "pnlFilterContainer";
            this.pnlFilterContainer.Size = new System.Drawing.Size(766, 24);
            this.pnlFilterContainer.TabIndex = 0;
            // 
            // rdbLastMonth
            // 
            this.rdbLastMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbLastMonth.AutoSize = true;
            this.rdbLastMonth.BackColor = System.Drawing.Color.Transparent;
            this.rdbLastMonth.Location = new System.Drawing.Point(501, 4);
            this.rdbLastMonth.Name = "rdbLastMonth";
            this.rdbLastMonth.Size = new System.Drawing.Size(73, 17);
            this.rdbLastMonth.TabIndex = 5;
            this.rdbLastMonth.TabStop = true;
            this.rdbLastMonth.Tag = "3";
            this.rdbLastMonth.Text = "ماه گذشته";
            this.rdbLastMonth.UseVisualStyleBackColor = false;
            this.rdbLastMonth.Click += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdbAllTime
            // 
            this.rdbAllTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbAllTime.AutoSize = true;
            this.rdbAllTime.BackColor = System.Drawing.Color.Transparent;
            this.rdbAllTime.Location = new System.Drawing.Point(449, 4);
            this.rdbAllTime.Name = "rdbAllTime";
            this.rdbAllTime.Size = new System.Drawing.Size(46, 17);
            this.rdbAllTime.TabIndex = 4;
            this.rdbAllTime.TabStop = true;
            this.rdbAllTime.Tag = "4";
            this.rdbAllTime.Text = "همه";
            this.rdbAllTime.UseVisualStyleBackColor = false;
            this.rdbAllTime.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdbMonth
            // 
            this.rdbMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbMonth.AutoSize = true;
            this.rdbMonth.BackColor = System.Drawing.Color.Transparent;
            this.rdbMonth.Location = new System.Drawing.Point(580, 4);
            this.rdbMonth.Name = "rdbMonth";
            this.rdbMonth.Size = new System.Drawing.Size(66, 17);
            this.rdbMonth.TabIndex = 3;
            this.rdbMonth.TabStop = true;
            this.rdbMonth.Tag = "2";
            this.rdbMonth.Text = "این ماه";
            this.rdbMonth.UseVisualStyleBackColor = false;
            this.rdbMonth.Click += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdbWeek
            // 
            this.rdbWeek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbWeek.AutoSize = true;
            this.rdbWeek.BackColor = System.Drawing.Color.Transparent;
            this.rdbWeek.Location = new System.Drawing.Point(652, 4);
            this.rdbWeek.Name = "rdbWeek";
            this.rdbWeek.Size = new System.Drawing.Size(47, 17);
            this.rdbWeek.TabIndex = 1;
            this.rdbWeek.TabStop = true;
            this.rdbWeek.Tag = "1";
            this.rdbWeek.Text = "هفته";
            this.rdbWeek.UseVisualStyleBackColor = false;
            this.rdbWeek.Click += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdbToday
            // 
            this.rdbToday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbToday.AutoSize = true;
            this.rdbToday.BackColor = System.Drawing.Color.Transparent;
            this.rdbToday.Location = new System.Drawing.Point(715, 4);
            this.rdbToday.Name = "rdbToday";
            this.rdbToday.Size = new System.Drawing.Size(48, 17);
            this.rdbToday.TabIndex = 0;
            this.rdbToday.TabStop = true;
            this.rdbToday.Tag = "0";
            this.rdbToday.Text = "امروز";
            this.rdbToday.UseVisualStyleBackColor = false;
            this.rdbToday.Click += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // grdContacts
            // 
            this.grdContacts.CustomCultureInfo = null;
            this.grdContacts.DataSource = null;
            this.grdContacts.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdContacts.DoFilterWithCurrentRowChange = false;
            this.grdContacts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdContacts.FuncMiladyToShamsi = null;
            this.grdContacts.FuncShamsiToMiladi = null;
            this.grdContacts.GetDate = null;
            this.grdContacts.GetTime = null;
            this.grdContacts.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdContacts.ImageList = null;
            this.grdContacts.janusSuperTip = null;
            this.grdContacts.KeyFieldName = null;
            this.grdContacts.Location = new System.Drawing.Point(0, 0);
            this.grdContacts.MustSaveColumn = false;
            this.grdContacts.MustSaveSort = true;
            this.grdContacts.Name = "grdContacts";
            this.grdContacts.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.grdContacts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdContacts.ShowAddButton = false;
            this.grdContacts.ShowCancelButton = false;
            this.grdContacts.ShowChartButton = false;
            this.grdContacts.ShowColumnHeader = true;
            this.grdContacts.ShowColumnSettingButton = true;
            this.grdContacts.ShowConfirmButton = false;
            this.grdContacts.ShowFilterButton = true;
            this.grdContacts.ShowFilterEditor = false;
            this.grdContacts.ShowGroupButton = true;
            this.grdContacts.ShowPrintButton = true;
            this.grdContacts.ShowRefreshButton = false;
            this.grdContacts.ShowSaveButton = false;
            this.grdContacts.ShowSearchPanel = true;
            this.grdContacts.ShowSelectorButton = true;
            this.grdContacts.ShowSumPanel = false;
            this.grdContacts.ShowTotalRow = false;
            this.grdContacts.ShowUsageButton = false;
            this.grdContacts.ShowViewButton = true;
            this.grdContacts.Size = new System.Drawing.Size(766, 210);
            this.grdContacts.TabIndex = 5;
            this.grdContacts.TagSaveColumn = "";
            this.grdContacts.VisualFilter = null;
            this.grdContacts.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.GrdCurrentRowChanged);
            this.grdContacts.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.GrdContacts_SelectColumnSettingItem);
            // 
            // pnlMain
            // 
            this.pnlMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlMain.InnerContainer = this.pnlMainContainer;
            this.pnlMain.Location = new System.Drawing.Point(0, 30);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(768, 571);
            this.pnlMain.TabIndex = 4;
            this.pnlMain.Text = "گفتگوها";
            // 
            // pnlMainContainer
            // 
            this.pnlMainContainer.Controls.Add(this.grdMessages);
            this.pnlMainContainer.Controls.Add(this.pnlReply);
            this.pnlMainContainer.Controls.Add(this.grdContacts);
            this.pnlMainContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlMainContainer.Name = "pnlMainContainer";
            this.pnlMainContainer.Size = new System.Drawing.Size(766, 569);
            this.pnlMainContainer.TabIndex = 0;
            // 
            // grdMessages
            // 
            this.grdMessages.CustomCultureInfo = null;
            this.grdMessages.DataSource = null;
            this.grdMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMessages.DoFilterWithCurrentRowChange = false;
            this.grdMessages.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdMessages.FuncMiladyToShamsi = null;
            this.grdMessages.FuncShamsiToMiladi = null;
            this.grdMessages.GetDate = null;
            this.grdMessages.GetTime = null;
            this.grdMessages.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdMessages.ImageList = null;
            this.grdMessages.janusSuperTip = null;
            this.grdMessages.KeyFieldName = null;
            this.grdMessages.Location = new System.Drawing.Point(0, 267);
            this.grdMessages.MustSaveColumn = false;
            this.grdMessages.MustSaveSort = true;
            this.grdMessages.Name = "grdMessages";
            this.grdMessages.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.grdMessages.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdMessages.ShowAddButton = false;
            this.grdMessages.ShowCancelButton = false;
            this.grdMessages.ShowChartButton = false;
            this.grdMessages.ShowColumnHeader = true;
            this.grdMessages.ShowColumnSettingButton = true;
            this.grdMessages.ShowConfirmButton = false;
            this.grdMessages.ShowFilterButton = true;
            this.grdMessages.ShowFilterEditor = false;
            this.grdMessages.ShowGroupButton = true;
            this.grdMessages.ShowPrintButton = true;
            this.grdMessages.ShowRefreshButton = false;
            this.grdMessages.ShowSaveButton = false;
            this.grdMessages.ShowSearchPanel = true;
            this.grdMessages.ShowSelectorButton = true;
            this.grdMessages.ShowSumPanel = false;
            this.grdMessages.ShowTotalRow = false;
            this.grdMessages.ShowUsageButton = false;
            this.grdMessages.ShowViewButton = true;
            this.grdMessages.Size = new System.Drawing.Size(766, 302);
            this.grdMessages.TabIndex = 7;
            this.grdMessages.TagSaveColumn = "";
            this.grdMessages.VisualFilter = null;
            this.grdMessages.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.GrdMessages_FormattingRow);
            this.grdMessages.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.GrdMessages_SelectColumnSettingItem);
            // 
            // pnlReply
            // 
            this.pnlReply.BackColor = System.Drawing.Color.Transparent;
            this.pnlReply.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReply.Controls.Add(this.picWait);
            this.pnlReply.Controls.Add(this.lblWait);
            this.pnlReply.Controls.Add(this.btnDefaultMessages);
            this.pnlReply.Controls.Add(this.btnDefineDefaults);
            this.pnlReply.Controls.Add(this.txtReply);
            this.pnlReply.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReply.Location = new System.Drawing.Point(0, 210);
            this.pnlReply.Name = "pnlReply";
            this.pnlReply.Size = new System.Drawing.Size(766, 57);
            this.pnlReply.TabIndex = 6;
            // 
            // picWait
            // 
            this.picWait.Image = BelmeTra.Properties.Resources.wait;
            this.picWait.Location = new System.Drawing.Point(34, 27);
            this.picWait.Name = "picWait";
            this.picWait.Size = new System.Drawing.Size(24, 23);
            this.picWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWait.TabIndex = 8;
            this.picWait.TabStop = false;
            this.picWait.Visible = false;
            // 
            // lblWait
            // 
            this.lblWait.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWait.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWait.ForeColor = System.Drawing.Color.Maroon;
            this.lblWait.Location = new System.Drawing.Point(66, 29);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(636, 20);
            this.lblWait.TabIndex = 7;
            this.lblWait.Text = "در حال ارسال پاسخ، لطفا منتظر بمانید...";
            this.lblWait.Visible = false;
            // 
            // btnDefaultMessages
            // 
            this.btnDefaultMessages.Image = BelmeTra.Properties.Resources.Favorites_16x16;
            this.btnDefaultMessages.Location = new System.Drawing.Point(33, 5);
            this.btnDefaultMessages.Name = "btnDefaultMessages";
            this.btnDefaultMessages.Size = new System.Drawing.Size(25, 22);
            this.btnDefaultMessages.TabIndex = 6;
            this.btnDefaultMessages.ToolTipText = "پیغام‌های پیش‌فرض";
            this.btnDefaultMessages.Click += new System.EventHandler(this.BtnDefaultMessages_Click);
            // 
            // btnDefineDefaults
            // 
            this.btnDefineDefaults.Image = BelmeTra.Properties.Resources.Save;
            this.btnDefineDefaults.Location = new System.Drawing.Point(6, 5);
            this.btnDefineDefaults.Name = "btnDefineDefaults";
            this.btnDefineDefaults.Size = new System.Drawing.Size(25, 22);
            this.btnDefineDefaults.TabIndex = 5;
            this.btnDefineDefaults.ToolTipText = "تعریف پیغام پیش‌فرض";
            this.btnDefineDefaults.Click += new System.EventHandler(this.BtnDefineDefaults_Click);
            // 
            // txtReply
            // 
            this.txtReply.AllowNegative = false;
            this.txtReply.AllowNewline = true;
            this.txtReply.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReply.CanShowBigTextEdit = true;
            this.txtReply.CanShowCalculate = false;
            this.txtReply.DesignMode = default(CustomControls.Common.eDesignMode);
            this.txtReply.FloatCount = 4;
            this.txtReply.IsCurency = false;
            this.txtReply.LabelPosition = default(CustomControls.Common.eLabelPosition);
            this.txtReply.LabelText = "پاسخ";
            this.txtReply.LabelVisable = true;
            this.txtReply.Location = new System.Drawing.Point(64, 5);
            this.txtReply.Name = "txtReply";
            this.txtReply.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReply.Size = new System.Drawing.Size(650, 21);
            this.txtReply.TabIndex = 4;
            this.txtReply.TextType = default(CustomControls.CustomEdit.eTextType);
            this.txtReply.Value = "";
            this.txtReply.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtReply_KeyDown);
            // 
            // cmsDefaultMessages
            // 
            this.cmsDefaultMessages.Name = "cmsDefaultMessages";
            this.cmsDefaultMessages.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsDefaultMessages.Size = new System.Drawing.Size(61, 4);
            // 
            // FrmShowChats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(768, 601);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FrmShowChats";
            this.Text = "نمایش گفتگوها";
            this.Load += new System.EventHandler(this.FrmChat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilter)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilterContainer.ResumeLayout(false);
            this.pnlFilterContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMainContainer.ResumeLayout(false);
            this.pnlReply.ResumeLayout(false);
            this.pnlReply.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
