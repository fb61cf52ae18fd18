using System.ComponentModel;
using System.Drawing;
using AutoF.Properties;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Auto;
using BaseOperationClass.Common;
using CustomControls;
using CustomControls.Common;
using DataApp;
using Janus.Windows.ButtonBar;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.StatusBar;
using System;
using System.Windows.Forms;

namespace AutoF
{
    partial class FrmAQ
    {
        private IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAQ));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            this.imgCheckState = new System.Windows.Forms.ImageList(this.components);
            this.cmdManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cmdBarMain = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.btnAdd = new Janus.Windows.UI.CommandBars.UICommand("btnAdd");
            this.btnSave = new Janus.Windows.UI.CommandBars.UICommand("btnSave");
            this.btnRefresh = new Janus.Windows.UI.CommandBars.UICommand("btnRefresh");
            this.btnAdd1 = new Janus.Windows.UI.CommandBars.UICommand("btnAdd");
            this.btnSave1 = new Janus.Windows.UI.CommandBars.UICommand("btnSave");
            this.btnRefresh1 = new Janus.Windows.UI.CommandBars.UICommand("btnRefresh");
            this.btnHistory1 = new Janus.Windows.UI.CommandBars.UICommand("btnHistory");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.SBOX_FormId = new CustomControls.SearchBox();
            this.SBOX_SystemId = new CustomControls.SearchBox();
            this.txt_company = new CustomControls.CustomEdit();
            this.txt_person = new CustomControls.CustomEdit();
            this.lblProcessType = new System.Windows.Forms.Label();
            this.cbo_ProcessTypeId = new System.Windows.Forms.ComboBox();
            this.pnlDetail = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlDetailContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.grpText = new Janus.Windows.EditControls.UIGroupBox();
            this.rtb_text = new System.Windows.Forms.RichTextBox();
            this.grpDescription = new Janus.Windows.EditControls.UIGroupBox();
            this.grpFilter = new Janus.Windows.EditControls.UIGroupBox();
            this.pnlGrid = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlGridContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grdProcess = new CustomControls.CustomGrid();
            this.pnlWaiting = new System.Windows.Forms.Panel();
            this.lblWaiting = new System.Windows.Forms.Label();
            this.picWaiting = new System.Windows.Forms.PictureBox();
            this.txt_Description = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
            this.pnlDetail.SuspendLayout();
            this.pnlDetailContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpText)).BeginInit();
            this.grpText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDescription)).BeginInit();
            this.grpDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            this.pnlGridContainer.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlWaiting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlGrid.Id = new System.Guid("e28b128b-5d51-46ef-ad84-c8c8f3e35e3c");
            this.PanelManagerMain.Panels.Add(this.pnlGrid);
            this.pnlDetail.Id = new System.Guid("2b35ecd2-3ef9-4d53-aff7-e5b99ed43520");
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("e28b128b-5d51-46ef-ad84-c8c8f3e35e3c"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(688, 322), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("2b35ecd2-3ef9-4d53-aff7-e5b99ed43520"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(688, 200), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("61954f15-ea12-48da-a6f1-76ddb7685387"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("262e21af-5f10-4926-8c58-0429687d83bb"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // imgCheckState
            // 
            this.imgCheckState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("CfU4EWS1oW.ImageStream")));
            this.imgCheckState.TransparentColor = System.Drawing.Color.Transparent;
            this.imgCheckState.Images.SetKeyName(0, "Unckecked.ico");
            this.imgCheckState.Images.SetKeyName(1, "Checked.ico");
            // 
            // cmdManager
            // 
            this.cmdManager.BottomRebar = this.BottomRebar1;
            this.cmdManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cmdBarMain});
            this.cmdManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnAdd1,
            this.btnSave1,
            this.btnRefresh1,
            this.btnHistory1});
            this.cmdManager.ContainerControl = this;
            this.cmdManager.Id = new System.Guid("5cf73694-9de6-49f7-9809-51dbcba7d94c");
            this.cmdManager.LeftRebar = this.LeftRebar1;
            this.cmdManager.RightRebar = this.RightRebar1;
            this.cmdManager.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.cmdManager;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 0);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(0, 0);
            // 
            // cmdBarMain
            // 
            this.cmdBarMain.CommandManager = this.cmdManager;
            this.cmdBarMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnAdd,
            this.btnSave,
            this.btnRefresh});
            this.cmdBarMain.Key = "CommandBar1";
            this.cmdBarMain.Location = new System.Drawing.Point(0, 0);
            this.cmdBarMain.Name = "cmdBarMain";
            this.cmdBarMain.RowIndex = 0;
            this.cmdBarMain.Size = new System.Drawing.Size(92, 28);
            this.cmdBarMain.Text = "CommandBar1";
            this.cmdBarMain.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.cmdBarMain_CommandClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Key = "btnAdd";
            this.btnAdd.Name = "btnAdd";
            // 
            // btnSave
            // 
            this.btnSave.Key = "btnSave";
            this.btnSave.Name = "btnSave";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Key = "btnRefresh";
            this.btnRefresh.Name = "btnRefresh";
            // 
            // btnAdd1
            // 
            this.btnAdd1.Image = ((System.Drawing.Image)(resources.GetObject("Fyu40LgkKx.Image")));
            this.btnAdd1.Key = "btnAdd";
            this.btnAdd1.Name = "btnAdd1";
            // 
            // btnSave1
            // 
            this.btnSave1.Image = ((System.Drawing.Image)(resources.GetObject("rMW4jBdBUY.Image")));
            this.btnSave1.Key = "btnSave";
            this.btnSave1.Name = "btnSave1";
            // 
            // btnRefresh1
            // 
            this.btnRefresh1.Image = ((System.Drawing.Image)(resources.GetObject("nGN4rxpGyY.Image")));
            this.btnRefresh1.Key = "btnRefresh";
            this.btnRefresh1.Name = "btnRefresh1";
            // 
            // btnHistory1
            // 
            this.btnHistory1.Image = ((System.Drawing.Image)(resources.GetObject("Lod45sALHo.Image")));
            this.btnHistory1.Key = "btnHistory";
            this.btnHistory1.Name = "btnHistory1";
            this.btnHistory1.ToolTipText = "تاریخچه";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.cmdManager;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 0);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 0);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.cmdManager;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(0, 0);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 0);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cmdBarMain});
            this.TopRebar1.CommandManager = this.cmdManager;
            this.TopRebar1.Controls.Add(this.cmdBarMain);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(688, 28);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.SBOX_FormId);
            this.pnlFilter.Controls.Add(this.SBOX_SystemId);
            this.pnlFilter.Controls.Add(this.txt_company);
            this.pnlFilter.Controls.Add(this.txt_person);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(3, 8);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(680, 59);
            this.pnlFilter.TabIndex = 9;
            // 
            // SBOX_FormId
            // 
            this.SBOX_FormId.AllowChangeHeight = false;
            this.SBOX_FormId.AllowOnlineSearch = true;
            this.SBOX_FormId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SBOX_FormId.BackColor = System.Drawing.Color.Transparent;
            this.SBOX_FormId.ColorScheme = null;
            this.SBOX_FormId.Desc1FieldName = "";
            this.SBOX_FormId.Desc1Value = "";
            this.SBOX_FormId.Desc1With = 205;
            this.SBOX_FormId.Desc2FieldName = "";
            this.SBOX_FormId.Desc2Value = "";
            this.SBOX_FormId.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SBOX_FormId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.SBOX_FormId.InfoColumnValue = null;
            this.SBOX_FormId.KeyFieldName = "";
            this.SBOX_FormId.KeyValue = ((object)(0));
            this.SBOX_FormId.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.SBOX_FormId.LabelText = "فرم";
            this.SBOX_FormId.LabelVisable = true;
            this.SBOX_FormId.Location = new System.Drawing.Point(382, 30);
            this.SBOX_FormId.MethodGetData = null;
            this.SBOX_FormId.MultiSelect = false;
            this.SBOX_FormId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Window;
            this.SBOX_FormId.Name = "SBOX_FormId";
            this.SBOX_FormId.NewRecordClass = null;
            this.SBOX_FormId.ReadOnly = false;
            this.SBOX_FormId.ReOpenDataTable = false;
            this.SBOX_FormId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SBOX_FormId.SaveGridInfo = null;
            this.SBOX_FormId.ShowDesc2 = false;
            this.SBOX_FormId.ShowOpenFormButton = true;
            this.SBOX_FormId.Size = new System.Drawing.Size(225, 21);
            this.SBOX_FormId.SpecifySelectedRow = true;
            this.SBOX_FormId.TabIndex = 8;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.SBOX_FormId.TreeModeOption = treeModeOptionClass3;
            this.SBOX_FormId.VisualStyleManager = null;

            this.SBOX_FormId.Showing += new CustomControls.SearchBox.OnShowing(this.SBOX_FormId_Showing);
            // 
            // SBOX_SystemId
            // 
            this.SBOX_SystemId.AllowChangeHeight = false;
            this.SBOX_SystemId.AllowOnlineSearch = true;
            this.SBOX_SystemId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SBOX_SystemId.BackColor = System.Drawing.Color.Transparent;
            this.SBOX_SystemId.ColorScheme = null;
            this.SBOX_SystemId.Desc1FieldName = "";
            this.SBOX_SystemId.Desc1Value = "";
            this.SBOX_SystemId.Desc1With = 205;
            this.SBOX_SystemId.Desc2FieldName = "";
            this.SBOX_SystemId.Desc2Value = "";
            this.SBOX_SystemId.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SBOX_SystemId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Columns;
            this.SBOX_SystemId.InfoColumnValue = null;
            this.SBOX_SystemId.KeyFieldName = "";
            this.SBOX_SystemId.KeyValue = ((object)(0));
            this.SBOX_SystemId.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.SBOX_SystemId.LabelText = "سیستم";
            this.SBOX_SystemId.LabelVisable = true;
            this.SBOX_SystemId.Location = new System.Drawing.Point(382, 6);
            this.SBOX_SystemId.MethodGetData = null;
            this.SBOX_SystemId.MultiSelect = false;
            this.SBOX_SystemId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Window;
            this.SBOX_SystemId.Name = "SBOX_SystemId";
            this.SBOX_SystemId.NewRecordClass = null;
            this.SBOX_SystemId.ReadOnly = false;
            this.SBOX_SystemId.ReOpenDataTable = false;
            this.SBOX_SystemId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SBOX_SystemId.SaveGridInfo = null;
            this.SBOX_SystemId.ShowDesc2 = false;
            this.SBOX_SystemId.ShowOpenFormButton = true;
            this.SBOX_SystemId.Size = new System.Drawing.Size(225, 21);
            this.SBOX_SystemId.SpecifySelectedRow = true;
            this.SBOX_SystemId.TabIndex = 10;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.SBOX_SystemId.TreeModeOption = treeModeOptionClass4;
            this.SBOX_SystemId.VisualStyleManager = null;

            this.SBOX_SystemId.Selected += new CustomControls.SearchBox.OnSelected(this.SBOX_SystemId_Selected);
            this.SBOX_SystemId.Showing += new CustomControls.SearchBox.OnShowing(this.SBOX_SystemId_Showing);
            // 
            // txt_company
            // 
            this.txt_company.AllowNegative = false;
            this.txt_company.AllowNewline = true;
            this.txt_company.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_company.CanShowBigTextEdit = true;
            this.txt_company.CanShowCalculate = false;
            this.txt_company.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txt_company.Enabled = false;
            this.txt_company.FloatCount = 4;
            this.txt_company.IsCurency = false;
            this.txt_company.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txt_company.LabelText = "نام شرکت";
            this.txt_company.LabelVisable = true;
            this.txt_company.Location = new System.Drawing.Point(34, 3);
            this.txt_company.Name = "txt_company";
            this.txt_company.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_company.Size = new System.Drawing.Size(201, 21);
            this.txt_company.TabIndex = 6;
            this.txt_company.TextType = CustomControls.CustomEdit.eTextType.General;
            this.txt_company.Value = "";
            // 
            // txt_person
            // 
            this.txt_person.AllowNegative = false;
            this.txt_person.AllowNewline = true;
            this.txt_person.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_person.CanShowBigTextEdit = true;
            this.txt_person.CanShowCalculate = false;
            this.txt_person.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txt_person.FloatCount = 4;
            this.txt_person.IsCurency = false;
            this.txt_person.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txt_person.LabelText = "شخص";
            this.txt_person.LabelVisable = true;
            this.txt_person.Location = new System.Drawing.Point(34, 27);
            this.txt_person.Name = "txt_person";
            this.txt_person.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_person.Size = new System.Drawing.Size(201, 21);
            this.txt_person.TabIndex = 6;
            this.txt_person.TextType = CustomControls.CustomEdit.eTextType.General;
            this.txt_person.Value = "";
            // 
            // lblProcessType
            // 
            this.lblProcessType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProcessType.AutoSize = true;
            this.lblProcessType.Location = new System.Drawing.Point(504, 1);
            this.lblProcessType.Name = "lblProcessType";
            this.lblProcessType.Size = new System.Drawing.Size(22, 13);
            this.lblProcessType.TabIndex = 12;
            this.lblProcessType.Text = "نوع";
            // 
            // cbo_ProcessTypeId
            // 
            this.cbo_ProcessTypeId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_ProcessTypeId.FormattingEnabled = true;
            this.cbo_ProcessTypeId.Location = new System.Drawing.Point(328, 6);
            this.cbo_ProcessTypeId.Name = "cbo_ProcessTypeId";
            this.cbo_ProcessTypeId.Size = new System.Drawing.Size(170, 21);
            this.cbo_ProcessTypeId.TabIndex = 11;
            // 
            // pnlDetail
            // 
            this.pnlDetail.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlDetail.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlDetail.InnerContainer = this.pnlDetailContainer;
            this.pnlDetail.Location = new System.Drawing.Point(0, 228);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(688, 322);
            this.pnlDetail.TabIndex = 4;
            // 
            // pnlDetailContainer
            // 
            this.pnlDetailContainer.Controls.Add(this.grpText);
            this.pnlDetailContainer.Controls.Add(this.grpDescription);
            this.pnlDetailContainer.Controls.Add(this.grpFilter);
            this.pnlDetailContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlDetailContainer.Name = "pnlDetailContainer";
            this.pnlDetailContainer.Size = new System.Drawing.Size(686, 320);
            this.pnlDetailContainer.TabIndex = 0;
            // 
            // grpText
            // 
            this.grpText.Controls.Add(this.rtb_text);
            this.grpText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpText.Location = new System.Drawing.Point(0, 228);
            this.grpText.Name = "grpText";
            this.grpText.Size = new System.Drawing.Size(686, 92);
            this.grpText.TabIndex = 15;
            this.grpText.Text = "خالصه \tمتن";
            // 
            // rtb_text
            // 
            this.rtb_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb_text.Location = new System.Drawing.Point(3, 17);
            this.rtb_text.Name = "rtb_text";
            this.rtb_text.ReadOnly = true;
            this.rtb_text.Size = new System.Drawing.Size(680, 72);
            this.rtb_text.TabIndex = 0;
            this.rtb_text.Text = "";
            // 
            // grpDescription
            // 
            this.grpDescription.Controls.Add(this.txt_Description);
            this.grpDescription.Controls.Add(this.lblProcessType);
            this.grpDescription.Controls.Add(this.cbo_ProcessTypeId);
            this.grpDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDescription.Location = new System.Drawing.Point(0, 69);
            this.grpDescription.Name = "grpDescription";
            this.grpDescription.Size = new System.Drawing.Size(686, 159);
            this.grpDescription.TabIndex = 13;
            this.grpDescription.Text = "توضیحات\tتوضیحات";
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.pnlFilter);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFilter.Location = new System.Drawing.Point(0, 0);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(686, 69);
            this.grpFilter.TabIndex = 14;
            this.grpFilter.Text = "فلتر";
            // 
            // pnlGrid
            // 
            this.pnlGrid.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlGrid.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlGrid.InnerContainer = this.pnlGridContainer;
            this.pnlGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(688, 200);
            this.pnlGrid.TabIndex = 4;
            // 
            // pnlGridContainer
            // 
            this.pnlGridContainer.Controls.Add(this.pnlMain);
            this.pnlGridContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlGridContainer.Name = "pnlGridContainer";
            this.pnlGridContainer.Size = new System.Drawing.Size(686, 194);
            this.pnlGridContainer.TabIndex = 0;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grdProcess);
            this.pnlMain.Controls.Add(this.pnlWaiting);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(686, 194);
            this.pnlMain.TabIndex = 5;
            // 
            // grdProcess
            // 
            this.grdProcess.CustomCultureInfo = null;
            this.grdProcess.DataSource = null;
            this.grdProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProcess.DoFilterWithCurrentRowChange = false;
            this.grdProcess.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdProcess.FuncMiladyToShamsi = null;
            this.grdProcess.FuncShamsiToMiladi = null;
            this.grdProcess.GetDate = null;
            this.grdProcess.GetTime = null;
            this.grdProcess.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdProcess.ImageList = this.imgCheckState;
            this.grdProcess.janusSuperTip = null;
            this.grdProcess.KeyFieldName = null;
            this.grdProcess.Location = new System.Drawing.Point(0, 0);
            this.grdProcess.MustSaveColumn = false;
            this.grdProcess.MustSaveSort = true;
            this.grdProcess.Name = "grdProcess";
            this.grdProcess.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Menu;
            this.grdProcess.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdProcess.ShowAddButton = false;
            this.grdProcess.ShowCancelButton = false;
            this.grdProcess.ShowChartButton = false;
            this.grdProcess.ShowColumnHeader = true;
            this.grdProcess.ShowColumnSettingButton = true;
            this.grdProcess.ShowConfirmButton = false;
            this.grdProcess.ShowFilterButton = true;
            this.grdProcess.ShowFilterEditor = false;
            this.grdProcess.ShowGroupButton = true;
            this.grdProcess.ShowPrintButton = true;
            this.grdProcess.ShowRefreshButton = false;
            this.grdProcess.ShowSaveButton = false;
            this.grdProcess.ShowSearchPanel = true;
            this.grdProcess.ShowSelectorButton = true;
            this.grdProcess.ShowSumPanel = false;
            this.grdProcess.ShowToolBarPanel = true;
            this.grdProcess.ShowTotalRow = false;
            this.grdProcess.ShowUsageButton = true;
            this.grdProcess.ShowViewButton = true;
            this.grdProcess.Size = new System.Drawing.Size(686, 194);
            this.grdProcess.TabIndex = 8;
            this.grdProcess.TagSaveColumn = "";
            this.grdProcess.VisualFilter = null;

            this.grdProcess.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdProcess_CurrentRowChanged);
            this.grdProcess.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.grdProcess_DrawCellImage);
            // 
            // pnlWaiting
            // 
            this.pnlWaiting.BackColor = System.Drawing.Color.Transparent;
            this.pnlWaiting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWaiting.Controls.Add(this.lblWaiting);
            this.pnlWaiting.Controls.Add(this.picWaiting);
            this.pnlWaiting.Location = new System.Drawing.Point(349, 73);
            this.pnlWaiting.Name = "pnlWaiting";
            this.pnlWaiting.Size = new System.Drawing.Size(127, 42);
            this.pnlWaiting.TabIndex = 5;
            this.pnlWaiting.Visible = false;
            // 
            // lblWaiting
            // 
            this.lblWaiting.ForeColor = System.Drawing.Color.Maroon;
            this.lblWaiting.Location = new System.Drawing.Point(48, 13);
            this.lblWaiting.Name = "lblWaiting";
            this.lblWaiting.Size = new System.Drawing.Size(75, 23);
            this.lblWaiting.TabIndex = 1;
            this.lblWaiting.Text = "لطفا صبر کنید";
            // 
            // picWaiting
            // 
            this.picWaiting.Image = global::AutoF.Properties.Resources._2;
            this.picWaiting.Location = new System.Drawing.Point(2, 0);
            this.picWaiting.Name = "picWaiting";
            this.picWaiting.Size = new System.Drawing.Size(40, 40);
            this.picWaiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWaiting.TabIndex = 0;
            this.picWaiting.TabStop = false;
            // 
            // txt_Description
            // 
            this.txt_Description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Description.Location = new System.Drawing.Point(3, 17);
            this.txt_Description.Multiline = true;
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.Size = new System.Drawing.Size(680, 139);
            this.txt_Description.TabIndex = 13;
            // 
            // FrmAQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 550);
            this.Controls.Add(this.pnlDetail);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.TopRebar1);
            this.Name = "FrmAQ";
            this.Text = "ترجمان واژه";
            this.Shown += new System.EventHandler(this.FrmAQ_Shown);
            this.Resize += new System.EventHandler(this.FrmAQ_Resize);

            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetailContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpText)).EndInit();
            this.grpText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDescription)).EndInit();
            this.grpDescription.ResumeLayout(false);
            this.grpDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            this.pnlGridContainer.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlWaiting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.CommandBars.UICommandManager cmdManager;
        private System.Windows.Forms.Panel pnlFilter;
        private CustomControls.SearchBox SBOX_FormId;
        private CustomControls.SearchBox SBOX_SystemId;
        private CustomControls.CustomEdit txt_person;
        private Janus.Windows.UI.CommandBars.UICommand btnAdd1;
        private Janus.Windows.UI.CommandBars.UICommand btnSave1;
        private Janus.Windows.UI.CommandBars.UICommand btnRefresh1;
        private Janus.Windows.UI.CommandBars.UICommand btnHistory1;
        private CustomControls.CustomEdit txt_company;
        private System.Windows.Forms.ComboBox cbo_ProcessTypeId;
        private System.Windows.Forms.Label lblProcessType;
        private Janus.Windows.UI.Dock.UIPanel pnlDetail;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlDetailContainer;
        private Janus.Windows.EditControls.UIGroupBox grpFilter;
        private Janus.Windows.EditControls.UIGroupBox grpDescription;
        private Janus.Windows.EditControls.UIGroupBox grpText;
        private System.Windows.Forms.RichTextBox rtb_text;
        private System.Windows.Forms.ImageList imgCheckState;
        private Janus.Windows.UI.CommandBars.UICommandBar cmdBarMain;
        private Janus.Windows.UI.Dock.UIPanel pnlGrid;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlGridContainer;
        private System.Windows.Forms.Panel pnlMain;
        private CustomControls.CustomGrid grdProcess;
        private System.Windows.Forms.Panel pnlWaiting;
        private System.Windows.Forms.Label lblWaiting;
        private System.Windows.Forms.PictureBox picWaiting;
        private Janus.Windows.UI.CommandBars.UICommand btnAdd;
        private Janus.Windows.UI.CommandBars.UICommand btnSave;
        private Janus.Windows.UI.CommandBars.UICommand btnRefresh;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private System.Windows.Forms.TextBox txt_Description;
    }
}
