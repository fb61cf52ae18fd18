using BaseF2;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BelmeTra
{
    partial class frmAddSubElement
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddSubElement));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem14 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem15 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem16 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem17 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem18 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem19 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem20 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem21 = new Janus.Windows.EditControls.UIComboBoxItem();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem22 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem23 = new Janus.Windows.EditControls.UIComboBoxItem();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem24 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem25 = new Janus.Windows.EditControls.UIComboBoxItem();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass6 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem26 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem27 = new Janus.Windows.EditControls.UIComboBoxItem();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass7 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass8 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass9 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass10 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass11 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem28 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem29 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.UITabBase = new Janus.Windows.UI.Tab.UITab();
            this.UITabPageBase = new Janus.Windows.UI.Tab.UITabPage();
            this.cbIsSelect = new CustomControls.CustomCheckBox();
            this.ebAutoLoadName = new CustomControls.CustomEdit();
            this.cbAutoModule = new CustomControls.CustomCheckBox();
            this.cbIsProduced = new CustomControls.CustomCheckBox();
            this.ebAutoModule = new CustomControls.CustomEdit();
            this.gbAccountClass = new System.Windows.Forms.GroupBox();
            this.rbElementCancel = new CustomControls.CustomRadioButton();
            this.rbAvarezCalculation = new CustomControls.CustomRadioButton();
            this.rbAdd = new CustomControls.CustomRadioButton();
            this.cbIsTutionCanceled = new CustomControls.CustomCheckBox();
            this.CbIsTolerated = new CustomControls.CustomCheckBox();
            this.cbCommitThirdID = new CustomControls.CustomCheckBox();
            this.cbIsDebtor = new CustomControls.CustomCheckBox();
            this.cbMohTolerated = new CustomControls.CustomCheckBox();
            this.cbCommitSecondID = new CustomControls.CustomCheckBox();
            this.cbMohTutionCanceled = new CustomControls.CustomCheckBox();
            this.cbDefferentsAccount = new CustomControls.CustomCheckBox();
            this.cbCommitFirstID = new CustomControls.CustomCheckBox();
            this.txtElementName = new CustomControls.CustomEdit();
            this.cbCostConversion = new CustomControls.CustomComboBox();
            this.cmbBusinessType = new CustomControls.CustomComboBox();
            this.cmbAutoAccountType = new CustomControls.CustomComboBox();
            this.txtAccountResult = new CustomControls.CustomEdit();
            this.UITabPageBusniessPartner = new Janus.Windows.UI.Tab.UITabPage();
            this.SSAccOwe = new CustomControls.SearchBox();
            this.SearchOwe = new CustomControls.SearchBox();
            this.cbIsOwes = new CustomControls.CustomCheckBox();
            this.SEreadElement = new CustomControls.SearchBox();
            this.txtOpenReadCode = new CustomControls.CustomEdit();
            this.cbTafsiliTypeDef = new CustomControls.CustomComboBox();
            this.SSAccCredit = new CustomControls.SearchBox();
            this.cbTafsiliTypeCust = new CustomControls.CustomComboBox();
            this.SSAccDefements = new CustomControls.SearchBox();
            this.SSAccCustomer = new CustomControls.SearchBox();
            this.cbTafsiliTypeAuto = new CustomControls.CustomComboBox();
            this.cbIsDefferents = new CustomControls.CustomCheckBox();
            this.SearchDef = new CustomControls.SearchBox();
            this.CbIsCustomer = new CustomControls.CustomCheckBox();
            this.SearchCust = new CustomControls.SearchBox();
            this.cbIsAutomatic = new CustomControls.CustomCheckBox();
            this.SearchAutoLoad = new CustomControls.SearchBox();
            this.AdviceVoucherSSEname = new CustomControls.SearchBox();
            this.ssAutoModuleElement = new CustomControls.SearchBox();
            this.cbAutoLoad = new CustomControls.CustomCheckBox();
            this.rbOnlyAmount = new CustomControls.CustomRadioButton();
            this.rbDiscountOnly = new CustomControls.CustomRadioButton();
            this.rbAmountDiscount = new CustomControls.CustomRadioButton();
            this.cmbModulCode = new CustomControls.CustomComboBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.UITabBase)).BeginInit();
            this.UITabBase.SuspendLayout();
            this.UITabPageBase.SuspendLayout();
            this.gbAccountClass.SuspendLayout();
            this.UITabPageBusniessPartner.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(812, 200);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.UITabBase);
            this.pnlBaseControl.Size = new System.Drawing.Size(812, 200);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.UITabBase, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Image = ((System.Drawing.Image)(resources.GetObject("pnlBaseBottom.Image")));
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 445);
            this.pnlBaseBottom.Size = new System.Drawing.Size(814, 203);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(710, 0);
            this.pictureBox1.Size = new System.Drawing.Size(104, 28);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(814, 417);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Controls.Add(this.cmbModulCode);
            this.pnlBaseMain.Size = new System.Drawing.Size(814, 417);
            this.pnlBaseMain.Controls.SetChildIndex(this.MainGrid, 0);
            this.pnlBaseMain.Controls.SetChildIndex(this.gbBaseVoucherStat, 0);
            this.pnlBaseMain.Controls.SetChildIndex(this.cmbModulCode, 0);
            // 
            // MainGrid
            // 
            this.MainGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.MainGrid.Location = new System.Drawing.Point(0, 28);
            this.MainGrid.Size = new System.Drawing.Size(813, 389);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(814, 417);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-1856, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(814, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 692);
            this.sbBaseMain.Size = new System.Drawing.Size(814, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 449);
            this.progressBaseMain.Size = new System.Drawing.Size(19, 16);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-3252, -6);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-3296, 0);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Dock = System.Windows.Forms.DockStyle.None;
            this.gbBaseVoucherStat.Location = new System.Drawing.Point(0, -5);
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(449, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-11, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(102, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(184, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 648);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(814, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(74)))), ((int)(((byte)(139)))));
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.DefaultPanelSettings.InnerContainerFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.PanelManagerMain.DefaultPanelSettings.TabStateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("d65549ba-3cc7-4d52-bc2c-f95e2e248f68");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("66052ad9-e66f-48d1-9f02-a4012c7f86c6");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("d65549ba-3cc7-4d52-bc2c-f95e2e248f68"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(814, 203), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("66052ad9-e66f-48d1-9f02-a4012c7f86c6"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(814, 417), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("f4f77ea0-c776-4b05-ab74-4857630ac401"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("1bfc04ac-21e5-4a54-ac89-115a77c66278"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("912580c7-9ad8-42c2-aa7a-703a883fbe3a"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // UITabBase
            // 
            this.UITabBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UITabBase.FirstTabOffset = 3;
            this.UITabBase.Location = new System.Drawing.Point(0, 0);
            this.UITabBase.Name = "UITabBase";
            this.UITabBase.Size = new System.Drawing.Size(812, 200);
            this.UITabBase.TabIndex = 41;
            this.UITabBase.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.UITabPageBase,
            this.UITabPageBusniessPartner});
            this.UITabBase.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
            // 
            // UITabPageBase
            // 
            this.UITabPageBase.Controls.Add(this.cbIsSelect);
            this.UITabPageBase.Controls.Add(this.ebAutoLoadName);
            this.UITabPageBase.Controls.Add(this.cbAutoModule);
            this.UITabPageBase.Controls.Add(this.cbIsProduced);
            this.UITabPageBase.Controls.Add(this.ebAutoModule);
            this.UITabPageBase.Controls.Add(this.gbAccountClass);
            this.UITabPageBase.Controls.Add(this.cbIsTutionCanceled);
            this.UITabPageBase.Controls.Add(this.CbIsTolerated);
            this.UITabPageBase.Controls.Add(this.cbCommitThirdID);
            this.UITabPageBase.Controls.Add(this.cbIsDebtor);
            this.UITabPageBase.Controls.Add(this.cbMohTolerated);
            this.UITabPageBase.Controls.Add(this.cbCommitSecondID);
            this.UITabPageBase.Controls.Add(this.cbMohTutionCanceled);
            this.UITabPageBase.Controls.Add(this.cbDefferentsAccount);
            this.UITabPageBase.Controls.Add(this.cbCommitFirstID);
            this.UITabPageBase.Controls.Add(this.txtElementName);
            this.UITabPageBase.Controls.Add(this.cbCostConversion);
            this.UITabPageBase.Controls.Add(this.cmbBusinessType);
            this.UITabPageBase.Controls.Add(this.cmbAutoAccountType);
            this.UITabPageBase.Controls.Add(this.txtAccountResult);
            this.UITabPageBase.Location = new System.Drawing.Point(1, 21);
            this.UITabPageBase.Name = "UITabPageBase";
            this.UITabPageBase.Size = new System.Drawing.Size(810, 178);
            this.UITabPageBase.TabStop = true;
            this.UITabPageBase.Text = "ScreenParts_UITabPage680";
            // 
            // cbIsSelect
            // 
            this.cbIsSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIsSelect.BackColor = System.Drawing.Color.Transparent;
            this.cbIsSelect.Location = new System.Drawing.Point(298, 4);
            this.cbIsSelect.Name = "cbIsSelect";
            this.cbIsSelect.Size = new System.Drawing.Size(99, 23);
            this.cbIsSelect.TabIndex = 60;
            this.cbIsSelect.Text = "نمایش انتخاب های تجمیع";
            this.cbIsSelect.Visible = false;
            this.cbIsSelect.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // ebAutoLoadName
            // 
            this.ebAutoLoadName.AllowNegative = false;
            this.ebAutoLoadName.AllowNewline = true;
            this.ebAutoLoadName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ebAutoLoadName.CanShowBigTextEdit = true;
            this.ebAutoLoadName.CanShowCalculate = false;
            this.ebAutoLoadName.DesignMode = CustomControls.Common.eDesignMode.Default;
            this.ebAutoLoadName.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.ebAutoLoadName.FloatCount = 4;
            this.ebAutoLoadName.Formul = "";
            this.ebAutoLoadName.IsCurency = false;
            this.ebAutoLoadName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ebAutoLoadName.LabelText = "نام تفصیل نمایشی";
            this.ebAutoLoadName.LabelVisable = true;
            this.ebAutoLoadName.Location = new System.Drawing.Point(118, 152);
            this.ebAutoLoadName.Name = "ebAutoLoadName";
            this.ebAutoLoadName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ebAutoLoadName.Size = new System.Drawing.Size(631, 21);
            this.ebAutoLoadName.TabIndex = 59;
            this.ebAutoLoadName.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.ebAutoLoadName.Value = "";
            this.ebAutoLoadName.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.ebAutoLoadName.Enter += new System.EventHandler(this.EnglishLanguage);
            this.ebAutoLoadName.Leave += new System.EventHandler(this.PersianLanguage);
            // 
            // cbAutoModule
            // 
            this.cbAutoModule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAutoModule.BackColor = System.Drawing.Color.Transparent;
            this.cbAutoModule.Location = new System.Drawing.Point(145, 54);
            this.cbAutoModule.Name = "cbAutoModule";
            this.cbAutoModule.Size = new System.Drawing.Size(147, 23);
            this.cbAutoModule.TabIndex = 57;
            this.cbAutoModule.Text = "تفصیل پویا از ماژول";
            this.cbAutoModule.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // cbIsProduced
            // 
            this.cbIsProduced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIsProduced.BackColor = System.Drawing.Color.Transparent;
            this.cbIsProduced.Location = new System.Drawing.Point(169, 29);
            this.cbIsProduced.Name = "cbIsProduced";
            this.cbIsProduced.Size = new System.Drawing.Size(123, 23);
            this.cbIsProduced.TabIndex = 56;
            this.cbIsProduced.Text = "تفصیل پویا (تولیدی)";
            this.cbIsProduced.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // ebAutoModule
            // 
            this.ebAutoModule.AllowNegative = false;
            this.ebAutoModule.AllowNewline = true;
            this.ebAutoModule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ebAutoModule.CanShowBigTextEdit = true;
            this.ebAutoModule.CanShowCalculate = false;
            this.ebAutoModule.DesignMode = CustomControls.Common.eDesignMode.Default;
            this.ebAutoModule.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.ebAutoModule.FloatCount = 4;
            this.ebAutoModule.Formul = "";
            this.ebAutoModule.IsCurency = true;
            this.ebAutoModule.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ebAutoModule.LabelText = "تفصیل پویا ماژول شماره";
            this.ebAutoModule.LabelVisable = true;
            this.ebAutoModule.Location = new System.Drawing.Point(321, 57);
            this.ebAutoModule.Name = "ebAutoModule";
            this.ebAutoModule.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ebAutoModule.Size = new System.Drawing.Size(76, 21);
            this.ebAutoModule.TabIndex = 12;
            this.ebAutoModule.TextType = CustomControls.CustomEdit.eTextType.OnlyNumeric;
            this.ebAutoModule.Value = "";
            this.ebAutoModule.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // gbAccountClass
            // 
            this.gbAccountClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAccountClass.BackColor = System.Drawing.Color.Transparent;
            this.gbAccountClass.Controls.Add(this.rbElementCancel);
            this.gbAccountClass.Controls.Add(this.rbAvarezCalculation);
            this.gbAccountClass.Controls.Add(this.rbAdd);
            this.gbAccountClass.Location = new System.Drawing.Point(321, 79);
            this.gbAccountClass.Name = "gbAccountClass";
            this.gbAccountClass.Size = new System.Drawing.Size(160, 73);
            this.gbAccountClass.TabIndex = 55;
            this.gbAccountClass.TabStop = false;
            this.gbAccountClass.Text = "نوع محاسبه عنصر";
            // 
            // rbElementCancel
            // 
            this.rbElementCancel.Location = new System.Drawing.Point(3, 9);
            this.rbElementCancel.Name = "rbElementCancel";
            this.rbElementCancel.Size = new System.Drawing.Size(104, 17);
            this.rbElementCancel.TabIndex = 13;
            this.rbElementCancel.Text = "حذف محاسبه عنصر";
            this.rbElementCancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.rbElementCancel.CheckedChanged += new System.EventHandler(this.EvalWhenControlCheckedChanged);
            // 
            // rbAvarezCalculation
            // 
            this.rbAvarezCalculation.Location = new System.Drawing.Point(3, 53);
            this.rbAvarezCalculation.Name = "rbAvarezCalculation";
            this.rbAvarezCalculation.Size = new System.Drawing.Size(104, 17);
            this.rbAvarezCalculation.TabIndex = 15;
            this.rbAvarezCalculation.Text = "محاسبه عوارضی";
            this.rbAvarezCalculation.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.rbAvarezCalculation.CheckedChanged += new System.EventHandler(this.EvalWhenControlCheckedChanged);
            // 
            // rbAdd
            // 
            this.rbAdd.Location = new System.Drawing.Point(3, 30);
            this.rbAdd.Name = "rbAdd";
            this.rbAdd.Size = new System.Drawing.Size(104, 17);
            this.rbAdd.TabIndex = 14;
            this.rbAdd.Text = "آلتراتیو محاسبه ای";
            this.rbAdd.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.rbAdd.CheckedChanged += new System.EventHandler(this.EvalWhenControlCheckedChanged);
            // 
            // cbIsTutionCanceled
            // 
            this.cbIsTutionCanceled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIsTutionCanceled.BackColor = System.Drawing.Color.Transparent;
            this.cbIsTutionCanceled.Location = new System.Drawing.Point(484, 102);
            this.cbIsTutionCanceled.Name = "cbIsTutionCanceled";
            this.cbIsTutionCanceled.Size = new System.Drawing.Size(89, 23);
            this.cbIsTutionCanceled.TabIndex = 8;
            this.cbIsTutionCanceled.Text = "با شهریه معاف";
            this.cbIsTutionCanceled.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // CbIsTolerated
            // 
            this.CbIsTolerated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CbIsTolerated.BackColor = System.Drawing.Color.Transparent;
            this.CbIsTolerated.Enabled = false;
            this.CbIsTolerated.Location = new System.Drawing.Point(615, 77);
            this.CbIsTolerated.Name = "CbIsTolerated";
            this.CbIsTolerated.Size = new System.Drawing.Size(134, 23);
            this.CbIsTolerated.TabIndex = 2;
            this.CbIsTolerated.Text = "تسامح پذیر";
            this.CbIsTolerated.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // cbCommitThirdID
            // 
            this.cbCommitThirdID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCommitThirdID.BackColor = System.Drawing.Color.Transparent;
            this.cbCommitThirdID.Location = new System.Drawing.Point(202, 3);
            this.cbCommitThirdID.Name = "cbCommitThirdID";
            this.cbCommitThirdID.Size = new System.Drawing.Size(90, 23);
            this.cbCommitThirdID.TabIndex = 10;
            this.cbCommitThirdID.Text = "اطلاعات تکمیلی 3";
            this.cbCommitThirdID.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // cbIsDebtor
            // 
            this.cbIsDebtor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIsDebtor.BackColor = System.Drawing.Color.Transparent;
            this.cbIsDebtor.Location = new System.Drawing.Point(464, 4);
            this.cbIsDebtor.Name = "cbIsDebtor";
            this.cbIsDebtor.Size = new System.Drawing.Size(66, 23);
            this.cbIsDebtor.TabIndex = 5;
            this.cbIsDebtor.Text = "بدهکار";
            this.cbIsDebtor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // cbMohTolerated
            // 
            this.cbMohTolerated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMohTolerated.BackColor = System.Drawing.Color.Transparent;
            this.cbMohTolerated.Location = new System.Drawing.Point(484, 127);
            this.cbMohTolerated.Name = "cbMohTolerated";
            this.cbMohTolerated.Size = new System.Drawing.Size(89, 23);
            this.cbMohTolerated.TabIndex = 9;
            this.cbMohTolerated.Text = "تسامح پذیر";
            this.cbMohTolerated.Visible = false;
            this.cbMohTolerated.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // cbCommitSecondID
            // 
            this.cbCommitSecondID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCommitSecondID.BackColor = System.Drawing.Color.Transparent;
            this.cbCommitSecondID.Location = new System.Drawing.Point(487, 77);
            this.cbCommitSecondID.Name = "cbCommitSecondID";
            this.cbCommitSecondID.Size = new System.Drawing.Size(86, 23);
            this.cbCommitSecondID.TabIndex = 7;
            this.cbCommitSecondID.Text = "اطلاعات تکمیلی 2";
            this.cbCommitSecondID.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // cbMohTutionCanceled
            // 
            this.cbMohTutionCanceled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMohTutionCanceled.BackColor = System.Drawing.Color.Transparent;
            this.cbMohTutionCanceled.Location = new System.Drawing.Point(579, 103);
            this.cbMohTutionCanceled.Name = "cbMohTutionCanceled";
            this.cbMohTutionCanceled.Size = new System.Drawing.Size(170, 23);
            this.cbMohTutionCanceled.TabIndex = 3;
            this.cbMohTutionCanceled.Text = "با شهریه معاف";
            this.cbMohTutionCanceled.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // cbDefferentsAccount
            // 
            this.cbDefferentsAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDefferentsAccount.BackColor = System.Drawing.Color.Transparent;
            this.cbDefferentsAccount.Location = new System.Drawing.Point(615, 129);
            this.cbDefferentsAccount.Name = "cbDefferentsAccount";
            this.cbDefferentsAccount.Size = new System.Drawing.Size(134, 23);
            this.cbDefferentsAccount.TabIndex = 3;
            this.cbDefferentsAccount.Text = "تفصیل تفاضلی";
            this.cbDefferentsAccount.Visible = false;
            this.cbDefferentsAccount.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // cbCommitFirstID
            // 
            this.cbCommitFirstID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCommitFirstID.BackColor = System.Drawing.Color.Transparent;
            this.cbCommitFirstID.Location = new System.Drawing.Point(615, 127);
            this.cbCommitFirstID.Name = "cbCommitFirstID";
            this.cbCommitFirstID.Size = new System.Drawing.Size(134, 23);
            this.cbCommitFirstID.TabIndex = 4;
            this.cbCommitFirstID.Text = "cbCommitFirstID";
            this.cbCommitFirstID.Visible = false;
            this.cbCommitFirstID.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // txtElementName
            // 
            this.txtElementName.AllowNegative = false;
            this.txtElementName.AllowNewline = true;
            this.txtElementName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtElementName.CanShowBigTextEdit = true;
            this.txtElementName.CanShowCalculate = false;
            this.txtElementName.DesignMode = CustomControls.Common.eDesignMode.Default;
            this.txtElementName.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtElementName.FloatCount = 4;
            this.txtElementName.Formul = "";
            this.txtElementName.IsCurency = false;
            this.txtElementName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtElementName.LabelText = "شرح عنصر";
            this.txtElementName.LabelVisable = true;
            this.txtElementName.Location = new System.Drawing.Point(657, 4);
            this.txtElementName.Name = "txtElementName";
            this.txtElementName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtElementName.Size = new System.Drawing.Size(92, 21);
            this.txtElementName.TabIndex = 41;
            this.txtElementName.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtElementName.Value = "";
            this.txtElementName.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // cbCostConversion
            // 
            this.cbCostConversion.AllowChangeItem = true;
            this.cbCostConversion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCostConversion.AutoComplete = false;
            this.cbCostConversion.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "تجمیع";
            uiComboBoxItem1.Value = ((byte)(1));
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "تجمیع بر اساس فرم طراحی سفارش";
            uiComboBoxItem2.Value = ((byte)(2));
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "تفکیک";
            uiComboBoxItem3.Value = ((byte)(3));
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "بر اساس فرم طراحی فاکتور فروش فروشگاهی";
            uiComboBoxItem4.Value = ((byte)(4));
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "بر اساس فرم طراحی فاکتور فروش بازاریابی";
            uiComboBoxItem5.Value = ((byte)(5));
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "بر اساس فرم طراحی فاکتور اصلاحی فروش فروشگاهی";
            uiComboBoxItem6.Value = ((byte)(6));
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            uiComboBoxItem7.Text = "بر اساس فرم طراحی فاکتور اصلاحی فروش بازاریابی";
            uiComboBoxItem7.Value = ((byte)(7));
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            uiComboBoxItem8.Text = "بر اساس فاکتور خرید";
            uiComboBoxItem8.Value = ((byte)(8));
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            uiComboBoxItem9.Text = "بر اساس فاکتور خرید جرئیات";
            uiComboBoxItem9.Value = ((byte)(9));
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            uiComboBoxItem10.Text = "بر اساس فرم طراحی سند حسابداری";
            uiComboBoxItem10.Value = ((byte)(10));
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            uiComboBoxItem11.Text = "بر اساس فرم طراحی فاکتور خرید اصلاحی جرئیات";
            uiComboBoxItem11.Value = ((byte)(11));
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            uiComboBoxItem12.Text = "بر اساس فرم طراحی فاکتور خرید اصلاحی مغایرت";
            uiComboBoxItem12.Value = ((byte)(12));
            uiComboBoxItem13.FormatStyle.Alpha = 0;
            uiComboBoxItem13.IsSeparator = false;
            uiComboBoxItem13.Text = "بر اساس فرم طراحی فاکتور خرید جرئیات الزام و مغایرت";
            uiComboBoxItem13.Value = ((byte)(13));
            uiComboBoxItem14.FormatStyle.Alpha = 0;
            uiComboBoxItem14.IsSeparator = false;
            uiComboBoxItem14.Text = "بر اساس فرم طراحی فاکتور خرید اصلاحی جرئیات - گزینشی";
            uiComboBoxItem14.Value = ((byte)(14));
            uiComboBoxItem15.FormatStyle.Alpha = 0;
            uiComboBoxItem15.IsSeparator = false;
            uiComboBoxItem15.Text = "بر اساس فرم طراحی فاکتور اصلاحی خرید شرح قالب";
            uiComboBoxItem15.Value = ((byte)(15));
            this.cbCostConversion.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6,
            uiComboBoxItem7,
            uiComboBoxItem8,
            uiComboBoxItem9,
            uiComboBoxItem10,
            uiComboBoxItem11,
            uiComboBoxItem12,
            uiComboBoxItem13,
            uiComboBoxItem14,
            uiComboBoxItem15});
            this.cbCostConversion.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cbCostConversion.LabelText = "جهت محاسبه ارزش افزوده به عنوان";
            this.cbCostConversion.LabelVisable = true;
            this.cbCostConversion.Location = new System.Drawing.Point(464, 54);
            this.cbCostConversion.Name = "cbCostConversion";
            this.cbCostConversion.Size = new System.Drawing.Size(109, 21);
            this.cbCostConversion.TabIndex = 6;
            this.cbCostConversion.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // cmbBusinessType
            // 
            this.cmbBusinessType.AllowChangeItem = true;
            this.cmbBusinessType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBusinessType.AutoComplete = false;
            this.cmbBusinessType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem16.FormatStyle.Alpha = 0;
            uiComboBoxItem16.IsSeparator = false;
            uiComboBoxItem16.Text = "سازمان";
            uiComboBoxItem16.Value = ((byte)(0));
            uiComboBoxItem17.FormatStyle.Alpha = 0;
            uiComboBoxItem17.IsSeparator = false;
            uiComboBoxItem17.Text = "ملاقاتی";
            uiComboBoxItem17.Value = ((byte)(1));
            uiComboBoxItem18.FormatStyle.Alpha = 0;
            uiComboBoxItem18.IsSeparator = false;
            uiComboBoxItem18.Text = "داخلی";
            uiComboBoxItem18.Value = ((byte)(2));
            this.cmbBusinessType.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem16,
            uiComboBoxItem17,
            uiComboBoxItem18});
            this.cmbBusinessType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbBusinessType.LabelText = "نوع طرف حساب";
            this.cmbBusinessType.LabelVisable = true;
            this.cmbBusinessType.Location = new System.Drawing.Point(321, 30);
            this.cmbBusinessType.Name = "cmbBusinessType";
            this.cmbBusinessType.Size = new System.Drawing.Size(75, 21);
            this.cmbBusinessType.TabIndex = 11;
            this.cmbBusinessType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // cmbAutoAccountType
            // 
            this.cmbAutoAccountType.AllowChangeItem = true;
            this.cmbAutoAccountType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAutoAccountType.AutoComplete = false;
            this.cmbAutoAccountType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem19.FormatStyle.Alpha = 0;
            uiComboBoxItem19.IsSeparator = false;
            uiComboBoxItem19.Text = "بر اساس موجودی";
            uiComboBoxItem19.Value = ((byte)(0));
            uiComboBoxItem20.FormatStyle.Alpha = 0;
            uiComboBoxItem20.IsSeparator = false;
            uiComboBoxItem20.Text = "اجازه ثبت منفی";
            uiComboBoxItem20.Value = ((byte)(1));
            uiComboBoxItem21.FormatStyle.Alpha = 0;
            uiComboBoxItem21.IsSeparator = false;
            uiComboBoxItem21.Text = "اجازه ثبت مثبت";
            uiComboBoxItem21.Value = ((byte)(2));
            this.cmbAutoAccountType.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem19,
            uiComboBoxItem20,
            uiComboBoxItem21});
            this.cmbAutoAccountType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbAutoAccountType.LabelText = "وضعیت مانده عنصر";
            this.cmbAutoAccountType.LabelVisable = true;
            this.cmbAutoAccountType.Location = new System.Drawing.Point(657, 54);
            this.cmbAutoAccountType.Name = "cmbAutoAccountType";
            this.cmbAutoAccountType.SelectInDataSource = true;
            this.cmbAutoAccountType.Size = new System.Drawing.Size(92, 21);
            this.cmbAutoAccountType.TabIndex = 1;
            this.cmbAutoAccountType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmbAutoAccountType.SelectedIndexChanged += new System.EventHandler(this.cmbAutoAccountType_SelectedIndexChanged);
            // 
            // txtAccountResult
            // 
            this.txtAccountResult.AllowNegative = false;
            this.txtAccountResult.AllowNewline = true;
            this.txtAccountResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccountResult.CanShowBigTextEdit = true;
            this.txtAccountResult.CanShowCalculate = false;
            this.txtAccountResult.DesignMode = CustomControls.Common.eDesignMode.Default;
            this.txtAccountResult.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtAccountResult.FloatCount = 4;
            this.txtAccountResult.Formul = "";
            this.txtAccountResult.IsCurency = false;
            this.txtAccountResult.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtAccountResult.LabelText = "نتیجه عملیات عنصر حسابداری";
            this.txtAccountResult.LabelVisable = true;
            this.txtAccountResult.Location = new System.Drawing.Point(464, 30);
            this.txtAccountResult.Name = "txtAccountResult";
            this.txtAccountResult.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccountResult.Size = new System.Drawing.Size(285, 21);
            this.txtAccountResult.TabIndex = 0;
            this.txtAccountResult.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtAccountResult.Value = "";
            this.txtAccountResult.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // UITabPageBusniessPartner
            // 
            this.UITabPageBusniessPartner.Controls.Add(this.SSAccOwe);
            this.UITabPageBusniessPartner.Controls.Add(this.SearchOwe);
            this.UITabPageBusniessPartner.Controls.Add(this.cbIsOwes);
            this.UITabPageBusniessPartner.Controls.Add(this.SEreadElement);
            this.UITabPageBusniessPartner.Controls.Add(this.txtOpenReadCode);
            this.UITabPageBusniessPartner.Controls.Add(this.cbTafsiliTypeDef);
            this.UITabPageBusniessPartner.Controls.Add(this.SSAccCredit);
            this.UITabPageBusniessPartner.Controls.Add(this.cbTafsiliTypeCust);
            this.UITabPageBusniessPartner.Controls.Add(this.SSAccDefements);
            this.UITabPageBusniessPartner.Controls.Add(this.SSAccCustomer);
            this.UITabPageBusniessPartner.Controls.Add(this.cbTafsiliTypeAuto);
            this.UITabPageBusniessPartner.Controls.Add(this.cbIsDefferents);
            this.UITabPageBusniessPartner.Controls.Add(this.SearchDef);
            this.UITabPageBusniessPartner.Controls.Add(this.CbIsCustomer);
            this.UITabPageBusniessPartner.Controls.Add(this.SearchCust);
            this.UITabPageBusniessPartner.Controls.Add(this.cbIsAutomatic);
            this.UITabPageBusniessPartner.Controls.Add(this.SearchAutoLoad);
            this.UITabPageBusniessPartner.Controls.Add(this.AdviceVoucherSSEname);
            this.UITabPageBusniessPartner.Controls.Add(this.ssAutoModuleElement);
            this.UITabPageBusniessPartner.Controls.Add(this.cbAutoLoad);
            this.UITabPageBusniessPartner.Location = new System.Drawing.Point(1, 21);
            this.UITabPageBusniessPartner.Name = "UITabPageBusniessPartner";
            this.UITabPageBusniessPartner.Size = new System.Drawing.Size(810, 178);
            this.UITabPageBusniessPartner.TabStop = true;
            this.UITabPageBusniessPartner.Text = "ScreenParts_UITabPage681";
            // 
            // SSAccOwe
            // 
            this.SSAccOwe.AllowChangeHeight = false;
            this.SSAccOwe.AllowOnlineSearch = true;
            this.SSAccOwe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SSAccOwe.BackColor = System.Drawing.Color.Transparent;
            this.SSAccOwe.ColorScheme = null;
            this.SSAccOwe.Desc1FieldName = "";
            this.SSAccOwe.Desc1Value = "";
            this.SSAccOwe.Desc1With = ((short)(201));
            this.SSAccOwe.Desc2FieldName = "";
            this.SSAccOwe.Desc2Value = "";
            this.SSAccOwe.Enabled = false;
            this.SSAccOwe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SSAccOwe.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SSAccOwe.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SSAccOwe.InfoColumnValue = null;
            this.SSAccOwe.KeyFieldName = "";
            this.SSAccOwe.KeyValue = ((object)(0));
            this.SSAccOwe.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SSAccOwe.LabelText = "حساب بومی";
            this.SSAccOwe.LabelVisable = true;
            this.SSAccOwe.Location = new System.Drawing.Point(137, 100);
            this.SSAccOwe.MethodGetData = null;
            this.SSAccOwe.MultiSelect = false;
            this.SSAccOwe.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnlyIDsColumn;
            this.SSAccOwe.Name = "SSAccOwe";
            this.SSAccOwe.NewRecordClass = null;
            this.SSAccOwe.RasSourceDate = null;
            this.SSAccOwe.ReadOnly = false;
            this.SSAccOwe.ReOpenDataTable = false;
            this.SSAccOwe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SSAccOwe.SaveGridInfo = null;
            this.SSAccOwe.ShowDesc2 = false;
            this.SSAccOwe.ShowOpenFormButton = true;
            this.SSAccOwe.ShowRasPanel = false;
            this.SSAccOwe.Size = new System.Drawing.Size(221, 21);
            this.SSAccOwe.SpecifySelectedRow = true;
            this.SSAccOwe.TabIndex = 46;
            this.SSAccOwe.Tag1 = null;
            this.SSAccOwe.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.SSAccOwe.TreeModeOption = treeModeOptionClass1;
            this.SSAccOwe.VisualStyleManager = null;
            this.SSAccOwe.Showing += new CustomControls.SearchBox.OnShowing(this.SSAccOwe_MethodGetData);
            // 
            // SearchOwe
            // 
            this.SearchOwe.AllowChangeHeight = false;
            this.SearchOwe.AllowOnlineSearch = true;
            this.SearchOwe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchOwe.BackColor = System.Drawing.Color.Transparent;
            this.SearchOwe.ColorScheme = null;
            this.SearchOwe.Desc1FieldName = "";
            this.SearchOwe.Desc1Value = "";
            this.SearchOwe.Desc1With = ((short)(201));
            this.SearchOwe.Desc2FieldName = "";
            this.SearchOwe.Desc2Value = "";
            this.SearchOwe.Enabled = false;
            this.SearchOwe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchOwe.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchOwe.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SearchOwe.InfoColumnValue = null;
            this.SearchOwe.KeyFieldName = "";
            this.SearchOwe.KeyValue = ((object)(0));
            this.SearchOwe.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchOwe.LabelText = "";
            this.SearchOwe.LabelVisable = false;
            this.SearchOwe.Location = new System.Drawing.Point(493, 100);
            this.SearchOwe.MethodGetData = null;
            this.SearchOwe.MultiSelect = false;
            this.SearchOwe.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnlyIDsColumn;
            this.SearchOwe.Name = "SearchOwe";
            this.SearchOwe.NewRecordClass = null;
            this.SearchOwe.RasSourceDate = null;
            this.SearchOwe.ReadOnly = false;
            this.SearchOwe.ReOpenDataTable = false;
            this.SearchOwe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchOwe.SaveGridInfo = null;
            this.SearchOwe.ShowDesc2 = false;
            this.SearchOwe.ShowOpenFormButton = true;
            this.SearchOwe.ShowRasPanel = false;
            this.SearchOwe.Size = new System.Drawing.Size(221, 21);
            this.SearchOwe.SpecifySelectedRow = true;
            this.SearchOwe.TabIndex = 45;
            this.SearchOwe.Tag1 = null;
            this.SearchOwe.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.SearchOwe.TreeModeOption = treeModeOptionClass2;
            this.SearchOwe.VisualStyleManager = null;
            this.SearchOwe.Showing += new CustomControls.SearchBox.OnShowing(this.SSAccCustomer_Showing);
            // 
            // cbIsOwes
            // 
            this.cbIsOwes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIsOwes.BackColor = System.Drawing.Color.Transparent;
            this.cbIsOwes.Location = new System.Drawing.Point(716, 104);
            this.cbIsOwes.Name = "cbIsOwes";
            this.cbIsOwes.Size = new System.Drawing.Size(58, 19);
            this.cbIsOwes.TabIndex = 44;
            this.cbIsOwes.Text = "ردیف حساب";
            this.cbIsOwes.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.cbIsOwes.CheckedChanged += new System.EventHandler(this.CbIsOwes_CheckedChanged);
            // 
            // SEreadElement
            // 
            this.SEreadElement.AllowChangeHeight = false;
            this.SEreadElement.AllowOnlineSearch = true;
            this.SEreadElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SEreadElement.BackColor = System.Drawing.Color.Transparent;
            this.SEreadElement.ColorScheme = null;
            this.SEreadElement.Desc1FieldName = null;
            this.SEreadElement.Desc1Value = "";
            this.SEreadElement.Desc1With = ((short)(70));
            this.SEreadElement.Desc2FieldName = null;
            this.SEreadElement.Desc2Value = "";
            this.SEreadElement.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SEreadElement.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SEreadElement.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SEreadElement.InfoColumnValue = null;
            this.SEreadElement.KeyFieldName = null;
            this.SEreadElement.KeyValue = null;
            this.SEreadElement.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SEreadElement.LabelText = "";
            this.SEreadElement.LabelVisable = false;
            this.SEreadElement.Location = new System.Drawing.Point(622, 124);
            this.SEreadElement.MethodGetData = null;
            this.SEreadElement.MultiSelect = false;
            this.SEreadElement.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnlyIDsColumn;
            this.SEreadElement.Name = "SEreadElement";
            this.SEreadElement.NewRecordClass = null;
            this.SEreadElement.RasSourceDate = null;
            this.SEreadElement.ReadOnly = false;
            this.SEreadElement.ReOpenDataTable = true;
            this.SEreadElement.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SEreadElement.SaveGridInfo = null;
            this.SEreadElement.ShowDesc2 = false;
            this.SEreadElement.ShowOpenFormButton = false;
            this.SEreadElement.ShowRasPanel = false;
            this.SEreadElement.Size = new System.Drawing.Size(90, 21);
            this.SEreadElement.SpecifySelectedRow = true;
            this.SEreadElement.TabIndex = 43;
            this.SEreadElement.Tag1 = null;
            this.SEreadElement.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.SEreadElement.TreeModeOption = treeModeOptionClass3;
            this.SEreadElement.VisualStyleManager = null;
            this.SEreadElement.Selected += new CustomControls.SearchBox.OnSelected(this.SEreadElement_Selected);
            // 
            // txtOpenReadCode
            // 
            this.txtOpenReadCode.AllowNegative = false;
            this.txtOpenReadCode.AllowNewline = true;
            this.txtOpenReadCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOpenReadCode.CanShowBigTextEdit = true;
            this.txtOpenReadCode.CanShowCalculate = false;
            this.txtOpenReadCode.DesignMode = CustomControls.Common.eDesignMode.Default;
            this.txtOpenReadCode.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtOpenReadCode.FloatCount = 4;
            this.txtOpenReadCode.Formul = "";
            this.txtOpenReadCode.IsCurency = false;
            this.txtOpenReadCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtOpenReadCode.LabelText = "";
            this.txtOpenReadCode.LabelVisable = false;
            this.txtOpenReadCode.Location = new System.Drawing.Point(137, 124);
            this.txtOpenReadCode.Name = "txtOpenReadCode";
            this.txtOpenReadCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOpenReadCode.Size = new System.Drawing.Size(483, 21);
            this.txtOpenReadCode.TabIndex = 42;
            this.txtOpenReadCode.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtOpenReadCode.Value = "";
            this.txtOpenReadCode.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // cbTafsiliTypeDef
            // 
            this.cbTafsiliTypeDef.AllowChangeItem = true;
            this.cbTafsiliTypeDef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTafsiliTypeDef.AutoComplete = false;
            this.cbTafsiliTypeDef.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cbTafsiliTypeDef.Enabled = false;
            uiComboBoxItem22.FormatStyle.Alpha = 0;
            uiComboBoxItem22.IsSeparator = false;
            uiComboBoxItem22.Text = "استفاده از یک تفصیل";
            uiComboBoxItem22.Value = "0";
            uiComboBoxItem23.FormatStyle.Alpha = 0;
            uiComboBoxItem23.IsSeparator = false;
            uiComboBoxItem23.Text = "استفاده از چند تفصیل";
            uiComboBoxItem23.Value = "1";
            this.cbTafsiliTypeDef.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem22,
            uiComboBoxItem23});
            this.cbTafsiliTypeDef.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cbTafsiliTypeDef.LabelText = "حالت عنصر پویا";
            this.cbTafsiliTypeDef.LabelVisable = true;
            this.cbTafsiliTypeDef.Location = new System.Drawing.Point(104, 3);
            this.cbTafsiliTypeDef.Name = "cbTafsiliTypeDef";
            this.cbTafsiliTypeDef.Size = new System.Drawing.Size(27, 21);
            this.cbTafsiliTypeDef.TabIndex = 32;
            this.cbTafsiliTypeDef.Visible = false;
            this.cbTafsiliTypeDef.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // SSAccCredit
            // 
            this.SSAccCredit.AllowChangeHeight = false;
            this.SSAccCredit.AllowOnlineSearch = true;
            this.SSAccCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SSAccCredit.BackColor = System.Drawing.Color.Transparent;
            this.SSAccCredit.ColorScheme = null;
            this.SSAccCredit.Desc1FieldName = "";
            this.SSAccCredit.Desc1Value = "";
            this.SSAccCredit.Desc1With = ((short)(201));
            this.SSAccCredit.Desc2FieldName = "";
            this.SSAccCredit.Desc2Value = "";
            this.SSAccCredit.Enabled = false;
            this.SSAccCredit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SSAccCredit.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SSAccCredit.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SSAccCredit.InfoColumnValue = null;
            this.SSAccCredit.KeyFieldName = "";
            this.SSAccCredit.KeyValue = ((object)(0));
            this.SSAccCredit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SSAccCredit.LabelText = "حساب پویا";
            this.SSAccCredit.LabelVisable = true;
            this.SSAccCredit.Location = new System.Drawing.Point(137, 76);
            this.SSAccCredit.MethodGetData = null;
            this.SSAccCredit.MultiSelect = false;
            this.SSAccCredit.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnlyIDsColumn;
            this.SSAccCredit.Name = "SSAccCredit";
            this.SSAccCredit.NewRecordClass = null;
            this.SSAccCredit.RasSourceDate = null;
            this.SSAccCredit.ReadOnly = false;
            this.SSAccCredit.ReOpenDataTable = false;
            this.SSAccCredit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SSAccCredit.SaveGridInfo = null;
            this.SSAccCredit.ShowDesc2 = false;
            this.SSAccCredit.ShowOpenFormButton = true;
            this.SSAccCredit.ShowRasPanel = false;
            this.SSAccCredit.Size = new System.Drawing.Size(221, 21);
            this.SSAccCredit.SpecifySelectedRow = true;
            this.SSAccCredit.TabIndex = 31;
            this.SSAccCredit.Tag1 = null;
            this.SSAccCredit.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.SSAccCredit.TreeModeOption = treeModeOptionClass4;
            this.SSAccCredit.VisualStyleManager = null;
            this.SSAccCredit.Showing += new CustomControls.SearchBox.OnShowing(this.SSAccCredit_MethodGetData);
            // 
            // cbTafsiliTypeCust
            // 
            this.cbTafsiliTypeCust.AllowChangeItem = true;
            this.cbTafsiliTypeCust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTafsiliTypeCust.AutoComplete = false;
            this.cbTafsiliTypeCust.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cbTafsiliTypeCust.Enabled = false;
            uiComboBoxItem24.FormatStyle.Alpha = 0;
            uiComboBoxItem24.IsSeparator = false;
            uiComboBoxItem24.Text = "استفاده از یک تفصیل";
            uiComboBoxItem24.Value = "0";
            uiComboBoxItem25.FormatStyle.Alpha = 0;
            uiComboBoxItem25.IsSeparator = false;
            uiComboBoxItem25.Text = "استفاده از چند تفصیل";
            uiComboBoxItem25.Value = "1";
            this.cbTafsiliTypeCust.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem24,
            uiComboBoxItem25});
            this.cbTafsiliTypeCust.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cbTafsiliTypeCust.LabelText = "حالت عنصر پویا";
            this.cbTafsiliTypeCust.LabelVisable = true;
            this.cbTafsiliTypeCust.Location = new System.Drawing.Point(104, 26);
            this.cbTafsiliTypeCust.Name = "cbTafsiliTypeCust";
            this.cbTafsiliTypeCust.Size = new System.Drawing.Size(29, 21);
            this.cbTafsiliTypeCust.TabIndex = 30;
            this.cbTafsiliTypeCust.Visible = false;
            this.cbTafsiliTypeCust.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // SSAccDefements
            // 
            this.SSAccDefements.AllowChangeHeight = false;
            this.SSAccDefements.AllowOnlineSearch = true;
            this.SSAccDefements.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SSAccDefements.BackColor = System.Drawing.Color.Transparent;
            this.SSAccDefements.ColorScheme = null;
            this.SSAccDefements.Desc1FieldName = "";
            this.SSAccDefements.Desc1Value = "";
            this.SSAccDefements.Desc1With = ((short)(201));
            this.SSAccDefements.Desc2FieldName = "";
            this.SSAccDefements.Desc2Value = "";
            this.SSAccDefements.Enabled = false;
            this.SSAccDefements.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SSAccDefements.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SSAccDefements.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SSAccDefements.InfoColumnValue = null;
            this.SSAccDefements.KeyFieldName = "";
            this.SSAccDefements.KeyValue = ((object)(0));
            this.SSAccDefements.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SSAccDefements.LabelText = "حساب تفاضلی";
            this.SSAccDefements.LabelVisable = true;
            this.SSAccDefements.Location = new System.Drawing.Point(137, 52);
            this.SSAccDefements.MethodGetData = null;
            this.SSAccDefements.MultiSelect = false;
            this.SSAccDefements.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnlyIDsColumn;
            this.SSAccDefements.Name = "SSAccDefements";
            this.SSAccDefements.NewRecordClass = null;
            this.SSAccDefements.RasSourceDate = null;
            this.SSAccDefements.ReadOnly = false;
            this.SSAccDefements.ReOpenDataTable = false;
            this.SSAccDefements.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SSAccDefements.SaveGridInfo = null;
            this.SSAccDefements.ShowDesc2 = false;
            this.SSAccDefements.ShowOpenFormButton = true;
            this.SSAccDefements.ShowRasPanel = false;
            this.SSAccDefements.Size = new System.Drawing.Size(221, 21);
            this.SSAccDefements.SpecifySelectedRow = true;
            this.SSAccDefements.TabIndex = 29;
            this.SSAccDefements.Tag1 = null;
            this.SSAccDefements.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.SSAccDefements.TreeModeOption = treeModeOptionClass5;
            this.SSAccDefements.VisualStyleManager = null;
            this.SSAccDefements.Showing += new CustomControls.SearchBox.OnShowing(this.SSAccDefements_MethodGetData);
            // 
            // SSAccCustomer
            // 
            this.SSAccCustomer.AllowChangeHeight = false;
            this.SSAccCustomer.AllowOnlineSearch = true;
            this.SSAccCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SSAccCustomer.BackColor = System.Drawing.Color.Transparent;
            this.SSAccCustomer.ColorScheme = null;
            this.SSAccCustomer.Desc1FieldName = "";
            this.SSAccCustomer.Desc1Value = "";
            this.SSAccCustomer.Desc1With = ((short)(201));
            this.SSAccCustomer.Desc2FieldName = "";
            this.SSAccCustomer.Desc2Value = "";
            this.SSAccCustomer.Enabled = false;
            this.SSAccCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SSAccCustomer.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SSAccCustomer.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SSAccCustomer.InfoColumnValue = null;
            this.SSAccCustomer.KeyFieldName = "";
            this.SSAccCustomer.KeyValue = ((object)(0));
            this.SSAccCustomer.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SSAccCustomer.LabelText = "حساب بدهکار";
            this.SSAccCustomer.LabelVisable = true;
            this.SSAccCustomer.Location = new System.Drawing.Point(137, 28);
            this.SSAccCustomer.MethodGetData = null;
            this.SSAccCustomer.MultiSelect = false;
            this.SSAccCustomer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnlyIDsColumn;
            this.SSAccCustomer.Name = "SSAccCustomer";
            this.SSAccCustomer.NewRecordClass = null;
            this.SSAccCustomer.RasSourceDate = null;
            this.SSAccCustomer.ReadOnly = false;
            this.SSAccCustomer.ReOpenDataTable = false;
            this.SSAccCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SSAccCustomer.SaveGridInfo = null;
            this.SSAccCustomer.ShowDesc2 = false;
            this.SSAccCustomer.ShowOpenFormButton = true;
            this.SSAccCustomer.ShowRasPanel = false;
            this.SSAccCustomer.Size = new System.Drawing.Size(221, 21);
            this.SSAccCustomer.SpecifySelectedRow = true;
            this.SSAccCustomer.TabIndex = 28;
            this.SSAccCustomer.Tag1 = null;
            this.SSAccCustomer.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.SSAccCustomer.TreeModeOption = treeModeOptionClass6;
            this.SSAccCustomer.VisualStyleManager = null;
            this.SSAccCustomer.Showing += new CustomControls.SearchBox.OnShowing(this.SSAccCustomer_MethodGetData);
            // 
            // cbTafsiliTypeAuto
            // 
            this.cbTafsiliTypeAuto.AllowChangeItem = true;
            this.cbTafsiliTypeAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTafsiliTypeAuto.AutoComplete = false;
            this.cbTafsiliTypeAuto.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cbTafsiliTypeAuto.Enabled = false;
            uiComboBoxItem26.FormatStyle.Alpha = 0;
            uiComboBoxItem26.IsSeparator = false;
            uiComboBoxItem26.Text = "استفاده از یک تفصیل";
            uiComboBoxItem26.Value = "0";
            uiComboBoxItem27.FormatStyle.Alpha = 0;
            uiComboBoxItem27.IsSeparator = false;
            uiComboBoxItem27.Text = "استفاده از چند تفصیل";
            uiComboBoxItem27.Value = "1";
            this.cbTafsiliTypeAuto.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem26,
            uiComboBoxItem27});
            this.cbTafsiliTypeAuto.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cbTafsiliTypeAuto.LabelText = "حالت عنصر پویا";
            this.cbTafsiliTypeAuto.LabelVisable = true;
            this.cbTafsiliTypeAuto.Location = new System.Drawing.Point(108, 53);
            this.cbTafsiliTypeAuto.Name = "cbTafsiliTypeAuto";
            this.cbTafsiliTypeAuto.Size = new System.Drawing.Size(20, 21);
            this.cbTafsiliTypeAuto.TabIndex = 27;
            this.cbTafsiliTypeAuto.Visible = false;
            this.cbTafsiliTypeAuto.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // cbIsDefferents
            // 
            this.cbIsDefferents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIsDefferents.BackColor = System.Drawing.Color.Transparent;
            this.cbIsDefferents.Location = new System.Drawing.Point(716, 79);
            this.cbIsDefferents.Name = "cbIsDefferents";
            this.cbIsDefferents.Size = new System.Drawing.Size(58, 19);
            this.cbIsDefferents.TabIndex = 26;
            this.cbIsDefferents.Text = "تفصیل تفاضلی";
            this.cbIsDefferents.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.cbIsDefferents.CheckedChanged += new System.EventHandler(this.CbIsDefferents_CheckedChanged);
            // 
            // SearchDef
            // 
            this.SearchDef.AllowChangeHeight = false;
            this.SearchDef.AllowOnlineSearch = true;
            this.SearchDef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchDef.BackColor = System.Drawing.Color.Transparent;
            this.SearchDef.ColorScheme = null;
            this.SearchDef.Desc1FieldName = "";
            this.SearchDef.Desc1Value = "";
            this.SearchDef.Desc1With = ((short)(201));
            this.SearchDef.Desc2FieldName = "";
            this.SearchDef.Desc2Value = "";
            this.SearchDef.Enabled = false;
            this.SearchDef.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchDef.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchDef.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SearchDef.InfoColumnValue = null;
            this.SearchDef.KeyFieldName = "";
            this.SearchDef.KeyValue = ((object)(0));
            this.SearchDef.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchDef.LabelText = "";
            this.SearchDef.LabelVisable = false;
            this.SearchDef.Location = new System.Drawing.Point(493, 76);
            this.SearchDef.MethodGetData = null;
            this.SearchDef.MultiSelect = false;
            this.SearchDef.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnlyIDsColumn;
            this.SearchDef.Name = "SearchDef";
            this.SearchDef.NewRecordClass = null;
            this.SearchDef.RasSourceDate = null;
            this.SearchDef.ReadOnly = false;
            this.SearchDef.ReOpenDataTable = false;
            this.SearchDef.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchDef.SaveGridInfo = null;
            this.SearchDef.ShowDesc2 = false;
            this.SearchDef.ShowOpenFormButton = true;
            this.SearchDef.ShowRasPanel = false;
            this.SearchDef.Size = new System.Drawing.Size(221, 21);
            this.SearchDef.SpecifySelectedRow = true;
            this.SearchDef.TabIndex = 25;
            this.SearchDef.Tag1 = null;
            this.SearchDef.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.SearchDef.TreeModeOption = treeModeOptionClass7;
            this.SearchDef.VisualStyleManager = null;
            this.SearchDef.Showing += new CustomControls.SearchBox.OnShowing(this.SSAccCustomer_Showing);
            // 
            // CbIsCustomer
            // 
            this.CbIsCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CbIsCustomer.BackColor = System.Drawing.Color.Transparent;
            this.CbIsCustomer.Location = new System.Drawing.Point(717, 54);
            this.CbIsCustomer.Name = "CbIsCustomer";
            this.CbIsCustomer.Size = new System.Drawing.Size(58, 19);
            this.CbIsCustomer.TabIndex = 24;
            this.CbIsCustomer.Text = "بدهکار";
            this.CbIsCustomer.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.CbIsCustomer.CheckedChanged += new System.EventHandler(this.CbIsCustomer_CheckedChanged);
            // 
            // SearchCust
            // 
            this.SearchCust.AllowChangeHeight = false;
            this.SearchCust.AllowOnlineSearch = true;
            this.SearchCust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchCust.BackColor = System.Drawing.Color.Transparent;
            this.SearchCust.ColorScheme = null;
            this.SearchCust.Desc1FieldName = "";
            this.SearchCust.Desc1Value = "";
            this.SearchCust.Desc1With = ((short)(201));
            this.SearchCust.Desc2FieldName = "";
            this.SearchCust.Desc2Value = "";
            this.SearchCust.Enabled = false;
            this.SearchCust.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchCust.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchCust.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SearchCust.InfoColumnValue = null;
            this.SearchCust.KeyFieldName = "";
            this.SearchCust.KeyValue = ((object)(0));
            this.SearchCust.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchCust.LabelText = "";
            this.SearchCust.LabelVisable = true;
            this.SearchCust.Location = new System.Drawing.Point(493, 52);
            this.SearchCust.MethodGetData = null;
            this.SearchCust.MultiSelect = false;
            this.SearchCust.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnlyIDsColumn;
            this.SearchCust.Name = "SearchCust";
            this.SearchCust.NewRecordClass = null;
            this.SearchCust.RasSourceDate = null;
            this.SearchCust.ReadOnly = false;
            this.SearchCust.ReOpenDataTable = false;
            this.SearchCust.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchCust.SaveGridInfo = null;
            this.SearchCust.ShowDesc2 = false;
            this.SearchCust.ShowOpenFormButton = true;
            this.SearchCust.ShowRasPanel = false;
            this.SearchCust.Size = new System.Drawing.Size(221, 21);
            this.SearchCust.SpecifySelectedRow = true;
            this.SearchCust.TabIndex = 23;
            this.SearchCust.Tag1 = null;
            this.SearchCust.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.SearchCust.TreeModeOption = treeModeOptionClass8;
            this.SearchCust.VisualStyleManager = null;
            this.SearchCust.Showing += new CustomControls.SearchBox.OnShowing(this.SSAccCustomer_Showing);
            // 
            // cbIsAutomatic
            // 
            this.cbIsAutomatic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIsAutomatic.BackColor = System.Drawing.Color.Transparent;
            this.cbIsAutomatic.Location = new System.Drawing.Point(716, 29);
            this.cbIsAutomatic.Name = "cbIsAutomatic";
            this.cbIsAutomatic.Size = new System.Drawing.Size(58, 19);
            this.cbIsAutomatic.TabIndex = 22;
            this.cbIsAutomatic.Text = "تفصیل پویا (تولیدی)";
            this.cbIsAutomatic.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.cbIsAutomatic.CheckedChanged += new System.EventHandler(this.cbIsAutomatic_CheckedChanged);
            // 
            // SearchAutoLoad
            // 
            this.SearchAutoLoad.AllowChangeHeight = false;
            this.SearchAutoLoad.AllowOnlineSearch = true;
            this.SearchAutoLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchAutoLoad.BackColor = System.Drawing.Color.Transparent;
            this.SearchAutoLoad.ColorScheme = null;
            this.SearchAutoLoad.Desc1FieldName = "";
            this.SearchAutoLoad.Desc1Value = "";
            this.SearchAutoLoad.Desc1With = ((short)(201));
            this.SearchAutoLoad.Desc2FieldName = "";
            this.SearchAutoLoad.Desc2Value = "";
            this.SearchAutoLoad.Enabled = false;
            this.SearchAutoLoad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchAutoLoad.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchAutoLoad.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SearchAutoLoad.InfoColumnValue = null;
            this.SearchAutoLoad.KeyFieldName = "";
            this.SearchAutoLoad.KeyValue = ((object)(0));
            this.SearchAutoLoad.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchAutoLoad.LabelText = "";
            this.SearchAutoLoad.LabelVisable = false;
            this.SearchAutoLoad.Location = new System.Drawing.Point(493, 28);
            this.SearchAutoLoad.MethodGetData = null;
            this.SearchAutoLoad.MultiSelect = false;
            this.SearchAutoLoad.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnlyIDsColumn;
            this.SearchAutoLoad.Name = "SearchAutoLoad";
            this.SearchAutoLoad.NewRecordClass = null;
            this.SearchAutoLoad.RasSourceDate = null;
            this.SearchAutoLoad.ReadOnly = false;
            this.SearchAutoLoad.ReOpenDataTable = false;
            this.SearchAutoLoad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchAutoLoad.SaveGridInfo = null;
            this.SearchAutoLoad.ShowDesc2 = false;
            this.SearchAutoLoad.ShowOpenFormButton = true;
            this.SearchAutoLoad.ShowRasPanel = false;
            this.SearchAutoLoad.Size = new System.Drawing.Size(221, 21);
            this.SearchAutoLoad.SpecifySelectedRow = true;
            this.SearchAutoLoad.TabIndex = 21;
            this.SearchAutoLoad.Tag1 = null;
            this.SearchAutoLoad.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.SearchAutoLoad.TreeModeOption = treeModeOptionClass9;
            this.SearchAutoLoad.VisualStyleManager = null;
            this.SearchAutoLoad.Showing += new CustomControls.SearchBox.OnShowing(this.SSAccCustomer_Showing);
            // 
            // AdviceVoucherSSEname
            // 
            this.AdviceVoucherSSEname.AllowChangeHeight = false;
            this.AdviceVoucherSSEname.AllowOnlineSearch = true;
            this.AdviceVoucherSSEname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AdviceVoucherSSEname.BackColor = System.Drawing.Color.Transparent;
            this.AdviceVoucherSSEname.ColorScheme = null;
            this.AdviceVoucherSSEname.Desc1FieldName = "";
            this.AdviceVoucherSSEname.Desc1Value = "";
            this.AdviceVoucherSSEname.Desc1With = ((short)(201));
            this.AdviceVoucherSSEname.Desc2FieldName = "";
            this.AdviceVoucherSSEname.Desc2Value = "";
            this.AdviceVoucherSSEname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AdviceVoucherSSEname.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AdviceVoucherSSEname.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.AdviceVoucherSSEname.InfoColumnValue = null;
            this.AdviceVoucherSSEname.KeyFieldName = "";
            this.AdviceVoucherSSEname.KeyValue = ((object)(0));
            this.AdviceVoucherSSEname.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.AdviceVoucherSSEname.LabelText = "حساب";
            this.AdviceVoucherSSEname.LabelVisable = true;
            this.AdviceVoucherSSEname.Location = new System.Drawing.Point(493, 4);
            this.AdviceVoucherSSEname.MethodGetData = null;
            this.AdviceVoucherSSEname.MultiSelect = false;
            this.AdviceVoucherSSEname.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnlyIDsColumn;
            this.AdviceVoucherSSEname.Name = "AdviceVoucherSSEname";
            this.AdviceVoucherSSEname.NewRecordClass = null;
            this.AdviceVoucherSSEname.RasSourceDate = null;
            this.AdviceVoucherSSEname.ReadOnly = false;
            this.AdviceVoucherSSEname.ReOpenDataTable = false;
            this.AdviceVoucherSSEname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AdviceVoucherSSEname.SaveGridInfo = null;
            this.AdviceVoucherSSEname.ShowDesc2 = false;
            this.AdviceVoucherSSEname.ShowOpenFormButton = true;
            this.AdviceVoucherSSEname.ShowRasPanel = false;
            this.AdviceVoucherSSEname.Size = new System.Drawing.Size(221, 21);
            this.AdviceVoucherSSEname.SpecifySelectedRow = true;
            this.AdviceVoucherSSEname.TabIndex = 16;
            this.AdviceVoucherSSEname.Tag1 = null;
            this.AdviceVoucherSSEname.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.AdviceVoucherSSEname.TreeModeOption = treeModeOptionClass10;
            this.AdviceVoucherSSEname.VisualStyleManager = null;
            this.AdviceVoucherSSEname.Selected += new CustomControls.SearchBox.OnSelected(this.AdviceVoucherSSEname_Selected);
            // 
            // ssAutoModuleElement
            // 
            this.ssAutoModuleElement.AllowChangeHeight = false;
            this.ssAutoModuleElement.AllowOnlineSearch = true;
            this.ssAutoModuleElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ssAutoModuleElement.BackColor = System.Drawing.Color.Transparent;
            this.ssAutoModuleElement.ColorScheme = null;
            this.ssAutoModuleElement.Desc1FieldName = "";
            this.ssAutoModuleElement.Desc1Value = "";
            this.ssAutoModuleElement.Desc1With = ((short)(201));
            this.ssAutoModuleElement.Desc2FieldName = "";
            this.ssAutoModuleElement.Desc2Value = "";
            this.ssAutoModuleElement.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ssAutoModuleElement.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ssAutoModuleElement.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.ssAutoModuleElement.InfoColumnValue = null;
            this.ssAutoModuleElement.KeyFieldName = "";
            this.ssAutoModuleElement.KeyValue = ((object)(0));
            this.ssAutoModuleElement.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ssAutoModuleElement.LabelText = "";
            this.ssAutoModuleElement.LabelVisable = false;
            this.ssAutoModuleElement.Location = new System.Drawing.Point(137, 4);
            this.ssAutoModuleElement.MethodGetData = null;
            this.ssAutoModuleElement.MultiSelect = false;
            this.ssAutoModuleElement.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnlyIDsColumn;
            this.ssAutoModuleElement.Name = "ssAutoModuleElement";
            this.ssAutoModuleElement.NewRecordClass = null;
            this.ssAutoModuleElement.RasSourceDate = null;
            this.ssAutoModuleElement.ReadOnly = false;
            this.ssAutoModuleElement.ReOpenDataTable = false;
            this.ssAutoModuleElement.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ssAutoModuleElement.SaveGridInfo = null;
            this.ssAutoModuleElement.ShowDesc2 = false;
            this.ssAutoModuleElement.ShowOpenFormButton = true;
            this.ssAutoModuleElement.ShowRasPanel = false;
            this.ssAutoModuleElement.Size = new System.Drawing.Size(221, 21);
            this.ssAutoModuleElement.SpecifySelectedRow = true;
            this.ssAutoModuleElement.TabIndex = 15;
            this.ssAutoModuleElement.Tag1 = null;
            this.ssAutoModuleElement.TagSaveColumn = null;
            treeModeOptionClass11.ChildDataMember = null;
            treeModeOptionClass11.ExpandColumnDataMember = null;
            treeModeOptionClass11.ParentDataMember = null;
            this.ssAutoModuleElement.TreeModeOption = treeModeOptionClass11;
            this.ssAutoModuleElement.VisualStyleManager = null;
            this.ssAutoModuleElement.Showing += new CustomControls.SearchBox.OnShowing(this.ssAutoModuleElement_Showing);
            // 
            // cbAutoLoad
            // 
            this.cbAutoLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAutoLoad.BackColor = System.Drawing.Color.Transparent;
            this.cbAutoLoad.Location = new System.Drawing.Point(362, 4);
            this.cbAutoLoad.Name = "cbAutoLoad";
            this.cbAutoLoad.Size = new System.Drawing.Size(106, 19);
            this.cbAutoLoad.TabIndex = 14;
            this.cbAutoLoad.Text = "اکسس دوم";
            this.cbAutoLoad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.cbAutoLoad.CheckedChanged += new System.EventHandler(this.cbAutoLoad_CheckedChanged);
            // 
            // rbOnlyAmount
            // 
            this.rbOnlyAmount.Location = new System.Drawing.Point(3, 63);
            this.rbOnlyAmount.Name = "rbOnlyAmount";
            this.rbOnlyAmount.Size = new System.Drawing.Size(104, 23);
            this.rbOnlyAmount.TabIndex = 57;
            this.rbOnlyAmount.Text = "فقط مبلغ";
            this.rbOnlyAmount.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // rbDiscountOnly
            // 
            this.rbDiscountOnly.Location = new System.Drawing.Point(4, 9);
            this.rbDiscountOnly.Name = "rbDiscountOnly";
            this.rbDiscountOnly.Size = new System.Drawing.Size(104, 23);
            this.rbDiscountOnly.TabIndex = 55;
            this.rbDiscountOnly.Text = "فقط تخفیف";
            this.rbDiscountOnly.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // rbAmountDiscount
            // 
            this.rbAmountDiscount.Location = new System.Drawing.Point(4, 36);
            this.rbAmountDiscount.Name = "rbAmountDiscount";
            this.rbAmountDiscount.Size = new System.Drawing.Size(104, 23);
            this.rbAmountDiscount.TabIndex = 56;
            this.rbAmountDiscount.Text = "مبلغ و تخفیف";
            this.rbAmountDiscount.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // cmbModulCode
            // 
            this.cmbModulCode.AllowChangeItem = true;
            this.cmbModulCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModulCode.AutoComplete = false;
            this.cmbModulCode.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem28.FormatStyle.Alpha = 0;
            uiComboBoxItem28.IsSeparator = false;
            uiComboBoxItem28.Text = "ماژول 1";
            uiComboBoxItem28.Value = ((byte)(1));
            uiComboBoxItem29.FormatStyle.Alpha = 0;
            uiComboBoxItem29.IsSeparator = false;
            uiComboBoxItem29.Text = "ماژول 8";
            uiComboBoxItem29.Value = ((byte)(8));
            this.cmbModulCode.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem28,
            uiComboBoxItem29});
            this.cmbModulCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbModulCode.LabelText = "ماژول";
            this.cmbModulCode.LabelVisable = true;
            this.cmbModulCode.Location = new System.Drawing.Point(669, 3);
            this.cmbModulCode.Name = "cmbModulCode";
            this.cmbModulCode.SelectInDataSource = true;
            this.cmbModulCode.Size = new System.Drawing.Size(92, 21);
            this.cmbModulCode.TabIndex = 48;
            this.cmbModulCode.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // frmAddSubElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 715);
            this.Name = "frmAddSubElement";
            this.Text = "تعریف عنصر فرعی حسابداری";
            this.Load += new System.EventHandler(this.Form_New);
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
            this.pnlBaseMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UITabBase)).EndInit();
            this.UITabBase.ResumeLayout(false);
            this.UITabPageBase.ResumeLayout(false);
            this.UITabPageBase.PerformLayout();
            this.gbAccountClass.ResumeLayout(false);
            this.UITabPageBusniessPartner.ResumeLayout(false);
            this.UITabPageBusniessPartner.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Janus.Windows.UI.Tab.UITab UITabBase;
        private Janus.Windows.UI.Tab.UITabPage UITabPageBase;
        private CustomControls.CustomEdit txtElementName;
        private CustomControls.CustomComboBox cbCostConversion;
        private CustomControls.CustomComboBox cmbBusinessType;
        private CustomControls.CustomComboBox cmbAutoAccountType;
        private CustomControls.CustomEdit txtAccountResult;
        private Janus.Windows.UI.Tab.UITabPage UITabPageBusniessPartner;
        private CustomControls.CustomCheckBox cbMohTolerated;
        private CustomControls.CustomCheckBox cbCommitSecondID;
        private CustomControls.CustomCheckBox cbDefferentsAccount;
        private CustomControls.CustomCheckBox cbCommitFirstID;
        private CustomControls.CustomCheckBox CbIsCustomer;
        private CustomControls.SearchBox SearchCust;
        private CustomControls.CustomCheckBox cbIsAutomatic;
        private CustomControls.SearchBox SearchAutoLoad;
        private CustomControls.SearchBox AdviceVoucherSSEname;
        private CustomControls.SearchBox ssAutoModuleElement;
        private CustomControls.CustomCheckBox cbAutoLoad;
        private CustomControls.CustomCheckBox cbIsDefferents;
        private CustomControls.SearchBox SearchDef;
        private CustomControls.SearchBox SSAccCustomer;
        private CustomControls.CustomComboBox cbTafsiliTypeAuto;
        private CustomControls.CustomComboBox cbTafsiliTypeCust;
        private CustomControls.SearchBox SSAccDefements;
        private CustomControls.CustomEdit txtOpenReadCode;
        private CustomControls.CustomComboBox cbTafsiliTypeDef;
        private CustomControls.SearchBox SSAccCredit;
        private CustomControls.CustomComboBox cmbModulCode;
        private CustomControls.CustomCheckBox cbIsDebtor;
        private CustomControls.CustomCheckBox cbCommitThirdID;
        private CustomControls.SearchBox SEreadElement;
        private CustomControls.CustomCheckBox CbIsTolerated;
        private CustomControls.CustomCheckBox cbIsTutionCanceled;
        private CustomControls.CustomRadioButton rbAmountDiscount;
        private CustomControls.CustomRadioButton rbDiscountOnly;
        private CustomControls.CustomRadioButton rbOnlyAmount;
        private CustomControls.CustomCheckBox cbIsOwes;
        private CustomControls.SearchBox SearchOwe;
        private CustomControls.SearchBox SSAccOwe;
        private System.Windows.Forms.GroupBox gbAccountClass;
        private CustomControls.CustomRadioButton rbAdd;
        private CustomControls.CustomRadioButton rbElementCancel;
        private CustomControls.CustomRadioButton rbAvarezCalculation;
        private CustomControls.CustomEdit ebAutoModule;
        private CustomControls.CustomCheckBox cbIsProduced;
        private CustomControls.CustomCheckBox cbAutoModule;
        private CustomControls.CustomEdit ebAutoLoadName;
        private CustomControls.CustomCheckBox cbIsSelect;
        private CustomControls.CustomCheckBox cbMohTutionCanceled;
    }
}
