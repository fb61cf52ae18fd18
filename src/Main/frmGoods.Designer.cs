namespace Main
{
    public partial class frmGoods : BaseF2.frmBasicSimple
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoods));
            CustomControls.Common.TreeModeOptionClass treeModeOption1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption4 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption5 = new CustomControls.Common.TreeModeOptionClass();
            tabGoods = new Janus.Windows.UI.Tab.UITab();
            tabPageMain = new Janus.Windows.UI.Tab.UITabPage();
            btnName = new Janus.Windows.EditControls.UIButton();
            btnCode = new Janus.Windows.EditControls.UIButton();
            lblOptions = new System.Windows.Forms.Label();
            chkOption1 = new CustomControls.CustomCheckBox();
            chkOption2 = new CustomControls.CustomCheckBox();
            chkOption3 = new CustomControls.CustomCheckBox();
            sbLinked = new CustomControls.SearchBox();
            txtExtra2 = new CustomControls.CustomEdit();
            txtExtra1 = new CustomControls.CustomEdit();
            txtExtra3 = new CustomControls.CustomEdit();
            txtDescription = new CustomControls.CustomEdit();
            chkFlag = new CustomControls.CustomCheckBox();
            txtName2 = new CustomControls.CustomEdit();
            txtName = new CustomControls.CustomEdit();
            txtCode = new CustomControls.CustomEdit();
            sbGoodsType = new CustomControls.SearchBox();
            sbGoodsGroup = new CustomControls.SearchBox();
            sbGoodsUnit = new CustomControls.SearchBox();
            tabPageUnits = new Janus.Windows.UI.Tab.UITabPage();
            txtRatioPart1 = new CustomControls.CustomEdit();
            txtRatioPart2 = new CustomControls.CustomEdit();
            sbUnit = new CustomControls.SearchBox();
            txtUnitInfo = new CustomControls.CustomEdit();
            gridUnits = new CustomControls.CustomGrid();
            chkDefaultUnit = new CustomControls.CustomCheckBox();
            txtRatio = new CustomControls.CustomEdit();
            tabPageStock = new Janus.Windows.UI.Tab.UITabPage();
            txtInfo1 = new CustomControls.CustomEdit();
            txtInfo2 = new CustomControls.CustomEdit();
            mskDate1 = new CustomControls.CustomMaskEdit();
            mskDate2 = new CustomControls.CustomMaskEdit();
            txtNumber5 = new CustomControls.CustomEdit();
            txtNumber4 = new CustomControls.CustomEdit();
            txtNumber3 = new CustomControls.CustomEdit();
            txtNumber2 = new CustomControls.CustomEdit();
            txtNumber1 = new CustomControls.CustomEdit();
            tabPageExtra = new Janus.Windows.UI.Tab.UITabPage();
            lblCurrency = new System.Windows.Forms.Label();
            txtPrice2 = new CustomControls.CustomEdit();
            btnText = new Janus.Windows.EditControls.UIButton();
            lblImage = new CustomControls.InterNalLabel();
            btnClearImage = new Janus.Windows.EditControls.UIButton();
            btnAddImage = new Janus.Windows.EditControls.UIButton();
            picImage = new System.Windows.Forms.PictureBox();
            txtPrice1 = new CustomControls.CustomEdit();
            txtField6 = new CustomControls.CustomEdit();
            txtField5 = new CustomControls.CustomEdit();
            txtField4 = new CustomControls.CustomEdit();
            txtField3 = new CustomControls.CustomEdit();
            txtField2 = new CustomControls.CustomEdit();
            txtField1 = new CustomControls.CustomEdit();
            cmdGoodsOther = new Janus.Windows.UI.CommandBars.UICommand(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(8962));
            cmdGoodsType = new Janus.Windows.UI.CommandBars.UICommand(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(8982));
            cmdGoodsType1 = new Janus.Windows.UI.CommandBars.UICommand(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9010));
            cmdGoodsGroup = new Janus.Windows.UI.CommandBars.UICommand(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9038));
            cmdGoodsGroup1 = new Janus.Windows.UI.CommandBars.UICommand(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9068));
            cmdGoodsUnit = new Janus.Windows.UI.CommandBars.UICommand(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9098));
            cmdGoodsUnit1 = new Janus.Windows.UI.CommandBars.UICommand(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9126));
            gbFilter = new Janus.Windows.EditControls.UIGroupBox();
            rbFilterOther = new Janus.Windows.EditControls.UIRadioButton();
            rbFilterDefault = new Janus.Windows.EditControls.UIRadioButton();
            ((System.ComponentModel.ISupportInitialize)BottomRebar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LeftRebar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RightRebar1).BeginInit();
            ((System.Windows.Forms.Control)PanelContBaseBottom).SuspendLayout();
            pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlBaseBottom).BeginInit();
            ((System.Windows.Forms.Control)pnlBaseBottom).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CommandManagerBaseMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CommandBarBase).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CommandBarFromSetting).BeginInit();
            ((System.Windows.Forms.Control)pnlJanusBaseGridContainer).SuspendLayout();
            pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlJanusBaseGrid).BeginInit();
            ((System.Windows.Forms.Control)pnlJanusBaseGrid).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)toolBarBaseMain).BeginInit();
            ((System.Windows.Forms.Control)toolBarBaseMain).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CommandBarBaseSetting).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbBaseVoucherStat).BeginInit();
            ((System.Windows.Forms.Control)gbBaseVoucherStat).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbBaseCustomFields).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabGoods).BeginInit();
            ((System.Windows.Forms.Control)tabGoods).SuspendLayout();
            ((System.Windows.Forms.Control)tabPageMain).SuspendLayout();
            ((System.Windows.Forms.Control)tabPageUnits).SuspendLayout();
            ((System.Windows.Forms.Control)tabPageStock).SuspendLayout();
            ((System.Windows.Forms.Control)tabPageExtra).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbFilter).BeginInit();
            ((System.Windows.Forms.Control)gbFilter).SuspendLayout();
            ((System.Windows.Forms.Control)this).SuspendLayout();

            // 
            // PanelContBaseBottom
            // 
            ((System.Windows.Forms.Control)PanelContBaseBottom).Location = new System.Drawing.Point(1, 2);
            ((System.Windows.Forms.Control)PanelContBaseBottom).Size = new System.Drawing.Size(1173, 210);

            // 
            // pnlBaseControl
            // 
            pnlBaseControl.Controls.Add((System.Windows.Forms.Control)tabGoods);
            pnlBaseControl.Size = new System.Drawing.Size(1173, 210);
            pnlBaseControl.Controls.SetChildIndex((System.Windows.Forms.Control)sbReferDet, 0);
            pnlBaseControl.Controls.SetChildIndex((System.Windows.Forms.Control)sbRefer, 0);
            pnlBaseControl.Controls.SetChildIndex((System.Windows.Forms.Control)tabGoods, 0);

            // 
            // pnlBaseBottom
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)pnlBaseBottom).CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            ((Janus.Windows.UI.Dock.UIPanelBase)pnlBaseBottom).FloatingLocation = new System.Drawing.Point(267, 622);
            ((System.Windows.Forms.Control)pnlBaseBottom).Location = new System.Drawing.Point(0, 466);
            ((Janus.Windows.UI.Dock.UIPanelBase)pnlBaseBottom).Size = new System.Drawing.Size(1175, 213);

            // 
            // CommandManagerBaseMain
            // 
            CommandManagerBaseMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { cmdGoodsType, cmdGoodsGroup, cmdGoodsUnit, });

            // 
            // pictureBox1
            // 
            pictureBox1.Location = new System.Drawing.Point(1108, 0);

            // 
            // btnBaseNew
            // 
            btnBaseNew.Image = (System.Drawing.Image)resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9154));

            // 
            // btnBaseSave
            // 
            btnBaseSave.Image = (System.Drawing.Image)resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9190));

            // 
            // btnBaseCancel
            // 
            btnBaseCancel.Image = (System.Drawing.Image)resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9228));

            // 
            // btnBaseDelete
            // 
            btnBaseDelete.Image = (System.Drawing.Image)resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9270));

            // 
            // btnBaseRefresh
            // 
            btnBaseRefresh.Image = (System.Drawing.Image)resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9312));

            // 
            // btnBaseSelectLog
            // 
            btnBaseSelectLog.Image = (System.Drawing.Image)resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9356));

            // 
            // btnBaseShowLog
            // 
            btnBaseShowLog.Image = (System.Drawing.Image)resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9404));

            // 
            // pnlJanusBaseGridContainer
            // 
            ((System.Windows.Forms.Control)pnlJanusBaseGridContainer).Size = new System.Drawing.Size(1175, 438);

            // 
            // pnlBaseMain
            // 
            pnlBaseMain.Controls.Add((System.Windows.Forms.Control)gbFilter);
            pnlBaseMain.Size = new System.Drawing.Size(1175, 438);
            pnlBaseMain.Controls.SetChildIndex((System.Windows.Forms.Control)gbFilter, 0);
            pnlBaseMain.Controls.SetChildIndex((System.Windows.Forms.Control)gbBaseVoucherStat, 0);
            pnlBaseMain.Controls.SetChildIndex((System.Windows.Forms.Control)MainGrid, 0);

            // 
            // MainGrid
            // 
            ((System.Windows.Forms.Control)MainGrid).Location = new System.Drawing.Point(0, 70);
            ((System.Windows.Forms.Control)MainGrid).Size = new System.Drawing.Size(1175, 368);
            MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(MainGrid_CurrentRowChanged);

            // 
            // pnlJanusBaseGrid
            // 
            ((System.Windows.Forms.Control)pnlJanusBaseGrid).Location = new System.Drawing.Point(0, 28);
            ((Janus.Windows.UI.Dock.UIPanelBase)pnlJanusBaseGrid).Size = new System.Drawing.Size(1175, 438);

            // 
            // lblVoucherStatus
            // 
            lblVoucherStatus.Location = new System.Drawing.Point(-188, 7);
            lblVoucherStatus.Size = new System.Drawing.Size(80, 13);

            // 
            // toolBarBaseMain
            // 
            toolBarBaseMain.Size = new System.Drawing.Size(1175, 28);

            // 
            // btnBasePrint
            // 
            btnBasePrint.Image = (System.Drawing.Image)resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9448));

            // 
            // btnBaseDefualtReport
            // 
            btnBaseDefualtReport.Image = (System.Drawing.Image)resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9488));

            // 
            // btnBaseCrystalReport
            // 
            btnBaseCrystalReport.Image = (System.Drawing.Image)resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9544));

            // 
            // sbBaseMain
            // 
            ((System.Windows.Forms.Control)sbBaseMain).Location = new System.Drawing.Point(0, 723);
            ((System.Windows.Forms.Control)sbBaseMain).Size = new System.Drawing.Size(1175, 23);

            // 
            // CommandBarBaseSetting
            // 
            CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(CommandBarBaseSetting_CommandClick);

            // 
            // cmdOtherInfo
            // 
            cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { cmdGoodsOther, cmdGoodsType1, cmdGoodsGroup1, cmdGoodsUnit1, });

            // 
            // progressBaseMain
            // 
            ((System.Windows.Forms.Control)progressBaseMain).Location = new System.Drawing.Point(11, 470);
            ((System.Windows.Forms.Control)progressBaseMain).Size = new System.Drawing.Size(47, 10);

            // 
            // sbRefer
            // 
            ((System.Windows.Forms.Control)sbRefer).Location = new System.Drawing.Point(-663, 0);

            // 
            // sbReferDet
            // 
            ((System.Windows.Forms.Control)sbReferDet).Location = new System.Drawing.Point(-663, -2);

            // 
            // gbBaseVoucherStat
            // 
            ((System.Windows.Forms.Control)gbBaseVoucherStat).Location = new System.Drawing.Point(0, 38);
            ((System.Windows.Forms.Control)gbBaseVoucherStat).Size = new System.Drawing.Size(1175, 32);

            // 
            // rbDeleted
            // 
            ((System.Windows.Forms.Control)rbDeleted).Location = new System.Drawing.Point(-390, 7);

            // 
            // rbNormal
            // 
            ((System.Windows.Forms.Control)rbNormal).Location = new System.Drawing.Point(-277, 7);

            // 
            // rbAllVoucher
            // 
            ((System.Windows.Forms.Control)rbAllVoucher).Location = new System.Drawing.Point(-195, 7);

            // 
            // gbBaseCustomFields
            // 
            ((System.Windows.Forms.Control)gbBaseCustomFields).Location = new System.Drawing.Point(0, 679);
            ((System.Windows.Forms.Control)gbBaseCustomFields).Size = new System.Drawing.Size(1175, 44);

            // 
            // PanelManagerMain
            // 
            PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.BackColor = System.Drawing.Color.FromArgb(42, 74, 139);
            PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.ForeColor = System.Drawing.Color.White;
            PanelManagerMain.DefaultPanelSettings.InnerContainerFormatStyle.BackColor = System.Drawing.Color.FromArgb(248, 251, 254);
            PanelManagerMain.DefaultPanelSettings.TabStateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            ((Janus.Windows.UI.Dock.UIPanelBase)pnlBaseBottom).Id = new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9600));
            PanelManagerMain.Panels.Add((Janus.Windows.UI.Dock.UIPanelBase)pnlBaseBottom);
            ((Janus.Windows.UI.Dock.UIPanelBase)pnlJanusBaseGrid).Id = new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9676));
            PanelManagerMain.Panels.Add((Janus.Windows.UI.Dock.UIPanelBase)pnlJanusBaseGrid);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9752)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1175, 213), true);
            PanelManagerMain.AddDockPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9828)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1175, 438), true);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9904)), new System.Drawing.Point(267, 622), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(9980)), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10056)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();

            // 
            // tabGoods
            // 
            ((System.Windows.Forms.Control)tabGoods).Dock = System.Windows.Forms.DockStyle.Fill;
            tabGoods.FirstTabOffset = 3;
            ((System.Windows.Forms.Control)tabGoods).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)tabGoods).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10132);
            ((System.Windows.Forms.Control)tabGoods).Size = new System.Drawing.Size(1173, 210);
            ((System.Windows.Forms.Control)tabGoods).TabIndex = 28;
            tabGoods.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] { tabPageMain, tabPageUnits, tabPageStock, tabPageExtra, });

            // 
            // tabPageMain
            // 
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)btnName);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)btnCode);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)lblOptions);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)chkOption1);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)chkOption2);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)chkOption3);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)sbLinked);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)txtExtra2);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)txtExtra1);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)txtExtra3);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)txtDescription);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)chkFlag);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)txtName2);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)txtName);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)txtCode);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)sbGoodsType);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)sbGoodsGroup);
            ((System.Windows.Forms.Control)tabPageMain).Controls.Add((System.Windows.Forms.Control)sbGoodsUnit);
            ((System.Windows.Forms.Control)tabPageMain).Location = new System.Drawing.Point(1, 21);
            ((System.Windows.Forms.Control)tabPageMain).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10150);
            ((System.Windows.Forms.Control)tabPageMain).Size = new System.Drawing.Size(1169, 186);
            tabPageMain.TabStop = true;
            ((System.Windows.Forms.Control)tabPageMain).Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10182);

            // 
            // btnName
            // 
            ((System.Windows.Forms.Control)btnName).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)btnName).Location = new System.Drawing.Point(700, 27);
            ((System.Windows.Forms.Control)btnName).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10208);
            ((System.Windows.Forms.Control)btnName).Size = new System.Drawing.Size(24, 21);
            ((System.Windows.Forms.Control)btnName).TabIndex = 27;
            ((System.Windows.Forms.Control)btnName).Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10236);
            btnName.ToolTipText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10246);
            ((System.Windows.Forms.Control)btnName).Click += new System.EventHandler(btnName_Click);

            // 
            // btnCode
            // 
            ((System.Windows.Forms.Control)btnCode).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)btnCode).Location = new System.Drawing.Point(907, 4);
            ((System.Windows.Forms.Control)btnCode).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10304);
            ((System.Windows.Forms.Control)btnCode).Size = new System.Drawing.Size(19, 21);
            ((System.Windows.Forms.Control)btnCode).TabIndex = 26;
            ((System.Windows.Forms.Control)btnCode).Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10332);
            btnCode.ToolTipText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10342);
            ((System.Windows.Forms.Control)btnCode).Click += new System.EventHandler(btnCode_Click);

            // 
            // lblOptions
            // 
            lblOptions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblOptions.AutoSize = true;
            lblOptions.BackColor = System.Drawing.Color.Transparent;
            lblOptions.Location = new System.Drawing.Point(531, 142);
            lblOptions.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10398);
            lblOptions.Size = new System.Drawing.Size(138, 13);
            lblOptions.TabIndex = 24;
            lblOptions.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10426);

            // 
            // chkOption1
            // 
            ((System.Windows.Forms.Control)chkOption1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)chkOption1).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)chkOption1).Location = new System.Drawing.Point(457, 156);
            ((System.Windows.Forms.Control)chkOption1).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10478);
            ((System.Windows.Forms.Control)chkOption1).Size = new System.Drawing.Size(36, 23);
            ((System.Windows.Forms.Control)chkOption1).TabIndex = 23;
            ((System.Windows.Forms.Control)chkOption1).Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10512);
            ((Janus.Windows.EditControls.UICheckBase)chkOption1).VisualStyle = (Janus.Windows.UI.VisualStyle)5;

            // 
            // chkOption2
            // 
            ((System.Windows.Forms.Control)chkOption2).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)chkOption2).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)chkOption2).Location = new System.Drawing.Point(499, 156);
            ((System.Windows.Forms.Control)chkOption2).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10526);
            ((System.Windows.Forms.Control)chkOption2).Size = new System.Drawing.Size(45, 23);
            ((System.Windows.Forms.Control)chkOption2).TabIndex = 22;
            ((System.Windows.Forms.Control)chkOption2).Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10562);
            ((Janus.Windows.EditControls.UICheckBase)chkOption2).VisualStyle = (Janus.Windows.UI.VisualStyle)5;

            // 
            // chkOption3
            // 
            ((System.Windows.Forms.Control)chkOption3).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)chkOption3).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)chkOption3).Location = new System.Drawing.Point(558, 156);
            ((System.Windows.Forms.Control)chkOption3).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10574);
            ((System.Windows.Forms.Control)chkOption3).Size = new System.Drawing.Size(42, 23);
            ((System.Windows.Forms.Control)chkOption3).TabIndex = 21;
            ((System.Windows.Forms.Control)chkOption3).Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10608);
            ((Janus.Windows.EditControls.UICheckBase)chkOption3).VisualStyle = (Janus.Windows.UI.VisualStyle)5;

            // 
            // sbLinked
            // 
            sbLinked.AllowChangeHeight = false;
            sbLinked.AllowOnlineSearch = true;
            ((System.Windows.Forms.Control)sbLinked).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)sbLinked).BackColor = System.Drawing.Color.Transparent;
            sbLinked.ColorScheme = null;
            sbLinked.Desc1FieldName = "";
            sbLinked.Desc1Value = "";
            sbLinked.Desc1With = 304;
            sbLinked.Desc2FieldName = "";
            sbLinked.Desc2Value = "";
            ((System.Windows.Forms.Control)sbLinked).Font = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10620), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            sbLinked.GridFont = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10636), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            sbLinked.GridShowMode = (CustomControls.SearchBox.eGridShowMode)0;
            sbLinked.InfoColumnValue = null;
            sbLinked.KeyFieldName = "";
            sbLinked.KeyValue = 0;
            sbLinked.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            sbLinked.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10652);
            sbLinked.LabelVisable = true;
            ((System.Windows.Forms.Control)sbLinked).Location = new System.Drawing.Point(725, 119);
            sbLinked.MethodGetData = null;
            sbLinked.MultiSelect = false;
            sbLinked.MultiSelectShowMode = (CustomControls.SearchBox.eMultiSelectShowMode)2;
            ((System.Windows.Forms.Control)sbLinked).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10688);
            sbLinked.NewRecordClass = null;
            sbLinked.RasSourceDate = null;
            sbLinked.ReadOnly = false;
            sbLinked.ReOpenDataTable = false;
            ((System.Windows.Forms.Control)sbLinked).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbLinked.SaveGridInfo = null;
            sbLinked.ShowDesc2 = false;
            sbLinked.ShowOpenFormButton = true;
            sbLinked.ShowRasPanel = false;
            ((System.Windows.Forms.Control)sbLinked).Size = new System.Drawing.Size(324, 21);
            sbLinked.SpecifySelectedRow = true;
            ((System.Windows.Forms.Control)sbLinked).TabIndex = 8;
            sbLinked.Tag1 = null;
            sbLinked.TagSaveColumn = null;
            treeModeOption1.ChildDataMember = null;
            treeModeOption1.ExpandColumnDataMember = null;
            treeModeOption1.ParentDataMember = null;
            sbLinked.TreeModeOption = treeModeOption1;
            sbLinked.VisualStyleManager = null;

            // 
            // txtExtra2
            // 
            txtExtra2.AllowNegative = false;
            txtExtra2.AllowNewline = true;
            ((System.Windows.Forms.Control)txtExtra2).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtExtra2.CanShowBigTextEdit = true;
            txtExtra2.CanShowCalculate = false;
            txtExtra2.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtExtra2).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtExtra2.FloatCount = 4;
            txtExtra2.Formul = "";
            txtExtra2.IsCurency = false;
            txtExtra2.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtExtra2.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10718);
            txtExtra2.LabelVisable = true;
            ((System.Windows.Forms.Control)txtExtra2).Location = new System.Drawing.Point(494, 27);
            ((System.Windows.Forms.Control)txtExtra2).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10742);
            ((System.Windows.Forms.Control)txtExtra2).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtExtra2).Size = new System.Drawing.Size(100, 21);
            ((System.Windows.Forms.Control)txtExtra2).TabIndex = 10;
            txtExtra2.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtExtra2.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtExtra2).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // txtExtra1
            // 
            txtExtra1.AllowNegative = false;
            txtExtra1.AllowNewline = true;
            ((System.Windows.Forms.Control)txtExtra1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtExtra1.CanShowBigTextEdit = true;
            txtExtra1.CanShowCalculate = false;
            txtExtra1.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtExtra1).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtExtra1.FloatCount = 4;
            txtExtra1.Formul = "";
            txtExtra1.IsCurency = false;
            txtExtra1.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtExtra1.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10766);
            txtExtra1.LabelVisable = true;
            ((System.Windows.Forms.Control)txtExtra1).Location = new System.Drawing.Point(494, 4);
            ((System.Windows.Forms.Control)txtExtra1).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10790);
            ((System.Windows.Forms.Control)txtExtra1).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtExtra1).Size = new System.Drawing.Size(100, 21);
            ((System.Windows.Forms.Control)txtExtra1).TabIndex = 9;
            txtExtra1.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtExtra1.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtExtra1).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // txtExtra3
            // 
            txtExtra3.AllowNegative = false;
            txtExtra3.AllowNewline = true;
            ((System.Windows.Forms.Control)txtExtra3).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtExtra3.CanShowBigTextEdit = true;
            txtExtra3.CanShowCalculate = false;
            txtExtra3.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtExtra3).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtExtra3.FloatCount = 4;
            txtExtra3.Formul = "";
            txtExtra3.IsCurency = false;
            txtExtra3.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtExtra3.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10816);
            txtExtra3.LabelVisable = true;
            ((System.Windows.Forms.Control)txtExtra3).Location = new System.Drawing.Point(494, 50);
            ((System.Windows.Forms.Control)txtExtra3).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10838);
            ((System.Windows.Forms.Control)txtExtra3).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtExtra3).Size = new System.Drawing.Size(100, 21);
            ((System.Windows.Forms.Control)txtExtra3).TabIndex = 12;
            txtExtra3.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtExtra3.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtExtra3).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // txtDescription
            // 
            txtDescription.AllowNegative = false;
            txtDescription.AllowNewline = true;
            ((System.Windows.Forms.Control)txtDescription).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDescription.CanShowBigTextEdit = true;
            txtDescription.CanShowCalculate = false;
            txtDescription.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtDescription).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtDescription.FloatCount = 4;
            txtDescription.Formul = "";
            txtDescription.IsCurency = false;
            txtDescription.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtDescription.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10878);
            txtDescription.LabelVisable = true;
            ((System.Windows.Forms.Control)txtDescription).Location = new System.Drawing.Point(726, 142);
            ((Janus.Windows.GridEX.EditControls.EditBox)txtDescription).Multiline = true;
            ((System.Windows.Forms.Control)txtDescription).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10902);
            ((System.Windows.Forms.Control)txtDescription).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtDescription).Size = new System.Drawing.Size(324, 40);
            ((System.Windows.Forms.Control)txtDescription).TabIndex = 11;
            txtDescription.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtDescription.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtDescription).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // chkFlag
            // 
            ((System.Windows.Forms.Control)chkFlag).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)chkFlag).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)chkFlag).Location = new System.Drawing.Point(725, 96);
            ((System.Windows.Forms.Control)chkFlag).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10938);
            ((System.Windows.Forms.Control)chkFlag).Size = new System.Drawing.Size(56, 23);
            ((System.Windows.Forms.Control)chkFlag).TabIndex = 7;
            ((System.Windows.Forms.Control)chkFlag).Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10964);
            ((Janus.Windows.EditControls.UICheckBase)chkFlag).VisualStyle = (Janus.Windows.UI.VisualStyle)5;

            // 
            // txtName2
            // 
            txtName2.AllowNegative = false;
            txtName2.AllowNewline = true;
            ((System.Windows.Forms.Control)txtName2).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtName2.CanShowBigTextEdit = true;
            txtName2.CanShowCalculate = false;
            txtName2.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtName2).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtName2.FloatCount = 4;
            txtName2.Formul = "";
            txtName2.IsCurency = false;
            txtName2.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtName2.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(10984);
            txtName2.LabelVisable = true;
            ((System.Windows.Forms.Control)txtName2).Location = new System.Drawing.Point(725, 50);
            ((System.Windows.Forms.Control)txtName2).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11016);
            ((System.Windows.Forms.Control)txtName2).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtName2).Size = new System.Drawing.Size(325, 21);
            ((System.Windows.Forms.Control)txtName2).TabIndex = 2;
            txtName2.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtName2.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtName2).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // txtName
            // 
            txtName.AllowNegative = false;
            txtName.AllowNewline = true;
            ((System.Windows.Forms.Control)txtName).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtName.CanShowBigTextEdit = true;
            txtName.CanShowCalculate = false;
            txtName.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtName).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtName.FloatCount = 4;
            txtName.Formul = "";
            txtName.IsCurency = false;
            txtName.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtName.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11044);
            txtName.LabelVisable = true;
            ((System.Windows.Forms.Control)txtName).Location = new System.Drawing.Point(725, 27);
            ((System.Windows.Forms.Control)txtName).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11076);
            ((System.Windows.Forms.Control)txtName).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtName).Size = new System.Drawing.Size(325, 21);
            ((System.Windows.Forms.Control)txtName).TabIndex = 1;
            txtName.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtName.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtName).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;
            ((System.Windows.Forms.Control)txtName).KeyDown += new System.Windows.Forms.KeyEventHandler(txtName_KeyDown);

            // 
            // txtCode
            // 
            txtCode.AllowNegative = false;
            txtCode.AllowNewline = true;
            ((System.Windows.Forms.Control)txtCode).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtCode.CanShowBigTextEdit = true;
            txtCode.CanShowCalculate = false;
            txtCode.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtCode).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtCode.FloatCount = 4;
            txtCode.Formul = "";
            txtCode.IsCurency = false;
            txtCode.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtCode.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11104);
            txtCode.LabelVisable = true;
            ((System.Windows.Forms.Control)txtCode).Location = new System.Drawing.Point(928, 4);
            ((System.Windows.Forms.Control)txtCode).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11122);
            ((System.Windows.Forms.Control)txtCode).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtCode).Size = new System.Drawing.Size(122, 21);
            ((System.Windows.Forms.Control)txtCode).TabIndex = 0;
            txtCode.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtCode.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtCode).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;
            ((System.Windows.Forms.Control)txtCode).KeyDown += new System.Windows.Forms.KeyEventHandler(txtCode_KeyDown);

            // 
            // sbGoodsType
            // 
            sbGoodsType.AllowChangeHeight = false;
            sbGoodsType.AllowOnlineSearch = true;
            ((System.Windows.Forms.Control)sbGoodsType).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)sbGoodsType).BackColor = System.Drawing.Color.Transparent;
            sbGoodsType.ColorScheme = null;
            sbGoodsType.Desc1FieldName = "";
            sbGoodsType.Desc1Value = "";
            sbGoodsType.Desc1With = 102;
            sbGoodsType.Desc2FieldName = "";
            sbGoodsType.Desc2Value = "";
            ((System.Windows.Forms.Control)sbGoodsType).Font = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11150), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            sbGoodsType.GridFont = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11166), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            sbGoodsType.GridShowMode = (CustomControls.SearchBox.eGridShowMode)0;
            sbGoodsType.InfoColumnValue = null;
            sbGoodsType.KeyFieldName = "";
            sbGoodsType.KeyValue = 0;
            sbGoodsType.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            sbGoodsType.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11182);
            sbGoodsType.LabelVisable = true;
            ((System.Windows.Forms.Control)sbGoodsType).Location = new System.Drawing.Point(928, 73);
            sbGoodsType.MethodGetData = null;
            sbGoodsType.MultiSelect = false;
            sbGoodsType.MultiSelectShowMode = (CustomControls.SearchBox.eMultiSelectShowMode)2;
            ((System.Windows.Forms.Control)sbGoodsType).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11202);
            sbGoodsType.NewRecordClass = null;
            sbGoodsType.RasSourceDate = null;
            sbGoodsType.ReadOnly = false;
            sbGoodsType.ReOpenDataTable = false;
            ((System.Windows.Forms.Control)sbGoodsType).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbGoodsType.SaveGridInfo = null;
            sbGoodsType.ShowDesc2 = false;
            sbGoodsType.ShowOpenFormButton = true;
            sbGoodsType.ShowRasPanel = false;
            ((System.Windows.Forms.Control)sbGoodsType).Size = new System.Drawing.Size(122, 21);
            sbGoodsType.SpecifySelectedRow = true;
            ((System.Windows.Forms.Control)sbGoodsType).TabIndex = 3;
            sbGoodsType.Tag1 = null;
            sbGoodsType.TagSaveColumn = null;
            treeModeOption2.ChildDataMember = null;
            treeModeOption2.ExpandColumnDataMember = null;
            treeModeOption2.ParentDataMember = null;
            sbGoodsType.TreeModeOption = treeModeOption2;
            sbGoodsType.VisualStyleManager = null;

            // 
            // sbGoodsGroup
            // 
            sbGoodsGroup.AllowChangeHeight = false;
            sbGoodsGroup.AllowOnlineSearch = true;
            ((System.Windows.Forms.Control)sbGoodsGroup).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)sbGoodsGroup).BackColor = System.Drawing.Color.Transparent;
            sbGoodsGroup.ColorScheme = null;
            sbGoodsGroup.Desc1FieldName = "";
            sbGoodsGroup.Desc1Value = "";
            sbGoodsGroup.Desc1With = 104;
            sbGoodsGroup.Desc2FieldName = "";
            sbGoodsGroup.Desc2Value = "";
            ((System.Windows.Forms.Control)sbGoodsGroup).Font = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11220), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            sbGoodsGroup.GridFont = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11236), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            sbGoodsGroup.GridShowMode = (CustomControls.SearchBox.eGridShowMode)0;
            sbGoodsGroup.InfoColumnValue = null;
            sbGoodsGroup.KeyFieldName = "";
            sbGoodsGroup.KeyValue = 0;
            sbGoodsGroup.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            sbGoodsGroup.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11252);
            sbGoodsGroup.LabelVisable = true;
            ((System.Windows.Forms.Control)sbGoodsGroup).Location = new System.Drawing.Point(725, 73);
            sbGoodsGroup.MethodGetData = null;
            sbGoodsGroup.MultiSelect = false;
            sbGoodsGroup.MultiSelectShowMode = (CustomControls.SearchBox.eMultiSelectShowMode)2;
            ((System.Windows.Forms.Control)sbGoodsGroup).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11274);
            sbGoodsGroup.NewRecordClass = null;
            sbGoodsGroup.RasSourceDate = null;
            sbGoodsGroup.ReadOnly = false;
            sbGoodsGroup.ReOpenDataTable = false;
            ((System.Windows.Forms.Control)sbGoodsGroup).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbGoodsGroup.SaveGridInfo = null;
            sbGoodsGroup.ShowDesc2 = false;
            sbGoodsGroup.ShowOpenFormButton = true;
            sbGoodsGroup.ShowRasPanel = false;
            ((System.Windows.Forms.Control)sbGoodsGroup).Size = new System.Drawing.Size(124, 21);
            sbGoodsGroup.SpecifySelectedRow = true;
            ((System.Windows.Forms.Control)sbGoodsGroup).TabIndex = 4;
            sbGoodsGroup.Tag1 = null;
            sbGoodsGroup.TagSaveColumn = null;
            treeModeOption3.ChildDataMember = null;
            treeModeOption3.ExpandColumnDataMember = null;
            treeModeOption3.ParentDataMember = null;
            sbGoodsGroup.TreeModeOption = treeModeOption3;
            sbGoodsGroup.VisualStyleManager = null;

            // 
            // sbGoodsUnit
            // 
            sbGoodsUnit.AllowChangeHeight = false;
            sbGoodsUnit.AllowOnlineSearch = true;
            ((System.Windows.Forms.Control)sbGoodsUnit).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)sbGoodsUnit).BackColor = System.Drawing.Color.Transparent;
            sbGoodsUnit.ColorScheme = null;
            sbGoodsUnit.Desc1FieldName = "";
            sbGoodsUnit.Desc1Value = "";
            sbGoodsUnit.Desc1With = 102;
            sbGoodsUnit.Desc2FieldName = "";
            sbGoodsUnit.Desc2Value = "";
            ((System.Windows.Forms.Control)sbGoodsUnit).Font = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11292), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            sbGoodsUnit.GridFont = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11308), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            sbGoodsUnit.GridShowMode = (CustomControls.SearchBox.eGridShowMode)0;
            sbGoodsUnit.InfoColumnValue = null;
            sbGoodsUnit.KeyFieldName = "";
            sbGoodsUnit.KeyValue = 0;
            sbGoodsUnit.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            sbGoodsUnit.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11324);
            sbGoodsUnit.LabelVisable = true;
            ((System.Windows.Forms.Control)sbGoodsUnit).Location = new System.Drawing.Point(928, 96);
            sbGoodsUnit.MethodGetData = null;
            sbGoodsUnit.MultiSelect = false;
            sbGoodsUnit.MultiSelectShowMode = (CustomControls.SearchBox.eMultiSelectShowMode)2;
            ((System.Windows.Forms.Control)sbGoodsUnit).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11346);
            sbGoodsUnit.NewRecordClass = null;
            sbGoodsUnit.RasSourceDate = null;
            sbGoodsUnit.ReadOnly = false;
            sbGoodsUnit.ReOpenDataTable = false;
            ((System.Windows.Forms.Control)sbGoodsUnit).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbGoodsUnit.SaveGridInfo = null;
            sbGoodsUnit.ShowDesc2 = false;
            sbGoodsUnit.ShowOpenFormButton = true;
            sbGoodsUnit.ShowRasPanel = false;
            ((System.Windows.Forms.Control)sbGoodsUnit).Size = new System.Drawing.Size(122, 21);
            sbGoodsUnit.SpecifySelectedRow = true;
            ((System.Windows.Forms.Control)sbGoodsUnit).TabIndex = 5;
            sbGoodsUnit.Tag1 = null;
            sbGoodsUnit.TagSaveColumn = null;
            treeModeOption4.ChildDataMember = null;
            treeModeOption4.ExpandColumnDataMember = null;
            treeModeOption4.ParentDataMember = null;
            sbGoodsUnit.TreeModeOption = treeModeOption4;
            sbGoodsUnit.VisualStyleManager = null;

            // 
            // tabPageUnits
            // 
            ((System.Windows.Forms.Control)tabPageUnits).Controls.Add((System.Windows.Forms.Control)txtRatioPart1);
            ((System.Windows.Forms.Control)tabPageUnits).Controls.Add((System.Windows.Forms.Control)txtRatioPart2);
            ((System.Windows.Forms.Control)tabPageUnits).Controls.Add((System.Windows.Forms.Control)sbUnit);
            ((System.Windows.Forms.Control)tabPageUnits).Controls.Add((System.Windows.Forms.Control)txtUnitInfo);
            ((System.Windows.Forms.Control)tabPageUnits).Controls.Add((System.Windows.Forms.Control)gridUnits);
            ((System.Windows.Forms.Control)tabPageUnits).Controls.Add((System.Windows.Forms.Control)chkDefaultUnit);
            ((System.Windows.Forms.Control)tabPageUnits).Controls.Add((System.Windows.Forms.Control)txtRatio);
            ((System.Windows.Forms.Control)tabPageUnits).Location = new System.Drawing.Point(1, 21);
            ((System.Windows.Forms.Control)tabPageUnits).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11366);
            ((System.Windows.Forms.Control)tabPageUnits).Size = new System.Drawing.Size(1169, 186);
            tabPageUnits.TabStop = true;
            ((System.Windows.Forms.Control)tabPageUnits).Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11388);

            // 
            // txtRatioPart1
            // 
            txtRatioPart1.AllowNegative = false;
            txtRatioPart1.AllowNewline = true;
            ((System.Windows.Forms.Control)txtRatioPart1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtRatioPart1.CanShowBigTextEdit = true;
            txtRatioPart1.CanShowCalculate = false;
            txtRatioPart1.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtRatioPart1).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtRatioPart1.FloatCount = 4;
            txtRatioPart1.Formul = "";
            txtRatioPart1.IsCurency = false;
            txtRatioPart1.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtRatioPart1.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11410);
            txtRatioPart1.LabelVisable = true;
            ((System.Windows.Forms.Control)txtRatioPart1).Location = new System.Drawing.Point(967, 30);
            ((System.Windows.Forms.Control)txtRatioPart1).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11416);
            ((System.Windows.Forms.Control)txtRatioPart1).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtRatioPart1).Size = new System.Drawing.Size(30, 21);
            ((System.Windows.Forms.Control)txtRatioPart1).TabIndex = 21;
            txtRatioPart1.TextType = (CustomControls.CustomEdit.eTextType)2;
            txtRatioPart1.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtRatioPart1).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;
            ((System.Windows.Forms.Control)txtRatioPart1).TextChanged += new System.EventHandler(txtRatioPart_TextChanged);

            // 
            // txtRatioPart2
            // 
            txtRatioPart2.AllowNegative = false;
            txtRatioPart2.AllowNewline = true;
            ((System.Windows.Forms.Control)txtRatioPart2).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtRatioPart2.CanShowBigTextEdit = true;
            txtRatioPart2.CanShowCalculate = false;
            txtRatioPart2.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtRatioPart2).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtRatioPart2.FloatCount = 4;
            txtRatioPart2.Formul = "";
            txtRatioPart2.IsCurency = false;
            txtRatioPart2.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtRatioPart2.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11428);
            txtRatioPart2.LabelVisable = true;
            ((System.Windows.Forms.Control)txtRatioPart2).Location = new System.Drawing.Point(929, 30);
            ((System.Windows.Forms.Control)txtRatioPart2).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11434);
            ((System.Windows.Forms.Control)txtRatioPart2).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtRatioPart2).Size = new System.Drawing.Size(30, 21);
            ((System.Windows.Forms.Control)txtRatioPart2).TabIndex = 20;
            txtRatioPart2.TextType = (CustomControls.CustomEdit.eTextType)2;
            txtRatioPart2.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtRatioPart2).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;
            ((System.Windows.Forms.Control)txtRatioPart2).TextChanged += new System.EventHandler(txtRatioPart_TextChanged);

            // 
            // sbUnit
            // 
            sbUnit.AllowChangeHeight = false;
            sbUnit.AllowOnlineSearch = true;
            ((System.Windows.Forms.Control)sbUnit).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)sbUnit).BackColor = System.Drawing.Color.Transparent;
            sbUnit.ColorScheme = null;
            sbUnit.Desc1FieldName = null;
            sbUnit.Desc1Value = "";
            sbUnit.Desc1With = 116;
            sbUnit.Desc2FieldName = null;
            sbUnit.Desc2Value = "";
            ((System.Windows.Forms.Control)sbUnit).Font = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11446), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            sbUnit.GridFont = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11462), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            sbUnit.GridShowMode = (CustomControls.SearchBox.eGridShowMode)0;
            sbUnit.InfoColumnValue = null;
            sbUnit.KeyFieldName = null;
            sbUnit.KeyValue = null;
            sbUnit.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            sbUnit.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11478);
            sbUnit.LabelVisable = true;
            ((System.Windows.Forms.Control)sbUnit).Location = new System.Drawing.Point(967, 4);
            sbUnit.MethodGetData = null;
            sbUnit.MultiSelect = false;
            sbUnit.MultiSelectShowMode = (CustomControls.SearchBox.eMultiSelectShowMode)2;
            ((System.Windows.Forms.Control)sbUnit).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11488);
            sbUnit.NewRecordClass = null;
            sbUnit.RasSourceDate = null;
            sbUnit.ReadOnly = false;
            sbUnit.ReOpenDataTable = false;
            ((System.Windows.Forms.Control)sbUnit).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbUnit.SaveGridInfo = null;
            sbUnit.ShowDesc2 = false;
            sbUnit.ShowOpenFormButton = false;
            sbUnit.ShowRasPanel = false;
            ((System.Windows.Forms.Control)sbUnit).Size = new System.Drawing.Size(136, 21);
            sbUnit.SpecifySelectedRow = true;
            ((System.Windows.Forms.Control)sbUnit).TabIndex = 17;
            sbUnit.Tag1 = null;
            sbUnit.TagSaveColumn = null;
            treeModeOption5.ChildDataMember = null;
            treeModeOption5.ExpandColumnDataMember = null;
            treeModeOption5.ParentDataMember = null;
            sbUnit.TreeModeOption = treeModeOption5;
            sbUnit.VisualStyleManager = null;
            sbUnit.Selected += new CustomControls.SearchBox.OnSelected(sbUnit_Selected);

            // 
            // txtUnitInfo
            // 
            txtUnitInfo.AllowNegative = false;
            txtUnitInfo.AllowNewline = true;
            ((System.Windows.Forms.Control)txtUnitInfo).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtUnitInfo).BorderStyle = (Janus.Windows.GridEX.BorderStyle)0;
            txtUnitInfo.CanShowBigTextEdit = true;
            txtUnitInfo.CanShowCalculate = false;
            txtUnitInfo.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtUnitInfo).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtUnitInfo.FloatCount = 4;
            txtUnitInfo.Formul = "";
            txtUnitInfo.IsCurency = false;
            txtUnitInfo.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtUnitInfo.LabelText = "";
            txtUnitInfo.LabelVisable = false;
            ((System.Windows.Forms.Control)txtUnitInfo).Location = new System.Drawing.Point(931, 56);
            ((Janus.Windows.GridEX.EditControls.EditBox)txtUnitInfo).Multiline = true;
            ((System.Windows.Forms.Control)txtUnitInfo).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11510);
            ((Janus.Windows.GridEX.EditControls.EditBase)txtUnitInfo).ReadOnly = true;
            ((System.Windows.Forms.Control)txtUnitInfo).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtUnitInfo).Size = new System.Drawing.Size(235, 44);
            ((System.Windows.Forms.Control)txtUnitInfo).TabIndex = 19;
            txtUnitInfo.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtUnitInfo.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtUnitInfo).VisualStyle = (Janus.Windows.GridEX.VisualStyle)6;

            // 
            // gridUnits
            // 
            ((System.Windows.Forms.Control)gridUnits).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridUnits.CustomCultureInfo = null;
            gridUnits.DataSource = null;
            gridUnits.DoFilterWithCurrentRowChange = false;
            ((System.Windows.Forms.Control)gridUnits).Font = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11534), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            gridUnits.FuncMiladyToShamsi = null;
            gridUnits.FuncShamsiToMiladi = null;
            gridUnits.GetDate = null;
            gridUnits.GetTime = null;
            gridUnits.GridBackColor = System.Drawing.SystemColors.Window;
            gridUnits.ImageList = null;
            gridUnits.janusSuperTip = null;
            gridUnits.KeyFieldName = null;
            ((System.Windows.Forms.Control)gridUnits).Location = new System.Drawing.Point(0, 0);
            gridUnits.MustSaveColumn = false;
            gridUnits.MustSaveSort = true;
            ((System.Windows.Forms.Control)gridUnits).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11550);
            gridUnits.PrintButtonMode = (CustomControls.CustomGrid.ePrintButtonMode)0;
            ((System.Windows.Forms.Control)gridUnits).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            gridUnits.ShowAddButton = false;
            gridUnits.ShowCancelButton = false;
            gridUnits.ShowChartButton = false;
            gridUnits.ShowColumnHeader = true;
            gridUnits.ShowColumnSettingButton = true;
            gridUnits.ShowConfirmButton = false;
            gridUnits.ShowFilterButton = true;
            gridUnits.ShowFilterEditor = false;
            gridUnits.ShowGroupButton = true;
            gridUnits.ShowPrintButton = true;
            gridUnits.ShowRefreshButton = false;
            gridUnits.ShowSaveButton = false;
            gridUnits.ShowSearchPanel = true;
            gridUnits.ShowSelectorButton = true;
            gridUnits.ShowSumPanel = false;
            gridUnits.ShowToolBarPanel = false;
            gridUnits.ShowToolTip = true;
            gridUnits.ShowTotalRow = false;
            gridUnits.ShowUsageButton = true;
            gridUnits.ShowViewButton = true;
            ((System.Windows.Forms.Control)gridUnits).Size = new System.Drawing.Size(856, 184);
            ((System.Windows.Forms.Control)gridUnits).TabIndex = 16;
            gridUnits.TagSaveColumn = "";
            gridUnits.VisualFilter = null;
            gridUnits.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(gridUnits_CurrentRowChanged);

            // 
            // chkDefaultUnit
            // 
            ((System.Windows.Forms.Control)chkDefaultUnit).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)chkDefaultUnit).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)chkDefaultUnit).Location = new System.Drawing.Point(932, 125);
            ((System.Windows.Forms.Control)chkDefaultUnit).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11574);
            ((System.Windows.Forms.Control)chkDefaultUnit).Size = new System.Drawing.Size(93, 24);
            ((System.Windows.Forms.Control)chkDefaultUnit).TabIndex = 12;
            ((System.Windows.Forms.Control)chkDefaultUnit).Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11608);
            ((Janus.Windows.EditControls.UICheckBase)chkDefaultUnit).VisualStyle = (Janus.Windows.UI.VisualStyle)5;

            // 
            // txtRatio
            // 
            txtRatio.AllowNegative = false;
            txtRatio.AllowNewline = true;
            ((System.Windows.Forms.Control)txtRatio).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtRatio.CanShowBigTextEdit = true;
            txtRatio.CanShowCalculate = false;
            txtRatio.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtRatio).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtRatio.FloatCount = 12;
            txtRatio.Formul = "";
            txtRatio.IsCurency = false;
            txtRatio.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtRatio.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11642);
            txtRatio.LabelVisable = true;
            ((System.Windows.Forms.Control)txtRatio).Location = new System.Drawing.Point(1012, 30);
            ((System.Windows.Forms.Control)txtRatio).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11652);
            ((System.Windows.Forms.Control)txtRatio).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtRatio).Size = new System.Drawing.Size(92, 21);
            ((System.Windows.Forms.Control)txtRatio).TabIndex = 13;
            txtRatio.TextType = (CustomControls.CustomEdit.eTextType)2;
            txtRatio.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtRatio).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;
            ((System.Windows.Forms.Control)txtRatio).TextChanged += new System.EventHandler(txtRatio_TextChanged);

            // 
            // tabPageStock
            // 
            ((System.Windows.Forms.Control)tabPageStock).Controls.Add((System.Windows.Forms.Control)txtInfo1);
            ((System.Windows.Forms.Control)tabPageStock).Controls.Add((System.Windows.Forms.Control)txtInfo2);
            ((System.Windows.Forms.Control)tabPageStock).Controls.Add((System.Windows.Forms.Control)mskDate1);
            ((System.Windows.Forms.Control)tabPageStock).Controls.Add((System.Windows.Forms.Control)mskDate2);
            ((System.Windows.Forms.Control)tabPageStock).Controls.Add((System.Windows.Forms.Control)txtNumber5);
            ((System.Windows.Forms.Control)tabPageStock).Controls.Add((System.Windows.Forms.Control)txtNumber4);
            ((System.Windows.Forms.Control)tabPageStock).Controls.Add((System.Windows.Forms.Control)txtNumber3);
            ((System.Windows.Forms.Control)tabPageStock).Controls.Add((System.Windows.Forms.Control)txtNumber2);
            ((System.Windows.Forms.Control)tabPageStock).Controls.Add((System.Windows.Forms.Control)txtNumber1);
            ((System.Windows.Forms.Control)tabPageStock).Location = new System.Drawing.Point(1, 21);
            ((System.Windows.Forms.Control)tabPageStock).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11684);
            ((System.Windows.Forms.Control)tabPageStock).Size = new System.Drawing.Size(1169, 186);
            tabPageStock.TabStop = true;
            ((System.Windows.Forms.Control)tabPageStock).Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11712);

            // 
            // txtInfo1
            // 
            txtInfo1.AllowNegative = false;
            txtInfo1.AllowNewline = true;
            ((System.Windows.Forms.Control)txtInfo1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtInfo1.CanShowBigTextEdit = true;
            txtInfo1.CanShowCalculate = false;
            txtInfo1.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtInfo1).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtInfo1.FloatCount = 4;
            txtInfo1.Formul = "";
            txtInfo1.IsCurency = false;
            txtInfo1.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtInfo1.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11740);
            txtInfo1.LabelVisable = true;
            ((System.Windows.Forms.Control)txtInfo1).Location = new System.Drawing.Point(869, 162);
            ((System.Windows.Forms.Control)txtInfo1).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11750);
            ((System.Windows.Forms.Control)txtInfo1).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtInfo1).Size = new System.Drawing.Size(179, 21);
            ((System.Windows.Forms.Control)txtInfo1).TabIndex = 56;
            txtInfo1.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtInfo1.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtInfo1).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // txtInfo2
            // 
            txtInfo2.AllowNegative = false;
            txtInfo2.AllowNewline = true;
            ((System.Windows.Forms.Control)txtInfo2).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtInfo2.CanShowBigTextEdit = true;
            txtInfo2.CanShowCalculate = false;
            txtInfo2.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtInfo2).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtInfo2.FloatCount = 4;
            txtInfo2.Formul = "";
            txtInfo2.IsCurency = false;
            txtInfo2.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtInfo2.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11772);
            txtInfo2.LabelVisable = true;
            ((System.Windows.Forms.Control)txtInfo2).Location = new System.Drawing.Point(869, 136);
            ((System.Windows.Forms.Control)txtInfo2).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11782);
            ((System.Windows.Forms.Control)txtInfo2).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtInfo2).Size = new System.Drawing.Size(179, 21);
            ((System.Windows.Forms.Control)txtInfo2).TabIndex = 55;
            txtInfo2.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtInfo2.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtInfo2).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // mskDate1
            // 
            ((System.Windows.Forms.Control)mskDate1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mskDate1.BehaviorMonthButton = (CustomControls.CustomMaskEdit.eBehaviorMonthButton)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)mskDate1).ButtonStyle = (Janus.Windows.GridEX.EditControls.EditButtonStyle)3;
            mskDate1.CalendarType = (CustomControls.Common.eCalendarType)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)mskDate1).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            mskDate1.FuncMiladyToShamsi = null;
            mskDate1.FuncShamsiToMiladi = null;
            mskDate1.GetDate = null;
            mskDate1.GetTime = null;
            mskDate1.HourLenght = 2;
            mskDate1.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            mskDate1.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11804);
            mskDate1.LabelVisable = true;
            mskDate1.LinkMaskEdit = null;
            ((System.Windows.Forms.Control)mskDate1).Location = new System.Drawing.Point(869, 9);
            ((Janus.Windows.GridEX.EditControls.MaskedEditBox)mskDate1).Mask = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11828);
            ((System.Windows.Forms.Control)mskDate1).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11852);
            mskDate1.ShowMonthButton = false;
            ((System.Windows.Forms.Control)mskDate1).Size = new System.Drawing.Size(72, 21);
            ((System.Windows.Forms.Control)mskDate1).TabIndex = 54;
            mskDate1.TextType = (CustomControls.CustomMaskEdit.eTextType)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)mskDate1).VisualStyle = (Janus.Windows.GridEX.VisualStyle)6;

            // 
            // mskDate2
            // 
            ((System.Windows.Forms.Control)mskDate2).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mskDate2.BehaviorMonthButton = (CustomControls.CustomMaskEdit.eBehaviorMonthButton)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)mskDate2).ButtonStyle = (Janus.Windows.GridEX.EditControls.EditButtonStyle)3;
            mskDate2.CalendarType = (CustomControls.Common.eCalendarType)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)mskDate2).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            mskDate2.FuncMiladyToShamsi = null;
            mskDate2.FuncShamsiToMiladi = null;
            mskDate2.GetDate = null;
            mskDate2.GetTime = null;
            mskDate2.HourLenght = 2;
            mskDate2.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            mskDate2.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11880);
            mskDate2.LabelVisable = true;
            mskDate2.LinkMaskEdit = null;
            ((System.Windows.Forms.Control)mskDate2).Location = new System.Drawing.Point(869, 34);
            ((Janus.Windows.GridEX.EditControls.MaskedEditBox)mskDate2).Mask = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11906);
            ((System.Windows.Forms.Control)mskDate2).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11930);
            mskDate2.ShowMonthButton = false;
            ((System.Windows.Forms.Control)mskDate2).Size = new System.Drawing.Size(72, 21);
            ((System.Windows.Forms.Control)mskDate2).TabIndex = 53;
            mskDate2.TextType = (CustomControls.CustomMaskEdit.eTextType)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)mskDate2).VisualStyle = (Janus.Windows.GridEX.VisualStyle)6;

            // 
            // txtNumber5
            // 
            txtNumber5.AllowNegative = false;
            txtNumber5.AllowNewline = true;
            ((System.Windows.Forms.Control)txtNumber5).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtNumber5.CanShowBigTextEdit = true;
            txtNumber5.CanShowCalculate = false;
            txtNumber5.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtNumber5).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtNumber5.FloatCount = 4;
            txtNumber5.Formul = "";
            txtNumber5.IsCurency = false;
            txtNumber5.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtNumber5.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11960);
            txtNumber5.LabelVisable = true;
            ((System.Windows.Forms.Control)txtNumber5).Location = new System.Drawing.Point(1003, 109);
            ((System.Windows.Forms.Control)txtNumber5).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(11992);
            ((System.Windows.Forms.Control)txtNumber5).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtNumber5).Size = new System.Drawing.Size(45, 21);
            ((System.Windows.Forms.Control)txtNumber5).TabIndex = 51;
            txtNumber5.TextType = (CustomControls.CustomEdit.eTextType)2;
            txtNumber5.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtNumber5).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // txtNumber4
            // 
            txtNumber4.AllowNegative = false;
            txtNumber4.AllowNewline = true;
            ((System.Windows.Forms.Control)txtNumber4).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtNumber4.CanShowBigTextEdit = true;
            txtNumber4.CanShowCalculate = false;
            txtNumber4.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtNumber4).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtNumber4.FloatCount = 4;
            txtNumber4.Formul = "";
            txtNumber4.IsCurency = false;
            txtNumber4.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtNumber4.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12022);
            txtNumber4.LabelVisable = true;
            ((System.Windows.Forms.Control)txtNumber4).Location = new System.Drawing.Point(1003, 84);
            ((System.Windows.Forms.Control)txtNumber4).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12046);
            ((System.Windows.Forms.Control)txtNumber4).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtNumber4).Size = new System.Drawing.Size(45, 21);
            ((System.Windows.Forms.Control)txtNumber4).TabIndex = 50;
            txtNumber4.TextType = (CustomControls.CustomEdit.eTextType)2;
            txtNumber4.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtNumber4).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // txtNumber3
            // 
            txtNumber3.AllowNegative = false;
            txtNumber3.AllowNewline = true;
            ((System.Windows.Forms.Control)txtNumber3).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtNumber3.CanShowBigTextEdit = true;
            txtNumber3.CanShowCalculate = false;
            txtNumber3.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtNumber3).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtNumber3.FloatCount = 4;
            txtNumber3.Formul = "";
            txtNumber3.IsCurency = false;
            txtNumber3.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtNumber3.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12076);
            txtNumber3.LabelVisable = true;
            ((System.Windows.Forms.Control)txtNumber3).Location = new System.Drawing.Point(1003, 59);
            ((System.Windows.Forms.Control)txtNumber3).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12114);
            ((System.Windows.Forms.Control)txtNumber3).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtNumber3).Size = new System.Drawing.Size(45, 21);
            ((System.Windows.Forms.Control)txtNumber3).TabIndex = 49;
            txtNumber3.TextType = (CustomControls.CustomEdit.eTextType)2;
            txtNumber3.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtNumber3).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // txtNumber2
            // 
            txtNumber2.AllowNegative = false;
            txtNumber2.AllowNewline = true;
            ((System.Windows.Forms.Control)txtNumber2).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtNumber2.CanShowBigTextEdit = true;
            txtNumber2.CanShowCalculate = false;
            txtNumber2.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtNumber2).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtNumber2.FloatCount = 4;
            txtNumber2.Formul = "";
            txtNumber2.IsCurency = false;
            txtNumber2.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtNumber2.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12144);
            txtNumber2.LabelVisable = true;
            ((System.Windows.Forms.Control)txtNumber2).Location = new System.Drawing.Point(1003, 34);
            ((System.Windows.Forms.Control)txtNumber2).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12174);
            ((System.Windows.Forms.Control)txtNumber2).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtNumber2).Size = new System.Drawing.Size(45, 21);
            ((System.Windows.Forms.Control)txtNumber2).TabIndex = 48;
            txtNumber2.TextType = (CustomControls.CustomEdit.eTextType)2;
            txtNumber2.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtNumber2).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // txtNumber1
            // 
            txtNumber1.AllowNegative = false;
            txtNumber1.AllowNewline = true;
            ((System.Windows.Forms.Control)txtNumber1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtNumber1.CanShowBigTextEdit = true;
            txtNumber1.CanShowCalculate = false;
            txtNumber1.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtNumber1).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtNumber1.FloatCount = 4;
            txtNumber1.Formul = "";
            txtNumber1.IsCurency = false;
            txtNumber1.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtNumber1.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12198);
            txtNumber1.LabelVisable = true;
            ((System.Windows.Forms.Control)txtNumber1).Location = new System.Drawing.Point(1003, 9);
            ((System.Windows.Forms.Control)txtNumber1).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12226);
            ((System.Windows.Forms.Control)txtNumber1).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtNumber1).Size = new System.Drawing.Size(45, 21);
            ((System.Windows.Forms.Control)txtNumber1).TabIndex = 46;
            txtNumber1.TextType = (CustomControls.CustomEdit.eTextType)2;
            txtNumber1.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtNumber1).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // tabPageExtra
            // 
            ((System.Windows.Forms.Control)tabPageExtra).Controls.Add((System.Windows.Forms.Control)lblCurrency);
            ((System.Windows.Forms.Control)tabPageExtra).Controls.Add((System.Windows.Forms.Control)txtPrice2);
            ((System.Windows.Forms.Control)tabPageExtra).Controls.Add((System.Windows.Forms.Control)btnText);
            ((System.Windows.Forms.Control)tabPageExtra).Controls.Add((System.Windows.Forms.Control)lblImage);
            ((System.Windows.Forms.Control)tabPageExtra).Controls.Add((System.Windows.Forms.Control)btnClearImage);
            ((System.Windows.Forms.Control)tabPageExtra).Controls.Add((System.Windows.Forms.Control)btnAddImage);
            ((System.Windows.Forms.Control)tabPageExtra).Controls.Add((System.Windows.Forms.Control)picImage);
            ((System.Windows.Forms.Control)tabPageExtra).Controls.Add((System.Windows.Forms.Control)txtPrice1);
            ((System.Windows.Forms.Control)tabPageExtra).Controls.Add((System.Windows.Forms.Control)txtField6);
            ((System.Windows.Forms.Control)tabPageExtra).Controls.Add((System.Windows.Forms.Control)txtField5);
            ((System.Windows.Forms.Control)tabPageExtra).Controls.Add((System.Windows.Forms.Control)txtField4);
            ((System.Windows.Forms.Control)tabPageExtra).Controls.Add((System.Windows.Forms.Control)txtField3);
            ((System.Windows.Forms.Control)tabPageExtra).Controls.Add((System.Windows.Forms.Control)txtField2);
            ((System.Windows.Forms.Control)tabPageExtra).Controls.Add((System.Windows.Forms.Control)txtField1);
            ((System.Windows.Forms.Control)tabPageExtra).Location = new System.Drawing.Point(1, 21);
            ((System.Windows.Forms.Control)tabPageExtra).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12250);
            ((System.Windows.Forms.Control)tabPageExtra).Size = new System.Drawing.Size(1169, 186);
            tabPageExtra.TabStop = true;
            tabPageExtra.TabVisible = false;
            ((System.Windows.Forms.Control)tabPageExtra).Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12274);

            // 
            // lblCurrency
            // 
            lblCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblCurrency.AutoSize = true;
            lblCurrency.BackColor = System.Drawing.Color.Transparent;
            lblCurrency.Location = new System.Drawing.Point(551, 102);
            lblCurrency.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12302);
            lblCurrency.Size = new System.Drawing.Size(42, 13);
            lblCurrency.TabIndex = 87;
            lblCurrency.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12318);

            // 
            // txtPrice2
            // 
            txtPrice2.AllowNegative = false;
            txtPrice2.AllowNewline = true;
            ((System.Windows.Forms.Control)txtPrice2).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPrice2.CanShowBigTextEdit = true;
            txtPrice2.CanShowCalculate = false;
            txtPrice2.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtPrice2).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtPrice2.FloatCount = 4;
            txtPrice2.Formul = "";
            txtPrice2.IsCurency = true;
            txtPrice2.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtPrice2.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12336);
            txtPrice2.LabelVisable = true;
            ((System.Windows.Forms.Control)txtPrice2).Location = new System.Drawing.Point(599, 99);
            ((System.Windows.Forms.Control)txtPrice2).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12346);
            ((System.Windows.Forms.Control)txtPrice2).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtPrice2).Size = new System.Drawing.Size(112, 21);
            ((System.Windows.Forms.Control)txtPrice2).TabIndex = 86;
            txtPrice2.TextType = (CustomControls.CustomEdit.eTextType)2;
            txtPrice2.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtPrice2).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // btnText
            // 
            ((System.Windows.Forms.Control)btnText).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnText.Image = (System.Drawing.Image)BelmeTra.Properties.Resources.Text;
            ((System.Windows.Forms.Control)btnText).Location = new System.Drawing.Point(599, 135);
            ((System.Windows.Forms.Control)btnText).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12378);
            ((System.Windows.Forms.Control)btnText).Size = new System.Drawing.Size(112, 23);
            ((System.Windows.Forms.Control)btnText).TabIndex = 85;
            ((System.Windows.Forms.Control)btnText).Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12406);
            ((System.Windows.Forms.Control)btnText).Click += new System.EventHandler(btnText_Click);

            // 
            // lblImage
            // 
            ((System.Windows.Forms.Control)lblImage).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)lblImage).AutoSize = true;
            ((System.Windows.Forms.Control)lblImage).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)lblImage).Location = new System.Drawing.Point(430, 110);
            ((System.Windows.Forms.Control)lblImage).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12434);
            ((System.Windows.Forms.Control)lblImage).Size = new System.Drawing.Size(50, 13);
            ((System.Windows.Forms.Control)lblImage).TabIndex = 84;
            ((System.Windows.Forms.Control)lblImage).Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12466);

            // 
            // btnClearImage
            // 
            ((System.Windows.Forms.Control)btnClearImage).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnClearImage.Image = (System.Drawing.Image)BelmeTra.Properties.Resources.Erase;
            ((System.Windows.Forms.Control)btnClearImage).Location = new System.Drawing.Point(465, 164);
            ((System.Windows.Forms.Control)btnClearImage).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12490);
            ((System.Windows.Forms.Control)btnClearImage).Size = new System.Drawing.Size(22, 21);
            ((System.Windows.Forms.Control)btnClearImage).TabIndex = 83;
            btnClearImage.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
            ((System.Windows.Forms.Control)btnClearImage).Click += new System.EventHandler(btnClearImage_Click);

            // 
            // btnAddImage
            // 
            ((System.Windows.Forms.Control)btnAddImage).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAddImage.Image = (System.Drawing.Image)BelmeTra.Properties.Resources._1354371264_plus_16;
            ((System.Windows.Forms.Control)btnAddImage).Location = new System.Drawing.Point(423, 164);
            ((System.Windows.Forms.Control)btnAddImage).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12512);
            ((System.Windows.Forms.Control)btnAddImage).Size = new System.Drawing.Size(22, 21);
            ((System.Windows.Forms.Control)btnAddImage).TabIndex = 82;
            btnAddImage.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
            ((System.Windows.Forms.Control)btnAddImage).Click += new System.EventHandler(btnAddImage_Click);

            // 
            // picImage
            // 
            picImage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            picImage.BackColor = System.Drawing.Color.Transparent;
            picImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picImage.Location = new System.Drawing.Point(420, 72);
            picImage.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12538);
            picImage.Size = new System.Drawing.Size(70, 86);
            picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picImage.TabIndex = 81;
            picImage.TabStop = false;

            // 
            // txtPrice1
            // 
            txtPrice1.AllowNegative = false;
            txtPrice1.AllowNewline = true;
            ((System.Windows.Forms.Control)txtPrice1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPrice1.CanShowBigTextEdit = true;
            txtPrice1.CanShowCalculate = false;
            txtPrice1.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtPrice1).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtPrice1.FloatCount = 4;
            txtPrice1.Formul = "";
            txtPrice1.IsCurency = true;
            txtPrice1.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtPrice1.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12562);
            txtPrice1.LabelVisable = true;
            ((System.Windows.Forms.Control)txtPrice1).Location = new System.Drawing.Point(599, 72);
            ((System.Windows.Forms.Control)txtPrice1).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12572);
            ((System.Windows.Forms.Control)txtPrice1).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtPrice1).Size = new System.Drawing.Size(112, 21);
            ((System.Windows.Forms.Control)txtPrice1).TabIndex = 48;
            txtPrice1.TextType = (CustomControls.CustomEdit.eTextType)2;
            txtPrice1.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtPrice1).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // txtField6
            // 
            txtField6.AllowNegative = false;
            txtField6.AllowNewline = true;
            ((System.Windows.Forms.Control)txtField6).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtField6.CanShowBigTextEdit = true;
            txtField6.CanShowCalculate = false;
            txtField6.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtField6).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtField6.FloatCount = 4;
            txtField6.Formul = "";
            txtField6.IsCurency = false;
            txtField6.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtField6.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12594);
            txtField6.LabelVisable = true;
            ((System.Windows.Forms.Control)txtField6).Location = new System.Drawing.Point(419, 45);
            ((System.Windows.Forms.Control)txtField6).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12626);
            ((System.Windows.Forms.Control)txtField6).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtField6).Size = new System.Drawing.Size(292, 21);
            ((System.Windows.Forms.Control)txtField6).TabIndex = 7;
            txtField6.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtField6.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtField6).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // txtField5
            // 
            txtField5.AllowNegative = false;
            txtField5.AllowNewline = true;
            ((System.Windows.Forms.Control)txtField5).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtField5.CanShowBigTextEdit = true;
            txtField5.CanShowCalculate = false;
            txtField5.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtField5).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtField5.FloatCount = 4;
            txtField5.Formul = "";
            txtField5.IsCurency = false;
            txtField5.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtField5.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12656);
            txtField5.LabelVisable = true;
            ((System.Windows.Forms.Control)txtField5).Location = new System.Drawing.Point(419, 18);
            ((System.Windows.Forms.Control)txtField5).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12688);
            ((System.Windows.Forms.Control)txtField5).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtField5).Size = new System.Drawing.Size(292, 21);
            ((System.Windows.Forms.Control)txtField5).TabIndex = 6;
            txtField5.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtField5.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtField5).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // txtField4
            // 
            txtField4.AllowNegative = false;
            txtField4.AllowNewline = true;
            ((System.Windows.Forms.Control)txtField4).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtField4.CanShowBigTextEdit = true;
            txtField4.CanShowCalculate = false;
            txtField4.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtField4).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtField4.FloatCount = 4;
            txtField4.Formul = "";
            txtField4.IsCurency = false;
            txtField4.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtField4.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12718);
            txtField4.LabelVisable = true;
            ((System.Windows.Forms.Control)txtField4).Location = new System.Drawing.Point(798, 99);
            ((System.Windows.Forms.Control)txtField4).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12750);
            ((System.Windows.Forms.Control)txtField4).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtField4).Size = new System.Drawing.Size(292, 21);
            ((System.Windows.Forms.Control)txtField4).TabIndex = 5;
            txtField4.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtField4.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtField4).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // txtField3
            // 
            txtField3.AllowNegative = false;
            txtField3.AllowNewline = true;
            ((System.Windows.Forms.Control)txtField3).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtField3.CanShowBigTextEdit = true;
            txtField3.CanShowCalculate = false;
            txtField3.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtField3).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtField3.FloatCount = 4;
            txtField3.Formul = "";
            txtField3.IsCurency = false;
            txtField3.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtField3.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12780);
            txtField3.LabelVisable = true;
            ((System.Windows.Forms.Control)txtField3).Location = new System.Drawing.Point(798, 72);
            ((System.Windows.Forms.Control)txtField3).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12812);
            ((System.Windows.Forms.Control)txtField3).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtField3).Size = new System.Drawing.Size(292, 21);
            ((System.Windows.Forms.Control)txtField3).TabIndex = 4;
            txtField3.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtField3.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtField3).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // txtField2
            // 
            txtField2.AllowNegative = false;
            txtField2.AllowNewline = true;
            ((System.Windows.Forms.Control)txtField2).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtField2.CanShowBigTextEdit = true;
            txtField2.CanShowCalculate = false;
            txtField2.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtField2).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtField2.FloatCount = 4;
            txtField2.Formul = "";
            txtField2.IsCurency = false;
            txtField2.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtField2.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12842);
            txtField2.LabelVisable = true;
            ((System.Windows.Forms.Control)txtField2).Location = new System.Drawing.Point(798, 45);
            ((System.Windows.Forms.Control)txtField2).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12874);
            ((System.Windows.Forms.Control)txtField2).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtField2).Size = new System.Drawing.Size(292, 21);
            ((System.Windows.Forms.Control)txtField2).TabIndex = 3;
            txtField2.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtField2.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtField2).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // txtField1
            // 
            txtField1.AllowNegative = false;
            txtField1.AllowNewline = true;
            ((System.Windows.Forms.Control)txtField1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtField1.CanShowBigTextEdit = true;
            txtField1.CanShowCalculate = false;
            txtField1.DesignMode = (CustomControls.Common.eDesignMode)0;
            ((Janus.Windows.GridEX.EditControls.EditBase)txtField1).DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            txtField1.FloatCount = 4;
            txtField1.Formul = "";
            txtField1.IsCurency = false;
            txtField1.LabelPosition = (CustomControls.Common.eLabelPosition)0;
            txtField1.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12904);
            txtField1.LabelVisable = true;
            ((System.Windows.Forms.Control)txtField1).Location = new System.Drawing.Point(798, 18);
            ((System.Windows.Forms.Control)txtField1).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12936);
            ((System.Windows.Forms.Control)txtField1).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)txtField1).Size = new System.Drawing.Size(292, 21);
            ((System.Windows.Forms.Control)txtField1).TabIndex = 2;
            txtField1.TextType = (CustomControls.CustomEdit.eTextType)0;
            txtField1.Value = "";
            ((Janus.Windows.GridEX.EditControls.EditBase)txtField1).VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;

            // 
            // cmdGoodsOther
            // 
            cmdGoodsOther.Image = (System.Drawing.Image)resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(12966));
            cmdGoodsOther.Key = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13008);
            cmdGoodsOther.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13028);
            cmdGoodsOther.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13058);

            // 
            // cmdGoodsType
            // 
            cmdGoodsType.Key = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13082);
            cmdGoodsType.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13110);
            cmdGoodsType.Visible = Janus.Windows.UI.InheritableBoolean.False;

            // 
            // cmdGoodsType1
            // 
            cmdGoodsType1.Key = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13138);
            cmdGoodsType1.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13166);
            cmdGoodsType1.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13196);
            cmdGoodsType1.Visible = Janus.Windows.UI.InheritableBoolean.False;

            // 
            // cmdGoodsGroup
            // 
            cmdGoodsGroup.Key = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13216);
            cmdGoodsGroup.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13246);
            cmdGoodsGroup.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13276);
            cmdGoodsGroup.Visible = Janus.Windows.UI.InheritableBoolean.False;

            // 
            // cmdGoodsGroup1
            // 
            cmdGoodsGroup1.Key = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13298);
            cmdGoodsGroup1.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13328);
            cmdGoodsGroup1.Visible = Janus.Windows.UI.InheritableBoolean.False;

            // 
            // cmdGoodsUnit
            // 
            cmdGoodsUnit.Key = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13360);
            cmdGoodsUnit.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13388);
            cmdGoodsUnit.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13416);
            cmdGoodsUnit.Visible = Janus.Windows.UI.InheritableBoolean.False;

            // 
            // cmdGoodsUnit1
            // 
            cmdGoodsUnit1.Key = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13438);
            cmdGoodsUnit1.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13466);
            cmdGoodsUnit1.Visible = Janus.Windows.UI.InheritableBoolean.False;

            // 
            // gbFilter
            // 
            ((System.Windows.Forms.Control)gbFilter).Controls.Add((System.Windows.Forms.Control)rbFilterOther);
            ((System.Windows.Forms.Control)gbFilter).Controls.Add((System.Windows.Forms.Control)rbFilterDefault);
            ((System.Windows.Forms.Control)gbFilter).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.Control)gbFilter).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)gbFilter).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13496);
            ((System.Windows.Forms.Control)gbFilter).Size = new System.Drawing.Size(1175, 38);
            ((System.Windows.Forms.Control)gbFilter).TabIndex = 12;

            // 
            // rbFilterOther
            // 
            ((System.Windows.Forms.Control)rbFilterOther).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)rbFilterOther).Location = new System.Drawing.Point(1011, 11);
            ((System.Windows.Forms.Control)rbFilterOther).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13522);
            ((System.Windows.Forms.Control)rbFilterOther).Size = new System.Drawing.Size(78, 23);
            ((System.Windows.Forms.Control)rbFilterOther).TabIndex = 0;
            ((System.Windows.Forms.Control)rbFilterOther).Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13550);
            rbFilterOther.CheckedChanged += new System.EventHandler(rbFilter_CheckedChanged);

            // 
            // rbFilterDefault
            // 
            ((System.Windows.Forms.Control)rbFilterDefault).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            rbFilterDefault.Checked = true;
            ((System.Windows.Forms.Control)rbFilterDefault).Location = new System.Drawing.Point(1108, 11);
            ((System.Windows.Forms.Control)rbFilterDefault).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13564);
            ((System.Windows.Forms.Control)rbFilterDefault).Size = new System.Drawing.Size(55, 23);
            ((System.Windows.Forms.Control)rbFilterDefault).TabIndex = 0;
            rbFilterDefault.TabStop = true;
            ((System.Windows.Forms.Control)rbFilterDefault).Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13588);
            rbFilterDefault.CheckedChanged += new System.EventHandler(rbFilter_CheckedChanged);

            // 
            // frmGoods
            // 
            ((System.Windows.Forms.ContainerControl)this).AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            ((System.Windows.Forms.Form)this).ClientSize = new System.Drawing.Size(1175, 746);
            ((System.Windows.Forms.Control)this).Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13600);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)sbBaseMain, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)gbBaseCustomFields, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)toolBarBaseMain, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)pnlBaseBottom, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)pnlJanusBaseGrid, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)BottomRebar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LeftRebar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RightRebar1).EndInit();
            ((System.Windows.Forms.Control)PanelContBaseBottom).ResumeLayout(false);
            pnlBaseControl.ResumeLayout(false);
            pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnlBaseBottom).EndInit();
            ((System.Windows.Forms.Control)pnlBaseBottom).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CommandManagerBaseMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)CommandBarBase).EndInit();
            ((System.ComponentModel.ISupportInitialize)CommandBarFromSetting).EndInit();
            ((System.Windows.Forms.Control)pnlJanusBaseGridContainer).ResumeLayout(false);
            pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlJanusBaseGrid).EndInit();
            ((System.Windows.Forms.Control)pnlJanusBaseGrid).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)toolBarBaseMain).EndInit();
            ((System.Windows.Forms.Control)toolBarBaseMain).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CommandBarBaseSetting).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbBaseVoucherStat).EndInit();
            ((System.Windows.Forms.Control)gbBaseVoucherStat).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbBaseCustomFields).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabGoods).EndInit();
            ((System.Windows.Forms.Control)tabGoods).ResumeLayout(false);
            ((System.Windows.Forms.Control)tabPageMain).ResumeLayout(false);
            ((System.Windows.Forms.Control)tabPageMain).PerformLayout();
            ((System.Windows.Forms.Control)tabPageUnits).ResumeLayout(false);
            ((System.Windows.Forms.Control)tabPageUnits).PerformLayout();
            ((System.Windows.Forms.Control)tabPageStock).ResumeLayout(false);
            ((System.Windows.Forms.Control)tabPageStock).PerformLayout();
            ((System.Windows.Forms.Control)tabPageExtra).ResumeLayout(false);
            ((System.Windows.Forms.Control)tabPageExtra).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbFilter).EndInit();
            ((System.Windows.Forms.Control)gbFilter).ResumeLayout(false);
            ((System.Windows.Forms.Control)this).ResumeLayout(false);
        }
    }
}
