namespace BaseF2
{
    partial class frmComPortSetting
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem14 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem15 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem16 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem17 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem18 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem19 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem20 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem21 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem22 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem23 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem24 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem25 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem26 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem27 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem28 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem29 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem30 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem31 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem32 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem33 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem34 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem35 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem36 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem37 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem38 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem39 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem40 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem41 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem42 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem43 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem44 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem45 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem46 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem47 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem48 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem49 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem50 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem51 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem52 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem53 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem54 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem55 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem56 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem57 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem58 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem59 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem60 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem61 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem62 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem63 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem64 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0CaptionContainer = new Janus.Windows.UI.Dock.UIPanelCaptionContainer();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.lblFormat = new System.Windows.Forms.Label();
            this.lblSend = new System.Windows.Forms.Label();
            this.edtFormat = new CustomControls.CustomEdit();
            this.edtSend = new CustomControls.CustomEdit();
            this.btnGet = new Janus.Windows.EditControls.UIButton();
            this.Btn_Send = new Janus.Windows.EditControls.UIButton();
            this.frmMessage_txtData = new System.Windows.Forms.TextBox();
            this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPagePort = new Janus.Windows.UI.Tab.UITabPage();
            this.chkOpen = new CustomControls.CustomCheckBox();
            this.ucmb_PortName = new CustomControls.CustomComboBox();
            this.ucmbBaudRate = new CustomControls.CustomComboBox();
            this.ucmbDataBits = new CustomControls.CustomComboBox();
            this.ucmb_StopBits = new CustomControls.CustomComboBox();
            this.ucmbParity = new CustomControls.CustomComboBox();
            this.ucmbHandshake = new CustomControls.CustomComboBox();
            this.chkVeiwValue = new CustomControls.CustomCheckBox();
            this.lblPortName = new System.Windows.Forms.Label();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.btnOpen = new Janus.Windows.EditControls.UIButton();
            this.lblHandshake = new System.Windows.Forms.Label();
            this.lblParity = new System.Windows.Forms.Label();
            this.uiTabPageFormat = new Janus.Windows.UI.Tab.UITabPage();
            this.edtColumnName = new CustomControls.CustomEdit();
            this.edtFormulQty = new CustomControls.CustomEdit();
            this.lblFormatHelp = new System.Windows.Forms.Label();
            this.edtFormatString = new System.Windows.Forms.TextBox();
            this.cmsFormatString = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuFormat1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFormat2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFormat3 = new System.Windows.Forms.ToolStripMenuItem();
            this.uiTabPageBarCode = new Janus.Windows.UI.Tab.UITabPage();
            this.edtBarCodeFormul = new System.Windows.Forms.TextBox();
            this.cmsBarCodeFormul = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBarCode1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBarCode2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBarCode3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBarCode4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBarCode5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBarCode6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBarCode7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBarCode8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBarCode9 = new System.Windows.Forms.ToolStripMenuItem();
            this.uiTabPagePos = new Janus.Windows.UI.Tab.UITabPage();
            this.btnSave = new System.Windows.Forms.Button();
            this.edtPosTermianlId = new CustomControls.CustomEdit();
            this.edtPosAcceptorId = new CustomControls.CustomEdit();
            this.edtPosSerial = new CustomControls.CustomEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.customComboBox1 = new CustomControls.CustomComboBox();
            this.customComboBox2 = new CustomControls.CustomComboBox();
            this.customComboBox3 = new CustomControls.CustomComboBox();
            this.customComboBox4 = new CustomControls.CustomComboBox();
            this.customComboBox5 = new CustomControls.CustomComboBox();
            this.customComboBox6 = new CustomControls.CustomComboBox();
            this.mnuFormat4 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
            this.uiTab1.SuspendLayout();
            this.uiTabPagePort.SuspendLayout();
            this.uiTabPageFormat.SuspendLayout();
            this.cmsFormatString.SuspendLayout();
            this.uiTabPageBarCode.SuspendLayout();
            this.cmsBarCodeFormul.SuspendLayout();
            this.uiTabPagePos.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("5d3f1c2a-7b4e-4c1d-9a0e-2f6b8c3d4e01");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5d3f1c2a-7b4e-4c1d-9a0e-2f6b8c3d4e01"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(457, 564), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5d3f1c2a-7b4e-4c1d-9a0e-2f6b8c3d4e01"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.BorderPanel = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.ContainerCaption = true;
            this.uiPanel0.ContainerCaptionControl = this.uiPanel0CaptionContainer;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 24);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(457, 564);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Port Settings";
            // 
            // uiPanel0CaptionContainer
            // 
            this.uiPanel0CaptionContainer.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0CaptionContainer.Name = "uiPanel0CaptionContainer";
            this.uiPanel0CaptionContainer.Panel = this.uiPanel0;
            this.uiPanel0CaptionContainer.Size = new System.Drawing.Size(0, 0);
            this.uiPanel0CaptionContainer.TabIndex = 1;
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.lblFormat);
            this.uiPanel0Container.Controls.Add(this.lblSend);
            this.uiPanel0Container.Controls.Add(this.edtFormat);
            this.uiPanel0Container.Controls.Add(this.edtSend);
            this.uiPanel0Container.Controls.Add(this.btnGet);
            this.uiPanel0Container.Controls.Add(this.Btn_Send);
            this.uiPanel0Container.Controls.Add(this.frmMessage_txtData);
            this.uiPanel0Container.Controls.Add(this.uiTab1);
            this.uiPanel0Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(457, 564);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // lblFormat
            // 
            this.lblFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFormat.AutoSize = true;
            this.lblFormat.BackColor = System.Drawing.Color.Transparent;
            this.lblFormat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormat.Location = new System.Drawing.Point(212, 541);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(50, 14);
            this.lblFormat.TabIndex = 22;
            this.lblFormat.Text = "Receive:";
            // 
            // lblSend
            // 
            this.lblSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSend.AutoSize = true;
            this.lblSend.BackColor = System.Drawing.Color.Transparent;
            this.lblSend.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSend.Location = new System.Drawing.Point(5, 541);
            this.lblSend.Name = "lblSend";
            this.lblSend.Size = new System.Drawing.Size(35, 14);
            this.lblSend.TabIndex = 21;
            this.lblSend.Text = "Send:";
            // 
            // edtFormat
            // 
            this.edtFormat.AllowNegative = false;
            this.edtFormat.AllowNewline = true;
            this.edtFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.edtFormat.CanShowBigTextEdit = true;
            this.edtFormat.CanShowCalculate = false;
            this.edtFormat.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edtFormat.FloatCount = 4;
            this.edtFormat.Formul = "";
            this.edtFormat.IsCurency = false;
            this.edtFormat.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edtFormat.LabelText = "Format";
            this.edtFormat.LabelVisable = false;
            this.edtFormat.Location = new System.Drawing.Point(265, 539);
            this.edtFormat.Name = "edtFormat";
            this.edtFormat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtFormat.Size = new System.Drawing.Size(100, 21);
            this.edtFormat.TabIndex = 20;
            this.edtFormat.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edtFormat.Value = "";
            // 
            // edtSend
            // 
            this.edtSend.AllowNegative = false;
            this.edtSend.AllowNewline = true;
            this.edtSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.edtSend.CanShowBigTextEdit = true;
            this.edtSend.CanShowCalculate = false;
            this.edtSend.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edtSend.FloatCount = 4;
            this.edtSend.Formul = "";
            this.edtSend.IsCurency = false;
            this.edtSend.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edtSend.LabelText = "Send";
            this.edtSend.LabelVisable = false;
            this.edtSend.Location = new System.Drawing.Point(42, 538);
            this.edtSend.Name = "edtSend";
            this.edtSend.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtSend.Size = new System.Drawing.Size(100, 21);
            this.edtSend.TabIndex = 19;
            this.edtSend.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edtSend.Value = "";
            // 
            // btnGet
            // 
            this.btnGet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGet.Location = new System.Drawing.Point(365, 538);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(35, 23);
            this.btnGet.TabIndex = 18;
            this.btnGet.Text = "Get";
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // Btn_Send
            // 
            this.Btn_Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Send.Location = new System.Drawing.Point(142, 538);
            this.Btn_Send.Name = "Btn_Send";
            this.Btn_Send.Size = new System.Drawing.Size(35, 23);
            this.Btn_Send.TabIndex = 17;
            this.Btn_Send.Text = "Send";
            this.Btn_Send.Click += new System.EventHandler(this.Btn_Send_Click);
            // 
            // frmMessage_txtData
            // 
            this.frmMessage_txtData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frmMessage_txtData.Location = new System.Drawing.Point(0, 168);
            this.frmMessage_txtData.Multiline = true;
            this.frmMessage_txtData.Name = "frmMessage_txtData";
            this.frmMessage_txtData.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.frmMessage_txtData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.frmMessage_txtData.Size = new System.Drawing.Size(457, 364);
            this.frmMessage_txtData.TabIndex = 14;
            // 
            // uiTab1
            // 
            this.uiTab1.BackColor = System.Drawing.Color.Transparent;
            this.uiTab1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiTab1.FirstTabOffset = 3;
            this.uiTab1.Location = new System.Drawing.Point(0, 0);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.Size = new System.Drawing.Size(457, 169);
            this.uiTab1.TabIndex = 26;
            this.uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPagePort,
            this.uiTabPageFormat,
            this.uiTabPageBarCode,
            this.uiTabPagePos});
            // 
            // uiTabPagePort
            // 
            this.uiTabPagePort.Controls.Add(this.chkOpen);
            this.uiTabPagePort.Controls.Add(this.ucmb_PortName);
            this.uiTabPagePort.Controls.Add(this.ucmbBaudRate);
            this.uiTabPagePort.Controls.Add(this.ucmbDataBits);
            this.uiTabPagePort.Controls.Add(this.ucmb_StopBits);
            this.uiTabPagePort.Controls.Add(this.ucmbParity);
            this.uiTabPagePort.Controls.Add(this.ucmbHandshake);
            this.uiTabPagePort.Controls.Add(this.chkVeiwValue);
            this.uiTabPagePort.Controls.Add(this.lblPortName);
            this.uiTabPagePort.Controls.Add(this.lblBaudRate);
            this.uiTabPagePort.Controls.Add(this.lblDataBits);
            this.uiTabPagePort.Controls.Add(this.lblStopBits);
            this.uiTabPagePort.Controls.Add(this.btnOpen);
            this.uiTabPagePort.Controls.Add(this.lblHandshake);
            this.uiTabPagePort.Controls.Add(this.lblParity);
            this.uiTabPagePort.Location = new System.Drawing.Point(1, 21);
            this.uiTabPagePort.Name = "uiTabPagePort";
            this.uiTabPagePort.Size = new System.Drawing.Size(453, 145);
            this.uiTabPagePort.TabStop = true;
            this.uiTabPagePort.Text = "Port";
            // 
            // chkOpen
            // 
            this.chkOpen.BackColor = System.Drawing.Color.Transparent;
            this.chkOpen.Location = new System.Drawing.Point(193, 94);
            this.chkOpen.Name = "chkOpen";
            this.chkOpen.Size = new System.Drawing.Size(202, 23);
            this.chkOpen.TabIndex = 17;
            this.chkOpen.Text = "Open at startup";
            // 
            // ucmb_PortName
            // 
            this.ucmb_PortName.AllowChangeItem = true;
            this.ucmb_PortName.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "Port 1";
            uiComboBoxItem1.Value = "Port 1";
            this.ucmb_PortName.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1});
            this.ucmb_PortName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ucmb_PortName.LabelText = "Port Name";
            this.ucmb_PortName.LabelVisable = false;
            this.ucmb_PortName.Location = new System.Drawing.Point(62, 15);
            this.ucmb_PortName.Name = "ucmb_PortName";
            this.ucmb_PortName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ucmb_PortName.Size = new System.Drawing.Size(122, 21);
            this.ucmb_PortName.TabIndex = 0;
            // 
            // ucmbBaudRate
            // 
            this.ucmbBaudRate.AllowChangeItem = true;
            this.ucmbBaudRate.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "Baud Rate 1";
            uiComboBoxItem2.Value = "Baud Rate 1";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "Baud Rate 2";
            uiComboBoxItem3.Value = "Baud Rate 2";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "Baud Rate 3";
            uiComboBoxItem4.Value = "Baud Rate 3";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "Baud Rate 4";
            uiComboBoxItem5.Value = "Baud Rate 4";
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "Baud Rate 5";
            uiComboBoxItem6.Value = "Baud Rate 5";
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            uiComboBoxItem7.Text = "Baud Rate 6";
            uiComboBoxItem7.Value = "Baud Rate 6";
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            uiComboBoxItem8.Text = "Baud Rate 7";
            uiComboBoxItem8.Value = "Baud Rate 7";
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            uiComboBoxItem9.Text = "Baud Rate 8";
            uiComboBoxItem9.Value = "Baud Rate 8";
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            uiComboBoxItem10.Text = "Baud Rate 9";
            uiComboBoxItem10.Value = "Baud Rate 9";
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            uiComboBoxItem11.Text = "Baud Rate 10";
            uiComboBoxItem11.Value = "Baud Rate 10";
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            uiComboBoxItem12.Text = "Baud Rate 11";
            uiComboBoxItem12.Value = "Baud Rate 11";
            uiComboBoxItem13.FormatStyle.Alpha = 0;
            uiComboBoxItem13.IsSeparator = false;
            uiComboBoxItem13.Text = "Baud Rate 12";
            uiComboBoxItem13.Value = "Baud Rate 12";
            uiComboBoxItem14.FormatStyle.Alpha = 0;
            uiComboBoxItem14.IsSeparator = false;
            uiComboBoxItem14.Text = "Baud Rate 13";
            uiComboBoxItem14.Value = "Baud Rate 13";
            uiComboBoxItem15.FormatStyle.Alpha = 0;
            uiComboBoxItem15.IsSeparator = false;
            uiComboBoxItem15.Text = "Baud Rate 14";
            uiComboBoxItem15.Value = "Baud Rate 14";
            uiComboBoxItem16.FormatStyle.Alpha = 0;
            uiComboBoxItem16.IsSeparator = false;
            uiComboBoxItem16.Text = "Baud Rate 15";
            uiComboBoxItem16.Value = "Baud Rate 15";
            this.ucmbBaudRate.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6,
            uiComboBoxItem7,
            uiComboBoxItem8,
            uiComboBoxItem9,
            uiComboBoxItem10,
            uiComboBoxItem11,
            uiComboBoxItem12,
            uiComboBoxItem13,
            uiComboBoxItem14,
            uiComboBoxItem15,
            uiComboBoxItem16});
            this.ucmbBaudRate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ucmbBaudRate.LabelText = "Baud Rate";
            this.ucmbBaudRate.LabelVisable = false;
            this.ucmbBaudRate.Location = new System.Drawing.Point(62, 40);
            this.ucmbBaudRate.Name = "ucmbBaudRate";
            this.ucmbBaudRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ucmbBaudRate.Size = new System.Drawing.Size(122, 21);
            this.ucmbBaudRate.TabIndex = 2;
            // 
            // ucmbDataBits
            // 
            this.ucmbDataBits.AllowChangeItem = true;
            this.ucmbDataBits.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem17.FormatStyle.Alpha = 0;
            uiComboBoxItem17.IsSeparator = false;
            uiComboBoxItem17.Text = "Data Bits 1";
            uiComboBoxItem17.Value = "Data Bits 1";
            uiComboBoxItem18.FormatStyle.Alpha = 0;
            uiComboBoxItem18.IsSeparator = false;
            uiComboBoxItem18.Text = "Data Bits 2";
            uiComboBoxItem18.Value = "Data Bits 2";
            uiComboBoxItem19.FormatStyle.Alpha = 0;
            uiComboBoxItem19.IsSeparator = false;
            uiComboBoxItem19.Text = "Data Bits 3";
            uiComboBoxItem19.Value = "Data Bits 3";
            uiComboBoxItem20.FormatStyle.Alpha = 0;
            uiComboBoxItem20.IsSeparator = false;
            uiComboBoxItem20.Text = "Data Bits 4";
            uiComboBoxItem20.Value = "Data Bits 4";
            this.ucmbDataBits.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem17,
            uiComboBoxItem18,
            uiComboBoxItem19,
            uiComboBoxItem20});
            this.ucmbDataBits.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ucmbDataBits.LabelText = "Data Bits";
            this.ucmbDataBits.LabelVisable = false;
            this.ucmbDataBits.Location = new System.Drawing.Point(62, 65);
            this.ucmbDataBits.Name = "ucmbDataBits";
            this.ucmbDataBits.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ucmbDataBits.Size = new System.Drawing.Size(122, 21);
            this.ucmbDataBits.TabIndex = 3;
            // 
            // ucmb_StopBits
            // 
            this.ucmb_StopBits.AllowChangeItem = true;
            this.ucmb_StopBits.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem21.FormatStyle.Alpha = 0;
            uiComboBoxItem21.IsSeparator = false;
            uiComboBoxItem21.Text = "Stop Bits 1";
            uiComboBoxItem21.Value = "Stop Bits 1";
            uiComboBoxItem22.FormatStyle.Alpha = 0;
            uiComboBoxItem22.IsSeparator = false;
            uiComboBoxItem22.Text = "Stop Bits 2";
            uiComboBoxItem22.Value = "Stop Bits 2";
            uiComboBoxItem23.FormatStyle.Alpha = 0;
            uiComboBoxItem23.IsSeparator = false;
            uiComboBoxItem23.Text = "Stop Bits 3";
            uiComboBoxItem23.Value = "Stop Bits 3";
            this.ucmb_StopBits.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem21,
            uiComboBoxItem22,
            uiComboBoxItem23});
            this.ucmb_StopBits.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ucmb_StopBits.LabelText = "Stop Bits";
            this.ucmb_StopBits.LabelVisable = false;
            this.ucmb_StopBits.Location = new System.Drawing.Point(273, 15);
            this.ucmb_StopBits.Name = "ucmb_StopBits";
            this.ucmb_StopBits.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ucmb_StopBits.Size = new System.Drawing.Size(122, 21);
            this.ucmb_StopBits.TabIndex = 4;
            // 
            // ucmbParity
            // 
            this.ucmbParity.AllowChangeItem = true;
            this.ucmbParity.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem24.FormatStyle.Alpha = 0;
            uiComboBoxItem24.IsSeparator = false;
            uiComboBoxItem24.Text = "Parity 1";
            uiComboBoxItem24.Value = "Parity 1";
            uiComboBoxItem25.FormatStyle.Alpha = 0;
            uiComboBoxItem25.IsSeparator = false;
            uiComboBoxItem25.Text = "Parity 2";
            uiComboBoxItem25.Value = "Parity 2";
            uiComboBoxItem26.FormatStyle.Alpha = 0;
            uiComboBoxItem26.IsSeparator = false;
            uiComboBoxItem26.Text = "Parity 3";
            uiComboBoxItem26.Value = "Parity 3";
            uiComboBoxItem27.FormatStyle.Alpha = 0;
            uiComboBoxItem27.IsSeparator = false;
            uiComboBoxItem27.Text = "Parity 4";
            uiComboBoxItem27.Value = "Parity 4";
            uiComboBoxItem28.FormatStyle.Alpha = 0;
            uiComboBoxItem28.IsSeparator = false;
            uiComboBoxItem28.Text = "Parity 5";
            uiComboBoxItem28.Value = "Parity 5";
            this.ucmbParity.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem24,
            uiComboBoxItem25,
            uiComboBoxItem26,
            uiComboBoxItem27,
            uiComboBoxItem28});
            this.ucmbParity.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ucmbParity.LabelText = "Parity";
            this.ucmbParity.LabelVisable = false;
            this.ucmbParity.Location = new System.Drawing.Point(273, 40);
            this.ucmbParity.Name = "ucmbParity";
            this.ucmbParity.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ucmbParity.Size = new System.Drawing.Size(122, 21);
            this.ucmbParity.TabIndex = 5;
            // 
            // ucmbHandshake
            // 
            this.ucmbHandshake.AllowChangeItem = true;
            this.ucmbHandshake.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem29.FormatStyle.Alpha = 0;
            uiComboBoxItem29.IsSeparator = false;
            uiComboBoxItem29.Text = "Handshake 1";
            uiComboBoxItem29.Value = "Handshake 1";
            uiComboBoxItem30.FormatStyle.Alpha = 0;
            uiComboBoxItem30.IsSeparator = false;
            uiComboBoxItem30.Text = "Handshake 2";
            uiComboBoxItem30.Value = "Handshake 2";
            uiComboBoxItem31.FormatStyle.Alpha = 0;
            uiComboBoxItem31.IsSeparator = false;
            uiComboBoxItem31.Text = "Handshake 3";
            uiComboBoxItem31.Value = "Handshake 3";
            uiComboBoxItem32.FormatStyle.Alpha = 0;
            uiComboBoxItem32.IsSeparator = false;
            uiComboBoxItem32.Text = "Handshake 4";
            uiComboBoxItem32.Value = "Handshake 4";
            this.ucmbHandshake.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem29,
            uiComboBoxItem30,
            uiComboBoxItem31,
            uiComboBoxItem32});
            this.ucmbHandshake.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ucmbHandshake.LabelText = "Handshake";
            this.ucmbHandshake.LabelVisable = false;
            this.ucmbHandshake.Location = new System.Drawing.Point(273, 65);
            this.ucmbHandshake.Name = "ucmbHandshake";
            this.ucmbHandshake.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ucmbHandshake.Size = new System.Drawing.Size(122, 21);
            this.ucmbHandshake.TabIndex = 6;
            // 
            // chkVeiwValue
            // 
            this.chkVeiwValue.BackColor = System.Drawing.Color.Transparent;
            this.chkVeiwValue.Location = new System.Drawing.Point(253, 119);
            this.chkVeiwValue.Name = "chkVeiwValue";
            this.chkVeiwValue.Size = new System.Drawing.Size(142, 23);
            this.chkVeiwValue.TabIndex = 13;
            this.chkVeiwValue.Text = "Show received data";
            // 
            // lblPortName
            // 
            this.lblPortName.AutoSize = true;
            this.lblPortName.BackColor = System.Drawing.Color.Transparent;
            this.lblPortName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortName.Location = new System.Drawing.Point(32, 20);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.Size = new System.Drawing.Size(30, 14);
            this.lblPortName.TabIndex = 7;
            this.lblPortName.Text = "Port:";
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.BackColor = System.Drawing.Color.Transparent;
            this.lblBaudRate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaudRate.Location = new System.Drawing.Point(-1, 44);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(63, 14);
            this.lblBaudRate.TabIndex = 8;
            this.lblBaudRate.Text = "Baud Rate:";
            // 
            // lblDataBits
            // 
            this.lblDataBits.AutoSize = true;
            this.lblDataBits.BackColor = System.Drawing.Color.Transparent;
            this.lblDataBits.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataBits.Location = new System.Drawing.Point(11, 69);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(50, 14);
            this.lblDataBits.TabIndex = 9;
            this.lblDataBits.Text = "Data Bits:";
            // 
            // lblStopBits
            // 
            this.lblStopBits.AutoSize = true;
            this.lblStopBits.BackColor = System.Drawing.Color.Transparent;
            this.lblStopBits.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStopBits.Location = new System.Drawing.Point(210, 20);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(56, 14);
            this.lblStopBits.TabIndex = 10;
            this.lblStopBits.Text = "Stop Bits:";
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(63, 94);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 16;
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lblHandshake
            // 
            this.lblHandshake.AutoSize = true;
            this.lblHandshake.BackColor = System.Drawing.Color.Transparent;
            this.lblHandshake.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHandshake.Location = new System.Drawing.Point(193, 69);
            this.lblHandshake.Name = "lblHandshake";
            this.lblHandshake.Size = new System.Drawing.Size(74, 14);
            this.lblHandshake.TabIndex = 12;
            this.lblHandshake.Text = "Handshake:";
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.BackColor = System.Drawing.Color.Transparent;
            this.lblParity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParity.Location = new System.Drawing.Point(230, 44);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(37, 14);
            this.lblParity.TabIndex = 11;
            this.lblParity.Text = "Parity:";
            // 
            // uiTabPageFormat
            // 
            this.uiTabPageFormat.Controls.Add(this.edtColumnName);
            this.uiTabPageFormat.Controls.Add(this.edtFormulQty);
            this.uiTabPageFormat.Controls.Add(this.lblFormatHelp);
            this.uiTabPageFormat.Controls.Add(this.edtFormatString);
            this.uiTabPageFormat.Location = new System.Drawing.Point(1, 21);
            this.uiTabPageFormat.Name = "uiTabPageFormat";
            this.uiTabPageFormat.Size = new System.Drawing.Size(453, 145);
            this.uiTabPageFormat.TabStop = true;
            this.uiTabPageFormat.Text = "Data Format";
            // 
            // edtColumnName
            // 
            this.edtColumnName.AllowNegative = false;
            this.edtColumnName.AllowNewline = true;
            this.edtColumnName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtColumnName.CanShowBigTextEdit = true;
            this.edtColumnName.CanShowCalculate = false;
            this.edtColumnName.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edtColumnName.FloatCount = 4;
            this.edtColumnName.Formul = "";
            this.edtColumnName.IsCurency = false;
            this.edtColumnName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edtColumnName.LabelText = "Column Name";
            this.edtColumnName.LabelVisable = true;
            this.edtColumnName.Location = new System.Drawing.Point(4, 95);
            this.edtColumnName.Name = "edtColumnName";
            this.edtColumnName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edtColumnName.Size = new System.Drawing.Size(238, 21);
            this.edtColumnName.TabIndex = 27;
            this.edtColumnName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edtColumnName.Value = "";
            this.edtColumnName.TextChanged += new System.EventHandler(this.edtColumnName_TextChanged);
            // 
            // edtFormulQty
            // 
            this.edtFormulQty.AllowNegative = false;
            this.edtFormulQty.AllowNewline = true;
            this.edtFormulQty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtFormulQty.CanShowBigTextEdit = true;
            this.edtFormulQty.CanShowCalculate = false;
            this.edtFormulQty.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edtFormulQty.FloatCount = 4;
            this.edtFormulQty.Formul = "";
            this.edtFormulQty.IsCurency = false;
            this.edtFormulQty.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edtFormulQty.LabelText = "Quantity Formula";
            this.edtFormulQty.LabelVisable = true;
            this.edtFormulQty.Location = new System.Drawing.Point(4, 121);
            this.edtFormulQty.Name = "edtFormulQty";
            this.edtFormulQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edtFormulQty.Size = new System.Drawing.Size(355, 21);
            this.edtFormulQty.TabIndex = 26;
            this.edtFormulQty.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edtFormulQty.Value = "";
            this.edtFormulQty.TextChanged += new System.EventHandler(this.edtFormulQty_TextChanged);
            // 
            // lblFormatHelp
            // 
            this.lblFormatHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormatHelp.BackColor = System.Drawing.SystemColors.Control;
            this.lblFormatHelp.ForeColor = System.Drawing.Color.Navy;
            this.lblFormatHelp.Location = new System.Drawing.Point(38, 0);
            this.lblFormatHelp.Name = "lblFormatHelp";
            this.lblFormatHelp.Size = new System.Drawing.Size(412, 26);
            this.lblFormatHelp.TabIndex = 25;
            this.lblFormatHelp.Text = "Right-click the box below to insert format fields.";
            // 
            // edtFormatString
            // 
            this.edtFormatString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtFormatString.ContextMenuStrip = this.cmsFormatString;
            this.edtFormatString.Location = new System.Drawing.Point(4, 29);
            this.edtFormatString.Multiline = true;
            this.edtFormatString.Name = "edtFormatString";
            this.edtFormatString.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edtFormatString.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.edtFormatString.Size = new System.Drawing.Size(446, 60);
            this.edtFormatString.TabIndex = 24;
            this.edtFormatString.TextChanged += new System.EventHandler(this.edtFormatString_TextChanged);
            this.edtFormatString.Enter += new System.EventHandler(this.edtBarCodeFormul_Enter);
            this.edtFormatString.Leave += new System.EventHandler(this.edtBarCodeFormul_Leave);
            // 
            // cmsFormatString
            // 
            this.cmsFormatString.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFormat1,
            this.mnuFormat2,
            this.mnuFormat3,
            this.mnuFormat4});
            this.cmsFormatString.Name = "cmsFormatString";
            this.cmsFormatString.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsFormatString.Size = new System.Drawing.Size(278, 114);
            this.cmsFormatString.Text = "Format Fields";
            // 
            // mnuFormat1
            // 
            this.mnuFormat1.Name = "mnuFormat1";
            this.mnuFormat1.Size = new System.Drawing.Size(277, 22);
            this.mnuFormat1.Tag = "Field1";
            this.mnuFormat1.Text = "Format Field 1";
            this.mnuFormat1.Click += new System.EventHandler(this.edtFormatString_Click);
            // 
            // mnuFormat2
            // 
            this.mnuFormat2.Name = "mnuFormat2";
            this.mnuFormat2.Size = new System.Drawing.Size(277, 22);
            this.mnuFormat2.Tag = "Field2";
            this.mnuFormat2.Text = "Format Field 2";
            this.mnuFormat2.Click += new System.EventHandler(this.edtFormatString_Click);
            // 
            // mnuFormat3
            // 
            this.mnuFormat3.Name = "mnuFormat3";
            this.mnuFormat3.Size = new System.Drawing.Size(277, 22);
            this.mnuFormat3.Tag = "Field3";
            this.mnuFormat3.Text = "Format Field 3";
            this.mnuFormat3.Click += new System.EventHandler(this.edtFormatString_Click);
            // 
            // uiTabPageBarCode
            // 
            this.uiTabPageBarCode.Controls.Add(this.edtBarCodeFormul);
            this.uiTabPageBarCode.Location = new System.Drawing.Point(1, 21);
            this.uiTabPageBarCode.Name = "uiTabPageBarCode";
            this.uiTabPageBarCode.Size = new System.Drawing.Size(437, 145);
            this.uiTabPageBarCode.TabStop = true;
            this.uiTabPageBarCode.Text = "Barcode Formula";
            // 
            // edtBarCodeFormul
            // 
            this.edtBarCodeFormul.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtBarCodeFormul.ContextMenuStrip = this.cmsBarCodeFormul;
            this.edtBarCodeFormul.Location = new System.Drawing.Point(4, 4);
            this.edtBarCodeFormul.Multiline = true;
            this.edtBarCodeFormul.Name = "edtBarCodeFormul";
            this.edtBarCodeFormul.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edtBarCodeFormul.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.edtBarCodeFormul.Size = new System.Drawing.Size(431, 127);
            this.edtBarCodeFormul.TabIndex = 25;
            this.edtBarCodeFormul.TextChanged += new System.EventHandler(this.edtBarCodeFormul_TextChanged);
            this.edtBarCodeFormul.Enter += new System.EventHandler(this.edtBarCodeFormul_Enter);
            this.edtBarCodeFormul.Leave += new System.EventHandler(this.edtBarCodeFormul_Leave);
            // 
            // cmsBarCodeFormul
            // 
            this.cmsBarCodeFormul.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBarCode1,
            this.mnuBarCode2,
            this.mnuBarCode3,
            this.mnuBarCode4,
            this.mnuBarCode5,
            this.mnuBarCode6,
            this.mnuBarCode7,
            this.mnuBarCode8,
            this.mnuBarCode9});
            this.cmsBarCodeFormul.Name = "cmsBarCodeFormul";
            this.cmsBarCodeFormul.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsBarCodeFormul.Size = new System.Drawing.Size(223, 202);
            // 
            // mnuBarCode1
            // 
            this.mnuBarCode1.Name = "mnuBarCode1";
            this.mnuBarCode1.Size = new System.Drawing.Size(222, 22);
            this.mnuBarCode1.Tag = "BarCodeField1";
            this.mnuBarCode1.Text = "Barcode Field 1";
            this.mnuBarCode1.Click += new System.EventHandler(this.edtBarCodeFormul_Click);
            // 
            // mnuBarCode2
            // 
            this.mnuBarCode2.Name = "mnuBarCode2";
            this.mnuBarCode2.Size = new System.Drawing.Size(222, 22);
            this.mnuBarCode2.Tag = "BarCodeField2";
            this.mnuBarCode2.Text = "Barcode Field 2";
            this.mnuBarCode2.Click += new System.EventHandler(this.edtBarCodeFormul_Click);
            // 
            // mnuBarCode3
            // 
            this.mnuBarCode3.Name = "mnuBarCode3";
            this.mnuBarCode3.Size = new System.Drawing.Size(222, 22);
            this.mnuBarCode3.Tag = "BarCodeField3";
            this.mnuBarCode3.Text = "Barcode Field 3";
            this.mnuBarCode3.Click += new System.EventHandler(this.edtBarCodeFormul_Click);
            // 
            // mnuBarCode4
            // 
            this.mnuBarCode4.Name = "mnuBarCode4";
            this.mnuBarCode4.Size = new System.Drawing.Size(222, 22);
            this.mnuBarCode4.Tag = "BarCodeField4";
            this.mnuBarCode4.Text = "Barcode Field 4";
            this.mnuBarCode4.Click += new System.EventHandler(this.edtBarCodeFormul_Click);
            // 
            // mnuBarCode5
            // 
            this.mnuBarCode5.Name = "mnuBarCode5";
            this.mnuBarCode5.Size = new System.Drawing.Size(222, 22);
            this.mnuBarCode5.Tag = "BarCodeField5";
            this.mnuBarCode5.Text = "Barcode Field 5";
            this.mnuBarCode5.Click += new System.EventHandler(this.edtBarCodeFormul_Click);
            // 
            // mnuBarCode6
            // 
            this.mnuBarCode6.Name = "mnuBarCode6";
            this.mnuBarCode6.Size = new System.Drawing.Size(222, 22);
            this.mnuBarCode6.Tag = "BarCodeField6";
            this.mnuBarCode6.Text = "Barcode Field 6";
            this.mnuBarCode6.Click += new System.EventHandler(this.edtBarCodeFormul_Click);
            // 
            // mnuBarCode7
            // 
            this.mnuBarCode7.Name = "mnuBarCode7";
            this.mnuBarCode7.Size = new System.Drawing.Size(222, 22);
            this.mnuBarCode7.Tag = "BarCodeField7";
            this.mnuBarCode7.Text = "Barcode Field 7";
            this.mnuBarCode7.Click += new System.EventHandler(this.edtBarCodeFormul_Click);
            // 
            // mnuBarCode8
            // 
            this.mnuBarCode8.Name = "mnuBarCode8";
            this.mnuBarCode8.Size = new System.Drawing.Size(222, 22);
            this.mnuBarCode8.Tag = "BarCodeField8";
            this.mnuBarCode8.Text = "Barcode Field 8";
            this.mnuBarCode8.Click += new System.EventHandler(this.edtBarCodeFormul_Click);
            // 
            // mnuBarCode9
            // 
            this.mnuBarCode9.Name = "mnuBarCode9";
            this.mnuBarCode9.Size = new System.Drawing.Size(222, 22);
            this.mnuBarCode9.Tag = "BarCodeField9";
            this.mnuBarCode9.Text = "Barcode Field 9";
            this.mnuBarCode9.Click += new System.EventHandler(this.edtBarCodeFormul_Click);
            // 
            // uiTabPagePos
            // 
            this.uiTabPagePos.Controls.Add(this.btnSave);
            this.uiTabPagePos.Controls.Add(this.edtPosTermianlId);
            this.uiTabPagePos.Controls.Add(this.edtPosAcceptorId);
            this.uiTabPagePos.Controls.Add(this.edtPosSerial);
            this.uiTabPagePos.Location = new System.Drawing.Point(1, 21);
            this.uiTabPagePos.Name = "uiTabPagePos";
            this.uiTabPagePos.Size = new System.Drawing.Size(437, 145);
            this.uiTabPagePos.TabStop = true;
            this.uiTabPagePos.Text = "Card Terminal";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::BaseF2.Properties.Resources.Save_16x16;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(11, 104);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.button2_Click);
            // 
            // edtPosTermianlId
            // 
            this.edtPosTermianlId.AllowNegative = false;
            this.edtPosTermianlId.AllowNewline = true;
            this.edtPosTermianlId.CanShowBigTextEdit = true;
            this.edtPosTermianlId.CanShowCalculate = false;
            this.edtPosTermianlId.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edtPosTermianlId.FloatCount = 4;
            this.edtPosTermianlId.Formul = "";
            this.edtPosTermianlId.IsCurency = false;
            this.edtPosTermianlId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edtPosTermianlId.LabelText = "Terminal Id";
            this.edtPosTermianlId.LabelVisable = true;
            this.edtPosTermianlId.Location = new System.Drawing.Point(157, 74);
            this.edtPosTermianlId.Name = "edtPosTermianlId";
            this.edtPosTermianlId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtPosTermianlId.Size = new System.Drawing.Size(187, 21);
            this.edtPosTermianlId.TabIndex = 3;
            this.edtPosTermianlId.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edtPosTermianlId.Value = "";
            // 
            // edtPosAcceptorId
            // 
            this.edtPosAcceptorId.AllowNegative = false;
            this.edtPosAcceptorId.AllowNewline = true;
            this.edtPosAcceptorId.CanShowBigTextEdit = true;
            this.edtPosAcceptorId.CanShowCalculate = false;
            this.edtPosAcceptorId.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edtPosAcceptorId.FloatCount = 4;
            this.edtPosAcceptorId.Formul = "";
            this.edtPosAcceptorId.IsCurency = false;
            this.edtPosAcceptorId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edtPosAcceptorId.LabelText = "Acceptor Id";
            this.edtPosAcceptorId.LabelVisable = true;
            this.edtPosAcceptorId.Location = new System.Drawing.Point(157, 47);
            this.edtPosAcceptorId.Name = "edtPosAcceptorId";
            this.edtPosAcceptorId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtPosAcceptorId.Size = new System.Drawing.Size(187, 21);
            this.edtPosAcceptorId.TabIndex = 2;
            this.edtPosAcceptorId.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edtPosAcceptorId.Value = "";
            // 
            // edtPosSerial
            // 
            this.edtPosSerial.AllowNegative = false;
            this.edtPosSerial.AllowNewline = true;
            this.edtPosSerial.CanShowBigTextEdit = true;
            this.edtPosSerial.CanShowCalculate = false;
            this.edtPosSerial.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edtPosSerial.FloatCount = 4;
            this.edtPosSerial.Formul = "";
            this.edtPosSerial.IsCurency = false;
            this.edtPosSerial.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edtPosSerial.LabelText = "Serial No";
            this.edtPosSerial.LabelVisable = true;
            this.edtPosSerial.Location = new System.Drawing.Point(157, 20);
            this.edtPosSerial.Name = "edtPosSerial";
            this.edtPosSerial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtPosSerial.Size = new System.Drawing.Size(187, 21);
            this.edtPosSerial.TabIndex = 0;
            this.edtPosSerial.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edtPosSerial.Value = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(157, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 14);
            this.label1.TabIndex = 24;
            this.label1.Text = "Handshake:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(157, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 14);
            this.label2.TabIndex = 23;
            this.label2.Text = "Parity:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(157, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 14);
            this.label3.TabIndex = 22;
            this.label3.Text = "Stop Bits:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(-37, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 14);
            this.label4.TabIndex = 21;
            this.label4.Text = "Data Bits:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(-37, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 20;
            this.label5.Text = "Baud Rate:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(-37, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 14);
            this.label6.TabIndex = 19;
            this.label6.Text = "Port:";
            // 
            // customComboBox1
            // 
            this.customComboBox1.AllowChangeItem = true;
            this.customComboBox1.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem33.FormatStyle.Alpha = 0;
            uiComboBoxItem33.IsSeparator = false;
            uiComboBoxItem33.Text = "Handshake 1";
            uiComboBoxItem33.Value = "Handshake 1";
            uiComboBoxItem34.FormatStyle.Alpha = 0;
            uiComboBoxItem34.IsSeparator = false;
            uiComboBoxItem34.Text = "Handshake 2";
            uiComboBoxItem34.Value = "Handshake 2";
            uiComboBoxItem35.FormatStyle.Alpha = 0;
            uiComboBoxItem35.IsSeparator = false;
            uiComboBoxItem35.Text = "Handshake 3";
            uiComboBoxItem35.Value = "Handshake 3";
            uiComboBoxItem36.FormatStyle.Alpha = 0;
            uiComboBoxItem36.IsSeparator = false;
            uiComboBoxItem36.Text = "Handshake 4";
            uiComboBoxItem36.Value = "Handshake 4";
            this.customComboBox1.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem33,
            uiComboBoxItem34,
            uiComboBoxItem35,
            uiComboBoxItem36});
            this.customComboBox1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.customComboBox1.LabelText = "Handshake";
            this.customComboBox1.LabelVisable = false;
            this.customComboBox1.Location = new System.Drawing.Point(233, 93);
            this.customComboBox1.Name = "customComboBox1";
            this.customComboBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customComboBox1.Size = new System.Drawing.Size(122, 20);
            this.customComboBox1.TabIndex = 18;
            // 
            // customComboBox2
            // 
            this.customComboBox2.AllowChangeItem = true;
            this.customComboBox2.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem37.FormatStyle.Alpha = 0;
            uiComboBoxItem37.IsSeparator = false;
            uiComboBoxItem37.Text = "Parity 1";
            uiComboBoxItem37.Value = "Parity 1";
            uiComboBoxItem38.FormatStyle.Alpha = 0;
            uiComboBoxItem38.IsSeparator = false;
            uiComboBoxItem38.Text = "Parity 2";
            uiComboBoxItem38.Value = "Parity 2";
            uiComboBoxItem39.FormatStyle.Alpha = 0;
            uiComboBoxItem39.IsSeparator = false;
            uiComboBoxItem39.Text = "Parity 3";
            uiComboBoxItem39.Value = "Parity 3";
            uiComboBoxItem40.FormatStyle.Alpha = 0;
            uiComboBoxItem40.IsSeparator = false;
            uiComboBoxItem40.Text = "Parity 4";
            uiComboBoxItem40.Value = "Parity 4";
            uiComboBoxItem41.FormatStyle.Alpha = 0;
            uiComboBoxItem41.IsSeparator = false;
            uiComboBoxItem41.Text = "Parity 5";
            uiComboBoxItem41.Value = "Parity 5";
            this.customComboBox2.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem37,
            uiComboBoxItem38,
            uiComboBoxItem39,
            uiComboBoxItem40,
            uiComboBoxItem41});
            this.customComboBox2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.customComboBox2.LabelText = "Parity";
            this.customComboBox2.LabelVisable = false;
            this.customComboBox2.Location = new System.Drawing.Point(233, 68);
            this.customComboBox2.Name = "customComboBox2";
            this.customComboBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customComboBox2.Size = new System.Drawing.Size(122, 20);
            this.customComboBox2.TabIndex = 17;
            // 
            // customComboBox3
            // 
            this.customComboBox3.AllowChangeItem = true;
            this.customComboBox3.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem42.FormatStyle.Alpha = 0;
            uiComboBoxItem42.IsSeparator = false;
            uiComboBoxItem42.Text = "Stop Bits 1";
            uiComboBoxItem42.Value = "Stop Bits 1";
            uiComboBoxItem43.FormatStyle.Alpha = 0;
            uiComboBoxItem43.IsSeparator = false;
            uiComboBoxItem43.Text = "Stop Bits 2";
            uiComboBoxItem43.Value = "Stop Bits 2";
            uiComboBoxItem44.FormatStyle.Alpha = 0;
            uiComboBoxItem44.IsSeparator = false;
            uiComboBoxItem44.Text = "Stop Bits 3";
            uiComboBoxItem44.Value = "Stop Bits 3";
            this.customComboBox3.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem42,
            uiComboBoxItem43,
            uiComboBoxItem44});
            this.customComboBox3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.customComboBox3.LabelText = "Stop Bits";
            this.customComboBox3.LabelVisable = false;
            this.customComboBox3.Location = new System.Drawing.Point(233, 43);
            this.customComboBox3.Name = "customComboBox3";
            this.customComboBox3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customComboBox3.Size = new System.Drawing.Size(122, 20);
            this.customComboBox3.TabIndex = 16;
            // 
            // customComboBox4
            // 
            this.customComboBox4.AllowChangeItem = true;
            this.customComboBox4.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem45.FormatStyle.Alpha = 0;
            uiComboBoxItem45.IsSeparator = false;
            uiComboBoxItem45.Text = "Data Bits 1";
            uiComboBoxItem45.Value = "Data Bits 1";
            uiComboBoxItem46.FormatStyle.Alpha = 0;
            uiComboBoxItem46.IsSeparator = false;
            uiComboBoxItem46.Text = "Data Bits 2";
            uiComboBoxItem46.Value = "Data Bits 2";
            uiComboBoxItem47.FormatStyle.Alpha = 0;
            uiComboBoxItem47.IsSeparator = false;
            uiComboBoxItem47.Text = "Data Bits 3";
            uiComboBoxItem47.Value = "Data Bits 3";
            uiComboBoxItem48.FormatStyle.Alpha = 0;
            uiComboBoxItem48.IsSeparator = false;
            uiComboBoxItem48.Text = "Data Bits 4";
            uiComboBoxItem48.Value = "Data Bits 4";
            this.customComboBox4.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem45,
            uiComboBoxItem46,
            uiComboBoxItem47,
            uiComboBoxItem48});
            this.customComboBox4.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.customComboBox4.LabelText = "Data Bits";
            this.customComboBox4.LabelVisable = false;
            this.customComboBox4.Location = new System.Drawing.Point(26, 94);
            this.customComboBox4.Name = "customComboBox4";
            this.customComboBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customComboBox4.Size = new System.Drawing.Size(122, 20);
            this.customComboBox4.TabIndex = 15;
            // 
            // customComboBox5
            // 
            this.customComboBox5.AllowChangeItem = true;
            this.customComboBox5.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem49.FormatStyle.Alpha = 0;
            uiComboBoxItem49.IsSeparator = false;
            uiComboBoxItem49.Text = "Baud Rate 1";
            uiComboBoxItem49.Value = "Baud Rate 1";
            uiComboBoxItem50.FormatStyle.Alpha = 0;
            uiComboBoxItem50.IsSeparator = false;
            uiComboBoxItem50.Text = "Baud Rate 2";
            uiComboBoxItem50.Value = "Baud Rate 2";
            uiComboBoxItem51.FormatStyle.Alpha = 0;
            uiComboBoxItem51.IsSeparator = false;
            uiComboBoxItem51.Text = "Baud Rate 3";
            uiComboBoxItem51.Value = "Baud Rate 3";
            uiComboBoxItem52.FormatStyle.Alpha = 0;
            uiComboBoxItem52.IsSeparator = false;
            uiComboBoxItem52.Text = "Baud Rate 4";
            uiComboBoxItem52.Value = "Baud Rate 4";
            uiComboBoxItem53.FormatStyle.Alpha = 0;
            uiComboBoxItem53.IsSeparator = false;
            uiComboBoxItem53.Text = "Baud Rate 5";
            uiComboBoxItem53.Value = "Baud Rate 5";
            uiComboBoxItem54.FormatStyle.Alpha = 0;
            uiComboBoxItem54.IsSeparator = false;
            uiComboBoxItem54.Text = "Baud Rate 6";
            uiComboBoxItem54.Value = "Baud Rate 6";
            uiComboBoxItem55.FormatStyle.Alpha = 0;
            uiComboBoxItem55.IsSeparator = false;
            uiComboBoxItem55.Text = "Baud Rate 7";
            uiComboBoxItem55.Value = "Baud Rate 7";
            uiComboBoxItem56.FormatStyle.Alpha = 0;
            uiComboBoxItem56.IsSeparator = false;
            uiComboBoxItem56.Text = "Baud Rate 8";
            uiComboBoxItem56.Value = "Baud Rate 8";
            uiComboBoxItem57.FormatStyle.Alpha = 0;
            uiComboBoxItem57.IsSeparator = false;
            uiComboBoxItem57.Text = "Baud Rate 9";
            uiComboBoxItem57.Value = "Baud Rate 9";
            uiComboBoxItem58.FormatStyle.Alpha = 0;
            uiComboBoxItem58.IsSeparator = false;
            uiComboBoxItem58.Text = "Baud Rate 10";
            uiComboBoxItem58.Value = "Baud Rate 10";
            uiComboBoxItem59.FormatStyle.Alpha = 0;
            uiComboBoxItem59.IsSeparator = false;
            uiComboBoxItem59.Text = "Baud Rate 11";
            uiComboBoxItem59.Value = "Baud Rate 11";
            uiComboBoxItem60.FormatStyle.Alpha = 0;
            uiComboBoxItem60.IsSeparator = false;
            uiComboBoxItem60.Text = "Baud Rate 12";
            uiComboBoxItem60.Value = "Baud Rate 12";
            uiComboBoxItem61.FormatStyle.Alpha = 0;
            uiComboBoxItem61.IsSeparator = false;
            uiComboBoxItem61.Text = "Baud Rate 13";
            uiComboBoxItem61.Value = "Baud Rate 13";
            uiComboBoxItem62.FormatStyle.Alpha = 0;
            uiComboBoxItem62.IsSeparator = false;
            uiComboBoxItem62.Text = "Baud Rate 14";
            uiComboBoxItem62.Value = "Baud Rate 14";
            uiComboBoxItem63.FormatStyle.Alpha = 0;
            uiComboBoxItem63.IsSeparator = false;
            uiComboBoxItem63.Text = "Baud Rate 15";
            uiComboBoxItem63.Value = "Baud Rate 15";
            this.customComboBox5.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem49,
            uiComboBoxItem50,
            uiComboBoxItem51,
            uiComboBoxItem52,
            uiComboBoxItem53,
            uiComboBoxItem54,
            uiComboBoxItem55,
            uiComboBoxItem56,
            uiComboBoxItem57,
            uiComboBoxItem58,
            uiComboBoxItem59,
            uiComboBoxItem60,
            uiComboBoxItem61,
            uiComboBoxItem62,
            uiComboBoxItem63});
            this.customComboBox5.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.customComboBox5.LabelText = "Baud Rate";
            this.customComboBox5.LabelVisable = false;
            this.customComboBox5.Location = new System.Drawing.Point(26, 69);
            this.customComboBox5.Name = "customComboBox5";
            this.customComboBox5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customComboBox5.Size = new System.Drawing.Size(122, 20);
            this.customComboBox5.TabIndex = 14;
            // 
            // customComboBox6
            // 
            this.customComboBox6.AllowChangeItem = true;
            this.customComboBox6.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem64.FormatStyle.Alpha = 0;
            uiComboBoxItem64.IsSeparator = false;
            uiComboBoxItem64.Text = "Port 1";
            uiComboBoxItem64.Value = "Port 1";
            this.customComboBox6.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem64});
            this.customComboBox6.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.customComboBox6.LabelText = "Port Name";
            this.customComboBox6.LabelVisable = false;
            this.customComboBox6.Location = new System.Drawing.Point(26, 44);
            this.customComboBox6.Name = "customComboBox6";
            this.customComboBox6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customComboBox6.Size = new System.Drawing.Size(122, 20);
            this.customComboBox6.TabIndex = 13;
            // 
            // mnuFormat4
            // 
            this.mnuFormat4.Name = "mnuFormat4";
            this.mnuFormat4.Size = new System.Drawing.Size(277, 22);
            this.mnuFormat4.Tag = "Field4";
            this.mnuFormat4.Text = "Format Field 4";
            this.mnuFormat4.Click += new System.EventHandler(this.edtFormatString_Click);
            // 
            // frmComPortSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(457, 588);
            this.Controls.Add(this.uiPanel0);
            this.Name = "frmComPortSetting";
            this.Text = "Port Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmComPortSetting_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
            this.uiTab1.ResumeLayout(false);
            this.uiTabPagePort.ResumeLayout(false);
            this.uiTabPagePort.PerformLayout();
            this.uiTabPageFormat.ResumeLayout(false);
            this.uiTabPageFormat.PerformLayout();
            this.cmsFormatString.ResumeLayout(false);
            this.uiTabPageBarCode.ResumeLayout(false);
            this.uiTabPageBarCode.PerformLayout();
            this.cmsBarCodeFormul.ResumeLayout(false);
            this.uiTabPagePos.ResumeLayout(false);
            this.uiTabPagePos.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelCaptionContainer uiPanel0CaptionContainer;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private CustomControls.CustomComboBox ucmb_PortName;
        private CustomControls.CustomComboBox ucmbHandshake;
        private CustomControls.CustomComboBox ucmbParity;
        private CustomControls.CustomComboBox ucmb_StopBits;
        private CustomControls.CustomComboBox ucmbDataBits;
        private CustomControls.CustomComboBox ucmbBaudRate;
        private System.Windows.Forms.Label lblPortName;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.Label lblStopBits;
        private System.Windows.Forms.Label lblHandshake;
        private System.Windows.Forms.Label lblParity;
        private CustomControls.CustomCheckBox chkVeiwValue;
        private System.Windows.Forms.TextBox frmMessage_txtData;
        private Janus.Windows.EditControls.UIButton btnOpen;
        private Janus.Windows.EditControls.UIButton btnGet;
        private Janus.Windows.EditControls.UIButton Btn_Send;
        private CustomControls.CustomEdit edtFormat;
        private CustomControls.CustomEdit edtSend;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.Label lblSend;
        private System.Windows.Forms.TextBox edtFormatString;
        private Janus.Windows.UI.Tab.UITab uiTab1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPagePort;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageFormat;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private CustomControls.CustomComboBox customComboBox1;
        private CustomControls.CustomComboBox customComboBox2;
        private CustomControls.CustomComboBox customComboBox3;
        private CustomControls.CustomComboBox customComboBox4;
        private CustomControls.CustomComboBox customComboBox5;
        private CustomControls.CustomComboBox customComboBox6;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageBarCode;
        private System.Windows.Forms.TextBox edtBarCodeFormul;
        private System.Windows.Forms.ContextMenuStrip cmsFormatString;
        private System.Windows.Forms.ToolStripMenuItem mnuFormat1;
        private System.Windows.Forms.ToolStripMenuItem mnuFormat3;
        private System.Windows.Forms.ContextMenuStrip cmsBarCodeFormul;
        private System.Windows.Forms.ToolStripMenuItem mnuBarCode1;
        private System.Windows.Forms.ToolStripMenuItem mnuBarCode2;
        private System.Windows.Forms.ToolStripMenuItem mnuBarCode3;
        private System.Windows.Forms.ToolStripMenuItem mnuBarCode7;
        private System.Windows.Forms.ToolStripMenuItem mnuBarCode4;
        private System.Windows.Forms.ToolStripMenuItem mnuBarCode6;
        private CustomControls.CustomEdit edtColumnName;
        private CustomControls.CustomEdit edtFormulQty;
        private System.Windows.Forms.Label lblFormatHelp;
        private CustomControls.CustomCheckBox chkOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuFormat2;
        private System.Windows.Forms.ToolStripMenuItem mnuBarCode5;
        private System.Windows.Forms.ToolStripMenuItem mnuBarCode8;
        private System.Windows.Forms.ToolStripMenuItem mnuBarCode9;
        private Janus.Windows.UI.Tab.UITabPage uiTabPagePos;
        private System.Windows.Forms.Button btnSave;
        private CustomControls.CustomEdit edtPosTermianlId;
        private CustomControls.CustomEdit edtPosAcceptorId;
        private CustomControls.CustomEdit edtPosSerial;
        private System.Windows.Forms.ToolStripMenuItem mnuFormat4;
    }
}
