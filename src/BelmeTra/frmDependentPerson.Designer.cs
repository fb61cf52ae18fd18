namespace BelmeTra
{
    partial class frmDependentPerson
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.txtperson = new CustomControls.CustomEdit();
            this.txtposition = new CustomControls.CustomEdit();
            this.txtdependent = new CustomControls.CustomEdit();
            this.checkBox1 = new CustomControls.CustomCheckBox();
            this.pnlReferPanel = new CustomControls.SearchBox();
            this.txtmobile = new CustomControls.CustomEdit();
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
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(539, 91);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.pnlReferPanel);
            this.pnlBaseControl.Controls.Add(this.txtmobile);
            this.pnlBaseControl.Controls.Add(this.txtdependent);
            this.pnlBaseControl.Controls.Add(this.checkBox1);
            this.pnlBaseControl.Controls.Add(this.txtperson);
            this.pnlBaseControl.Controls.Add(this.txtposition);
            this.pnlBaseControl.Size = new System.Drawing.Size(539, 91);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtposition, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtperson, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.checkBox1, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtdependent, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtmobile, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.pnlReferPanel, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Image = null;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 244);
            this.pnlBaseBottom.Size = new System.Drawing.Size(541, 116);
            this.pnlBaseBottom.Text = "Person : ";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(474, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(541, 216);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(541, 216);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(541, 184);
            this.MainGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.MainGrid_CellDoubleClick);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(541, 216);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-436, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(541, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 404);
            this.sbBaseMain.Size = new System.Drawing.Size(541, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 248);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 23;
            this.sbRefer.Location = new System.Drawing.Point(-675, 10);
            this.sbRefer.Size = new System.Drawing.Size(43, 21);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-843, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(541, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-630, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-517, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-435, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 360);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(541, 44);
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
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(541, 116), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(541, 216), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000006"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000007"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtperson
            // 
            this.txtperson.AllowNegative = false;
            this.txtperson.AllowNewline = true;
            this.txtperson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtperson.CanShowBigTextEdit = true;
            this.txtperson.CanShowCalculate = false;
            this.txtperson.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtperson.FloatCount = 4;
            this.txtperson.Formul = "";
            this.txtperson.IsCurency = false;
            this.txtperson.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtperson.LabelText = "Person";
            this.txtperson.LabelVisable = true;
            this.txtperson.Location = new System.Drawing.Point(273, 10);
            this.txtperson.Name = "txtperson";
            this.txtperson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtperson.Size = new System.Drawing.Size(161, 21);
            this.txtperson.TabIndex = 12;
            this.txtperson.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtperson.Value = "";
            // 
            // txtposition
            // 
            this.txtposition.AccessibleName = "Position";
            this.txtposition.AllowNegative = false;
            this.txtposition.AllowNewline = true;
            this.txtposition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtposition.CanShowBigTextEdit = true;
            this.txtposition.CanShowCalculate = false;
            this.txtposition.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtposition.FloatCount = 4;
            this.txtposition.Formul = "";
            this.txtposition.IsCurency = false;
            this.txtposition.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtposition.LabelText = "Position";
            this.txtposition.LabelVisable = true;
            this.txtposition.Location = new System.Drawing.Point(489, 10);
            this.txtposition.Name = "txtposition";
            this.txtposition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtposition.Size = new System.Drawing.Size(27, 21);
            this.txtposition.TabIndex = 13;
            this.txtposition.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtposition.Value = "";
            this.txtposition.Visible = false;
            // 
            // txtdependent
            // 
            this.txtdependent.AccessibleName = "Dependent";
            this.txtdependent.AllowNegative = false;
            this.txtdependent.AllowNewline = true;
            this.txtdependent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdependent.CanShowBigTextEdit = true;
            this.txtdependent.CanShowCalculate = false;
            this.txtdependent.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtdependent.FloatCount = 4;
            this.txtdependent.Formul = "";
            this.txtdependent.IsCurency = false;
            this.txtdependent.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtdependent.LabelText = "Dependent";
            this.txtdependent.LabelVisable = true;
            this.txtdependent.Location = new System.Drawing.Point(46, 62);
            this.txtdependent.Name = "txtdependent";
            this.txtdependent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtdependent.Size = new System.Drawing.Size(388, 21);
            this.txtdependent.TabIndex = 15;
            this.txtdependent.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtdependent.Value = "";
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.Location = new System.Drawing.Point(55, 10);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(59, 20);
            this.checkBox1.TabIndex = 28;
            this.checkBox1.Text = "InActive";
            // 
            // pnlReferPanel
            // 
            this.pnlReferPanel.AllowChangeHeight = false;
            this.pnlReferPanel.AllowOnlineSearch = true;
            this.pnlReferPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlReferPanel.BackColor = System.Drawing.Color.Transparent;
            this.pnlReferPanel.ColorScheme = null;
            this.pnlReferPanel.Desc1FieldName = null;
            this.pnlReferPanel.Desc1Value = "";
            this.pnlReferPanel.Desc1With = 141;
            this.pnlReferPanel.Desc2FieldName = null;
            this.pnlReferPanel.Desc2Value = "";
            this.pnlReferPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pnlReferPanel.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pnlReferPanel.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.pnlReferPanel.InfoColumnValue = null;
            this.pnlReferPanel.KeyFieldName = null;
            this.pnlReferPanel.KeyValue = null;
            this.pnlReferPanel.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.pnlReferPanel.LabelText = "Position";
            this.pnlReferPanel.LabelVisable = true;
            this.pnlReferPanel.Location = new System.Drawing.Point(273, 35);
            this.pnlReferPanel.MethodGetData = null;
            this.pnlReferPanel.MultiSelect = false;
            this.pnlReferPanel.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.pnlReferPanel.Name = "pnlReferPanel";
            this.pnlReferPanel.NewRecordClass = null;
            this.pnlReferPanel.ReadOnly = false;
            this.pnlReferPanel.ReOpenDataTable = true;
            this.pnlReferPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlReferPanel.SaveGridInfo = null;
            this.pnlReferPanel.ShowDesc2 = false;
            this.pnlReferPanel.ShowOpenFormButton = true;
            this.pnlReferPanel.Size = new System.Drawing.Size(161, 21);
            this.pnlReferPanel.SpecifySelectedRow = true;
            this.pnlReferPanel.TabIndex = 31;
            this.pnlReferPanel.Tag1 = null;
            this.pnlReferPanel.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.pnlReferPanel.TreeModeOption = treeModeOptionClass1;
            this.pnlReferPanel.VisualStyleManager = null;
            // 
            // txtmobile
            // 
            this.txtmobile.AllowNegative = false;
            this.txtmobile.AllowNewline = true;
            this.txtmobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmobile.CanShowBigTextEdit = true;
            this.txtmobile.CanShowCalculate = false;
            this.txtmobile.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtmobile.FloatCount = 4;
            this.txtmobile.Formul = "";
            this.txtmobile.IsCurency = false;
            this.txtmobile.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtmobile.LabelText = "Mobile";
            this.txtmobile.LabelVisable = true;
            this.txtmobile.Location = new System.Drawing.Point(46, 35);
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtmobile.Size = new System.Drawing.Size(100, 21);
            this.txtmobile.TabIndex = 32;
            this.txtmobile.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtmobile.Value = "";
            // 
            // frmDependentPerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 427);
            this.Name = "frmDependentPerson";
            this.Text = "Dependent Person";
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
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.CustomEdit txtposition;
        private CustomControls.CustomEdit txtperson;
        private CustomControls.CustomEdit txtdependent;
        private CustomControls.CustomCheckBox checkBox1;
        private CustomControls.SearchBox pnlReferPanel;
        private CustomControls.CustomEdit txtmobile;
    }
}
