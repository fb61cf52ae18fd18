namespace BelmeTra
{
    partial class frmTafsiliAccount
    {
        private CustomControls.CustomEdit AccountCode;
        private CustomControls.CustomEdit ShabaAccountNumber;
        private CustomControls.CustomCheckBox InActive;
        private CustomControls.CustomMaskEdit DeclarationDate;
        private CustomControls.SearchBox BankAccountType;
        private System.ComponentModel.IContainer components = null;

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
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            this.BankBranch = new CustomControls.CustomEdit();
            this.BankID = new CustomControls.SearchBox();
            this.AccountCode = new CustomControls.CustomEdit();
            this.BankAccount = new CustomControls.CustomEdit();
            this.InActive = new CustomControls.CustomCheckBox();
            this.DeclarationDate = new CustomControls.CustomMaskEdit();
            this.BankAccountType = new CustomControls.SearchBox();
            this.ShabaAccountNumber = new CustomControls.CustomEdit();
            this.AccountHolder = new CustomControls.CustomEdit();
            this.CardNumber = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(613, 105);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.CardNumber);
            this.pnlBaseControl.Controls.Add(this.AccountHolder);
            this.pnlBaseControl.Controls.Add(this.ShabaAccountNumber);
            this.pnlBaseControl.Controls.Add(this.BankAccountType);
            this.pnlBaseControl.Controls.Add(this.DeclarationDate);
            this.pnlBaseControl.Controls.Add(this.InActive);
            this.pnlBaseControl.Controls.Add(this.BankAccount);
            this.pnlBaseControl.Controls.Add(this.AccountCode);
            this.pnlBaseControl.Controls.Add(this.BankID);
            this.pnlBaseControl.Controls.Add(this.BankBranch);
            this.pnlBaseControl.Size = new System.Drawing.Size(613, 105);
            this.pnlBaseControl.Controls.SetChildIndex(this.BankBranch, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.BankID, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.AccountCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.BankAccount, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.InActive, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.DeclarationDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.BankAccountType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ShabaAccountNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.AccountHolder, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.CardNumber, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 229);
            this.pnlBaseBottom.Size = new System.Drawing.Size(615, 130);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(548, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(615, 201);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(615, 201);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(615, 169);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(615, 201);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(527, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(615, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 359);
            this.sbBaseMain.Size = new System.Drawing.Size(615, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 233);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-39, 78);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-1, 53);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(615, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(333, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(446, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(528, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("3ba6ed48-a072-447a-90a9-ad53354c007e");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("70e69c07-02d0-4b42-8ccd-f825a7e6209c");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3ba6ed48-a072-447a-90a9-ad53354c007e"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(615, 130), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("70e69c07-02d0-4b42-8ccd-f825a7e6209c"), Janus.Windows.UI.Dock.PanelDockStyle.None, new System.Drawing.Size(615, 201), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3ba6ed48-a072-447a-90a9-ad53354c007e"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("70e69c07-02d0-4b42-8ccd-f825a7e6209c"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000000"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // BankBranch
            // 
            this.BankBranch.AllowNegative = false;
            this.BankBranch.AllowNewline = true;
            this.BankBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BankBranch.CanShowBigTextEdit = true;
            this.BankBranch.CanShowCalculate = false;
            this.BankBranch.DesignMode = CustomControls.Common.eDesignMode.Default;
            this.BankBranch.FloatCount = 4;
            this.BankBranch.IsCurency = false;
            this.BankBranch.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.BankBranch.LabelText = "شعبه :";
            this.BankBranch.LabelVisable = true;
            this.BankBranch.Location = new System.Drawing.Point(430, 3);
            this.BankBranch.Name = "BankBranch";
            this.BankBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankBranch.Size = new System.Drawing.Size(100, 21);
            this.BankBranch.TabIndex = 31;
            this.BankBranch.TextType = CustomControls.CustomEdit.eTextType.String;
            this.BankBranch.Value = "";
            // 
            // BankID
            // 
            this.BankID.AllowChangeHeight = false;
            this.BankID.AllowOnlineSearch = true;
            this.BankID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BankID.BackColor = System.Drawing.Color.Transparent;
            this.BankID.ColorScheme = null;
            this.BankID.Desc1FieldName = null;
            this.BankID.Desc1Value = "";
            this.BankID.Desc1With = 245;
            this.BankID.Desc2FieldName = null;
            this.BankID.Desc2Value = "";
            this.BankID.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BankID.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BankID.GridShowMode = CustomControls.SearchBox.eGridShowMode.Select;
            this.BankID.InfoColumnValue = null;
            this.BankID.KeyFieldName = null;
            this.BankID.KeyValue = null;
            this.BankID.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.BankID.LabelText = "بانک :";
            this.BankID.LabelVisable = true;
            this.BankID.Location = new System.Drawing.Point(265, 28);
            this.BankID.MethodGetData = null;
            this.BankID.MultiSelect = false;
            this.BankID.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Column;
            this.BankID.Name = "BankID";
            this.BankID.NewRecordClass = null;
            this.BankID.ReadOnly = false;
            this.BankID.ReOpenDataTable = false;
            this.BankID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankID.SaveGridInfo = null;
            this.BankID.ShowDesc2 = false;
            this.BankID.ShowOpenFormButton = false;
            this.BankID.Size = new System.Drawing.Size(265, 21);
            this.BankID.SpecifySelectedRow = true;
            this.BankID.TabIndex = 32;
            this.BankID.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.BankID.TreeModeOption = treeModeOptionClass3;
            this.BankID.VisualStyleManager = null;
            // 
            // AccountCode
            // 
            this.AccountCode.AllowNegative = false;
            this.AccountCode.AllowNewline = true;
            this.AccountCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AccountCode.CanShowBigTextEdit = true;
            this.AccountCode.CanShowCalculate = false;
            this.AccountCode.DesignMode = CustomControls.Common.eDesignMode.Default;
            this.AccountCode.FloatCount = 4;
            this.AccountCode.IsCurency = false;
            this.AccountCode.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.AccountCode.LabelText = "شماره حساب :";
            this.AccountCode.LabelVisable = true;
            this.AccountCode.Location = new System.Drawing.Point(11, 28);
            this.AccountCode.Name = "AccountCode";
            this.AccountCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountCode.Size = new System.Drawing.Size(160, 21);
            this.AccountCode.TabIndex = 33;
            this.AccountCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.AccountCode.Value = "";
            // 
            // BankAccount
            // 
            this.BankAccount.AllowNegative = false;
            this.BankAccount.AllowNewline = true;
            this.BankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BankAccount.CanShowBigTextEdit = true;
            this.BankAccount.CanShowCalculate = false;
            this.BankAccount.DesignMode = CustomControls.Common.eDesignMode.Default;
            this.BankAccount.FloatCount = 4;
            this.BankAccount.IsCurency = false;
            this.BankAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.BankAccount.LabelText = "شماره حساب :";
            this.BankAccount.LabelVisable = true;
            this.BankAccount.Location = new System.Drawing.Point(265, 3);
            this.BankAccount.Name = "BankAccount";
            this.BankAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankAccount.Size = new System.Drawing.Size(100, 21);
            this.BankAccount.TabIndex = 34;
            this.BankAccount.TextType = CustomControls.CustomEdit.eTextType.String;
            this.BankAccount.Value = "";
            // 
            // InActive
            // 
            this.InActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InActive.Location = new System.Drawing.Point(3, 3);
            this.InActive.Name = "InActive";
            this.InActive.Size = new System.Drawing.Size(60, 23);
            this.InActive.TabIndex = 35;
            this.InActive.Text = "فعال";
            // 
            // DeclarationDate
            // 
            this.DeclarationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeclarationDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Automatic;
            this.DeclarationDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Combo;
            this.DeclarationDate.CalendarType = CustomControls.Common.eCalendarType.Both;
            this.DeclarationDate.FuncMiladyToShamsi = null;
            this.DeclarationDate.FuncShamsiToMiladi = null;
            this.DeclarationDate.GetDate = null;
            this.DeclarationDate.GetTime = null;
            this.DeclarationDate.HourLenght = 2;
            this.DeclarationDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.DeclarationDate.LabelText = "تاریخ افتتاح :";
            this.DeclarationDate.LabelVisable = true;
            this.DeclarationDate.LinkMaskEdit = null;
            this.DeclarationDate.Location = new System.Drawing.Point(71, 3);
            this.DeclarationDate.Mask = "____/__/_____:__";
            this.DeclarationDate.Name = "DeclarationDate";
            this.DeclarationDate.ShowMonthButton = false;
            this.DeclarationDate.Size = new System.Drawing.Size(100, 21);
            this.DeclarationDate.TabIndex = 36;
            this.DeclarationDate.TextType = CustomControls.CustomMaskEdit.eTextType.Miladi;
            this.DeclarationDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // BankAccountType
            // 
            this.BankAccountType.AllowChangeHeight = false;
            this.BankAccountType.AllowOnlineSearch = true;
            this.BankAccountType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BankAccountType.BackColor = System.Drawing.Color.Transparent;
            this.BankAccountType.ColorScheme = null;
            this.BankAccountType.Desc1FieldName = null;
            this.BankAccountType.Desc1Value = "";
            this.BankAccountType.Desc1With = 245;
            this.BankAccountType.Desc2FieldName = null;
            this.BankAccountType.Desc2Value = "";
            this.BankAccountType.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BankAccountType.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BankAccountType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Select;
            this.BankAccountType.InfoColumnValue = null;
            this.BankAccountType.KeyFieldName = null;
            this.BankAccountType.KeyValue = null;
            this.BankAccountType.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.BankAccountType.LabelText = "نوع حساب :";
            this.BankAccountType.LabelVisable = true;
            this.BankAccountType.Location = new System.Drawing.Point(265, 53);
            this.BankAccountType.MethodGetData = null;
            this.BankAccountType.MultiSelect = false;
            this.BankAccountType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Column;
            this.BankAccountType.Name = "BankAccountType";
            this.BankAccountType.NewRecordClass = null;
            this.BankAccountType.ReadOnly = false;
            this.BankAccountType.ReOpenDataTable = false;
            this.BankAccountType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankAccountType.SaveGridInfo = null;
            this.BankAccountType.ShowDesc2 = false;
            this.BankAccountType.ShowOpenFormButton = false;
            this.BankAccountType.Size = new System.Drawing.Size(265, 21);
            this.BankAccountType.SpecifySelectedRow = true;
            this.BankAccountType.TabIndex = 37;
            this.BankAccountType.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.BankAccountType.TreeModeOption = treeModeOptionClass4;
            this.BankAccountType.VisualStyleManager = null;
            // 
            // ShabaAccountNumber
            // 
            this.ShabaAccountNumber.AllowNegative = false;
            this.ShabaAccountNumber.AllowNewline = true;
            this.ShabaAccountNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ShabaAccountNumber.CanShowBigTextEdit = true;
            this.ShabaAccountNumber.CanShowCalculate = false;
            this.ShabaAccountNumber.DesignMode = CustomControls.Common.eDesignMode.Default;
            this.ShabaAccountNumber.FloatCount = 4;
            this.ShabaAccountNumber.IsCurency = false;
            this.ShabaAccountNumber.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.ShabaAccountNumber.LabelText = "شماره شبا :";
            this.ShabaAccountNumber.LabelVisable = true;
            this.ShabaAccountNumber.Location = new System.Drawing.Point(11, 53);
            this.ShabaAccountNumber.Name = "ShabaAccountNumber";
            this.ShabaAccountNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShabaAccountNumber.Size = new System.Drawing.Size(160, 21);
            this.ShabaAccountNumber.TabIndex = 38;
            this.ShabaAccountNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.ShabaAccountNumber.Value = "";
            // 
            // AccountHolder
            // 
            this.AccountHolder.AllowNegative = false;
            this.AccountHolder.AllowNewline = true;
            this.AccountHolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AccountHolder.CanShowBigTextEdit = true;
            this.AccountHolder.CanShowCalculate = false;
            this.AccountHolder.DesignMode = CustomControls.Common.eDesignMode.Default;
            this.AccountHolder.FloatCount = 4;
            this.AccountHolder.IsCurency = false;
            this.AccountHolder.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.AccountHolder.LabelText = "به نام :";
            this.AccountHolder.LabelVisable = true;
            this.AccountHolder.Location = new System.Drawing.Point(265, 78);
            this.AccountHolder.Name = "AccountHolder";
            this.AccountHolder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountHolder.Size = new System.Drawing.Size(265, 21);
            this.AccountHolder.TabIndex = 39;
            this.AccountHolder.TextType = CustomControls.CustomEdit.eTextType.String;
            this.AccountHolder.Value = "";
            // 
            // CardNumber
            // 
            this.CardNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CardNumber.Location = new System.Drawing.Point(11, 78);
            this.CardNumber.Mask = "____-____-____-_____";
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CardNumber.Size = new System.Drawing.Size(160, 21);
            this.CardNumber.TabIndex = 40;
            // 
            // frmTafsiliAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 382);
            this.Name = "frmTafsiliAccount";
            this.Text = "حسابهای شخصی";
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private CustomControls.CustomEdit BankBranch;
        private CustomControls.SearchBox BankID;
        private CustomControls.CustomEdit BankAccount;
        private CustomControls.CustomEdit AccountHolder;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox CardNumber;


    }
}
