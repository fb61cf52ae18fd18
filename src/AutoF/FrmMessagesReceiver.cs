/*
 * Shows the current user's messages in one of three modes (received, sent or deleted), fills
 * detail controls from the selected main-grid row, and saves selected attachments to a folder. The
 * constructor picks the operation object and field bindings for the mode. The handler attached to
 * FOnOpenMainSp supplies the grid table for the current mode. Row changes refill the counterpart
 * name, the attachment grid and the body text. Delete and restore calls are routed by the same
 * mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DataApp;
using FarsiLibrary.Win;
using BaseOperationClass;
using BaseOperationClass.Auto;
using BaseF2;
using Types;
using CustomControls;
using static BaseOperationClass.TBaseOperation;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;
using BorderStyle = System.Windows.Forms.BorderStyle;


namespace AutoF
{
    public partial class FrmMessagesReceiver : frmBasicSimple
    {
        #region Private Members

        AutoMessageReceiver FMessageReceiver;
        AutoMessageSender FMessageSender;
        AutoMessageAttach FMessageAttach;
        AutoDabirkhaneUser FDabirkhaneUser;
        AutoMessageSP FMessageSP;
        DataTable FTable = new DataTable();

        /// <summary>
        /// Mode read by every branching handler; the constructor sets it directly, while ShowType
        /// also reloads the list.
        /// </summary>
        TMessageShowType FMessageShowType;

        #endregion
        #region Properties 
        /// <summary>
        /// Deleted has no operation object of its own and reuses the receiver operation.
        /// </summary>
        public enum TMessageShowType
        {
            Reciever = 1,
            Sender = 2,
            Deleted = 3,
        }

        /// <summary>
        /// Only the mode and the loaded list change here; FOperationClass and the bindings chosen
        /// in the constructor stay as they were.
        /// </summary>
        public TMessageShowType ShowType
        {
            get
            {
                return FMessageShowType;
            }
            set
            {
                FMessageShowType = value;
                OpenShowSp();
            }
        }
        #endregion


        #region Ctors
        public FrmMessagesReceiver(TData AData, TMessageShowType MessType) : base(AData)
        {
            // Runs first so the controls exist before AddRealation binds fields to them.
            InitializeComponent();
            FMessageShowType = MessType;

            FDabirkhaneUser = new AutoDabirkhaneUser(FData.MiddleLayer);
            FMessageReceiver = new AutoMessageReceiver(FData.MiddleLayer);
            FMessageSender = new AutoMessageSender(FData.MiddleLayer);
            FMessageAttach = new AutoMessageAttach(FData.MiddleLayer);

            FMessageSP = new AutoMessageSP(FData.MiddleLayer);

            // Passes AttachTitle as the list of visible fields of the attachment operation.
            FMessageAttach.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>() { FMessageAttach.AttachTitle });



            FOnOpenMainSp += FrmMessagesReceiver_FOnOpenMainSp;

            // MessageId and SubjectText are both bound to txtSubjectText.
            if (MessType == TMessageShowType.Reciever)/*moshaede paygham daryafti*/
            {
                FOperationClass = FMessageReceiver;
                FMessageReceiver.AddRealation(FMessageReceiver.MessageId, txtSubjectText, "MessageId");
                FMessageReceiver.AddRealation(FMessageReceiver.SubjectText, txtSubjectText, "SubjectText");

                FMessageReceiver.AddRealation(FMessageReceiver.SendDate, txtSendDate, "SendDate");
                FMessageReceiver.AddRealation(FMessageReceiver.SenderName, txtSenderName, "SenderName");
                txtSenderName.LabelText = "ارسال کننده";
            }
            else if (MessType == TMessageShowType.Sender)/*moshaede paygham ersali*/
            {
                FOperationClass = FMessageSender;
                FMessageSender.AddRealation(FMessageSender.MessageId, txtSubjectText, "MessageId");
                FMessageSender.AddRealation(FMessageSender.SubjectText, txtSubjectText, "SubjectText");

                FMessageSender.AddRealation(FMessageSender.SendDate, txtSendDate, "SendDate");
                txtSenderName.LabelText = "دریافت کننده";
            }
            else
            {
                // Deleted mode: receiver bindings, base delete hidden and disabled, and the
                // restore bar (hidden by InitializeComponent) made visible.
                FOperationClass = FMessageReceiver;
                FMessageReceiver.AddRealation(FMessageReceiver.MessageId, txtSubjectText, "MessageId");
                FMessageReceiver.AddRealation(FMessageReceiver.SubjectText, txtSubjectText, "SubjectText");

                FMessageReceiver.AddRealation(FMessageReceiver.SendDate, txtSendDate, "SendDate");
                FMessageReceiver.AddRealation(FMessageReceiver.SenderName, txtSenderName, "SenderName");
                btnBaseDelete.Visible = InheritableBoolean.False;
                btnBaseDelete.Enabled = InheritableBoolean.False;

                this.CommandBarRestore.Visible = true;

            }
        }
        #endregion
        #region Implements
        /// <summary>
        /// Any mode other than Reciever or Sender falls through to the deleted-message list.
        /// </summary>
        DataTable FrmMessagesReceiver_FOnOpenMainSp()
        {
            if (FMessageShowType == TMessageShowType.Reciever)
                return FMessageReceiver.ShowReceiverMes(FData.SessionId);
            else if (FMessageShowType == TMessageShowType.Sender)
                return FMessageSender.ShowSenderMes(FData.SessionId);
            return FMessageReceiver.ShowDeletedMessage(FData.SessionId);
        }
        /// <summary>
        /// Sets MessageId on the stored-procedure object and joins the FullName column of
        /// ShowForSender's rows, e.g. rows "A" and "B" give "A, B". A null table, an empty table or
        /// any exception yields "".
        /// </summary>
        string GetParaphName(string a)
        {

            string b = "";
            try
            {
                FMessageSP.MessageId.Value = a;
                DataTable dataTable = FMessageSP.ShowForSender(FData.SessionId);

                if (dataTable != null)
                {
                    string[] c = dataTable.AsEnumerable().Select(p => p.Field<string>("FullName")).ToArray();
                    return string.Join(", ", c);
                }
            }
            catch
            {
            }
            return b;
        }

        /// <summary>
        /// Refills the detail area for the row the main grid moved to.
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow a)
        {
            try
            {
                // Cleared first so a null row leaves both empty; an exception later in the block
                // is swallowed and keeps whatever was set so far.
                txtSenderName.Text = "";
                txtBodyData.Text = "";
                if (a != null)
                {

                    if (FMessageShowType == TMessageShowType.Sender)
                    {
                        txtSenderName.Text = GetParaphName(a["MessageId"].ToString());
                    }
                    else if (FMessageShowType == TMessageShowType.Deleted)
                    {
                        // Only a MessageSenderId column equal to "1" shows the session's own user
                        // name as receiver; a missing column or any other value takes the sender
                        // branch.
                        if (a.Table.Columns.Contains("MessageSenderId") && a["MessageSenderId"].ToString() == "1")
                        {
                            txtSenderName.LabelText = "دریافت کننده";
                            txtSenderName.Text = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserName;
                        }
                        else
                        {
                            txtSenderName.LabelText = "ارسال کننده";
                            txtSenderName.Text = GetParaphName(a["MessageId"].ToString());
                        }
                    }
                    else if (FMessageShowType == TMessageShowType.Reciever)
                    {
                        txtSenderName.Text = a["SenderName"].ToString();
                    }
                    // Loads attachments for the row's MessageId and binds them to GridAttached.
                    FMessageAttach.GetAttachesMessage(FData.SessionId, a["MessageId"].ToString());
                    string b = "";
                    FMessageAttach.SetDataGrid1(GridAttached, null, ref b, null);
                    GridAttached.btnShowSelector_Click();

                    // The body is stored as UTF-16 bytes; a value that is not a byte array throws
                    // here and the body stays empty.
                    txtBodyData.Text = Encoding.Unicode.GetString((byte[])a["BodyData"]);
                }
            }
            catch
            {
            }
            return;

        }

        /// <summary>
        /// Does nothing unless at least one attachment row is selected and the folder dialog
        /// returns OK.
        /// </summary>
        void btnExtractAttaches_Click(object a, EventArgs b)
        {
            List<GridEXRow> c = GridAttached.GetSelectedRow();
            if (c.Count > 0 && FolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                DataView dataView = ((BindingSource)GridAttached.DataSource).DataSource as DataView;
                // Refetches the attachments, using the MessageId of the grid table's first row, to
                // get the File bytes.
                DataTable dataTable = FMessageAttach.GetAttachesMessage(FData.SessionId, dataView.Table.Rows[0]["MessageId"].ToString());
                for (int i = 0; i < c.Count; i++)
                {
                    // The selected row's index in the grid table is reused on the refetched table,
                    // so both must list the attachments in the same order.
                    int r = dataView.Table.Rows.IndexOf(((DataRowView)c[i].DataRow).Row);

                    try
                    {
                        string path = GetAttachPath(FolderBrowserDialog1.SelectedPath, dataView.Table.Rows[r]["Title"].ToString());
                        // An existing file is overwritten only after the user answers yes.
                        if (!File.Exists(path))
                        {
                            File.WriteAllBytes(path, (byte[])dataTable.Rows[r]["File"]);

                        }
                        else
                        {
                            bool FlagYesNo = FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("فایل " + path + " تکراری است آیا می خواهید جایگزین شود");
                            if (FlagYesNo)
                            {
                                File.WriteAllBytes(path, (byte[])dataTable.Rows[r]["File"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("خطا در ذخیره پیوست به اسم " + dataView.Table.Rows[r]["Title"].ToString() + " خطا :   /n" + ex.Message);
                    }


                }
            }
        }
        /// <summary>
        /// Keeps only the file-name part of the title, e.g. folder "C:\out" with title "..\x.txt"
        /// gives "C:\out\x.txt".
        /// </summary>
        private static string GetAttachPath(string folder, string title)
        {
            // Trimming then adding one separator makes "C:\out" and "C:\out\" yield the same
            // prefix for the check below.
            string baseDir = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string path = Path.GetFullPath(Path.Combine(baseDir, Path.GetFileName(title)));
            // Throws when the result leaves the folder or equals it; an empty title combines to
            // "C:\out\", whose length matches baseDir.
            if (!path.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) || path.Length == baseDir.Length)
                throw new ArgumentException("نام فایل نامعتبر است");
            return path;
        }
        /// <summary>
        /// Sender mode passes the current MessageSenderId and "1"; Deleted mode reports success
        /// without any call.
        /// </summary>
        protected override bool DoDelete(long SessionId, bool IsTemp)
        {

            if (FMessageShowType == TMessageShowType.Reciever)
                return FMessageReceiver.UpdateIsDelete(FData.SessionId, null);
            else if (FMessageShowType == TMessageShowType.Sender)
                return FMessageSender.UpdateIsDelete(FData.SessionId, FMessageSender.MessageSenderId.Value.ToString(), "1");
            return true;
        }

        protected override bool SetNewMode()
        {
            return base.SetNewMode();
        }
        /// <summary>
        /// Restores only when cmdRestore is clicked and the receiver's MesType is "2", then reloads
        /// the list if the update succeeds.
        /// </summary>
        private void CommandBarRestore_CommandClick(object a, CommandEventArgs b)
        {
            if (b.Command == cmdRestore)
            {

                if (FMessageReceiver.MesType.Value.ToString() == "2")
                {
                    AutoMessageSender B = new AutoMessageSender(FData.MiddleLayer);
                    if (FMessageSender.UpdateIsDelete(FData.SessionId, FMessageReceiver.ShowDelId.Value.ToString(), "2"))
                    {
                        OpenShowSp();
                    }
                }
            }

        }
        #endregion
        #region DesignerCodes
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        CustomEdit txtSendDate;
        CustomEdit txtSubjectText;
        Label label1;
        Button btnExtractAttaches;
        FolderBrowserDialog FolderBrowserDialog1;
        CustomEdit txtSenderName;
        UICommandBar CommandBarRestore;
        UICommand cmdEdit;
        UICommand cmdRestore;
        UICommand cmdCancel;
        UICommand cmdOk;
        CustomGrid GridAttached;
        RichTextBox txtBodyData;
        Label label2;

        /// <summary>
        /// Hides the base new, save and cancel buttons, hooks MainGrid.CurrentRowChanged and the
        /// extract button, and adds the restore bar hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMessagesReceiver));
            txtSendDate = new CustomControls.CustomEdit();
            txtSubjectText = new CustomControls.CustomEdit();
            label1 = new System.Windows.Forms.Label();
            btnExtractAttaches = new System.Windows.Forms.Button();
            FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            txtSenderName = new CustomControls.CustomEdit();
            CommandBarRestore = new Janus.Windows.UI.CommandBars.UICommandBar();
            cmdEdit = new Janus.Windows.UI.CommandBars.UICommand("ویرایش");
            cmdRestore = new Janus.Windows.UI.CommandBars.UICommand("بازیابی");
            cmdCancel = new Janus.Windows.UI.CommandBars.UICommand("Cmd");
            cmdOk = new Janus.Windows.UI.CommandBars.UICommand("Cmd");
            GridAttached = new CustomControls.CustomGrid();
            txtBodyData = new System.Windows.Forms.RichTextBox();
            label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarRestore)).BeginInit();
            this.SuspendLayout();



            Separator1.Visible = InheritableBoolean.False;
            PanelContBaseBottom.Size = new System.Drawing.Size(900, 317);

            pnlBaseControl.Controls.Add(txtBodyData);
            pnlBaseControl.Controls.Add(GridAttached);
            pnlBaseControl.Controls.Add(txtSenderName);
            pnlBaseControl.Controls.Add(btnExtractAttaches);
            pnlBaseControl.Controls.Add(label2);
            pnlBaseControl.Controls.Add(label1);
            pnlBaseControl.Controls.Add(txtSendDate);
            pnlBaseControl.Controls.Add(txtSubjectText);
            pnlBaseControl.Size = new System.Drawing.Size(900, 317);
            pnlBaseBottom.Location = new System.Drawing.Point(0, 172);
            pnlBaseBottom.Size = new System.Drawing.Size(900, 341);

            // 
            // CommandManagerBaseMain
            // 
            CommandManagerBaseMain.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandBarRestore});
            CommandManagerBaseMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdCancel,
            this.cmdOk});
            pictureBox1.Location = new System.Drawing.Point(833, 0);
            CommandBarBase.Size = new System.Drawing.Size(138, 28);
            btnBaseNew.Enabled = InheritableBoolean.False;
            btnBaseNew.Visible = InheritableBoolean.False;
            btnBaseSave.Enabled = InheritableBoolean.False;
            btnBaseSave.Visible = InheritableBoolean.False;
            btnBaseCancel.Enabled = InheritableBoolean.False;
            btnBaseCancel.Visible = InheritableBoolean.False;
            CommandBarFromSetting.Location = new System.Drawing.Point(138, 0);
            pnlJanusBaseGridContainer.Size = new System.Drawing.Size(900, 144);
            pnlBaseMain.Size = new System.Drawing.Size(900, 144);
            // 
            // MainGrid
            // 
            MainGrid.ShowToolBarPanel = true;
            MainGrid.Size = new System.Drawing.Size(900, 144);
            MainGrid.CurrentRowChanged += MainGrid_CurrentRowChanged;
            pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            pnlJanusBaseGrid.Size = new System.Drawing.Size(900, 144);
            lblVoucherStatus.Location = new System.Drawing.Point(692, 7);
            toolBarBaseMain.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandBarRestore});
            this.toolBarBaseMain.Controls.Add(this.CommandBarRestore);
            toolBarBaseMain.Size = new System.Drawing.Size(900, 28);
            toolBarBaseMain.Controls.SetChildIndex(this.CommandBarRestore, 0);
            toolBarBaseMain.Controls.SetChildIndex(this.CommandBarFromSetting, 0);
            toolBarBaseMain.Controls.SetChildIndex(this.CommandBarBase, 0);
            toolBarBaseMain.Controls.SetChildIndex(this.pictureBox1, 0);
            toolBarBaseMain.Controls.SetChildIndex(this.lblVoucherStatus, 0);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("8a9e14a0-31a8-4764-86b5-95032d5bc080");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("b1913495-6376-457b-a2c6-eb3cebf65355");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8a9e14a0-31a8-4764-86b5-95032d5bc080"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(900, 341), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("b1913495-6376-457b-a2c6-eb3cebf65355"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(900, 144), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("35ca85fa-0f06-41cc-9792-5ab20031c42d"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("24377115-c68a-4995-8d57-bcf0ada654fc"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b3dd8661-1cfc-401f-8307-731644804d8f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtSendDate
            // 
            this.txtSendDate.AllowNewline = true;
            this.txtSendDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSendDate.FloatCount = 4;
            this.txtSendDate.IsCurency = false;
            this.txtSendDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSendDate.LabelText = "تاریخ دریافت";
            this.txtSendDate.LabelVisable = true;
            this.txtSendDate.Location = new System.Drawing.Point(59, 36);
            this.txtSendDate.Name = "SendDate";
            this.txtSendDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSendDate.Size = new System.Drawing.Size(123, 21);
            this.txtSendDate.TabIndex = 22;
            this.txtSendDate.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtSendDate.Value = "";
            // 
            // txtSubjectText
            // 
            this.txtSubjectText.AllowNewline = true;
            this.txtSubjectText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubjectText.FloatCount = 4;
            this.txtSubjectText.IsCurency = false;
            this.txtSubjectText.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSubjectText.LabelText = "موضوع";
            this.txtSubjectText.LabelVisable = true;
            this.txtSubjectText.Location = new System.Drawing.Point(59, 12);
            this.txtSubjectText.Name = "txtSubjectText";
            this.txtSubjectText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSubjectText.Size = new System.Drawing.Size(714, 21);
            this.txtSubjectText.TabIndex = 23;
            this.txtSubjectText.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtSubjectText.Value = "";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(780, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "ضمیمه ها";
            // 
            // btnExtractAttaches
            // 
            this.btnExtractAttaches.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExtractAttaches.Location = new System.Drawing.Point(779, 78);
            this.btnExtractAttaches.Name = "btnExtractAttaches";
            this.btnExtractAttaches.Size = new System.Drawing.Size(52, 23);
            this.btnExtractAttaches.TabIndex = 28;
            this.btnExtractAttaches.Text = "استخراج";
            this.btnExtractAttaches.UseVisualStyleBackColor = true;
            this.btnExtractAttaches.Click += new System.EventHandler(btnExtractAttaches_Click);
            // 
            // txtSenderName
            // 
            this.txtSenderName.AllowNewline = true;
            this.txtSenderName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSenderName.FloatCount = 4;
            this.txtSenderName.IsCurency = false;
            this.txtSenderName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSenderName.LabelText = "ارسال کننده";
            this.txtSenderName.LabelVisable = true;
            this.txtSenderName.Location = new System.Drawing.Point(258, 36);
            this.txtSenderName.Name = "SenderName";
            this.txtSenderName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSenderName.Size = new System.Drawing.Size(515, 21);
            this.txtSenderName.TabIndex = 30;
            this.txtSenderName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtSenderName.Value = "";
            // 
            // CommandBarRestore
            // 
            this.CommandBarRestore.CommandManager = this.CommandManagerBaseMain;
            this.CommandBarRestore.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdEdit,
            this.cmdRestore});
            this.CommandBarRestore.Key = "c7msB372JB";
            this.CommandBarRestore.Location = new System.Drawing.Point(276, 0);
            this.CommandBarRestore.LockCommandBar = Janus.Windows.UI.InheritableBoolean.False;
            this.CommandBarRestore.Name = "c7msB372JB";
            this.CommandBarRestore.RowIndex = 0;
            this.CommandBarRestore.Size = new System.Drawing.Size(56, 28);
            this.CommandBarRestore.Text = "Unknown";
            this.CommandBarRestore.Visible = false;
            this.CommandBarRestore.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarRestore_CommandClick);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Image = ((System.Drawing.Image)(resources.GetObject("tHas1n0mJ3.Image")));
            this.cmdEdit.Key = "BtnEdit";
            this.cmdEdit.Name = "tHas1n0mJ3";
            // 
            // cmdRestore
            // 
            this.cmdRestore.Image = ((System.Drawing.Image)(resources.GetObject("YsVsHNkXVq.Image")));
            this.cmdRestore.Key = "BtnRec";
            this.cmdRestore.Name = "YsVsHNkXVq";
            // 
            // cmdCancel
            // 
            this.cmdCancel.Key = "BtnCancel";
            this.cmdCancel.Name = "C2cs7K1qHe";
            // 
            // cmdOk
            // 
            this.cmdOk.Key = "BtnOk";
            this.cmdOk.Name = "xdQsyShmPN";
            // 
            // GridAttached
            // 
            this.GridAttached.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GridAttached.BorderStyle = BorderStyle.FixedSingle;
            this.GridAttached.DataSource = null;
            this.GridAttached.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridAttached.GridBackColor = System.Drawing.SystemColors.Window;
            this.GridAttached.KeyFieldName = null;
            this.GridAttached.Location = new System.Drawing.Point(59, 60);
            this.GridAttached.MustSaveColumn = false;
            this.GridAttached.Name = "GridAttached";
            this.GridAttached.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridAttached.ShowCancelButton = false;
            this.GridAttached.ShowColumnHeader = true;
            this.GridAttached.ShowColumnSettingButton = true;
            this.GridAttached.ShowConfirmButton = false;
            this.GridAttached.ShowFilterButton = true;
            this.GridAttached.ShowFilterEditor = false;
            this.GridAttached.ShowGroupButton = true;
            this.GridAttached.ShowPrintButton = true;
            this.GridAttached.ShowSaveButton = false;
            this.GridAttached.ShowSearchPanel = false;
            this.GridAttached.ShowSelectorButton = true;
            this.GridAttached.ShowSumPanel = false;
            this.GridAttached.ShowToolBarPanel = false;
            this.GridAttached.ShowTotalRow = false;
            this.GridAttached.ShowUsageButton = true;
            this.GridAttached.ShowViewButton = true;
            this.GridAttached.Size = new System.Drawing.Size(714, 97);
            this.GridAttached.TabIndex = 31;
            this.GridAttached.TagSaveColumn = "";
            this.GridAttached.test = null;
            this.GridAttached.VisualFilter = null;
            // 
            // txtBodyData
            // 
            this.txtBodyData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBodyData.BorderStyle = BorderStyle.FixedSingle;
            this.txtBodyData.Location = new System.Drawing.Point(59, 161);
            this.txtBodyData.Name = "txtBodyData";
            this.txtBodyData.Size = new System.Drawing.Size(714, 151);
            this.txtBodyData.TabIndex = 32;
            this.txtBodyData.Text = "";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(780, 161);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "متن پیام";
            // 
            // FrmMessageViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 538);
            this.Name = "FrmMessageViewer";
            this.Text = "مشاهده و ارسال پاسخ به پیام";
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarRestore)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
