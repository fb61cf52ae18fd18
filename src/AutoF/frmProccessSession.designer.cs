namespace AutoF
{
    partial class frmProccessSession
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
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Janus.Windows.EditControls.UIButton btnSave;
        private Janus.Windows.EditControls.UIButton btnDelete;
        private System.Windows.Forms.Panel panel4;
        private CustomControls.CustomRadioButton rdbYoumove;
        private CustomControls.CustomRadioButton rdbUnclear;
        private CustomControls.CustomRadioButton rdbNoMove;
        private CustomControls.CustomEdit edYourMove;
        private CustomControls.SearchBox sbPros;
        private CustomControls.SearchBox sbReceivers;
        private CustomControls.CustomEdit edProBaseRef;
        private CustomControls.SearchBox sbProDesc;
        private CustomControls.SearchBox sbReceiver;
        private CustomControls.CustomRadioButton rdbFinish;
        private CustomControls.CustomRadioButton rdbMove;
        private Janus.Windows.EditControls.UIButton btnSaveFollow;
        private CustomControls.SearchBox sbFollowReceiver;
        private System.Windows.Forms.ImageList imageList1;




        #region Windows Form Designer generated code


        private void InitializeComponent()
        {
        this.components = new System.ComponentModel.Container();
        CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
        CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
        CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
        CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
        CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProccessSession));
        this.panel1 = new System.Windows.Forms.Panel();
        this.edProBaseRef = new CustomControls.CustomEdit();
        this.sbProDesc = new CustomControls.SearchBox();
        this.sbReceivers = new CustomControls.SearchBox();
        this.btnSave = new Janus.Windows.EditControls.UIButton();
        this.panel2 = new System.Windows.Forms.Panel();
        this.sbFollowReceiver = new CustomControls.SearchBox();
        this.btnDelete = new Janus.Windows.EditControls.UIButton();
        this.edYourMove = new CustomControls.CustomEdit();
        this.sbPros = new CustomControls.SearchBox();
        this.sbReceiver = new CustomControls.SearchBox();
        this.btnSaveFollow = new Janus.Windows.EditControls.UIButton();
        this.panel4 = new System.Windows.Forms.Panel();
        this.rdbMove = new CustomControls.CustomRadioButton();
        this.rdbNoMove = new CustomControls.CustomRadioButton();
        this.rdbFinish = new CustomControls.CustomRadioButton();
        this.rdbUnclear = new CustomControls.CustomRadioButton();
        this.rdbYoumove = new CustomControls.CustomRadioButton();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.uiPanel0Container.SuspendLayout();
        this.uiPanel1Container.SuspendLayout();
        this.uiPanel2Container.SuspendLayout();
        this.uiPanel3Container.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
        this.pnlTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
        this.pnlLeft.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnlRigth)).BeginInit();
        this.pnlRigth.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).BeginInit();
        this.pnlButton.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
        this.panel1.SuspendLayout();
        this.panel2.SuspendLayout();
        this.panel4.SuspendLayout();
        this.SuspendLayout();
        // 
        // uiPanel0Container
        // 
        this.uiPanel0Container.Size = new System.Drawing.Size(1041, 0);
        // 
        // uiPanel1Container
        // 
        this.uiPanel1Container.Controls.Add(this.panel2);
        this.uiPanel1Container.Location = new System.Drawing.Point(0, 0);
        this.uiPanel1Container.Size = new System.Drawing.Size(571, 639);
        this.uiPanel1Container.Controls.SetChildIndex(this.panel2, 0);
        this.uiPanel1Container.Controls.SetChildIndex(this.GridLeft, 0);
        // 
        // uiPanel2Container
        // 
        this.uiPanel2Container.Controls.Add(this.panel4);
        this.uiPanel2Container.Controls.Add(this.panel1);
        this.uiPanel2Container.Location = new System.Drawing.Point(4, 0);
        this.uiPanel2Container.Size = new System.Drawing.Size(430, 639);
        this.uiPanel2Container.Controls.SetChildIndex(this.panel1, 0);
        this.uiPanel2Container.Controls.SetChildIndex(this.panel4, 0);
        this.uiPanel2Container.Controls.SetChildIndex(this.GridRigth, 0);
        // 
        // GridTop
        // 
        this.GridTop.Size = new System.Drawing.Size(1041, 0);
        // 
        // GridLeft
        // 
        this.GridLeft.Size = new System.Drawing.Size(571, 526);
        this.GridLeft.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grid1_CurrentRowChanged);
        this.GridLeft.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.Grid2_SelectColumnSettingItem);
        this.GridLeft.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.Grid_DrawCellImage);
        // 
        // GridRigth
        // 
        this.GridRigth.Location = new System.Drawing.Point(0, 23);
        this.GridRigth.Size = new System.Drawing.Size(430, 503);
        this.GridRigth.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grid2_CurrentRowChanged);
        this.GridRigth.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.FGrid_SelectColumnSettingItem);
        // 
        // uiPanel3Container
        // 
        this.uiPanel3Container.Size = new System.Drawing.Size(32, 639);
        // 
        // btnMultiToRigth
        // 
        this.btnMultiToRigth.Location = new System.Drawing.Point(4, 285);
        this.btnMultiToRigth.Visible = false;
        // 
        // btnMultiToLeft
        // 
        this.btnMultiToLeft.Location = new System.Drawing.Point(4, 256);
        this.btnMultiToLeft.Visible = false;
        // 
        // btnOneToRigth
        // 
        this.btnOneToRigth.Image = global::AutoF.Properties.Resources.arrowdel16;
        this.btnOneToRigth.Location = new System.Drawing.Point(4, 171);
        this.btnOneToRigth.Click += new System.EventHandler(this.btnDelete_Click);
        // 
        // btnOneToLeft
        // 
        this.btnOneToLeft.Image = global::AutoF.Properties.Resources.arrowadd16;
        this.btnOneToLeft.Location = new System.Drawing.Point(4, 119);
        this.btnOneToLeft.Click += new System.EventHandler(this.btnOneToLeft_Click);
        // 
        // pnlTop
        // 
        this.pnlTop.Size = new System.Drawing.Size(1041, 0);
        this.pnlTop.Visible = false;
        // 
        // pnlLeft
        // 
        this.pnlLeft.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
        this.pnlLeft.Location = new System.Drawing.Point(0, 0);
        this.pnlLeft.Size = new System.Drawing.Size(571, 639);
        // 
        // pnlRigth
        // 
        this.pnlRigth.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
        this.pnlRigth.Location = new System.Drawing.Point(607, 0);
        this.pnlRigth.Size = new System.Drawing.Size(434, 639);
        // 
        // pnlButton
        // 
        this.pnlButton.Location = new System.Drawing.Point(571, 0);
        this.pnlButton.Size = new System.Drawing.Size(36, 639);
        // 
        // PanelManagerMain
        // 
        this.PanelManagerMain.PanelPadding.Bottom = 0;
        this.PanelManagerMain.PanelPadding.Left = 0;
        this.PanelManagerMain.PanelPadding.Right = 0;
        this.PanelManagerMain.PanelPadding.Top = 0;
        this.PanelManagerMain.Panels.Add(this.pnlTop);
        this.PanelManagerMain.Panels.Add(this.pnlRigth);
        this.PanelManagerMain.Panels.Add(this.pnlButton);
        this.PanelManagerMain.Panels.Add(this.pnlLeft);
        this.PanelManagerMain.BeginPanelInfo();
        this.PanelManagerMain.AddDockPanelInfo(this.pnlTop.Id, Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1041, 0), true);
        this.PanelManagerMain.AddDockPanelInfo(this.pnlRigth.Id, Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(434, 639), true);
        this.PanelManagerMain.AddDockPanelInfo(this.pnlButton.Id, Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(36, 639), true);
        this.PanelManagerMain.AddDockPanelInfo(this.pnlLeft.Id, Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(571, 639), true);
        this.PanelManagerMain.AddFloatingPanelInfo(this.pnlTop.Id, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
        this.PanelManagerMain.AddFloatingPanelInfo(this.pnlRigth.Id, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
        this.PanelManagerMain.AddFloatingPanelInfo(this.pnlButton.Id, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
        this.PanelManagerMain.AddFloatingPanelInfo(this.pnlLeft.Id, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
        this.PanelManagerMain.EndPanelInfo();
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.Transparent;
        this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel1.Controls.Add(this.edProBaseRef);
        this.panel1.Controls.Add(this.sbProDesc);
        this.panel1.Controls.Add(this.sbReceivers);
        this.panel1.Controls.Add(this.btnSave);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel1.Location = new System.Drawing.Point(0, 526);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(430, 113);
        this.panel1.TabIndex = 12;
        // 
        // edProBaseRef
        // 
        this.edProBaseRef.AllowNegative = false;
        this.edProBaseRef.AllowNewline = true;
        this.edProBaseRef.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.edProBaseRef.CanShowBigTextEdit = true;
        this.edProBaseRef.CanShowCalculate = false;
        this.edProBaseRef.DesignMode = CustomControls.Common.eDesignMode.Normal;
        this.edProBaseRef.FloatCount = 4;
        this.edProBaseRef.Formul = "";
        this.edProBaseRef.IsCurency = false;
        this.edProBaseRef.LabelPosition = CustomControls.Common.eLabelPosition.Left;
        this.edProBaseRef.LabelText = "متن فرآیند جاری";
        this.edProBaseRef.LabelVisable = true;
        this.edProBaseRef.Location = new System.Drawing.Point(2, 50);
        this.edProBaseRef.Multiline = true;
        this.edProBaseRef.Name = "edProBaseRef";
        this.edProBaseRef.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.edProBaseRef.Size = new System.Drawing.Size(335, 57);
        this.edProBaseRef.TabIndex = 7;
        this.edProBaseRef.TextType = CustomControls.CustomEdit.eTextType.String;
        this.edProBaseRef.Value = "";
        // 
        // sbProDesc
        // 
        this.sbProDesc.AllowChangeHeight = false;
        this.sbProDesc.AllowOnlineSearch = true;
        this.sbProDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.sbProDesc.BackColor = System.Drawing.Color.Transparent;
        this.sbProDesc.ColorScheme = null;
        this.sbProDesc.Desc1FieldName = null;
        this.sbProDesc.Desc1Value = "";
        this.sbProDesc.Desc1With = 143;
        this.sbProDesc.Desc2FieldName = null;
        this.sbProDesc.Desc2Value = "";
        this.sbProDesc.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.sbProDesc.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.sbProDesc.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowGrid;
        this.sbProDesc.InfoColumnValue = null;
        this.sbProDesc.KeyFieldName = null;
        this.sbProDesc.KeyValue = null;
        this.sbProDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
        this.sbProDesc.LabelText = "وضعیت فرآیند";
        this.sbProDesc.LabelVisable = true;
        this.sbProDesc.Location = new System.Drawing.Point(174, 2);
        this.sbProDesc.MethodGetData = null;
        this.sbProDesc.MultiSelect = false;
        this.sbProDesc.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
        this.sbProDesc.Name = "sbProDesc";
        this.sbProDesc.NewRecordClass = null;
        this.sbProDesc.ReadOnly = false;
        this.sbProDesc.ReOpenDataTable = false;
        this.sbProDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.sbProDesc.SaveGridInfo = null;
        this.sbProDesc.ShowDesc2 = false;
        this.sbProDesc.ShowOpenFormButton = false;
        this.sbProDesc.Size = new System.Drawing.Size(163, 21);
        this.sbProDesc.SpecifySelectedRow = true;
        this.sbProDesc.TabIndex = 6;
        this.sbProDesc.Tag1 = null;
        this.sbProDesc.TagSaveColumn = null;
        treeModeOptionClass1.ChildDataMember = null;
        treeModeOptionClass1.ExpandColumnDataMember = null;
        treeModeOptionClass1.ParentDataMember = null;
        this.sbProDesc.TreeModeOption = treeModeOptionClass1;
        this.sbProDesc.VisualStyleManager = null;
        // 
        // sbReceivers
        // 
        this.sbReceivers.AllowChangeHeight = false;
        this.sbReceivers.AllowOnlineSearch = true;
        this.sbReceivers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.sbReceivers.BackColor = System.Drawing.Color.Transparent;
        this.sbReceivers.ColorScheme = null;
        this.sbReceivers.Desc1FieldName = null;
        this.sbReceivers.Desc1Value = "";
        this.sbReceivers.Desc1With = 315;
        this.sbReceivers.Desc2FieldName = null;
        this.sbReceivers.Desc2Value = "";
        this.sbReceivers.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.sbReceivers.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.sbReceivers.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowGrid;
        this.sbReceivers.InfoColumnValue = null;
        this.sbReceivers.KeyFieldName = null;
        this.sbReceivers.KeyValue = null;
        this.sbReceivers.LabelPosition = CustomControls.Common.eLabelPosition.Left;
        this.sbReceivers.LabelText = "مسئول پیگیری";
        this.sbReceivers.LabelVisable = true;
        this.sbReceivers.Location = new System.Drawing.Point(2, 26);
        this.sbReceivers.MethodGetData = null;
        this.sbReceivers.MultiSelect = true;
        this.sbReceivers.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Smart;
        this.sbReceivers.Name = "sbFiaflAPS";
        this.sbReceivers.NewRecordClass = null;
        this.sbReceivers.ReadOnly = false;
        this.sbReceivers.ReOpenDataTable = false;
        this.sbReceivers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.sbReceivers.SaveGridInfo = null;
        this.sbReceivers.ShowDesc2 = false;
        this.sbReceivers.ShowOpenFormButton = false;
        this.sbReceivers.Size = new System.Drawing.Size(335, 21);
        this.sbReceivers.SpecifySelectedRow = true;
        this.sbReceivers.TabIndex = 5;
        this.sbReceivers.Tag1 = null;
        this.sbReceivers.TagSaveColumn = null;
        treeModeOptionClass2.ChildDataMember = null;
        treeModeOptionClass2.ExpandColumnDataMember = null;
        treeModeOptionClass2.ParentDataMember = null;
        this.sbReceivers.TreeModeOption = treeModeOptionClass2;
        this.sbReceivers.VisualStyleManager = null;
        // 
        // btnSave
        // 
        this.btnSave.Image = global::AutoF.Properties.Resources.btnBaseSave_Image;
        this.btnSave.Location = new System.Drawing.Point(2, 1);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(23, 23);
        this.btnSave.TabIndex = 4;
        this.btnSave.ToolTipText = "ثبت در گردش فرآیند";
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // panel2
        // 
        this.panel2.BackColor = System.Drawing.Color.Transparent;
        this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel2.Controls.Add(this.sbFollowReceiver);
        this.panel2.Controls.Add(this.btnDelete);
        this.panel2.Controls.Add(this.edYourMove);
        this.panel2.Controls.Add(this.sbPros);
        this.panel2.Controls.Add(this.sbReceiver);
        this.panel2.Controls.Add(this.btnSaveFollow);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel2.Location = new System.Drawing.Point(0, 526);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(571, 113);
        this.panel2.TabIndex = 13;
        // 
        // sbFollowReceiver
        // 
        this.sbFollowReceiver.AllowChangeHeight = false;
        this.sbFollowReceiver.AllowOnlineSearch = true;
        this.sbFollowReceiver.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.sbFollowReceiver.BackColor = System.Drawing.Color.Transparent;
        this.sbFollowReceiver.ColorScheme = null;
        this.sbFollowReceiver.Desc1FieldName = null;
        this.sbFollowReceiver.Desc1Value = "";
        this.sbFollowReceiver.Desc1With = 459;
        this.sbFollowReceiver.Desc2FieldName = null;
        this.sbFollowReceiver.Desc2Value = "";
        this.sbFollowReceiver.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.sbFollowReceiver.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.sbFollowReceiver.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowGrid;
        this.sbFollowReceiver.InfoColumnValue = null;
        this.sbFollowReceiver.KeyFieldName = null;
        this.sbFollowReceiver.KeyValue = null;
        this.sbFollowReceiver.LabelPosition = CustomControls.Common.eLabelPosition.Left;
        this.sbFollowReceiver.LabelText = "فوروارد شود به";
        this.sbFollowReceiver.LabelVisable = true;
        this.sbFollowReceiver.Location = new System.Drawing.Point(3, 50);
        this.sbFollowReceiver.MethodGetData = null;
        this.sbFollowReceiver.MultiSelect = true;
        this.sbFollowReceiver.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Smart;
        this.sbFollowReceiver.Name = "sbFollowReceiver";
        this.sbFollowReceiver.NewRecordClass = null;
        this.sbFollowReceiver.ReadOnly = false;
        this.sbFollowReceiver.ReOpenDataTable = false;
        this.sbFollowReceiver.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.sbFollowReceiver.SaveGridInfo = null;
        this.sbFollowReceiver.ShowDesc2 = false;
        this.sbFollowReceiver.ShowOpenFormButton = false;
        this.sbFollowReceiver.Size = new System.Drawing.Size(479, 21);
        this.sbFollowReceiver.SpecifySelectedRow = true;
        this.sbFollowReceiver.TabIndex = 12;
        this.sbFollowReceiver.Tag1 = null;
        this.sbFollowReceiver.TagSaveColumn = null;
        treeModeOptionClass3.ChildDataMember = null;
        treeModeOptionClass3.ExpandColumnDataMember = null;
        treeModeOptionClass3.ParentDataMember = null;
        this.sbFollowReceiver.TreeModeOption = treeModeOptionClass3;
        this.sbFollowReceiver.VisualStyleManager = null;
        // 
        // btnDelete
        // 
        this.btnDelete.Image = global::AutoF.Properties.Resources.save161;
        this.btnDelete.Location = new System.Drawing.Point(31, 2);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new System.Drawing.Size(126, 23);
        this.btnDelete.TabIndex = 11;
        this.btnDelete.Text = "ثبت معرفی فرآیند";
        this.btnDelete.Click += new System.EventHandler(this.btnSaveFollow_Click_1);
        // 
        // edYourMove
        // 
        this.edYourMove.AllowNegative = false;
        this.edYourMove.AllowNewline = true;
        this.edYourMove.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.edYourMove.CanShowBigTextEdit = true;
        this.edYourMove.CanShowCalculate = false;
        this.edYourMove.DesignMode = CustomControls.Common.eDesignMode.Normal;
        this.edYourMove.FloatCount = 4;
        this.edYourMove.Formul = "";
        this.edYourMove.IsCurency = false;
        this.edYourMove.LabelPosition = CustomControls.Common.eLabelPosition.Left;
        this.edYourMove.LabelText = "شرح اقدام انجام شده و در حال انجام";
        this.edYourMove.LabelVisable = true;
        this.edYourMove.Location = new System.Drawing.Point(3, 73);
        this.edYourMove.Multiline = true;
        this.edYourMove.Name = "edYourMove";
        this.edYourMove.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.edYourMove.Size = new System.Drawing.Size(479, 34);
        this.edYourMove.TabIndex = 10;
        this.edYourMove.TextType = CustomControls.CustomEdit.eTextType.String;
        this.edYourMove.Value = "";
        // 
        // sbPros
        // 
        this.sbPros.AllowChangeHeight = false;
        this.sbPros.AllowOnlineSearch = true;
        this.sbPros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.sbPros.BackColor = System.Drawing.Color.Transparent;
        this.sbPros.ColorScheme = null;
        this.sbPros.Desc1FieldName = null;
        this.sbPros.Desc1Value = "";
        this.sbPros.Desc1With = 153;
        this.sbPros.Desc2FieldName = null;
        this.sbPros.Desc2Value = "";
        this.sbPros.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.sbPros.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.sbPros.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowGrid;
        this.sbPros.InfoColumnValue = null;
        this.sbPros.KeyFieldName = null;
        this.sbPros.KeyValue = null;
        this.sbPros.LabelPosition = CustomControls.Common.eLabelPosition.Left;
        this.sbPros.LabelText = "وضعیت فرآیند";
        this.sbPros.LabelVisable = true;
        this.sbPros.Location = new System.Drawing.Point(309, 2);
        this.sbPros.MethodGetData = null;
        this.sbPros.MultiSelect = false;
        this.sbPros.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
        this.sbPros.Name = "sbPros";
        this.sbPros.NewRecordClass = null;
        this.sbPros.ReadOnly = false;
        this.sbPros.ReOpenDataTable = false;
        this.sbPros.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.sbPros.SaveGridInfo = null;
        this.sbPros.ShowDesc2 = false;
        this.sbPros.ShowOpenFormButton = false;
        this.sbPros.Size = new System.Drawing.Size(173, 21);
        this.sbPros.SpecifySelectedRow = true;
        this.sbPros.TabIndex = 9;
        this.sbPros.Tag1 = null;
        this.sbPros.TagSaveColumn = null;
        treeModeOptionClass4.ChildDataMember = null;
        treeModeOptionClass4.ExpandColumnDataMember = null;
        treeModeOptionClass4.ParentDataMember = null;
        this.sbPros.TreeModeOption = treeModeOptionClass4;
        this.sbPros.VisualStyleManager = null;
        // 
        // sbReceiver
        // 
        this.sbReceiver.AllowChangeHeight = false;
        this.sbReceiver.AllowOnlineSearch = true;
        this.sbReceiver.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.sbReceiver.BackColor = System.Drawing.Color.Transparent;
        this.sbReceiver.ColorScheme = null;
        this.sbReceiver.Desc1FieldName = null;
        this.sbReceiver.Desc1Value = "";
        this.sbReceiver.Desc1With = 459;
        this.sbReceiver.Desc2FieldName = null;
        this.sbReceiver.Desc2Value = "";
        this.sbReceiver.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.sbReceiver.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.sbReceiver.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowGrid;
        this.sbReceiver.InfoColumnValue = null;
        this.sbReceiver.KeyFieldName = null;
        this.sbReceiver.KeyValue = null;
        this.sbReceiver.LabelPosition = CustomControls.Common.eLabelPosition.Left;
        this.sbReceiver.LabelText = "";
        this.sbReceiver.LabelVisable = true;
        this.sbReceiver.Location = new System.Drawing.Point(3, 26);
        this.sbReceiver.MethodGetData = null;
        this.sbReceiver.MultiSelect = true;
        this.sbReceiver.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Smart;
        this.sbReceiver.Name = "sbReceiver";
        this.sbReceiver.NewRecordClass = null;
        this.sbReceiver.ReadOnly = false;
        this.sbReceiver.ReOpenDataTable = false;
        this.sbReceiver.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.sbReceiver.SaveGridInfo = null;
        this.sbReceiver.ShowDesc2 = false;
        this.sbReceiver.ShowOpenFormButton = false;
        this.sbReceiver.Size = new System.Drawing.Size(479, 21);
        this.sbReceiver.SpecifySelectedRow = true;
        this.sbReceiver.TabIndex = 8;
        this.sbReceiver.Tag1 = null;
        this.sbReceiver.TagSaveColumn = null;
        treeModeOptionClass5.ChildDataMember = null;
        treeModeOptionClass5.ExpandColumnDataMember = null;
        treeModeOptionClass5.ParentDataMember = null;
        this.sbReceiver.TreeModeOption = treeModeOptionClass5;
        this.sbReceiver.VisualStyleManager = null;
        // 
        // btnSaveFollow
        // 
        this.btnSaveFollow.Image = global::AutoF.Properties.Resources.btnBaseSave_Image;
        this.btnSaveFollow.Location = new System.Drawing.Point(2, 2);
        this.btnSaveFollow.Name = "btnSaveFollow";
        this.btnSaveFollow.Size = new System.Drawing.Size(23, 23);
        this.btnSaveFollow.TabIndex = 5;
        this.btnSaveFollow.ToolTipText = "ثبت در گردش فرآیند";
        this.btnSaveFollow.Click += new System.EventHandler(this.btnSaveFollow_Click);
        // 
        // panel4
        // 
        this.panel4.BackColor = System.Drawing.Color.Transparent;
        this.panel4.Controls.Add(this.rdbMove);
        this.panel4.Controls.Add(this.rdbNoMove);
        this.panel4.Controls.Add(this.rdbFinish);
        this.panel4.Controls.Add(this.rdbUnclear);
        this.panel4.Controls.Add(this.rdbYoumove);
        this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel4.Location = new System.Drawing.Point(0, 0);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(430, 23);
        this.panel4.TabIndex = 13;
        // 
        // rdbMove
        // 
        this.rdbMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.rdbMove.BackColor = System.Drawing.Color.Transparent;
        this.rdbMove.Location = new System.Drawing.Point(186, 0);
        this.rdbMove.Name = "rdbMove";
        this.rdbMove.Size = new System.Drawing.Size(69, 23);
        this.rdbMove.TabIndex = 10;
        this.rdbMove.Text = "در دست اجرا";
        this.rdbMove.CheckedChanged += new System.EventHandler(this.thisrButton_CheckedChanged);
        // 
        // rdbNoMove
        // 
        this.rdbNoMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.rdbNoMove.BackColor = System.Drawing.Color.Transparent;
        this.rdbNoMove.Location = new System.Drawing.Point(384, 0);
        this.rdbNoMove.Name = "rdbNoMove";
        this.rdbNoMove.Size = new System.Drawing.Size(45, 23);
        this.rdbNoMove.TabIndex = 9;
        this.rdbNoMove.Text = "همه";
        this.rdbNoMove.CheckedChanged += new System.EventHandler(this.thisrButton_CheckedChanged);
        // 
        // rdbFinish
        // 
        this.rdbFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.rdbFinish.BackColor = System.Drawing.Color.Transparent;
        this.rdbFinish.Location = new System.Drawing.Point(-4, 0);
        this.rdbFinish.Name = "rdbFinish";
        this.rdbFinish.Size = new System.Drawing.Size(82, 23);
        this.rdbFinish.TabIndex = 8;
        this.rdbFinish.Text = "فرآیند خاتمه یافته";
        this.rdbFinish.CheckedChanged += new System.EventHandler(this.thisrButton_CheckedChanged);
        // 
        // rdbUnclear
        // 
        this.rdbUnclear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.rdbUnclear.BackColor = System.Drawing.Color.Transparent;
        this.rdbUnclear.Location = new System.Drawing.Point(96, 0);
        this.rdbUnclear.Name = "rdbUnclear";
        this.rdbUnclear.Size = new System.Drawing.Size(69, 23);
        this.rdbUnclear.TabIndex = 7;
        this.rdbUnclear.Text = "مخاطب نامشخص";
        this.rdbUnclear.CheckedChanged += new System.EventHandler(this.thisrButton_CheckedChanged);
        // 
        // rdbYoumove
        // 
        this.rdbYoumove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.rdbYoumove.BackColor = System.Drawing.Color.Transparent;
        this.rdbYoumove.Location = new System.Drawing.Point(287, 0);
        this.rdbYoumove.Name = "rdbYoumove";
        this.rdbYoumove.Size = new System.Drawing.Size(76, 23);
        this.rdbYoumove.TabIndex = 6;
        this.rdbYoumove.Text = "مسئول پیگیری";
        this.rdbYoumove.CheckedChanged += new System.EventHandler(this.thisrButton_CheckedChanged);
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, "save16.png");
        this.imageList1.Images.SetKeyName(1, "Expand.png");
        // 
        // frmProccessSession
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1041, 639);
        this.Name = "frmProccessSession";
        this.Text = "جزئیات گردش فرآیند";
        this.Load += new System.EventHandler(this.frmProccessSession_Load);
        this.Controls.SetChildIndex(this.pnlTop, 0);
        this.Controls.SetChildIndex(this.pnlRigth, 0);
        this.Controls.SetChildIndex(this.pnlButton, 0);
        this.Controls.SetChildIndex(this.pnlLeft, 0);
        this.uiPanel0Container.ResumeLayout(false);
        this.uiPanel1Container.ResumeLayout(false);
        this.uiPanel2Container.ResumeLayout(false);
        this.uiPanel3Container.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
        this.pnlTop.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
        this.pnlLeft.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pnlRigth)).EndInit();
        this.pnlRigth.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
        this.pnlButton.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.panel4.ResumeLayout(false);
        this.ResumeLayout(false);

        }


        #endregion
    }
}
