/*
 * Builds the master-detail form's controls: a tabbed header panel, a fill-docked detail grid with
 * an error grid below it, a bottom sum panel, and command bars on a top rebar. It also wires their
 * events to handlers. Names, captions, keys and panel Guids are read through StringTable.Get.
 */
using CustomControls;
using Janus.Windows.UI.StatusBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Types;
using System.Drawing.Imaging;
using System.Data.OleDb;
using Janus.Windows.GridEX;
using System.Resources;
using FarsiLibrary.Utils;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using Janus.Windows.EditControls;
using BaseOperationClass;
using Reports;
using ResourceStrings;
using Janus.Windows.GridEX.EditControls;
using System.IO.Compression;
using Microsoft.Reporting.WinForms;
using MHSession;
using Telerik.WinControls.UI;

namespace BaseF2
{
    /// <summary>
    /// فرم بالا سرى پايه
    /// </summary>
    public partial class frmMasterDetail : frmBase
    {
        #region Methodes

        /// <summary>
        /// Properties are set between the BeginInit/SuspendLayout calls and the matching
        /// EndInit/ResumeLayout calls, so layout runs once at the end. cmdOtherInfo1 takes its Key
        /// from cmdOtherInfo, so it must be assigned after that key is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOption1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption3 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMasterDetail));
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel1 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel2 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel3 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            this.pnlHeader = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.progressBaseMain = new Janus.Windows.EditControls.UIProgressBar();
            this.TabMain = new Janus.Windows.UI.Tab.UITab();
            this.tpHeader = new Janus.Windows.UI.Tab.UITabPage();
            this.lblExportMess = new System.Windows.Forms.Label();
            this.sbSelectReferHeader = new CustomControls.SearchBox();
            this.sbRefer = new CustomControls.SearchBox();
            this.dpReferDate = new CustomControls.CustomMaskEdit();
            this.dpVoucherDate = new CustomControls.CustomMaskEdit();
            this.txtReferNumber = new CustomControls.CustomEdit();
            this.txtVoucherNumber = new CustomControls.CustomEdit();
            this.tpVoucherList = new Janus.Windows.UI.Tab.UITabPage();
            this.GridTop = new CustomControls.CustomGrid();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.txtVoucherCount = new CustomControls.CustomEdit();
            this.rbDeleted = new Janus.Windows.EditControls.UIRadioButton();
            this.rbNormal = new Janus.Windows.EditControls.UIRadioButton();
            this.rbTempSave = new Janus.Windows.EditControls.UIRadioButton();
            this.rbAllVoucher = new Janus.Windows.EditControls.UIRadioButton();
            this.tpHeaderDetail = new Janus.Windows.UI.Tab.UITabPage();
            this.GridList = new CustomControls.CustomGrid();
            this.pnlDetail = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.DetailGrid = new CustomControls.StringGridEX();
            this.menuStringGrid1 = new CustomControls.MenuStringGrid();
            this.tlpDetailFields = new System.Windows.Forms.TableLayoutPanel();
            this.sbReferDet = new CustomControls.SearchBox();
            this.splitterError = new System.Windows.Forms.Splitter();
            this.ErrorGrid = new CustomControls.CustomGrid();
            this.pnlSum = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel2Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.btnNew = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109410));
            this.btnSave = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109430));
            this.btnSaveTemp = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109450));
            this.btnCancel = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109470));
            this.btnDelete = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109490));
            this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109510));
            this.btnRefresh = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109532));
            this.btnPrint = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109552));
            this.btnCopy = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109572));
            this.uiCommandBar2 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.btnShowLogField = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109592));
            this.cmdDefualtValue1 = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109612));
            this.btnReadFromExcel = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109646));
            this.btnShowRefer = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109666));
            this.btnNumbering = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109686));
            this.btnShowShortKeys = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109706));
            this.btnbaseMultiEdit = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109726));
            this.CommandBarDesign = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.btnSaveDesign = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109746));
            this.Command02 = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109766));
            this.Separator2 = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109786));
            this.btnAddText = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109808));
            this.btnAddCombo = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109828));
            this.btnAddSearchBox = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109848));
            this.btnAddCheckBox = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109868));
            this.btnConfigureColumn = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109888));
            this.cbOtherInfo = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdOtherInfo1 = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109928));
            this.Command0 = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109956));
            this.cmdLogMenu = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(109976));
            this.btnShowLogHeader = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110000));
            this.btnShowLogDetail = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110020));
            this.btnShowLogHeaderDetail = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110040));
            this.cmdPrint = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110060));
            this.btnDefualtReport = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110080));
            this.btnCrystalReport = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110100));
            this.CmdConfigureColumn = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110120));
            this.btnAddColumn = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110160));
            this.btnEditColumn = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110180));
            this.cmdOtherInfo = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110200));
            this.cmdDefualtValue = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110228));
            this.btnDefualtValueHeaderIns = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110262));
            this.btnDefualtValueHeaderDel = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110282));
            this.Separator3 = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110302));
            this.btnDefualtvalueDetailIns = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110324));
            this.btnDefualtvalueDetailDel = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110344));
            this.Separator4 = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110364));
            this.btnDefualtValueExtraIns = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110386));
            this.btnDefualtValueExtraDel = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110406));
            this.cmdBaseLogcmd = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110426));
            this.cmdBaseLog = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110456));
            this.cmdBaseLogInsert = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110480));
            this.cmdBaseLogEdit = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110510));
            this.cmdAccess = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110540));
            this.cmdItemAccess1 = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110562));
            this.btnShowFormRestrict = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110582));
            this.btnAccessOther = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110602));
            this.cmdExtra = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110622));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.lblVoucherStatus = new System.Windows.Forms.Label();
            this.Command01 = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110646));
            this.dragControlHeader = new CustomControls.DragControl();
            this.sbBaseMain = new Janus.Windows.UI.StatusBar.UIStatusBar();
            this.cmdBaseShowAccVoucher = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110666));
            this.btnItemAccess = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110686));
            this.btnAccess = new Janus.Windows.UI.CommandBars.UICommand(StringTable.Get(110706));
            this.timerBase = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.tpHeader.SuspendLayout();
            this.tpVoucherList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.tpHeaderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
            this.pnlDetail.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).BeginInit();
            this.pnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlSum.Id = new System.Guid(StringTable.Get(110728));
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new System.Guid(StringTable.Get(110804));
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new System.Guid(StringTable.Get(110880));
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(StringTable.Get(110956)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1329, 82), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(StringTable.Get(111032)), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1329, 132), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(StringTable.Get(111108)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1329, 461), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(StringTable.Get(111184)), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(StringTable.Get(111260)), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(StringTable.Get(111336)), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(StringTable.Get(111412)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(StringTable.Get(111488)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BorderPanel = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlHeader.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlHeader.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlHeader.InnerContainer = this.uiPanel0Container;
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Name = StringTable.Get(111564);
            this.pnlHeader.Size = new System.Drawing.Size(1329, 132);
            this.pnlHeader.TabIndex = 4;
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.progressBaseMain);
            this.uiPanel0Container.Controls.Add(this.TabMain);
            this.uiPanel0Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel0Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0Container.Name = StringTable.Get(111586);
            this.uiPanel0Container.Size = new System.Drawing.Size(1329, 128);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(231, 2);
            this.progressBaseMain.Name = StringTable.Get(111624);
            this.progressBaseMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressBaseMain.Size = new System.Drawing.Size(282, 16);
            this.progressBaseMain.TabIndex = 1;
            this.progressBaseMain.Visible = false;
            this.progressBaseMain.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            // 
            // TabMain
            // 
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.FirstTabOffset = 3;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.Name = StringTable.Get(111660);
            this.TabMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TabMain.Size = new System.Drawing.Size(1329, 128);
            this.TabMain.TabIndex = 0;
            this.TabMain.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tpHeader,
            this.tpVoucherList,
            this.tpHeaderDetail});
            this.TabMain.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VS2010;
            this.TabMain.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.uiTab1_SelectedTabChanged);
            // 
            // tpHeader
            // 
            this.tpHeader.AllowDrop = true;
            this.tpHeader.Controls.Add(this.lblExportMess);
            this.tpHeader.Controls.Add(this.sbSelectReferHeader);
            this.tpHeader.Controls.Add(this.sbRefer);
            this.tpHeader.Controls.Add(this.dpReferDate);
            this.tpHeader.Controls.Add(this.dpVoucherDate);
            this.tpHeader.Controls.Add(this.txtReferNumber);
            this.tpHeader.Controls.Add(this.txtVoucherNumber);
            this.tpHeader.Location = new System.Drawing.Point(1, 21);
            this.tpHeader.Name = StringTable.Get(111678);
            this.tpHeader.Size = new System.Drawing.Size(1327, 106);
            this.tpHeader.TabStop = true;
            this.tpHeader.Text = StringTable.Get(111698);
            this.tpHeader.DragDrop += new System.Windows.Forms.DragEventHandler(this.tpHeader_DragDrop);
            this.tpHeader.DragEnter += new System.Windows.Forms.DragEventHandler(this.tpHeader_DragEnter);
            // 
            // lblExportMess
            // 
            this.lblExportMess.BackColor = System.Drawing.Color.Transparent;
            this.lblExportMess.ForeColor = System.Drawing.Color.Red;
            this.lblExportMess.Location = new System.Drawing.Point(118, 7);
            this.lblExportMess.Name = StringTable.Get(111726);
            this.lblExportMess.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblExportMess.Size = new System.Drawing.Size(73, 15);
            this.lblExportMess.TabIndex = 5;
            this.lblExportMess.Text = StringTable.Get(111756);
            this.lblExportMess.Visible = false;
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.AllowChangeHeight = false;
            this.sbSelectReferHeader.AllowOnlineSearch = true;
            this.sbSelectReferHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSelectReferHeader.BackColor = System.Drawing.Color.Transparent;
            this.sbSelectReferHeader.ColorScheme = null;
            this.sbSelectReferHeader.Desc1FieldName = null;
            this.sbSelectReferHeader.Desc1Value = "";
            this.sbSelectReferHeader.Desc1With = 1;
            this.sbSelectReferHeader.Desc2FieldName = null;
            this.sbSelectReferHeader.Desc2Value = "";
            this.sbSelectReferHeader.Font = new System.Drawing.Font(StringTable.Get(111870), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSelectReferHeader.GridFont = new System.Drawing.Font(StringTable.Get(111886), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSelectReferHeader.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbSelectReferHeader.InfoColumnValue = null;
            this.sbSelectReferHeader.KeyFieldName = null;
            this.sbSelectReferHeader.KeyValue = null;
            this.sbSelectReferHeader.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSelectReferHeader.LabelText = StringTable.Get(111902);
            this.sbSelectReferHeader.LabelVisable = false;
            this.sbSelectReferHeader.Location = new System.Drawing.Point(1060, 69);
            this.sbSelectReferHeader.MethodGetData = null;
            this.sbSelectReferHeader.MultiSelect = true;
            this.sbSelectReferHeader.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbSelectReferHeader.Name = StringTable.Get(111912);
            this.sbSelectReferHeader.NewRecordClass = null;
            this.sbSelectReferHeader.ReadOnly = false;
            this.sbSelectReferHeader.ReOpenDataTable = true;
            this.sbSelectReferHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSelectReferHeader.SaveGridInfo = null;
            this.sbSelectReferHeader.ShowDesc2 = false;
            this.sbSelectReferHeader.ShowOpenFormButton = false;
            this.sbSelectReferHeader.Size = new System.Drawing.Size(21, 21);
            this.sbSelectReferHeader.SpecifySelectedRow = false;
            this.sbSelectReferHeader.TabIndex = 27;
            this.sbSelectReferHeader.Tag1 = null;
            this.sbSelectReferHeader.TagSaveColumn = null;
            treeModeOption1.ChildDataMember = null;
            treeModeOption1.ExpandColumnDataMember = null;
            treeModeOption1.ParentDataMember = null;
            this.sbSelectReferHeader.TreeModeOption = treeModeOption1;
            this.sbSelectReferHeader.Visible = false;
            this.sbSelectReferHeader.VisualStyleManager = null;
            this.sbSelectReferHeader.Selected += new CustomControls.SearchBox.OnSelected(this.sbSelectReferHeader_Selected);
            this.sbSelectReferHeader.Showing += new CustomControls.SearchBox.OnShowing(this.sbSelectReferHeader_MDClick);
            // 
            // sbRefer
            // 
            this.sbRefer.AllowChangeHeight = false;
            this.sbRefer.AllowOnlineSearch = true;
            this.sbRefer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbRefer.BackColor = System.Drawing.Color.Transparent;
            this.sbRefer.ColorScheme = null;
            this.sbRefer.Desc1FieldName = null;
            this.sbRefer.Desc1Value = "";
            this.sbRefer.Desc1With = 136;
            this.sbRefer.Desc2FieldName = null;
            this.sbRefer.Desc2Value = "";
            this.sbRefer.Font = new System.Drawing.Font(StringTable.Get(111954), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRefer.GridFont = new System.Drawing.Font(StringTable.Get(111970), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRefer.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbRefer.InfoColumnValue = null;
            this.sbRefer.KeyFieldName = null;
            this.sbRefer.KeyValue = null;
            this.sbRefer.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbRefer.LabelText = StringTable.Get(111986);
            this.sbRefer.LabelVisable = true;
            this.sbRefer.Location = new System.Drawing.Point(1087, 69);
            this.sbRefer.MethodGetData = null;
            this.sbRefer.MultiSelect = false;
            this.sbRefer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbRefer.Name = StringTable.Get(111996);
            this.sbRefer.NewRecordClass = null;
            this.sbRefer.ReadOnly = false;
            this.sbRefer.ReOpenDataTable = true;
            this.sbRefer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbRefer.SaveGridInfo = null;
            this.sbRefer.ShowDesc2 = false;
            this.sbRefer.ShowOpenFormButton = false;
            this.sbRefer.Size = new System.Drawing.Size(156, 21);
            this.sbRefer.SpecifySelectedRow = true;
            this.sbRefer.TabIndex = 26;
            this.sbRefer.Tag1 = null;
            this.sbRefer.TagSaveColumn = null;
            treeModeOption2.ChildDataMember = null;
            treeModeOption2.ExpandColumnDataMember = null;
            treeModeOption2.ParentDataMember = null;
            this.sbRefer.TreeModeOption = treeModeOption2;
            this.sbRefer.Visible = false;
            this.sbRefer.VisualStyleManager = null;
            this.sbRefer.Selected += new CustomControls.SearchBox.OnSelected(this.sbRefer_SearchEvent);
            this.sbRefer.Cleared += new CustomControls.SearchBox.OnCleared(this.sbRefer_Cleared);
            // 
            // dpReferDate
            // 
            this.dpReferDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.dpReferDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.NoButton;
            this.dpReferDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.dpReferDate.FuncMiladyToShamsi = null;
            this.dpReferDate.FuncShamsiToMiladi = null;
            this.dpReferDate.GetDate = null;
            this.dpReferDate.GetTime = null;
            this.dpReferDate.HourLenght = 2;
            this.dpReferDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.dpReferDate.LabelText = StringTable.Get(112014);
            this.dpReferDate.LabelVisable = false;
            this.dpReferDate.LinkMaskEdit = null;
            this.dpReferDate.Location = new System.Drawing.Point(15, 84);
            this.dpReferDate.Mask = StringTable.Get(112024);
            this.dpReferDate.Name = StringTable.Get(112048);
            this.dpReferDate.ShowMonthButton = false;
            this.dpReferDate.Size = new System.Drawing.Size(84, 21);
            this.dpReferDate.TabIndex = 25;
            this.dpReferDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.dpReferDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2010;
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.dpVoucherDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.NoButton;
            this.dpVoucherDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.dpVoucherDate.FuncMiladyToShamsi = null;
            this.dpVoucherDate.FuncShamsiToMiladi = null;
            this.dpVoucherDate.GetDate = null;
            this.dpVoucherDate.GetTime = null;
            this.dpVoucherDate.HourLenght = 2;
            this.dpVoucherDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.dpVoucherDate.LabelText = StringTable.Get(112074);
            this.dpVoucherDate.LabelVisable = false;
            this.dpVoucherDate.LinkMaskEdit = null;
            this.dpVoucherDate.Location = new System.Drawing.Point(15, 30);
            this.dpVoucherDate.Mask = StringTable.Get(112084);
            this.dpVoucherDate.Name = StringTable.Get(112108);
            this.dpVoucherDate.ShowMonthButton = false;
            this.dpVoucherDate.Size = new System.Drawing.Size(84, 21);
            this.dpVoucherDate.TabIndex = 24;
            this.dpVoucherDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.dpVoucherDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2010;
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.AcceptsReturn = true;
            this.txtReferNumber.AcceptsTab = true;
            this.txtReferNumber.AllowNegative = false;
            this.txtReferNumber.AllowNewline = true;
            this.txtReferNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferNumber.CanShowBigTextEdit = true;
            this.txtReferNumber.CanShowCalculate = false;
            this.txtReferNumber.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtReferNumber.FloatCount = 4;
            this.txtReferNumber.Formul = "";
            this.txtReferNumber.IsCurency = false;
            this.txtReferNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReferNumber.LabelText = StringTable.Get(112138);
            this.txtReferNumber.LabelVisable = false;
            this.txtReferNumber.Location = new System.Drawing.Point(630, 57);
            this.txtReferNumber.Name = StringTable.Get(112148);
            this.txtReferNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReferNumber.Size = new System.Drawing.Size(84, 21);
            this.txtReferNumber.TabIndex = 20;
            this.txtReferNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtReferNumber.Value = "";
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.AcceptsReturn = true;
            this.txtVoucherNumber.AcceptsTab = true;
            this.txtVoucherNumber.AllowNegative = false;
            this.txtVoucherNumber.AllowNewline = true;
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherNumber.CanShowBigTextEdit = true;
            this.txtVoucherNumber.CanShowCalculate = false;
            this.txtVoucherNumber.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtVoucherNumber.FloatCount = 4;
            this.txtVoucherNumber.Formul = "";
            this.txtVoucherNumber.IsCurency = false;
            this.txtVoucherNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtVoucherNumber.LabelText = StringTable.Get(112180);
            this.txtVoucherNumber.LabelVisable = false;
            this.txtVoucherNumber.Location = new System.Drawing.Point(630, 3);
            this.txtVoucherNumber.Name = StringTable.Get(112190);
            this.txtVoucherNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherNumber.Size = new System.Drawing.Size(84, 21);
            this.txtVoucherNumber.TabIndex = 16;
            this.txtVoucherNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtVoucherNumber.Value = "";
            // 
            // tpVoucherList
            // 
            this.tpVoucherList.Controls.Add(this.GridTop);
            this.tpVoucherList.Controls.Add(this.uiGroupBox1);
            this.tpVoucherList.Location = new System.Drawing.Point(1, 21);
            this.tpVoucherList.Name = StringTable.Get(112226);
            this.tpVoucherList.Size = new System.Drawing.Size(1303, 106);
            this.tpVoucherList.TabStop = true;
            this.tpVoucherList.Text = StringTable.Get(112256);
            // 
            // GridTop
            // 
            this.GridTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GridTop.CustomCultureInfo = null;
            this.GridTop.DataSource = null;
            this.GridTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridTop.DoFilterWithCurrentRowChange = false;
            this.GridTop.Font = new System.Drawing.Font(StringTable.Get(112280), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridTop.FuncMiladyToShamsi = null;
            this.GridTop.FuncShamsiToMiladi = null;
            this.GridTop.GetDate = null;
            this.GridTop.GetTime = null;
            this.GridTop.GridBackColor = System.Drawing.SystemColors.Window;
            this.GridTop.ImageList = null;
            this.GridTop.janusSuperTip = null;
            this.GridTop.KeyFieldName = null;
            this.GridTop.Location = new System.Drawing.Point(0, 32);
            this.GridTop.MustSaveColumn = false;
            this.GridTop.MustSaveSort = true;
            this.GridTop.Name = StringTable.Get(112296);
            this.GridTop.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.GridTop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridTop.ShowAddButton = false;
            this.GridTop.ShowCancelButton = false;
            this.GridTop.ShowChartButton = false;
            this.GridTop.ShowColumnHeader = true;
            this.GridTop.ShowColumnSettingButton = true;
            this.GridTop.ShowConfirmButton = false;
            this.GridTop.ShowFilterButton = true;
            this.GridTop.ShowFilterEditor = false;
            this.GridTop.ShowGroupButton = true;
            this.GridTop.ShowPrintButton = true;
            this.GridTop.ShowRefreshButton = false;
            this.GridTop.ShowSaveButton = false;
            this.GridTop.ShowSearchPanel = true;
            this.GridTop.ShowSelectorButton = true;
            this.GridTop.ShowSumPanel = false;
            this.GridTop.ShowToolTip = true;
            this.GridTop.ShowTotalRow = false;
            this.GridTop.ShowUsageButton = false;
            this.GridTop.ShowViewButton = true;
            this.GridTop.Size = new System.Drawing.Size(1303, 74);
            this.GridTop.TabIndex = 0;
            this.GridTop.TagSaveColumn = "";
            this.GridTop.VisualFilter = null;
            this.GridTop.RowChanging += new CustomControls.CustomGrid.OnRowChanging(this.GridTop_RowChanging);
            this.GridTop.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.ryGridTop_RowLoaded);
            this.GridTop.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.GridTop_Load);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.txtVoucherCount);
            this.uiGroupBox1.Controls.Add(this.rbDeleted);
            this.uiGroupBox1.Controls.Add(this.rbNormal);
            this.uiGroupBox1.Controls.Add(this.rbTempSave);
            this.uiGroupBox1.Controls.Add(this.rbAllVoucher);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = StringTable.Get(112314);
            this.uiGroupBox1.Size = new System.Drawing.Size(1303, 32);
            this.uiGroupBox1.TabIndex = 1;
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.VS2010;
            // 
            // txtVoucherCount
            // 
            this.txtVoucherCount.AllowNegative = false;
            this.txtVoucherCount.AllowNewline = true;
            this.txtVoucherCount.CanShowBigTextEdit = true;
            this.txtVoucherCount.CanShowCalculate = false;
            this.txtVoucherCount.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtVoucherCount.FloatCount = 4;
            this.txtVoucherCount.Formul = "";
            this.txtVoucherCount.IsCurency = true;
            this.txtVoucherCount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtVoucherCount.LabelText = StringTable.Get(112340);
            this.txtVoucherCount.LabelVisable = true;
            this.txtVoucherCount.Location = new System.Drawing.Point(6, 9);
            this.txtVoucherCount.Name = StringTable.Get(112386);
            this.txtVoucherCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherCount.Size = new System.Drawing.Size(45, 21);
            this.txtVoucherCount.TabIndex = 4;
            this.txtVoucherCount.Text = StringTable.Get(112420);
            this.txtVoucherCount.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtVoucherCount.Value = StringTable.Get(112434);
            this.txtVoucherCount.Visible = false;
            // 
            // rbDeleted
            // 
            this.rbDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbDeleted.AutoCheck = false;
            this.rbDeleted.Location = new System.Drawing.Point(1103, 7);
            this.rbDeleted.Name = StringTable.Get(112446);
            this.rbDeleted.Size = new System.Drawing.Size(107, 19);
            this.rbDeleted.TabIndex = 3;
            this.rbDeleted.Tag = StringTable.Get(112468);
            this.rbDeleted.Text = StringTable.Get(112476);
            this.rbDeleted.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            this.rbDeleted.Click += new System.EventHandler(this.rbTableRow_Click);
            // 
            // rbNormal
            // 
            this.rbNormal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbNormal.AutoCheck = false;
            this.rbNormal.Location = new System.Drawing.Point(1021, 7);
            this.rbNormal.Name = StringTable.Get(112510);
            this.rbNormal.Size = new System.Drawing.Size(76, 19);
            this.rbNormal.TabIndex = 2;
            this.rbNormal.Tag = StringTable.Get(112530);
            this.rbNormal.Text = StringTable.Get(112536);
            this.rbNormal.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            this.rbNormal.Click += new System.EventHandler(this.rbTableRow_Click);
            // 
            // rbTempSave
            // 
            this.rbTempSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbTempSave.AutoCheck = false;
            this.rbTempSave.Location = new System.Drawing.Point(920, 7);
            this.rbTempSave.Name = StringTable.Get(112560);
            this.rbTempSave.Size = new System.Drawing.Size(95, 19);
            this.rbTempSave.TabIndex = 1;
            this.rbTempSave.Tag = StringTable.Get(112584);
            this.rbTempSave.Text = StringTable.Get(112590);
            this.rbTempSave.Visible = false;
            this.rbTempSave.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            this.rbTempSave.Click += new System.EventHandler(this.rbTableRow_Click);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAllVoucher.AutoCheck = false;
            this.rbAllVoucher.Checked = true;
            this.rbAllVoucher.Location = new System.Drawing.Point(1216, 7);
            this.rbAllVoucher.Name = StringTable.Get(112622);
            this.rbAllVoucher.Size = new System.Drawing.Size(76, 19);
            this.rbAllVoucher.TabIndex = 0;
            this.rbAllVoucher.TabStop = true;
            this.rbAllVoucher.Tag = StringTable.Get(112650);
            this.rbAllVoucher.Text = StringTable.Get(112658);
            this.rbAllVoucher.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            this.rbAllVoucher.Click += new System.EventHandler(this.rbTableRow_Click);
            // 
            // tpHeaderDetail
            // 
            this.tpHeaderDetail.Controls.Add(this.GridList);
            this.tpHeaderDetail.Location = new System.Drawing.Point(1, 21);
            this.tpHeaderDetail.Name = StringTable.Get(112682);
            this.tpHeaderDetail.Size = new System.Drawing.Size(1069, 106);
            this.tpHeaderDetail.TabStop = true;
            this.tpHeaderDetail.Text = StringTable.Get(112714);
            // 
            // GridList
            // 
            this.GridList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GridList.CustomCultureInfo = null;
            this.GridList.DataSource = null;
            this.GridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridList.DoFilterWithCurrentRowChange = false;
            this.GridList.Font = new System.Drawing.Font(StringTable.Get(112738), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridList.FuncMiladyToShamsi = null;
            this.GridList.FuncShamsiToMiladi = null;
            this.GridList.GetDate = null;
            this.GridList.GetTime = null;
            this.GridList.GridBackColor = System.Drawing.SystemColors.Window;
            this.GridList.ImageList = null;
            this.GridList.janusSuperTip = null;
            this.GridList.KeyFieldName = null;
            this.GridList.Location = new System.Drawing.Point(0, 0);
            this.GridList.MustSaveColumn = false;
            this.GridList.MustSaveSort = true;
            this.GridList.Name = StringTable.Get(112754);
            this.GridList.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.GridList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridList.ShowAddButton = false;
            this.GridList.ShowCancelButton = false;
            this.GridList.ShowChartButton = false;
            this.GridList.ShowColumnHeader = true;
            this.GridList.ShowColumnSettingButton = true;
            this.GridList.ShowConfirmButton = false;
            this.GridList.ShowFilterButton = true;
            this.GridList.ShowFilterEditor = false;
            this.GridList.ShowGroupButton = true;
            this.GridList.ShowPrintButton = true;
            this.GridList.ShowRefreshButton = false;
            this.GridList.ShowSaveButton = false;
            this.GridList.ShowSearchPanel = true;
            this.GridList.ShowSelectorButton = true;
            this.GridList.ShowSumPanel = false;
            this.GridList.ShowToolTip = true;
            this.GridList.ShowTotalRow = false;
            this.GridList.ShowUsageButton = false;
            this.GridList.ShowViewButton = true;
            this.GridList.Size = new System.Drawing.Size(1069, 106);
            this.GridList.TabIndex = 1;
            this.GridList.TagSaveColumn = "";
            this.GridList.VisualFilter = null;
            this.GridList.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.ryGridTop_RowLoaded);
            this.GridList.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.GridList_Load);
            // 
            // pnlDetail
            // 
            this.pnlDetail.BorderPanel = Janus.Windows.UI.InheritableBoolean.True;
            this.pnlDetail.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlDetail.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlDetail.InnerContainer = this.uiPanel1Container;
            this.pnlDetail.Location = new System.Drawing.Point(0, 188);
            this.pnlDetail.Name = StringTable.Get(112774);
            this.pnlDetail.Size = new System.Drawing.Size(1329, 461);
            this.pnlDetail.TabIndex = 4;
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.DetailGrid);
            this.uiPanel1Container.Controls.Add(this.tlpDetailFields);
            this.uiPanel1Container.Controls.Add(this.sbReferDet);
            this.uiPanel1Container.Controls.Add(this.splitterError);
            this.uiPanel1Container.Controls.Add(this.ErrorGrid);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel1Container.Name = StringTable.Get(112796);
            this.uiPanel1Container.Size = new System.Drawing.Size(1327, 459);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // DetailGrid
            // 
            this.DetailGrid.AllowChangeData = true;
            this.DetailGrid.AllowNewRecord = true;
            this.DetailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGrid.DoNotAddAnyRow = false;
            this.DetailGrid.Font = new System.Drawing.Font(StringTable.Get(112834), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DetailGrid.FuncMiladyToShamsi = null;
            this.DetailGrid.FuncShamsiToMiladi = null;
            this.DetailGrid.GetDate = null;
            this.DetailGrid.GetTime = null;
            this.DetailGrid.Location = new System.Drawing.Point(0, 25);
            this.DetailGrid.MenuStringGrid = this.menuStringGrid1;
            this.DetailGrid.Name = StringTable.Get(112850);
            this.DetailGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DetailGrid.ShowOkButton = false;
            this.DetailGrid.ShowToolBar = true;
            this.DetailGrid.ShowViewButton = true;
            this.DetailGrid.Size = new System.Drawing.Size(1327, 332);
            this.DetailGrid.TabIndex = 1;
            this.DetailGrid.VisableSelector = true;
            this.DetailGrid.Enter += new System.EventHandler(this.DetailGrid_Enter);
            // 
            // menuStringGrid1
            // 
            this.menuStringGrid1.Name = StringTable.Get(112874);
            this.menuStringGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStringGrid1.Size = new System.Drawing.Size(224, 276);
            this.menuStringGrid1.StringGrid = this.DetailGrid;
            this.menuStringGrid1.ItemClicking += new CustomControls.Common.OnItemClicking(this.menuStringGrid1_ItemClicking);
            // 
            // tlpDetailFields
            // 
            this.tlpDetailFields.AutoScroll = true;
            this.tlpDetailFields.BackColor = System.Drawing.Color.Transparent;
            this.tlpDetailFields.ColumnCount = 4;
            this.tlpDetailFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpDetailFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpDetailFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpDetailFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpDetailFields.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpDetailFields.Location = new System.Drawing.Point(0, 0);
            this.tlpDetailFields.Name = StringTable.Get(112908);
            this.tlpDetailFields.RowCount = 1;
            this.tlpDetailFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDetailFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDetailFields.Size = new System.Drawing.Size(1327, 25);
            this.tlpDetailFields.TabIndex = 28;
            // 
            // sbReferDet
            // 
            this.sbReferDet.AllowChangeHeight = false;
            this.sbReferDet.AllowOnlineSearch = true;
            this.sbReferDet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbReferDet.BackColor = System.Drawing.Color.Transparent;
            this.sbReferDet.ColorScheme = null;
            this.sbReferDet.Desc1FieldName = null;
            this.sbReferDet.Desc1Value = "";
            this.sbReferDet.Desc1With = 84;
            this.sbReferDet.Desc2FieldName = null;
            this.sbReferDet.Desc2Value = "";
            this.sbReferDet.Font = new System.Drawing.Font(StringTable.Get(112948), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReferDet.GridFont = new System.Drawing.Font(StringTable.Get(112964), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReferDet.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbReferDet.InfoColumnValue = null;
            this.sbReferDet.KeyFieldName = null;
            this.sbReferDet.KeyValue = null;
            this.sbReferDet.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbReferDet.LabelText = StringTable.Get(112980);
            this.sbReferDet.LabelVisable = false;
            this.sbReferDet.Location = new System.Drawing.Point(999, 36);
            this.sbReferDet.MethodGetData = null;
            this.sbReferDet.MultiSelect = true;
            this.sbReferDet.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbReferDet.Name = StringTable.Get(112990);
            this.sbReferDet.NewRecordClass = null;
            this.sbReferDet.ReadOnly = false;
            this.sbReferDet.ReOpenDataTable = true;
            this.sbReferDet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbReferDet.SaveGridInfo = null;
            this.sbReferDet.ShowDesc2 = false;
            this.sbReferDet.ShowOpenFormButton = false;
            this.sbReferDet.Size = new System.Drawing.Size(104, 21);
            this.sbReferDet.SpecifySelectedRow = true;
            this.sbReferDet.TabIndex = 27;
            this.sbReferDet.Tag1 = null;
            this.sbReferDet.TagSaveColumn = null;
            treeModeOption3.ChildDataMember = null;
            treeModeOption3.ExpandColumnDataMember = null;
            treeModeOption3.ParentDataMember = null;
            this.sbReferDet.TreeModeOption = treeModeOption3;
            this.sbReferDet.Visible = false;
            this.sbReferDet.VisualStyleManager = null;
            this.sbReferDet.Selected += new CustomControls.SearchBox.OnSelected(this.sbReferDet_Selected);
            this.sbReferDet.Showing += new CustomControls.SearchBox.OnShowing(this.sbRefer_MethodGetData);
            // 
            // splitterError
            // 
            this.splitterError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterError.Location = new System.Drawing.Point(0, 357);
            this.splitterError.Name = StringTable.Get(113014);
            this.splitterError.Size = new System.Drawing.Size(1327, 4);
            this.splitterError.TabIndex = 4;
            this.splitterError.TabStop = false;
            this.splitterError.Visible = false;
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.BackColor = System.Drawing.Color.Transparent;
            this.ErrorGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ErrorGrid.CustomCultureInfo = null;
            this.ErrorGrid.DataSource = null;
            this.ErrorGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ErrorGrid.DoFilterWithCurrentRowChange = false;
            this.ErrorGrid.Font = new System.Drawing.Font(StringTable.Get(113044), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ErrorGrid.FuncMiladyToShamsi = null;
            this.ErrorGrid.FuncShamsiToMiladi = null;
            this.ErrorGrid.GetDate = null;
            this.ErrorGrid.GetTime = null;
            this.ErrorGrid.GridBackColor = System.Drawing.Color.MistyRose;
            this.ErrorGrid.ImageList = null;
            this.ErrorGrid.janusSuperTip = null;
            this.ErrorGrid.KeyFieldName = null;
            this.ErrorGrid.Location = new System.Drawing.Point(0, 361);
            this.ErrorGrid.MustSaveColumn = false;
            this.ErrorGrid.MustSaveSort = true;
            this.ErrorGrid.Name = StringTable.Get(113060);
            this.ErrorGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.ErrorGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ErrorGrid.ShowAddButton = false;
            this.ErrorGrid.ShowCancelButton = true;
            this.ErrorGrid.ShowChartButton = false;
            this.ErrorGrid.ShowColumnHeader = true;
            this.ErrorGrid.ShowColumnSettingButton = false;
            this.ErrorGrid.ShowConfirmButton = false;
            this.ErrorGrid.ShowFilterButton = true;
            this.ErrorGrid.ShowFilterEditor = false;
            this.ErrorGrid.ShowGroupButton = true;
            this.ErrorGrid.ShowPrintButton = true;
            this.ErrorGrid.ShowRefreshButton = false;
            this.ErrorGrid.ShowSaveButton = false;
            this.ErrorGrid.ShowSearchPanel = false;
            this.ErrorGrid.ShowSelectorButton = true;
            this.ErrorGrid.ShowSumPanel = false;
            this.ErrorGrid.ShowToolBarPanel = false;
            this.ErrorGrid.ShowToolTip = true;
            this.ErrorGrid.ShowTotalRow = false;
            this.ErrorGrid.ShowUsageButton = false;
            this.ErrorGrid.ShowViewButton = true;
            this.ErrorGrid.Size = new System.Drawing.Size(1327, 98);
            this.ErrorGrid.TabIndex = 3;
            this.ErrorGrid.TagSaveColumn = "";
            this.ErrorGrid.Visible = false;
            this.ErrorGrid.VisualFilter = null;
            this.ErrorGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.ErrorGrid_CurrentRowChanged);
            this.ErrorGrid.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.stringGrid1_RowLoaded);
            // 
            // pnlSum
            // 
            this.pnlSum.BorderPanel = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSum.FloatingLocation = new System.Drawing.Point(592, 570);
            this.pnlSum.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlSum.InnerContainer = this.uiPanel2Container;
            this.pnlSum.Location = new System.Drawing.Point(0, 649);
            this.pnlSum.Name = StringTable.Get(113082);
            this.pnlSum.Size = new System.Drawing.Size(1329, 82);
            this.pnlSum.TabIndex = 4;
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Location = new System.Drawing.Point(0, 27);
            this.uiPanel2Container.Name = StringTable.Get(113098);
            this.uiPanel2Container.Size = new System.Drawing.Size(1329, 55);
            this.uiPanel2Container.TabIndex = 0;
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.AllowMerge = false;
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1,
            this.uiCommandBar2,
            this.CommandBarDesign,
            this.cbOtherInfo});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.Command0,
            this.cmdLogMenu,
            this.cmdPrint,
            this.CmdConfigureColumn,
            this.cmdOtherInfo,
            this.cmdDefualtValue,
            this.cmdBaseLogcmd,
            this.cmdBaseLog,
            this.cmdAccess,
            this.cmdExtra});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid(StringTable.Get(113136));
            this.uiCommandManager1.ImageList = this.imageList1;
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.LockCommandBars = true;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.SettingsKey = StringTable.Get(113212);
            this.uiCommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 466);
            this.BottomRebar1.Name = StringTable.Get(113246);
            this.BottomRebar1.Size = new System.Drawing.Size(721, 0);
            // 
            // uiCommandBar1
            // 
            this.uiCommandBar1.CommandManager = this.uiCommandManager1;
            this.uiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnNew,
            this.btnSave,
            this.btnSaveTemp,
            this.btnCancel,
            this.btnDelete,
            this.Separator1,
            this.btnRefresh,
            this.btnPrint,
            this.btnCopy});
            this.uiCommandBar1.FloatingLocation = new System.Drawing.Point(342, 178);
            this.uiCommandBar1.FloatingSize = new System.Drawing.Size(190, 22);
            this.uiCommandBar1.Key = StringTable.Get(113274);
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this.uiCommandBar1.Name = StringTable.Get(113300);
            this.uiCommandBar1.RowIndex = 0;
            this.uiCommandBar1.Size = new System.Drawing.Size(169, 28);
            this.uiCommandBar1.Text = StringTable.Get(113330);
            this.uiCommandBar1.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            this.uiCommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.btn_Execute);
            // 
            // btnNew
            // 
            this.btnNew.HotImageIndex = 0;
            this.btnNew.ImageIndex = 0;
            this.btnNew.Key = StringTable.Get(113356);
            this.btnNew.Name = StringTable.Get(113376);
            this.btnNew.Text = StringTable.Get(113392);
            this.btnNew.ToolTipText = StringTable.Get(113424);
            // 
            // btnSave
            // 
            this.btnSave.ImageIndex = 1;
            this.btnSave.Key = StringTable.Get(113466);
            this.btnSave.Name = StringTable.Get(113486);
            this.btnSave.Text = StringTable.Get(113504);
            this.btnSave.ToolTipText = StringTable.Get(113532);
            // 
            // btnSaveTemp
            // 
            this.btnSaveTemp.ImageIndex = 10;
            this.btnSaveTemp.Key = StringTable.Get(113570);
            this.btnSaveTemp.Name = StringTable.Get(113590);
            this.btnSaveTemp.Text = StringTable.Get(113616);
            this.btnSaveTemp.ToolTipText = StringTable.Get(113660);
            this.btnSaveTemp.Visible = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // btnCancel
            // 
            this.btnCancel.ImageIndex = 2;
            this.btnCancel.Key = StringTable.Get(113724);
            this.btnCancel.Name = StringTable.Get(113744);
            this.btnCancel.Text = StringTable.Get(113766);
            this.btnCancel.ToolTipText = StringTable.Get(113796);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageIndex = 3;
            this.btnDelete.Key = StringTable.Get(113838);
            this.btnDelete.Name = StringTable.Get(113858);
            this.btnDelete.Text = StringTable.Get(113880);
            this.btnDelete.ToolTipText = StringTable.Get(113902);
            // 
            // Separator1
            // 
            this.Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator1.Key = StringTable.Get(113946);
            this.Separator1.Name = StringTable.Get(113968);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageIndex = 4;
            this.btnRefresh.Key = StringTable.Get(113992);
            this.btnRefresh.Name = StringTable.Get(114012);
            this.btnRefresh.Text = StringTable.Get(114036);
            this.btnRefresh.ToolTipText = StringTable.Get(114058);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageIndex = 7;
            this.btnPrint.Key = StringTable.Get(114090);
            this.btnPrint.Name = StringTable.Get(114110);
            this.btnPrint.Text = StringTable.Get(114130);
            this.btnPrint.ToolTipText = StringTable.Get(114144);
            // 
            // btnCopy
            // 
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(114176))));
            this.btnCopy.Key = StringTable.Get(114206);
            this.btnCopy.Name = StringTable.Get(114226);
            this.btnCopy.Text = StringTable.Get(114244);
            this.btnCopy.ToolTipText = StringTable.Get(114262);
            // 
            // uiCommandBar2
            // 
            this.uiCommandBar2.CommandManager = this.uiCommandManager1;
            this.uiCommandBar2.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnShowLogField,
            this.cmdDefualtValue1,
            this.btnReadFromExcel,
            this.btnShowRefer,
            this.btnNumbering,
            this.btnShowShortKeys,
            this.btnbaseMultiEdit});
            this.uiCommandBar2.Key = StringTable.Get(114280);
            this.uiCommandBar2.Location = new System.Drawing.Point(169, 0);
            this.uiCommandBar2.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this.uiCommandBar2.Name = StringTable.Get(114306);
            this.uiCommandBar2.RowIndex = 0;
            this.uiCommandBar2.Size = new System.Drawing.Size(163, 28);
            this.uiCommandBar2.Text = StringTable.Get(114336);
            this.uiCommandBar2.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            this.uiCommandBar2.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandAction_Executed);
            // 
            // btnShowLogField
            // 
            this.btnShowLogField.ImageIndex = 8;
            this.btnShowLogField.Key = StringTable.Get(114362);
            this.btnShowLogField.Name = StringTable.Get(114382);
            this.btnShowLogField.Text = StringTable.Get(114416);
            this.btnShowLogField.ToolTipText = StringTable.Get(114486);
            // 
            // cmdDefualtValue1
            // 
            this.cmdDefualtValue1.Key = StringTable.Get(114556);
            this.cmdDefualtValue1.Name = StringTable.Get(114590);
            this.cmdDefualtValue1.Text = StringTable.Get(114626);
            this.cmdDefualtValue1.ToolTipText = StringTable.Get(114660);
            // 
            // btnReadFromExcel
            // 
            this.btnReadFromExcel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(114694))));
            this.btnReadFromExcel.Key = StringTable.Get(114742);
            this.btnReadFromExcel.Name = StringTable.Get(114762);
            this.btnReadFromExcel.Text = StringTable.Get(114798);
            this.btnReadFromExcel.ToolTipText = StringTable.Get(114856);
            // 
            // btnShowRefer
            // 
            this.btnShowRefer.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(114914))));
            this.btnShowRefer.Key = StringTable.Get(114954);
            this.btnShowRefer.Name = StringTable.Get(114974);
            this.btnShowRefer.Text = StringTable.Get(115002);
            this.btnShowRefer.ToolTipText = StringTable.Get(115046);
            // 
            // btnNumbering
            // 
            this.btnNumbering.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(115090))));
            this.btnNumbering.Key = StringTable.Get(115130);
            this.btnNumbering.Name = StringTable.Get(115150);
            this.btnNumbering.Text = StringTable.Get(115178);
            this.btnNumbering.ToolTipText = StringTable.Get(115212);
            // 
            // btnShowShortKeys
            // 
            this.btnShowShortKeys.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(115246))));
            this.btnShowShortKeys.Key = StringTable.Get(115294);
            this.btnShowShortKeys.Name = StringTable.Get(115314);
            this.btnShowShortKeys.Text = StringTable.Get(115350);
            this.btnShowShortKeys.ToolTipText = StringTable.Get(115400);
            // 
            // btnbaseMultiEdit
            // 
            this.btnbaseMultiEdit.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(115472))));
            this.btnbaseMultiEdit.Key = StringTable.Get(115520);
            this.btnbaseMultiEdit.Name = StringTable.Get(115540);
            this.btnbaseMultiEdit.Text = StringTable.Get(115576);
            this.btnbaseMultiEdit.ToolTipText = StringTable.Get(115604);
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.CommandManager = this.uiCommandManager1;
            this.CommandBarDesign.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnSaveDesign,
            this.Command02,
            this.Separator2,
            this.btnAddText,
            this.btnAddCombo,
            this.btnAddSearchBox,
            this.btnAddCheckBox,
            this.btnConfigureColumn});
            this.CommandBarDesign.Key = StringTable.Get(115632);
            this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            this.CommandBarDesign.Name = StringTable.Get(115658);
            this.CommandBarDesign.RowIndex = 1;
            this.CommandBarDesign.Size = new System.Drawing.Size(169, 28);
            this.CommandBarDesign.Text = StringTable.Get(115694);
            this.CommandBarDesign.Visible = false;
            this.CommandBarDesign.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            this.CommandBarDesign.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarDesign_CommandClick);
            this.CommandBarDesign.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CommandBarDesign_MouseDown);
            // 
            // btnSaveDesign
            // 
            this.btnSaveDesign.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(115700))));
            this.btnSaveDesign.Key = StringTable.Get(115742);
            this.btnSaveDesign.Name = StringTable.Get(115762);
            this.btnSaveDesign.Text = StringTable.Get(115792);
            this.btnSaveDesign.ToolTipText = StringTable.Get(115798);
            // 
            // Command02
            // 
            this.Command02.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(115840))));
            this.Command02.Key = StringTable.Get(115874);
            this.Command02.Name = StringTable.Get(115894);
            this.Command02.Text = StringTable.Get(115916);
            this.Command02.ToolTipText = StringTable.Get(115922);
            // 
            // Separator2
            // 
            this.Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator2.Key = StringTable.Get(115952);
            this.Separator2.Name = StringTable.Get(115974);
            // 
            // btnAddText
            // 
            this.btnAddText.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(115998))));
            this.btnAddText.Key = StringTable.Get(116034);
            this.btnAddText.Name = StringTable.Get(116054);
            this.btnAddText.Text = StringTable.Get(116078);
            this.btnAddText.ToolTipText = StringTable.Get(116084);
            // 
            // btnAddCombo
            // 
            this.btnAddCombo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(116126))));
            this.btnAddCombo.Key = StringTable.Get(116164);
            this.btnAddCombo.Name = StringTable.Get(116184);
            this.btnAddCombo.Text = StringTable.Get(116210);
            this.btnAddCombo.ToolTipText = StringTable.Get(116216);
            // 
            // btnAddSearchBox
            // 
            this.btnAddSearchBox.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(116262))));
            this.btnAddSearchBox.Key = StringTable.Get(116308);
            this.btnAddSearchBox.Name = StringTable.Get(116328);
            this.btnAddSearchBox.Text = StringTable.Get(116362);
            this.btnAddSearchBox.ToolTipText = StringTable.Get(116368);
            // 
            // btnAddCheckBox
            // 
            this.btnAddCheckBox.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(116414))));
            this.btnAddCheckBox.Key = StringTable.Get(116458);
            this.btnAddCheckBox.Name = StringTable.Get(116478);
            this.btnAddCheckBox.Text = StringTable.Get(116510);
            this.btnAddCheckBox.ToolTipText = StringTable.Get(116516);
            // 
            // btnConfigureColumn
            // 
            this.btnConfigureColumn.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(116564))));
            this.btnConfigureColumn.Key = StringTable.Get(116616);
            this.btnConfigureColumn.Name = StringTable.Get(116656);
            this.btnConfigureColumn.Text = StringTable.Get(116696);
            this.btnConfigureColumn.ToolTipText = StringTable.Get(116702);
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.CommandManager = this.uiCommandManager1;
            this.cbOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdOtherInfo1});
            this.cbOtherInfo.Key = StringTable.Get(116748);
            this.cbOtherInfo.Location = new System.Drawing.Point(332, 0);
            this.cbOtherInfo.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this.cbOtherInfo.Name = StringTable.Get(116774);
            this.cbOtherInfo.RowIndex = 0;
            this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            this.cbOtherInfo.Text = StringTable.Get(116800);
            this.cbOtherInfo.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            this.cbOtherInfo.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.cbOtherInfo_CommandClick);
            this.cbOtherInfo.CommandPopup += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.cbOtherInfo_CommandPopup);
            // 
            // cmdOtherInfo1
            // 
            this.cmdOtherInfo1.Key = StringTable.Get(116828);
            this.cmdOtherInfo1.Name = StringTable.Get(116856);
            this.cmdOtherInfo1.ToolTipText = StringTable.Get(116886);
            // 
            // Command0
            // 
            this.Command0.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.Command0.Key = StringTable.Get(116914);
            this.Command0.Name = StringTable.Get(116934);
            // 
            // cmdLogMenu
            // 
            this.cmdLogMenu.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnShowLogHeader,
            this.btnShowLogDetail,
            this.btnShowLogHeaderDetail});
            this.cmdLogMenu.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.cmdLogMenu.DropDownButtonStyle = Janus.Windows.UI.CommandBars.DropDownButtonStyle.Split;
            this.cmdLogMenu.Key = StringTable.Get(116954);
            this.cmdLogMenu.Name = StringTable.Get(116978);
            // 
            // btnShowLogHeader
            // 
            this.btnShowLogHeader.Key = StringTable.Get(117002);
            this.btnShowLogHeader.Name = StringTable.Get(117022);
            this.btnShowLogHeader.Text = StringTable.Get(117058);
            // 
            // btnShowLogDetail
            // 
            this.btnShowLogDetail.Key = StringTable.Get(117094);
            this.btnShowLogDetail.Name = StringTable.Get(117114);
            this.btnShowLogDetail.Text = StringTable.Get(117150);
            // 
            // btnShowLogHeaderDetail
            // 
            this.btnShowLogHeaderDetail.Key = StringTable.Get(117188);
            this.btnShowLogHeaderDetail.Name = StringTable.Get(117208);
            this.btnShowLogHeaderDetail.Text = StringTable.Get(117256);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnDefualtReport,
            this.btnCrystalReport});
            this.cmdPrint.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.cmdPrint.Key = StringTable.Get(117310);
            this.cmdPrint.Name = StringTable.Get(117330);
            // 
            // btnDefualtReport
            // 
            this.btnDefualtReport.Key = StringTable.Get(117350);
            this.btnDefualtReport.Name = StringTable.Get(117370);
            this.btnDefualtReport.Text = StringTable.Get(117406);
            // 
            // btnCrystalReport
            // 
            this.btnCrystalReport.Key = StringTable.Get(117436);
            this.btnCrystalReport.Name = StringTable.Get(117456);
            this.btnCrystalReport.Text = StringTable.Get(117492);
            // 
            // CmdConfigureColumn
            // 
            this.CmdConfigureColumn.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnAddColumn,
            this.btnEditColumn});
            this.CmdConfigureColumn.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.CmdConfigureColumn.Key = StringTable.Get(117522);
            this.CmdConfigureColumn.Name = StringTable.Get(117562);
            // 
            // btnAddColumn
            // 
            this.btnAddColumn.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(117602))));
            this.btnAddColumn.Key = StringTable.Get(117642);
            this.btnAddColumn.Name = StringTable.Get(117662);
            this.btnAddColumn.Text = StringTable.Get(117690);
            this.btnAddColumn.ToolTipText = StringTable.Get(117734);
            // 
            // btnEditColumn
            // 
            this.btnEditColumn.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(117778))));
            this.btnEditColumn.Key = StringTable.Get(117820);
            this.btnEditColumn.Name = StringTable.Get(117840);
            this.btnEditColumn.Text = StringTable.Get(117870);
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.cmdOtherInfo.DropDownButtonStyle = Janus.Windows.UI.CommandBars.DropDownButtonStyle.DropDown;
            this.cmdOtherInfo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(117914))));
            this.cmdOtherInfo.Key = StringTable.Get(117954);
            this.cmdOtherInfo1.Key = this.cmdOtherInfo.Key;
            this.cmdOtherInfo.Name = StringTable.Get(117982);
            this.cmdOtherInfo.ToolTipText = StringTable.Get(118010);
            // 
            // cmdDefualtValue
            // 
            this.cmdDefualtValue.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnDefualtValueHeaderIns,
            this.btnDefualtValueHeaderDel,
            this.Separator3,
            this.btnDefualtvalueDetailIns,
            this.btnDefualtvalueDetailDel,
            this.Separator4,
            this.btnDefualtValueExtraIns,
            this.btnDefualtValueExtraDel});
            this.cmdDefualtValue.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.cmdDefualtValue.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(118038))));
            this.cmdDefualtValue.Key = StringTable.Get(118084);
            this.cmdDefualtValue.Name = StringTable.Get(118118);
            // 
            // btnDefualtValueHeaderIns
            // 
            this.btnDefualtValueHeaderIns.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(118152))));
            this.btnDefualtValueHeaderIns.Key = StringTable.Get(118216);
            this.btnDefualtValueHeaderIns.Name = StringTable.Get(118236);
            this.btnDefualtValueHeaderIns.Text = StringTable.Get(118288);
            // 
            // btnDefualtValueHeaderDel
            // 
            this.btnDefualtValueHeaderDel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(118362))));
            this.btnDefualtValueHeaderDel.Key = StringTable.Get(118426);
            this.btnDefualtValueHeaderDel.Name = StringTable.Get(118446);
            this.btnDefualtValueHeaderDel.Text = StringTable.Get(118498);
            // 
            // Separator3
            // 
            this.Separator3.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator3.Key = StringTable.Get(118552);
            this.Separator3.Name = StringTable.Get(118574);
            // 
            // btnDefualtvalueDetailIns
            // 
            this.btnDefualtvalueDetailIns.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(118598))));
            this.btnDefualtvalueDetailIns.Key = StringTable.Get(118662);
            this.btnDefualtvalueDetailIns.Name = StringTable.Get(118682);
            this.btnDefualtvalueDetailIns.Text = StringTable.Get(118734);
            // 
            // btnDefualtvalueDetailDel
            // 
            this.btnDefualtvalueDetailDel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(118830))));
            this.btnDefualtvalueDetailDel.Key = StringTable.Get(118894);
            this.btnDefualtvalueDetailDel.Name = StringTable.Get(118914);
            this.btnDefualtvalueDetailDel.Text = StringTable.Get(118966);
            // 
            // Separator4
            // 
            this.Separator4.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator4.Key = StringTable.Get(119020);
            this.Separator4.Name = StringTable.Get(119042);
            // 
            // btnDefualtValueExtraIns
            // 
            this.btnDefualtValueExtraIns.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(119066))));
            this.btnDefualtValueExtraIns.Key = StringTable.Get(119116);
            this.btnDefualtValueExtraIns.Name = StringTable.Get(119136);
            this.btnDefualtValueExtraIns.Text = StringTable.Get(119174);
            // 
            // btnDefualtValueExtraDel
            // 
            this.btnDefualtValueExtraDel.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(119260))));
            this.btnDefualtValueExtraDel.Key = StringTable.Get(119322);
            this.btnDefualtValueExtraDel.Name = StringTable.Get(119342);
            this.btnDefualtValueExtraDel.Text = StringTable.Get(119392);
            // 
            // cmdBaseLogcmd
            // 
            this.cmdBaseLogcmd.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.cmdBaseLogcmd.Key = StringTable.Get(119444);
            this.cmdBaseLogcmd.Name = StringTable.Get(119474);
            // 
            // cmdBaseLog
            // 
            this.cmdBaseLog.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdBaseLogInsert,
            this.cmdBaseLogEdit});
            this.cmdBaseLog.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.cmdBaseLog.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(119504))));
            this.cmdBaseLog.Key = StringTable.Get(119540);
            this.cmdBaseLog.Name = StringTable.Get(119564);
            this.cmdBaseLog.Text = StringTable.Get(119588);
            // 
            // cmdBaseLogInsert
            // 
            this.cmdBaseLogInsert.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(119658))));
            this.cmdBaseLogInsert.Key = StringTable.Get(119706);
            this.cmdBaseLogInsert.Name = StringTable.Get(119736);
            this.cmdBaseLogInsert.Text = StringTable.Get(119772);
            // 
            // cmdBaseLogEdit
            // 
            this.cmdBaseLogEdit.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(119782))));
            this.cmdBaseLogEdit.Key = StringTable.Get(119826);
            this.cmdBaseLogEdit.Name = StringTable.Get(119856);
            this.cmdBaseLogEdit.Text = StringTable.Get(119888);
            // 
            // cmdAccess
            // 
            this.cmdAccess.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdItemAccess1,
            this.btnShowFormRestrict,
            this.btnAccessOther});
            this.cmdAccess.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.cmdAccess.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(119904))));
            this.cmdAccess.Key = StringTable.Get(119938);
            this.cmdAccess.Name = StringTable.Get(119960);
            this.cmdAccess.Text = StringTable.Get(119982);
            // 
            // cmdItemAccess1
            // 
            this.cmdItemAccess1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(119998))));
            this.cmdItemAccess1.Key = StringTable.Get(120042);
            this.cmdItemAccess1.Name = StringTable.Get(120062);
            this.cmdItemAccess1.Text = StringTable.Get(120094);
            // 
            // btnShowFormRestrict
            // 
            this.btnShowFormRestrict.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(120136))));
            this.btnShowFormRestrict.Key = StringTable.Get(120190);
            this.btnShowFormRestrict.Name = StringTable.Get(120210);
            this.btnShowFormRestrict.Text = StringTable.Get(120252);
            this.btnShowFormRestrict.ToolTipText = StringTable.Get(120292);
            // 
            // btnAccessOther
            // 
            this.btnAccessOther.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(120332))));
            this.btnAccessOther.Key = StringTable.Get(120378);
            this.btnAccessOther.Name = StringTable.Get(120398);
            this.btnAccessOther.Text = StringTable.Get(120432);
            // 
            // cmdExtra
            // 
            this.cmdExtra.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(120462))));
            this.cmdExtra.Key = StringTable.Get(120498);
            this.cmdExtra.Name = StringTable.Get(120522);
            this.cmdExtra.Text = StringTable.Get(120546);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Get(120570))));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, StringTable.Get(120618));
            this.imageList1.Images.SetKeyName(1, StringTable.Get(120662));
            this.imageList1.Images.SetKeyName(2, StringTable.Get(120708));
            this.imageList1.Images.SetKeyName(3, StringTable.Get(120758));
            this.imageList1.Images.SetKeyName(4, StringTable.Get(120808));
            this.imageList1.Images.SetKeyName(5, StringTable.Get(120860));
            this.imageList1.Images.SetKeyName(6, StringTable.Get(120910));
            this.imageList1.Images.SetKeyName(7, StringTable.Get(120960));
            this.imageList1.Images.SetKeyName(8, StringTable.Get(121008));
            this.imageList1.Images.SetKeyName(9, StringTable.Get(121064));
            this.imageList1.Images.SetKeyName(10, StringTable.Get(121116));
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, StringTable.Get(121156));
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = StringTable.Get(121190);
            this.LeftRebar1.Size = new System.Drawing.Size(0, 438);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(721, 28);
            this.RightRebar1.Name = StringTable.Get(121214);
            this.RightRebar1.Size = new System.Drawing.Size(0, 438);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar2,
            this.CommandBarDesign,
            this.cbOtherInfo,
            this.uiCommandBar1});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.lblVoucherStatus);
            this.TopRebar1.Controls.Add(this.uiCommandBar2);
            this.TopRebar1.Controls.Add(this.CommandBarDesign);
            this.TopRebar1.Controls.Add(this.cbOtherInfo);
            this.TopRebar1.Controls.Add(this.uiCommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = StringTable.Get(121240);
            this.TopRebar1.Size = new System.Drawing.Size(1329, 56);
            this.TopRebar1.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVoucherStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblVoucherStatus.Location = new System.Drawing.Point(1215, 6);
            this.lblVoucherStatus.Name = StringTable.Get(121262);
            this.lblVoucherStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblVoucherStatus.Size = new System.Drawing.Size(114, 15);
            this.lblVoucherStatus.TabIndex = 2;
            this.lblVoucherStatus.Text = StringTable.Get(121298);
            this.lblVoucherStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVoucherStatus.DoubleClick += new System.EventHandler(this.lblVoucherStatus_DoubleClick);
            // 
            // Command01
            // 
            this.Command01.Key = StringTable.Get(121334);
            this.Command01.Name = StringTable.Get(121354);
            // 
            // dragControlHeader
            // 
            this.dragControlHeader.AllowDragDownOutSide = true;
            this.dragControlHeader.AllowDragRightOutSide = true;
            this.dragControlHeader.DesignMode = false;
            this.dragControlHeader.MainControl = this.tpHeader;
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 731);
            this.sbBaseMain.Name = StringTable.Get(121376);
            uiStatusBarPanel1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            uiStatusBarPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            uiStatusBarPanel1.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel1.Key = "";
            uiStatusBarPanel1.ProgressBarValue = 0;
            uiStatusBarPanel1.Text = StringTable.Get(121400);
            uiStatusBarPanel1.Width = 388;
            uiStatusBarPanel2.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            uiStatusBarPanel2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            uiStatusBarPanel2.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel2.Key = "";
            uiStatusBarPanel2.ProgressBarValue = 0;
            uiStatusBarPanel2.Text = StringTable.Get(121420);
            uiStatusBarPanel2.Width = 386;
            uiStatusBarPanel3.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            uiStatusBarPanel3.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            uiStatusBarPanel3.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel3.Key = "";
            uiStatusBarPanel3.ProgressBarValue = 0;
            uiStatusBarPanel3.Text = StringTable.Get(121442);
            uiStatusBarPanel3.Width = 386;
            this.sbBaseMain.Panels.AddRange(new Janus.Windows.UI.StatusBar.UIStatusBarPanel[] {
            uiStatusBarPanel1,
            uiStatusBarPanel2,
            uiStatusBarPanel3});
            this.sbBaseMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBaseMain.Size = new System.Drawing.Size(1329, 23);
            this.sbBaseMain.TabIndex = 9;
            this.sbBaseMain.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            // 
            // cmdBaseShowAccVoucher
            // 
            this.cmdBaseShowAccVoucher.Key = StringTable.Get(121468);
            this.cmdBaseShowAccVoucher.Name = StringTable.Get(121488);
            // 
            // btnItemAccess
            // 
            this.btnItemAccess.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(121534))));
            this.btnItemAccess.Key = StringTable.Get(121576);
            this.btnItemAccess.Name = StringTable.Get(121596);
            this.btnItemAccess.Text = StringTable.Get(121626);
            // 
            // btnAccess
            // 
            this.btnAccess.Key = StringTable.Get(121668);
            this.btnAccess.Name = StringTable.Get(121690);
            // 
            // timerBase
            // 
            this.timerBase.Interval = 3000;
            this.timerBase.Tick += new System.EventHandler(this.timerBase_Tick);
            // 
            // frmMasterDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1329, 754);
            this.Controls.Add(this.pnlDetail);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlSum);
            this.Controls.Add(this.sbBaseMain);
            this.Controls.Add(this.TopRebar1);
            this.HelpButton = true;
            this.Name = StringTable.Get(121712);
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMasterDetail_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMasterDetail_FormClosed);
            this.Load += new System.EventHandler(this.frmMasterDetail_Load);
            this.Shown += new System.EventHandler(this.frmMasterDetail_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.tpHeader.ResumeLayout(false);
            this.tpHeader.PerformLayout();
            this.tpVoucherList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.tpHeaderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).EndInit();
            this.pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
