namespace BaseF2
{
    partial class FrmControlMessage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.uiPanelMain = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnOk = new Janus.Windows.EditControls.UIButton();
            this.grpMessage = new Janus.Windows.EditControls.UIGroupBox();
            this.txtMessage = new CustomControls.CustomEdit();
            this.grpReceiver = new Janus.Windows.EditControls.UIGroupBox();
            this.rdbNull = new CustomControls.CustomRadioButton();
            this.rdbNotRead = new CustomControls.CustomRadioButton();
            this.searchBox1 = new CustomControls.SearchBox();
            this.rdbUser = new CustomControls.CustomRadioButton();
            this.rdbUserGroup = new CustomControls.CustomRadioButton();
            this.rdbOutOfCartable = new CustomControls.CustomRadioButton();
            this.rdbOfVoucher = new CustomControls.CustomRadioButton();
            this.rdbCartable = new CustomControls.CustomRadioButton();
            this.grpList = new Janus.Windows.EditControls.UIGroupBox();
            this.customGrid1 = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).BeginInit();
            this.uiPanelMain.SuspendLayout();
            this.uiPanelMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMessage)).BeginInit();
            this.grpMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpReceiver)).BeginInit();
            this.grpReceiver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpList)).BeginInit();
            this.grpList.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelMain.Id = new System.Guid("5b1e6c2a-7d3f-4a8e-9c41-2f6d8b0a7e13");
            this.PanelManagerMain.Panels.Add(this.uiPanelMain);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5b1e6c2a-7d3f-4a8e-9c41-2f6d8b0a7e13"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(739, 552), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5b1e6c2a-7d3f-4a8e-9c41-2f6d8b0a7e13"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelMain
            // 
            this.uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanelMain.InnerContainer = this.uiPanelMainContainer;
            this.uiPanelMain.Location = new System.Drawing.Point(0, 0);
            this.uiPanelMain.Name = "uiPanelMain";
            this.uiPanelMain.Size = new System.Drawing.Size(739, 552);
            this.uiPanelMain.TabIndex = 4;
            this.uiPanelMain.Text = "Panel";
            // 
            // uiPanelMainContainer
            // 
            this.uiPanelMainContainer.Controls.Add(this.btnOk);
            this.uiPanelMainContainer.Controls.Add(this.grpMessage);
            this.uiPanelMainContainer.Controls.Add(this.grpReceiver);
            this.uiPanelMainContainer.Controls.Add(this.grpList);
            this.uiPanelMainContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelMainContainer.Name = "uiPanelMainContainer";
            this.uiPanelMainContainer.Size = new System.Drawing.Size(737, 550);
            this.uiPanelMainContainer.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Image = global::BaseF2.Properties.Resources.Apply;
            this.btnOk.Location = new System.Drawing.Point(3, 441);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // grpMessage
            // 
            this.grpMessage.BackColor = System.Drawing.Color.Transparent;
            this.grpMessage.Controls.Add(this.txtMessage);
            this.grpMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpMessage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMessage.Location = new System.Drawing.Point(0, 327);
            this.grpMessage.Name = "grpMessage";
            this.grpMessage.Size = new System.Drawing.Size(737, 111);
            this.grpMessage.TabIndex = 2;
            this.grpMessage.Text = "متن پیام";
            // 
            // txtMessage
            // 
            this.txtMessage.AllowNegative = false;
            this.txtMessage.AllowNewline = true;
            this.txtMessage.CanShowBigTextEdit = true;
            this.txtMessage.CanShowCalculate = false;
            this.txtMessage.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMessage.FloatCount = 4;
            this.txtMessage.Formul = "";
            this.txtMessage.IsCurency = false;
            this.txtMessage.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtMessage.LabelText = "";
            this.txtMessage.LabelVisable = false;
            this.txtMessage.Location = new System.Drawing.Point(3, 17);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMessage.Size = new System.Drawing.Size(731, 91);
            this.txtMessage.TabIndex = 0;
            this.txtMessage.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtMessage.Value = "";
            // 
            // grpReceiver
            // 
            this.grpReceiver.BackColor = System.Drawing.Color.Transparent;
            this.grpReceiver.Controls.Add(this.rdbNull);
            this.grpReceiver.Controls.Add(this.rdbNotRead);
            this.grpReceiver.Controls.Add(this.searchBox1);
            this.grpReceiver.Controls.Add(this.rdbUser);
            this.grpReceiver.Controls.Add(this.rdbUserGroup);
            this.grpReceiver.Controls.Add(this.rdbOutOfCartable);
            this.grpReceiver.Controls.Add(this.rdbOfVoucher);
            this.grpReceiver.Controls.Add(this.rdbCartable);
            this.grpReceiver.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpReceiver.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpReceiver.Location = new System.Drawing.Point(0, 206);
            this.grpReceiver.Name = "grpReceiver";
            this.grpReceiver.Size = new System.Drawing.Size(737, 121);
            this.grpReceiver.TabIndex = 0;
            this.grpReceiver.Text = "گیرنده پیام";
            // 
            // rdbNull
            // 
            this.rdbNull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbNull.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbNull.Location = new System.Drawing.Point(596, 89);
            this.rdbNull.Name = "rdbNull";
            this.rdbNull.Size = new System.Drawing.Size(130, 23);
            this.rdbNull.TabIndex = 7;
            this.rdbNull.Text = "بدون گیرنده";
            this.rdbNull.Visible = false;
            this.rdbNull.Click += new System.EventHandler(this.ConfigureControl);
            // 
            // rdbNotRead
            // 
            this.rdbNotRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbNotRead.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbNotRead.Location = new System.Drawing.Point(208, 29);
            this.rdbNotRead.Name = "rdbNotRead";
            this.rdbNotRead.Size = new System.Drawing.Size(162, 23);
            this.rdbNotRead.TabIndex = 6;
            this.rdbNotRead.Text = "همه کاربران";
            this.rdbNotRead.Click += new System.EventHandler(this.ConfigureControl);
            // 
            // searchBox1
            // 
            this.searchBox1.AllowChangeHeight = false;
            this.searchBox1.AllowOnlineSearch = true;
            this.searchBox1.BackColor = System.Drawing.Color.Transparent;
            this.searchBox1.ColorScheme = null;
            this.searchBox1.Desc1FieldName = null;
            this.searchBox1.Desc1Value = "";
            this.searchBox1.Desc1With = 359;
            this.searchBox1.Desc2FieldName = null;
            this.searchBox1.Desc2Value = "";
            this.searchBox1.Enabled = false;
            this.searchBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.searchBox1.InfoColumnValue = null;
            this.searchBox1.KeyFieldName = null;
            this.searchBox1.KeyValue = null;
            this.searchBox1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox1.LabelText = "";
            this.searchBox1.LabelVisable = false;
            this.searchBox1.Location = new System.Drawing.Point(219, 62);
            this.searchBox1.MethodGetData = null;
            this.searchBox1.MultiSelect = true;
            this.searchBox1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Normal;
            this.searchBox1.Name = "searchBox1";
            this.searchBox1.NewRecordClass = null;
            this.searchBox1.ReadOnly = false;
            this.searchBox1.ReOpenDataTable = false;
            this.searchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox1.SaveGridInfo = null;
            this.searchBox1.ShowDesc2 = false;
            this.searchBox1.ShowOpenFormButton = false;
            this.searchBox1.Size = new System.Drawing.Size(379, 21);
            this.searchBox1.SpecifySelectedRow = true;
            this.searchBox1.TabIndex = 5;
            this.searchBox1.Tag1 = null;
            this.searchBox1.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.searchBox1.TreeModeOption = treeModeOptionClass1;
            this.searchBox1.VisualStyleManager = null;
            // 
            // rdbUser
            // 
            this.rdbUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbUser.Location = new System.Drawing.Point(604, 60);
            this.rdbUser.Name = "rdbUser";
            this.rdbUser.Size = new System.Drawing.Size(122, 23);
            this.rdbUser.TabIndex = 4;
            this.rdbUser.Text = "کاربران انتخابی";
            this.rdbUser.Click += new System.EventHandler(this.ConfigureControl);
            // 
            // rdbUserGroup
            // 
            this.rdbUserGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbUserGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbUserGroup.Location = new System.Drawing.Point(208, 89);
            this.rdbUserGroup.Name = "rdbUserGroup";
            this.rdbUserGroup.Size = new System.Drawing.Size(162, 23);
            this.rdbUserGroup.TabIndex = 3;
            this.rdbUserGroup.Text = "گروه کاربری";
            this.rdbUserGroup.Visible = false;
            this.rdbUserGroup.Click += new System.EventHandler(this.ConfigureControl);
            // 
            // rdbOutOfCartable
            // 
            this.rdbOutOfCartable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbOutOfCartable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbOutOfCartable.Location = new System.Drawing.Point(441, 89);
            this.rdbOutOfCartable.Name = "rdbOutOfCartable";
            this.rdbOutOfCartable.Size = new System.Drawing.Size(122, 23);
            this.rdbOutOfCartable.TabIndex = 2;
            this.rdbOutOfCartable.Text = "خارج از کارتابل";
            this.rdbOutOfCartable.Visible = false;
            this.rdbOutOfCartable.Click += new System.EventHandler(this.ConfigureControl);
            // 
            // rdbOfVoucher
            // 
            this.rdbOfVoucher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbOfVoucher.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbOfVoucher.Location = new System.Drawing.Point(433, 29);
            this.rdbOfVoucher.Name = "rdbOfVoucher";
            this.rdbOfVoucher.Size = new System.Drawing.Size(130, 23);
            this.rdbOfVoucher.TabIndex = 1;
            this.rdbOfVoucher.Text = "ارسال کننده سند";
            this.rdbOfVoucher.Click += new System.EventHandler(this.ConfigureControl);
            // 
            // rdbCartable
            // 
            this.rdbCartable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbCartable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbCartable.Location = new System.Drawing.Point(622, 29);
            this.rdbCartable.Name = "rdbCartable";
            this.rdbCartable.Size = new System.Drawing.Size(104, 23);
            this.rdbCartable.TabIndex = 0;
            this.rdbCartable.Text = "ایجاد کننده سند";
            this.rdbCartable.CheckedChanged += new System.EventHandler(this.ConfigureControl);
            // 
            // grpList
            // 
            this.grpList.BackColor = System.Drawing.Color.Transparent;
            this.grpList.Controls.Add(this.customGrid1);
            this.grpList.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpList.ForeColor = System.Drawing.Color.Black;
            this.grpList.Location = new System.Drawing.Point(0, 0);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(737, 206);
            this.grpList.TabIndex = 1;
            this.grpList.Text = "لیست اسناد";
            // 
            // customGrid1
            // 
            this.customGrid1.CustomCultureInfo = null;
            this.customGrid1.DataSource = null;
            this.customGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGrid1.DoFilterWithCurrentRowChange = false;
            this.customGrid1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGrid1.FuncMiladyToShamsi = null;
            this.customGrid1.FuncShamsiToMiladi = null;
            this.customGrid1.GetDate = null;
            this.customGrid1.GetTime = null;
            this.customGrid1.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGrid1.ImageList = null;
            this.customGrid1.janusSuperTip = null;
            this.customGrid1.KeyFieldName = null;
            this.customGrid1.Location = new System.Drawing.Point(3, 17);
            this.customGrid1.MustSaveColumn = false;
            this.customGrid1.MustSaveSort = true;
            this.customGrid1.Name = "customGrid1";
            this.customGrid1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.customGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGrid1.ShowAddButton = false;
            this.customGrid1.ShowCancelButton = false;
            this.customGrid1.ShowChartButton = false;
            this.customGrid1.ShowColumnHeader = true;
            this.customGrid1.ShowColumnSettingButton = false;
            this.customGrid1.ShowConfirmButton = false;
            this.customGrid1.ShowFilterButton = false;
            this.customGrid1.ShowFilterEditor = false;
            this.customGrid1.ShowGroupButton = false;
            this.customGrid1.ShowPrintButton = false;
            this.customGrid1.ShowRefreshButton = false;
            this.customGrid1.ShowSaveButton = false;
            this.customGrid1.ShowSearchPanel = true;
            this.customGrid1.ShowSelectorButton = false;
            this.customGrid1.ShowSumPanel = false;
            this.customGrid1.ShowToolTip = true;
            this.customGrid1.ShowTotalRow = false;
            this.customGrid1.ShowUsageButton = false;
            this.customGrid1.ShowViewButton = false;
            this.customGrid1.Size = new System.Drawing.Size(731, 186);
            this.customGrid1.TabIndex = 0;
            this.customGrid1.TagSaveColumn = "";
            this.customGrid1.VisualFilter = null;
            // 
            // FrmControlMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(739, 552);
            this.Controls.Add(this.uiPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "FrmControlMessage";
            this.Text = "ارسال پیام";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmControlMessage_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).EndInit();
            this.uiPanelMain.ResumeLayout(false);
            this.uiPanelMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpMessage)).EndInit();
            this.grpMessage.ResumeLayout(false);
            this.grpMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpReceiver)).EndInit();
            this.grpReceiver.ResumeLayout(false);
            this.grpReceiver.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpList)).EndInit();
            this.grpList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Janus.Windows.UI.Dock.UIPanel uiPanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMainContainer;
        private Janus.Windows.EditControls.UIButton btnOk;
        private Janus.Windows.EditControls.UIGroupBox grpMessage;
        private CustomControls.CustomEdit txtMessage;
        private Janus.Windows.EditControls.UIGroupBox grpReceiver;
        private CustomControls.SearchBox searchBox1;
        private CustomControls.CustomRadioButton rdbUser;
        private CustomControls.CustomRadioButton rdbUserGroup;
        private CustomControls.CustomRadioButton rdbOutOfCartable;
        private CustomControls.CustomRadioButton rdbOfVoucher;
        private CustomControls.CustomRadioButton rdbCartable;
        private Janus.Windows.EditControls.UIGroupBox grpList;
        private CustomControls.CustomGrid customGrid1;
        private CustomControls.CustomRadioButton rdbNull;
        private CustomControls.CustomRadioButton rdbNotRead;
    }
}
