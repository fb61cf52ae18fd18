namespace SaleF
{
    partial class frmCustumerFirstPriod
    {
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
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            this.chcRiseSale = new CustomControls.CustomCheckBox();
            this.srcSaleTypeId = new CustomControls.SearchBox();
            this.txDebt = new CustomControls.CustomEdit();
            this.srcYear = new CustomControls.SearchBox();
            this.srcCustomer = new CustomControls.SearchBox();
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
            this.PanelContBaseBottom.Size = new System.Drawing.Size(676, 127);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.srcCustomer);
            this.pnlBaseControl.Controls.Add(this.chcRiseSale);
            this.pnlBaseControl.Controls.Add(this.srcSaleTypeId);
            this.pnlBaseControl.Controls.Add(this.txDebt);
            this.pnlBaseControl.Controls.Add(this.srcYear);
            this.pnlBaseControl.Size = new System.Drawing.Size(676, 127);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.srcYear, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txDebt, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.srcSaleTypeId, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chcRiseSale, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.srcCustomer, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 421);
            this.pnlBaseBottom.Size = new System.Drawing.Size(678, 152);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(611, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(678, 393);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(678, 393);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(678, 361);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(678, 393);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-2601, 9);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(678, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 617);
            this.sbBaseMain.Size = new System.Drawing.Size(678, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 425);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 330;
            this.sbRefer.Location = new System.Drawing.Point(-1478, 40);
            this.sbRefer.Size = new System.Drawing.Size(350, 21);
            this.sbRefer.Visible = true;
            this.sbRefer.Showing += new CustomControls.SearchBox.OnShowing(this.sbRefer_Showing);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-3137, 40);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(678, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-2774, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-2661, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-2579, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 573);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(678, 44);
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
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(678, 152), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(678, 393), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000006"), new System.Drawing.Point(779, 569), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // chcRiseSale
            // 
            this.chcRiseSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chcRiseSale.Location = new System.Drawing.Point(508, 92);
            this.chcRiseSale.Name = "chcRiseSale";
            this.chcRiseSale.Size = new System.Drawing.Size(74, 23);
            this.chcRiseSale.TabIndex = 38;
            this.chcRiseSale.Text = "Credit";
            this.chcRiseSale.CheckedChanged += new System.EventHandler(this.txx21_ValueChanged);
            // 
            // srcSaleTypeId
            // 
            this.srcSaleTypeId.AllowChangeHeight = false;
            this.srcSaleTypeId.AllowOnlineSearch = true;
            this.srcSaleTypeId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srcSaleTypeId.BackColor = System.Drawing.Color.Transparent;
            this.srcSaleTypeId.ColorScheme = null;
            this.srcSaleTypeId.Desc1FieldName = null;
            this.srcSaleTypeId.Desc1Value = "";
            this.srcSaleTypeId.Desc1With = 112;
            this.srcSaleTypeId.Desc2FieldName = null;
            this.srcSaleTypeId.Desc2Value = "";
            this.srcSaleTypeId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srcSaleTypeId.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srcSaleTypeId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.srcSaleTypeId.InfoColumnValue = null;
            this.srcSaleTypeId.KeyFieldName = null;
            this.srcSaleTypeId.KeyValue = null;
            this.srcSaleTypeId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srcSaleTypeId.LabelText = "Sale type";
            this.srcSaleTypeId.LabelVisable = true;
            this.srcSaleTypeId.Location = new System.Drawing.Point(253, 67);
            this.srcSaleTypeId.MethodGetData = null;
            this.srcSaleTypeId.MultiSelect = false;
            this.srcSaleTypeId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srcSaleTypeId.Name = "srcSaleTypeId";
            this.srcSaleTypeId.NewRecordClass = null;
            this.srcSaleTypeId.RasSourceDate = null;
            this.srcSaleTypeId.ReadOnly = false;
            this.srcSaleTypeId.ReOpenDataTable = false;
            this.srcSaleTypeId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srcSaleTypeId.SaveGridInfo = null;
            this.srcSaleTypeId.ShowDesc2 = false;
            this.srcSaleTypeId.ShowOpenFormButton = false;
            this.srcSaleTypeId.ShowRasPanel = false;
            this.srcSaleTypeId.Size = new System.Drawing.Size(132, 21);
            this.srcSaleTypeId.SpecifySelectedRow = true;
            this.srcSaleTypeId.TabIndex = 37;
            this.srcSaleTypeId.Tag1 = null;
            this.srcSaleTypeId.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.srcSaleTypeId.TreeModeOption = treeModeOptionClass1;
            this.srcSaleTypeId.VisualStyleManager = null;
            // 
            // txDebt
            // 
            this.txDebt.AllowNegative = true;
            this.txDebt.AllowNewline = true;
            this.txDebt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txDebt.CanShowBigTextEdit = true;
            this.txDebt.CanShowCalculate = false;
            this.txDebt.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txDebt.FloatCount = 4;
            this.txDebt.Formul = "";
            this.txDebt.IsCurency = true;
            this.txDebt.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txDebt.LabelText = "Amount";
            this.txDebt.LabelVisable = true;
            this.txDebt.Location = new System.Drawing.Point(462, 67);
            this.txDebt.Name = "txDebt";
            this.txDebt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txDebt.Size = new System.Drawing.Size(120, 21);
            this.txDebt.TabIndex = 35;
            this.txDebt.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.txDebt.Value = "";
            this.txDebt.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txDebt.TextChanged += new System.EventHandler(this.txDebt_ValueChanged);
            // 
            // srcYear
            // 
            this.srcYear.AllowChangeHeight = false;
            this.srcYear.AllowOnlineSearch = true;
            this.srcYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srcYear.BackColor = System.Drawing.Color.Transparent;
            this.srcYear.ColorScheme = null;
            this.srcYear.Desc1FieldName = null;
            this.srcYear.Desc1Value = "";
            this.srcYear.Desc1With = 309;
            this.srcYear.Desc2FieldName = null;
            this.srcYear.Desc2Value = "";
            this.srcYear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srcYear.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srcYear.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.srcYear.InfoColumnValue = null;
            this.srcYear.KeyFieldName = null;
            this.srcYear.KeyValue = null;
            this.srcYear.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srcYear.LabelText = "Year";
            this.srcYear.LabelVisable = true;
            this.srcYear.Location = new System.Drawing.Point(253, 13);
            this.srcYear.MethodGetData = null;
            this.srcYear.MultiSelect = false;
            this.srcYear.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srcYear.Name = "srcYear";
            this.srcYear.NewRecordClass = null;
            this.srcYear.RasSourceDate = null;
            this.srcYear.ReadOnly = false;
            this.srcYear.ReOpenDataTable = false;
            this.srcYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srcYear.SaveGridInfo = null;
            this.srcYear.ShowDesc2 = false;
            this.srcYear.ShowOpenFormButton = false;
            this.srcYear.ShowRasPanel = false;
            this.srcYear.Size = new System.Drawing.Size(329, 21);
            this.srcYear.SpecifySelectedRow = true;
            this.srcYear.TabIndex = 34;
            this.srcYear.Tag1 = null;
            this.srcYear.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.srcYear.TreeModeOption = treeModeOptionClass2;
            this.srcYear.VisualStyleManager = null;
            // 
            // srcCustomer
            // 
            this.srcCustomer.AllowChangeHeight = false;
            this.srcCustomer.AllowOnlineSearch = true;
            this.srcCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srcCustomer.BackColor = System.Drawing.Color.Transparent;
            this.srcCustomer.ColorScheme = null;
            this.srcCustomer.Desc1FieldName = null;
            this.srcCustomer.Desc1Value = "";
            this.srcCustomer.Desc1With = 309;
            this.srcCustomer.Desc2FieldName = null;
            this.srcCustomer.Desc2Value = "";
            this.srcCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srcCustomer.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srcCustomer.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.srcCustomer.InfoColumnValue = null;
            this.srcCustomer.KeyFieldName = null;
            this.srcCustomer.KeyValue = null;
            this.srcCustomer.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srcCustomer.LabelText = "Customer";
            this.srcCustomer.LabelVisable = true;
            this.srcCustomer.Location = new System.Drawing.Point(253, 40);
            this.srcCustomer.MethodGetData = null;
            this.srcCustomer.MultiSelect = false;
            this.srcCustomer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.srcCustomer.Name = "srcCustomer";
            this.srcCustomer.NewRecordClass = null;
            this.srcCustomer.RasSourceDate = null;
            this.srcCustomer.ReadOnly = false;
            this.srcCustomer.ReOpenDataTable = false;
            this.srcCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srcCustomer.SaveGridInfo = null;
            this.srcCustomer.ShowDesc2 = false;
            this.srcCustomer.ShowOpenFormButton = false;
            this.srcCustomer.ShowRasPanel = false;
            this.srcCustomer.Size = new System.Drawing.Size(329, 21);
            this.srcCustomer.SpecifySelectedRow = true;
            this.srcCustomer.TabIndex = 39;
            this.srcCustomer.Tag1 = null;
            this.srcCustomer.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.srcCustomer.TreeModeOption = treeModeOptionClass3;
            this.srcCustomer.VisualStyleManager = null;
            // 
            // frmCustumerFirstPriod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 640);
            this.Name = "frmCustumerFirstPriod";
            this.Text = "Customer opening balance";
            this.Load += new System.EventHandler(this.frmCustumerFirstPriod_Load);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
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

        private CustomControls.CustomCheckBox chcRiseSale;
        private CustomControls.SearchBox srcSaleTypeId;
        private CustomControls.CustomEdit txDebt;
        private CustomControls.SearchBox srcYear;
        private CustomControls.SearchBox srcCustomer;
    }
}
