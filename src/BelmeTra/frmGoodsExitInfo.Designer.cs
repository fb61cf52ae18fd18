namespace BelmeTra
{
    partial class frmGoodsExitInfo
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.edExitNumber = new CustomControls.CustomEdit();
            this.edSarparstMahmoleNo = new CustomControls.CustomEdit();
            this.edContinerNo = new CustomControls.CustomEdit();
            this.edDriverName = new CustomControls.CustomEdit();
            this.edVahedNo = new CustomControls.CustomEdit();
            this.edBarNumber = new CustomControls.CustomEdit();
            this.mebBarName = new CustomControls.CustomEdit();
            this.edSendingAddress = new CustomControls.CustomEdit();
            this.edReciverUnit = new CustomControls.CustomEdit();
            this.eReciverName = new CustomControls.CustomEdit();
            this.mefCreateDate3 = new CustomControls.CustomMaskEdit();
            this.mefExitTime = new CustomControls.CustomMaskEdit();
            this.mefExitTime2 = new CustomControls.CustomMaskEdit();
            this.mefBardateExitNumber = new CustomControls.CustomMaskEdit();
            this.edAdadDoreNo = new CustomControls.CustomEdit();
            this.edFullWeight = new CustomControls.CustomEdit();
            this.edEmptyWeigth = new CustomControls.CustomEdit();
            this.edNumberMali = new CustomControls.CustomEdit();
            this.edPureWegith = new CustomControls.CustomEdit();
            this.lblEmptyWeigthUnit = new CustomControls.InterNalLabel();
            this.lblFullWeightUnit = new CustomControls.InterNalLabel();
            this.lblPureWeigthUnit = new CustomControls.InterNalLabel();
            this.mefExitTime3 = new CustomControls.CustomMaskEdit();
            this.pnlBottom = new Janus.Windows.EditControls.UIGroupBox();
            this.lblGoodsName = new System.Windows.Forms.Label();
            this.edDetailDesc = new CustomControls.CustomEdit();
            this.sbDeliverPlace = new CustomControls.SearchBox();
            this.cmdWeigth = new Janus.Windows.UI.CommandBars.UICommand("cmdWeigth");
            this.cmdhandWeigth = new Janus.Windows.UI.CommandBars.UICommand("cmdhandWeigth");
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
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(543, 355);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.edDetailDesc);
            this.pnlBaseControl.Controls.Add(this.pnlBottom);
            this.pnlBaseControl.Controls.Add(this.sbDeliverPlace);
            this.pnlBaseControl.Controls.Add(this.mefExitTime3);
            this.pnlBaseControl.Controls.Add(this.lblPureWeigthUnit);
            this.pnlBaseControl.Controls.Add(this.lblFullWeightUnit);
            this.pnlBaseControl.Controls.Add(this.lblEmptyWeigthUnit);
            this.pnlBaseControl.Controls.Add(this.edPureWegith);
            this.pnlBaseControl.Controls.Add(this.edNumberMali);
            this.pnlBaseControl.Controls.Add(this.edEmptyWeigth);
            this.pnlBaseControl.Controls.Add(this.edFullWeight);
            this.pnlBaseControl.Controls.Add(this.edAdadDoreNo);
            this.pnlBaseControl.Controls.Add(this.mefBardateExitNumber);
            this.pnlBaseControl.Controls.Add(this.mefExitTime2);
            this.pnlBaseControl.Controls.Add(this.mefExitTime);
            this.pnlBaseControl.Controls.Add(this.mefCreateDate3);
            this.pnlBaseControl.Controls.Add(this.eReciverName);
            this.pnlBaseControl.Controls.Add(this.edReciverUnit);
            this.pnlBaseControl.Controls.Add(this.edSendingAddress);
            this.pnlBaseControl.Controls.Add(this.mebBarName);
            this.pnlBaseControl.Controls.Add(this.edBarNumber);
            this.pnlBaseControl.Controls.Add(this.edVahedNo);
            this.pnlBaseControl.Controls.Add(this.edDriverName);
            this.pnlBaseControl.Controls.Add(this.edContinerNo);
            this.pnlBaseControl.Controls.Add(this.edSarparstMahmoleNo);
            this.pnlBaseControl.Controls.Add(this.edExitNumber);
            this.pnlBaseControl.Size = new System.Drawing.Size(543, 355);
            this.pnlBaseControl.Controls.SetChildIndex(this.edExitNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edSarparstMahmoleNo, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edContinerNo, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edDriverName, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edVahedNo, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edBarNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.mebBarName, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edSendingAddress, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edReciverUnit, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.eReciverName, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.mefCreateDate3, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.mefExitTime, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.mefExitTime2, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.mefBardateExitNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edAdadDoreNo, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edFullWeight, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edEmptyWeigth, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edNumberMali, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edPureWegith, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblEmptyWeigthUnit, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblFullWeightUnit, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblPureWeigthUnit, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.mefExitTime3, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbDeliverPlace, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edDetailDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 169);
            this.pnlBaseBottom.Size = new System.Drawing.Size(545, 358);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(478, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(545, 141);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(545, 141);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(545, 109);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(545, 141);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-892, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(545, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 571);
            this.sbBaseMain.Size = new System.Drawing.Size(545, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarBaseSetting_CommandClick);
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdWeigth,
            this.cmdhandWeigth});
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 173);
            this.progressBaseMain.Size = new System.Drawing.Size(19, 18);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-1005, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-1030, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(545, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-787, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-674, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-592, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 527);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(545, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(545, 358), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(545, 141), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // edExitNumber
            // 
            this.edExitNumber.AllowNegative = false;
            this.edExitNumber.AllowNewline = true;
            this.edExitNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edExitNumber.CanShowBigTextEdit = true;
            this.edExitNumber.CanShowCalculate = false;
            this.edExitNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edExitNumber.FloatCount = 4;
            this.edExitNumber.Formul = "";
            this.edExitNumber.IsCurency = false;
            this.edExitNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edExitNumber.LabelText = "Exit No.";
            this.edExitNumber.LabelVisable = true;
            this.edExitNumber.Location = new System.Drawing.Point(349, 49);
            this.edExitNumber.Name = "edExitNumber";
            this.edExitNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edExitNumber.Size = new System.Drawing.Size(91, 21);
            this.edExitNumber.TabIndex = 0;
            this.edExitNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edExitNumber.Value = "";
            // 
            // edSarparstMahmoleNo
            // 
            this.edSarparstMahmoleNo.AllowNegative = false;
            this.edSarparstMahmoleNo.AllowNewline = true;
            this.edSarparstMahmoleNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edSarparstMahmoleNo.CanShowBigTextEdit = true;
            this.edSarparstMahmoleNo.CanShowCalculate = false;
            this.edSarparstMahmoleNo.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edSarparstMahmoleNo.FloatCount = 4;
            this.edSarparstMahmoleNo.Formul = "";
            this.edSarparstMahmoleNo.IsCurency = false;
            this.edSarparstMahmoleNo.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edSarparstMahmoleNo.LabelText = "Load supervisor";
            this.edSarparstMahmoleNo.LabelVisable = true;
            this.edSarparstMahmoleNo.Location = new System.Drawing.Point(215, 274);
            this.edSarparstMahmoleNo.Name = "edSarparstMahmoleNo";
            this.edSarparstMahmoleNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edSarparstMahmoleNo.Size = new System.Drawing.Size(226, 21);
            this.edSarparstMahmoleNo.TabIndex = 18;
            this.edSarparstMahmoleNo.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edSarparstMahmoleNo.Value = "";
            // 
            // edContinerNo
            // 
            this.edContinerNo.AllowNegative = false;
            this.edContinerNo.AllowNewline = true;
            this.edContinerNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edContinerNo.CanShowBigTextEdit = true;
            this.edContinerNo.CanShowCalculate = false;
            this.edContinerNo.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edContinerNo.FloatCount = 4;
            this.edContinerNo.Formul = "";
            this.edContinerNo.IsCurency = false;
            this.edContinerNo.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edContinerNo.LabelText = "Container No.";
            this.edContinerNo.LabelVisable = true;
            this.edContinerNo.Location = new System.Drawing.Point(350, 249);
            this.edContinerNo.Name = "edContinerNo";
            this.edContinerNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edContinerNo.Size = new System.Drawing.Size(91, 21);
            this.edContinerNo.TabIndex = 16;
            this.edContinerNo.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edContinerNo.Value = "";
            // 
            // edDriverName
            // 
            this.edDriverName.AllowNegative = false;
            this.edDriverName.AllowNewline = true;
            this.edDriverName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edDriverName.CanShowBigTextEdit = true;
            this.edDriverName.CanShowCalculate = false;
            this.edDriverName.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edDriverName.FloatCount = 4;
            this.edDriverName.Formul = "";
            this.edDriverName.IsCurency = false;
            this.edDriverName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edDriverName.LabelText = "Driver";
            this.edDriverName.LabelVisable = true;
            this.edDriverName.Location = new System.Drawing.Point(214, 199);
            this.edDriverName.Name = "edDriverName";
            this.edDriverName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edDriverName.Size = new System.Drawing.Size(205, 21);
            this.edDriverName.TabIndex = 14;
            this.edDriverName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edDriverName.Value = "";
            // 
            // edVahedNo
            // 
            this.edVahedNo.AllowNegative = false;
            this.edVahedNo.AllowNewline = true;
            this.edVahedNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edVahedNo.CanShowBigTextEdit = true;
            this.edVahedNo.CanShowCalculate = false;
            this.edVahedNo.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edVahedNo.FloatCount = 4;
            this.edVahedNo.Formul = "";
            this.edVahedNo.IsCurency = false;
            this.edVahedNo.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edVahedNo.LabelText = "Vehicle No.";
            this.edVahedNo.LabelVisable = true;
            this.edVahedNo.Location = new System.Drawing.Point(215, 224);
            this.edVahedNo.Name = "edVahedNo";
            this.edVahedNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edVahedNo.Size = new System.Drawing.Size(205, 21);
            this.edVahedNo.TabIndex = 12;
            this.edVahedNo.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edVahedNo.Value = "";
            // 
            // edBarNumber
            // 
            this.edBarNumber.AllowNegative = false;
            this.edBarNumber.AllowNewline = true;
            this.edBarNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edBarNumber.CanShowBigTextEdit = true;
            this.edBarNumber.CanShowCalculate = false;
            this.edBarNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edBarNumber.FloatCount = 4;
            this.edBarNumber.Formul = "";
            this.edBarNumber.IsCurency = false;
            this.edBarNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edBarNumber.LabelText = "Waybill No.";
            this.edBarNumber.LabelVisable = true;
            this.edBarNumber.Location = new System.Drawing.Point(31, 174);
            this.edBarNumber.Name = "edBarNumber";
            this.edBarNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edBarNumber.Size = new System.Drawing.Size(99, 21);
            this.edBarNumber.TabIndex = 11;
            this.edBarNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edBarNumber.Value = "";
            // 
            // mebBarName
            // 
            this.mebBarName.AllowNegative = false;
            this.mebBarName.AllowNewline = true;
            this.mebBarName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mebBarName.CanShowBigTextEdit = true;
            this.mebBarName.CanShowCalculate = false;
            this.mebBarName.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.mebBarName.FloatCount = 4;
            this.mebBarName.Formul = "";
            this.mebBarName.IsCurency = false;
            this.mebBarName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.mebBarName.LabelText = "Waybill";
            this.mebBarName.LabelVisable = true;
            this.mebBarName.Location = new System.Drawing.Point(350, 174);
            this.mebBarName.Name = "mebBarName";
            this.mebBarName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mebBarName.Size = new System.Drawing.Size(90, 21);
            this.mebBarName.TabIndex = 9;
            this.mebBarName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.mebBarName.Value = "";
            // 
            // edSendingAddress
            // 
            this.edSendingAddress.AllowNegative = false;
            this.edSendingAddress.AllowNewline = true;
            this.edSendingAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edSendingAddress.CanShowBigTextEdit = true;
            this.edSendingAddress.CanShowCalculate = false;
            this.edSendingAddress.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edSendingAddress.FloatCount = 4;
            this.edSendingAddress.Formul = "";
            this.edSendingAddress.IsCurency = false;
            this.edSendingAddress.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edSendingAddress.LabelText = "Address";
            this.edSendingAddress.LabelVisable = true;
            this.edSendingAddress.Location = new System.Drawing.Point(31, 149);
            this.edSendingAddress.Name = "edSendingAddress";
            this.edSendingAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edSendingAddress.Size = new System.Drawing.Size(409, 21);
            this.edSendingAddress.TabIndex = 8;
            this.edSendingAddress.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edSendingAddress.Value = "";
            // 
            // edReciverUnit
            // 
            this.edReciverUnit.AllowNegative = false;
            this.edReciverUnit.AllowNewline = true;
            this.edReciverUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edReciverUnit.CanShowBigTextEdit = true;
            this.edReciverUnit.CanShowCalculate = false;
            this.edReciverUnit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edReciverUnit.FloatCount = 4;
            this.edReciverUnit.Formul = "";
            this.edReciverUnit.IsCurency = false;
            this.edReciverUnit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edReciverUnit.LabelText = "Receiver unit";
            this.edReciverUnit.LabelVisable = true;
            this.edReciverUnit.Location = new System.Drawing.Point(232, 124);
            this.edReciverUnit.Name = "edReciverUnit";
            this.edReciverUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edReciverUnit.Size = new System.Drawing.Size(208, 21);
            this.edReciverUnit.TabIndex = 6;
            this.edReciverUnit.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edReciverUnit.Value = "";
            // 
            // eReciverName
            // 
            this.eReciverName.AllowNegative = false;
            this.eReciverName.AllowNewline = true;
            this.eReciverName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.eReciverName.CanShowBigTextEdit = true;
            this.eReciverName.CanShowCalculate = false;
            this.eReciverName.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.eReciverName.FloatCount = 4;
            this.eReciverName.Formul = "";
            this.eReciverName.IsCurency = false;
            this.eReciverName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.eReciverName.LabelText = "Receiver";
            this.eReciverName.LabelVisable = true;
            this.eReciverName.Location = new System.Drawing.Point(232, 99);
            this.eReciverName.Name = "eReciverName";
            this.eReciverName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.eReciverName.Size = new System.Drawing.Size(208, 21);
            this.eReciverName.TabIndex = 5;
            this.eReciverName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.eReciverName.Value = "";
            // 
            // mefCreateDate3
            // 
            this.mefCreateDate3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mefCreateDate3.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.mefCreateDate3.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.mefCreateDate3.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.mefCreateDate3.FuncMiladyToShamsi = null;
            this.mefCreateDate3.FuncShamsiToMiladi = null;
            this.mefCreateDate3.GetDate = null;
            this.mefCreateDate3.GetTime = null;
            this.mefCreateDate3.HourLenght = 2;
            this.mefCreateDate3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.mefCreateDate3.LabelText = "Exit date";
            this.mefCreateDate3.LabelVisable = true;
            this.mefCreateDate3.LinkMaskEdit = null;
            this.mefCreateDate3.Location = new System.Drawing.Point(350, 74);
            this.mefCreateDate3.Mask = "0000/00/00";
            this.mefCreateDate3.Name = "mefCreateDate3";
            this.mefCreateDate3.ShowMonthButton = false;
            this.mefCreateDate3.Size = new System.Drawing.Size(90, 21);
            this.mefCreateDate3.TabIndex = 1;
            this.mefCreateDate3.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.mefCreateDate3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // mefExitTime
            // 
            this.mefExitTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mefExitTime.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.mefExitTime.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.mefExitTime.FuncMiladyToShamsi = null;
            this.mefExitTime.FuncShamsiToMiladi = null;
            this.mefExitTime.GetDate = null;
            this.mefExitTime.GetTime = null;
            this.mefExitTime.HourLenght = 2;
            this.mefExitTime.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.mefExitTime.LabelText = "Exit time";
            this.mefExitTime.LabelVisable = true;
            this.mefExitTime.LinkMaskEdit = null;
            this.mefExitTime.Location = new System.Drawing.Point(232, 74);
            this.mefExitTime.Mask = "00:00";
            this.mefExitTime.Name = "mefExitTime";
            this.mefExitTime.ShowMonthButton = false;
            this.mefExitTime.Size = new System.Drawing.Size(43, 21);
            this.mefExitTime.TabIndex = 2;
            this.mefExitTime.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
            this.mefExitTime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // mefExitTime2
            // 
            this.mefExitTime2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mefExitTime2.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.mefExitTime2.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.mefExitTime2.FuncMiladyToShamsi = null;
            this.mefExitTime2.FuncShamsiToMiladi = null;
            this.mefExitTime2.GetDate = null;
            this.mefExitTime2.GetTime = null;
            this.mefExitTime2.HourLenght = 2;
            this.mefExitTime2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.mefExitTime2.LabelText = "Arrival time";
            this.mefExitTime2.LabelVisable = true;
            this.mefExitTime2.LinkMaskEdit = null;
            this.mefExitTime2.Location = new System.Drawing.Point(128, 74);
            this.mefExitTime2.Mask = "00:00";
            this.mefExitTime2.Name = "mefExitTime2";
            this.mefExitTime2.ShowMonthButton = false;
            this.mefExitTime2.Size = new System.Drawing.Size(43, 21);
            this.mefExitTime2.TabIndex = 3;
            this.mefExitTime2.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
            this.mefExitTime2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // mefBardateExitNumber
            // 
            this.mefBardateExitNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mefBardateExitNumber.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.mefBardateExitNumber.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.mefBardateExitNumber.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.mefBardateExitNumber.FuncMiladyToShamsi = null;
            this.mefBardateExitNumber.FuncShamsiToMiladi = null;
            this.mefBardateExitNumber.GetDate = null;
            this.mefBardateExitNumber.GetTime = null;
            this.mefBardateExitNumber.HourLenght = 2;
            this.mefBardateExitNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.mefBardateExitNumber.LabelText = "Waybill date";
            this.mefBardateExitNumber.LabelVisable = true;
            this.mefBardateExitNumber.LinkMaskEdit = null;
            this.mefBardateExitNumber.Location = new System.Drawing.Point(215, 174);
            this.mefBardateExitNumber.Mask = "0000/00/00";
            this.mefBardateExitNumber.Name = "mefBardateExitNumber";
            this.mefBardateExitNumber.ShowMonthButton = false;
            this.mefBardateExitNumber.Size = new System.Drawing.Size(74, 21);
            this.mefBardateExitNumber.TabIndex = 10;
            this.mefBardateExitNumber.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.mefBardateExitNumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // edAdadDoreNo
            // 
            this.edAdadDoreNo.AllowNegative = false;
            this.edAdadDoreNo.AllowNewline = true;
            this.edAdadDoreNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edAdadDoreNo.CanShowBigTextEdit = true;
            this.edAdadDoreNo.CanShowCalculate = false;
            this.edAdadDoreNo.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edAdadDoreNo.FloatCount = 4;
            this.edAdadDoreNo.Formul = "";
            this.edAdadDoreNo.IsCurency = false;
            this.edAdadDoreNo.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edAdadDoreNo.LabelText = "Document No.";
            this.edAdadDoreNo.LabelVisable = true;
            this.edAdadDoreNo.Location = new System.Drawing.Point(31, 124);
            this.edAdadDoreNo.Name = "edAdadDoreNo";
            this.edAdadDoreNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edAdadDoreNo.Size = new System.Drawing.Size(99, 21);
            this.edAdadDoreNo.TabIndex = 7;
            this.edAdadDoreNo.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edAdadDoreNo.Value = "";
            // 
            // edFullWeight
            // 
            this.edFullWeight.AllowNegative = false;
            this.edFullWeight.AllowNewline = true;
            this.edFullWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edFullWeight.CanShowBigTextEdit = true;
            this.edFullWeight.CanShowCalculate = false;
            this.edFullWeight.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edFullWeight.FloatCount = 4;
            this.edFullWeight.Formul = "";
            this.edFullWeight.IsCurency = false;
            this.edFullWeight.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edFullWeight.LabelText = "Full weight";
            this.edFullWeight.LabelVisable = true;
            this.edFullWeight.Location = new System.Drawing.Point(69, 249);
            this.edFullWeight.Name = "edFullWeight";
            this.edFullWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edFullWeight.Size = new System.Drawing.Size(61, 21);
            this.edFullWeight.TabIndex = 17;
            this.edFullWeight.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edFullWeight.Value = "";
            this.edFullWeight.TextChanged += new System.EventHandler(this.edFullWeight_TextChanged);
            // 
            // edEmptyWeigth
            // 
            this.edEmptyWeigth.AllowNegative = false;
            this.edEmptyWeigth.AllowNewline = true;
            this.edEmptyWeigth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edEmptyWeigth.CanShowBigTextEdit = true;
            this.edEmptyWeigth.CanShowCalculate = false;
            this.edEmptyWeigth.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edEmptyWeigth.FloatCount = 4;
            this.edEmptyWeigth.Formul = "";
            this.edEmptyWeigth.IsCurency = false;
            this.edEmptyWeigth.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edEmptyWeigth.LabelText = "Empty weight";
            this.edEmptyWeigth.LabelVisable = true;
            this.edEmptyWeigth.Location = new System.Drawing.Point(69, 224);
            this.edEmptyWeigth.Name = "edEmptyWeigth";
            this.edEmptyWeigth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edEmptyWeigth.Size = new System.Drawing.Size(61, 21);
            this.edEmptyWeigth.TabIndex = 15;
            this.edEmptyWeigth.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edEmptyWeigth.Value = "";
            this.edEmptyWeigth.TextChanged += new System.EventHandler(this.edEmptyWeigth_TextChanged);
            // 
            // edNumberMali
            // 
            this.edNumberMali.AllowNegative = false;
            this.edNumberMali.AllowNewline = true;
            this.edNumberMali.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edNumberMali.CanShowBigTextEdit = true;
            this.edNumberMali.CanShowCalculate = false;
            this.edNumberMali.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edNumberMali.FloatCount = 4;
            this.edNumberMali.Formul = "";
            this.edNumberMali.IsCurency = false;
            this.edNumberMali.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edNumberMali.LabelText = "Finance No.";
            this.edNumberMali.LabelVisable = true;
            this.edNumberMali.Location = new System.Drawing.Point(31, 199);
            this.edNumberMali.Name = "edNumberMali";
            this.edNumberMali.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edNumberMali.Size = new System.Drawing.Size(99, 21);
            this.edNumberMali.TabIndex = 13;
            this.edNumberMali.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edNumberMali.Value = "";
            // 
            // edPureWegith
            // 
            this.edPureWegith.AllowNegative = false;
            this.edPureWegith.AllowNewline = true;
            this.edPureWegith.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edPureWegith.CanShowBigTextEdit = true;
            this.edPureWegith.CanShowCalculate = false;
            this.edPureWegith.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edPureWegith.FloatCount = 4;
            this.edPureWegith.Formul = "";
            this.edPureWegith.IsCurency = false;
            this.edPureWegith.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edPureWegith.LabelText = "Net weight";
            this.edPureWegith.LabelVisable = true;
            this.edPureWegith.Location = new System.Drawing.Point(69, 274);
            this.edPureWegith.Name = "edPureWegith";
            this.edPureWegith.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edPureWegith.Size = new System.Drawing.Size(61, 21);
            this.edPureWegith.TabIndex = 19;
            this.edPureWegith.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edPureWegith.Value = "";
            this.edPureWegith.TextChanged += new System.EventHandler(this.edPureWegith_TextChanged);
            // 
            // lblEmptyWeigthUnit
            // 
            this.lblEmptyWeigthUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmptyWeigthUnit.AutoSize = true;
            this.lblEmptyWeigthUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblEmptyWeigthUnit.Location = new System.Drawing.Point(28, 225);
            this.lblEmptyWeigthUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lblEmptyWeigthUnit.Name = "lblEmptyWeigthUnit";
            this.lblEmptyWeigthUnit.Size = new System.Drawing.Size(42, 13);
            this.lblEmptyWeigthUnit.TabIndex = 24;
            this.lblEmptyWeigthUnit.Text = "Kg";
            this.lblEmptyWeigthUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFullWeightUnit
            // 
            this.lblFullWeightUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFullWeightUnit.AutoSize = true;
            this.lblFullWeightUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblFullWeightUnit.Location = new System.Drawing.Point(28, 253);
            this.lblFullWeightUnit.Name = "lblFullWeightUnit";
            this.lblFullWeightUnit.Size = new System.Drawing.Size(42, 13);
            this.lblFullWeightUnit.TabIndex = 25;
            this.lblFullWeightUnit.Text = "Kg";
            this.lblFullWeightUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPureWeigthUnit
            // 
            this.lblPureWeigthUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPureWeigthUnit.AutoSize = true;
            this.lblPureWeigthUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblPureWeigthUnit.Location = new System.Drawing.Point(28, 279);
            this.lblPureWeigthUnit.Name = "lblPureWeigthUnit";
            this.lblPureWeigthUnit.Size = new System.Drawing.Size(42, 13);
            this.lblPureWeigthUnit.TabIndex = 26;
            this.lblPureWeigthUnit.Text = "Kg";
            this.lblPureWeigthUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mefExitTime3
            // 
            this.mefExitTime3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mefExitTime3.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.mefExitTime3.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.mefExitTime3.FuncMiladyToShamsi = null;
            this.mefExitTime3.FuncShamsiToMiladi = null;
            this.mefExitTime3.GetDate = null;
            this.mefExitTime3.GetTime = null;
            this.mefExitTime3.HourLenght = 2;
            this.mefExitTime3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.mefExitTime3.LabelText = "Time";
            this.mefExitTime3.LabelVisable = true;
            this.mefExitTime3.LinkMaskEdit = null;
            this.mefExitTime3.Location = new System.Drawing.Point(31, 74);
            this.mefExitTime3.Mask = "00:00";
            this.mefExitTime3.Name = "mefExitTime3";
            this.mefExitTime3.ShowMonthButton = false;
            this.mefExitTime3.Size = new System.Drawing.Size(43, 21);
            this.mefExitTime3.TabIndex = 4;
            this.mefExitTime3.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
            this.mefExitTime3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.lblGoodsName);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlBottom.ForeColor = System.Drawing.Color.Blue;
            this.pnlBottom.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.pnlBottom.Location = new System.Drawing.Point(0, 0);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(543, 23);
            this.pnlBottom.TabIndex = 27;
            this.pnlBottom.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.AutoSize = true;
            this.lblGoodsName.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblGoodsName.Location = new System.Drawing.Point(493, 0);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Size = new System.Drawing.Size(50, 14);
            this.lblGoodsName.TabIndex = 0;
            this.lblGoodsName.Text = "Goods";
            // 
            // edDetailDesc
            // 
            this.edDetailDesc.AllowNegative = false;
            this.edDetailDesc.AllowNewline = true;
            this.edDetailDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edDetailDesc.CanShowBigTextEdit = true;
            this.edDetailDesc.CanShowCalculate = false;
            this.edDetailDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edDetailDesc.FloatCount = 4;
            this.edDetailDesc.Formul = "";
            this.edDetailDesc.IsCurency = false;
            this.edDetailDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edDetailDesc.LabelText = "Description";
            this.edDetailDesc.LabelVisable = true;
            this.edDetailDesc.Location = new System.Drawing.Point(31, 300);
            this.edDetailDesc.Multiline = true;
            this.edDetailDesc.Name = "edDetailDesc";
            this.edDetailDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edDetailDesc.Size = new System.Drawing.Size(409, 49);
            this.edDetailDesc.TabIndex = 28;
            this.edDetailDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edDetailDesc.Value = "";
            // 
            // sbDeliverPlace
            // 
            this.sbDeliverPlace.AllowChangeHeight = false;
            this.sbDeliverPlace.AllowOnlineSearch = true;
            this.sbDeliverPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbDeliverPlace.BackColor = System.Drawing.Color.Transparent;
            this.sbDeliverPlace.ColorScheme = null;
            this.sbDeliverPlace.Desc1FieldName = null;
            this.sbDeliverPlace.Desc1Value = "";
            this.sbDeliverPlace.Desc1With = 119;
            this.sbDeliverPlace.Desc2FieldName = null;
            this.sbDeliverPlace.Desc2Value = "";
            this.sbDeliverPlace.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDeliverPlace.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDeliverPlace.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbDeliverPlace.InfoColumnValue = null;
            this.sbDeliverPlace.KeyFieldName = null;
            this.sbDeliverPlace.KeyValue = null;
            this.sbDeliverPlace.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbDeliverPlace.LabelText = "Deliver place";
            this.sbDeliverPlace.LabelVisable = true;
            this.sbDeliverPlace.Location = new System.Drawing.Point(31, 99);
            this.sbDeliverPlace.MethodGetData = null;
            this.sbDeliverPlace.MultiSelect = false;
            this.sbDeliverPlace.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            this.sbDeliverPlace.Name = "sbDeliverPlace";
            this.sbDeliverPlace.NewRecordClass = null;
            this.sbDeliverPlace.ReadOnly = false;
            this.sbDeliverPlace.ReOpenDataTable = false;
            this.sbDeliverPlace.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDeliverPlace.SaveGridInfo = null;
            this.sbDeliverPlace.ShowDesc2 = false;
            this.sbDeliverPlace.ShowOpenFormButton = false;
            this.sbDeliverPlace.Size = new System.Drawing.Size(139, 21);
            this.sbDeliverPlace.SpecifySelectedRow = true;
            this.sbDeliverPlace.TabIndex = 6;
            this.sbDeliverPlace.Tag1 = null;
            this.sbDeliverPlace.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbDeliverPlace.TreeModeOption = treeModeOptionClass1;
            this.sbDeliverPlace.VisualStyleManager = null;
            // 
            // cmdWeigth
            // 
            this.cmdWeigth.Key = "cmdWeigth";
            this.cmdWeigth.Name = "cmdWeigth";
            this.cmdWeigth.Shortcut = System.Windows.Forms.Shortcut.F7;
            this.cmdWeigth.Text = "Read empty weight from scale";
            // 
            // cmdhandWeigth
            // 
            this.cmdhandWeigth.Key = "cmdhandWeigth";
            this.cmdhandWeigth.Name = "cmdhandWeigth";
            this.cmdhandWeigth.Shortcut = System.Windows.Forms.Shortcut.F8;
            this.cmdhandWeigth.Text = "Read full weight from scale";
            // 
            // frmGoodsExitInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 594);
            this.Name = "frmGoodsExitInfo";
            this.Text = "Goods exit information";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGoodsExitInfo_FormClosed);
            this.Load += new System.EventHandler(this.frmGoodsExitInfo_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.CustomMaskEdit mefExitTime3;
        private CustomControls.InterNalLabel lblPureWeigthUnit;
        private CustomControls.InterNalLabel lblFullWeightUnit;
        private CustomControls.InterNalLabel lblEmptyWeigthUnit;
        private CustomControls.CustomEdit edPureWegith;
        private CustomControls.CustomEdit edNumberMali;
        private CustomControls.CustomEdit edEmptyWeigth;
        private CustomControls.CustomEdit edFullWeight;
        private CustomControls.CustomEdit edAdadDoreNo;
        private CustomControls.CustomMaskEdit mefBardateExitNumber;
        private CustomControls.CustomMaskEdit mefExitTime2;
        private CustomControls.CustomMaskEdit mefExitTime;
        private CustomControls.CustomMaskEdit mefCreateDate3;
        private CustomControls.CustomEdit eReciverName;
        private CustomControls.CustomEdit edReciverUnit;
        private CustomControls.CustomEdit edSendingAddress;
        private CustomControls.CustomEdit mebBarName;
        private CustomControls.CustomEdit edBarNumber;
        private CustomControls.CustomEdit edVahedNo;
        private CustomControls.CustomEdit edDriverName;
        private CustomControls.CustomEdit edContinerNo;
        private CustomControls.CustomEdit edSarparstMahmoleNo;
        private CustomControls.CustomEdit edExitNumber;
        private Janus.Windows.EditControls.UIGroupBox pnlBottom;
        private System.Windows.Forms.Label lblGoodsName;
        private CustomControls.CustomEdit edDetailDesc;
        private CustomControls.SearchBox sbDeliverPlace;
        private Janus.Windows.UI.CommandBars.UICommand cmdWeigth;
        private Janus.Windows.UI.CommandBars.UICommand cmdhandWeigth;
    }
}
