/*
 * Edits date-ranged control records, each tied to a system, with from and to dates, a description,
 * an inactive flag and, for some systems, a warehouse or a voucher identity. The TData constructor
 * creates the operation class and binds its fields to the controls built by InitializeComponent.
 * It also hooks each search box to a Get...Data method that loads its lookup table through the
 * middle layer. Whether the warehouse or the voucher identity box is shown depends on the system
 * id (2 or 3). That choice is reset on three paths: a grid row change, a system pick and entering
 * new mode.
 */
using System;
using System.Collections.Generic;
using BaseOperationClass;
using CustomControls;
using BaseOperationClass.Common;
using DataApp;
using Types;
using BaseOperationClass.System;
using Janus.Data;
using System.Data;

namespace BelmeTra
{
    /// <summary>
    /// Members such as MainGrid, pnlBaseControl, FData and _SerachBoxPlaceInfo are not declared in
    /// this class, so they are inherited from frmBasicSimple.
    /// </summary>
    public class FrmContrlVoucherByDate : BaseF2.frmBasicSimple
    {
        private System.ComponentModel.IContainer components;
        private BaseOperationClass.System.SysControlVoucherByDate controlVoucherByDate;
        #region Variable
        private SearchBox sbStock;
        private CustomMaskEdit txtToDate;
        private CustomCheckBox chkInActive;
        private CustomEdit txtControlDesc;
        private CustomMaskEdit txtFromDate;
        private SearchBox sbSystem;
        private SearchBox sbVoucherIdentity;
        #endregion
        #region Constructor
        /// <summary>
        /// Builds only the controls; the operation class, field bindings and search-box data
        /// sources are set up only by the TData overload, so here they stay null.
        /// </summary>
        public FrmContrlVoucherByDate()
        {
            InitializeComponent();
        }
        public FrmContrlVoucherByDate(TData AData):
            base(AData)
        {
            // Must run before the bindings below, because it creates the controls that
            // AddRealation and the search-box setup receive; reversing the order would hand them
            // null controls.
            InitializeComponent();
            #region Operation
            // FData is usable here because base(AData) has already run.
            controlVoucherByDate = new SysControlVoucherByDate(FData.MiddleLayer);
            // Assigning the operation class lets the base form save and load through it.
            FOperationClass = controlVoucherByDate;
            // Each binding maps a field of the operation class to a control and a column name;
            // SystemId and SystemDesc share sbSystem, and the Stock and VoucherIdentity fields
            // share their boxes the same way.
            controlVoucherByDate.AddRealation(controlVoucherByDate.SystemId, sbSystem, "SystemId");
            controlVoucherByDate.AddRealation(controlVoucherByDate.SystemDesc, sbSystem, "SystemDesc");
            controlVoucherByDate.AddRealation(controlVoucherByDate.FromDate, txtFromDate, "FromDate");
            controlVoucherByDate.AddRealation(controlVoucherByDate.ToDate, txtToDate, "ToDate");
            controlVoucherByDate.AddRealation(controlVoucherByDate.ControlDesc, txtControlDesc, "ControlDesc");
            controlVoucherByDate.AddRealation(controlVoucherByDate.InActive, chkInActive, "InActive");
            controlVoucherByDate.AddRealation(controlVoucherByDate.StockId, sbStock, "StockID");
            controlVoucherByDate.AddRealation(controlVoucherByDate.StockCode, sbStock, "StockCode");
            controlVoucherByDate.AddRealation(controlVoucherByDate.StockDesc, sbStock, "StockDesc");
            controlVoucherByDate.AddRealation(controlVoucherByDate.VoucherIdentityId, sbVoucherIdentity, "VoucherIdentityID");
            controlVoucherByDate.AddRealation(controlVoucherByDate.VoucherIdentityDesc, sbVoucherIdentity, "VoucherIdentityDesc");
            #endregion
            #region SetSearchbox
            #region Stock

            comStock = new ComStock(FData.MiddleLayer);
            // The search box calls MethodGetData for its rows; the key and description field names
            // are read from ComStock's own field definitions so they match the columns of the
            // table it returns.
            sbStock.MethodGetData = GetStockData;
            sbStock.SetDataGrid = comStock.SetDataGrid1;
            sbStock.KeyFieldName = comStock.StockID.GridFieldName;
            sbStock.Desc1FieldName = comStock.StockCode.GridFieldName;
            // Only the warehouse box gets a second description column, matching ShowDesc2 = true
            // set for it in InitializeComponent.
            sbStock.Desc2FieldName = comStock.StockDesc.GridFieldName;
            #endregion
            #region System

            systems = new Systems(FData.MiddleLayer);
            sbSystem.MethodGetData = GetSystemData;
            sbSystem.SetDataGrid = systems.SetDataGrid1;
            sbSystem.KeyFieldName = systems.SystemID.GridFieldName;
            sbSystem.Desc1FieldName = systems.SystemDesc.GridFieldName;
            #endregion
            #region VoucherIdentity

            comVoucherIdentity = new ComVoucherIdentity(FData.MiddleLayer);
            sbVoucherIdentity.MethodGetData = GetVoucherIdentityData;
            sbVoucherIdentity.SetDataGrid = comVoucherIdentity.SetDataGrid1;
            sbVoucherIdentity.KeyFieldName = comVoucherIdentity.VoucherIdentityId.GridFieldName;
            sbVoucherIdentity.Desc1FieldName = comVoucherIdentity.VoucherIdentityDesc.GridFieldName;
            #endregion
            #endregion
        }
        #endregion
        #region Event
        /// <summary>
        /// Handles the grid's CurrentRowChanged; the argument may be null when no row is current.
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow a)
        {
            // A grid row drives visibility by its HasSubReferTo column: 2 shows the warehouse box,
            // 3 the voucher identity box, anything else or no row hides both.
            sbStock.Visible = (a != null) && a["HasSubReferTo"].ToInt() == 2;
            sbVoucherIdentity.Visible = (a != null) && a["HasSubReferTo"].ToInt() == 3;
        }
        private BaseOperationClass.Common.ComStock comStock;

