using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    public partial class TFrmMain : Form
    {
        #region InitializeComponent
        /// <summary>
        /// Designer layout; BeginInit/EndInit and SuspendLayout pairs must stay balanced.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TFrmMain));
            Janus.Windows.Common.JanusColorScheme colorScheme1 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme colorScheme2 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme colorScheme3 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme colorScheme4 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme colorScheme5 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme colorScheme6 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme colorScheme7 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme colorScheme8 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme colorScheme9 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme colorScheme10 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme colorScheme11 = new Janus.Windows.Common.JanusColorScheme();
            CustomControls.Common.TreeModeOptionClass treeModeOption = new CustomControls.Common.TreeModeOptionClass();
            this.formAdorner = new Janus.Windows.Ribbon.OfficeFormAdorner(this.components);
            this.backstagePage1 = new Janus.Windows.Ribbon.BackstageTabControl();
            this.backstagePage2 = new Janus.Windows.Ribbon.BackstageTabControl();
            this.backstageTab = new Janus.Windows.Ribbon.BackstageTab();
            this.backstagePage3 = new Janus.Windows.Ribbon.BackstageTabControl();
            this.ribbon = new Janus.Windows.Ribbon.Ribbon();
            this.infoTab = new Janus.Windows.Ribbon.BackstageTab();
            this.infoTabPage = new Janus.Windows.Ribbon.BackstageTabControl();
            this.refreshButton = new Janus.Windows.EditControls.UIButton();
            this.supportTab = new Janus.Windows.Ribbon.BackstageTab();
            this.supportTabPage = new Janus.Windows.Ribbon.BackstageTabControl();
            this.adminButton = new Janus.Windows.EditControls.UIButton();
            this.noticeButton = new Janus.Windows.EditControls.UIButton();
            this.loadButton = new Janus.Windows.EditControls.UIButton();
            this.backstagePage4 = new Janus.Windows.Ribbon.BackstageTabControl();
            this.styleManager = new Janus.Windows.Common.VisualStyleManager(this.components);
            this.panelManager = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.columnHeader = new System.Windows.Forms.ColumnHeader();
            this.panelGroup = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.superTip = new Janus.Windows.Common.JanusSuperTip(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.bottomSplitter = new System.Windows.Forms.Splitter();
            this.searchBox = new CustomControls.SearchBox();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.formMdiToolBarControl1 = new CustomControls.FormMdiToolBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.formAdorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.infoTabPage.SuspendLayout();
            this.supportTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // formAdorner
            // 
            this.formAdorner.EnableGlassEffect = false;
            this.formAdorner.Form = this;
            this.formAdorner.OfficeColorScheme = Janus.Windows.Ribbon.OfficeColorScheme.Custom;
            this.formAdorner.OfficeCustomColor = System.Drawing.Color.Navy;
            this.formAdorner.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
            // 
            // backstagePage1
            // 
            this.backstagePage1.Location = new System.Drawing.Point(0, 0);
            this.backstagePage1.Name = StringResources.StringDecoder.Decode(53496);
            this.backstagePage1.Size = new System.Drawing.Size(582, 405);
            this.backstagePage1.TabIndex = 0;
            // 
            // backstagePage2
            // 
            this.backstagePage2.Location = new System.Drawing.Point(0, 0);
            this.backstagePage2.Name = StringResources.StringDecoder.Decode(53540);
            this.backstagePage2.Size = new System.Drawing.Size(582, 405);
            this.backstagePage2.TabIndex = 0;
            // 
            // backstageTab
            // 
            this.backstageTab.Font = null;
            this.backstageTab.Key = StringResources.StringDecoder.Decode(53584);
            this.backstageTab.Name = StringResources.StringDecoder.Decode(53614);
            this.backstageTab.SuperTipSettings.ImageListProvider = this.backstageTab;
            this.backstageTab.TabPage = this.backstagePage3;
            this.backstageTab.Text = StringResources.StringDecoder.Decode(53644);
            // 
            // backstagePage3
            // 
            this.backstagePage3.Location = new System.Drawing.Point(0, 0);
            this.backstagePage3.Name = StringResources.StringDecoder.Decode(53674);
            this.backstagePage3.Size = new System.Drawing.Size(582, 405);
            this.backstagePage3.TabIndex = 0;
            // 
            // ribbon
            // 
            this.ribbon.AllowMerge = false;
            this.ribbon.BackstageMenu.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.infoTab,
            this.supportTab});
            this.ribbon.BackstageMenu.Name = null;
            this.ribbon.BackstageMenu.Text = StringResources.StringDecoder.Decode(53718);
            this.ribbon.ControlBoxMenu.SuperTipSettings.ImageListProvider = this.ribbon.ControlBoxMenu;
            this.ribbon.EnableGlassEffect = false;
            this.ribbon.HelpButton.Image = (System.Drawing.Image)resources.GetObject(StringResources.StringDecoder.Decode(53732));
            this.ribbon.HelpButton.Key = StringResources.StringDecoder.Decode(53784);
            this.ribbon.HelpButton.SuperTipSettings.ImageListProvider = this.ribbon.HelpButton;
            this.ribbon.HelpButton.Text = "";
            this.ribbon.HelpButton.Visible = false;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = StringResources.StringDecoder.Decode(53808);
            this.ribbon.OfficeColorScheme = Janus.Windows.Ribbon.OfficeColorScheme.Blue;
            this.ribbon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ribbon.ShowCustomizeButton = false;
            this.ribbon.Size = new System.Drawing.Size(926, 55);
            this.ribbon.SuperTipComponent.AutoPopDelay = 2000;
            this.ribbon.SuperTipComponent.Font = new System.Drawing.Font(StringResources.StringDecoder.Decode(53826), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.ribbon.SuperTipComponent.ImageList = null;
            this.ribbon.TabIndex = 5;
            this.ribbon.Text = "";
            this.ribbon.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
            this.ribbon.CommandClick += new Janus.Windows.Ribbon.CommandEventHandler(this.OnRibbonCommand);
            // 
            // infoTab
            // 
            this.infoTab.Font = null;
            this.infoTab.Key = StringResources.StringDecoder.Decode(53842);
            this.infoTab.Name = StringResources.StringDecoder.Decode(53872);
            this.infoTab.SuperTipSettings.ImageListProvider = this.infoTab;
            this.infoTab.TabPage = this.infoTabPage;
            this.infoTab.Text = StringResources.StringDecoder.Decode(53902);
            // 
            // infoTabPage
            // 
            this.infoTabPage.Controls.Add(this.refreshButton);
            this.infoTabPage.Location = new System.Drawing.Point(0, 0);
            this.infoTabPage.Name = StringResources.StringDecoder.Decode(53944);
            this.infoTabPage.Size = new System.Drawing.Size(782, 692);
            this.infoTabPage.TabIndex = 0;
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(20, 24);
            this.refreshButton.Name = StringResources.StringDecoder.Decode(53988);
            this.refreshButton.Size = new System.Drawing.Size(150, 32);
            this.refreshButton.TabIndex = 23;
            this.refreshButton.Text = StringResources.StringDecoder.Decode(54028);
            this.refreshButton.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.refreshButton.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // supportTab
            // 
            this.supportTab.Font = null;
            this.supportTab.Key = StringResources.StringDecoder.Decode(54058);
            this.supportTab.Name = StringResources.StringDecoder.Decode(54088);
            this.supportTab.SuperTipSettings.ImageListProvider = this.supportTab;
            this.supportTab.TabPage = this.supportTabPage;
            this.supportTab.Text = StringResources.StringDecoder.Decode(54118);
            // 
            // supportTabPage
            // 
            this.supportTabPage.Controls.Add(this.adminButton);
            this.supportTabPage.Controls.Add(this.noticeButton);
            this.supportTabPage.Controls.Add(this.loadButton);
            this.supportTabPage.Location = new System.Drawing.Point(0, 0);
            this.supportTabPage.Name = StringResources.StringDecoder.Decode(54148);
            this.supportTabPage.Size = new System.Drawing.Size(782, 692);
            this.supportTabPage.TabIndex = 0;
            // 
            // adminButton
            // 
            this.adminButton.Location = new System.Drawing.Point(18, 43);
            this.adminButton.Name = StringResources.StringDecoder.Decode(54192);
            this.adminButton.ShowFocusRectangle = false;
            this.adminButton.Size = new System.Drawing.Size(101, 23);
            this.adminButton.TabIndex = 12;
            this.adminButton.Text = StringResources.StringDecoder.Decode(54226);
            this.adminButton.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.adminButton.Click += new System.EventHandler(this.OnAdminClick);
            // 
            // noticeButton
            // 
            this.noticeButton.Location = new System.Drawing.Point(18, 72);
            this.noticeButton.Name = StringResources.StringDecoder.Decode(54258);
            this.noticeButton.ShowFocusRectangle = false;
            this.noticeButton.Size = new System.Drawing.Size(101, 23);
            this.noticeButton.TabIndex = 7;
            this.noticeButton.Text = StringResources.StringDecoder.Decode(54284);
            this.noticeButton.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.noticeButton.Click += new System.EventHandler(this.OnShowNotice);
            // 
            // loadButton
            // 
            this.loadButton.Location = new System.Drawing.Point(18, 15);
            this.loadButton.Name = StringResources.StringDecoder.Decode(54306);
            this.loadButton.ShowFocusRectangle = false;
            this.loadButton.Size = new System.Drawing.Size(101, 23);
            this.loadButton.TabIndex = 5;
            this.loadButton.Text = StringResources.StringDecoder.Decode(54334);
            this.loadButton.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.loadButton.Click += new System.EventHandler(this.OnFormLoad);
            // 
            // backstagePage4
            // 
            this.backstagePage4.Location = new System.Drawing.Point(0, 0);
            this.backstagePage4.Name = StringResources.StringDecoder.Decode(54358);
            this.backstagePage4.Size = new System.Drawing.Size(865, 726);
            this.backstagePage4.TabIndex = 0;
            // 
            // styleManager
            // 
            colorScheme1.ActiveCaptionTextColor = System.Drawing.SystemColors.ActiveCaption;
            colorScheme1.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            colorScheme1.Name = StringResources.StringDecoder.Decode(54402);
            colorScheme1.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Blue;
            colorScheme1.OfficeCustomColor = System.Drawing.Color.Empty;
            colorScheme1.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
            colorScheme2.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            colorScheme2.Name = StringResources.StringDecoder.Decode(54432);
            colorScheme2.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Silver;
            colorScheme2.OfficeCustomColor = System.Drawing.Color.Empty;
            colorScheme2.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
            colorScheme3.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            colorScheme3.Name = StringResources.StringDecoder.Decode(54470);
            colorScheme3.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Black;
            colorScheme3.OfficeCustomColor = System.Drawing.Color.Empty;
            colorScheme3.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
            colorScheme4.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            colorScheme4.Name = StringResources.StringDecoder.Decode(54502);
            colorScheme4.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Blue;
            colorScheme4.OfficeCustomColor = System.Drawing.Color.Empty;
            colorScheme4.VisualStyle = Janus.Windows.Common.VisualStyle.Office2007;
            colorScheme5.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            colorScheme5.Name = StringResources.StringDecoder.Decode(54532);
            colorScheme5.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Silver;
            colorScheme5.OfficeCustomColor = System.Drawing.Color.Empty;
            colorScheme5.VisualStyle = Janus.Windows.Common.VisualStyle.Office2007;
            colorScheme6.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            colorScheme6.Name = StringResources.StringDecoder.Decode(54570);
            colorScheme6.OfficeCustomColor = System.Drawing.Color.Empty;
            colorScheme7.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            colorScheme7.Name = StringResources.StringDecoder.Decode(54592);
            colorScheme7.OfficeCustomColor = System.Drawing.Color.Empty;
            colorScheme7.VisualStyle = Janus.Windows.Common.VisualStyle.Standard;
            colorScheme8.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            colorScheme8.Name = StringResources.StringDecoder.Decode(54624);
            colorScheme8.OfficeCustomColor = System.Drawing.Color.Empty;
            colorScheme8.VisualStyle = Janus.Windows.Common.VisualStyle.VS2005;
            colorScheme9.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            colorScheme9.Name = StringResources.StringDecoder.Decode(54636);
            colorScheme9.OfficeCustomColor = System.Drawing.Color.Empty;
            colorScheme9.VisualStyle = Janus.Windows.Common.VisualStyle.Windows7;
            colorScheme10.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            colorScheme10.Name = StringResources.StringDecoder.Decode(54654);
            colorScheme10.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Black;
            colorScheme10.OfficeCustomColor = System.Drawing.Color.Empty;
            colorScheme10.VisualStyle = Janus.Windows.Common.VisualStyle.Office2007;
            colorScheme11.ActiveCaptionColor = System.Drawing.Color.FromArgb(126, 126, 126);
            colorScheme11.ActiveCaptionTextColor = System.Drawing.Color.White;
            colorScheme11.ControlColor = System.Drawing.Color.FromArgb(192, 192, 192);
            colorScheme11.ControlDarkColor = System.Drawing.Color.FromArgb(126, 126, 126);
            colorScheme11.ControlTextColor = System.Drawing.Color.Black;
            colorScheme11.DisabledColor = System.Drawing.Color.FromArgb(192, 192, 192);
            colorScheme11.GrayTextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            colorScheme11.HighlightColor = System.Drawing.Color.FromArgb(126, 126, 126);
            colorScheme11.HighlightTextColor = System.Drawing.Color.White;
            colorScheme11.InfoColor = System.Drawing.Color.White;
            colorScheme11.InfoTextColor = System.Drawing.Color.Black;
            colorScheme11.MenuColor = System.Drawing.Color.White;
            colorScheme11.MenuTextColor = System.Drawing.Color.Black;
            colorScheme11.Name = StringResources.StringDecoder.Decode(54686);
            colorScheme11.OfficeCustomColor = System.Drawing.Color.Empty;
            colorScheme11.UseThemes = false;
            colorScheme11.VisualStyle = Janus.Windows.Common.VisualStyle.Standard;
            colorScheme11.WindowColor = System.Drawing.Color.White;
            colorScheme11.WindowTextColor = System.Drawing.Color.Black;
            this.styleManager.ColorSchemes.Add(colorScheme1);
            this.styleManager.ColorSchemes.Add(colorScheme2);
            this.styleManager.ColorSchemes.Add(colorScheme3);
            this.styleManager.ColorSchemes.Add(colorScheme4);
            this.styleManager.ColorSchemes.Add(colorScheme5);
            this.styleManager.ColorSchemes.Add(colorScheme6);
            this.styleManager.ColorSchemes.Add(colorScheme7);
            this.styleManager.ColorSchemes.Add(colorScheme8);
            this.styleManager.ColorSchemes.Add(colorScheme9);
            this.styleManager.ColorSchemes.Add(colorScheme10);
            this.styleManager.ColorSchemes.Add(colorScheme11);
            this.styleManager.DefaultColorScheme = StringResources.StringDecoder.Decode(54704);
            // 
            // panelManager
            // 
            this.panelManager.ContainerControl = this;
            this.panelManager.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.panelManager.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            this.panelManager.VisualStyleManager = this.styleManager;
            // 
            // columnHeader
            // 
            this.columnHeader.Width = 75;
            // 
            // panelGroup
            // 
            this.panelGroup.FloatingLocation = new System.Drawing.Point(437, 541);
            this.panelGroup.FloatingSize = new System.Drawing.Size(431, 200);
            this.panelGroup.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.VerticalTiles;
            this.panelGroup.Location = new System.Drawing.Point(3, 551);
            this.panelGroup.Name = StringResources.StringDecoder.Decode(54734);
            this.panelGroup.Size = new System.Drawing.Size(708, 129);
            this.panelGroup.TabIndex = 7;
            this.panelGroup.Text = StringResources.StringDecoder.Decode(54764);
            // 
            // superTip
            // 
            this.superTip.AutoPopDelay = 10000;
            this.superTip.Font = new System.Drawing.Font(StringResources.StringDecoder.Decode(54806), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.superTip.FooterFont = new System.Drawing.Font(StringResources.StringDecoder.Decode(54822), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.superTip.ImageList = null;
            this.superTip.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Blue;
            this.superTip.RightToLeft = true;
            this.superTip.ShowAlways = true;
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon.Icon = (System.Drawing.Icon)resources.GetObject(StringResources.StringDecoder.Decode(54838));
            this.notifyIcon.Text = StringResources.StringDecoder.Decode(54874);
            this.notifyIcon.Visible = true;
            this.notifyIcon.BalloonTipClicked += new System.EventHandler(this.OnBalloonTipClicked);
            // 
            // bottomSplitter
            // 
            this.bottomSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomSplitter.Location = new System.Drawing.Point(0, 748);
            this.bottomSplitter.Name = StringResources.StringDecoder.Decode(54894);
            this.bottomSplitter.Size = new System.Drawing.Size(926, 2);
            this.bottomSplitter.TabIndex = 7;
            this.bottomSplitter.TabStop = false;
            this.bottomSplitter.Visible = false;
            // 
            // searchBox
            // 
            this.searchBox.AllowChangeHeight = false;
            this.searchBox.AllowOnlineSearch = true;
            this.searchBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.searchBox.BackColor = System.Drawing.Color.Transparent;
            this.searchBox.ColorScheme = null;
            this.searchBox.Desc1FieldName = null;
            this.searchBox.Desc1Value = "";
            this.searchBox.Desc1With = 59;
            this.searchBox.Desc2FieldName = null;
            this.searchBox.Desc2Value = "";
            this.searchBox.Font = new System.Drawing.Font(StringResources.StringDecoder.Decode(54916), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.searchBox.GridFont = new System.Drawing.Font(StringResources.StringDecoder.Decode(54932), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.searchBox.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.searchBox.InfoColumnValue = null;
            this.searchBox.KeyFieldName = null;
            this.searchBox.KeyValue = null;
            this.searchBox.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox.LabelText = StringResources.StringDecoder.Decode(54948);
            this.searchBox.LabelVisable = true;
            this.searchBox.Location = new System.Drawing.Point(5, 866);
            this.searchBox.MethodGetData = null;
            this.searchBox.MultiSelect = false;
            this.searchBox.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Popup;
            this.searchBox.Name = StringResources.StringDecoder.Decode(54958);
            this.searchBox.NewRecordClass = null;
            this.searchBox.RasSourceDate = null;
            this.searchBox.ReadOnly = false;
            this.searchBox.ReOpenDataTable = true;
            this.searchBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox.SaveGridInfo = null;
            this.searchBox.ShowDesc2 = false;
            this.searchBox.ShowOpenFormButton = false;
            this.searchBox.ShowRasPanel = false;
            this.searchBox.Size = new System.Drawing.Size(79, 21);
            this.searchBox.SpecifySelectedRow = true;
            this.searchBox.TabIndex = 40;
            this.searchBox.Tag1 = null;
            this.searchBox.TagSaveColumn = null;
            treeModeOption.ChildDataMember = null;
            treeModeOption.ExpandColumnDataMember = null;
            treeModeOption.ParentDataMember = null;
            this.searchBox.TreeModeOption = treeModeOption;
            this.searchBox.Visible = false;
            this.searchBox.VisualStyleManager = null;
            this.searchBox.Selected += new CustomControls.SearchBox.OnSelected(this.OnSearchBoxSelected);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 500;
            this.refreshTimer.Tick += new System.EventHandler(this.OnTimerTick);
            // 
            // formMdiToolBarControl1
            // 
            this.formMdiToolBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.formMdiToolBarControl1.Font = new System.Drawing.Font(StringResources.StringDecoder.Decode(54986), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.formMdiToolBarControl1.Location = new System.Drawing.Point(0, 719);
            this.formMdiToolBarControl1.Name = StringResources.StringDecoder.Decode(55002);
            this.formMdiToolBarControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.formMdiToolBarControl1.Size = new System.Drawing.Size(926, 29);
            this.formMdiToolBarControl1.TabIndex = 42;
            this.formMdiToolBarControl1.YearSearchBox = null;
            this.formMdiToolBarControl1.ButtonStartClick += new System.EventHandler(this.OnStartButtonClick);
            this.formMdiToolBarControl1.ButtonShowErrorClick += new CustomControls.FormMdiToolBarControl.OnButtonShowErrorClick(this.OnShowErrorClick);
            // 
            // TFrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(926, 750);
            this.Controls.Add(this.searchBox);
            this.Controls.Add(this.formMdiToolBarControl1);
            this.Controls.Add(this.bottomSplitter);
            this.Controls.Add(this.ribbon);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font(StringResources.StringDecoder.Decode(55050), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.Icon = (System.Drawing.Icon)resources.GetObject(StringResources.StringDecoder.Decode(55066));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = StringResources.StringDecoder.Decode(55090);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
            this.Shown += new System.EventHandler(this.OnFormShown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.formAdorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.infoTabPage.ResumeLayout(false);
            this.supportTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
