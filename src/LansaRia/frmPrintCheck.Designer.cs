using System;
using System.Windows.Forms;
using BaseF2;

namespace LansaRia
{
    public partial class frmPrintCheck : frmBase
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintCheck));
            this.ribbon = new Janus.Windows.Ribbon.Ribbon();
            this.cbFontName = new Janus.Windows.EditControls.UIFontPicker();
            this.btnFontColor = new Janus.Windows.EditControls.UIColorButton();
            this.btnfillcolor = new Janus.Windows.EditControls.UIColorButton();
            this.txt_ostname_A = new CustomControls.CustomEdit();
            this.txt_ostname2_A = new CustomControls.CustomEdit();
            this.ClassicGranDupon = new Janus.Windows.Ribbon.RibbonTab();
            this.ribbonGroup1 = new Janus.Windows.Ribbon.RibbonGroup();
            this.BtnNewRecord = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnSave = new Janus.Windows.Ribbon.ButtonCommand();
            this.BtnBackRec = new Janus.Windows.Ribbon.ButtonCommand();
            this.cmbXaluApp = new Janus.Windows.Ribbon.CommandBox();
            this.btnNextRec = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnLmostRec = new Janus.Windows.Ribbon.ButtonCommand();
            this.cmdShortcuts = new Janus.Windows.Ribbon.DropDownCommand();
            this.ribbonGroup2 = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmd7 = new Janus.Windows.Ribbon.CommandBox();
            this.cmdSearch = new Janus.Windows.Ribbon.DropDownCommand();
            this.btnSelThis = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnSelAll = new Janus.Windows.Ribbon.ButtonCommand();
            this.cmd2 = new Janus.Windows.Ribbon.CommandBox();
            this.cmd3 = new Janus.Windows.Ribbon.CommandBox();
            this.containerCommand = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.cmdNumberSkip = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.Lblid = new Janus.Windows.Ribbon.LabelCommand();
            this.cmd4 = new Janus.Windows.Ribbon.CommandBox();
            this.Lblid2 = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.cmdCopyLine = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.lbl100000 = new Janus.Windows.Ribbon.LabelCommand();
            this.lblPublice = new Janus.Windows.Ribbon.LabelCommand();
            this.ribbonGroup3 = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmb1 = new Janus.Windows.Ribbon.CommandBox();
            this.PrintCheckGroup = new Janus.Windows.Ribbon.RibbonGroup();
            this.btnPrintCheckXalu = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnPrintCheckXaluRegion = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnRemoteCheck = new Janus.Windows.Ribbon.ButtonCommand();
            this.ruPrintSetting = new Janus.Windows.Ribbon.RibbonTab();
            this.grpPrintSetting = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmdPrintMode = new Janus.Windows.Ribbon.CommandBox();
            this.btnPrintMode1 = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnPrintMode2 = new Janus.Windows.Ribbon.ButtonCommand();
            this.cmdSubPrintCheck = new Janus.Windows.Ribbon.CommandBox();
            this.chkSubPrintCheck = new Janus.Windows.Ribbon.CheckBoxCommand();
            this.cmdBankName = new Janus.Windows.Ribbon.CommandBox();
            this.cmbNameBaneck = new Janus.Windows.Ribbon.ComboBoxCommand();
            this.lblBankName = new Janus.Windows.Ribbon.LabelCommand();
            this.ruMessageTahvil = new Janus.Windows.Ribbon.RibbonTab();
            this.ribbonGroup5 = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmdViewList = new Janus.Windows.Ribbon.CommandBox();
            this.btnPrintList = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnListRegister = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnListPrintDetail = new Janus.Windows.Ribbon.ButtonCommand();
            this.cmdPrintCheck = new Janus.Windows.Ribbon.CommandBox();
            this.btnprntCheck = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnPerversRegister = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnPrintCheckDetail = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribbonGroup4 = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmbGhalebeMessage = new Janus.Windows.Ribbon.CommandBox();
            this.cmdFontFamily = new Janus.Windows.Ribbon.CommandBox();
            this.cntFontName = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.cmbFontSize = new Janus.Windows.Ribbon.ComboBoxCommand();
            this.cmdTableFont = new Janus.Windows.Ribbon.CommandBox();
            this.btnTextStyle1 = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnTextStyle2 = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnTextStyle3 = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnZoomMinus = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnZoomPlus = new Janus.Windows.Ribbon.ButtonCommand();
            this.cntFontColor = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.lblFontColor = new Janus.Windows.Ribbon.LabelCommand();
            this.cmdFillColor = new Janus.Windows.Ribbon.CommandBox();
            this.cmbChengeFond = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.lblForColorFond = new Janus.Windows.Ribbon.LabelCommand();
            this.chkFillColor = new Janus.Windows.Ribbon.CheckBoxCommand();
            this.grpEditLabel = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmdEditLabel = new Janus.Windows.Ribbon.CommandBox();
            this.chkEditLabel = new Janus.Windows.Ribbon.CheckBoxCommand();
            this.btnSaveLabel = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.btnEditLabel = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.ruEditString = new Janus.Windows.Ribbon.RibbonTab();
            this.grpEditString = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmdEditString = new Janus.Windows.Ribbon.CommandBox();
            this.uiRibbonContainer11 = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.txt_Info_A = new CustomControls.CustomEdit();
            this.ContainerControlCommand1 = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.txt_Info2_A = new CustomControls.CustomEdit();
            this.cmdEditFields = new Janus.Windows.Ribbon.CommandBox();
            this.QuinfoParvaz = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.txt_FlightNo = new CustomControls.CustomEdit();
            this.LblPrintDigital = new Janus.Windows.Ribbon.LabelCommand();
            this.QDateParvaz = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.txt_FlightDate_A = new CustomControls.CustomEdit();
            this.lblSup = new Janus.Windows.Ribbon.LabelCommand();
            this.cmdLabels = new Janus.Windows.Ribbon.CommandBox();
            this.lblPrintDigital2 = new Janus.Windows.Ribbon.LabelCommand();
            this.lblPrintDigital3 = new Janus.Windows.Ribbon.LabelCommand();
            this.lblPrintDigital4 = new Janus.Windows.Ribbon.LabelCommand();
            this.uiGroup2 = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmdSettings = new Janus.Windows.Ribbon.CommandBox();
            this.cmbCommandbox = new Janus.Windows.Ribbon.CommandBox();
            this.ashkal = new Janus.Windows.Ribbon.CheckBoxCommand();
            this.ashkalRemotre = new Janus.Windows.Ribbon.CheckBoxCommand();
            this.ashkalShadow = new Janus.Windows.Ribbon.CheckBoxCommand();
            this.ashkalShadowRemote = new Janus.Windows.Ribbon.CheckBoxCommand();
            this.ruPrint = new Janus.Windows.Ribbon.RibbonTab();
            this.grpPrint = new Janus.Windows.Ribbon.RibbonGroup();
            this.btnPrint = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnPrintScreen = new Janus.Windows.Ribbon.ButtonCommand();
            this.tabTemplate = new Janus.Windows.UI.Tab.UITab();
            this.cmdTemplate1 = new Janus.Windows.Ribbon.CommandBox();
            this.cmdTemplate2 = new Janus.Windows.Ribbon.CommandBox();
            this.cmdTemplate3 = new Janus.Windows.Ribbon.CommandBox();
            this.lblTemplate1 = new Janus.Windows.Ribbon.LabelCommand();
            this.txt_UnitCommandTemplateName = new CustomControls.CustomEdit();
            this.txt_BaneckCommandTemplateName = new CustomControls.CustomEdit();
            this.txt_StatusPrintTemplateName = new CustomControls.CustomEdit();
            this.cmb_UnitUseInCommadTemplateName = new CustomControls.CustomComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.ribbon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // ribbon
            // 
            this.ribbon.BackstageMenu.Name = null;
            this.ribbon.BackstageMenu.Text = "فایل";
            this.ribbon.ControlBoxMenu.SuperTipSettings.ImageListProvider = this.ribbon.ControlBoxMenu;
            this.ribbon.ControlBoxMode = Janus.Windows.Ribbon.ControlBoxMode.SystemBox;
            this.ribbon.Controls.Add(this.cmdNumberSkip);
            this.ribbon.Controls.Add(this.cmdCopyLine);
            this.ribbon.HandlesTitleBar = false;
            this.ribbon.HelpButton.Image = ((System.Drawing.Image)(resources.GetObject("ribbon.HelpButton.Image")));
            this.ribbon.HelpButton.Key = "HelpButton";
            this.ribbon.HelpButton.SuperTipSettings.ImageListProvider = this.ribbon.HelpButton;
            this.ribbon.HelpButton.Text = "";
            this.ribbon.HelpButton.Visible = false;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.ShowCaptionBar = false;
            this.ribbon.ShowCustomizeButton = false;
            this.ribbon.ShowQuickCustomizeMenu = false;
            this.ribbon.ShowToolTips = false;
            this.ribbon.Size = new System.Drawing.Size(1090, 114);
            this.ribbon.SuperTipComponent.AutoPopDelay = 2000;
            this.ribbon.SuperTipComponent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbon.SuperTipComponent.ImageList = null;
            this.ribbon.TabIndex = 4;
            this.ribbon.Tabs.AddRange(new Janus.Windows.Ribbon.RibbonTab[] {
            this.ClassicGranDupon,
            this.ruPrintSetting,
            this.ruMessageTahvil,
            this.ruEditString,
            this.ruPrint});
            this.ribbon.Text = "";
            this.ribbon.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
            // 
            // cbFontName
            // 
            this.cbFontName.Location = new System.Drawing.Point(178, 28);
            this.cbFontName.Name = "cbFontName";
            this.cbFontName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbFontName.Size = new System.Drawing.Size(200, 22);
            this.cbFontName.TabIndex = 1;
            this.cbFontName.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cbFontName.SelectedValueChanged += new System.EventHandler(this.cbFontName_SelectedValueChanged);
            // 
            // btnFontColor
            // 
            this.btnFontColor.ColorPicker.BorderStyle = Janus.Windows.UI.BorderStyle.None;
            this.btnFontColor.ColorPicker.Location = new System.Drawing.Point(0, 0);
            this.btnFontColor.ColorPicker.Name = "";
            this.btnFontColor.ColorPicker.Size = new System.Drawing.Size(100, 100);
            this.btnFontColor.ColorPicker.TabIndex = 0;
            this.btnFontColor.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnFontColor.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btnFontColor.Location = new System.Drawing.Point(288, 51);
            this.btnFontColor.Name = "btnFontColor";
            this.btnFontColor.SelectedColor = System.Drawing.Color.Black;
            this.btnFontColor.Size = new System.Drawing.Size(35, 20);
            this.btnFontColor.TabIndex = 2;
            this.btnFontColor.Text = "A";
            this.btnFontColor.SelectedColorChanged += new System.EventHandler(this.BtnfillcolorSelectedColorChanged);
            // 
            // btnfillcolor
            // 
            this.btnfillcolor.ColorPicker.BorderStyle = Janus.Windows.UI.BorderStyle.None;
            this.btnfillcolor.ColorPicker.Location = new System.Drawing.Point(0, 0);
            this.btnfillcolor.ColorPicker.Name = "";
            this.btnfillcolor.ColorPicker.Size = new System.Drawing.Size(100, 100);
            this.btnfillcolor.ColorPicker.TabIndex = 0;
            this.btnfillcolor.ColorPicker.VisualStyle = Janus.Windows.UI.VisualStyle.Mozilla;
            this.btnfillcolor.Enabled = false;
            this.btnfillcolor.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnfillcolor.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btnfillcolor.Location = new System.Drawing.Point(178, 73);
            this.btnfillcolor.Name = "btnfillcolor";
            this.btnfillcolor.Size = new System.Drawing.Size(35, 20);
            this.btnfillcolor.TabIndex = 1;
            this.btnfillcolor.Text = "F";
            this.btnfillcolor.Visible = false;
            this.btnfillcolor.SelectedColorChanged += new System.EventHandler(this.BtnfillcolorSelectedColorChanged);
            // 
            // txt_ostname_A
            // 
            this.txt_ostname_A.AllowNegative = false;
            this.txt_ostname_A.AllowNewline = true;
            this.txt_ostname_A.BackColor = System.Drawing.Color.White;
            this.txt_ostname_A.CanShowBigTextEdit = true;
            this.txt_ostname_A.CanShowCalculate = true;
            this.txt_ostname_A.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txt_ostname_A.FloatCount = 4;
            this.txt_ostname_A.Formul = "";
            this.txt_ostname_A.IsCurency = false;
            this.txt_ostname_A.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txt_ostname_A.LabelText = "نام مشتری :";
            this.txt_ostname_A.LabelVisable = true;
            this.txt_ostname_A.Location = new System.Drawing.Point(435, 51);
            this.txt_ostname_A.Name = "txt_ostname_A";
            this.txt_ostname_A.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_ostname_A.Size = new System.Drawing.Size(50, 20);
            this.txt_ostname_A.TabIndex = 6;
            this.txt_ostname_A.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txt_ostname_A.Value = "";
            this.txt_ostname_A.TextChanged += new System.EventHandler(this.txt_ostname_A_TextChanged);
            // 
            // txt_ostname2_A
            // 
            this.txt_ostname2_A.AllowNegative = false;
            this.txt_ostname2_A.AllowNewline = true;
            this.txt_ostname2_A.BackColor = System.Drawing.Color.White;
            this.txt_ostname2_A.CanShowBigTextEdit = true;
            this.txt_ostname2_A.CanShowCalculate = true;
            this.txt_ostname2_A.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txt_ostname2_A.FloatCount = 4;
            this.txt_ostname2_A.Formul = "";
            this.txt_ostname2_A.IsCurency = false;
            this.txt_ostname2_A.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txt_ostname2_A.LabelText = "نام مشتری :";
            this.txt_ostname2_A.LabelVisable = true;
            this.txt_ostname2_A.Location = new System.Drawing.Point(435, 73);
            this.txt_ostname2_A.Name = "txt_ostname2_A";
            this.txt_ostname2_A.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_ostname2_A.Size = new System.Drawing.Size(50, 20);
            this.txt_ostname2_A.TabIndex = 6;
            this.txt_ostname2_A.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txt_ostname2_A.Value = "";
            this.txt_ostname2_A.TextChanged += new System.EventHandler(this.Txt_ostname2_A_TextChanged_1);
            // 
            // ClassicGranDupon
            // 
            this.ClassicGranDupon.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribbonGroup1,
            this.ribbonGroup2,
            this.ribbonGroup3,
            this.PrintCheckGroup});
            this.ClassicGranDupon.Key = "Form_";
            this.ClassicGranDupon.Name = "ClassicGranDupon";
            this.ClassicGranDupon.Text = "فرم کلاسیک";
            // 
            // ribbonGroup1
            // 
            this.ribbonGroup1.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.BtnNewRecord,
            this.btnSave,
            this.BtnBackRec,
            this.cmbXaluApp});
            this.ribbonGroup1.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroup1;
            this.ribbonGroup1.ImageKey = "";
            this.ribbonGroup1.Key = "ribbonGroup1";
            this.ribbonGroup1.Name = "ribbonGroup1";
            this.ribbonGroup1.SuperTipSettings.ImageListProvider = this.ribbonGroup1;
            this.ribbonGroup1.Text = "ناوبری";
            // 
            // BtnNewRecord
            // 
            this.BtnNewRecord.Image = ((System.Drawing.Image)(resources.GetObject("BtnNewRecord.Image")));
            this.BtnNewRecord.Key = "New";
            this.BtnNewRecord.Name = "BtnNewRecord";
            this.BtnNewRecord.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.BtnNewRecord.SuperTipSettings.ImageListProvider = this.BtnNewRecord;
            this.BtnNewRecord.Text = "جدید";
            this.BtnNewRecord.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.BtnNewRecord_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Key = "Save";
            this.btnSave.Name = "btnSave";
            this.btnSave.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnSave.SuperTipSettings.ImageListProvider = this.btnSave;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnSave_Click);
            // 
            // BtnBackRec
            // 
            this.BtnBackRec.Image = ((System.Drawing.Image)(resources.GetObject("BtnBackRec.Image")));
            this.BtnBackRec.Key = "Back";
            this.BtnBackRec.Name = "BtnBackRec";
            this.BtnBackRec.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.BtnBackRec.SuperTipSettings.ImageListProvider = this.BtnBackRec;
            this.BtnBackRec.Text = "رکورد قبلی";
            this.BtnBackRec.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.BtnBackRec_Click);
            // 
            // cmbXaluApp
            // 
            this.cmbXaluApp.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.btnNextRec,
            this.btnLmostRec,
            this.cmdShortcuts});
            this.cmbXaluApp.Key = "CommandBox1";
            this.cmbXaluApp.Name = "cmbXaluApp";
            // 
            // btnNextRec
            // 
            this.btnNextRec.Image = ((System.Drawing.Image)(resources.GetObject("btnNextRec.Image")));
            this.btnNextRec.Key = "BTnNext";
            this.btnNextRec.Name = "btnNextRec";
            this.btnNextRec.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnNextRec.SuperTipSettings.ImageListProvider = this.btnNextRec;
            this.btnNextRec.Text = "بعدی";
            this.btnNextRec.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnNextRec_Click);
            // 
            // btnLmostRec
            // 
            this.btnLmostRec.Image = ((System.Drawing.Image)(resources.GetObject("btnLmostRec.Image")));
            this.btnLmostRec.Key = "BtnLast";
            this.btnLmostRec.Name = "btnLmostRec";
            this.btnLmostRec.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnLmostRec.SuperTipSettings.ImageListProvider = this.btnLmostRec;
            this.btnLmostRec.Text = "آخرین";
            this.btnLmostRec.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnLmostRec_Click);
            // 
            // cmdShortcuts
            // 
            this.cmdShortcuts.Image = ((System.Drawing.Image)(resources.GetObject("cmdShortcuts.Image")));
            this.cmdShortcuts.Key = "Shortcuts";
            this.cmdShortcuts.Name = "cmdShortcuts";
            this.cmdShortcuts.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.cmdShortcuts.SuperTipSettings.ImageListProvider = this.cmdShortcuts;
            this.cmdShortcuts.Text = "میانبرها";
            // 
            // ribbonGroup2
            // 
            this.ribbonGroup2.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmd7,
            this.cmd2});
            this.ribbonGroup2.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroup2;
            this.ribbonGroup2.ImageKey = "";
            this.ribbonGroup2.Key = "ribbonGroup1";
            this.ribbonGroup2.Name = "ribbonGroup2";
            this.ribbonGroup2.SuperTipSettings.ImageListProvider = this.ribbonGroup2;
            this.ribbonGroup2.Text = "سند و پرینت چک";
            // 
            // cmd7
            // 
            this.cmd7.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdSearch});
            this.cmd7.Key = "cmd7";
            this.cmd7.Name = "cmd7";
            // 
            // cmdSearch
            // 
            this.cmdSearch.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.btnSelThis,
            this.btnSelAll});
            this.cmdSearch.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearch.Image")));
            this.cmdSearch.Key = "Search";
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Large;
            this.cmdSearch.SuperTipSettings.ImageListProvider = this.cmdSearch;
            this.cmdSearch.Text = "گزینه های نمایش";
            // 
            // btnSelThis
            // 
            this.btnSelThis.Image = ((System.Drawing.Image)(resources.GetObject("btnSelThis.Image")));
            this.btnSelThis.Key = "SelThis";
            this.btnSelThis.Name = "btnSelThis";
            this.btnSelThis.SuperTipSettings.ImageListProvider = this.btnSelThis;
            this.btnSelThis.Text = "جستجو با فیلتر";
            this.btnSelThis.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnSelThis_Click);
            // 
            // btnSelAll
            // 
            this.btnSelAll.Image = ((System.Drawing.Image)(resources.GetObject("btnSelAll.Image")));
            this.btnSelAll.Key = "SelAll";
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.SuperTipSettings.ImageListProvider = this.btnSelAll;
            this.btnSelAll.Text = "جستجو همه رکوردها";
            this.btnSelAll.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnSelAll_Click);
            // 
            // cmd2
            // 
            this.cmd2.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmd3,
            this.cmd4,
            this.lblPublice});
            this.cmd2.Key = "CommandBox1";
            this.cmd2.Name = "cmd2";
            // 
            // cmd3
            // 
            this.cmd3.BoxStyle = Janus.Windows.Ribbon.BoxStyle.Frame;
            this.cmd3.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.containerCommand,
            this.Lblid});
            this.cmd3.Key = "CommandBox2";
            this.cmd3.Name = "cmd3";
            // 
            // containerCommand
            // 
            this.containerCommand.Control = this.cmdNumberSkip;
            this.containerCommand.ControlWidth = 65;
            this.containerCommand.Key = "containerControlCommand1";
            this.containerCommand.Name = "containerCommand";
            this.containerCommand.SuperTipSettings.ImageListProvider = this.containerCommand;
            this.containerCommand.Text = "";
            // 
            // cmdNumberSkip
            // 
            this.cmdNumberSkip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(245)))), ((int)(((byte)(253)))));
            this.cmdNumberSkip.Location = new System.Drawing.Point(281, 29);
            this.cmdNumberSkip.Maximum = 10000000;
            this.cmdNumberSkip.Name = "cmdNumberSkip";
            this.cmdNumberSkip.Size = new System.Drawing.Size(65, 21);
            this.cmdNumberSkip.TabIndex = 6;
            this.cmdNumberSkip.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.cmdNumberSkip.ValueChanged += new System.EventHandler(this.cmdNumberSkip_ValueChanged);
            // 
            // Lblid
            // 
            this.Lblid.Key = "lblPublic";
            this.Lblid.Name = "Lblid";
            this.Lblid.SuperTipSettings.ImageListProvider = this.Lblid;
            this.Lblid.Text = "تعداد پرش ↑↓";
            // 
            // cmd4
            // 
            this.cmd4.BoxStyle = Janus.Windows.Ribbon.BoxStyle.Frame;
            this.cmd4.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.Lblid2,
            this.lbl100000});
            this.cmd4.Key = "CommandBox3";
            this.cmd4.Name = "cmd4";
            // 
            // Lblid2
            // 
            this.Lblid2.Control = this.cmdCopyLine;
            this.Lblid2.ControlWidth = 65;
            this.Lblid2.Key = "containerControlCommand2";
            this.Lblid2.Name = "Lblid2";
            this.Lblid2.SuperTipSettings.ImageListProvider = this.Lblid2;
            this.Lblid2.Text = "";
            // 
            // cmdCopyLine
            // 
            this.cmdCopyLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(245)))), ((int)(((byte)(253)))));
            this.cmdCopyLine.Location = new System.Drawing.Point(281, 51);
            this.cmdCopyLine.Maximum = 10000000;
            this.cmdCopyLine.Name = "cmdCopyLine";
            this.cmdCopyLine.Size = new System.Drawing.Size(65, 21);
            this.cmdCopyLine.TabIndex = 7;
            this.cmdCopyLine.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.cmdCopyLine.ValueChanged += new System.EventHandler(this.cmdCopyLine_ValueChanged);
            // 
            // lbl100000
            // 
            this.lbl100000.Key = "lbl10000";
            this.lbl100000.Name = "lbl100000";
            this.lbl100000.SuperTipSettings.ImageListProvider = this.lbl100000;
            this.lbl100000.Text = "کل فاکتور";
            // 
            // lblPublice
            // 
            this.lblPublice.Key = "lblPublice";
            this.lblPublice.Name = "lblPublice";
            this.lblPublice.SuperTipSettings.ImageListProvider = this.lblPublice;
            this.lblPublice.Text = "پرش کلاسیک ↑↓";
            // 
            // ribbonGroup3
            // 
            this.ribbonGroup3.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmb1});
            this.ribbonGroup3.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroup3;
            this.ribbonGroup3.ImageKey = "";
            this.ribbonGroup3.Key = "ribbonGroup1";
            this.ribbonGroup3.Name = "ribbonGroup3";
            this.ribbonGroup3.SuperTipSettings.ImageListProvider = this.ribbonGroup3;
            this.ribbonGroup3.Text = "محل ثبت سند";
            // 
            // cmb1
            // 
            this.cmb1.Key = "cmb1";
            this.cmb1.Name = "cmb1";
            // 
            // PrintCheckGroup
            // 
            this.PrintCheckGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.btnPrintCheckXalu,
            this.btnPrintCheckXaluRegion,
            this.btnRemoteCheck});
            this.PrintCheckGroup.DialogButtonSuperTipSettings.ImageListProvider = this.PrintCheckGroup;
            this.PrintCheckGroup.Key = "ribbonGroup3";
            this.PrintCheckGroup.Name = "PrintCheckGroup";
            this.PrintCheckGroup.SuperTipSettings.ImageListProvider = this.PrintCheckGroup;
            this.PrintCheckGroup.Text = "چاپ چک";
            this.PrintCheckGroup.Visible = false;
            // 
            // btnPrintCheckXalu
            // 
            this.btnPrintCheckXalu.CheckOnClick = true;
            this.btnPrintCheckXalu.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintCheckXalu.Image")));
            this.btnPrintCheckXalu.Key = "DxPrintCheckXalu";
            this.btnPrintCheckXalu.Name = "btnPrintCheckXalu";
            this.btnPrintCheckXalu.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnPrintCheckXalu.SuperTipSettings.ImageListProvider = this.btnPrintCheckXalu;
            this.btnPrintCheckXalu.Text = "دقیق";
            // 
            // btnPrintCheckXaluRegion
            // 
            this.btnPrintCheckXaluRegion.CheckOnClick = true;
            this.btnPrintCheckXaluRegion.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintCheckXaluRegion.Image")));
            this.btnPrintCheckXaluRegion.Key = "BtnSabtBank";
            this.btnPrintCheckXaluRegion.Name = "btnPrintCheckXaluRegion";
            this.btnPrintCheckXaluRegion.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnPrintCheckXaluRegion.SuperTipSettings.ImageListProvider = this.btnPrintCheckXaluRegion;
            this.btnPrintCheckXaluRegion.Text = "سریع";
            // 
            // btnRemoteCheck
            // 
            this.btnRemoteCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoteCheck.Image")));
            this.btnRemoteCheck.Key = "BtnRemoteCheck";
            this.btnRemoteCheck.Name = "btnRemoteCheck";
            this.btnRemoteCheck.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnRemoteCheck.SuperTipSettings.ImageListProvider = this.btnRemoteCheck;
            this.btnRemoteCheck.Text = "چاپ تسویسه";
            // 
            // ruPrintSetting
            // 
            this.ruPrintSetting.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.grpPrintSetting});
            this.ruPrintSetting.Key = "ruPrintSetting";
            this.ruPrintSetting.Name = "ruPrintSetting";
            this.ruPrintSetting.Text = "تنظیمات چاپ";
            // 
            // grpPrintSetting
            // 
            this.grpPrintSetting.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdPrintMode,
            this.cmdSubPrintCheck});
            this.grpPrintSetting.DialogButtonSuperTipSettings.ImageListProvider = this.grpPrintSetting;
            this.grpPrintSetting.Key = "grpPrintSetting";
            this.grpPrintSetting.Name = "grpPrintSetting";
            this.grpPrintSetting.SuperTipSettings.ImageListProvider = this.grpPrintSetting;
            this.grpPrintSetting.Text = "تنظیمات چاپ";
            // 
            // cmdPrintMode
            // 
            this.cmdPrintMode.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.btnPrintMode1,
            this.btnPrintMode2});
            this.cmdPrintMode.Key = "cmdPrintMode";
            this.cmdPrintMode.Name = "cmdPrintMode";
            // 
            // btnPrintMode1
            // 
            this.btnPrintMode1.Checked = true;
            this.btnPrintMode1.CheckOnClick = true;
            this.btnPrintMode1.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintMode1.Image")));
            this.btnPrintMode1.Key = "btnPrintMode1";
            this.btnPrintMode1.Name = "btnPrintMode1";
            this.btnPrintMode1.SuperTipSettings.ImageListProvider = this.btnPrintMode1;
            this.btnPrintMode1.Text = "چاپ عادی";
            this.btnPrintMode1.CheckedChanged += new Janus.Windows.Ribbon.CommandEventHandler(this.btnPrintMode_CheckedChanged);
            // 
            // btnPrintMode2
            // 
            this.btnPrintMode2.CheckOnClick = true;
            this.btnPrintMode2.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintMode2.Image")));
            this.btnPrintMode2.Key = "btnPrintMode2";
            this.btnPrintMode2.Name = "btnPrintMode2";
            this.btnPrintMode2.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Large;
            this.btnPrintMode2.SuperTipSettings.ImageListProvider = this.btnPrintMode2;
            this.btnPrintMode2.Text = "چاپ دیجیتال";
            this.btnPrintMode2.CheckedChanged += new Janus.Windows.Ribbon.CommandEventHandler(this.btnPrintMode_CheckedChanged);
            this.btnPrintMode2.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnPrintMode2_Click);
            // 
            // cmdSubPrintCheck
            // 
            this.cmdSubPrintCheck.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.chkSubPrintCheck,
            this.cmdBankName});
            this.cmdSubPrintCheck.Key = "cmdSubPrintCheck";
            this.cmdSubPrintCheck.Name = "cmdSubPrintCheck";
            // 
            // chkSubPrintCheck
            // 
            this.chkSubPrintCheck.CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.chkSubPrintCheck.CheckBox.Checked = true;
            this.chkSubPrintCheck.CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSubPrintCheck.CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.chkSubPrintCheck.CheckBox.Location = new System.Drawing.Point(154, 28);
            this.chkSubPrintCheck.CheckBox.Name = "";
            this.chkSubPrintCheck.CheckBox.ShowFocusRectangle = false;
            this.chkSubPrintCheck.CheckBox.Size = new System.Drawing.Size(250, 22);
            this.chkSubPrintCheck.CheckBox.TabIndex = 0;
            this.chkSubPrintCheck.CheckBox.Text = "اطلاعات حسابها از نوع پاسخ";
            this.chkSubPrintCheck.CheckBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chkSubPrintCheck.Checked = true;
            this.chkSubPrintCheck.ControlWidth = 250;
            this.chkSubPrintCheck.Key = "CHeckBoxShowpreview";
            this.chkSubPrintCheck.Name = "chkSubPrintCheck";
            this.chkSubPrintCheck.SuperTipSettings.ImageListProvider = this.chkSubPrintCheck;
            this.chkSubPrintCheck.Text = "";
            this.chkSubPrintCheck.CheckedChanged += new Janus.Windows.Ribbon.CommandEventHandler(this.CheckBoxCommand3_CheckedChanged);
            this.chkSubPrintCheck.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.chkSubPrintCheck_Click);
            // 
            // cmdBankName
            // 
            this.cmdBankName.BoxStyle = Janus.Windows.Ribbon.BoxStyle.Frame;
            this.cmdBankName.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmbNameBaneck,
            this.lblBankName});
            this.cmdBankName.Key = "cmdBankName";
            this.cmdBankName.Name = "cmdBankName";
            // 
            // cmbNameBaneck
            // 
            this.cmbNameBaneck.ComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbNameBaneck.ComboBox.Enabled = false;
            this.cmbNameBaneck.ComboBox.Location = new System.Drawing.Point(154, 51);
            this.cmbNameBaneck.ComboBox.Name = "";
            this.cmbNameBaneck.ComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbNameBaneck.ComboBox.Size = new System.Drawing.Size(210, 20);
            this.cmbNameBaneck.ComboBox.TabIndex = 1;
            this.cmbNameBaneck.ComboBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmbNameBaneck.ComboBox.SelectedItemChanged += new System.EventHandler(this.cmbNameBaneck_SelectedItemChanged);
            this.cmbNameBaneck.ControlWidth = 210;
            this.cmbNameBaneck.Enabled = false;
            this.cmbNameBaneck.Key = "cmbNameBaneck";
            this.cmbNameBaneck.Name = "cmbNameBaneck";
            this.cmbNameBaneck.SuperTipSettings.ImageListProvider = this.cmbNameBaneck;
            this.cmbNameBaneck.Text = "";
            // 
            // lblBankName
            // 
            this.lblBankName.Enabled = false;
            this.lblBankName.Key = "lblBankName";
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.SuperTipSettings.ImageListProvider = this.lblBankName;
            this.lblBankName.Text = "نام بانک";
            // 
            // ruMessageTahvil
            // 
            this.ruMessageTahvil.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribbonGroup5,
            this.ribbonGroup4,
            this.grpEditLabel});
            this.ruMessageTahvil.Key = "RibbonTab1";
            this.ruMessageTahvil.Name = "ruMessageTahvil";
            this.ruMessageTahvil.Text = "چاپ تسویه نقدی";
            // 
            // ribbonGroup5
            // 
            this.ribbonGroup5.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdViewList,
            this.cmdPrintCheck});
            this.ribbonGroup5.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroup5;
            this.ribbonGroup5.ImageKey = "";
            this.ribbonGroup5.Key = "ribbonGroup3";
            this.ribbonGroup5.Name = "ribbonGroup5";
            this.ribbonGroup5.SuperTipSettings.ImageListProvider = this.ribbonGroup5;
            this.ribbonGroup5.Text = "چک های ارسالی";
            // 
            // cmdViewList
            // 
            this.cmdViewList.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.btnPrintList,
            this.btnListRegister,
            this.btnListPrintDetail});
            this.cmdViewList.Key = "cmdViewList";
            this.cmdViewList.Name = "cmdViewList";
            // 
            // btnPrintList
            // 
            this.btnPrintList.CheckOnClick = true;
            this.btnPrintList.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintList.Image")));
            this.btnPrintList.Key = "btnPrintList";
            this.btnPrintList.Name = "btnPrintList";
            this.btnPrintList.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnPrintList.SuperTipSettings.ImageListProvider = this.btnPrintList;
            this.btnPrintList.Text = "لیست عادی";
            this.btnPrintList.CheckedChanged += new Janus.Windows.Ribbon.CommandEventHandler(this.btnList_CheckedChanged);
            // 
            // btnListRegister
            // 
            this.btnListRegister.CheckOnClick = true;
            this.btnListRegister.Image = ((System.Drawing.Image)(resources.GetObject("btnListRegister.Image")));
            this.btnListRegister.Key = "btnListRegister";
            this.btnListRegister.Name = "btnListRegister";
            this.btnListRegister.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnListRegister.SuperTipSettings.ImageListProvider = this.btnListRegister;
            this.btnListRegister.Text = "با دفتر ثبت";
            this.btnListRegister.CheckedChanged += new Janus.Windows.Ribbon.CommandEventHandler(this.btnList_CheckedChanged);
            // 
            // btnListPrintDetail
            // 
            this.btnListPrintDetail.CheckOnClick = true;
            this.btnListPrintDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnListPrintDetail.Image")));
            this.btnListPrintDetail.Key = "btnListPrintDetail";
            this.btnListPrintDetail.Name = "btnListPrintDetail";
            this.btnListPrintDetail.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnListPrintDetail.SuperTipSettings.ImageListProvider = this.btnListPrintDetail;
            this.btnListPrintDetail.Text = "با جزئیات";
            this.btnListPrintDetail.CheckedChanged += new Janus.Windows.Ribbon.CommandEventHandler(this.btnList_CheckedChanged);
            // 
            // cmdPrintCheck
            // 
            this.cmdPrintCheck.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.btnprntCheck,
            this.btnPerversRegister,
            this.btnPrintCheckDetail});
            this.cmdPrintCheck.Key = "cmdPrintCheck";
            this.cmdPrintCheck.Name = "cmdPrintCheck";
            // 
            // btnprntCheck
            // 
            this.btnprntCheck.CheckOnClick = true;
            this.btnprntCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnprntCheck.Image")));
            this.btnprntCheck.Key = "BtnprntCheck";
            this.btnprntCheck.Name = "btnprntCheck";
            this.btnprntCheck.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnprntCheck.SuperTipSettings.ImageListProvider = this.btnprntCheck;
            this.btnprntCheck.Text = "عادی";
            this.btnprntCheck.CheckedChanged += new Janus.Windows.Ribbon.CommandEventHandler(this.btnList_CheckedChanged);
            // 
            // btnPerversRegister
            // 
            this.btnPerversRegister.CheckOnClick = true;
            this.btnPerversRegister.Image = ((System.Drawing.Image)(resources.GetObject("btnPerversRegister.Image")));
            this.btnPerversRegister.Key = "btnPerversRegister";
            this.btnPerversRegister.Name = "btnPerversRegister";
            this.btnPerversRegister.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnPerversRegister.SuperTipSettings.ImageListProvider = this.btnPerversRegister;
            this.btnPerversRegister.Text = "با دفتر ثبت";
            this.btnPerversRegister.CheckedChanged += new Janus.Windows.Ribbon.CommandEventHandler(this.btnList_CheckedChanged);
            // 
            // btnPrintCheckDetail
            // 
            this.btnPrintCheckDetail.CheckOnClick = true;
            this.btnPrintCheckDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintCheckDetail.Image")));
            this.btnPrintCheckDetail.Key = "btnPrintCheckDetail";
            this.btnPrintCheckDetail.Name = "btnPrintCheckDetail";
            this.btnPrintCheckDetail.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnPrintCheckDetail.SuperTipSettings.ImageListProvider = this.btnPrintCheckDetail;
            this.btnPrintCheckDetail.Text = "با جزئیات";
            this.btnPrintCheckDetail.CheckedChanged += new Janus.Windows.Ribbon.CommandEventHandler(this.btnList_CheckedChanged);
            // 
            // ribbonGroup4
            // 
            this.ribbonGroup4.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmbGhalebeMessage});
            this.ribbonGroup4.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroup4;
            this.ribbonGroup4.ImageKey = "";
            this.ribbonGroup4.Key = "ribbonGroup2";
            this.ribbonGroup4.Name = "ribbonGroup4";
            this.ribbonGroup4.SuperTipSettings.ImageListProvider = this.ribbonGroup4;
            this.ribbonGroup4.Text = "چاپ تسویه نقدی";
            // 
            // cmbGhalebeMessage
            // 
            this.cmbGhalebeMessage.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdFontFamily,
            this.cmdTableFont,
            this.cmdFillColor});
            this.cmbGhalebeMessage.Key = "CommandBox1";
            this.cmbGhalebeMessage.Name = "cmbGhalebeMessage";
            // 
            // cmdFontFamily
            // 
            this.cmdFontFamily.BoxStyle = Janus.Windows.Ribbon.BoxStyle.Frame;
            this.cmdFontFamily.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cntFontName,
            this.cmbFontSize});
            this.cmdFontFamily.Key = "Font";
            this.cmdFontFamily.Name = "cmdFontFamily";
            // 
            // cntFontName
            // 
            this.cntFontName.Control = this.cbFontName;
            this.cntFontName.ControlWidth = 200;
            this.cntFontName.Key = "cntFontName";
            this.cntFontName.Name = "cntFontName";
            this.cntFontName.SuperTipSettings.ImageListProvider = this.cntFontName;
            this.cntFontName.Text = "";
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.ComboBox.Location = new System.Drawing.Point(378, 29);
            this.cmbFontSize.ComboBox.Name = "";
            this.cmbFontSize.ComboBox.Size = new System.Drawing.Size(50, 20);
            this.cmbFontSize.ComboBox.TabIndex = 0;
            this.cmbFontSize.ComboBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmbFontSize.ComboBox.TextChanged += new System.EventHandler(this.cmbFontSize_TextChanged);
            this.cmbFontSize.ControlWidth = 50;
            this.cmbFontSize.Key = "cmbFontSize";
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.SuperTipSettings.ImageListProvider = this.cmbFontSize;
            this.cmbFontSize.Text = "";
            // 
            // cmdTableFont
            // 
            this.cmdTableFont.BoxStyle = Janus.Windows.Ribbon.BoxStyle.Frame;
            this.cmdTableFont.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.btnTextStyle1,
            this.btnTextStyle2,
            this.btnTextStyle3,
            this.btnZoomMinus,
            this.btnZoomPlus,
            this.cntFontColor,
            this.lblFontColor});
            this.cmdTableFont.Key = "StringZoomMinusPlus";
            this.cmdTableFont.Name = "cmdTableFont";
            // 
            // btnTextStyle1
            // 
            this.btnTextStyle1.Checked = true;
            this.btnTextStyle1.CheckOnClick = true;
            this.btnTextStyle1.Image = ((System.Drawing.Image)(resources.GetObject("btnTextStyle1.Image")));
            this.btnTextStyle1.Key = "btnTextStyle1";
            this.btnTextStyle1.Name = "btnTextStyle1";
            this.btnTextStyle1.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnTextStyle1.Style = Janus.Windows.Ribbon.CommandStyle.Image;
            this.btnTextStyle1.SuperTipSettings.ImageListProvider = this.btnTextStyle1;
            this.btnTextStyle1.Text = "";
            this.btnTextStyle1.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnTextStyle_Click);
            // 
            // btnTextStyle2
            // 
            this.btnTextStyle2.Checked = true;
            this.btnTextStyle2.CheckOnClick = true;
            this.btnTextStyle2.Image = ((System.Drawing.Image)(resources.GetObject("btnTextStyle2.Image")));
            this.btnTextStyle2.Key = "btnTextStyle2";
            this.btnTextStyle2.Name = "btnTextStyle2";
            this.btnTextStyle2.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnTextStyle2.Style = Janus.Windows.Ribbon.CommandStyle.Image;
            this.btnTextStyle2.SuperTipSettings.ImageListProvider = this.btnTextStyle2;
            this.btnTextStyle2.Text = "";
            this.btnTextStyle2.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnTextStyle_Click);
            // 
            // btnTextStyle3
            // 
            this.btnTextStyle3.CheckOnClick = true;
            this.btnTextStyle3.Image = ((System.Drawing.Image)(resources.GetObject("btnTextStyle3.Image")));
            this.btnTextStyle3.Key = "btnTextStyle3";
            this.btnTextStyle3.Name = "btnTextStyle3";
            this.btnTextStyle3.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnTextStyle3.Style = Janus.Windows.Ribbon.CommandStyle.Image;
            this.btnTextStyle3.SuperTipSettings.ImageListProvider = this.btnTextStyle3;
            this.btnTextStyle3.Text = "";
            this.btnTextStyle3.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnTextStyle_Click);
            // 
            // btnZoomMinus
            // 
            this.btnZoomMinus.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomMinus.Image")));
            this.btnZoomMinus.Key = "ZoomMinus";
            this.btnZoomMinus.Name = "btnZoomMinus";
            this.btnZoomMinus.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnZoomMinus.Style = Janus.Windows.Ribbon.CommandStyle.Image;
            this.btnZoomMinus.SuperTipSettings.ImageListProvider = this.btnZoomMinus;
            this.btnZoomMinus.Text = "";
            this.btnZoomMinus.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnZoomMinus_Click);
            // 
            // btnZoomPlus
            // 
            this.btnZoomPlus.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomPlus.Image")));
            this.btnZoomPlus.Key = "ZoomPlus";
            this.btnZoomPlus.Name = "btnZoomPlus";
            this.btnZoomPlus.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnZoomPlus.Style = Janus.Windows.Ribbon.CommandStyle.Image;
            this.btnZoomPlus.SuperTipSettings.ImageListProvider = this.btnZoomPlus;
            this.btnZoomPlus.Text = "";
            this.btnZoomPlus.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnZoomPlus_Click);
            // 
            // cntFontColor
            // 
            this.cntFontColor.Control = this.btnFontColor;
            this.cntFontColor.ControlWidth = 35;
            this.cntFontColor.Key = "ContainerControlCommand1";
            this.cntFontColor.Name = "cntFontColor";
            this.cntFontColor.SuperTipSettings.ImageListProvider = this.cntFontColor;
            this.cntFontColor.Text = "";
            // 
            // lblFontColor
            // 
            this.lblFontColor.Key = "lblFontColor";
            this.lblFontColor.Name = "lblFontColor";
            this.lblFontColor.SuperTipSettings.ImageListProvider = this.lblFontColor;
            this.lblFontColor.Text = "رنگ قلم";
            // 
            // cmdFillColor
            // 
            this.cmdFillColor.BoxStyle = Janus.Windows.Ribbon.BoxStyle.Frame;
            this.cmdFillColor.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmbChengeFond,
            this.lblForColorFond,
            this.chkFillColor});
            this.cmdFillColor.Key = "cmdFillColor";
            this.cmdFillColor.Name = "cmdFillColor";
            // 
            // cmbChengeFond
            // 
            this.cmbChengeFond.Control = this.btnfillcolor;
            this.cmbChengeFond.ControlWidth = 35;
            this.cmbChengeFond.Key = "ContainerControlCommand1";
            this.cmbChengeFond.Name = "cmbChengeFond";
            this.cmbChengeFond.SuperTipSettings.ImageListProvider = this.cmbChengeFond;
            this.cmbChengeFond.Text = "";
            // 
            // lblForColorFond
            // 
            this.lblForColorFond.Enabled = false;
            this.lblForColorFond.Key = "lblForcolor";
            this.lblForColorFond.Name = "lblForColorFond";
            this.lblForColorFond.SuperTipSettings.ImageListProvider = this.lblForColorFond;
            this.lblForColorFond.Text = "رنگ زمینه";
            // 
            // chkFillColor
            // 
            this.chkFillColor.CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.chkFillColor.CheckBox.Checked = true;
            this.chkFillColor.CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFillColor.CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.chkFillColor.CheckBox.Location = new System.Drawing.Point(359, 72);
            this.chkFillColor.CheckBox.Name = "";
            this.chkFillColor.CheckBox.ShowFocusRectangle = false;
            this.chkFillColor.CheckBox.Size = new System.Drawing.Size(15, 22);
            this.chkFillColor.CheckBox.TabIndex = 4;
            this.chkFillColor.CheckBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chkFillColor.Checked = true;
            this.chkFillColor.ControlWidth = 15;
            this.chkFillColor.Key = "chkFillColor";
            this.chkFillColor.Name = "chkFillColor";
            this.chkFillColor.SuperTipSettings.ImageListProvider = this.chkFillColor;
            this.chkFillColor.Text = "زمینه";
            this.chkFillColor.CheckedChanged += new Janus.Windows.Ribbon.CommandEventHandler(this.chkFillColor_CheckedChanged);
            // 
            // grpEditLabel
            // 
            this.grpEditLabel.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdEditLabel});
            this.grpEditLabel.DialogButtonSuperTipSettings.ImageListProvider = this.grpEditLabel;
            this.grpEditLabel.Key = "grpEditLabel";
            this.grpEditLabel.Name = "grpEditLabel";
            this.grpEditLabel.SuperTipSettings.ImageListProvider = this.grpEditLabel;
            this.grpEditLabel.Text = "ویرایش لیبل ها";
            // 
            // cmdEditLabel
            // 
            this.cmdEditLabel.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.chkEditLabel,
            this.btnSaveLabel,
            this.btnEditLabel});
            this.cmdEditLabel.Key = "cmdEditLabel";
            this.cmdEditLabel.Name = "cmdEditLabel";
            // 
            // chkEditLabel
            // 
            this.chkEditLabel.CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.chkEditLabel.CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.chkEditLabel.CheckBox.Location = new System.Drawing.Point(540, 28);
            this.chkEditLabel.CheckBox.Name = "";
            this.chkEditLabel.CheckBox.ShowFocusRectangle = false;
            this.chkEditLabel.CheckBox.Size = new System.Drawing.Size(45, 22);
            this.chkEditLabel.CheckBox.TabIndex = 5;
            this.chkEditLabel.CheckBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chkEditLabel.ControlWidth = 45;
            this.chkEditLabel.Key = "chkEditLabel";
            this.chkEditLabel.Name = "chkEditLabel";
            this.chkEditLabel.SuperTipSettings.ImageListProvider = this.chkEditLabel;
            this.chkEditLabel.Text = "فعال";
            this.chkEditLabel.CheckedChanged += new Janus.Windows.Ribbon.CommandEventHandler(this.chkLabel_CheckedChanged);
            // 
            // btnSaveLabel
            // 
            this.btnSaveLabel.Control = this.txt_ostname_A;
            this.btnSaveLabel.ControlWidth = 50;
            this.btnSaveLabel.Key = "btnSaveLabel";
            this.btnSaveLabel.Name = "btnSaveLabel";
            this.btnSaveLabel.SuperTipSettings.ImageListProvider = this.btnSaveLabel;
            this.btnSaveLabel.Text = "";
            // 
            // btnEditLabel
            // 
            this.btnEditLabel.Control = this.txt_ostname2_A;
            this.btnEditLabel.ControlWidth = 50;
            this.btnEditLabel.Key = "btnEditLabel";
            this.btnEditLabel.Name = "btnEditLabel";
            this.btnEditLabel.SuperTipSettings.ImageListProvider = this.btnEditLabel;
            this.btnEditLabel.Text = "";
            // 
            // ruEditString
            // 
            this.ruEditString.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.grpEditString,
            this.uiGroup2});
            this.ruEditString.Key = "ruEditString";
            this.ruEditString.Name = "ruEditString";
            this.ruEditString.Text = "ویرایش متن";
            // 
            // grpEditString
            // 
            this.grpEditString.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdEditString,
            this.cmdLabels});
            this.grpEditString.DialogButtonSuperTipSettings.ImageListProvider = this.grpEditString;
            this.grpEditString.ImageKey = "";
            this.grpEditString.Key = "grpEditString";
            this.grpEditString.Name = "grpEditString";
            this.grpEditString.SuperTipSettings.ImageListProvider = this.grpEditString;
            this.grpEditString.Text = "ویرایش متن";
            // 
            // cmdEditString
            // 
            this.cmdEditString.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.uiRibbonContainer11,
            this.ContainerControlCommand1,
            this.cmdEditFields});
            this.cmdEditString.Key = "StringQuInfoParvaz2";
            this.cmdEditString.Name = "cmdEditString";
            // 
            // uiRibbonContainer11
            // 
            this.uiRibbonContainer11.Control = this.txt_Info_A;
            this.uiRibbonContainer11.ControlWidth = 275;
            this.uiRibbonContainer11.Key = "containerControlCommand1";
            this.uiRibbonContainer11.Name = "uiRibbonContainer11";
            this.uiRibbonContainer11.SuperTipSettings.ImageListProvider = this.uiRibbonContainer11;
            this.uiRibbonContainer11.Text = "";
            // 
            // txt_Info_A
            // 
            this.txt_Info_A.AllowNegative = false;
            this.txt_Info_A.AllowNewline = true;
            this.txt_Info_A.BackColor = System.Drawing.Color.White;
            this.txt_Info_A.CanShowBigTextEdit = true;
            this.txt_Info_A.CanShowCalculate = false;
            this.txt_Info_A.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txt_Info_A.FloatCount = 4;
            this.txt_Info_A.Formul = "";
            this.txt_Info_A.IsCurency = false;
            this.txt_Info_A.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txt_Info_A.LabelText = "اطلاعات :";
            this.txt_Info_A.LabelVisable = false;
            this.txt_Info_A.Location = new System.Drawing.Point(5, 29);
            this.txt_Info_A.Name = "txt_Info_A";
            this.txt_Info_A.ReadOnly = true;
            this.txt_Info_A.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Info_A.Size = new System.Drawing.Size(275, 20);
            this.txt_Info_A.TabIndex = 1;
            this.txt_Info_A.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txt_Info_A.Value = "";
            // 
            // ContainerControlCommand1
            // 
            this.ContainerControlCommand1.Control = this.txt_Info2_A;
            this.ContainerControlCommand1.ControlWidth = 275;
            this.ContainerControlCommand1.Key = "ContainerControlCommand1";
            this.ContainerControlCommand1.Name = "ContainerControlCommand1";
            this.ContainerControlCommand1.SuperTipSettings.ImageListProvider = this.ContainerControlCommand1;
            this.ContainerControlCommand1.Text = "";
            // 
            // txt_Info2_A
            // 
            this.txt_Info2_A.AllowNegative = false;
            this.txt_Info2_A.AllowNewline = true;
            this.txt_Info2_A.BackColor = System.Drawing.Color.White;
            this.txt_Info2_A.CanShowBigTextEdit = true;
            this.txt_Info2_A.CanShowCalculate = false;
            this.txt_Info2_A.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txt_Info2_A.FloatCount = 4;
            this.txt_Info2_A.Formul = "";
            this.txt_Info2_A.IsCurency = false;
            this.txt_Info2_A.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txt_Info2_A.LabelText = "اطلاعات :";
            this.txt_Info2_A.LabelVisable = false;
            this.txt_Info2_A.Location = new System.Drawing.Point(5, 51);
            this.txt_Info2_A.Name = "txt_Info2_A";
            this.txt_Info2_A.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Info2_A.Size = new System.Drawing.Size(275, 20);
            this.txt_Info2_A.TabIndex = 2;
            this.txt_Info2_A.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txt_Info2_A.Value = "";
            this.txt_Info2_A.TextChanged += new System.EventHandler(this.txt_FlightNo_TextChanged);
            // 
            // cmdEditFields
            // 
            this.cmdEditFields.BoxStyle = Janus.Windows.Ribbon.BoxStyle.Frame;
            this.cmdEditFields.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.QuinfoParvaz,
            this.LblPrintDigital,
            this.QDateParvaz,
            this.lblSup});
            this.cmdEditFields.Key = "cmdEditFields";
            this.cmdEditFields.Name = "cmdEditFields";
            // 
            // QuinfoParvaz
            // 
            this.QuinfoParvaz.Control = this.txt_FlightNo;
            this.QuinfoParvaz.Key = "QuinfoParvaz";
            this.QuinfoParvaz.Name = "QuinfoParvaz";
            this.QuinfoParvaz.SuperTipSettings.ImageListProvider = this.QuinfoParvaz;
            this.QuinfoParvaz.Text = "";
            // 
            // txt_FlightNo
            // 
            this.txt_FlightNo.AllowNegative = false;
            this.txt_FlightNo.AllowNewline = true;
            this.txt_FlightNo.BackColor = System.Drawing.Color.White;
            this.txt_FlightNo.CanShowBigTextEdit = true;
            this.txt_FlightNo.CanShowCalculate = false;
            this.txt_FlightNo.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txt_FlightNo.FloatCount = 4;
            this.txt_FlightNo.Formul = "";
            this.txt_FlightNo.IsCurency = false;
            this.txt_FlightNo.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txt_FlightNo.LabelText = "شماره پرواز پس از مجوز :";
            this.txt_FlightNo.LabelVisable = false;
            this.txt_FlightNo.Location = new System.Drawing.Point(5, 73);
            this.txt_FlightNo.Name = "txt_FlightNo";
            this.txt_FlightNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_FlightNo.Size = new System.Drawing.Size(100, 20);
            this.txt_FlightNo.TabIndex = 3;
            this.txt_FlightNo.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txt_FlightNo.Value = "";
            this.txt_FlightNo.TextChanged += new System.EventHandler(this.txt_FlightNo_TextChanged);
            // 
            // LblPrintDigital
            // 
            this.LblPrintDigital.Key = "LblPrintDigital";
            this.LblPrintDigital.Name = "LblPrintDigital";
            this.LblPrintDigital.SuperTipSettings.ImageListProvider = this.LblPrintDigital;
            this.LblPrintDigital.Text = "نوع چاپ :";
            // 
            // QDateParvaz
            // 
            this.QDateParvaz.Control = this.txt_FlightDate_A;
            this.QDateParvaz.Key = "QDateParvaz";
            this.QDateParvaz.Name = "QDateParvaz";
            this.QDateParvaz.SuperTipSettings.ImageListProvider = this.QDateParvaz;
            this.QDateParvaz.Text = "";
            // 
            // txt_FlightDate_A
            // 
            this.txt_FlightDate_A.AllowNegative = false;
            this.txt_FlightDate_A.AllowNewline = true;
            this.txt_FlightDate_A.BackColor = System.Drawing.Color.White;
            this.txt_FlightDate_A.CanShowBigTextEdit = true;
            this.txt_FlightDate_A.CanShowCalculate = false;
            this.txt_FlightDate_A.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txt_FlightDate_A.FloatCount = 4;
            this.txt_FlightDate_A.Formul = "";
            this.txt_FlightDate_A.IsCurency = false;
            this.txt_FlightDate_A.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txt_FlightDate_A.LabelText = "شماره پرواز :";
            this.txt_FlightDate_A.LabelVisable = false;
            this.txt_FlightDate_A.Location = new System.Drawing.Point(142, 73);
            this.txt_FlightDate_A.Name = "txt_FlightDate_A";
            this.txt_FlightDate_A.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_FlightDate_A.Size = new System.Drawing.Size(100, 20);
            this.txt_FlightDate_A.TabIndex = 2;
            this.txt_FlightDate_A.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txt_FlightDate_A.Value = "";
            this.txt_FlightDate_A.TextChanged += new System.EventHandler(this.txt_FlightNo_TextChanged);
            // 
            // lblSup
            // 
            this.lblSup.Key = "lblSup";
            this.lblSup.Name = "lblSup";
            this.lblSup.SuperTipSettings.ImageListProvider = this.lblSup;
            this.lblSup.Text = "بالانویس :";
            // 
            // cmdLabels
            // 
            this.cmdLabels.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.lblPrintDigital2,
            this.lblPrintDigital3,
            this.lblPrintDigital4});
            this.cmdLabels.Key = "cmdLabels";
            this.cmdLabels.Name = "cmdLabels";
            // 
            // lblPrintDigital2
            // 
            this.lblPrintDigital2.Key = "lblPrintDigital2";
            this.lblPrintDigital2.Name = "lblPrintDigital2";
            this.lblPrintDigital2.SuperTipSettings.ImageListProvider = this.lblPrintDigital2;
            this.lblPrintDigital2.Text = "سطر اول";
            // 
            // lblPrintDigital3
            // 
            this.lblPrintDigital3.Key = "lblPrintDigital3";
            this.lblPrintDigital3.Name = "lblPrintDigital3";
            this.lblPrintDigital3.SuperTipSettings.ImageListProvider = this.lblPrintDigital3;
            this.lblPrintDigital3.Text = "سطر دوم";
            // 
            // lblPrintDigital4
            // 
            this.lblPrintDigital4.Key = "lblPrintDigital4";
            this.lblPrintDigital4.Name = "lblPrintDigital4";
            this.lblPrintDigital4.SuperTipSettings.ImageListProvider = this.lblPrintDigital4;
            this.lblPrintDigital4.Text = "سطر سوم";
            // 
            // uiGroup2
            // 
            this.uiGroup2.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdSettings});
            this.uiGroup2.DialogButtonSuperTipSettings.ImageListProvider = this.uiGroup2;
            this.uiGroup2.Key = "ribbonGroup4";
            this.uiGroup2.Name = "uiGroup2";
            this.uiGroup2.SuperTipSettings.ImageListProvider = this.uiGroup2;
            this.uiGroup2.Text = "تنظیمات";
            // 
            // cmdSettings
            // 
            this.cmdSettings.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmbCommandbox});
            this.cmdSettings.Key = "cmdSettings";
            this.cmdSettings.Name = "cmdSettings";
            // 
            // cmbCommandbox
            // 
            this.cmbCommandbox.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.ashkal,
            this.ashkalRemotre,
            this.ashkalShadow,
            this.ashkalShadowRemote});
            this.cmbCommandbox.Key = "cmbRefrenceBufer";
            this.cmbCommandbox.Name = "cmbCommandbox";
            // 
            // ashkal
            // 
            this.ashkal.CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ashkal.CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.ashkal.CheckBox.Location = new System.Drawing.Point(339, 28);
            this.ashkal.CheckBox.Name = "";
            this.ashkal.CheckBox.ShowFocusRectangle = false;
            this.ashkal.CheckBox.Size = new System.Drawing.Size(100, 30);
            this.ashkal.CheckBox.TabIndex = 5;
            this.ashkal.CheckBox.Text = "نمایش اشکال";
            this.ashkal.CheckBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.ashkal.Key = "btnChashmak";
            this.ashkal.Name = "ashkal";
            this.ashkal.SuperTipSettings.ImageListProvider = this.ashkal;
            this.ashkal.Text = "";
            this.ashkal.CheckedChanged += new Janus.Windows.Ribbon.CommandEventHandler(this.ashkal_CheckedChanged);
            // 
            // ashkalRemotre
            // 
            this.ashkalRemotre.CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ashkalRemotre.CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.ashkalRemotre.CheckBox.Location = new System.Drawing.Point(339, 60);
            this.ashkalRemotre.CheckBox.Name = "";
            this.ashkalRemotre.CheckBox.ShowFocusRectangle = false;
            this.ashkalRemotre.CheckBox.Size = new System.Drawing.Size(100, 18);
            this.ashkalRemotre.CheckBox.TabIndex = 6;
            this.ashkalRemotre.CheckBox.Text = "نمایش اشکال حواله ارزی";
            this.ashkalRemotre.CheckBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.ashkalRemotre.Key = "btnChashmakReemote";
            this.ashkalRemotre.Name = "ashkalRemotre";
            this.ashkalRemotre.SuperTipSettings.ImageListProvider = this.ashkalRemotre;
            this.ashkalRemotre.Text = "";
            this.ashkalRemotre.CheckedChanged += new Janus.Windows.Ribbon.CommandEventHandler(this.chkLabel_CheckedChanged);
            // 
            // ashkalShadow
            // 
            this.ashkalShadow.CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ashkalShadow.CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.ashkalShadow.CheckBox.Location = new System.Drawing.Point(439, 28);
            this.ashkalShadow.CheckBox.Name = "";
            this.ashkalShadow.CheckBox.ShowFocusRectangle = false;
            this.ashkalShadow.CheckBox.Size = new System.Drawing.Size(100, 27);
            this.ashkalShadow.CheckBox.TabIndex = 7;
            this.ashkalShadow.CheckBox.Text = "نمایش اشکال سایه";
            this.ashkalShadow.CheckBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.ashkalShadow.Key = "btnChashmakShadow";
            this.ashkalShadow.Name = "ashkalShadow";
            this.ashkalShadow.SuperTipSettings.ImageListProvider = this.ashkalShadow;
            this.ashkalShadow.Text = "";
            this.ashkalShadow.CheckedChanged += new Janus.Windows.Ribbon.CommandEventHandler(this.ashkalShadow_CheckedChanged);
            // 
            // ashkalShadowRemote
            // 
            this.ashkalShadowRemote.CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ashkalShadowRemote.CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.ashkalShadowRemote.CheckBox.Location = new System.Drawing.Point(439, 55);
            this.ashkalShadowRemote.CheckBox.Name = "";
            this.ashkalShadowRemote.CheckBox.ShowFocusRectangle = false;
            this.ashkalShadowRemote.CheckBox.Size = new System.Drawing.Size(100, 30);
            this.ashkalShadowRemote.CheckBox.TabIndex = 8;
            this.ashkalShadowRemote.CheckBox.Text = "نمایش اشکال سایه چاپ ارزی   uishadowremote";
            this.ashkalShadowRemote.CheckBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.ashkalShadowRemote.Key = "btnChashmakShadowRemot";
            this.ashkalShadowRemote.Name = "ashkalShadowRemote";
            this.ashkalShadowRemote.SuperTipSettings.ImageListProvider = this.ashkalShadowRemote;
            this.ashkalShadowRemote.Text = "";
            this.ashkalShadowRemote.CheckedChanged += new Janus.Windows.Ribbon.CommandEventHandler(this.ashkalShadowRemote_CheckedChanged);
            // 
            // ruPrint
            // 
            this.ruPrint.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.grpPrint});
            this.ruPrint.Key = "ruPrint";
            this.ruPrint.Name = "ruPrint";
            this.ruPrint.Text = "چاپ";
            // 
            // grpPrint
            // 
            this.grpPrint.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.btnPrint,
            this.btnPrintScreen});
            this.grpPrint.DialogButtonSuperTipSettings.ImageListProvider = this.grpPrint;
            this.grpPrint.ImageKey = "";
            this.grpPrint.Key = "grpPrint";
            this.grpPrint.Name = "grpPrint";
            this.grpPrint.SuperTipSettings.ImageListProvider = this.grpPrint;
            this.grpPrint.Text = "چاپ";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Key = "BtnPrint";
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.SuperTipSettings.ImageListProvider = this.btnPrint;
            this.btnPrint.Text = "چاپ بسته";
            this.btnPrint.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnPrint_Click);
            // 
            // btnPrintScreen
            // 
            this.btnPrintScreen.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintScreen.Image")));
            this.btnPrintScreen.Key = "BtnUnblockPrint";
            this.btnPrintScreen.Name = "btnPrintScreen";
            this.btnPrintScreen.SuperTipSettings.ImageListProvider = this.btnPrintScreen;
            this.btnPrintScreen.Text = "چاپ روی کاغذ";
            this.btnPrintScreen.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnPrintScreen_Click);
            // 
            // tabTemplate
            // 
            this.tabTemplate.BackColor = System.Drawing.Color.White;
            this.tabTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTemplate.FirstTabOffset = 3;
            this.tabTemplate.Location = new System.Drawing.Point(0, 114);
            this.tabTemplate.Name = "tabTemplate";
            this.tabTemplate.ShowCloseButton = true;
            this.tabTemplate.Size = new System.Drawing.Size(1090, 460);
            this.tabTemplate.TabIndex = 5;
            this.tabTemplate.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            this.tabTemplate.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.uiTab1_SelectedTabChanged);
            // 
            // cmdTemplate1
            // 
            this.cmdTemplate1.Key = "cmd1";
            this.cmdTemplate1.Name = "cmdTemplate1";
            // 
            // cmdTemplate2
            // 
            this.cmdTemplate2.Key = "cmd2";
            this.cmdTemplate2.Name = "cmdTemplate2";
            // 
            // cmdTemplate3
            // 
            this.cmdTemplate3.BoxStyle = Janus.Windows.Ribbon.BoxStyle.Frame;
            this.cmdTemplate3.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.lblTemplate1});
            this.cmdTemplate3.Key = "cmdTemplate3";
            this.cmdTemplate3.Name = "cmdTemplate3";
            // 
            // lblTemplate1
            // 
            this.lblTemplate1.Key = "lblTemplate1";
            this.lblTemplate1.Name = "lblTemplate1";
            this.lblTemplate1.SuperTipSettings.ImageListProvider = this.lblTemplate1;
            this.lblTemplate1.Text = "";
            // 
            // txt_UnitCommandTemplateName
            // 
            this.txt_UnitCommandTemplateName.AllowNegative = false;
            this.txt_UnitCommandTemplateName.AllowNewline = true;
            this.txt_UnitCommandTemplateName.BackColor = System.Drawing.Color.White;
            this.txt_UnitCommandTemplateName.CanShowBigTextEdit = true;
            this.txt_UnitCommandTemplateName.CanShowCalculate = false;
            this.txt_UnitCommandTemplateName.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txt_UnitCommandTemplateName.FloatCount = 4;
            this.txt_UnitCommandTemplateName.Formul = "";
            this.txt_UnitCommandTemplateName.IsCurency = false;
            this.txt_UnitCommandTemplateName.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txt_UnitCommandTemplateName.LabelText = "شماره پرواز :";
            this.txt_UnitCommandTemplateName.LabelVisable = false;
            this.txt_UnitCommandTemplateName.Location = new System.Drawing.Point(5, 29);
            this.txt_UnitCommandTemplateName.Name = "txt_UnitCommandTemplateName";
            this.txt_UnitCommandTemplateName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_UnitCommandTemplateName.Size = new System.Drawing.Size(100, 20);
            this.txt_UnitCommandTemplateName.TabIndex = 1;
            this.txt_UnitCommandTemplateName.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txt_UnitCommandTemplateName.Value = "";
            // 
            // txt_BaneckCommandTemplateName
            // 
            this.txt_BaneckCommandTemplateName.AllowNegative = false;
            this.txt_BaneckCommandTemplateName.AllowNewline = true;
            this.txt_BaneckCommandTemplateName.BackColor = System.Drawing.Color.White;
            this.txt_BaneckCommandTemplateName.CanShowBigTextEdit = true;
            this.txt_BaneckCommandTemplateName.CanShowCalculate = false;
            this.txt_BaneckCommandTemplateName.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txt_BaneckCommandTemplateName.FloatCount = 4;
            this.txt_BaneckCommandTemplateName.Formul = "";
            this.txt_BaneckCommandTemplateName.IsCurency = false;
            this.txt_BaneckCommandTemplateName.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txt_BaneckCommandTemplateName.LabelText = "شماره پرواز ";
            this.txt_BaneckCommandTemplateName.LabelVisable = false;
            this.txt_BaneckCommandTemplateName.Location = new System.Drawing.Point(5, 51);
            this.txt_BaneckCommandTemplateName.Name = "txt_BaneckCommandTemplateName";
            this.txt_BaneckCommandTemplateName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_BaneckCommandTemplateName.Size = new System.Drawing.Size(100, 20);
            this.txt_BaneckCommandTemplateName.TabIndex = 2;
            this.txt_BaneckCommandTemplateName.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txt_BaneckCommandTemplateName.Value = "";
            // 
            // txt_StatusPrintTemplateName
            // 
            this.txt_StatusPrintTemplateName.AllowNegative = false;
            this.txt_StatusPrintTemplateName.AllowNewline = true;
            this.txt_StatusPrintTemplateName.BackColor = System.Drawing.Color.White;
            this.txt_StatusPrintTemplateName.CanShowBigTextEdit = true;
            this.txt_StatusPrintTemplateName.CanShowCalculate = false;
            this.txt_StatusPrintTemplateName.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txt_StatusPrintTemplateName.FloatCount = 4;
            this.txt_StatusPrintTemplateName.Formul = "";
            this.txt_StatusPrintTemplateName.IsCurency = false;
            this.txt_StatusPrintTemplateName.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txt_StatusPrintTemplateName.LabelText = "شماره رایانه سمت راست";
            this.txt_StatusPrintTemplateName.LabelVisable = false;
            this.txt_StatusPrintTemplateName.Location = new System.Drawing.Point(5, 73);
            this.txt_StatusPrintTemplateName.Name = "txt_StatusPrintTemplateName";
            this.txt_StatusPrintTemplateName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_StatusPrintTemplateName.Size = new System.Drawing.Size(100, 20);
            this.txt_StatusPrintTemplateName.TabIndex = 3;
            this.txt_StatusPrintTemplateName.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txt_StatusPrintTemplateName.Value = "";
            // 
            // cmb_UnitUseInCommadTemplateName
            // 
            this.cmb_UnitUseInCommadTemplateName.AllowChangeItem = true;
            this.cmb_UnitUseInCommadTemplateName.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmb_UnitUseInCommadTemplateName.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.cmb_UnitUseInCommadTemplateName.LabelText = "نام کد واحد :";
            this.cmb_UnitUseInCommadTemplateName.LabelVisable = false;
            this.cmb_UnitUseInCommadTemplateName.Location = new System.Drawing.Point(5, 51);
            this.cmb_UnitUseInCommadTemplateName.Name = "cmb_UnitUseInCommadTemplateName";
            this.cmb_UnitUseInCommadTemplateName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmb_UnitUseInCommadTemplateName.Size = new System.Drawing.Size(100, 20);
            this.cmb_UnitUseInCommadTemplateName.TabIndex = 1;
            this.cmb_UnitUseInCommadTemplateName.Text = "شماره حساب";
            this.cmb_UnitUseInCommadTemplateName.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // frmPrintCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1090, 574);
            this.Controls.Add(this.tabTemplate);
            this.Controls.Add(this.ribbon);
            this.Name = "frmPrintCheck";
            this.Text = "پرینت و ارسال چک";
            this.Load += new System.EventHandler(this.frmPrintCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ribbon.ResumeLayout(false);
            this.ribbon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTemplate)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private Janus.Windows.Ribbon.Ribbon ribbon;
        private Janus.Windows.EditControls.UIFontPicker cbFontName;
        private Janus.Windows.EditControls.UIColorButton btnFontColor;
        private Janus.Windows.EditControls.UIColorButton btnfillcolor;
        private CustomControls.CustomEdit txt_ostname_A;
        private CustomControls.CustomEdit txt_ostname2_A;
        private Janus.Windows.Ribbon.RibbonTab ClassicGranDupon;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup1;
        private Janus.Windows.Ribbon.ButtonCommand BtnNewRecord;
        private Janus.Windows.Ribbon.ButtonCommand btnSave;
        private Janus.Windows.Ribbon.ButtonCommand BtnBackRec;
        private Janus.Windows.Ribbon.CommandBox cmbXaluApp;
        private Janus.Windows.Ribbon.ButtonCommand btnNextRec;
        private Janus.Windows.Ribbon.ButtonCommand btnLmostRec;
        private Janus.Windows.Ribbon.DropDownCommand cmdShortcuts;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup2;
        private Janus.Windows.Ribbon.CommandBox cmd7;
        private Janus.Windows.Ribbon.DropDownCommand cmdSearch;
        private Janus.Windows.Ribbon.ButtonCommand btnSelThis;
        private Janus.Windows.Ribbon.ButtonCommand btnSelAll;
        private Janus.Windows.Ribbon.CommandBox cmd2;
        private Janus.Windows.Ribbon.CommandBox cmd3;
        private Janus.Windows.Ribbon.ContainerControlCommand containerCommand;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown cmdNumberSkip;
        private Janus.Windows.Ribbon.LabelCommand Lblid;
        private Janus.Windows.Ribbon.CommandBox cmd4;
        private Janus.Windows.Ribbon.ContainerControlCommand Lblid2;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown cmdCopyLine;
        private Janus.Windows.Ribbon.LabelCommand lbl100000;
        private Janus.Windows.Ribbon.LabelCommand lblPublice;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup3;
        private Janus.Windows.Ribbon.CommandBox cmb1;
        private Janus.Windows.Ribbon.RibbonGroup PrintCheckGroup;
        private Janus.Windows.Ribbon.ButtonCommand btnPrintCheckXalu;
        private Janus.Windows.Ribbon.ButtonCommand btnPrintCheckXaluRegion;
        private Janus.Windows.Ribbon.ButtonCommand btnRemoteCheck;
        private Janus.Windows.Ribbon.RibbonTab ruPrintSetting;
        private Janus.Windows.Ribbon.RibbonGroup grpPrintSetting;
        private Janus.Windows.Ribbon.CommandBox cmdPrintMode;
        private Janus.Windows.Ribbon.ButtonCommand btnPrintMode1;
        private Janus.Windows.Ribbon.ButtonCommand btnPrintMode2;
        private Janus.Windows.Ribbon.CommandBox cmdSubPrintCheck;
        private Janus.Windows.Ribbon.CheckBoxCommand chkSubPrintCheck;
        private Janus.Windows.Ribbon.CommandBox cmdBankName;
        private Janus.Windows.Ribbon.ComboBoxCommand cmbNameBaneck;
        private Janus.Windows.Ribbon.LabelCommand lblBankName;
        private Janus.Windows.Ribbon.RibbonTab ruMessageTahvil;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup5;
        private Janus.Windows.Ribbon.CommandBox cmdViewList;
        private Janus.Windows.Ribbon.ButtonCommand btnPrintList;
        private Janus.Windows.Ribbon.ButtonCommand btnListRegister;
        private Janus.Windows.Ribbon.ButtonCommand btnListPrintDetail;
        private Janus.Windows.Ribbon.CommandBox cmdPrintCheck;
        private Janus.Windows.Ribbon.ButtonCommand btnprntCheck;
        private Janus.Windows.Ribbon.ButtonCommand btnPerversRegister;
        private Janus.Windows.Ribbon.ButtonCommand btnPrintCheckDetail;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup4;
        private Janus.Windows.Ribbon.CommandBox cmbGhalebeMessage;
        private Janus.Windows.Ribbon.CommandBox cmdFontFamily;
        private Janus.Windows.Ribbon.ContainerControlCommand cntFontName;
        private Janus.Windows.Ribbon.ComboBoxCommand cmbFontSize;
        private Janus.Windows.Ribbon.CommandBox cmdTableFont;
        private Janus.Windows.Ribbon.ButtonCommand btnTextStyle1;
        private Janus.Windows.Ribbon.ButtonCommand btnTextStyle2;
        private Janus.Windows.Ribbon.ButtonCommand btnTextStyle3;
        private Janus.Windows.Ribbon.ButtonCommand btnZoomMinus;
        private Janus.Windows.Ribbon.ButtonCommand btnZoomPlus;
        private Janus.Windows.Ribbon.ContainerControlCommand cntFontColor;
        private Janus.Windows.Ribbon.LabelCommand lblFontColor;
        private Janus.Windows.Ribbon.CommandBox cmdFillColor;
        private Janus.Windows.Ribbon.ContainerControlCommand cmbChengeFond;
        private Janus.Windows.Ribbon.LabelCommand lblForColorFond;
        private Janus.Windows.Ribbon.CheckBoxCommand chkFillColor;
        private Janus.Windows.Ribbon.RibbonGroup grpEditLabel;
        private Janus.Windows.Ribbon.CommandBox cmdEditLabel;
        private Janus.Windows.Ribbon.CheckBoxCommand chkEditLabel;
        private Janus.Windows.Ribbon.ContainerControlCommand btnSaveLabel;
        private Janus.Windows.Ribbon.ContainerControlCommand btnEditLabel;
        private Janus.Windows.Ribbon.RibbonTab ruEditString;
        private Janus.Windows.Ribbon.RibbonGroup grpEditString;
        private Janus.Windows.Ribbon.CommandBox cmdEditString;
        private Janus.Windows.Ribbon.ContainerControlCommand uiRibbonContainer11;
        private CustomControls.CustomEdit txt_Info_A;
        private Janus.Windows.Ribbon.ContainerControlCommand ContainerControlCommand1;
        private CustomControls.CustomEdit txt_Info2_A;
        private Janus.Windows.Ribbon.CommandBox cmdEditFields;
        private Janus.Windows.Ribbon.ContainerControlCommand QuinfoParvaz;
        private CustomControls.CustomEdit txt_FlightNo;
        private Janus.Windows.Ribbon.LabelCommand LblPrintDigital;
        private Janus.Windows.Ribbon.ContainerControlCommand QDateParvaz;
        private CustomControls.CustomEdit txt_FlightDate_A;
        private Janus.Windows.Ribbon.LabelCommand lblSup;
        private Janus.Windows.Ribbon.CommandBox cmdLabels;
        private Janus.Windows.Ribbon.LabelCommand lblPrintDigital2;
        private Janus.Windows.Ribbon.LabelCommand lblPrintDigital3;
        private Janus.Windows.Ribbon.LabelCommand lblPrintDigital4;
        private Janus.Windows.Ribbon.RibbonGroup uiGroup2;
        private Janus.Windows.Ribbon.CommandBox cmdSettings;
        private Janus.Windows.Ribbon.CommandBox cmbCommandbox;
        private Janus.Windows.Ribbon.CheckBoxCommand ashkal;
        private Janus.Windows.Ribbon.CheckBoxCommand ashkalRemotre;
        private Janus.Windows.Ribbon.CheckBoxCommand ashkalShadow;
        private Janus.Windows.Ribbon.CheckBoxCommand ashkalShadowRemote;
        private Janus.Windows.Ribbon.RibbonTab ruPrint;
        private Janus.Windows.Ribbon.RibbonGroup grpPrint;
        private Janus.Windows.Ribbon.ButtonCommand btnPrint;
        private Janus.Windows.Ribbon.ButtonCommand btnPrintScreen;
        private Janus.Windows.UI.Tab.UITab tabTemplate;
        private Janus.Windows.Ribbon.CommandBox cmdTemplate1;
        private Janus.Windows.Ribbon.CommandBox cmdTemplate2;
        private Janus.Windows.Ribbon.CommandBox cmdTemplate3;
        private Janus.Windows.Ribbon.LabelCommand lblTemplate1;
        private CustomControls.CustomEdit txt_UnitCommandTemplateName;
        private CustomControls.CustomEdit txt_BaneckCommandTemplateName;
        private CustomControls.CustomEdit txt_StatusPrintTemplateName;
        private CustomControls.CustomComboBox cmb_UnitUseInCommadTemplateName;
    }
}