        private void sbSystem_Selected(object sender, SearchFormOutputData e)
        {
            // A cancelled or empty search leaves visibility as it was.
            if (e.SelectAnyRow)
            {
                // Mirrors the grid rule using the chosen system id instead of HasSubReferTo, so
                // the visible field follows a new pick before the row is saved.
                sbStock.Visible = sbSystem.KeyValue.ToInt() == 2;
                sbVoucherIdentity.Visible = sbSystem.KeyValue.ToInt() == 3;
            }
        }
        #endregion
        #region Methods
        protected override bool SetNewMode(bool IsResetBinding)
        {
            // Fields are hidden only when the base class entered new mode, since no system is
            // chosen yet in a fresh record.
            var a = base.SetNewMode(IsResetBinding);
            if (a)
            {
                sbStock.Visible = false;
                sbVoucherIdentity.Visible = false;
            }
            return a;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// sbStock and sbVoucherIdentity sit at the same point (43, 13); because the visibility
        /// rules test for 2 and 3 separately, at most one of them shows at a time, e.g. system 2
        /// shows only the warehouse box and system 5 neither.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            sbSystem = new SearchBox();
            txtFromDate = new CustomMaskEdit();
            txtControlDesc = new CustomEdit();
            chkInActive = new CustomCheckBox();
            txtToDate = new CustomMaskEdit();
            sbStock = new SearchBox();
            sbVoucherIdentity = new SearchBox();
            ((System.ComponentModel.ISupportInitialize)BottomRebar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LeftRebar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RightRebar1).BeginInit();
            PanelContBaseBottom.SuspendLayout();
            pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlBaseBottom).BeginInit();
            pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CommandManagerBaseMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CommandBarBase).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CommandBarFromSetting).BeginInit();
            pnlJanusBaseGridContainer.SuspendLayout();
            pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlJanusBaseGrid).BeginInit();
            pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)toolBarBaseMain).BeginInit();
            toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CommandBarBaseSetting).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbBaseVoucherStat).BeginInit();
            gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbBaseCustomFields).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).BeginInit();
            SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            PanelContBaseBottom.Size = new System.Drawing.Size(632, 97);
            // 
            // pnlBaseControl
            // 
            pnlBaseControl.Controls.Add(sbVoucherIdentity);
            pnlBaseControl.Controls.Add(sbStock);
            pnlBaseControl.Controls.Add(txtToDate);
            pnlBaseControl.Controls.Add(chkInActive);
            pnlBaseControl.Controls.Add(txtControlDesc);
            pnlBaseControl.Controls.Add(txtFromDate);
            pnlBaseControl.Controls.Add(sbSystem);
            pnlBaseControl.Size = new System.Drawing.Size(632, 97);
            pnlBaseControl.Controls.SetChildIndex(sbRefer, 0);
            pnlBaseControl.Controls.SetChildIndex(sbReferDet, 0);
            pnlBaseControl.Controls.SetChildIndex(sbSystem, 0);
            pnlBaseControl.Controls.SetChildIndex(txtFromDate, 0);
            pnlBaseControl.Controls.SetChildIndex(txtControlDesc, 0);
            pnlBaseControl.Controls.SetChildIndex(chkInActive, 0);
            pnlBaseControl.Controls.SetChildIndex(txtToDate, 0);
            pnlBaseControl.Controls.SetChildIndex(sbStock, 0);
            pnlBaseControl.Controls.SetChildIndex(sbVoucherIdentity, 0);
            // 
            // pnlBaseBottom
            // 
            pnlBaseBottom.Location = new System.Drawing.Point(0, 359);
            pnlBaseBottom.Size = new System.Drawing.Size(634, 122);
            // 
            // pictureBox1
            // 
            pictureBox1.Location = new System.Drawing.Point(567, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            pnlJanusBaseGridContainer.Size = new System.Drawing.Size(634, 331);
            // 
            // pnlBaseMain
            // 
            pnlBaseMain.Size = new System.Drawing.Size(634, 331);
            // 
            // MainGrid
            // 
            MainGrid.Size = new System.Drawing.Size(634, 299);
            MainGrid.CurrentRowChanged += MainGrid_CurrentRowChanged;
            // 
            // pnlJanusBaseGrid
            // 
            pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            pnlJanusBaseGrid.Size = new System.Drawing.Size(634, 331);
            // 
            // lblVoucherStatus
            // 
            lblVoucherStatus.Location = new System.Drawing.Point(-293, 9);
            // 
            // toolBarBaseMain
            // 
            toolBarBaseMain.Size = new System.Drawing.Size(634, 28);
            // 
            // sbBaseMain
            // 
            sbBaseMain.Location = new System.Drawing.Point(0, 481);
            sbBaseMain.Size = new System.Drawing.Size(634, 23);
            // 
            // CommandBarBaseSetting
            // 
            CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            progressBaseMain.Location = new System.Drawing.Point(9, 363);
            // 
            // sbRefer
            // 
            sbRefer.Location = new System.Drawing.Point(-641, 42);
            // 
            // sbReferDet
            // 
            sbReferDet.Location = new System.Drawing.Point(-814, 13);
            // 
            // gbBaseVoucherStat
            // 
            gbBaseVoucherStat.Size = new System.Drawing.Size(634, 32);
            // 
            // rbDeleted
            // 
            rbDeleted.Location = new System.Drawing.Point(-466, 7);
            // 
            // rbNormal
            // 
            rbNormal.Location = new System.Drawing.Point(-353, 7);
            // 
            // rbAllVoucher
            // 
            rbAllVoucher.Location = new System.Drawing.Point(-271, 7);
            // 
            // gbBaseCustomFields
            // 
            gbBaseCustomFields.Location = new System.Drawing.Point(0, 504);
            gbBaseCustomFields.Size = new System.Drawing.Size(634, 44);
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            pnlBaseBottom.Id = new System.Guid("07b48c02-6e4b-4042-b226-daf8e8d3c38d");
            PanelManagerMain.Panels.Add(pnlBaseBottom);
            pnlJanusBaseGrid.Id = new System.Guid("8136ef78-4bc3-4eac-b430-dd3ff5f00e17");
            PanelManagerMain.Panels.Add(pnlJanusBaseGrid);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new System.Guid("07b48c02-6e4b-4042-b226-daf8e8d3c38d"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(634, 122), true);
            PanelManagerMain.AddDockPanelInfo(new System.Guid("8136ef78-4bc3-4eac-b430-dd3ff5f00e17"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(634, 331), true);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("1a8624fb-15a0-446e-a750-6bca0a497614"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0d0d9185-da63-40da-a06f-8817f96838db"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("fb5cdb3a-a7e4-4ec1-8aa4-41bee31dcd38"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // sbSystem
            // 
            sbSystem.AllowChangeHeight = false;
            sbSystem.AllowOnlineSearch = true;
            sbSystem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sbSystem.BackColor = System.Drawing.Color.Transparent;
            sbSystem.ColorScheme = null;
            sbSystem.Desc1FieldName = null;
            sbSystem.Desc1Value = "";
            sbSystem.Desc1With = 238;
            sbSystem.Desc2FieldName = null;
            sbSystem.Desc2Value = "";
            sbSystem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sbSystem.GridFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sbSystem.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            sbSystem.InfoColumnValue = null;
            sbSystem.KeyFieldName = null;
            sbSystem.KeyValue = null;
            sbSystem.LabelPosition = CustomControls.Common.eLabelPosition.None;
            sbSystem.LabelText = "عمليات";
            sbSystem.LabelVisable = true;
            sbSystem.Location = new System.Drawing.Point(309, 13);
            sbSystem.MethodGetData = null;
            sbSystem.MultiSelect = false;
            sbSystem.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Position;
            sbSystem.Name = "sbSystem";
            sbSystem.NewRecordClass = null;
            sbSystem.ReadOnly = false;
            sbSystem.ReOpenDataTable = false;
            sbSystem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbSystem.SaveGridInfo = null;
            sbSystem.ShowDesc2 = false;
            sbSystem.ShowOpenFormButton = false;
            sbSystem.Size = new System.Drawing.Size(258, 21);
            sbSystem.SpecifySelectedRow = true;
            sbSystem.TabIndex = 31;
            sbSystem.Tag1 = null;
            sbSystem.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            sbSystem.TreeModeOption = treeModeOptionClass1;
            sbSystem.VisualStyleManager = null;
            sbSystem.Selected += sbSystem_Selected;
            // 
            // txtFromDate
            // 
            txtFromDate.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            txtFromDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Both;
            txtFromDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Combo;
            txtFromDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            txtFromDate.FuncMiladyToShamsi = null;
            txtFromDate.FuncShamsiToMiladi = null;
            txtFromDate.GetDate = null;
            txtFromDate.GetTime = null;
            txtFromDate.HourLenght = 2;
            txtFromDate.LabelPosition = CustomControls.Common.eLabelPosition.None;
            txtFromDate.LabelText = "تاریخ شروع";
            txtFromDate.LabelVisable = false;
            txtFromDate.LinkMaskEdit = null;
            txtFromDate.Location = new System.Drawing.Point(467, 40);
            txtFromDate.Mask = "00/00/0000";
            txtFromDate.Name = "txtFromDate";
            txtFromDate.ShowMonthButton = false;
            txtFromDate.Size = new System.Drawing.Size(100, 21);
            txtFromDate.TabIndex = 32;
            txtFromDate.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            txtFromDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtControlDesc
            // 
            txtControlDesc.AllowNegative = false;
            txtControlDesc.AllowNewline = true;
            txtControlDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtControlDesc.CanShowBigTextEdit = true;
            txtControlDesc.CanShowCalculate = false;
            txtControlDesc.DesignMode = CustomControls.Common.eDesignMode.Any;
            txtControlDesc.FloatCount = 4;
            txtControlDesc.Formul = "";
            txtControlDesc.IsCurency = false;
            txtControlDesc.LabelPosition = CustomControls.Common.eLabelPosition.None;
            txtControlDesc.LabelText = "توضیحات";
            txtControlDesc.LabelVisable = true;
            txtControlDesc.Location = new System.Drawing.Point(43, 67);
            txtControlDesc.Name = "txtControlDesc";
            txtControlDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtControlDesc.Size = new System.Drawing.Size(524, 21);
            txtControlDesc.TabIndex = 33;
            txtControlDesc.TextType = CustomControls.CustomEdit.eTextType.Any;
            txtControlDesc.Value = "";
            // 
            // chkInActive
            // 
            chkInActive.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            chkInActive.Location = new System.Drawing.Point(43, 42);
            chkInActive.Name = "chkInActive";
            chkInActive.Size = new System.Drawing.Size(66, 23);
            chkInActive.TabIndex = 34;
            chkInActive.Text = "غیر فعال";
            // 
            // txtToDate
            // 
            txtToDate.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            txtToDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Both;
            txtToDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Combo;
            txtToDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            txtToDate.FuncMiladyToShamsi = null;
            txtToDate.FuncShamsiToMiladi = null;
            txtToDate.GetDate = null;
            txtToDate.GetTime = null;
            txtToDate.HourLenght = 2;
            txtToDate.LabelPosition = CustomControls.Common.eLabelPosition.None;
            txtToDate.LabelText = "تاریخ پایان";
            txtToDate.LabelVisable = true;
            txtToDate.LinkMaskEdit = null;
            txtToDate.Location = new System.Drawing.Point(309, 40);
            txtToDate.Mask = "00/00/0000";
            txtToDate.Name = "txtToDate";
            txtToDate.ShowMonthButton = false;
            txtToDate.Size = new System.Drawing.Size(100, 21);
            txtToDate.TabIndex = 35;
            txtToDate.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            txtToDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // sbStock
            // 
            sbStock.AllowChangeHeight = false;
            sbStock.AllowOnlineSearch = true;
            sbStock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sbStock.BackColor = System.Drawing.Color.Transparent;
            sbStock.ColorScheme = null;
            sbStock.Desc1FieldName = null;
            sbStock.Desc1Value = "";
            sbStock.Desc1With = 70;
            sbStock.Desc2FieldName = null;
            sbStock.Desc2Value = "";
            sbStock.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sbStock.GridFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sbStock.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            sbStock.InfoColumnValue = null;
            sbStock.KeyFieldName = null;
            sbStock.KeyValue = null;
            sbStock.LabelPosition = CustomControls.Common.eLabelPosition.None;
            sbStock.LabelText = "انبار";
            sbStock.LabelVisable = true;
            sbStock.Location = new System.Drawing.Point(43, 13);
            sbStock.MethodGetData = null;
            sbStock.MultiSelect = false;
            sbStock.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Position;
            sbStock.Name = "sbStock";
            sbStock.NewRecordClass = null;
            sbStock.ReadOnly = false;
            sbStock.ReOpenDataTable = false;
            sbStock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbStock.SaveGridInfo = null;
            sbStock.ShowDesc2 = true;
            sbStock.ShowOpenFormButton = false;
            sbStock.Size = new System.Drawing.Size(192, 21);
            sbStock.SpecifySelectedRow = true;
            sbStock.TabIndex = 36;
            sbStock.Tag1 = null;
            sbStock.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            sbStock.TreeModeOption = treeModeOptionClass2;
            sbStock.VisualStyleManager = null;
            // 
            // sbVoucherIdentity
            // 
            sbVoucherIdentity.AllowChangeHeight = false;
            sbVoucherIdentity.AllowOnlineSearch = true;
            sbVoucherIdentity.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sbVoucherIdentity.BackColor = System.Drawing.Color.Transparent;
            sbVoucherIdentity.ColorScheme = null;
            sbVoucherIdentity.Desc1FieldName = null;
            sbVoucherIdentity.Desc1Value = "";
            sbVoucherIdentity.Desc1With = 172;
            sbVoucherIdentity.Desc2FieldName = null;
            sbVoucherIdentity.Desc2Value = "";
            sbVoucherIdentity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sbVoucherIdentity.GridFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sbVoucherIdentity.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            sbVoucherIdentity.InfoColumnValue = null;
            sbVoucherIdentity.KeyFieldName = null;
            sbVoucherIdentity.KeyValue = null;
            sbVoucherIdentity.LabelPosition = CustomControls.Common.eLabelPosition.None;
            sbVoucherIdentity.LabelText = "نسخه سند";
            sbVoucherIdentity.LabelVisable = true;
            sbVoucherIdentity.Location = new System.Drawing.Point(43, 13);
            sbVoucherIdentity.MethodGetData = null;
            sbVoucherIdentity.MultiSelect = false;
            sbVoucherIdentity.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Position;
            sbVoucherIdentity.Name = "sbVoucherIdentity";
            sbVoucherIdentity.NewRecordClass = null;
            sbVoucherIdentity.ReadOnly = false;
            sbVoucherIdentity.ReOpenDataTable = false;
            sbVoucherIdentity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbVoucherIdentity.SaveGridInfo = null;
            sbVoucherIdentity.ShowDesc2 = false;
            sbVoucherIdentity.ShowOpenFormButton = false;
            sbVoucherIdentity.Size = new System.Drawing.Size(192, 21);
            sbVoucherIdentity.SpecifySelectedRow = true;
            sbVoucherIdentity.TabIndex = 37;
            sbVoucherIdentity.Tag1 = null;
            sbVoucherIdentity.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            sbVoucherIdentity.TreeModeOption = treeModeOptionClass3;
            sbVoucherIdentity.Visible = false;
            sbVoucherIdentity.VisualStyleManager = null;
            // 
            // FrmContrlVoucherByDate
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(634, 548);
            Name = "FrmContrlVoucherByDate";
            Controls.SetChildIndex(toolBarBaseMain, 0);
            Controls.SetChildIndex(gbBaseCustomFields, 0);
            Controls.SetChildIndex(sbBaseMain, 0);
            Controls.SetChildIndex(pnlBaseBottom, 0);
            Controls.SetChildIndex(pnlJanusBaseGrid, 0);
            Controls.SetChildIndex(progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)BottomRebar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LeftRebar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RightRebar1).EndInit();
            PanelContBaseBottom.ResumeLayout(false);
            pnlBaseControl.ResumeLayout(false);
            pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnlBaseBottom).EndInit();
            pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CommandManagerBaseMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)CommandBarBase).EndInit();
            ((System.ComponentModel.ISupportInitialize)CommandBarFromSetting).EndInit();
            pnlJanusBaseGridContainer.ResumeLayout(false);
            pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlJanusBaseGrid).EndInit();
            pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)toolBarBaseMain).EndInit();
            toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CommandBarBaseSetting).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbBaseVoucherStat).EndInit();
            gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbBaseCustomFields).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).EndInit();
            ResumeLayout(false);

        }
        private DataTable GetStockData(string a)
        {
            // The search text argument is not passed on, so the full warehouse list is always
            // fetched.
            return comStock.MainShowSelect(FData.SessionId, null, false, _SerachBoxPlaceInfo);
        }
        /// <summary>
        /// Created in the TData constructor alongside the sbSystem wiring; GetSystemData depends on
        /// it being set.
        /// </summary>
        private BaseOperationClass.System.Systems systems;

        private DataTable GetSystemData(string a)
        {
            // Built fresh on each call, so the filters added below do not pile up across repeated
            // searches.
            var methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Only systems 1, 2, 3, 5 and 8 can be chosen; adding a system here does not show a
            // warehouse or voucher identity box unless the visibility checks are changed too.
            methodInfo.Filters.AddManualFilters("SystemId", new List<object> {
	            1,
	            2,
	            3,
	            5,
	            8
            }, FilterInfo.eOperationType.Equal);
            // Unlike GetStockData, which passes null, this hands the filters to MainShow; the
            // search text a is ignored here too.
            return systems.MainShow(FData.SessionId, methodInfo, _SerachBoxPlaceInfo);
        }
        private BaseOperationClass.Common.ComVoucherIdentity comVoucherIdentity;
        private DataTable GetVoucherIdentityData(string a)
        {
            // Both filters below go into this one methodInfo and reach MainShow together.
            var methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Voucher identities are limited to system 3, matching the id that makes this box
            // visible.
            methodInfo.Filters.AddManualFilters("SystemId", new List<object> {
	            3
            }, FilterInfo.eOperationType.Equal);
            // EqualOr accepts a row whose voucher type is either 1 or 11.
            methodInfo.Filters.AddManualFilters("VoucherTypeId", new List<object> {
	            1,
	            11
            }, FilterInfo.eOperationType.EqualOr);
            return comVoucherIdentity.MainShow(FData.SessionId, methodInfo, _SerachBoxPlaceInfo);
        }
        #endregion
    }
}
