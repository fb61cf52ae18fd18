namespace SaleF
{
    partial class frmSellerVisitor
    {
        private System.ComponentModel.IContainer components = null;

        protected CustomControls.SearchBox sbPersonCompany;
        protected CustomControls.CustomEdit txtShortCut;
        protected CustomControls.SearchBox sbGeo;
        protected CustomControls.SearchBox sbCustomerClass;
        protected CustomControls.CustomEdit txtDesc;
        protected CustomControls.CustomEdit txtPersonCode;
        protected CustomControls.SearchBox sbPersonType;
        protected CustomControls.CustomCheckBox ChkInActive;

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
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            this.sbPersonCompany = new CustomControls.SearchBox();
            this.txtShortCut = new CustomControls.CustomEdit();
            this.txtDesc = new CustomControls.CustomEdit();
            this.sbCustomerClass = new CustomControls.SearchBox();
            this.sbGeo = new CustomControls.SearchBox();
            this.txtPersonCode = new CustomControls.CustomEdit();
            this.sbPersonType = new CustomControls.SearchBox();
            this.ChkInActive = new CustomControls.CustomCheckBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(0, 1);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(591, 113);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.ChkInActive);
            this.pnlBaseControl.Controls.Add(this.sbPersonType);
            this.pnlBaseControl.Controls.Add(this.txtPersonCode);
            this.pnlBaseControl.Controls.Add(this.sbGeo);
            this.pnlBaseControl.Controls.Add(this.sbCustomerClass);
            this.pnlBaseControl.Controls.Add(this.txtDesc);
            this.pnlBaseControl.Controls.Add(this.txtShortCut);
            this.pnlBaseControl.Controls.Add(this.sbPersonCompany);
            this.pnlBaseControl.Size = new System.Drawing.Size(591, 113);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 251);
            this.pnlBaseBottom.Size = new System.Drawing.Size(591, 114);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(524, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(591, 223);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(591, 223);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(591, 223);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(591, 223);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(530, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(591, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 365);
            this.sbBaseMain.Size = new System.Drawing.Size(591, 23);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("6f1d2c3a-0b4e-4a57-9c21-3e8d5a7b1f01");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("6f1d2c3a-0b4e-4a57-9c21-3e8d5a7b1f02");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6f1d2c3a-0b4e-4a57-9c21-3e8d5a7b1f01"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(591, 114), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6f1d2c3a-0b4e-4a57-9c21-3e8d5a7b1f02"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(591, 223), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6f1d2c3a-0b4e-4a57-9c21-3e8d5a7b1f01"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6f1d2c3a-0b4e-4a57-9c21-3e8d5a7b1f02"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6f1d2c3a-0b4e-4a57-9c21-3e8d5a7b1f03"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbPersonCompany
            // 
            this.sbPersonCompany.AllowChangeHeight = false;
            this.sbPersonCompany.AllowOnlineSearch = true;
            this.sbPersonCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPersonCompany.BackColor = System.Drawing.Color.Transparent;
            this.sbPersonCompany.ColorScheme = null;
            this.sbPersonCompany.Desc1FieldName = "";
            this.sbPersonCompany.Desc1Value = "";
            this.sbPersonCompany.Desc1With = 170;
            this.sbPersonCompany.Desc2FieldName = "";
            this.sbPersonCompany.Desc2Value = "";
            this.sbPersonCompany.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPersonCompany.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbPersonCompany.InfoColumnValue = null;
            this.sbPersonCompany.KeyFieldName = "";
            this.sbPersonCompany.KeyValue = 0;
            this.sbPersonCompany.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbPersonCompany.LabelText = "Person / Company";
            this.sbPersonCompany.LabelVisable = true;
            this.sbPersonCompany.Location = new System.Drawing.Point(280, 33);
            this.sbPersonCompany.MethodGetData = null;
            this.sbPersonCompany.MultiSelect = false;
            this.sbPersonCompany.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbPersonCompany.Name = "sbPersonCompany";
            this.sbPersonCompany.NewRecordClass = null;
            this.sbPersonCompany.ReadOnly = false;
            this.sbPersonCompany.ReOpenDataTable = true;
            this.sbPersonCompany.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbPersonCompany.SaveGridInfo = null;
            this.sbPersonCompany.ShowDesc2 = false;
            this.sbPersonCompany.ShowOpenFormButton = true;
            this.sbPersonCompany.Size = new System.Drawing.Size(190, 21);
            this.sbPersonCompany.SpecifySelectedRow = true;
            this.sbPersonCompany.TabIndex = 1;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbPersonCompany.TreeModeOption = treeModeOptionClass1;
            this.sbPersonCompany.VisualStyleManager = null;
            this.sbPersonCompany.Showing += new CustomControls.SearchBox.OnShowing(this.sbPersonCompany_Showing);
            // 
            // txtShortCut
            // 
            this.txtShortCut.AllowNegative = false;
            this.txtShortCut.AllowNewline = true;
            this.txtShortCut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShortCut.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtShortCut.FloatCount = 4;
            this.txtShortCut.IsCurency = false;
            this.txtShortCut.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtShortCut.LabelText = "Short Code";
            this.txtShortCut.LabelVisable = true;
            this.txtShortCut.Location = new System.Drawing.Point(12, 33);
            this.txtShortCut.Name = "txtShortCut";
            this.txtShortCut.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtShortCut.Size = new System.Drawing.Size(171, 21);
            this.txtShortCut.TabIndex = 4;
            this.txtShortCut.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtShortCut.Value = "";
            // 
            // txtDesc
            // 
            this.txtDesc.AllowNegative = false;
            this.txtDesc.AllowNewline = true;
            this.txtDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtDesc.FloatCount = 4;
            this.txtDesc.IsCurency = false;
            this.txtDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDesc.LabelText = "Description";
            this.txtDesc.LabelVisable = true;
            this.txtDesc.Location = new System.Drawing.Point(182, 81);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDesc.Size = new System.Drawing.Size(288, 21);
            this.txtDesc.TabIndex = 6;
            this.txtDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtDesc.Value = "";
            // 
            // sbCustomerClass
            // 
            this.sbCustomerClass.AllowChangeHeight = false;
            this.sbCustomerClass.AllowOnlineSearch = true;
            this.sbCustomerClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCustomerClass.BackColor = System.Drawing.Color.Transparent;
            this.sbCustomerClass.ColorScheme = null;
            this.sbCustomerClass.Desc1FieldName = "";
            this.sbCustomerClass.Desc1Value = "";
            this.sbCustomerClass.Desc1With = 170;
            this.sbCustomerClass.Desc2FieldName = "";
            this.sbCustomerClass.Desc2Value = "";
            this.sbCustomerClass.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCustomerClass.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbCustomerClass.InfoColumnValue = null;
            this.sbCustomerClass.KeyFieldName = "";
            this.sbCustomerClass.KeyValue = 0;
            this.sbCustomerClass.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbCustomerClass.LabelText = "Class";
            this.sbCustomerClass.LabelVisable = true;
            this.sbCustomerClass.Location = new System.Drawing.Point(280, 57);
            this.sbCustomerClass.MethodGetData = null;
            this.sbCustomerClass.MultiSelect = false;
            this.sbCustomerClass.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbCustomerClass.Name = "sbCustomerClass";
            this.sbCustomerClass.NewRecordClass = null;
            this.sbCustomerClass.ReadOnly = false;
            this.sbCustomerClass.ReOpenDataTable = true;
            this.sbCustomerClass.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCustomerClass.SaveGridInfo = null;
            this.sbCustomerClass.ShowDesc2 = false;
            this.sbCustomerClass.ShowOpenFormButton = true;
            this.sbCustomerClass.Size = new System.Drawing.Size(190, 21);
            this.sbCustomerClass.SpecifySelectedRow = true;
            this.sbCustomerClass.TabIndex = 2;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbCustomerClass.TreeModeOption = treeModeOptionClass2;
            this.sbCustomerClass.VisualStyleManager = null;
            this.sbCustomerClass.Showing += new CustomControls.SearchBox.OnShowing(this.sbCustomerClass_Showing);
            // 
            // sbGeo
            // 
            this.sbGeo.AllowChangeHeight = false;
            this.sbGeo.AllowOnlineSearch = true;
            this.sbGeo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbGeo.BackColor = System.Drawing.Color.Transparent;
            this.sbGeo.ColorScheme = null;
            this.sbGeo.Desc1FieldName = "";
            this.sbGeo.Desc1Value = "";
            this.sbGeo.Desc1With = 151;
            this.sbGeo.Desc2FieldName = "";
            this.sbGeo.Desc2Value = "";
            this.sbGeo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbGeo.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbGeo.InfoColumnValue = null;
            this.sbGeo.KeyFieldName = "";
            this.sbGeo.KeyValue = 0;
            this.sbGeo.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbGeo.LabelText = "Geographical Area";
            this.sbGeo.LabelVisable = true;
            this.sbGeo.Location = new System.Drawing.Point(12, 57);
            this.sbGeo.MethodGetData = null;
            this.sbGeo.MultiSelect = false;
            this.sbGeo.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbGeo.Name = "sbGeo";
            this.sbGeo.NewRecordClass = null;
            this.sbGeo.ReadOnly = false;
            this.sbGeo.ReOpenDataTable = false;
            this.sbGeo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbGeo.SaveGridInfo = null;
            this.sbGeo.ShowDesc2 = false;
            this.sbGeo.ShowOpenFormButton = true;
            this.sbGeo.Size = new System.Drawing.Size(171, 21);
            this.sbGeo.SpecifySelectedRow = true;
            this.sbGeo.TabIndex = 5;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbGeo.TreeModeOption = treeModeOptionClass3;
            this.sbGeo.VisualStyleManager = null;
            // 
            // txtPersonCode
            // 
            this.txtPersonCode.AllowNegative = false;
            this.txtPersonCode.AllowNewline = true;
            this.txtPersonCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPersonCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtPersonCode.FloatCount = 4;
            this.txtPersonCode.IsCurency = false;
            this.txtPersonCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPersonCode.LabelText = "Person Code";
            this.txtPersonCode.LabelVisable = true;
            this.txtPersonCode.Location = new System.Drawing.Point(12, 9);
            this.txtPersonCode.Name = "txtPersonCode";
            this.txtPersonCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPersonCode.Size = new System.Drawing.Size(171, 21);
            this.txtPersonCode.TabIndex = 3;
            this.txtPersonCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtPersonCode.Value = "";
            // 
            // sbPersonType
            // 
            this.sbPersonType.AllowChangeHeight = false;
            this.sbPersonType.AllowOnlineSearch = true;
            this.sbPersonType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPersonType.BackColor = System.Drawing.Color.Transparent;
            this.sbPersonType.ColorScheme = null;
            this.sbPersonType.Desc1FieldName = "";
            this.sbPersonType.Desc1Value = "";
            this.sbPersonType.Desc1With = 170;
            this.sbPersonType.Desc2FieldName = "";
            this.sbPersonType.Desc2Value = "";
            this.sbPersonType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPersonType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbPersonType.InfoColumnValue = null;
            this.sbPersonType.KeyFieldName = "";
            this.sbPersonType.KeyValue = 0;
            this.sbPersonType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbPersonType.LabelText = "Person Type";
            this.sbPersonType.LabelVisable = true;
            this.sbPersonType.Location = new System.Drawing.Point(280, 9);
            this.sbPersonType.MethodGetData = null;
            this.sbPersonType.MultiSelect = false;
            this.sbPersonType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbPersonType.Name = "sbPersonType";
            this.sbPersonType.NewRecordClass = null;
            this.sbPersonType.ReadOnly = false;
            this.sbPersonType.ReOpenDataTable = false;
            this.sbPersonType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbPersonType.SaveGridInfo = null;
            this.sbPersonType.ShowDesc2 = false;
            this.sbPersonType.ShowOpenFormButton = true;
            this.sbPersonType.Size = new System.Drawing.Size(190, 21);
            this.sbPersonType.SpecifySelectedRow = true;
            this.sbPersonType.TabIndex = 0;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbPersonType.TreeModeOption = treeModeOptionClass4;
            this.sbPersonType.VisualStyleManager = null;
            // 
            // ChkInActive
            // 
            this.ChkInActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkInActive.Location = new System.Drawing.Point(58, 79);
            this.ChkInActive.Name = "ChkInActive";
            this.ChkInActive.Size = new System.Drawing.Size(104, 23);
            this.ChkInActive.TabIndex = 7;
            this.ChkInActive.Text = "Inactive";
            // 
            // frmSellerVisitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 388);
            this.Name = "frmSellerVisitor";
            this.Text = "Seller / Visitor";
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
