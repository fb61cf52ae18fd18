namespace BaseF2
{
    partial class FrmReferCondition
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
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.cGridRightCondition = new CustomControls.CustomGrid();
            this.cgLeftCondition = new CustomControls.CustomGrid();
            this.pnlMain = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.rdoNotInList = new CustomControls.CustomRadioButton();
            this.rdoList = new CustomControls.CustomRadioButton();
            this.lblTitle = new System.Windows.Forms.Label();
            this.srbList = new CustomControls.SearchBox();
            this.cmdDelEqualCondition = new Janus.Windows.EditControls.UIButton();
            this.cmdAddAndOr = new Janus.Windows.EditControls.UIButton();
            this.cmdOK = new Janus.Windows.EditControls.UIButton();
            this.cmdCancel = new Janus.Windows.EditControls.UIButton();
            this.cre = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlMainContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlMain.Id = new System.Guid("3f1c6a2e-7b4d-4e19-9a52-0c8d2b6e4a71");
            this.PanelManagerMain.Panels.Add(this.pnlMain);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f1c6a2e-7b4d-4e19-9a52-0c8d2b6e4a71"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(779, 530), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8a2d4c1b-5e6f-4a3b-9c7d-1e2f3a4b5c6d"), new System.Drawing.Point(671, 344), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c4e5f6a7-b8c9-4d0e-8f1a-2b3c4d5e6f70"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // cGridRightCondition
            // 
            this.cGridRightCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cGridRightCondition.CustomCultureInfo = null;
            this.cGridRightCondition.DataSource = null;
            this.cGridRightCondition.DoFilterWithCurrentRowChange = false;
            this.cGridRightCondition.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cGridRightCondition.FuncMiladyToShamsi = null;
            this.cGridRightCondition.FuncShamsiToMiladi = null;
            this.cGridRightCondition.GetDate = null;
            this.cGridRightCondition.GetTime = null;
            this.cGridRightCondition.GridBackColor = System.Drawing.SystemColors.Window;
            this.cGridRightCondition.ImageList = null;
            this.cGridRightCondition.janusSuperTip = null;
            this.cGridRightCondition.KeyFieldName = null;
            this.cGridRightCondition.Location = new System.Drawing.Point(524, 21);
            this.cGridRightCondition.MustSaveColumn = false;
            this.cGridRightCondition.MustSaveSort = true;
            this.cGridRightCondition.Name = "cGridRightCondition";
            this.cGridRightCondition.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.cGridRightCondition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cGridRightCondition.ShowAddButton = false;
            this.cGridRightCondition.ShowCancelButton = false;
            this.cGridRightCondition.ShowChartButton = false;
            this.cGridRightCondition.ShowColumnHeader = true;
            this.cGridRightCondition.ShowColumnSettingButton = true;
            this.cGridRightCondition.ShowConfirmButton = false;
            this.cGridRightCondition.ShowFilterButton = true;
            this.cGridRightCondition.ShowFilterEditor = false;
            this.cGridRightCondition.ShowGroupButton = true;
            this.cGridRightCondition.ShowPrintButton = true;
            this.cGridRightCondition.ShowRefreshButton = false;
            this.cGridRightCondition.ShowSaveButton = false;
            this.cGridRightCondition.ShowSearchPanel = true;
            this.cGridRightCondition.ShowSelectorButton = true;
            this.cGridRightCondition.ShowSumPanel = false;
            this.cGridRightCondition.ShowToolBarPanel = true;
            this.cGridRightCondition.ShowTotalRow = false;
            this.cGridRightCondition.ShowUsageButton = false;
            this.cGridRightCondition.ShowViewButton = true;
            this.cGridRightCondition.Size = new System.Drawing.Size(251, 475);
            this.cGridRightCondition.TabIndex = 4;
            this.cGridRightCondition.TagSaveColumn = "";
            this.cGridRightCondition.VisualFilter = null;
            this.cGridRightCondition.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.cgRightCondition_CurrentRowChanged);
            // 
            // cgLeftCondition
            // 
            this.cgLeftCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cgLeftCondition.CustomCultureInfo = null;
            this.cgLeftCondition.DataSource = null;
            this.cgLeftCondition.DoFilterWithCurrentRowChange = false;
            this.cgLeftCondition.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cgLeftCondition.FuncMiladyToShamsi = null;
            this.cgLeftCondition.FuncShamsiToMiladi = null;
            this.cgLeftCondition.GetDate = null;
            this.cgLeftCondition.GetTime = null;
            this.cgLeftCondition.GridBackColor = System.Drawing.SystemColors.Window;
            this.cgLeftCondition.ImageList = null;
            this.cgLeftCondition.janusSuperTip = null;
            this.cgLeftCondition.KeyFieldName = null;
            this.cgLeftCondition.Location = new System.Drawing.Point(0, 21);
            this.cgLeftCondition.MustSaveColumn = false;
            this.cgLeftCondition.MustSaveSort = true;
            this.cgLeftCondition.Name = "cgLeftCondition";
            this.cgLeftCondition.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.cgLeftCondition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgLeftCondition.ShowAddButton = false;
            this.cgLeftCondition.ShowCancelButton = false;
            this.cgLeftCondition.ShowChartButton = false;
            this.cgLeftCondition.ShowColumnHeader = true;
            this.cgLeftCondition.ShowColumnSettingButton = true;
            this.cgLeftCondition.ShowConfirmButton = false;
            this.cgLeftCondition.ShowFilterButton = true;
            this.cgLeftCondition.ShowFilterEditor = false;
            this.cgLeftCondition.ShowGroupButton = true;
            this.cgLeftCondition.ShowPrintButton = true;
            this.cgLeftCondition.ShowRefreshButton = false;
            this.cgLeftCondition.ShowSaveButton = false;
            this.cgLeftCondition.ShowSearchPanel = true;
            this.cgLeftCondition.ShowSelectorButton = true;
            this.cgLeftCondition.ShowSumPanel = false;
            this.cgLeftCondition.ShowToolBarPanel = true;
            this.cgLeftCondition.ShowTotalRow = false;
            this.cgLeftCondition.ShowUsageButton = false;
            this.cgLeftCondition.ShowViewButton = true;
            this.cgLeftCondition.Size = new System.Drawing.Size(473, 475);
            this.cgLeftCondition.TabIndex = 5;
            this.cgLeftCondition.TagSaveColumn = "";
            this.cgLeftCondition.VisualFilter = null;
            // 
            // pnlMain
            // 
            this.pnlMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.pnlMain.InnerContainer = this.pnlMainContainer;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(779, 530);
            this.pnlMain.TabIndex = 4;
            this.pnlMain.Text = "شروط";
            // 
            // pnlMainContainer
            // 
            this.pnlMainContainer.Controls.Add(this.rdoNotInList);
            this.pnlMainContainer.Controls.Add(this.rdoList);
            this.pnlMainContainer.Controls.Add(this.lblTitle);
            this.pnlMainContainer.Controls.Add(this.srbList);
            this.pnlMainContainer.Controls.Add(this.cmdDelEqualCondition);
            this.pnlMainContainer.Controls.Add(this.cmdAddAndOr);
            this.pnlMainContainer.Controls.Add(this.cmdOK);
            this.pnlMainContainer.Controls.Add(this.cmdCancel);
            this.pnlMainContainer.Controls.Add(this.cre);
            this.pnlMainContainer.Controls.Add(this.cGridRightCondition);
            this.pnlMainContainer.Controls.Add(this.cgLeftCondition);
            this.pnlMainContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlMainContainer.Name = "pnlMainContainer";
            this.pnlMainContainer.Size = new System.Drawing.Size(777, 528);
            this.pnlMainContainer.TabIndex = 0;
            // 
            // rdoNotInList
            // 
            this.rdoNotInList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoNotInList.BackColor = System.Drawing.Color.Transparent;
            this.rdoNotInList.Location = new System.Drawing.Point(476, 97);
            this.rdoNotInList.Name = "rdoNotInList";
            this.rdoNotInList.Size = new System.Drawing.Size(46, 28);
            this.rdoNotInList.TabIndex = 18;
            this.rdoNotInList.Text = "بجز";
            // 
            // rdoList
            // 
            this.rdoList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoList.BackColor = System.Drawing.Color.Transparent;
            this.rdoList.Checked = true;
            this.rdoList.Location = new System.Drawing.Point(476, 66);
            this.rdoList.Name = "rdoList";
            this.rdoList.Size = new System.Drawing.Size(46, 25);
            this.rdoList.TabIndex = 17;
            this.rdoList.TabStop = true;
            this.rdoList.Text = "شامل";
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ForeColor = System.Drawing.Color.Maroon;
            this.lblTitle.Location = new System.Drawing.Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(768, 15);
            this.lblTitle.TabIndex = 16;
            // 
            // srbList
            // 
            this.srbList.AllowChangeHeight = false;
            this.srbList.AllowOnlineSearch = true;
            this.srbList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srbList.BackColor = System.Drawing.Color.Transparent;
            this.srbList.ColorScheme = null;
            this.srbList.Desc1FieldName = null;
            this.srbList.Desc1Value = "";
            this.srbList.Desc1With = 69;
            this.srbList.Desc2FieldName = null;
            this.srbList.Desc2Value = "";
            this.srbList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srbList.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.srbList.InfoColumnValue = null;
            this.srbList.KeyFieldName = null;
            this.srbList.KeyValue = null;
            this.srbList.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srbList.LabelText = "";
            this.srbList.LabelVisable = true;
            this.srbList.Location = new System.Drawing.Point(384, 158);
            this.srbList.MethodGetData = null;
            this.srbList.MultiSelect = true;
            this.srbList.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowAll;
            this.srbList.MustSaveColumn = false;
            this.srbList.Name = "srbList";
            this.srbList.NewRecordClass = null;
            this.srbList.ReadOnly = false;
            this.srbList.ReOpenDataTable = true;
            this.srbList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srbList.SaveGridInfo = null;
            this.srbList.ShowDesc2 = false;
            this.srbList.ShowOpenFormButton = false;
            this.srbList.Size = new System.Drawing.Size(89, 21);
            this.srbList.SpecifySelectedRow = false;
            this.srbList.TabIndex = 15;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.srbList.TreeModeOption = treeModeOptionClass1;
            this.srbList.Visible = false;
            this.srbList.VisualStyleManager = null;
            this.srbList.Selected += new CustomControls.SearchBox.OnSelected(this.srbList_Selected);
            this.srbList.Showing += new CustomControls.SearchBox.OnShowing(this.srbList_Showing);
            // 
            // cmdDelEqualCondition
            // 
            this.cmdDelEqualCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDelEqualCondition.Image = global::BaseF2.Properties.Resources.arrowdel16;
            this.cmdDelEqualCondition.Location = new System.Drawing.Point(484, 174);
            this.cmdDelEqualCondition.Name = "cmdDelEqualCondition";
            this.cmdDelEqualCondition.Size = new System.Drawing.Size(24, 23);
            this.cmdDelEqualCondition.TabIndex = 10;
            this.cmdDelEqualCondition.Click += new System.EventHandler(this.cmdDelEqualCondition_Click);
            // 
            // cmdAddAndOr
            // 
            this.cmdAddAndOr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddAndOr.Image = global::BaseF2.Properties.Resources.arrowadd16;
            this.cmdAddAndOr.Location = new System.Drawing.Point(484, 145);
            this.cmdAddAndOr.Name = "cmdAddAndOr";
            this.cmdAddAndOr.Size = new System.Drawing.Size(24, 23);
            this.cmdAddAndOr.TabIndex = 9;
            this.cmdAddAndOr.Click += new System.EventHandler(this.cmdAddAndOr_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdOK.Image = global::BaseF2.Properties.Resources.Apply;
            this.cmdOK.Location = new System.Drawing.Point(84, 502);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 8;
            this.cmdOK.Text = "تاييد";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.Image = global::BaseF2.Properties.Resources._1369749746_cross_button;
            this.cmdCancel.Location = new System.Drawing.Point(3, 502);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "انصراف";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cre
            // 
            this.cre.AllowNegative = false;
            this.cre.AllowNewline = true;
            this.cre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cre.CanShowBigTextEdit = true;
            this.cre.CanShowCalculate = false;
            this.cre.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.cre.FloatCount = 4;
            this.cre.IsCurency = false;
            this.cre.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cre.LabelText = "شرط";
            this.cre.LabelVisable = true;
            this.cre.Location = new System.Drawing.Point(524, 502);
            this.cre.Name = "cre";
            this.cre.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cre.Size = new System.Drawing.Size(206, 21);
            this.cre.TabIndex = 6;
            this.cre.TextType = CustomControls.CustomEdit.eTextType.String;
            this.cre.Value = "";
            this.cre.Enter += new System.EventHandler(this.cre_Enter);
            this.cre.Leave += new System.EventHandler(this.cre_Leave);
            // 
            // FrmReferCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(779, 530);
            this.Controls.Add(this.pnlMain);
            this.Name = "FrmReferCondition";
            this.Text = "شروط ارجاع";
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMainContainer.ResumeLayout(false);
            this.pnlMainContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.CustomGrid cGridRightCondition;
        private CustomControls.CustomGrid cgLeftCondition;
        private Janus.Windows.UI.Dock.UIPanel pnlMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlMainContainer;
        private Janus.Windows.EditControls.UIButton cmdDelEqualCondition;
        private Janus.Windows.EditControls.UIButton cmdAddAndOr;
        private Janus.Windows.EditControls.UIButton cmdOK;
        private Janus.Windows.EditControls.UIButton cmdCancel;
        private CustomControls.CustomEdit cre;
        private CustomControls.SearchBox srbList;
        private System.Windows.Forms.Label lblTitle;
        private CustomControls.CustomRadioButton rdoNotInList;
        private CustomControls.CustomRadioButton rdoList;
    }
}
