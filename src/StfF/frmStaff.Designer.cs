namespace StfF
{
    partial class frmStaff
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass6 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass7 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass8 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass9 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass10 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass11 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass12 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass13 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass14 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass15 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass16 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass17 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass18 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass19 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass20 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass21 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStaff));
            this.MainTab = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.LastStaffBy = new CustomControls.SearchBox();
            this.TransferPost = new CustomControls.SearchBox();
            this.DateLastStaff = new CustomControls.CustomEdit();
            this.DateAtterestation = new CustomControls.CustomEdit();
            this.TimeImpact = new CustomControls.CustomMaskEdit();
            this.CeoCopy = new CustomControls.CustomCheckBox();
            this.DateImpact = new CustomControls.CustomMaskEdit();
            this.OtherReason = new CustomControls.CustomEdit();
            this.frmWorkingInfo = new Janus.Windows.EditControls.UIButton();
            this.Every = new Janus.Windows.EditControls.UIButton();
            this.grWorkCode = new Janus.Windows.EditControls.UIGroupBox();
            this.PhotoPlaceholderLabel = new CustomControls.InterNalLabel();
            this.DocumentPictureBox = new System.Windows.Forms.PictureBox();
            this.FatherNameEdit = new CustomControls.CustomEdit();
            this.RegDescEdit = new CustomControls.CustomEdit();
            this.BirthDescEdit = new CustomControls.CustomEdit();
            this.NationalCodeEdit = new CustomControls.CustomEdit();
            this.YearCalimSend = new CustomControls.CustomMaskEdit();
            this.DateMurajeh = new CustomControls.CustomMaskEdit();
            this.BirthDateEdit = new CustomControls.CustomMaskEdit();
            this.PieceRelize = new Janus.Windows.EditControls.UIButton();
            this.PieceCancel = new Janus.Windows.EditControls.UIButton();
            this.Branch = new CustomControls.SearchBox();
            this.Stream = new CustomControls.CustomEdit();
            this.Preservation = new CustomControls.CustomEdit();
            this.Religon = new CustomControls.SearchBox();
            this.BirthPull = new CustomControls.SearchBox();
            this.Exchequer = new CustomControls.SearchBox();
            this.JobExperienceType = new CustomControls.SearchBox();
            this.DateImport = new CustomControls.CustomEdit();
            this.PersonSearchBox = new CustomControls.SearchBox();
            this.IdentityNumberEdit = new CustomControls.CustomEdit();
            this.SecondaryEdit = new CustomControls.CustomEdit();
            this.DateRelease = new CustomControls.CustomEdit();
            this.RankOfService = new CustomControls.CustomCheckBox();
            this.PersonelSingleInfo = new Janus.Windows.EditControls.UIGroupBox();
            this.InfoLabel = new CustomControls.InterNalLabel();
            this.PhotoBox = new System.Windows.Forms.PictureBox();
            this.BankTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this.OfficeCode = new CustomControls.CustomEdit();
            this.ServiceTel = new CustomControls.CustomEdit();
            this.monthSearchBox = new CustomControls.SearchBox();
            this.BankSearchBox = new CustomControls.SearchBox();
            this.DetailGrid = new CustomControls.CustomGrid();
            this.OwnerCode = new CustomControls.CustomEdit();
            this.label237 = new CustomControls.SearchBox();
            this.StudyTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this.InstituteSearchBox = new CustomControls.SearchBox();
            this.StudySearchBox1 = new CustomControls.SearchBox();
            this.StudyDate1Edit = new CustomControls.CustomMaskEdit();
            this.StudyDate2Edit = new CustomControls.CustomMaskEdit();
            this.StudyDate3Edit = new CustomControls.CustomMaskEdit();
            this.StudyCheck1 = new CustomControls.CustomCheckBox();
            this.StudyCheck2 = new CustomControls.CustomCheckBox();
            this.StudyCheck3 = new CustomControls.CustomCheckBox();
            this.StudyDate4Edit = new CustomControls.CustomMaskEdit();
            this.StudyDescEdit = new CustomControls.CustomEdit();
            this.StudyNumberEdit = new CustomControls.CustomEdit();
            this.StudySearchBox2 = new CustomControls.SearchBox();
            this.StudySearchBox3 = new CustomControls.SearchBox();
            this.RadioTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this.RetirementMethod = new CustomControls.SearchBox();
            this.cbxIsPasport = new CustomControls.CustomCheckBox();
            this.cbxIsTile = new CustomControls.CustomCheckBox();
            this.BranchPosition = new CustomControls.CustomMaskEdit();
            this.CompanyType = new CustomControls.SearchBox();
            this.Location2 = new CustomControls.SearchBox();
            this.Location1 = new CustomControls.SearchBox();
            this.RetirementType = new CustomControls.SearchBox();
            this.AddressP = new CustomControls.CustomEdit();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.PrimaryRadioButton = new CustomControls.CustomRadioButton();
            this.SecondaryRadioButton = new CustomControls.CustomRadioButton();
            this.Tel1 = new CustomControls.CustomEdit();
            this.InsurancesNo = new CustomControls.CustomEdit();
            this.PosCode = new CustomControls.CustomEdit();
            this.PosShare = new CustomControls.CustomEdit();
            this.PosNumber = new CustomControls.CustomEdit();
            this.uiTabPage4 = new Janus.Windows.UI.Tab.UITabPage();
            this.secSponsorCountEdit = new CustomControls.CustomEdit();
            this.Label56 = new CustomControls.CustomEdit();
            this.unSponsorCountEdit = new CustomControls.CustomEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.childCountEdit = new CustomControls.CustomEdit();
            this.txtFindComand = new CustomControls.SearchBox();
            this.sponsorCountEdit = new CustomControls.CustomEdit();
            this.photoOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.officeAdornerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTab)).BeginInit();
            this.MainTab.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grWorkCode)).BeginInit();
            this.grWorkCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonelSingleInfo)).BeginInit();
            this.PersonelSingleInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PhotoBox)).BeginInit();
            this.BankTabPage.SuspendLayout();
            this.StudyTabPage.SuspendLayout();
            this.RadioTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.uiTabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(1070, 202);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.MainTab);
            this.pnlBaseControl.Size = new System.Drawing.Size(1070, 202);
            this.pnlBaseControl.Controls.SetChildIndex(this.MainTab, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 325);
            this.pnlBaseBottom.Size = new System.Drawing.Size(1072, 227);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(986, 0);
            this.pictureBox1.Size = new System.Drawing.Size(86, 28);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(1072, 297);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(1072, 297);
            // 
            // MainGrid
            // 
            this.MainGrid.ImageList = this.ImageList;
            this.MainGrid.Size = new System.Drawing.Size(1072, 265);
            this.MainGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.OpenStudyHistoryForm);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.ShowStaffDetails);
            this.MainGrid.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.SetImageIndexForStatus);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(1072, 297);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(3097, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(1072, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 596);
            this.sbBaseMain.Size = new System.Drawing.Size(1072, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 329);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(2246, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(2284, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(1072, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(2903, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(3016, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(3098, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 552);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(1072, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("23b1c84c-b4e8-4e12-a528-1ab56c018e32");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("bddcff82-f295-4b48-9764-7dda1b6feab4");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("23b1c84c-b4e8-4e12-a528-1ab56c018e32"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1072, 227), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("bddcff82-f295-4b48-9764-7dda1b6feab4"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1072, 297), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("1bebfa42-864f-4496-ae83-1b8fa5725236"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("67c90a50-27c6-4158-9da8-44ab7e714148"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000000"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // MainTab
            // 
            this.MainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTab.FirstTabOffset = 3;
            this.MainTab.Location = new System.Drawing.Point(0, 0);
            this.MainTab.Name = "MainTab";
            this.MainTab.Size = new System.Drawing.Size(1070, 202);
            this.MainTab.TabIndex = 2;
            this.MainTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage1,
            this.BankTabPage,
            this.StudyTabPage,
            this.RadioTabPage,
            this.uiTabPage4});
            this.MainTab.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VisualStudio2005;
            this.MainTab.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.OnMainTabChanging);
            this.MainTab.ChangingSelectedTab += new Janus.Windows.UI.Tab.TabCancelEventHandler(this.OnMainTabChanging);
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Controls.Add(this.LastStaffBy);
            this.uiTabPage1.Controls.Add(this.TransferPost);
            this.uiTabPage1.Controls.Add(this.DateLastStaff);
            this.uiTabPage1.Controls.Add(this.DateAtterestation);
            this.uiTabPage1.Controls.Add(this.TimeImpact);
            this.uiTabPage1.Controls.Add(this.CeoCopy);
            this.uiTabPage1.Controls.Add(this.DateImpact);
            this.uiTabPage1.Controls.Add(this.OtherReason);
            this.uiTabPage1.Controls.Add(this.frmWorkingInfo);
            this.uiTabPage1.Controls.Add(this.Every);
            this.uiTabPage1.Controls.Add(this.grWorkCode);
            this.uiTabPage1.Controls.Add(this.FatherNameEdit);
            this.uiTabPage1.Controls.Add(this.RegDescEdit);
            this.uiTabPage1.Controls.Add(this.BirthDescEdit);
            this.uiTabPage1.Controls.Add(this.NationalCodeEdit);
            this.uiTabPage1.Controls.Add(this.YearCalimSend);
            this.uiTabPage1.Controls.Add(this.DateMurajeh);
            this.uiTabPage1.Controls.Add(this.BirthDateEdit);
            this.uiTabPage1.Controls.Add(this.PieceRelize);
            this.uiTabPage1.Controls.Add(this.PieceCancel);
            this.uiTabPage1.Controls.Add(this.Branch);
            this.uiTabPage1.Controls.Add(this.Stream);
            this.uiTabPage1.Controls.Add(this.Preservation);
            this.uiTabPage1.Controls.Add(this.Religon);
            this.uiTabPage1.Controls.Add(this.BirthPull);
            this.uiTabPage1.Controls.Add(this.Exchequer);
            this.uiTabPage1.Controls.Add(this.JobExperienceType);
            this.uiTabPage1.Controls.Add(this.DateImport);
            this.uiTabPage1.Controls.Add(this.PersonSearchBox);
            this.uiTabPage1.Controls.Add(this.IdentityNumberEdit);
            this.uiTabPage1.Controls.Add(this.SecondaryEdit);
            this.uiTabPage1.Controls.Add(this.DateRelease);
            this.uiTabPage1.Controls.Add(this.RankOfService);
            this.uiTabPage1.Controls.Add(this.PersonelSingleInfo);
            this.uiTabPage1.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage1.Name = "اطلاعات پرسنلی";
            this.uiTabPage1.Size = new System.Drawing.Size(1068, 180);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "اطلاعات شخصی";
            // 
            // LastStaffBy
            // 
            this.LastStaffBy.AllowChangeHeight = false;
            this.LastStaffBy.AllowOnlineSearch = true;
            this.LastStaffBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LastStaffBy.BackColor = System.Drawing.Color.Transparent;
            this.LastStaffBy.ColorScheme = null;
            this.LastStaffBy.Desc1FieldName = null;
            this.LastStaffBy.Desc1Value = "";
            this.LastStaffBy.Desc1With = 80;
            this.LastStaffBy.Desc2FieldName = null;
            this.LastStaffBy.Desc2Value = "";
            this.LastStaffBy.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LastStaffBy.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LastStaffBy.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.LastStaffBy.InfoColumnValue = null;
            this.LastStaffBy.KeyFieldName = null;
            this.LastStaffBy.KeyValue = null;
            this.LastStaffBy.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.LastStaffBy.LabelText = "بازدید کننده نهایی";
            this.LastStaffBy.LabelVisable = true;
            this.LastStaffBy.Location = new System.Drawing.Point(420, 104);
            this.LastStaffBy.MethodGetData = null;
            this.LastStaffBy.MultiSelect = false;
            this.LastStaffBy.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.LastStaffBy.Name = "LastStaffBy";
            this.LastStaffBy.NewRecordClass = null;
            this.LastStaffBy.ReadOnly = false;
            this.LastStaffBy.ReOpenDataTable = false;
            this.LastStaffBy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LastStaffBy.SaveGridInfo = null;
            this.LastStaffBy.ShowDesc2 = false;
            this.LastStaffBy.ShowOpenFormButton = false;
            this.LastStaffBy.Size = new System.Drawing.Size(100, 21);
            this.LastStaffBy.SpecifySelectedRow = true;
            this.LastStaffBy.TabIndex = 73;
            this.LastStaffBy.Tag1 = null;
            this.LastStaffBy.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.LastStaffBy.TreeModeOption = treeModeOptionClass1;
            this.LastStaffBy.VisualStyleManager = null;
            // 
            // TransferPost
            // 
            this.TransferPost.AllowChangeHeight = false;
            this.TransferPost.AllowOnlineSearch = true;
            this.TransferPost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TransferPost.BackColor = System.Drawing.Color.Transparent;
            this.TransferPost.ColorScheme = null;
            this.TransferPost.Desc1FieldName = null;
            this.TransferPost.Desc1Value = "";
            this.TransferPost.Desc1With = 79;
            this.TransferPost.Desc2FieldName = null;
            this.TransferPost.Desc2Value = "";
            this.TransferPost.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TransferPost.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TransferPost.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.TransferPost.InfoColumnValue = null;
            this.TransferPost.KeyFieldName = null;
            this.TransferPost.KeyValue = null;
            this.TransferPost.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.TransferPost.LabelText = "انتقال به سمت";
            this.TransferPost.LabelVisable = true;
            this.TransferPost.Location = new System.Drawing.Point(421, 154);
            this.TransferPost.MethodGetData = null;
            this.TransferPost.MultiSelect = false;
            this.TransferPost.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.TransferPost.Name = "TransferPost";
            this.TransferPost.NewRecordClass = null;
            this.TransferPost.ReadOnly = false;
            this.TransferPost.ReOpenDataTable = false;
            this.TransferPost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TransferPost.SaveGridInfo = null;
            this.TransferPost.ShowDesc2 = false;
            this.TransferPost.ShowOpenFormButton = false;
            this.TransferPost.Size = new System.Drawing.Size(99, 21);
            this.TransferPost.SpecifySelectedRow = true;
            this.TransferPost.TabIndex = 72;
            this.TransferPost.Tag1 = null;
            this.TransferPost.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.TransferPost.TreeModeOption = treeModeOptionClass2;
            this.TransferPost.VisualStyleManager = null;
            // 
            // DateLastStaff
            // 
            this.DateLastStaff.AllowNegative = false;
            this.DateLastStaff.AllowNewline = true;
            this.DateLastStaff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateLastStaff.CanShowBigTextEdit = true;
            this.DateLastStaff.CanShowCalculate = false;
            this.DateLastStaff.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.DateLastStaff.FloatCount = 4;
            this.DateLastStaff.Formul = "";
            this.DateLastStaff.IsCurency = false;
            this.DateLastStaff.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.DateLastStaff.LabelText = "تاریخ بازدید فعلی";
            this.DateLastStaff.LabelVisable = true;
            this.DateLastStaff.Location = new System.Drawing.Point(207, 154);
            this.DateLastStaff.MaxLength = 10;
            this.DateLastStaff.Name = "DateLastStaff";
            this.DateLastStaff.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateLastStaff.Size = new System.Drawing.Size(91, 21);
            this.DateLastStaff.TabIndex = 71;
            this.DateLastStaff.TextType = CustomControls.CustomEdit.eTextType.AllNonPersian;
            this.DateLastStaff.Value = "";
            // 
            // DateAtterestation
            // 
            this.DateAtterestation.AllowNegative = false;
            this.DateAtterestation.AllowNewline = true;
            this.DateAtterestation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateAtterestation.CanShowBigTextEdit = true;
            this.DateAtterestation.CanShowCalculate = false;
            this.DateAtterestation.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.DateAtterestation.FloatCount = 4;
            this.DateAtterestation.Formul = "";
            this.DateAtterestation.IsCurency = false;
            this.DateAtterestation.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.DateAtterestation.LabelText = "تاریخ بازدید قبل";
            this.DateAtterestation.LabelVisable = true;
            this.DateAtterestation.Location = new System.Drawing.Point(207, 129);
            this.DateAtterestation.MaxLength = 10;
            this.DateAtterestation.Name = "DateAtterestation";
            this.DateAtterestation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateAtterestation.Size = new System.Drawing.Size(91, 21);
            this.DateAtterestation.TabIndex = 70;
            this.DateAtterestation.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.DateAtterestation.Value = "";
            // 
            // TimeImpact
            // 
            this.TimeImpact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeImpact.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowCurentDateChange;
            this.TimeImpact.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.TimeImpact.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.TimeImpact.FuncMiladyToShamsi = null;
            this.TimeImpact.FuncShamsiToMiladi = null;
            this.TimeImpact.GetDate = null;
            this.TimeImpact.GetTime = null;
            this.TimeImpact.HourLenght = 2;
            this.TimeImpact.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.TimeImpact.LabelText = "ساعت اثر";
            this.TimeImpact.LabelVisable = true;
            this.TimeImpact.LinkMaskEdit = null;
            this.TimeImpact.Location = new System.Drawing.Point(207, 79);
            this.TimeImpact.Mask = "##:##";
            this.TimeImpact.Name = "TimeImpact";
            this.TimeImpact.ShowMonthButton = false;
            this.TimeImpact.Size = new System.Drawing.Size(91, 21);
            this.TimeImpact.TabIndex = 69;
            this.TimeImpact.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.TimeImpact.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // CeoCopy
            // 
            this.CeoCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CeoCopy.BackColor = System.Drawing.Color.Transparent;
            this.CeoCopy.Location = new System.Drawing.Point(174, 53);
            this.CeoCopy.Name = "CeoCopy";
            this.CeoCopy.Size = new System.Drawing.Size(141, 22);
            this.CeoCopy.TabIndex = 68;
            this.CeoCopy.Text = "نسخه اظهار کننده عالی";
            this.CeoCopy.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // DateImpact
            // 
            this.DateImpact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateImpact.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowCurentDateChange;
            this.DateImpact.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.DateImpact.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.DateImpact.FuncMiladyToShamsi = null;
            this.DateImpact.FuncShamsiToMiladi = null;
            this.DateImpact.GetDate = null;
            this.DateImpact.GetTime = null;
            this.DateImpact.HourLenght = 2;
            this.DateImpact.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.DateImpact.LabelText = "تاریخ اثر";
            this.DateImpact.LabelVisable = true;
            this.DateImpact.LinkMaskEdit = null;
            this.DateImpact.Location = new System.Drawing.Point(207, 29);
            this.DateImpact.Mask = "####/##/##";
            this.DateImpact.Name = "DateImpact";
            this.DateImpact.ShowMonthButton = false;
            this.DateImpact.Size = new System.Drawing.Size(91, 21);
            this.DateImpact.TabIndex = 67;
            this.DateImpact.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.DateImpact.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // OtherReason
            // 
            this.OtherReason.AllowNegative = false;
            this.OtherReason.AllowNewline = true;
            this.OtherReason.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OtherReason.CanShowBigTextEdit = true;
            this.OtherReason.CanShowCalculate = false;
            this.OtherReason.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.OtherReason.FloatCount = 4;
            this.OtherReason.Formul = "";
            this.OtherReason.IsCurency = false;
            this.OtherReason.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.OtherReason.LabelText = "علت سایر";
            this.OtherReason.LabelVisable = true;
            this.OtherReason.Location = new System.Drawing.Point(207, 4);
            this.OtherReason.Name = "OtherReason";
            this.OtherReason.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OtherReason.Size = new System.Drawing.Size(91, 21);
            this.OtherReason.TabIndex = 66;
            this.OtherReason.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.OtherReason.Value = "";
            // 
            // frmWorkingInfo
            // 
            this.frmWorkingInfo.Image = global::stfF.Properties.Resources.Erase;
            this.frmWorkingInfo.Location = new System.Drawing.Point(72, 112);
            this.frmWorkingInfo.Name = "frmWorkingInfo";
            this.frmWorkingInfo.Size = new System.Drawing.Size(20, 20);
            this.frmWorkingInfo.TabIndex = 63;
            this.frmWorkingInfo.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Center;
            this.frmWorkingInfo.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.frmWorkingInfo.Click += new System.EventHandler(this.DeleteDocumentImage);
            // 
            // Every
            // 
            this.Every.Image = global::stfF.Properties.Resources.Add;
            this.Every.Location = new System.Drawing.Point(72, 89);
            this.Every.Name = "Every";
            this.Every.Size = new System.Drawing.Size(20, 20);
            this.Every.TabIndex = 62;
            this.Every.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Center;
            this.Every.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Every.Click += new System.EventHandler(this.ScanSecondaryDocument);
            // 
            // grWorkCode
            // 
            this.grWorkCode.BackColor = System.Drawing.Color.Transparent;
            this.grWorkCode.Controls.Add(this.PhotoPlaceholderLabel);
            this.grWorkCode.Controls.Add(this.DocumentPictureBox);
            this.grWorkCode.Location = new System.Drawing.Point(1, 80);
            this.grWorkCode.Name = "grWorkCode";
            this.grWorkCode.Size = new System.Drawing.Size(70, 72);
            this.grWorkCode.TabIndex = 64;
            // 
            // PhotoPlaceholderLabel
            // 
            this.PhotoPlaceholderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PhotoPlaceholderLabel.AutoSize = true;
            this.PhotoPlaceholderLabel.BackColor = System.Drawing.Color.Transparent;
            this.PhotoPlaceholderLabel.Font = new System.Drawing.Font("B Yekan+", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhotoPlaceholderLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.PhotoPlaceholderLabel.Location = new System.Drawing.Point(22, 19);
            this.PhotoPlaceholderLabel.Name = "PhotoPlaceholderLabel";
            this.PhotoPlaceholderLabel.Size = new System.Drawing.Size(28, 24);
            this.PhotoPlaceholderLabel.TabIndex = 61;
            this.PhotoPlaceholderLabel.Text = "(کد اشتغال)";
            this.PhotoPlaceholderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DocumentPictureBox
            // 
            this.DocumentPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentPictureBox.Location = new System.Drawing.Point(3, 8);
            this.DocumentPictureBox.Name = "DocumentPictureBox";
            this.DocumentPictureBox.Size = new System.Drawing.Size(64, 61);
            this.DocumentPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DocumentPictureBox.TabIndex = 79;
            this.DocumentPictureBox.TabStop = false;
            // 
            // FatherNameEdit
            // 
            this.FatherNameEdit.AllowNegative = false;
            this.FatherNameEdit.AllowNewline = true;
            this.FatherNameEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FatherNameEdit.CanShowBigTextEdit = true;
            this.FatherNameEdit.CanShowCalculate = false;
            this.FatherNameEdit.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.FatherNameEdit.Enabled = false;
            this.FatherNameEdit.FloatCount = 4;
            this.FatherNameEdit.Formul = "";
            this.FatherNameEdit.IsCurency = false;
            this.FatherNameEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.FatherNameEdit.LabelText = "تلفن";
            this.FatherNameEdit.LabelVisable = true;
            this.FatherNameEdit.Location = new System.Drawing.Point(874, 154);
            this.FatherNameEdit.Name = "FatherNameEdit";
            this.FatherNameEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FatherNameEdit.Size = new System.Drawing.Size(89, 21);
            this.FatherNameEdit.TabIndex = 61;
            this.FatherNameEdit.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.FatherNameEdit.Value = "";
            // 
            // RegDescEdit
            // 
            this.RegDescEdit.AllowNegative = false;
            this.RegDescEdit.AllowNewline = true;
            this.RegDescEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RegDescEdit.CanShowBigTextEdit = true;
            this.RegDescEdit.CanShowCalculate = false;
            this.RegDescEdit.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.RegDescEdit.Enabled = false;
            this.RegDescEdit.FloatCount = 4;
            this.RegDescEdit.Formul = "";
            this.RegDescEdit.IsCurency = false;
            this.RegDescEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.RegDescEdit.LabelText = "تلفن محل کار";
            this.RegDescEdit.LabelVisable = true;
            this.RegDescEdit.Location = new System.Drawing.Point(874, 79);
            this.RegDescEdit.Name = "RegDescEdit";
            this.RegDescEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RegDescEdit.Size = new System.Drawing.Size(88, 21);
            this.RegDescEdit.TabIndex = 3;
            this.RegDescEdit.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.RegDescEdit.Value = "";
            // 
            // BirthDescEdit
            // 
            this.BirthDescEdit.AllowNegative = false;
            this.BirthDescEdit.AllowNewline = true;
            this.BirthDescEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthDescEdit.CanShowBigTextEdit = true;
            this.BirthDescEdit.CanShowCalculate = false;
            this.BirthDescEdit.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.BirthDescEdit.Enabled = false;
            this.BirthDescEdit.FloatCount = 4;
            this.BirthDescEdit.Formul = "";
            this.BirthDescEdit.IsCurency = false;
            this.BirthDescEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.BirthDescEdit.LabelText = "تاریخ اجرا";
            this.BirthDescEdit.LabelVisable = true;
            this.BirthDescEdit.Location = new System.Drawing.Point(874, 54);
            this.BirthDescEdit.Name = "BirthDescEdit";
            this.BirthDescEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BirthDescEdit.Size = new System.Drawing.Size(88, 21);
            this.BirthDescEdit.TabIndex = 21;
            this.BirthDescEdit.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.BirthDescEdit.Value = "";
            // 
            // NationalCodeEdit
            // 
            this.NationalCodeEdit.AllowNegative = false;
            this.NationalCodeEdit.AllowNewline = true;
            this.NationalCodeEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NationalCodeEdit.CanShowBigTextEdit = true;
            this.NationalCodeEdit.CanShowCalculate = false;
            this.NationalCodeEdit.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.NationalCodeEdit.Enabled = false;
            this.NationalCodeEdit.FloatCount = 4;
            this.NationalCodeEdit.Formul = "";
            this.NationalCodeEdit.IsCurency = false;
            this.NationalCodeEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.NationalCodeEdit.LabelText = "عنوان متقاضی";
            this.NationalCodeEdit.LabelVisable = true;
            this.NationalCodeEdit.Location = new System.Drawing.Point(874, 104);
            this.NationalCodeEdit.Name = "NationalCodeEdit";
            this.NationalCodeEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NationalCodeEdit.Size = new System.Drawing.Size(89, 21);
            this.NationalCodeEdit.TabIndex = 23;
            this.NationalCodeEdit.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.NationalCodeEdit.Value = "";
            // 
            // YearCalimSend
            // 
            this.YearCalimSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.YearCalimSend.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowCurentDateChange;
            this.YearCalimSend.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.YearCalimSend.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.YearCalimSend.FuncMiladyToShamsi = null;
            this.YearCalimSend.FuncShamsiToMiladi = null;
            this.YearCalimSend.GetDate = null;
            this.YearCalimSend.GetTime = null;
            this.YearCalimSend.HourLenght = 2;
            this.YearCalimSend.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.YearCalimSend.LabelText = "سال ارسال درخواست";
            this.YearCalimSend.LabelVisable = true;
            this.YearCalimSend.LinkMaskEdit = null;
            this.YearCalimSend.Location = new System.Drawing.Point(207, 104);
            this.YearCalimSend.Mask = "##/##/##";
            this.YearCalimSend.Name = "YearCalimSend";
            this.YearCalimSend.ShowMonthButton = false;
            this.YearCalimSend.Size = new System.Drawing.Size(91, 21);
            this.YearCalimSend.TabIndex = 7;
            this.YearCalimSend.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.YearCalimSend.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // DateMurajeh
            // 
            this.DateMurajeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateMurajeh.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowCurentDateChange;
            this.DateMurajeh.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.DateMurajeh.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.DateMurajeh.FuncMiladyToShamsi = null;
            this.DateMurajeh.FuncShamsiToMiladi = null;
            this.DateMurajeh.GetDate = null;
            this.DateMurajeh.GetTime = null;
            this.DateMurajeh.HourLenght = 2;
            this.DateMurajeh.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.DateMurajeh.LabelText = "محل صدور شناسنامه";
            this.DateMurajeh.LabelVisable = true;
            this.DateMurajeh.LinkMaskEdit = null;
            this.DateMurajeh.Location = new System.Drawing.Point(632, 154);
            this.DateMurajeh.Mask = "####/##/##";
            this.DateMurajeh.Name = "DateMurajeh";
            this.DateMurajeh.ShowMonthButton = false;
            this.DateMurajeh.Size = new System.Drawing.Size(99, 21);
            this.DateMurajeh.TabIndex = 2;
            this.DateMurajeh.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.DateMurajeh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // BirthDateEdit
            // 
            this.BirthDateEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthDateEdit.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowCurentDateChange;
            this.BirthDateEdit.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.BirthDateEdit.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.BirthDateEdit.Enabled = false;
            this.BirthDateEdit.FuncMiladyToShamsi = null;
            this.BirthDateEdit.FuncShamsiToMiladi = null;
            this.BirthDateEdit.GetDate = null;
            this.BirthDateEdit.GetTime = null;
            this.BirthDateEdit.HourLenght = 2;
            this.BirthDateEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.BirthDateEdit.LabelText = "تاریخ ارسال ابلاغیه";
            this.BirthDateEdit.LabelVisable = true;
            this.BirthDateEdit.LinkMaskEdit = null;
            this.BirthDateEdit.Location = new System.Drawing.Point(874, 29);
            this.BirthDateEdit.Mask = "####/##/##";
            this.BirthDateEdit.Name = "BirthDateEdit";
            this.BirthDateEdit.ShowMonthButton = false;
            this.BirthDateEdit.Size = new System.Drawing.Size(88, 21);
            this.BirthDateEdit.TabIndex = 21;
            this.BirthDateEdit.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.BirthDateEdit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // PieceRelize
            // 
            this.PieceRelize.Image = global::stfF.Properties.Resources.Erase;
            this.PieceRelize.Location = new System.Drawing.Point(72, 34);
            this.PieceRelize.Name = "PieceRelize";
            this.PieceRelize.Size = new System.Drawing.Size(20, 20);
            this.PieceRelize.TabIndex = 20;
            this.PieceRelize.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Center;
            this.PieceRelize.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.PieceRelize.Click += new System.EventHandler(this.OnDeletePhotoClick);
            // 
            // PieceCancel
            // 
            this.PieceCancel.Image = global::stfF.Properties.Resources.Add;
            this.PieceCancel.Location = new System.Drawing.Point(72, 8);
            this.PieceCancel.Name = "PieceCancel";
            this.PieceCancel.Size = new System.Drawing.Size(20, 20);
            this.PieceCancel.TabIndex = 19;
            this.PieceCancel.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Center;
            this.PieceCancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.PieceCancel.Click += new System.EventHandler(this.ScanPrimaryDocument);
            // 
            // Branch
            // 
            this.Branch.AllowChangeHeight = false;
            this.Branch.AllowOnlineSearch = true;
            this.Branch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Branch.BackColor = System.Drawing.Color.Transparent;
            this.Branch.ColorScheme = null;
            this.Branch.Desc1FieldName = null;
            this.Branch.Desc1Value = "";
            this.Branch.Desc1With = 79;
            this.Branch.Desc2FieldName = null;
            this.Branch.Desc2Value = "";
            this.Branch.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Branch.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Branch.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.Branch.InfoColumnValue = null;
            this.Branch.KeyFieldName = null;
            this.Branch.KeyValue = null;
            this.Branch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Branch.LabelText = "عنوان شعبه / حوزه / شهرستان محل خدمت";
            this.Branch.LabelVisable = true;
            this.Branch.Location = new System.Drawing.Point(632, 29);
            this.Branch.MethodGetData = null;
            this.Branch.MultiSelect = false;
            this.Branch.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.Branch.Name = "Branch";
            this.Branch.NewRecordClass = null;
            this.Branch.ReadOnly = false;
            this.Branch.ReOpenDataTable = false;
            this.Branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Branch.SaveGridInfo = null;
            this.Branch.ShowDesc2 = false;
            this.Branch.ShowOpenFormButton = false;
            this.Branch.Size = new System.Drawing.Size(99, 21);
            this.Branch.SpecifySelectedRow = true;
            this.Branch.TabIndex = 6;
            this.Branch.Tag1 = null;
            this.Branch.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.Branch.TreeModeOption = treeModeOptionClass3;
            this.Branch.VisualStyleManager = null;
            this.Branch.Selected += new CustomControls.SearchBox.OnSelected(this.OnOwnerSearchSelected);
            // 
            // Stream
            // 
            this.Stream.AllowNegative = false;
            this.Stream.AllowNewline = true;
            this.Stream.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Stream.CanShowBigTextEdit = true;
            this.Stream.CanShowCalculate = false;
            this.Stream.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.Stream.FloatCount = 4;
            this.Stream.Formul = "";
            this.Stream.IsCurency = false;
            this.Stream.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Stream.LabelText = "عنوان رشته تحصیلی";
            this.Stream.LabelVisable = true;
            this.Stream.Location = new System.Drawing.Point(420, 129);
            this.Stream.MaxLength = 10;
            this.Stream.Name = "Stream";
            this.Stream.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Stream.Size = new System.Drawing.Size(100, 21);
            this.Stream.TabIndex = 16;
            this.Stream.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.Stream.Value = "";
            // 
            // Preservation
            // 
            this.Preservation.AllowNegative = false;
            this.Preservation.AllowNewline = true;
            this.Preservation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Preservation.CanShowBigTextEdit = true;
            this.Preservation.CanShowCalculate = false;
            this.Preservation.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.Preservation.FloatCount = 4;
            this.Preservation.Formul = "";
            this.Preservation.IsCurency = false;
            this.Preservation.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Preservation.LabelText = "عنوان محل نگهداری شناسنامه";
            this.Preservation.LabelVisable = true;
            this.Preservation.Location = new System.Drawing.Point(631, 104);
            this.Preservation.Name = "Preservation";
            this.Preservation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Preservation.Size = new System.Drawing.Size(101, 21);
            this.Preservation.TabIndex = 15;
            this.Preservation.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.Preservation.Value = "";
            // 
            // Religon
            // 
            this.Religon.AllowChangeHeight = false;
            this.Religon.AllowOnlineSearch = true;
            this.Religon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Religon.BackColor = System.Drawing.Color.Transparent;
            this.Religon.ColorScheme = null;
            this.Religon.Desc1FieldName = null;
            this.Religon.Desc1Value = "";
            this.Religon.Desc1With = 79;
            this.Religon.Desc2FieldName = null;
            this.Religon.Desc2Value = "";
            this.Religon.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Religon.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Religon.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.Religon.InfoColumnValue = null;
            this.Religon.KeyFieldName = null;
            this.Religon.KeyValue = null;
            this.Religon.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Religon.LabelText = "عنوان دین و مذهب";
            this.Religon.LabelVisable = true;
            this.Religon.Location = new System.Drawing.Point(632, 129);
            this.Religon.MethodGetData = null;
            this.Religon.MultiSelect = false;
            this.Religon.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.Religon.Name = "Religon";
            this.Religon.NewRecordClass = null;
            this.Religon.ReadOnly = false;
            this.Religon.ReOpenDataTable = true;
            this.Religon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Religon.SaveGridInfo = null;
            this.Religon.ShowDesc2 = false;
            this.Religon.ShowOpenFormButton = false;
            this.Religon.Size = new System.Drawing.Size(99, 21);
            this.Religon.SpecifySelectedRow = true;
            this.Religon.TabIndex = 11;
            this.Religon.Tag1 = null;
            this.Religon.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.Religon.TreeModeOption = treeModeOptionClass4;
            this.Religon.VisualStyleManager = null;
            // 
            // BirthPull
            // 
            this.BirthPull.AllowChangeHeight = false;
            this.BirthPull.AllowOnlineSearch = true;
            this.BirthPull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthPull.BackColor = System.Drawing.Color.Transparent;
            this.BirthPull.ColorScheme = null;
            this.BirthPull.Desc1FieldName = null;
            this.BirthPull.Desc1Value = "";
            this.BirthPull.Desc1With = 80;
            this.BirthPull.Desc2FieldName = null;
            this.BirthPull.Desc2Value = "";
            this.BirthPull.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BirthPull.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BirthPull.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.BirthPull.InfoColumnValue = null;
            this.BirthPull.KeyFieldName = null;
            this.BirthPull.KeyValue = null;
            this.BirthPull.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.BirthPull.LabelText = "درج در دفتر ثبت وقایع حوزه استان";
            this.BirthPull.LabelVisable = true;
            this.BirthPull.Location = new System.Drawing.Point(420, 79);
            this.BirthPull.MethodGetData = null;
            this.BirthPull.MultiSelect = false;
            this.BirthPull.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.BirthPull.Name = "BirthPull";
            this.BirthPull.NewRecordClass = null;
            this.BirthPull.ReadOnly = false;
            this.BirthPull.ReOpenDataTable = true;
            this.BirthPull.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BirthPull.SaveGridInfo = null;
            this.BirthPull.ShowDesc2 = false;
            this.BirthPull.ShowOpenFormButton = false;
            this.BirthPull.Size = new System.Drawing.Size(100, 21);
            this.BirthPull.SpecifySelectedRow = true;
            this.BirthPull.TabIndex = 17;
            this.BirthPull.Tag1 = null;
            this.BirthPull.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.BirthPull.TreeModeOption = treeModeOptionClass5;
            this.BirthPull.VisualStyleManager = null;
            // 
            // Exchequer
            // 
            this.Exchequer.AllowChangeHeight = false;
            this.Exchequer.AllowOnlineSearch = true;
            this.Exchequer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Exchequer.BackColor = System.Drawing.Color.Transparent;
            this.Exchequer.ColorScheme = null;
            this.Exchequer.Desc1FieldName = null;
            this.Exchequer.Desc1Value = "";
            this.Exchequer.Desc1With = 80;
            this.Exchequer.Desc2FieldName = null;
            this.Exchequer.Desc2Value = "";
            this.Exchequer.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Exchequer.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Exchequer.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.Exchequer.InfoColumnValue = null;
            this.Exchequer.KeyFieldName = null;
            this.Exchequer.KeyValue = null;
            this.Exchequer.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Exchequer.LabelText = "نوع استخدام";
            this.Exchequer.LabelVisable = true;
            this.Exchequer.Location = new System.Drawing.Point(421, 54);
            this.Exchequer.MethodGetData = null;
            this.Exchequer.MultiSelect = false;
            this.Exchequer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.Exchequer.Name = "Exchequer";
            this.Exchequer.NewRecordClass = null;
            this.Exchequer.ReadOnly = false;
            this.Exchequer.ReOpenDataTable = false;
            this.Exchequer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Exchequer.SaveGridInfo = null;
            this.Exchequer.ShowDesc2 = false;
            this.Exchequer.ShowOpenFormButton = false;
            this.Exchequer.Size = new System.Drawing.Size(100, 21);
            this.Exchequer.SpecifySelectedRow = true;
            this.Exchequer.TabIndex = 5;
            this.Exchequer.Tag1 = null;
            this.Exchequer.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.Exchequer.TreeModeOption = treeModeOptionClass6;
            this.Exchequer.VisualStyleManager = null;
            // 
            // JobExperienceType
            // 
            this.JobExperienceType.AllowChangeHeight = false;
            this.JobExperienceType.AllowOnlineSearch = true;
            this.JobExperienceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.JobExperienceType.BackColor = System.Drawing.Color.Transparent;
            this.JobExperienceType.ColorScheme = null;
            this.JobExperienceType.Desc1FieldName = null;
            this.JobExperienceType.Desc1Value = "";
            this.JobExperienceType.Desc1With = 79;
            this.JobExperienceType.Desc2FieldName = null;
            this.JobExperienceType.Desc2Value = "";
            this.JobExperienceType.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.JobExperienceType.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.JobExperienceType.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.JobExperienceType.InfoColumnValue = null;
            this.JobExperienceType.KeyFieldName = null;
            this.JobExperienceType.KeyValue = null;
            this.JobExperienceType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.JobExperienceType.LabelText = "نوع سابقه کار";
            this.JobExperienceType.LabelVisable = true;
            this.JobExperienceType.Location = new System.Drawing.Point(421, 29);
            this.JobExperienceType.MethodGetData = null;
            this.JobExperienceType.MultiSelect = false;
            this.JobExperienceType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.JobExperienceType.Name = "JobExperienceType";
            this.JobExperienceType.NewRecordClass = null;
            this.JobExperienceType.ReadOnly = false;
            this.JobExperienceType.ReOpenDataTable = false;
            this.JobExperienceType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.JobExperienceType.SaveGridInfo = null;
            this.JobExperienceType.ShowDesc2 = false;
            this.JobExperienceType.ShowOpenFormButton = false;
            this.JobExperienceType.Size = new System.Drawing.Size(99, 21);
            this.JobExperienceType.SpecifySelectedRow = true;
            this.JobExperienceType.TabIndex = 4;
            this.JobExperienceType.Tag1 = null;
            this.JobExperienceType.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.JobExperienceType.TreeModeOption = treeModeOptionClass7;
            this.JobExperienceType.VisualStyleManager = null;
            // 
            // DateImport
            // 
            this.DateImport.AllowNegative = false;
            this.DateImport.AllowNewline = true;
            this.DateImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateImport.CanShowBigTextEdit = true;
            this.DateImport.CanShowCalculate = false;
            this.DateImport.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.DateImport.FloatCount = 4;
            this.DateImport.Formul = "";
            this.DateImport.IsCurency = false;
            this.DateImport.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.DateImport.LabelText = "در گروه/دسته";
            this.DateImport.LabelVisable = true;
            this.DateImport.Location = new System.Drawing.Point(632, 79);
            this.DateImport.Name = "DateImport";
            this.DateImport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateImport.Size = new System.Drawing.Size(99, 21);
            this.DateImport.TabIndex = 8;
            this.DateImport.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.DateImport.Value = "";
            // 
            // PersonSearchBox
            // 
            this.PersonSearchBox.AllowChangeHeight = false;
            this.PersonSearchBox.AllowOnlineSearch = true;
            this.PersonSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonSearchBox.BackColor = System.Drawing.Color.Transparent;
            this.PersonSearchBox.ColorScheme = null;
            this.PersonSearchBox.Desc1FieldName = null;
            this.PersonSearchBox.Desc1Value = "";
            this.PersonSearchBox.Desc1With = 310;
            this.PersonSearchBox.Desc2FieldName = null;
            this.PersonSearchBox.Desc2Value = "";
            this.PersonSearchBox.Enabled = false;
            this.PersonSearchBox.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PersonSearchBox.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PersonSearchBox.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.PersonSearchBox.InfoColumnValue = null;
            this.PersonSearchBox.KeyFieldName = null;
            this.PersonSearchBox.KeyValue = null;
            this.PersonSearchBox.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.PersonSearchBox.LabelText = "نام دانشکده / مدرسه / پردیس";
            this.PersonSearchBox.LabelVisable = true;
            this.PersonSearchBox.Location = new System.Drawing.Point(632, 4);
            this.PersonSearchBox.MethodGetData = null;
            this.PersonSearchBox.MultiSelect = false;
            this.PersonSearchBox.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.PersonSearchBox.Name = "PersonSearchBox";
            this.PersonSearchBox.NewRecordClass = null;
            this.PersonSearchBox.ReadOnly = false;
            this.PersonSearchBox.ReOpenDataTable = true;
            this.PersonSearchBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonSearchBox.SaveGridInfo = null;
            this.PersonSearchBox.ShowDesc2 = false;
            this.PersonSearchBox.ShowOpenFormButton = false;
            this.PersonSearchBox.Size = new System.Drawing.Size(330, 21);
            this.PersonSearchBox.SpecifySelectedRow = true;
            this.PersonSearchBox.TabIndex = 1;
            this.PersonSearchBox.Tag1 = null;
            this.PersonSearchBox.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.PersonSearchBox.TreeModeOption = treeModeOptionClass8;
            this.PersonSearchBox.VisualStyleManager = null;
            this.PersonSearchBox.Selected += new CustomControls.SearchBox.OnSelected(this.FillPersonFromSearch);
            // 
            // IdentityNumberEdit
            // 
            this.IdentityNumberEdit.AllowNegative = false;
            this.IdentityNumberEdit.AllowNewline = true;
            this.IdentityNumberEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IdentityNumberEdit.CanShowBigTextEdit = true;
            this.IdentityNumberEdit.CanShowCalculate = false;
            this.IdentityNumberEdit.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.IdentityNumberEdit.Enabled = false;
            this.IdentityNumberEdit.FloatCount = 4;
            this.IdentityNumberEdit.Formul = "";
            this.IdentityNumberEdit.IsCurency = false;
            this.IdentityNumberEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.IdentityNumberEdit.LabelText = "";
            this.IdentityNumberEdit.LabelVisable = true;
            this.IdentityNumberEdit.Location = new System.Drawing.Point(874, 129);
            this.IdentityNumberEdit.Name = "IdentityNumberEdit";
            this.IdentityNumberEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IdentityNumberEdit.Size = new System.Drawing.Size(89, 21);
            this.IdentityNumberEdit.TabIndex = 24;
            this.IdentityNumberEdit.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.IdentityNumberEdit.Value = "";
            // 
            // SecondaryEdit
            // 
            this.SecondaryEdit.AllowNegative = false;
            this.SecondaryEdit.AllowNewline = true;
            this.SecondaryEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SecondaryEdit.CanShowBigTextEdit = true;
            this.SecondaryEdit.CanShowCalculate = false;
            this.SecondaryEdit.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.SecondaryEdit.FloatCount = 4;
            this.SecondaryEdit.Formul = "";
            this.SecondaryEdit.IsCurency = false;
            this.SecondaryEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SecondaryEdit.LabelText = "عنوان دوره علمی";
            this.SecondaryEdit.LabelVisable = true;
            this.SecondaryEdit.Location = new System.Drawing.Point(420, 4);
            this.SecondaryEdit.Name = "SecondaryEdit";
            this.SecondaryEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SecondaryEdit.Size = new System.Drawing.Size(100, 21);
            this.SecondaryEdit.TabIndex = 12;
            this.SecondaryEdit.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.SecondaryEdit.Value = "";
            // 
            // DateRelease
            // 
            this.DateRelease.AllowNegative = false;
            this.DateRelease.AllowNewline = true;
            this.DateRelease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateRelease.CanShowBigTextEdit = true;
            this.DateRelease.CanShowCalculate = false;
            this.DateRelease.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.DateRelease.FloatCount = 4;
            this.DateRelease.Formul = "";
            this.DateRelease.IsCurency = false;
            this.DateRelease.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.DateRelease.LabelText = "بازنشسته در شعبه";
            this.DateRelease.LabelVisable = true;
            this.DateRelease.Location = new System.Drawing.Point(632, 54);
            this.DateRelease.Name = "DateRelease";
            this.DateRelease.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateRelease.Size = new System.Drawing.Size(100, 21);
            this.DateRelease.TabIndex = 14;
            this.DateRelease.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.DateRelease.Value = "";
            // 
            // RankOfService
            // 
            this.RankOfService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RankOfService.BackColor = System.Drawing.Color.Transparent;
            this.RankOfService.Location = new System.Drawing.Point(321, 53);
            this.RankOfService.Name = "RankOfService";
            this.RankOfService.Size = new System.Drawing.Size(95, 23);
            this.RankOfService.TabIndex = 18;
            this.RankOfService.Text = "وصول به رتبه جدید";
            this.RankOfService.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // PersonelSingleInfo
            // 
            this.PersonelSingleInfo.BackColor = System.Drawing.Color.Transparent;
            this.PersonelSingleInfo.Controls.Add(this.InfoLabel);
            this.PersonelSingleInfo.Controls.Add(this.PhotoBox);
            this.PersonelSingleInfo.Location = new System.Drawing.Point(1, 0);
            this.PersonelSingleInfo.Name = "PersonelSingleInfo";
            this.PersonelSingleInfo.Size = new System.Drawing.Size(70, 81);
            this.PersonelSingleInfo.TabIndex = 60;
            // 
            // InfoLabel
            // 
            this.InfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoLabel.AutoSize = true;
            this.InfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.InfoLabel.Font = new System.Drawing.Font("B Yekan+", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InfoLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.InfoLabel.Location = new System.Drawing.Point(17, 29);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(43, 24);
            this.InfoLabel.TabIndex = 61;
            this.InfoLabel.Text = "(کد پرسنلی)";
            this.InfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PhotoBox
            // 
            this.PhotoBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhotoBox.Location = new System.Drawing.Point(3, 8);
            this.PhotoBox.Name = "PhotoBox";
            this.PhotoBox.Size = new System.Drawing.Size(64, 70);
            this.PhotoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PhotoBox.TabIndex = 79;
            this.PhotoBox.TabStop = false;
            // 
            // BankTabPage
            // 
            this.BankTabPage.Controls.Add(this.OfficeCode);
            this.BankTabPage.Controls.Add(this.ServiceTel);
            this.BankTabPage.Controls.Add(this.monthSearchBox);
            this.BankTabPage.Controls.Add(this.BankSearchBox);
            this.BankTabPage.Controls.Add(this.DetailGrid);
            this.BankTabPage.Controls.Add(this.OwnerCode);
            this.BankTabPage.Controls.Add(this.label237);
            this.BankTabPage.Location = new System.Drawing.Point(1, 21);
            this.BankTabPage.Name = "اطلاعات شناسنامه";
            this.BankTabPage.Size = new System.Drawing.Size(993, 180);
            this.BankTabPage.TabStop = true;
            this.BankTabPage.Text = "محل خدمتی / محل تامین حقوق";
            // 
            // OfficeCode
            // 
            this.OfficeCode.AllowNegative = false;
            this.OfficeCode.AllowNewline = true;
            this.OfficeCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OfficeCode.CanShowBigTextEdit = true;
            this.OfficeCode.CanShowCalculate = false;
            this.OfficeCode.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.OfficeCode.FloatCount = 4;
            this.OfficeCode.Formul = "";
            this.OfficeCode.IsCurency = false;
            this.OfficeCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.OfficeCode.LabelText = "کد اداری سازمانی";
            this.OfficeCode.LabelVisable = true;
            this.OfficeCode.Location = new System.Drawing.Point(649, 137);
            this.OfficeCode.Name = "OfficeCode";
            this.OfficeCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OfficeCode.Size = new System.Drawing.Size(234, 21);
            this.OfficeCode.TabIndex = 30;
            this.OfficeCode.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.OfficeCode.Value = "";
            // 
            // ServiceTel
            // 
            this.ServiceTel.AllowNegative = false;
            this.ServiceTel.AllowNewline = true;
            this.ServiceTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ServiceTel.CanShowBigTextEdit = true;
            this.ServiceTel.CanShowCalculate = false;
            this.ServiceTel.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.ServiceTel.FloatCount = 4;
            this.ServiceTel.Formul = "";
            this.ServiceTel.IsCurency = false;
            this.ServiceTel.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ServiceTel.LabelText = "تلفن محل خدمت";
            this.ServiceTel.LabelVisable = true;
            this.ServiceTel.Location = new System.Drawing.Point(649, 110);
            this.ServiceTel.Name = "ServiceTel";
            this.ServiceTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ServiceTel.Size = new System.Drawing.Size(234, 21);
            this.ServiceTel.TabIndex = 29;
            this.ServiceTel.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.ServiceTel.Value = "";
            // 
            // monthSearchBox
            // 
            this.monthSearchBox.AllowChangeHeight = false;
            this.monthSearchBox.AllowOnlineSearch = true;
            this.monthSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.monthSearchBox.BackColor = System.Drawing.Color.Transparent;
            this.monthSearchBox.ColorScheme = null;
            this.monthSearchBox.Desc1FieldName = null;
            this.monthSearchBox.Desc1Value = "";
            this.monthSearchBox.Desc1With = 234;
            this.monthSearchBox.Desc2FieldName = null;
            this.monthSearchBox.Desc2Value = "";
            this.monthSearchBox.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.monthSearchBox.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.monthSearchBox.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.monthSearchBox.InfoColumnValue = null;
            this.monthSearchBox.KeyFieldName = null;
            this.monthSearchBox.KeyValue = null;
            this.monthSearchBox.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.monthSearchBox.LabelText = "اطلاعات محل خدمت";
            this.monthSearchBox.LabelVisable = true;
            this.monthSearchBox.Location = new System.Drawing.Point(649, 83);
            this.monthSearchBox.MethodGetData = null;
            this.monthSearchBox.MultiSelect = false;
            this.monthSearchBox.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.monthSearchBox.Name = "monthSearchBox";
            this.monthSearchBox.NewRecordClass = null;
            this.monthSearchBox.ReadOnly = false;
            this.monthSearchBox.ReOpenDataTable = true;
            this.monthSearchBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.monthSearchBox.SaveGridInfo = null;
            this.monthSearchBox.ShowDesc2 = false;
            this.monthSearchBox.ShowOpenFormButton = false;
            this.monthSearchBox.Size = new System.Drawing.Size(254, 21);
            this.monthSearchBox.SpecifySelectedRow = true;
            this.monthSearchBox.TabIndex = 28;
            this.monthSearchBox.Tag1 = null;
            this.monthSearchBox.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.monthSearchBox.TreeModeOption = treeModeOptionClass9;
            this.monthSearchBox.VisualStyleManager = null;
            this.monthSearchBox.Selected += new CustomControls.SearchBox.OnSelected(this.OnYearSelected);
            this.monthSearchBox.Showing += new CustomControls.SearchBox.OnShowing(this.ShowComputeYears);
            // 
            // BankSearchBox
            // 
            this.BankSearchBox.AllowChangeHeight = false;
            this.BankSearchBox.AllowOnlineSearch = true;
            this.BankSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BankSearchBox.BackColor = System.Drawing.Color.Transparent;
            this.BankSearchBox.ColorScheme = null;
            this.BankSearchBox.Desc1FieldName = null;
            this.BankSearchBox.Desc1Value = "";
            this.BankSearchBox.Desc1With = 234;
            this.BankSearchBox.Desc2FieldName = null;
            this.BankSearchBox.Desc2Value = "";
            this.BankSearchBox.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BankSearchBox.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BankSearchBox.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.BankSearchBox.InfoColumnValue = null;
            this.BankSearchBox.KeyFieldName = null;
            this.BankSearchBox.KeyValue = null;
            this.BankSearchBox.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.BankSearchBox.LabelText = "شماره پرسنلی";
            this.BankSearchBox.LabelVisable = true;
            this.BankSearchBox.Location = new System.Drawing.Point(649, 33);
            this.BankSearchBox.MethodGetData = null;
            this.BankSearchBox.MultiSelect = false;
            this.BankSearchBox.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.BankSearchBox.Name = "BankSearchBox";
            this.BankSearchBox.NewRecordClass = null;
            this.BankSearchBox.ReadOnly = false;
            this.BankSearchBox.ReOpenDataTable = false;
            this.BankSearchBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankSearchBox.SaveGridInfo = null;
            this.BankSearchBox.ShowDesc2 = false;
            this.BankSearchBox.ShowOpenFormButton = false;
            this.BankSearchBox.Size = new System.Drawing.Size(254, 21);
            this.BankSearchBox.SpecifySelectedRow = true;
            this.BankSearchBox.TabIndex = 26;
            this.BankSearchBox.Tag1 = null;
            this.BankSearchBox.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.BankSearchBox.TreeModeOption = treeModeOptionClass10;
            this.BankSearchBox.VisualStyleManager = null;
            // 
            // DetailGrid
            // 
            this.DetailGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGrid.CustomCultureInfo = null;
            this.DetailGrid.DataSource = null;
            this.DetailGrid.DoFilterWithCurrentRowChange = false;
            this.DetailGrid.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DetailGrid.FuncMiladyToShamsi = null;
            this.DetailGrid.FuncShamsiToMiladi = null;
            this.DetailGrid.GetDate = null;
            this.DetailGrid.GetTime = null;
            this.DetailGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.DetailGrid.ImageList = null;
            this.DetailGrid.janusSuperTip = null;
            this.DetailGrid.KeyFieldName = null;
            this.DetailGrid.Location = new System.Drawing.Point(0, 0);
            this.DetailGrid.MustSaveColumn = false;
            this.DetailGrid.MustSaveSort = true;
            this.DetailGrid.Name = "DetailGrid";
            this.DetailGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.PrintPreview;
            this.DetailGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DetailGrid.ShowAddButton = false;
            this.DetailGrid.ShowCancelButton = false;
            this.DetailGrid.ShowChartButton = false;
            this.DetailGrid.ShowColumnHeader = true;
            this.DetailGrid.ShowColumnSettingButton = true;
            this.DetailGrid.ShowConfirmButton = false;
            this.DetailGrid.ShowFilterButton = true;
            this.DetailGrid.ShowFilterEditor = false;
            this.DetailGrid.ShowGroupButton = true;
            this.DetailGrid.ShowPrintButton = true;
            this.DetailGrid.ShowRefreshButton = false;
            this.DetailGrid.ShowSaveButton = false;
            this.DetailGrid.ShowSearchPanel = true;
            this.DetailGrid.ShowSelectorButton = true;
            this.DetailGrid.ShowSumPanel = false;
            this.DetailGrid.ShowToolBarPanel = false;
            this.DetailGrid.ShowToolTip = true;
            this.DetailGrid.ShowTotalRow = false;
            this.DetailGrid.ShowUsageButton = true;
            this.DetailGrid.ShowViewButton = true;
            this.DetailGrid.Size = new System.Drawing.Size(607, 180);
            this.DetailGrid.TabIndex = 8;
            this.DetailGrid.TagSaveColumn = "";
            this.DetailGrid.VisualFilter = null;
            this.DetailGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.RefreshTabFields);
            this.DetailGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.OnColumnSettingAction);
            // 
            // OwnerCode
            // 
            this.OwnerCode.AllowNegative = false;
            this.OwnerCode.AllowNewline = true;
            this.OwnerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OwnerCode.CanShowBigTextEdit = true;
            this.OwnerCode.CanShowCalculate = false;
            this.OwnerCode.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.OwnerCode.FloatCount = 4;
            this.OwnerCode.Formul = "";
            this.OwnerCode.IsCurency = false;
            this.OwnerCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.OwnerCode.LabelText = "کد زیست شناختی نام";
            this.OwnerCode.LabelVisable = true;
            this.OwnerCode.Location = new System.Drawing.Point(649, 58);
            this.OwnerCode.Name = "OwnerCode";
            this.OwnerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OwnerCode.Size = new System.Drawing.Size(234, 21);
            this.OwnerCode.TabIndex = 27;
            this.OwnerCode.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.OwnerCode.Value = "";
            // 
            // label237
            // 
            this.label237.AllowChangeHeight = false;
            this.label237.AllowOnlineSearch = true;
            this.label237.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label237.BackColor = System.Drawing.Color.Transparent;
            this.label237.ColorScheme = null;
            this.label237.Desc1FieldName = null;
            this.label237.Desc1Value = "";
            this.label237.Desc1With = 234;
            this.label237.Desc2FieldName = null;
            this.label237.Desc2Value = "";
            this.label237.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label237.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label237.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.label237.InfoColumnValue = null;
            this.label237.KeyFieldName = null;
            this.label237.KeyValue = null;
            this.label237.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.label237.LabelText = "شناسه پرسنلی محل تامین حقوق";
            this.label237.LabelVisable = true;
            this.label237.Location = new System.Drawing.Point(649, 8);
            this.label237.MethodGetData = null;
            this.label237.MultiSelect = false;
            this.label237.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.label237.Name = "label237";
            this.label237.NewRecordClass = null;
            this.label237.ReadOnly = false;
            this.label237.ReOpenDataTable = false;
            this.label237.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label237.SaveGridInfo = null;
            this.label237.ShowDesc2 = false;
            this.label237.ShowOpenFormButton = false;
            this.label237.Size = new System.Drawing.Size(254, 21);
            this.label237.SpecifySelectedRow = true;
            this.label237.TabIndex = 25;
            this.label237.Tag1 = null;
            this.label237.TagSaveColumn = null;
            treeModeOptionClass11.ChildDataMember = null;
            treeModeOptionClass11.ExpandColumnDataMember = null;
            treeModeOptionClass11.ParentDataMember = null;
            this.label237.TreeModeOption = treeModeOptionClass11;
            this.label237.VisualStyleManager = null;
            this.label237.Selected += new CustomControls.SearchBox.OnSelected(this.OnPayPlaceSearchSelected);
            // 
            // StudyTabPage
            // 
            this.StudyTabPage.Controls.Add(this.InstituteSearchBox);
            this.StudyTabPage.Controls.Add(this.StudySearchBox1);
            this.StudyTabPage.Controls.Add(this.StudyDate1Edit);
            this.StudyTabPage.Controls.Add(this.StudyDate2Edit);
            this.StudyTabPage.Controls.Add(this.StudyDate3Edit);
            this.StudyTabPage.Controls.Add(this.StudyCheck1);
            this.StudyTabPage.Controls.Add(this.StudyCheck2);
            this.StudyTabPage.Controls.Add(this.StudyCheck3);
            this.StudyTabPage.Controls.Add(this.StudyDate4Edit);
            this.StudyTabPage.Controls.Add(this.StudyDescEdit);
            this.StudyTabPage.Controls.Add(this.StudyNumberEdit);
            this.StudyTabPage.Controls.Add(this.StudySearchBox2);
            this.StudyTabPage.Controls.Add(this.StudySearchBox3);
            this.StudyTabPage.Location = new System.Drawing.Point(1, 21);
            this.StudyTabPage.Name = "تصاویر پرسنلی";
            this.StudyTabPage.Size = new System.Drawing.Size(1068, 180);
            this.StudyTabPage.TabStop = true;
            this.StudyTabPage.Text = "";
            // 
            // InstituteSearchBox
            // 
            this.InstituteSearchBox.AllowChangeHeight = false;
            this.InstituteSearchBox.AllowOnlineSearch = true;
            this.InstituteSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InstituteSearchBox.BackColor = System.Drawing.Color.Transparent;
            this.InstituteSearchBox.ColorScheme = null;
            this.InstituteSearchBox.Desc1FieldName = null;
            this.InstituteSearchBox.Desc1Value = "";
            this.InstituteSearchBox.Desc1With = 116;
            this.InstituteSearchBox.Desc2FieldName = null;
            this.InstituteSearchBox.Desc2Value = "";
            this.InstituteSearchBox.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.InstituteSearchBox.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.InstituteSearchBox.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.InstituteSearchBox.InfoColumnValue = null;
            this.InstituteSearchBox.KeyFieldName = null;
            this.InstituteSearchBox.KeyValue = null;
            this.InstituteSearchBox.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.InstituteSearchBox.LabelText = "";
            this.InstituteSearchBox.LabelVisable = true;
            this.InstituteSearchBox.Location = new System.Drawing.Point(842, 80);
            this.InstituteSearchBox.MethodGetData = null;
            this.InstituteSearchBox.MultiSelect = false;
            this.InstituteSearchBox.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.InstituteSearchBox.Name = "InstituteSearchBox";
            this.InstituteSearchBox.NewRecordClass = null;
            this.InstituteSearchBox.ReadOnly = false;
            this.InstituteSearchBox.ReOpenDataTable = false;
            this.InstituteSearchBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.InstituteSearchBox.SaveGridInfo = null;
            this.InstituteSearchBox.ShowDesc2 = false;
            this.InstituteSearchBox.ShowOpenFormButton = false;
            this.InstituteSearchBox.Size = new System.Drawing.Size(136, 21);
            this.InstituteSearchBox.SpecifySelectedRow = true;
            this.InstituteSearchBox.TabIndex = 43;
            this.InstituteSearchBox.Tag1 = null;
            this.InstituteSearchBox.TagSaveColumn = null;
            treeModeOptionClass12.ChildDataMember = null;
            treeModeOptionClass12.ExpandColumnDataMember = null;
            treeModeOptionClass12.ParentDataMember = null;
            this.InstituteSearchBox.TreeModeOption = treeModeOptionClass12;
            this.InstituteSearchBox.VisualStyleManager = null;
            this.InstituteSearchBox.Showing += new CustomControls.SearchBox.OnShowing(this.LoadInstituteNames);
            // 
            // StudySearchBox1
            // 
            this.StudySearchBox1.AllowChangeHeight = false;
            this.StudySearchBox1.AllowOnlineSearch = true;
            this.StudySearchBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StudySearchBox1.BackColor = System.Drawing.Color.Transparent;
            this.StudySearchBox1.ColorScheme = null;
            this.StudySearchBox1.Desc1FieldName = null;
            this.StudySearchBox1.Desc1Value = "";
            this.StudySearchBox1.Desc1With = 65;
            this.StudySearchBox1.Desc2FieldName = null;
            this.StudySearchBox1.Desc2Value = "";
            this.StudySearchBox1.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.StudySearchBox1.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.StudySearchBox1.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.StudySearchBox1.InfoColumnValue = null;
            this.StudySearchBox1.KeyFieldName = null;
            this.StudySearchBox1.KeyValue = null;
            this.StudySearchBox1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.StudySearchBox1.LabelText = "";
            this.StudySearchBox1.LabelVisable = true;
            this.StudySearchBox1.Location = new System.Drawing.Point(686, 80);
            this.StudySearchBox1.MethodGetData = null;
            this.StudySearchBox1.MultiSelect = false;
            this.StudySearchBox1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.StudySearchBox1.Name = "StudySearchBox1";
            this.StudySearchBox1.NewRecordClass = null;
            this.StudySearchBox1.ReadOnly = false;
            this.StudySearchBox1.ReOpenDataTable = false;
            this.StudySearchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StudySearchBox1.SaveGridInfo = null;
            this.StudySearchBox1.ShowDesc2 = false;
            this.StudySearchBox1.ShowOpenFormButton = false;
            this.StudySearchBox1.Size = new System.Drawing.Size(85, 21);
            this.StudySearchBox1.SpecifySelectedRow = true;
            this.StudySearchBox1.TabIndex = 42;
            this.StudySearchBox1.Tag1 = null;
            this.StudySearchBox1.TagSaveColumn = null;
            treeModeOptionClass13.ChildDataMember = null;
            treeModeOptionClass13.ExpandColumnDataMember = null;
            treeModeOptionClass13.ParentDataMember = null;
            this.StudySearchBox1.TreeModeOption = treeModeOptionClass13;
            this.StudySearchBox1.VisualStyleManager = null;
            // 
            // StudyDate1Edit
            // 
            this.StudyDate1Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StudyDate1Edit.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowCurentDateChange;
            this.StudyDate1Edit.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.StudyDate1Edit.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.StudyDate1Edit.FuncMiladyToShamsi = null;
            this.StudyDate1Edit.FuncShamsiToMiladi = null;
            this.StudyDate1Edit.GetDate = null;
            this.StudyDate1Edit.GetTime = null;
            this.StudyDate1Edit.HourLenght = 2;
            this.StudyDate1Edit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.StudyDate1Edit.LabelText = "";
            this.StudyDate1Edit.LabelVisable = true;
            this.StudyDate1Edit.LinkMaskEdit = null;
            this.StudyDate1Edit.Location = new System.Drawing.Point(686, 57);
            this.StudyDate1Edit.Mask = "####/##/##";
            this.StudyDate1Edit.Name = "StudyDate1Edit";
            this.StudyDate1Edit.ShowMonthButton = false;
            this.StudyDate1Edit.Size = new System.Drawing.Size(85, 21);
            this.StudyDate1Edit.TabIndex = 41;
            this.StudyDate1Edit.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.StudyDate1Edit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // StudyDate2Edit
            // 
            this.StudyDate2Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StudyDate2Edit.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowCurentDateChange;
            this.StudyDate2Edit.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.StudyDate2Edit.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.StudyDate2Edit.FuncMiladyToShamsi = null;
            this.StudyDate2Edit.FuncShamsiToMiladi = null;
            this.StudyDate2Edit.GetDate = null;
            this.StudyDate2Edit.GetTime = null;
            this.StudyDate2Edit.HourLenght = 2;
            this.StudyDate2Edit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.StudyDate2Edit.LabelText = "";
            this.StudyDate2Edit.LabelVisable = true;
            this.StudyDate2Edit.LinkMaskEdit = null;
            this.StudyDate2Edit.Location = new System.Drawing.Point(686, 33);
            this.StudyDate2Edit.Mask = "####/##/##";
            this.StudyDate2Edit.Name = "StudyDate2Edit";
            this.StudyDate2Edit.ShowMonthButton = false;
            this.StudyDate2Edit.Size = new System.Drawing.Size(85, 21);
            this.StudyDate2Edit.TabIndex = 40;
            this.StudyDate2Edit.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.StudyDate2Edit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // StudyDate3Edit
            // 
            this.StudyDate3Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StudyDate3Edit.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowCurentDateChange;
            this.StudyDate3Edit.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.StudyDate3Edit.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.StudyDate3Edit.FuncMiladyToShamsi = null;
            this.StudyDate3Edit.FuncShamsiToMiladi = null;
            this.StudyDate3Edit.GetDate = null;
            this.StudyDate3Edit.GetTime = null;
            this.StudyDate3Edit.HourLenght = 2;
            this.StudyDate3Edit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.StudyDate3Edit.LabelText = "";
            this.StudyDate3Edit.LabelVisable = true;
            this.StudyDate3Edit.LinkMaskEdit = null;
            this.StudyDate3Edit.Location = new System.Drawing.Point(686, 8);
            this.StudyDate3Edit.Mask = "####/##/##";
            this.StudyDate3Edit.Name = "StudyDate3Edit";
            this.StudyDate3Edit.ShowMonthButton = false;
            this.StudyDate3Edit.Size = new System.Drawing.Size(85, 21);
            this.StudyDate3Edit.TabIndex = 39;
            this.StudyDate3Edit.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.StudyDate3Edit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // StudyCheck1
            // 
            this.StudyCheck1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StudyCheck1.BackColor = System.Drawing.Color.Transparent;
            this.StudyCheck1.Location = new System.Drawing.Point(722, 107);
            this.StudyCheck1.Name = "StudyCheck1";
            this.StudyCheck1.Size = new System.Drawing.Size(139, 18);
            this.StudyCheck1.TabIndex = 35;
            this.StudyCheck1.Text = "";
            this.StudyCheck1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // StudyCheck2
            // 
            this.StudyCheck2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StudyCheck2.BackColor = System.Drawing.Color.Transparent;
            this.StudyCheck2.Location = new System.Drawing.Point(867, 131);
            this.StudyCheck2.Name = "StudyCheck2";
            this.StudyCheck2.Size = new System.Drawing.Size(57, 18);
            this.StudyCheck2.TabIndex = 36;
            this.StudyCheck2.Text = "";
            this.StudyCheck2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // StudyCheck3
            // 
            this.StudyCheck3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StudyCheck3.BackColor = System.Drawing.Color.Transparent;
            this.StudyCheck3.Location = new System.Drawing.Point(748, 131);
            this.StudyCheck3.Name = "StudyCheck3";
            this.StudyCheck3.Size = new System.Drawing.Size(113, 18);
            this.StudyCheck3.TabIndex = 37;
            this.StudyCheck3.Text = "";
            this.StudyCheck3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // StudyDate4Edit
            // 
            this.StudyDate4Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StudyDate4Edit.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowCurentDateChange;
            this.StudyDate4Edit.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.StudyDate4Edit.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.StudyDate4Edit.FuncMiladyToShamsi = null;
            this.StudyDate4Edit.FuncShamsiToMiladi = null;
            this.StudyDate4Edit.GetDate = null;
            this.StudyDate4Edit.GetTime = null;
            this.StudyDate4Edit.HourLenght = 2;
            this.StudyDate4Edit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.StudyDate4Edit.LabelText = "";
            this.StudyDate4Edit.LabelVisable = true;
            this.StudyDate4Edit.LinkMaskEdit = null;
            this.StudyDate4Edit.Location = new System.Drawing.Point(893, 105);
            this.StudyDate4Edit.Mask = "####/##/##";
            this.StudyDate4Edit.Name = "StudyDate4Edit";
            this.StudyDate4Edit.ShowMonthButton = false;
            this.StudyDate4Edit.Size = new System.Drawing.Size(85, 21);
            this.StudyDate4Edit.TabIndex = 32;
            this.StudyDate4Edit.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.StudyDate4Edit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // StudyDescEdit
            // 
            this.StudyDescEdit.AllowNegative = false;
            this.StudyDescEdit.AllowNewline = true;
            this.StudyDescEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StudyDescEdit.CanShowBigTextEdit = true;
            this.StudyDescEdit.CanShowCalculate = false;
            this.StudyDescEdit.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.StudyDescEdit.FloatCount = 4;
            this.StudyDescEdit.Formul = "";
            this.StudyDescEdit.IsCurency = false;
            this.StudyDescEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.StudyDescEdit.LabelText = "";
            this.StudyDescEdit.LabelVisable = true;
            this.StudyDescEdit.Location = new System.Drawing.Point(686, 155);
            this.StudyDescEdit.Multiline = true;
            this.StudyDescEdit.Name = "StudyDescEdit";
            this.StudyDescEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StudyDescEdit.Size = new System.Drawing.Size(292, 22);
            this.StudyDescEdit.TabIndex = 34;
            this.StudyDescEdit.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.StudyDescEdit.Value = "";
            // 
            // StudyNumberEdit
            // 
            this.StudyNumberEdit.AllowNegative = false;
            this.StudyNumberEdit.AllowNewline = true;
            this.StudyNumberEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StudyNumberEdit.CanShowBigTextEdit = true;
            this.StudyNumberEdit.CanShowCalculate = false;
            this.StudyNumberEdit.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.StudyNumberEdit.FloatCount = 4;
            this.StudyNumberEdit.Formul = "";
            this.StudyNumberEdit.IsCurency = false;
            this.StudyNumberEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.StudyNumberEdit.LabelText = "";
            this.StudyNumberEdit.LabelVisable = true;
            this.StudyNumberEdit.Location = new System.Drawing.Point(932, 130);
            this.StudyNumberEdit.MaxLength = 5;
            this.StudyNumberEdit.Name = "StudyNumberEdit";
            this.StudyNumberEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StudyNumberEdit.Size = new System.Drawing.Size(46, 21);
            this.StudyNumberEdit.TabIndex = 33;
            this.StudyNumberEdit.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.StudyNumberEdit.Value = "";
            // 
            // StudySearchBox2
            // 
            this.StudySearchBox2.AllowChangeHeight = false;
            this.StudySearchBox2.AllowOnlineSearch = true;
            this.StudySearchBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StudySearchBox2.BackColor = System.Drawing.Color.Transparent;
            this.StudySearchBox2.ColorScheme = null;
            this.StudySearchBox2.Desc1FieldName = null;
            this.StudySearchBox2.Desc1Value = "";
            this.StudySearchBox2.Desc1With = 116;
            this.StudySearchBox2.Desc2FieldName = null;
            this.StudySearchBox2.Desc2Value = "";
            this.StudySearchBox2.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.StudySearchBox2.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.StudySearchBox2.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.StudySearchBox2.InfoColumnValue = null;
            this.StudySearchBox2.KeyFieldName = null;
            this.StudySearchBox2.KeyValue = null;
            this.StudySearchBox2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.StudySearchBox2.LabelText = "";
            this.StudySearchBox2.LabelVisable = true;
            this.StudySearchBox2.Location = new System.Drawing.Point(842, 33);
            this.StudySearchBox2.MethodGetData = null;
            this.StudySearchBox2.MultiSelect = false;
            this.StudySearchBox2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.StudySearchBox2.Name = "StudySearchBox2";
            this.StudySearchBox2.NewRecordClass = null;
            this.StudySearchBox2.ReadOnly = false;
            this.StudySearchBox2.ReOpenDataTable = false;
            this.StudySearchBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StudySearchBox2.SaveGridInfo = null;
            this.StudySearchBox2.ShowDesc2 = false;
            this.StudySearchBox2.ShowOpenFormButton = false;
            this.StudySearchBox2.Size = new System.Drawing.Size(136, 21);
            this.StudySearchBox2.SpecifySelectedRow = true;
            this.StudySearchBox2.TabIndex = 30;
            this.StudySearchBox2.Tag1 = null;
            this.StudySearchBox2.TagSaveColumn = null;
            treeModeOptionClass14.ChildDataMember = null;
            treeModeOptionClass14.ExpandColumnDataMember = null;
            treeModeOptionClass14.ParentDataMember = null;
            this.StudySearchBox2.TreeModeOption = treeModeOptionClass14;
            this.StudySearchBox2.VisualStyleManager = null;
            // 
            // StudySearchBox3
            // 
            this.StudySearchBox3.AllowChangeHeight = false;
            this.StudySearchBox3.AllowOnlineSearch = true;
            this.StudySearchBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StudySearchBox3.BackColor = System.Drawing.Color.Transparent;
            this.StudySearchBox3.ColorScheme = null;
            this.StudySearchBox3.Desc1FieldName = null;
            this.StudySearchBox3.Desc1Value = "";
            this.StudySearchBox3.Desc1With = 116;
            this.StudySearchBox3.Desc2FieldName = null;
            this.StudySearchBox3.Desc2Value = "";
            this.StudySearchBox3.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.StudySearchBox3.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.StudySearchBox3.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.StudySearchBox3.InfoColumnValue = null;
            this.StudySearchBox3.KeyFieldName = null;
            this.StudySearchBox3.KeyValue = null;
            this.StudySearchBox3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.StudySearchBox3.LabelText = "";
            this.StudySearchBox3.LabelVisable = true;
            this.StudySearchBox3.Location = new System.Drawing.Point(842, 8);
            this.StudySearchBox3.MethodGetData = null;
            this.StudySearchBox3.MultiSelect = false;
            this.StudySearchBox3.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.StudySearchBox3.Name = "StudySearchBox3";
            this.StudySearchBox3.NewRecordClass = null;
            this.StudySearchBox3.ReadOnly = false;
            this.StudySearchBox3.ReOpenDataTable = false;
            this.StudySearchBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StudySearchBox3.SaveGridInfo = null;
            this.StudySearchBox3.ShowDesc2 = false;
            this.StudySearchBox3.ShowOpenFormButton = false;
            this.StudySearchBox3.Size = new System.Drawing.Size(136, 21);
            this.StudySearchBox3.SpecifySelectedRow = true;
            this.StudySearchBox3.TabIndex = 29;
            this.StudySearchBox3.Tag1 = null;
            this.StudySearchBox3.TagSaveColumn = null;
            treeModeOptionClass15.ChildDataMember = null;
            treeModeOptionClass15.ExpandColumnDataMember = null;
            treeModeOptionClass15.ParentDataMember = null;
            this.StudySearchBox3.TreeModeOption = treeModeOptionClass15;
            this.StudySearchBox3.VisualStyleManager = null;
            // 
            // RadioTabPage
            // 
            this.RadioTabPage.Controls.Add(this.RetirementMethod);
            this.RadioTabPage.Controls.Add(this.cbxIsPasport);
            this.RadioTabPage.Controls.Add(this.cbxIsTile);
            this.RadioTabPage.Controls.Add(this.BranchPosition);
            this.RadioTabPage.Controls.Add(this.CompanyType);
            this.RadioTabPage.Controls.Add(this.Location2);
            this.RadioTabPage.Controls.Add(this.Location1);
            this.RadioTabPage.Controls.Add(this.RetirementType);
            this.RadioTabPage.Controls.Add(this.AddressP);
            this.RadioTabPage.Controls.Add(this.uiGroupBox1);
            this.RadioTabPage.Controls.Add(this.Tel1);
            this.RadioTabPage.Controls.Add(this.InsurancesNo);
            this.RadioTabPage.Controls.Add(this.PosCode);
            this.RadioTabPage.Controls.Add(this.PosShare);
            this.RadioTabPage.Controls.Add(this.PosNumber);
            this.RadioTabPage.Location = new System.Drawing.Point(1, 21);
            this.RadioTabPage.Name = "مشخصات مرجع";
            this.RadioTabPage.Size = new System.Drawing.Size(1105, 180);
            this.RadioTabPage.TabStop = true;
            this.RadioTabPage.Text = "اطلاعات تکمیلی";
            // 
            // RetirementMethod
            // 
            this.RetirementMethod.AllowChangeHeight = false;
            this.RetirementMethod.AllowOnlineSearch = true;
            this.RetirementMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RetirementMethod.BackColor = System.Drawing.Color.Transparent;
            this.RetirementMethod.ColorScheme = null;
            this.RetirementMethod.Desc1FieldName = null;
            this.RetirementMethod.Desc1Value = "";
            this.RetirementMethod.Desc1With = 74;
            this.RetirementMethod.Desc2FieldName = null;
            this.RetirementMethod.Desc2Value = "";
            this.RetirementMethod.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RetirementMethod.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RetirementMethod.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.RetirementMethod.InfoColumnValue = null;
            this.RetirementMethod.KeyFieldName = null;
            this.RetirementMethod.KeyValue = null;
            this.RetirementMethod.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.RetirementMethod.LabelText = "نحوه بازنشستگی";
            this.RetirementMethod.LabelVisable = true;
            this.RetirementMethod.Location = new System.Drawing.Point(759, 159);
            this.RetirementMethod.MethodGetData = null;
            this.RetirementMethod.MultiSelect = false;
            this.RetirementMethod.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.RetirementMethod.Name = "RetirementMethod";
            this.RetirementMethod.NewRecordClass = null;
            this.RetirementMethod.ReadOnly = false;
            this.RetirementMethod.ReOpenDataTable = false;
            this.RetirementMethod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RetirementMethod.SaveGridInfo = null;
            this.RetirementMethod.ShowDesc2 = false;
            this.RetirementMethod.ShowOpenFormButton = false;
            this.RetirementMethod.Size = new System.Drawing.Size(94, 21);
            this.RetirementMethod.SpecifySelectedRow = true;
            this.RetirementMethod.TabIndex = 52;
            this.RetirementMethod.Tag1 = null;
            this.RetirementMethod.TagSaveColumn = null;
            treeModeOptionClass16.ChildDataMember = null;
            treeModeOptionClass16.ExpandColumnDataMember = null;
            treeModeOptionClass16.ParentDataMember = null;
            this.RetirementMethod.TreeModeOption = treeModeOptionClass16;
            this.RetirementMethod.VisualStyleManager = null;
            // 
            // cbxIsPasport
            // 
            this.cbxIsPasport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxIsPasport.BackColor = System.Drawing.Color.Transparent;
            this.cbxIsPasport.Location = new System.Drawing.Point(759, 33);
            this.cbxIsPasport.Name = "cbxIsPasport";
            this.cbxIsPasport.Size = new System.Drawing.Size(52, 23);
            this.cbxIsPasport.TabIndex = 33;
            this.cbxIsPasport.Text = "پاسپورت";
            this.cbxIsPasport.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // cbxIsTile
            // 
            this.cbxIsTile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxIsTile.BackColor = System.Drawing.Color.Transparent;
            this.cbxIsTile.Location = new System.Drawing.Point(819, 33);
            this.cbxIsTile.Name = "cbxIsTile";
            this.cbxIsTile.Size = new System.Drawing.Size(47, 23);
            this.cbxIsTile.TabIndex = 43;
            this.cbxIsTile.Text = "عنوان";
            this.cbxIsTile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // BranchPosition
            // 
            this.BranchPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BranchPosition.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowCurentDateChange;
            this.BranchPosition.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.BranchPosition.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.BranchPosition.FuncMiladyToShamsi = null;
            this.BranchPosition.FuncShamsiToMiladi = null;
            this.BranchPosition.GetDate = null;
            this.BranchPosition.GetTime = null;
            this.BranchPosition.HourLenght = 2;
            this.BranchPosition.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.BranchPosition.LabelText = "موبیل  برای بازنشستگی";
            this.BranchPosition.LabelVisable = true;
            this.BranchPosition.LinkMaskEdit = null;
            this.BranchPosition.Location = new System.Drawing.Point(928, 84);
            this.BranchPosition.Mask = "####/##/##";
            this.BranchPosition.Name = "BranchPosition";
            this.BranchPosition.ShowMonthButton = false;
            this.BranchPosition.Size = new System.Drawing.Size(87, 21);
            this.BranchPosition.TabIndex = 45;
            this.BranchPosition.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.BranchPosition.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // CompanyType
            // 
            this.CompanyType.AllowChangeHeight = false;
            this.CompanyType.AllowOnlineSearch = true;
            this.CompanyType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CompanyType.BackColor = System.Drawing.Color.Transparent;
            this.CompanyType.ColorScheme = null;
            this.CompanyType.Desc1FieldName = null;
            this.CompanyType.Desc1Value = "";
            this.CompanyType.Desc1With = 74;
            this.CompanyType.Desc2FieldName = null;
            this.CompanyType.Desc2Value = "";
            this.CompanyType.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CompanyType.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CompanyType.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.CompanyType.InfoColumnValue = null;
            this.CompanyType.KeyFieldName = null;
            this.CompanyType.KeyValue = null;
            this.CompanyType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CompanyType.LabelText = "نوع شرکت";
            this.CompanyType.LabelVisable = true;
            this.CompanyType.Location = new System.Drawing.Point(759, 134);
            this.CompanyType.MethodGetData = null;
            this.CompanyType.MultiSelect = false;
            this.CompanyType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.CompanyType.Name = "CompanyType";
            this.CompanyType.NewRecordClass = null;
            this.CompanyType.ReadOnly = false;
            this.CompanyType.ReOpenDataTable = false;
            this.CompanyType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CompanyType.SaveGridInfo = null;
            this.CompanyType.ShowDesc2 = false;
            this.CompanyType.ShowOpenFormButton = false;
            this.CompanyType.Size = new System.Drawing.Size(94, 21);
            this.CompanyType.SpecifySelectedRow = true;
            this.CompanyType.TabIndex = 50;
            this.CompanyType.Tag1 = null;
            this.CompanyType.TagSaveColumn = null;
            treeModeOptionClass17.ChildDataMember = null;
            treeModeOptionClass17.ExpandColumnDataMember = null;
            treeModeOptionClass17.ParentDataMember = null;
            this.CompanyType.TreeModeOption = treeModeOptionClass17;
            this.CompanyType.VisualStyleManager = null;
            // 
            // Location2
            // 
            this.Location2.AllowChangeHeight = false;
            this.Location2.AllowOnlineSearch = true;
            this.Location2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Location2.BackColor = System.Drawing.Color.Transparent;
            this.Location2.ColorScheme = null;
            this.Location2.Desc1FieldName = null;
            this.Location2.Desc1Value = "";
            this.Location2.Desc1With = 74;
            this.Location2.Desc2FieldName = null;
            this.Location2.Desc2Value = "";
            this.Location2.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Location2.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Location2.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.Location2.InfoColumnValue = null;
            this.Location2.KeyFieldName = null;
            this.Location2.KeyValue = null;
            this.Location2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Location2.LabelText = "ادارات";
            this.Location2.LabelVisable = true;
            this.Location2.Location = new System.Drawing.Point(759, 109);
            this.Location2.MethodGetData = null;
            this.Location2.MultiSelect = false;
            this.Location2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.Location2.Name = "Location2";
            this.Location2.NewRecordClass = null;
            this.Location2.ReadOnly = false;
            this.Location2.ReOpenDataTable = false;
            this.Location2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Location2.SaveGridInfo = null;
            this.Location2.ShowDesc2 = false;
            this.Location2.ShowOpenFormButton = false;
            this.Location2.Size = new System.Drawing.Size(94, 21);
            this.Location2.SpecifySelectedRow = true;
            this.Location2.TabIndex = 49;
            this.Location2.Tag1 = null;
            this.Location2.TagSaveColumn = null;
            treeModeOptionClass18.ChildDataMember = null;
            treeModeOptionClass18.ExpandColumnDataMember = null;
            treeModeOptionClass18.ParentDataMember = null;
            this.Location2.TreeModeOption = treeModeOptionClass18;
            this.Location2.VisualStyleManager = null;
            // 
            // Location1
            // 
            this.Location1.AllowChangeHeight = false;
            this.Location1.AllowOnlineSearch = true;
            this.Location1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Location1.BackColor = System.Drawing.Color.Transparent;
            this.Location1.ColorScheme = null;
            this.Location1.Desc1FieldName = null;
            this.Location1.Desc1Value = "";
            this.Location1.Desc1With = 74;
            this.Location1.Desc2FieldName = null;
            this.Location1.Desc2Value = "";
            this.Location1.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Location1.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Location1.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.Location1.InfoColumnValue = null;
            this.Location1.KeyFieldName = null;
            this.Location1.KeyValue = null;
            this.Location1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Location1.LabelText = "گروه ارائه بازنشستگی";
            this.Location1.LabelVisable = true;
            this.Location1.Location = new System.Drawing.Point(921, 134);
            this.Location1.MethodGetData = null;
            this.Location1.MultiSelect = false;
            this.Location1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.Location1.Name = "Location1";
            this.Location1.NewRecordClass = null;
            this.Location1.ReadOnly = false;
            this.Location1.ReOpenDataTable = false;
            this.Location1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Location1.SaveGridInfo = null;
            this.Location1.ShowDesc2 = false;
            this.Location1.ShowOpenFormButton = false;
            this.Location1.Size = new System.Drawing.Size(94, 21);
            this.Location1.SpecifySelectedRow = true;
            this.Location1.TabIndex = 47;
            this.Location1.Tag1 = null;
            this.Location1.TagSaveColumn = null;
            treeModeOptionClass19.ChildDataMember = null;
            treeModeOptionClass19.ExpandColumnDataMember = null;
            treeModeOptionClass19.ParentDataMember = null;
            this.Location1.TreeModeOption = treeModeOptionClass19;
            this.Location1.VisualStyleManager = null;
            // 
            // RetirementType
            // 
            this.RetirementType.AllowChangeHeight = false;
            this.RetirementType.AllowOnlineSearch = true;
            this.RetirementType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RetirementType.BackColor = System.Drawing.Color.Transparent;
            this.RetirementType.ColorScheme = null;
            this.RetirementType.Desc1FieldName = null;
            this.RetirementType.Desc1Value = "";
            this.RetirementType.Desc1With = 74;
            this.RetirementType.Desc2FieldName = null;
            this.RetirementType.Desc2Value = "";
            this.RetirementType.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RetirementType.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RetirementType.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.RetirementType.InfoColumnValue = null;
            this.RetirementType.KeyFieldName = null;
            this.RetirementType.KeyValue = null;
            this.RetirementType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.RetirementType.LabelText = "نوع بازنشستگی";
            this.RetirementType.LabelVisable = true;
            this.RetirementType.Location = new System.Drawing.Point(921, 109);
            this.RetirementType.MethodGetData = null;
            this.RetirementType.MultiSelect = false;
            this.RetirementType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.RetirementType.Name = "RetirementType";
            this.RetirementType.NewRecordClass = null;
            this.RetirementType.ReadOnly = false;
            this.RetirementType.ReOpenDataTable = false;
            this.RetirementType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RetirementType.SaveGridInfo = null;
            this.RetirementType.ShowDesc2 = false;
            this.RetirementType.ShowOpenFormButton = false;
            this.RetirementType.Size = new System.Drawing.Size(94, 21);
            this.RetirementType.SpecifySelectedRow = true;
            this.RetirementType.TabIndex = 46;
            this.RetirementType.Tag1 = null;
            this.RetirementType.TagSaveColumn = null;
            treeModeOptionClass20.ChildDataMember = null;
            treeModeOptionClass20.ExpandColumnDataMember = null;
            treeModeOptionClass20.ParentDataMember = null;
            this.RetirementType.TreeModeOption = treeModeOptionClass20;
            this.RetirementType.VisualStyleManager = null;
            // 
            // AddressP
            // 
            this.AddressP.AllowNegative = false;
            this.AddressP.AllowNewline = true;
            this.AddressP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressP.CanShowBigTextEdit = true;
            this.AddressP.CanShowCalculate = false;
            this.AddressP.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.AddressP.FloatCount = 4;
            this.AddressP.Formul = "";
            this.AddressP.IsCurency = false;
            this.AddressP.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.AddressP.LabelText = "نشانی پستی";
            this.AddressP.LabelVisable = true;
            this.AddressP.Location = new System.Drawing.Point(921, 159);
            this.AddressP.Multiline = true;
            this.AddressP.Name = "AddressP";
            this.AddressP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddressP.Size = new System.Drawing.Size(94, 21);
            this.AddressP.TabIndex = 51;
            this.AddressP.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.AddressP.Value = "";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.PrimaryRadioButton);
            this.uiGroupBox1.Controls.Add(this.SecondaryRadioButton);
            this.uiGroupBox1.Location = new System.Drawing.Point(761, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(95, 33);
            this.uiGroupBox1.TabIndex = 14;
            this.uiGroupBox1.Text = "زن";
            // 
            // PrimaryRadioButton
            // 
            this.PrimaryRadioButton.Location = new System.Drawing.Point(5, 12);
            this.PrimaryRadioButton.Name = "PrimaryRadioButton";
            this.PrimaryRadioButton.Size = new System.Drawing.Size(33, 23);
            this.PrimaryRadioButton.TabIndex = 42;
            this.PrimaryRadioButton.Text = "مرد";
            this.PrimaryRadioButton.CheckedChanged += new System.EventHandler(this.OnFieldValueChanged);
            // 
            // SecondaryRadioButton
            // 
            this.SecondaryRadioButton.Checked = true;
            this.SecondaryRadioButton.Location = new System.Drawing.Point(56, 12);
            this.SecondaryRadioButton.Name = "SecondaryRadioButton";
            this.SecondaryRadioButton.Size = new System.Drawing.Size(36, 23);
            this.SecondaryRadioButton.TabIndex = 41;
            this.SecondaryRadioButton.TabStop = true;
            this.SecondaryRadioButton.Text = "زن";
            this.SecondaryRadioButton.CheckedChanged += new System.EventHandler(this.OnFieldValueChanged);
            // 
            // Tel1
            // 
            this.Tel1.AllowNegative = false;
            this.Tel1.AllowNewline = true;
            this.Tel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Tel1.CanShowBigTextEdit = true;
            this.Tel1.CanShowCalculate = false;
            this.Tel1.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.Tel1.FloatCount = 4;
            this.Tel1.Formul = "";
            this.Tel1.IsCurency = false;
            this.Tel1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Tel1.LabelText = "کد پستی صندوق";
            this.Tel1.LabelVisable = true;
            this.Tel1.Location = new System.Drawing.Point(759, 58);
            this.Tel1.Name = "Tel1";
            this.Tel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Tel1.Size = new System.Drawing.Size(94, 21);
            this.Tel1.TabIndex = 44;
            this.Tel1.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.Tel1.Value = "";
            // 
            // InsurancesNo
            // 
            this.InsurancesNo.AllowNegative = false;
            this.InsurancesNo.AllowNewline = true;
            this.InsurancesNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InsurancesNo.CanShowBigTextEdit = true;
            this.InsurancesNo.CanShowCalculate = false;
            this.InsurancesNo.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.InsurancesNo.FloatCount = 4;
            this.InsurancesNo.Formul = "";
            this.InsurancesNo.IsCurency = false;
            this.InsurancesNo.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.InsurancesNo.LabelText = "عنوان محل صندوق";
            this.InsurancesNo.LabelVisable = true;
            this.InsurancesNo.Location = new System.Drawing.Point(759, 84);
            this.InsurancesNo.Name = "InsurancesNo";
            this.InsurancesNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.InsurancesNo.Size = new System.Drawing.Size(94, 21);
            this.InsurancesNo.TabIndex = 48;
            this.InsurancesNo.TextType = CustomControls.CustomEdit.eTextType.AllNonPersian;
            this.InsurancesNo.Value = "";
            // 
            // PosCode
            // 
            this.PosCode.AllowNegative = false;
            this.PosCode.AllowNewline = true;
            this.PosCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PosCode.CanShowBigTextEdit = true;
            this.PosCode.CanShowCalculate = false;
            this.PosCode.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.PosCode.FloatCount = 4;
            this.PosCode.Formul = "";
            this.PosCode.IsCurency = false;
            this.PosCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.PosCode.LabelText = "تاریخ انتقال";
            this.PosCode.LabelVisable = true;
            this.PosCode.Location = new System.Drawing.Point(921, 58);
            this.PosCode.Name = "PosCode";
            this.PosCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PosCode.Size = new System.Drawing.Size(94, 21);
            this.PosCode.TabIndex = 40;
            this.PosCode.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.PosCode.Value = "";
            // 
            // PosShare
            // 
            this.PosShare.AllowNegative = false;
            this.PosShare.AllowNewline = true;
            this.PosShare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PosShare.CanShowBigTextEdit = true;
            this.PosShare.CanShowCalculate = false;
            this.PosShare.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.PosShare.FloatCount = 4;
            this.PosShare.Formul = "";
            this.PosShare.IsCurency = false;
            this.PosShare.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.PosShare.LabelText = "شناسه ارائه بازنشستگی";
            this.PosShare.LabelVisable = true;
            this.PosShare.Location = new System.Drawing.Point(878, 33);
            this.PosShare.Name = "PosShare";
            this.PosShare.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PosShare.Size = new System.Drawing.Size(137, 21);
            this.PosShare.TabIndex = 39;
            this.PosShare.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.PosShare.Value = "";
            // 
            // PosNumber
            // 
            this.PosNumber.AllowNegative = false;
            this.PosNumber.AllowNewline = true;
            this.PosNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PosNumber.CanShowBigTextEdit = true;
            this.PosNumber.CanShowCalculate = false;
            this.PosNumber.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.PosNumber.FloatCount = 4;
            this.PosNumber.Formul = "";
            this.PosNumber.IsCurency = false;
            this.PosNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.PosNumber.LabelText = "";
            this.PosNumber.LabelVisable = true;
            this.PosNumber.Location = new System.Drawing.Point(921, 8);
            this.PosNumber.Name = "PosNumber";
            this.PosNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PosNumber.Size = new System.Drawing.Size(94, 21);
            this.PosNumber.TabIndex = 38;
            this.PosNumber.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.PosNumber.Value = "";
            // 
            // uiTabPage4
            // 
            this.uiTabPage4.Controls.Add(this.secSponsorCountEdit);
            this.uiTabPage4.Controls.Add(this.Label56);
            this.uiTabPage4.Controls.Add(this.unSponsorCountEdit);
            this.uiTabPage4.Controls.Add(this.label27);
            this.uiTabPage4.Controls.Add(this.childCountEdit);
            this.uiTabPage4.Controls.Add(this.txtFindComand);
            this.uiTabPage4.Controls.Add(this.sponsorCountEdit);
            this.uiTabPage4.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage4.Name = "آمار پرسنلی";
            this.uiTabPage4.Size = new System.Drawing.Size(1105, 180);
            this.uiTabPage4.TabStop = true;
            this.uiTabPage4.Text = "فایل";
            // 
            // secSponsorCountEdit
            // 
            this.secSponsorCountEdit.AllowNegative = false;
            this.secSponsorCountEdit.AllowNewline = true;
            this.secSponsorCountEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.secSponsorCountEdit.CanShowBigTextEdit = true;
            this.secSponsorCountEdit.CanShowCalculate = false;
            this.secSponsorCountEdit.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.secSponsorCountEdit.FloatCount = 4;
            this.secSponsorCountEdit.Formul = "";
            this.secSponsorCountEdit.IsCurency = false;
            this.secSponsorCountEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.secSponsorCountEdit.LabelText = "توضیحات ";
            this.secSponsorCountEdit.LabelVisable = true;
            this.secSponsorCountEdit.Location = new System.Drawing.Point(871, 143);
            this.secSponsorCountEdit.Name = "secSponsorCountEdit";
            this.secSponsorCountEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.secSponsorCountEdit.Size = new System.Drawing.Size(91, 21);
            this.secSponsorCountEdit.TabIndex = 17;
            this.secSponsorCountEdit.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.secSponsorCountEdit.Value = "";
            // 
            // Label56
            // 
            this.Label56.AllowNegative = false;
            this.Label56.AllowNewline = true;
            this.Label56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label56.CanShowBigTextEdit = true;
            this.Label56.CanShowCalculate = false;
            this.Label56.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.Label56.FloatCount = 4;
            this.Label56.Formul = "";
            this.Label56.IsCurency = false;
            this.Label56.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Label56.LabelText = "حجم فایل";
            this.Label56.LabelVisable = true;
            this.Label56.Location = new System.Drawing.Point(871, 116);
            this.Label56.Name = "Label56";
            this.Label56.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label56.Size = new System.Drawing.Size(91, 21);
            this.Label56.TabIndex = 16;
            this.Label56.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.Label56.Value = "";
            // 
            // unSponsorCountEdit
            // 
            this.unSponsorCountEdit.AllowNegative = false;
            this.unSponsorCountEdit.AllowNewline = true;
            this.unSponsorCountEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.unSponsorCountEdit.CanShowBigTextEdit = true;
            this.unSponsorCountEdit.CanShowCalculate = false;
            this.unSponsorCountEdit.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.unSponsorCountEdit.FloatCount = 4;
            this.unSponsorCountEdit.Formul = "";
            this.unSponsorCountEdit.IsCurency = false;
            this.unSponsorCountEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.unSponsorCountEdit.LabelText = "نام فایل";
            this.unSponsorCountEdit.LabelVisable = true;
            this.unSponsorCountEdit.Location = new System.Drawing.Point(871, 89);
            this.unSponsorCountEdit.Name = "unSponsorCountEdit";
            this.unSponsorCountEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unSponsorCountEdit.Size = new System.Drawing.Size(91, 21);
            this.unSponsorCountEdit.TabIndex = 15;
            this.unSponsorCountEdit.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.unSponsorCountEdit.Value = "";
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(968, 12);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(67, 13);
            this.label27.TabIndex = 14;
            this.label27.Text = "یافتن لیست :";
            // 
            // childCountEdit
            // 
            this.childCountEdit.AllowNegative = false;
            this.childCountEdit.AllowNewline = true;
            this.childCountEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.childCountEdit.CanShowBigTextEdit = true;
            this.childCountEdit.CanShowCalculate = false;
            this.childCountEdit.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.childCountEdit.FloatCount = 4;
            this.childCountEdit.Formul = "";
            this.childCountEdit.IsCurency = false;
            this.childCountEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.childCountEdit.LabelText = "کد زیست شناختی مجازی";
            this.childCountEdit.LabelVisable = true;
            this.childCountEdit.Location = new System.Drawing.Point(871, 62);
            this.childCountEdit.Name = "childCountEdit";
            this.childCountEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.childCountEdit.Size = new System.Drawing.Size(91, 21);
            this.childCountEdit.TabIndex = 13;
            this.childCountEdit.TextType = CustomControls.CustomEdit.eTextType.AllNonPersian;
            this.childCountEdit.Value = "";
            // 
            // txtFindComand
            // 
            this.txtFindComand.AllowChangeHeight = false;
            this.txtFindComand.AllowOnlineSearch = true;
            this.txtFindComand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFindComand.BackColor = System.Drawing.Color.Transparent;
            this.txtFindComand.ColorScheme = null;
            this.txtFindComand.Desc1FieldName = null;
            this.txtFindComand.Desc1Value = "";
            this.txtFindComand.Desc1With = 156;
            this.txtFindComand.Desc2FieldName = null;
            this.txtFindComand.Desc2Value = "";
            this.txtFindComand.Font = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtFindComand.GridFont = new System.Drawing.Font("B Yekan+", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtFindComand.GridShowMode = CustomControls.SearchBox.eGridShowMode.FullNormal;
            this.txtFindComand.InfoColumnValue = null;
            this.txtFindComand.KeyFieldName = null;
            this.txtFindComand.KeyValue = null;
            this.txtFindComand.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFindComand.LabelText = "نام شرکت";
            this.txtFindComand.LabelVisable = false;
            this.txtFindComand.Location = new System.Drawing.Point(786, 8);
            this.txtFindComand.MethodGetData = null;
            this.txtFindComand.MultiSelect = false;
            this.txtFindComand.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Description;
            this.txtFindComand.Name = "txtFindComand";
            this.txtFindComand.NewRecordClass = null;
            this.txtFindComand.ReadOnly = false;
            this.txtFindComand.ReOpenDataTable = false;
            this.txtFindComand.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFindComand.SaveGridInfo = null;
            this.txtFindComand.ShowDesc2 = false;
            this.txtFindComand.ShowOpenFormButton = false;
            this.txtFindComand.Size = new System.Drawing.Size(176, 21);
            this.txtFindComand.SpecifySelectedRow = true;
            this.txtFindComand.TabIndex = 12;
            this.txtFindComand.Tag1 = null;
            this.txtFindComand.TagSaveColumn = null;
            treeModeOptionClass21.ChildDataMember = null;
            treeModeOptionClass21.ExpandColumnDataMember = null;
            treeModeOptionClass21.ParentDataMember = null;
            this.txtFindComand.TreeModeOption = treeModeOptionClass21;
            this.txtFindComand.VisualStyleManager = null;
            // 
            // sponsorCountEdit
            // 
            this.sponsorCountEdit.AllowNegative = false;
            this.sponsorCountEdit.AllowNewline = true;
            this.sponsorCountEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sponsorCountEdit.CanShowBigTextEdit = true;
            this.sponsorCountEdit.CanShowCalculate = false;
            this.sponsorCountEdit.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.sponsorCountEdit.FloatCount = 4;
            this.sponsorCountEdit.Formul = "";
            this.sponsorCountEdit.IsCurency = false;
            this.sponsorCountEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sponsorCountEdit.LabelText = "کد فایل";
            this.sponsorCountEdit.LabelVisable = true;
            this.sponsorCountEdit.Location = new System.Drawing.Point(871, 35);
            this.sponsorCountEdit.Name = "sponsorCountEdit";
            this.sponsorCountEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sponsorCountEdit.Size = new System.Drawing.Size(91, 21);
            this.sponsorCountEdit.TabIndex = 11;
            this.sponsorCountEdit.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.sponsorCountEdit.Value = "";
            // 
            // photoOpenDialog
            // 
            this.photoOpenDialog.FileName = "فایل تصویر";
            this.photoOpenDialog.Filter = "FileType|*.bmp;*.jpeg;*.jpg;*.gif;*.png;*.dib;*.jfif;*.jpe;*.tif;*.tiff";
            this.photoOpenDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.LoadPhotoFromFile);
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList.Images.SetKeyName(0, "Attachments.ico");
            // 
            // frmStaff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1072, 619);
            this.Name = "frmStaff";
            this.Text = "?";
            this.Load += new System.EventHandler(this.OnFormLoad);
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
            ((System.ComponentModel.ISupportInitialize)(this.officeAdornerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTab)).EndInit();
            this.MainTab.ResumeLayout(false);
            this.uiTabPage1.ResumeLayout(false);
            this.uiTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grWorkCode)).EndInit();
            this.grWorkCode.ResumeLayout(false);
            this.grWorkCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonelSingleInfo)).EndInit();
            this.PersonelSingleInfo.ResumeLayout(false);
            this.PersonelSingleInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PhotoBox)).EndInit();
            this.BankTabPage.ResumeLayout(false);
            this.BankTabPage.PerformLayout();
            this.StudyTabPage.ResumeLayout(false);
            this.StudyTabPage.PerformLayout();
            this.RadioTabPage.ResumeLayout(false);
            this.RadioTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiTabPage4.ResumeLayout(false);
            this.uiTabPage4.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Tab.UITab MainTab;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private CustomControls.SearchBox LastStaffBy;
        private CustomControls.SearchBox TransferPost;
        private CustomControls.CustomEdit DateLastStaff;
        private CustomControls.CustomEdit DateAtterestation;
        private CustomControls.CustomMaskEdit TimeImpact;
        private CustomControls.CustomCheckBox CeoCopy;
        private CustomControls.CustomMaskEdit DateImpact;
        private CustomControls.CustomEdit OtherReason;
        private Janus.Windows.EditControls.UIButton frmWorkingInfo;
        private Janus.Windows.EditControls.UIButton Every;
        private Janus.Windows.EditControls.UIGroupBox grWorkCode;
        private CustomControls.InterNalLabel PhotoPlaceholderLabel;
        private System.Windows.Forms.PictureBox DocumentPictureBox;
        private CustomControls.CustomEdit FatherNameEdit;
        private CustomControls.CustomEdit RegDescEdit;
        private CustomControls.CustomEdit BirthDescEdit;
        private CustomControls.CustomEdit NationalCodeEdit;
        private CustomControls.CustomMaskEdit YearCalimSend;
        private CustomControls.CustomMaskEdit DateMurajeh;
        private CustomControls.CustomMaskEdit BirthDateEdit;
        private Janus.Windows.EditControls.UIButton PieceRelize;
        private Janus.Windows.EditControls.UIButton PieceCancel;
        private CustomControls.SearchBox Branch;
        private CustomControls.CustomEdit Stream;
        private CustomControls.CustomEdit Preservation;
        private CustomControls.SearchBox Religon;
        private CustomControls.SearchBox BirthPull;
        private CustomControls.SearchBox Exchequer;
        private CustomControls.SearchBox JobExperienceType;
        private CustomControls.CustomEdit DateImport;
        private CustomControls.SearchBox PersonSearchBox;
        private CustomControls.CustomEdit IdentityNumberEdit;
        private CustomControls.CustomEdit SecondaryEdit;
        private CustomControls.CustomEdit DateRelease;
        private CustomControls.CustomCheckBox RankOfService;
        private Janus.Windows.EditControls.UIGroupBox PersonelSingleInfo;
        private CustomControls.InterNalLabel InfoLabel;
        private System.Windows.Forms.PictureBox PhotoBox;
        private Janus.Windows.UI.Tab.UITabPage BankTabPage;
        private CustomControls.CustomEdit OfficeCode;
        private CustomControls.CustomEdit ServiceTel;
        private CustomControls.SearchBox monthSearchBox;
        private CustomControls.SearchBox BankSearchBox;
        private CustomControls.CustomGrid DetailGrid;
        private CustomControls.CustomEdit OwnerCode;
        private CustomControls.SearchBox label237;
        private Janus.Windows.UI.Tab.UITabPage StudyTabPage;
        private CustomControls.SearchBox InstituteSearchBox;
        private CustomControls.SearchBox StudySearchBox1;
        private CustomControls.CustomMaskEdit StudyDate1Edit;
        private CustomControls.CustomMaskEdit StudyDate2Edit;
        private CustomControls.CustomMaskEdit StudyDate3Edit;
        private CustomControls.CustomCheckBox StudyCheck1;
        private CustomControls.CustomCheckBox StudyCheck2;
        private CustomControls.CustomCheckBox StudyCheck3;
        private CustomControls.CustomMaskEdit StudyDate4Edit;
        private CustomControls.CustomEdit StudyDescEdit;
        private CustomControls.CustomEdit StudyNumberEdit;
        private CustomControls.SearchBox StudySearchBox2;
        private CustomControls.SearchBox StudySearchBox3;
        private Janus.Windows.UI.Tab.UITabPage RadioTabPage;
        private CustomControls.SearchBox RetirementMethod;
        private CustomControls.CustomCheckBox cbxIsPasport;
        private CustomControls.CustomCheckBox cbxIsTile;
        private CustomControls.CustomMaskEdit BranchPosition;
        private CustomControls.SearchBox CompanyType;
        private CustomControls.SearchBox Location2;
        private CustomControls.SearchBox Location1;
        private CustomControls.SearchBox RetirementType;
        private CustomControls.CustomEdit AddressP;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private CustomControls.CustomRadioButton PrimaryRadioButton;
        private CustomControls.CustomRadioButton SecondaryRadioButton;
        private CustomControls.CustomEdit Tel1;
        private CustomControls.CustomEdit InsurancesNo;
        private CustomControls.CustomEdit PosCode;
        private CustomControls.CustomEdit PosShare;
        private CustomControls.CustomEdit PosNumber;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage4;
        private CustomControls.CustomEdit secSponsorCountEdit;
        private CustomControls.CustomEdit Label56;
        private CustomControls.CustomEdit unSponsorCountEdit;
        private System.Windows.Forms.Label label27;
        private CustomControls.CustomEdit childCountEdit;
        private CustomControls.SearchBox txtFindComand;
        private CustomControls.CustomEdit sponsorCountEdit;
        private System.Windows.Forms.OpenFileDialog photoOpenDialog;
    }
}
