namespace AstF
{
    partial class frmAssetDispose
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            this.edtVoucherDesc = new CustomControls.CustomEdit();
            this.sbAsset = new CustomControls.SearchBox();
            this.edtDisposeCost = new CustomControls.CustomEdit();
            this.MedVoucherDate = new CustomControls.CustomMaskEdit();
            this.lblDisposeCost = new System.Windows.Forms.Label();
            this.edtVoucherNumber = new CustomControls.CustomEdit();
            this.edtAccVoucherNum = new CustomControls.CustomEdit();
            this.sbVoucherType = new CustomControls.SearchBox();
            this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this.uiTabPage4 = new Janus.Windows.UI.Tab.UITabPage();
            this.uiTabPage3 = new Janus.Windows.UI.Tab.UITabPage();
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
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
            this.uiTab1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(719, 89);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.sbVoucherType);
            this.pnlBaseControl.Controls.Add(this.edtAccVoucherNum);
            this.pnlBaseControl.Controls.Add(this.edtVoucherNumber);
            this.pnlBaseControl.Controls.Add(this.MedVoucherDate);
            this.pnlBaseControl.Controls.Add(this.edtDisposeCost);
            this.pnlBaseControl.Controls.Add(this.edtVoucherDesc);
            this.pnlBaseControl.Controls.Add(this.sbAsset);
            this.pnlBaseControl.Controls.Add(this.lblDisposeCost);
            this.pnlBaseControl.Size = new System.Drawing.Size(719, 89);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblDisposeCost, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbAsset, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edtVoucherDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edtDisposeCost, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.MedVoucherDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edtVoucherNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edtAccVoucherNum, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbVoucherType, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 417);
            this.pnlBaseBottom.Size = new System.Drawing.Size(721, 114);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(654, 0);
            // 
            // CommandBarBase
            // 
            this.CommandBarBase.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.Transfer_CommandClick);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(721, 389);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Controls.Add(this.uiTab1);
            this.pnlBaseMain.Size = new System.Drawing.Size(721, 389);
            this.pnlBaseMain.Controls.SetChildIndex(this.uiTab1, 0);
            this.pnlBaseMain.Controls.SetChildIndex(this.gbBaseVoucherStat, 0);
            this.pnlBaseMain.Controls.SetChildIndex(this.MainGrid, 0);
            // 
            // MainGrid
            // 
            this.MainGrid.Location = new System.Drawing.Point(0, 55);
            this.MainGrid.Size = new System.Drawing.Size(721, 334);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(721, 389);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-2805, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(721, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 575);
            this.sbBaseMain.Size = new System.Drawing.Size(721, 23);
            this.sbBaseMain.Visible = true;
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 421);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 126;
            this.sbRefer.Location = new System.Drawing.Point(-2236, 4);
            this.sbRefer.Size = new System.Drawing.Size(146, 21);
            this.sbRefer.Visible = true;
            this.sbRefer.Selected += new CustomControls.SearchBox.OnSelected(this.sbRefer_Selected);
            this.sbRefer.Cleared += new CustomControls.SearchBox.OnCleared(this.sbRefer_Cleared);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-2259, 4);
            this.sbReferDet.Visible = true;
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Location = new System.Drawing.Point(0, 23);
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(721, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-2999, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-2886, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-2804, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 531);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(721, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("65019ef7-9923-4365-b3bd-47ef9c7c928c");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("e6fc6097-f422-4352-acb7-496381346a28");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("65019ef7-9923-4365-b3bd-47ef9c7c928c"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(721, 114), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("e6fc6097-f422-4352-acb7-496381346a28"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(721, 389), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("05c3c5c2-f91f-443b-87f1-47aa2f190865"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("11b14d01-c104-46b1-9499-5f86cb28eff7"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("913b8248-9caa-4a16-91e2-aef626d06340"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // edtVoucherDesc
            // 
            this.edtVoucherDesc.AllowNegative = false;
            this.edtVoucherDesc.AllowNewline = true;
            this.edtVoucherDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edtVoucherDesc.CanShowBigTextEdit = true;
            this.edtVoucherDesc.CanShowCalculate = false;
            this.edtVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.UserControl;
            this.edtVoucherDesc.FloatCount = 4;
            this.edtVoucherDesc.Formul = "";
            this.edtVoucherDesc.IsCurency = false;
            this.edtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.edtVoucherDesc.LabelText = "التوصيف";
            this.edtVoucherDesc.LabelVisable = true;
            this.edtVoucherDesc.Location = new System.Drawing.Point(124, 58);
            this.edtVoucherDesc.Name = "edtVoucherDesc";
            this.edtVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtVoucherDesc.Size = new System.Drawing.Size(485, 21);
            this.edtVoucherDesc.TabIndex = 3;
            this.edtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edtVoucherDesc.Value = "";
            // 
            // sbAsset
            // 
            this.sbAsset.AllowChangeHeight = false;
            this.sbAsset.AllowOnlineSearch = true;
            this.sbAsset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbAsset.BackColor = System.Drawing.Color.Transparent;
            this.sbAsset.ColorScheme = null;
            this.sbAsset.Desc1FieldName = null;
            this.sbAsset.Desc1Value = "";
            this.sbAsset.Desc1With = 80;
            this.sbAsset.Desc2FieldName = null;
            this.sbAsset.Desc2Value = "";
            this.sbAsset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAsset.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAsset.GridShowMode = CustomControls.SearchBox.eGridShowMode.AutoCompleteCustomSource;
            this.sbAsset.InfoColumnValue = null;
            this.sbAsset.KeyFieldName = null;
            this.sbAsset.KeyValue = null;
            this.sbAsset.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbAsset.LabelText = "الاصل";
            this.sbAsset.LabelVisable = true;
            this.sbAsset.Location = new System.Drawing.Point(326, 31);
            this.sbAsset.MethodGetData = null;
            this.sbAsset.MultiSelect = true;
            this.sbAsset.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Code;
            this.sbAsset.Name = "sbAsset";
            this.sbAsset.NewRecordClass = null;
            this.sbAsset.RasSourceDate = null;
            this.sbAsset.ReadOnly = false;
            this.sbAsset.ReOpenDataTable = true;
            this.sbAsset.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbAsset.SaveGridInfo = null;
            this.sbAsset.ShowDesc2 = true;
            this.sbAsset.ShowOpenFormButton = false;
            this.sbAsset.ShowRasPanel = false;
            this.sbAsset.Size = new System.Drawing.Size(283, 21);
            this.sbAsset.SpecifySelectedRow = true;
            this.sbAsset.TabIndex = 0;
            this.sbAsset.Tag1 = null;
            this.sbAsset.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbAsset.TreeModeOption = treeModeOptionClass1;
            this.sbAsset.VisualStyleManager = null;
            this.sbAsset.Selected += new CustomControls.SearchBox.OnSelected(this.sbAsset_Selected);
            this.sbAsset.Showing += new CustomControls.SearchBox.OnShowing(this.sbAsset_Showing);
            // 
            // edtDisposeCost
            // 
            this.edtDisposeCost.AllowNegative = false;
            this.edtDisposeCost.AllowNewline = true;
            this.edtDisposeCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edtDisposeCost.CanShowBigTextEdit = true;
            this.edtDisposeCost.CanShowCalculate = false;
            this.edtDisposeCost.DesignMode = CustomControls.Common.eDesignMode.UserControl;
            this.edtDisposeCost.FloatCount = 4;
            this.edtDisposeCost.Formul = "";
            this.edtDisposeCost.IsCurency = false;
            this.edtDisposeCost.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.edtDisposeCost.LabelText = "تكاليف الاستبعاد";
            this.edtDisposeCost.LabelVisable = true;
            this.edtDisposeCost.Location = new System.Drawing.Point(124, 29);
            this.edtDisposeCost.Name = "edtDisposeCost";
            this.edtDisposeCost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtDisposeCost.Size = new System.Drawing.Size(100, 21);
            this.edtDisposeCost.TabIndex = 2;
            this.edtDisposeCost.TextType = CustomControls.CustomEdit.eTextType.Float;
            this.edtDisposeCost.Value = "";
            this.edtDisposeCost.Visible = false;
            // 
            // MedVoucherDate
            // 
            this.MedVoucherDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MedVoucherDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.GoMonth;
            this.MedVoucherDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.MedVoucherDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.MedVoucherDate.FuncMiladyToShamsi = null;
            this.MedVoucherDate.FuncShamsiToMiladi = null;
            this.MedVoucherDate.GetDate = null;
            this.MedVoucherDate.GetTime = null;
            this.MedVoucherDate.HourLenght = 2;
            this.MedVoucherDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.MedVoucherDate.LabelText = "تاريخ القيد";
            this.MedVoucherDate.LabelVisable = true;
            this.MedVoucherDate.LinkMaskEdit = null;
            this.MedVoucherDate.Location = new System.Drawing.Point(326, 4);
            this.MedVoucherDate.Mask = CustomControls.Common.eMaskKind.Date;
            this.MedVoucherDate.Name = "MedVoucherDate";
            this.MedVoucherDate.ShowMonthButton = false;
            this.MedVoucherDate.Size = new System.Drawing.Size(100, 21);
            this.MedVoucherDate.TabIndex = 1;
            this.MedVoucherDate.TextType = CustomControls.CustomMaskEdit.eTextType.OnlyShamsi;
            this.MedVoucherDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // lblDisposeCost
            // 
            this.lblDisposeCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDisposeCost.AutoSize = true;
            this.lblDisposeCost.Location = new System.Drawing.Point(101, 30);
            this.lblDisposeCost.Name = "lblDisposeCost";
            this.lblDisposeCost.Size = new System.Drawing.Size(22, 13);
            this.lblDisposeCost.TabIndex = 13;
            this.lblDisposeCost.Text = "رقم القيد";
            // 
            // edtVoucherNumber
            // 
            this.edtVoucherNumber.AllowNegative = false;
            this.edtVoucherNumber.AllowNewline = true;
            this.edtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edtVoucherNumber.CanShowBigTextEdit = true;
            this.edtVoucherNumber.CanShowCalculate = false;
            this.edtVoucherNumber.DesignMode = CustomControls.Common.eDesignMode.UserControl;
            this.edtVoucherNumber.FloatCount = 4;
            this.edtVoucherNumber.Formul = "";
            this.edtVoucherNumber.IsCurency = false;
            this.edtVoucherNumber.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.edtVoucherNumber.LabelText = "مسلسل العملية";
            this.edtVoucherNumber.LabelVisable = true;
            this.edtVoucherNumber.Location = new System.Drawing.Point(124, 4);
            this.edtVoucherNumber.Name = "edtVoucherNumber";
            this.edtVoucherNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtVoucherNumber.Size = new System.Drawing.Size(100, 21);
            this.edtVoucherNumber.TabIndex = 59;
            this.edtVoucherNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edtVoucherNumber.Value = "";
            // 
            // edtAccVoucherNum
            // 
            this.edtAccVoucherNum.AllowNegative = false;
            this.edtAccVoucherNum.AllowNewline = true;
            this.edtAccVoucherNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edtAccVoucherNum.CanShowBigTextEdit = true;
            this.edtAccVoucherNum.CanShowCalculate = false;
            this.edtAccVoucherNum.DesignMode = CustomControls.Common.eDesignMode.UserControl;
            this.edtAccVoucherNum.FloatCount = 4;
            this.edtAccVoucherNum.Formul = "";
            this.edtAccVoucherNum.IsCurency = false;
            this.edtAccVoucherNum.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.edtAccVoucherNum.LabelText = "نوع العملية";
            this.edtAccVoucherNum.LabelVisable = true;
            this.edtAccVoucherNum.Location = new System.Drawing.Point(509, 4);
            this.edtAccVoucherNum.Name = "edtAccVoucherNum";
            this.edtAccVoucherNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtAccVoucherNum.Size = new System.Drawing.Size(100, 21);
            this.edtAccVoucherNum.TabIndex = 66;
            this.edtAccVoucherNum.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edtAccVoucherNum.Value = "";
            // 
            // sbVoucherType
            // 
            this.sbVoucherType.AllowChangeHeight = false;
            this.sbVoucherType.AllowOnlineSearch = true;
            this.sbVoucherType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbVoucherType.BackColor = System.Drawing.Color.Transparent;
            this.sbVoucherType.ColorScheme = null;
            this.sbVoucherType.Desc1FieldName = null;
            this.sbVoucherType.Desc1Value = "";
            this.sbVoucherType.Desc1With = 19;
            this.sbVoucherType.Desc2FieldName = null;
            this.sbVoucherType.Desc2Value = "";
            this.sbVoucherType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherType.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherType.GridShowMode = CustomControls.SearchBox.eGridShowMode.AutoCompleteCustomSource;
            this.sbVoucherType.InfoColumnValue = null;
            this.sbVoucherType.KeyFieldName = null;
            this.sbVoucherType.KeyValue = null;
            this.sbVoucherType.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbVoucherType.LabelText = "";
            this.sbVoucherType.LabelVisable = true;
            this.sbVoucherType.Location = new System.Drawing.Point(28, 22);
            this.sbVoucherType.MethodGetData = null;
            this.sbVoucherType.MultiSelect = false;
            this.sbVoucherType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Code;
            this.sbVoucherType.Name = "sbVoucherType";
            this.sbVoucherType.NewRecordClass = null;
            this.sbVoucherType.RasSourceDate = null;
            this.sbVoucherType.ReadOnly = false;
            this.sbVoucherType.ReOpenDataTable = true;
            this.sbVoucherType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbVoucherType.SaveGridInfo = null;
            this.sbVoucherType.ShowDesc2 = false;
            this.sbVoucherType.ShowOpenFormButton = false;
            this.sbVoucherType.ShowRasPanel = false;
            this.sbVoucherType.Size = new System.Drawing.Size(39, 21);
            this.sbVoucherType.SpecifySelectedRow = true;
            this.sbVoucherType.TabIndex = 67;
            this.sbVoucherType.Tag1 = null;
            this.sbVoucherType.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbVoucherType.TreeModeOption = treeModeOptionClass2;
            this.sbVoucherType.Visible = false;
            this.sbVoucherType.VisualStyleManager = null;
            this.sbVoucherType.Selected += new CustomControls.SearchBox.OnSelected(this.sbVoucherType_Selected);
            // 
            // uiTab1
            // 
            this.uiTab1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiTab1.FirstTabOffset = 3;
            this.uiTab1.Location = new System.Drawing.Point(0, 0);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.Size = new System.Drawing.Size(721, 23);
            this.uiTab1.TabIndex = 12;
            this.uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage1,
            this.uiTabPage2,
            this.uiTabPage4,
            this.uiTabPage3});
            this.uiTab1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2007;
            this.uiTab1.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.uiTab1_SelectedTabChanged);
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(719, 1);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Tag = "16006";
            this.uiTabPage1.Text = "ايداع اصول ثابتة تحت التركيب";
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new System.Drawing.Size(719, 26);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Tag = "16007";
            this.uiTabPage2.Text = "استبعاد اصول ثابتة";
            // 
            // uiTabPage4
            // 
            this.uiTabPage4.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage4.Name = "uiTabPage4";
            this.uiTabPage4.Size = new System.Drawing.Size(719, 26);
            this.uiTabPage4.TabStop = true;
            this.uiTabPage4.Tag = "16008";
            this.uiTabPage4.Text = "نقل أصل ثابت و اصول غير ملموسة";
            // 
            // uiTabPage3
            // 
            this.uiTabPage3.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage3.Name = "uiTabPage3";
            this.uiTabPage3.Size = new System.Drawing.Size(719, 1);
            this.uiTabPage3.TabStop = true;
            this.uiTabPage3.Tag = "16009";
            this.uiTabPage3.Text = "تحويل اصول غير ملموسة لأصول ثابتة";
            // 
            // frmAssetDispose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 598);
            this.MinimumSize = new System.Drawing.Size(517, 536);
            this.Name = "frmAssetDispose";
            this.Text = "ايداع اصول ثابتة تحت التركيب";
            this.Load += new System.EventHandler(this.frmBasic_Load);
            this.Shown += new System.EventHandler(this.frmBasic_Shown);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
            this.uiTab1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private CustomControls.CustomEdit edtVoucherDesc;
        private CustomControls.SearchBox sbAsset;
        private CustomControls.CustomEdit edtDisposeCost;
        private CustomControls.CustomMaskEdit MedVoucherDate;
        private System.Windows.Forms.Label lblDisposeCost;
        private CustomControls.CustomEdit edtVoucherNumber;
        private CustomControls.CustomEdit edtAccVoucherNum;
        private CustomControls.SearchBox sbVoucherType;
        private Janus.Windows.UI.Tab.UITab uiTab1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage4;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage3;
    }
}
