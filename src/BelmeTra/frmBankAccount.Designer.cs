namespace BelmeTra
{
    using BaseF2;
    using BaseOperationClass.Trh;
    using BaseOperationClass.Accounting;
    using BaseOperationClass.System;
    using DataApp;
    using Janus.Windows.EditControls;
    using System.ComponentModel;
    using System.Windows.Forms;
    using BaseOperationClass.Common;
    using CustomControls;
    using System.Drawing;
    using Types;
    using System;

    public partial class frmBankAccount : frmBasicSimple
    {
        private ComBank m_ComBank;
        private ComBankAccountType m_ComBankAccountType;
        private ComBankAccount m_ComBankAccount;
        private ComCurrency comCurrency;
        private BaseOperationClass.Trh.TrhConflictFormat trhConflictFormat;

        private AccAccount accAccount;
        private AccAccount accAccountPredict;
        private AccAccount accAccountIssuance;
        private AccAccount acEstimatedRevenueCreditBankAccountID;
        private AccAccount accDiffMaliID;
        private AccAccount acObtainInterestAccount;
        private AccAccount acTaxAccount;
        private AccAccount acStampAccount;
        private AccAccount accAccountCostID;

        private System.ComponentModel.IContainer components;

        protected override bool SetNewMode()
        {
            if (base.SetNewMode())
            {
                SysValue sc = new SysValue(this.FData.MiddleLayer);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBankAccount));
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
            this.gbStatus = new Janus.Windows.EditControls.UIGroupBox();
            this.rbStatus3 = new Janus.Windows.EditControls.UIRadioButton();
            this.rbStatus2 = new Janus.Windows.EditControls.UIRadioButton();
            this.rbStatus1 = new Janus.Windows.EditControls.UIRadioButton();
            this.sbBank = new CustomControls.SearchBox();
            this.sbBranch = new CustomControls.SearchBox();
            this.txtAccountNumber = new CustomControls.CustomEdit();
            this.txtInitialBalanceDate = new CustomControls.CustomEdit();
            this.txtBranchNumber = new CustomControls.CustomEdit();
            this.txtInitialBalance = new CustomControls.CustomEdit();
            this.chkShowAccess = new CustomControls.CustomCheckBox();
            this.txtCustomerNumber = new CustomControls.CustomEdit();
            this.sbIssuingBranch = new CustomControls.SearchBox();
            this.gbAccountingSettings = new Janus.Windows.EditControls.UIGroupBox();
            this.sbChequeCollectionAccount = new CustomControls.SearchBox();
            this.sbChequePaymentAccount = new CustomControls.SearchBox();
            this.sbTaxAccount = new CustomControls.SearchBox();
            this.sbInterestAccount = new CustomControls.SearchBox();
            this.sbChequeFeeAccount = new CustomControls.SearchBox();
            this.sbIncompleteChequeFeeAccount = new CustomControls.SearchBox();
            this.sbRialChequeAccount = new CustomControls.SearchBox();
            this.sbFeeCostAccount = new CustomControls.SearchBox();
            this.sbMainAccount = new CustomControls.SearchBox();
            this.mskStartDate = new CustomControls.CustomMaskEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gbStatus)).BeginInit();
            this.gbStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAccountingSettings)).BeginInit();
            this.gbAccountingSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(835, 299);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.mskStartDate);
            this.pnlBaseControl.Controls.Add(this.gbAccountingSettings);
            this.pnlBaseControl.Controls.Add(this.chkShowAccess);
            this.pnlBaseControl.Controls.Add(this.gbStatus);
            this.pnlBaseControl.Controls.Add(this.sbIssuingBranch);
            this.pnlBaseControl.Controls.Add(this.sbBank);
            this.pnlBaseControl.Controls.Add(this.sbBranch);
            this.pnlBaseControl.Controls.Add(this.txtAccountNumber);
            this.pnlBaseControl.Controls.Add(this.txtInitialBalanceDate);
            this.pnlBaseControl.Controls.Add(this.txtCustomerNumber);
            this.pnlBaseControl.Controls.Add(this.txtBranchNumber);
            this.pnlBaseControl.Controls.Add(this.txtInitialBalance);
            this.pnlBaseControl.Size = new System.Drawing.Size(835, 299);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtInitialBalance, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBranchNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCustomerNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtInitialBalanceDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtAccountNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbBranch, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbBank, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbIssuingBranch, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.gbStatus, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkShowAccess, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.gbAccountingSettings, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.mskStartDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 175);
            this.pnlBaseBottom.Size = new System.Drawing.Size(837, 324);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(770, 0);
            // 
            // btnBaseNew
            // 
            this.btnBaseNew.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseNew.Image")));
            // 
            // btnBaseSave
            // 
            this.btnBaseSave.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseSave.Image")));
            // 
            // btnBaseCancel
            // 
            this.btnBaseCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseCancel.Image")));
            // 
            // btnBaseDelete
            // 
            this.btnBaseDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseDelete.Image")));
            // 
            // btnBaseRefresh
            // 
            this.btnBaseRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseRefresh.Image")));
            // 
            // btnBaseSelectLog
            // 
            this.btnBaseSelectLog.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseSelectLog.Image")));
            // 
            // btnBaseShowLog
            // 
            this.btnBaseShowLog.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseShowLog.Image")));
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(837, 147);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(837, 147);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(837, 115);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(837, 147);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(427, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(837, 28);
            // 
            // btnBasePrint
            // 
            this.btnBasePrint.Image = ((System.Drawing.Image)(resources.GetObject("btnBasePrint.Image")));
            // 
            // btnBaseDefualtReport
            // 
            this.btnBaseDefualtReport.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseDefualtReport.Image")));
            // 
            // btnBaseCrystalReport
            // 
            this.btnBaseCrystalReport.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseCrystalReport.Image")));
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 543);
            this.sbBaseMain.Size = new System.Drawing.Size(837, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 179);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(337, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(312, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(837, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(555, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(668, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(750, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 499);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(837, 44);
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
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(837, 324), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(837, 147), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // gbStatus
            // 
            this.gbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbStatus.Controls.Add(this.rbStatus3);
            this.gbStatus.Controls.Add(this.rbStatus2);
            this.gbStatus.Controls.Add(this.rbStatus1);
            this.gbStatus.Location = new System.Drawing.Point(119, 6);
            this.gbStatus.Name = "gbStatus";
            this.gbStatus.Size = new System.Drawing.Size(148, 89);
            this.gbStatus.TabIndex = 8;
            this.gbStatus.Text = "وضعیت";
            // 
            // rbStatus3
            // 
            this.rbStatus3.Location = new System.Drawing.Point(60, 63);
            this.rbStatus3.Name = "rbStatus3";
            this.rbStatus3.Size = new System.Drawing.Size(73, 23);
            this.rbStatus3.TabIndex = 11;
            this.rbStatus3.Text = "rbStatus3";
            // 
            // rbStatus2
            // 
            this.rbStatus2.Location = new System.Drawing.Point(60, 43);
            this.rbStatus2.Name = "rbStatus2";
            this.rbStatus2.Size = new System.Drawing.Size(73, 23);
            this.rbStatus2.TabIndex = 10;
            this.rbStatus2.Text = "rbStatus2";
            // 
            // rbStatus1
            // 
            this.rbStatus1.Location = new System.Drawing.Point(60, 18);
            this.rbStatus1.Name = "rbStatus1";
            this.rbStatus1.Size = new System.Drawing.Size(73, 23);
            this.rbStatus1.TabIndex = 9;
            this.rbStatus1.Text = "rbStatus1";
            // 
            // sbBank
            // 
            this.sbBank.AllowChangeHeight = false;
            this.sbBank.AllowOnlineSearch = true;
            this.sbBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbBank.BackColor = System.Drawing.Color.Transparent;
            this.sbBank.ColorScheme = null;
            this.sbBank.Desc1FieldName = "";
            this.sbBank.Desc1Value = "";
            this.sbBank.Desc1With = 102;
            this.sbBank.Desc2FieldName = "";
            this.sbBank.Desc2Value = "";
            this.sbBank.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBank.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBank.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbBank.InfoColumnValue = null;
            this.sbBank.KeyFieldName = "";
            this.sbBank.KeyValue = 0;
            this.sbBank.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbBank.LabelText = "بانک";
            this.sbBank.LabelVisable = true;
            this.sbBank.Location = new System.Drawing.Point(634, 83);
            this.sbBank.MethodGetData = null;
            this.sbBank.MultiSelect = false;
            this.sbBank.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Comma;
            this.sbBank.Name = "sbBank";
            this.sbBank.NewRecordClass = null;
            this.sbBank.ReadOnly = false;
            this.sbBank.ReOpenDataTable = false;
            this.sbBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBank.SaveGridInfo = null;
            this.sbBank.ShowDesc2 = false;
            this.sbBank.ShowOpenFormButton = true;
            this.sbBank.Size = new System.Drawing.Size(122, 21);
            this.sbBank.SpecifySelectedRow = true;
            this.sbBank.TabIndex = 3;
            this.sbBank.Tag1 = null;
            this.sbBank.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbBank.TreeModeOption = treeModeOptionClass1;
            this.sbBank.VisualStyleManager = null;
            // 
            // sbBranch
            // 
            this.sbBranch.AllowChangeHeight = false;
            this.sbBranch.AllowOnlineSearch = true;
            this.sbBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbBranch.BackColor = System.Drawing.Color.Transparent;
            this.sbBranch.ColorScheme = null;
            this.sbBranch.Desc1FieldName = "";
            this.sbBranch.Desc1Value = "";
            this.sbBranch.Desc1With = 102;
            this.sbBranch.Desc2FieldName = "";
            this.sbBranch.Desc2Value = "";
            this.sbBranch.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBranch.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBranch.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbBranch.InfoColumnValue = null;
            this.sbBranch.KeyFieldName = "";
            this.sbBranch.KeyValue = 0;
            this.sbBranch.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbBranch.LabelText = "شعبه";
            this.sbBranch.LabelVisable = true;
            this.sbBranch.Location = new System.Drawing.Point(634, 10);
            this.sbBranch.MethodGetData = null;
            this.sbBranch.MultiSelect = false;
            this.sbBranch.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Comma;
            this.sbBranch.Name = "sbBranch";
            this.sbBranch.NewRecordClass = null;
            this.sbBranch.ReadOnly = false;
            this.sbBranch.ReOpenDataTable = false;
            this.sbBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBranch.SaveGridInfo = null;
            this.sbBranch.ShowDesc2 = false;
            this.sbBranch.ShowOpenFormButton = true;
            this.sbBranch.Size = new System.Drawing.Size(122, 21);
            this.sbBranch.SpecifySelectedRow = true;
            this.sbBranch.TabIndex = 0;
            this.sbBranch.Tag1 = null;
            this.sbBranch.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbBranch.TreeModeOption = treeModeOptionClass2;
            this.sbBranch.VisualStyleManager = null;
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.AllowNegative = false;
            this.txtAccountNumber.AllowNewline = true;
            this.txtAccountNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccountNumber.CanShowBigTextEdit = true;
            this.txtAccountNumber.CanShowCalculate = false;
            this.txtAccountNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtAccountNumber.FloatCount = 4;
            this.txtAccountNumber.Formul = "";
            this.txtAccountNumber.IsCurency = false;
            this.txtAccountNumber.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtAccountNumber.LabelText = "شماره حساب:";
            this.txtAccountNumber.LabelVisable = true;
            this.txtAccountNumber.Location = new System.Drawing.Point(363, 34);
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccountNumber.Size = new System.Drawing.Size(122, 21);
            this.txtAccountNumber.TabIndex = 5;
            this.txtAccountNumber.TextType = CustomControls.CustomEdit.eTextType.Comma3Digit;
            this.txtAccountNumber.Value = "";
            // 
            // txtInitialBalanceDate
            // 
            this.txtInitialBalanceDate.AllowNegative = false;
            this.txtInitialBalanceDate.AllowNewline = true;
            this.txtInitialBalanceDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInitialBalanceDate.CanShowBigTextEdit = true;
            this.txtInitialBalanceDate.CanShowCalculate = false;
            this.txtInitialBalanceDate.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtInitialBalanceDate.FloatCount = 4;
            this.txtInitialBalanceDate.Formul = "";
            this.txtInitialBalanceDate.IsCurency = false;
            this.txtInitialBalanceDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtInitialBalanceDate.LabelText = "تاریخ مانده اولیه:";
            this.txtInitialBalanceDate.LabelVisable = true;
            this.txtInitialBalanceDate.Location = new System.Drawing.Point(634, 59);
            this.txtInitialBalanceDate.Name = "txtInitialBalanceDate";
            this.txtInitialBalanceDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInitialBalanceDate.Size = new System.Drawing.Size(122, 21);
            this.txtInitialBalanceDate.TabIndex = 2;
            this.txtInitialBalanceDate.TextType = CustomControls.CustomEdit.eTextType.Comma3Digit;
            this.txtInitialBalanceDate.Value = "";
            // 
            // txtBranchNumber
            // 
            this.txtBranchNumber.AllowNegative = false;
            this.txtBranchNumber.AllowNewline = true;
            this.txtBranchNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBranchNumber.CanShowBigTextEdit = true;
            this.txtBranchNumber.CanShowCalculate = false;
            this.txtBranchNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtBranchNumber.FloatCount = 4;
            this.txtBranchNumber.Formul = "";
            this.txtBranchNumber.IsCurency = false;
            this.txtBranchNumber.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtBranchNumber.LabelText = "شماره شعبه:";
            this.txtBranchNumber.LabelVisable = true;
            this.txtBranchNumber.Location = new System.Drawing.Point(363, 59);
            this.txtBranchNumber.Name = "txtBranchNumber";
            this.txtBranchNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBranchNumber.Size = new System.Drawing.Size(166, 21);
            this.txtBranchNumber.TabIndex = 6;
            this.txtBranchNumber.TextType = CustomControls.CustomEdit.eTextType.Comma3Digit;
            this.txtBranchNumber.Value = "";
            // 
            // txtInitialBalance
            // 
            this.txtInitialBalance.AllowNegative = false;
            this.txtInitialBalance.AllowNewline = true;
            this.txtInitialBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInitialBalance.CanShowBigTextEdit = true;
            this.txtInitialBalance.CanShowCalculate = false;
            this.txtInitialBalance.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtInitialBalance.FloatCount = 4;
            this.txtInitialBalance.Formul = "";
            this.txtInitialBalance.IsCurency = false;
            this.txtInitialBalance.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtInitialBalance.LabelText = "مانده اولیه:";
            this.txtInitialBalance.LabelVisable = true;
            this.txtInitialBalance.Location = new System.Drawing.Point(634, 34);
            this.txtInitialBalance.Name = "txtInitialBalance";
            this.txtInitialBalance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInitialBalance.Size = new System.Drawing.Size(122, 21);
            this.txtInitialBalance.TabIndex = 1;
            this.txtInitialBalance.TextType = CustomControls.CustomEdit.eTextType.Comma3Digit;
            this.txtInitialBalance.Value = "";
            // 
            // chkShowAccess
            // 
            this.chkShowAccess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowAccess.Location = new System.Drawing.Point(147, 98);
            this.chkShowAccess.Name = "chkShowAccess";
            this.chkShowAccess.Size = new System.Drawing.Size(104, 23);
            this.chkShowAccess.TabIndex = 21;
            this.chkShowAccess.Text = "نمایش دسترسی";
            // 
            // txtCustomerNumber
            // 
            this.txtCustomerNumber.AllowNegative = false;
            this.txtCustomerNumber.AllowNewline = true;
            this.txtCustomerNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerNumber.CanShowBigTextEdit = true;
            this.txtCustomerNumber.CanShowCalculate = false;
            this.txtCustomerNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtCustomerNumber.FloatCount = 4;
            this.txtCustomerNumber.Formul = "";
            this.txtCustomerNumber.IsCurency = false;
            this.txtCustomerNumber.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtCustomerNumber.LabelText = "شماره مشتری ایبانک:";
            this.txtCustomerNumber.LabelVisable = true;
            this.txtCustomerNumber.Location = new System.Drawing.Point(364, 109);
            this.txtCustomerNumber.Multiline = true;
            this.txtCustomerNumber.Name = "txtCustomerNumber";
            this.txtCustomerNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCustomerNumber.Size = new System.Drawing.Size(393, 47);
            this.txtCustomerNumber.TabIndex = 8;
            this.txtCustomerNumber.TextType = CustomControls.CustomEdit.eTextType.Comma3Digit;
            this.txtCustomerNumber.Value = "";
            // 
            // sbIssuingBranch
            // 
            this.sbIssuingBranch.AllowChangeHeight = false;
            this.sbIssuingBranch.AllowOnlineSearch = true;
            this.sbIssuingBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbIssuingBranch.BackColor = System.Drawing.Color.Transparent;
            this.sbIssuingBranch.ColorScheme = null;
            this.sbIssuingBranch.Desc1FieldName = "";
            this.sbIssuingBranch.Desc1Value = "";
            this.sbIssuingBranch.Desc1With = 102;
            this.sbIssuingBranch.Desc2FieldName = "";
            this.sbIssuingBranch.Desc2Value = "";
            this.sbIssuingBranch.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbIssuingBranch.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbIssuingBranch.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbIssuingBranch.InfoColumnValue = null;
            this.sbIssuingBranch.KeyFieldName = "";
            this.sbIssuingBranch.KeyValue = 0;
            this.sbIssuingBranch.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbIssuingBranch.LabelText = "شعبه صدور چکین";
            this.sbIssuingBranch.LabelVisable = true;
            this.sbIssuingBranch.Location = new System.Drawing.Point(363, 83);
            this.sbIssuingBranch.MethodGetData = null;
            this.sbIssuingBranch.MultiSelect = false;
            this.sbIssuingBranch.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Comma;
            this.sbIssuingBranch.Name = "sbIssuingBranch";
            this.sbIssuingBranch.NewRecordClass = null;
            this.sbIssuingBranch.ReadOnly = false;
            this.sbIssuingBranch.ReOpenDataTable = false;
            this.sbIssuingBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbIssuingBranch.SaveGridInfo = null;
            this.sbIssuingBranch.ShowDesc2 = false;
            this.sbIssuingBranch.ShowOpenFormButton = true;
            this.sbIssuingBranch.Size = new System.Drawing.Size(122, 21);
            this.sbIssuingBranch.SpecifySelectedRow = true;
            this.sbIssuingBranch.TabIndex = 7;
            this.sbIssuingBranch.Tag1 = null;
            this.sbIssuingBranch.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbIssuingBranch.TreeModeOption = treeModeOptionClass3;
            this.sbIssuingBranch.VisualStyleManager = null;
            // 
            // gbAccountingSettings
            // 
            this.gbAccountingSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAccountingSettings.Controls.Add(this.sbChequeCollectionAccount);
            this.gbAccountingSettings.Controls.Add(this.sbChequePaymentAccount);
            this.gbAccountingSettings.Controls.Add(this.sbTaxAccount);
            this.gbAccountingSettings.Controls.Add(this.sbInterestAccount);
            this.gbAccountingSettings.Controls.Add(this.sbChequeFeeAccount);
            this.gbAccountingSettings.Controls.Add(this.sbIncompleteChequeFeeAccount);
            this.gbAccountingSettings.Controls.Add(this.sbRialChequeAccount);
            this.gbAccountingSettings.Controls.Add(this.sbFeeCostAccount);
            this.gbAccountingSettings.Controls.Add(this.sbMainAccount);
            this.gbAccountingSettings.Location = new System.Drawing.Point(4, 156);
            this.gbAccountingSettings.Name = "gbAccountingSettings";
            this.gbAccountingSettings.Size = new System.Drawing.Size(830, 152);
            this.gbAccountingSettings.TabIndex = 40;
            this.gbAccountingSettings.Text = "تنظیمات حسابداری";
            // 
            // sbChequeCollectionAccount
            // 
            this.sbChequeCollectionAccount.AllowChangeHeight = false;
            this.sbChequeCollectionAccount.AllowOnlineSearch = true;
            this.sbChequeCollectionAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbChequeCollectionAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbChequeCollectionAccount.ColorScheme = null;
            this.sbChequeCollectionAccount.Desc1FieldName = "";
            this.sbChequeCollectionAccount.Desc1Value = "";
            this.sbChequeCollectionAccount.Desc1With = 60;
            this.sbChequeCollectionAccount.Desc2FieldName = "";
            this.sbChequeCollectionAccount.Desc2Value = "";
            this.sbChequeCollectionAccount.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbChequeCollectionAccount.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbChequeCollectionAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbChequeCollectionAccount.InfoColumnValue = null;
            this.sbChequeCollectionAccount.KeyFieldName = "";
            this.sbChequeCollectionAccount.KeyValue = 0;
            this.sbChequeCollectionAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbChequeCollectionAccount.LabelText = "حساب وصول چک ها";
            this.sbChequeCollectionAccount.LabelVisable = true;
            this.sbChequeCollectionAccount.Location = new System.Drawing.Point(424, 120);
            this.sbChequeCollectionAccount.MethodGetData = null;
            this.sbChequeCollectionAccount.MultiSelect = false;
            this.sbChequeCollectionAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Comma;
            this.sbChequeCollectionAccount.Name = "sbChequeCollectionAccount";
            this.sbChequeCollectionAccount.NewRecordClass = null;
            this.sbChequeCollectionAccount.ReadOnly = false;
            this.sbChequeCollectionAccount.ReOpenDataTable = false;
            this.sbChequeCollectionAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbChequeCollectionAccount.SaveGridInfo = null;
            this.sbChequeCollectionAccount.ShowDesc2 = true;
            this.sbChequeCollectionAccount.ShowOpenFormButton = true;
            this.sbChequeCollectionAccount.Size = new System.Drawing.Size(226, 21);
            this.sbChequeCollectionAccount.SpecifySelectedRow = true;
            this.sbChequeCollectionAccount.TabIndex = 16;
            this.sbChequeCollectionAccount.Tag1 = null;
            this.sbChequeCollectionAccount.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbChequeCollectionAccount.TreeModeOption = treeModeOptionClass4;
            this.sbChequeCollectionAccount.VisualStyleManager = null;
            // 
            // sbChequePaymentAccount
            // 
            this.sbChequePaymentAccount.AllowChangeHeight = false;
            this.sbChequePaymentAccount.AllowOnlineSearch = true;
            this.sbChequePaymentAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbChequePaymentAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbChequePaymentAccount.ColorScheme = null;
            this.sbChequePaymentAccount.Desc1FieldName = "";
            this.sbChequePaymentAccount.Desc1Value = "";
            this.sbChequePaymentAccount.Desc1With = 60;
            this.sbChequePaymentAccount.Desc2FieldName = "";
            this.sbChequePaymentAccount.Desc2Value = "";
            this.sbChequePaymentAccount.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbChequePaymentAccount.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbChequePaymentAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbChequePaymentAccount.InfoColumnValue = null;
            this.sbChequePaymentAccount.KeyFieldName = "";
            this.sbChequePaymentAccount.KeyValue = 0;
            this.sbChequePaymentAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbChequePaymentAccount.LabelText = "حساب پرداخت چک";
            this.sbChequePaymentAccount.LabelVisable = true;
            this.sbChequePaymentAccount.Location = new System.Drawing.Point(22, 95);
            this.sbChequePaymentAccount.MethodGetData = null;
            this.sbChequePaymentAccount.MultiSelect = false;
            this.sbChequePaymentAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Comma;
            this.sbChequePaymentAccount.Name = "sbChequePaymentAccount";
            this.sbChequePaymentAccount.NewRecordClass = null;
            this.sbChequePaymentAccount.ReadOnly = false;
            this.sbChequePaymentAccount.ReOpenDataTable = false;
            this.sbChequePaymentAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbChequePaymentAccount.SaveGridInfo = null;
            this.sbChequePaymentAccount.ShowDesc2 = true;
            this.sbChequePaymentAccount.ShowOpenFormButton = true;
            this.sbChequePaymentAccount.Size = new System.Drawing.Size(226, 21);
            this.sbChequePaymentAccount.SpecifySelectedRow = true;
            this.sbChequePaymentAccount.TabIndex = 20;
            this.sbChequePaymentAccount.Tag1 = null;
            this.sbChequePaymentAccount.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.sbChequePaymentAccount.TreeModeOption = treeModeOptionClass5;
            this.sbChequePaymentAccount.VisualStyleManager = null;
            // 
            // sbTaxAccount
            // 
            this.sbTaxAccount.AllowChangeHeight = false;
            this.sbTaxAccount.AllowOnlineSearch = true;
            this.sbTaxAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbTaxAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbTaxAccount.ColorScheme = null;
            this.sbTaxAccount.Desc1FieldName = "";
            this.sbTaxAccount.Desc1Value = "";
            this.sbTaxAccount.Desc1With = 60;
            this.sbTaxAccount.Desc2FieldName = "";
            this.sbTaxAccount.Desc2Value = "";
            this.sbTaxAccount.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTaxAccount.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTaxAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbTaxAccount.InfoColumnValue = null;
            this.sbTaxAccount.KeyFieldName = "";
            this.sbTaxAccount.KeyValue = 0;
            this.sbTaxAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbTaxAccount.LabelText = "مالیات";
            this.sbTaxAccount.LabelVisable = true;
            this.sbTaxAccount.Location = new System.Drawing.Point(424, 95);
            this.sbTaxAccount.MethodGetData = null;
            this.sbTaxAccount.MultiSelect = false;
            this.sbTaxAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Comma;
            this.sbTaxAccount.Name = "sbTaxAccount";
            this.sbTaxAccount.NewRecordClass = null;
            this.sbTaxAccount.ReadOnly = false;
            this.sbTaxAccount.ReOpenDataTable = false;
            this.sbTaxAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbTaxAccount.SaveGridInfo = null;
            this.sbTaxAccount.ShowDesc2 = true;
            this.sbTaxAccount.ShowOpenFormButton = true;
            this.sbTaxAccount.Size = new System.Drawing.Size(226, 21);
            this.sbTaxAccount.SpecifySelectedRow = true;
            this.sbTaxAccount.TabIndex = 15;
            this.sbTaxAccount.Tag1 = null;
            this.sbTaxAccount.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.sbTaxAccount.TreeModeOption = treeModeOptionClass6;
            this.sbTaxAccount.VisualStyleManager = null;
            // 
            // sbInterestAccount
            // 
            this.sbInterestAccount.AllowChangeHeight = false;
            this.sbInterestAccount.AllowOnlineSearch = true;
            this.sbInterestAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbInterestAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbInterestAccount.ColorScheme = null;
            this.sbInterestAccount.Desc1FieldName = "";
            this.sbInterestAccount.Desc1Value = "";
            this.sbInterestAccount.Desc1With = 60;
            this.sbInterestAccount.Desc2FieldName = "";
            this.sbInterestAccount.Desc2Value = "";
            this.sbInterestAccount.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbInterestAccount.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbInterestAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbInterestAccount.InfoColumnValue = null;
            this.sbInterestAccount.KeyFieldName = "";
            this.sbInterestAccount.KeyValue = 0;
            this.sbInterestAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbInterestAccount.LabelText = "حساب وصول سود";
            this.sbInterestAccount.LabelVisable = true;
            this.sbInterestAccount.Location = new System.Drawing.Point(22, 70);
            this.sbInterestAccount.MethodGetData = null;
            this.sbInterestAccount.MultiSelect = false;
            this.sbInterestAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Comma;
            this.sbInterestAccount.Name = "sbInterestAccount";
            this.sbInterestAccount.NewRecordClass = null;
            this.sbInterestAccount.ReadOnly = false;
            this.sbInterestAccount.ReOpenDataTable = false;
            this.sbInterestAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbInterestAccount.SaveGridInfo = null;
            this.sbInterestAccount.ShowDesc2 = true;
            this.sbInterestAccount.ShowOpenFormButton = true;
            this.sbInterestAccount.Size = new System.Drawing.Size(226, 21);
            this.sbInterestAccount.SpecifySelectedRow = true;
            this.sbInterestAccount.TabIndex = 19;
            this.sbInterestAccount.Tag1 = null;
            this.sbInterestAccount.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.sbInterestAccount.TreeModeOption = treeModeOptionClass7;
            this.sbInterestAccount.VisualStyleManager = null;
            // 
            // sbChequeFeeAccount
            // 
            this.sbChequeFeeAccount.AllowChangeHeight = false;
            this.sbChequeFeeAccount.AllowOnlineSearch = true;
            this.sbChequeFeeAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbChequeFeeAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbChequeFeeAccount.ColorScheme = null;
            this.sbChequeFeeAccount.Desc1FieldName = "";
            this.sbChequeFeeAccount.Desc1Value = "";
            this.sbChequeFeeAccount.Desc1With = 60;
            this.sbChequeFeeAccount.Desc2FieldName = "";
            this.sbChequeFeeAccount.Desc2Value = "";
            this.sbChequeFeeAccount.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbChequeFeeAccount.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbChequeFeeAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbChequeFeeAccount.InfoColumnValue = null;
            this.sbChequeFeeAccount.KeyFieldName = "";
            this.sbChequeFeeAccount.KeyValue = 0;
            this.sbChequeFeeAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbChequeFeeAccount.LabelText = "بابت کارمزد چک";
            this.sbChequeFeeAccount.LabelVisable = true;
            this.sbChequeFeeAccount.Location = new System.Drawing.Point(424, 70);
            this.sbChequeFeeAccount.MethodGetData = null;
            this.sbChequeFeeAccount.MultiSelect = false;
            this.sbChequeFeeAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Comma;
            this.sbChequeFeeAccount.Name = "sbChequeFeeAccount";
            this.sbChequeFeeAccount.NewRecordClass = null;
            this.sbChequeFeeAccount.ReadOnly = false;
            this.sbChequeFeeAccount.ReOpenDataTable = false;
            this.sbChequeFeeAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbChequeFeeAccount.SaveGridInfo = null;
            this.sbChequeFeeAccount.ShowDesc2 = true;
            this.sbChequeFeeAccount.ShowOpenFormButton = true;
            this.sbChequeFeeAccount.Size = new System.Drawing.Size(226, 21);
            this.sbChequeFeeAccount.SpecifySelectedRow = true;
            this.sbChequeFeeAccount.TabIndex = 14;
            this.sbChequeFeeAccount.Tag1 = null;
            this.sbChequeFeeAccount.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.sbChequeFeeAccount.TreeModeOption = treeModeOptionClass8;
            this.sbChequeFeeAccount.VisualStyleManager = null;
            // 
            // sbIncompleteChequeFeeAccount
            // 
            this.sbIncompleteChequeFeeAccount.AllowChangeHeight = false;
            this.sbIncompleteChequeFeeAccount.AllowOnlineSearch = true;
            this.sbIncompleteChequeFeeAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbIncompleteChequeFeeAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbIncompleteChequeFeeAccount.ColorScheme = null;
            this.sbIncompleteChequeFeeAccount.Desc1FieldName = "";
            this.sbIncompleteChequeFeeAccount.Desc1Value = "";
            this.sbIncompleteChequeFeeAccount.Desc1With = 60;
            this.sbIncompleteChequeFeeAccount.Desc2FieldName = "";
            this.sbIncompleteChequeFeeAccount.Desc2Value = "";
            this.sbIncompleteChequeFeeAccount.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbIncompleteChequeFeeAccount.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbIncompleteChequeFeeAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbIncompleteChequeFeeAccount.InfoColumnValue = null;
            this.sbIncompleteChequeFeeAccount.KeyFieldName = "";
            this.sbIncompleteChequeFeeAccount.KeyValue = 0;
            this.sbIncompleteChequeFeeAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbIncompleteChequeFeeAccount.LabelText = "بابت کارمزد عدم تکمیل چک";
            this.sbIncompleteChequeFeeAccount.LabelVisable = true;
            this.sbIncompleteChequeFeeAccount.Location = new System.Drawing.Point(22, 44);
            this.sbIncompleteChequeFeeAccount.MethodGetData = null;
            this.sbIncompleteChequeFeeAccount.MultiSelect = false;
            this.sbIncompleteChequeFeeAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Comma;
            this.sbIncompleteChequeFeeAccount.Name = "sbIncompleteChequeFeeAccount";
            this.sbIncompleteChequeFeeAccount.NewRecordClass = null;
            this.sbIncompleteChequeFeeAccount.ReadOnly = false;
            this.sbIncompleteChequeFeeAccount.ReOpenDataTable = false;
            this.sbIncompleteChequeFeeAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbIncompleteChequeFeeAccount.SaveGridInfo = null;
            this.sbIncompleteChequeFeeAccount.ShowDesc2 = true;
            this.sbIncompleteChequeFeeAccount.ShowOpenFormButton = true;
            this.sbIncompleteChequeFeeAccount.Size = new System.Drawing.Size(226, 21);
            this.sbIncompleteChequeFeeAccount.SpecifySelectedRow = true;
            this.sbIncompleteChequeFeeAccount.TabIndex = 18;
            this.sbIncompleteChequeFeeAccount.Tag1 = null;
            this.sbIncompleteChequeFeeAccount.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.sbIncompleteChequeFeeAccount.TreeModeOption = treeModeOptionClass9;
            this.sbIncompleteChequeFeeAccount.VisualStyleManager = null;
            // 
            // sbRialChequeAccount
            // 
            this.sbRialChequeAccount.AllowChangeHeight = false;
            this.sbRialChequeAccount.AllowOnlineSearch = true;
            this.sbRialChequeAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbRialChequeAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbRialChequeAccount.ColorScheme = null;
            this.sbRialChequeAccount.Desc1FieldName = "";
            this.sbRialChequeAccount.Desc1Value = "";
            this.sbRialChequeAccount.Desc1With = 60;
            this.sbRialChequeAccount.Desc2FieldName = "";
            this.sbRialChequeAccount.Desc2Value = "";
            this.sbRialChequeAccount.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRialChequeAccount.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRialChequeAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbRialChequeAccount.InfoColumnValue = null;
            this.sbRialChequeAccount.KeyFieldName = "";
            this.sbRialChequeAccount.KeyValue = 0;
            this.sbRialChequeAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbRialChequeAccount.LabelText = "ریالی چک";
            this.sbRialChequeAccount.LabelVisable = true;
            this.sbRialChequeAccount.Location = new System.Drawing.Point(424, 45);
            this.sbRialChequeAccount.MethodGetData = null;
            this.sbRialChequeAccount.MultiSelect = false;
            this.sbRialChequeAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Comma;
            this.sbRialChequeAccount.Name = "sbRialChequeAccount";
            this.sbRialChequeAccount.NewRecordClass = null;
            this.sbRialChequeAccount.ReadOnly = false;
            this.sbRialChequeAccount.ReOpenDataTable = false;
            this.sbRialChequeAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbRialChequeAccount.SaveGridInfo = null;
            this.sbRialChequeAccount.ShowDesc2 = true;
            this.sbRialChequeAccount.ShowOpenFormButton = true;
            this.sbRialChequeAccount.Size = new System.Drawing.Size(226, 21);
            this.sbRialChequeAccount.SpecifySelectedRow = true;
            this.sbRialChequeAccount.TabIndex = 13;
            this.sbRialChequeAccount.Tag1 = null;
            this.sbRialChequeAccount.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.sbRialChequeAccount.TreeModeOption = treeModeOptionClass10;
            this.sbRialChequeAccount.VisualStyleManager = null;
            // 
            // sbFeeCostAccount
            // 
            this.sbFeeCostAccount.AllowChangeHeight = false;
            this.sbFeeCostAccount.AllowOnlineSearch = true;
            this.sbFeeCostAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbFeeCostAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbFeeCostAccount.ColorScheme = null;
            this.sbFeeCostAccount.Desc1FieldName = "";
            this.sbFeeCostAccount.Desc1Value = "";
            this.sbFeeCostAccount.Desc1With = 60;
            this.sbFeeCostAccount.Desc2FieldName = "";
            this.sbFeeCostAccount.Desc2Value = "";
            this.sbFeeCostAccount.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbFeeCostAccount.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbFeeCostAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbFeeCostAccount.InfoColumnValue = null;
            this.sbFeeCostAccount.KeyFieldName = "";
            this.sbFeeCostAccount.KeyValue = 0;
            this.sbFeeCostAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbFeeCostAccount.LabelText = "حساب هزینه کارمزد";
            this.sbFeeCostAccount.LabelVisable = true;
            this.sbFeeCostAccount.Location = new System.Drawing.Point(22, 18);
            this.sbFeeCostAccount.MethodGetData = null;
            this.sbFeeCostAccount.MultiSelect = false;
            this.sbFeeCostAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Comma;
            this.sbFeeCostAccount.Name = "sbFeeCostAccount";
            this.sbFeeCostAccount.NewRecordClass = null;
            this.sbFeeCostAccount.ReadOnly = false;
            this.sbFeeCostAccount.ReOpenDataTable = false;
            this.sbFeeCostAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbFeeCostAccount.SaveGridInfo = null;
            this.sbFeeCostAccount.ShowDesc2 = true;
            this.sbFeeCostAccount.ShowOpenFormButton = true;
            this.sbFeeCostAccount.Size = new System.Drawing.Size(226, 21);
            this.sbFeeCostAccount.SpecifySelectedRow = true;
            this.sbFeeCostAccount.TabIndex = 17;
            this.sbFeeCostAccount.Tag1 = null;
            this.sbFeeCostAccount.TagSaveColumn = null;
            treeModeOptionClass11.ChildDataMember = null;
            treeModeOptionClass11.ExpandColumnDataMember = null;
            treeModeOptionClass11.ParentDataMember = null;
            this.sbFeeCostAccount.TreeModeOption = treeModeOptionClass11;
            this.sbFeeCostAccount.Visible = false;
            this.sbFeeCostAccount.VisualStyleManager = null;
            // 
            // sbMainAccount
            // 
            this.sbMainAccount.AllowChangeHeight = false;
            this.sbMainAccount.AllowOnlineSearch = true;
            this.sbMainAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbMainAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbMainAccount.ColorScheme = null;
            this.sbMainAccount.Desc1FieldName = "";
            this.sbMainAccount.Desc1Value = "";
            this.sbMainAccount.Desc1With = 60;
            this.sbMainAccount.Desc2FieldName = "";
            this.sbMainAccount.Desc2Value = "";
            this.sbMainAccount.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbMainAccount.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbMainAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbMainAccount.InfoColumnValue = null;
            this.sbMainAccount.KeyFieldName = "";
            this.sbMainAccount.KeyValue = 0;
            this.sbMainAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbMainAccount.LabelText = "حساب رسانیده شده";
            this.sbMainAccount.LabelVisable = true;
            this.sbMainAccount.Location = new System.Drawing.Point(424, 20);
            this.sbMainAccount.MethodGetData = null;
            this.sbMainAccount.MultiSelect = false;
            this.sbMainAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Comma;
            this.sbMainAccount.Name = "sbMainAccount";
            this.sbMainAccount.NewRecordClass = null;
            this.sbMainAccount.ReadOnly = false;
            this.sbMainAccount.ReOpenDataTable = false;
            this.sbMainAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbMainAccount.SaveGridInfo = null;
            this.sbMainAccount.ShowDesc2 = true;
            this.sbMainAccount.ShowOpenFormButton = true;
            this.sbMainAccount.Size = new System.Drawing.Size(226, 21);
            this.sbMainAccount.SpecifySelectedRow = true;
            this.sbMainAccount.TabIndex = 12;
            this.sbMainAccount.Tag1 = null;
            this.sbMainAccount.TagSaveColumn = null;
            treeModeOptionClass12.ChildDataMember = null;
            treeModeOptionClass12.ExpandColumnDataMember = null;
            treeModeOptionClass12.ParentDataMember = null;
            this.sbMainAccount.TreeModeOption = treeModeOptionClass12;
            this.sbMainAccount.VisualStyleManager = null;
            // 
            // mskStartDate
            // 
            this.mskStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskStartDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Next;
            this.mskStartDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Custom;
            this.mskStartDate.CalendarType = CustomControls.Common.eCalendarType.Gregorian;
            this.mskStartDate.FuncMiladyToShamsi = null;
            this.mskStartDate.FuncShamsiToMiladi = null;
            this.mskStartDate.GetDate = null;
            this.mskStartDate.GetTime = null;
            this.mskStartDate.HourLenght = 2;
            this.mskStartDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.mskStartDate.LabelText = "تاریخ آغاز استفاده:";
            this.mskStartDate.LabelVisable = true;
            this.mskStartDate.LinkMaskEdit = null;
            this.mskStartDate.Location = new System.Drawing.Point(364, 10);
            this.mskStartDate.Mask = "dateMask";
            this.mskStartDate.Name = "mskStartDate";
            this.mskStartDate.ShowMonthButton = false;
            this.mskStartDate.Size = new System.Drawing.Size(122, 21);
            this.mskStartDate.TabIndex = 4;
            this.mskStartDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.mskStartDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // frmBankAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(837, 566);
            this.Name = "frmBankAccount";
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
            ((System.ComponentModel.ISupportInitialize)(this.gbStatus)).EndInit();
            this.gbStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbAccountingSettings)).EndInit();
            this.gbAccountingSettings.ResumeLayout(false);
            this.gbAccountingSettings.PerformLayout();
            this.ResumeLayout(false);
        }

        private Janus.Windows.EditControls.UIGroupBox gbStatus;
        private CustomControls.SearchBox sbBank;
        private CustomControls.SearchBox sbBranch;
        private CustomControls.CustomEdit txtAccountNumber;
        private CustomControls.CustomEdit txtInitialBalanceDate;
        private CustomControls.CustomEdit txtBranchNumber;
        private CustomControls.CustomEdit txtInitialBalance;
        private CustomControls.CustomCheckBox chkShowAccess;
        private Janus.Windows.EditControls.UIRadioButton rbStatus3;
        private Janus.Windows.EditControls.UIRadioButton rbStatus2;
        private Janus.Windows.EditControls.UIRadioButton rbStatus1;
        private CustomControls.CustomEdit txtCustomerNumber;
        private CustomControls.SearchBox sbIssuingBranch;
        private Janus.Windows.EditControls.UIGroupBox gbAccountingSettings;
        private CustomControls.SearchBox sbChequeCollectionAccount;
        private CustomControls.SearchBox sbChequePaymentAccount;
        private CustomControls.SearchBox sbTaxAccount;
        private CustomControls.SearchBox sbInterestAccount;
        private CustomControls.SearchBox sbChequeFeeAccount;
        private CustomControls.SearchBox sbIncompleteChequeFeeAccount;
        private CustomControls.SearchBox sbRialChequeAccount;
        private CustomControls.SearchBox sbFeeCostAccount;
        private CustomControls.SearchBox sbMainAccount;
        private CustomControls.CustomMaskEdit mskStartDate;

        private class BranchTypeSelector : System.Windows.Forms.Control
        {
            private Janus.Windows.EditControls.UIRadioButton rbType0;
            private Janus.Windows.EditControls.UIRadioButton rbType1;
            private Janus.Windows.EditControls.UIRadioButton rbType2;

            public int BranchTypeID
            {
                get
                {
                    if (rbType0.Checked)
                    {
                        return 0;
                    }
                    if (rbType1.Checked)
                    {
                        return 1;
                    }
                    if (rbType2.Checked)
                    {
                        return 2;
                    }
                    return 0;
                }
                set
                {
                    switch (value)
                    {
                        case 0:
                            rbType0.Checked = true;
                            break;
                        case 1:
                            rbType1.Checked = true;
                            break;
                        case 2:
                            rbType2.Checked = true;
                            break;
                    }
                }
            }

            public BranchTypeSelector(Janus.Windows.EditControls.UIRadioButton type0, Janus.Windows.EditControls.UIRadioButton type1, Janus.Windows.EditControls.UIRadioButton type2)
            {
                rbType1 = type1;
                rbType0 = type0;
                rbType2 = type2;
            }
        }
    }
}
