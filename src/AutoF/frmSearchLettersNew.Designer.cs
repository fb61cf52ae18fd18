namespace AutoF
{
    partial class frmSearchLettersNew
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchLettersNew));
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnSearch = new Janus.Windows.EditControls.UIButton();
            this.txtLetterNumber = new CustomControls.CustomEdit();
            this.chkIncomingLetters = new System.Windows.Forms.CheckBox();
            this.chkIncomingOption2 = new System.Windows.Forms.CheckBox();
            this.chkIncomingOption1 = new System.Windows.Forms.CheckBox();
            this.chkSentOption8 = new System.Windows.Forms.CheckBox();
            this.chkSentOption7 = new System.Windows.Forms.CheckBox();
            this.chkSentOption4 = new System.Windows.Forms.CheckBox();
            this.chkSentOption3 = new System.Windows.Forms.CheckBox();
            this.chkSentOption6 = new System.Windows.Forms.CheckBox();
            this.chkSentOption5 = new System.Windows.Forms.CheckBox();
            this.chkSentOption2 = new System.Windows.Forms.CheckBox();
            this.chkSentOption1 = new System.Windows.Forms.CheckBox();
            this.chkSentLetters = new System.Windows.Forms.CheckBox();
            this.grdLetters = new CustomControls.CustomGrid();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("3f2a6c1e-8b4d-4e7a-9c21-5d0f7a3b9e64");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f2a6c1e-8b4d-4e7a-9c21-5d0f7a3b9e64"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(936, 636), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f2a6c1e-8b4d-4e7a-9c21-5d0f7a3b9e64"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(936, 636);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "uiPanel0";
            this.uiPanel0.Click += new System.EventHandler(this.frmSearchLettersNew_Click);
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.btnSearch);
            this.uiPanel0Container.Controls.Add(this.txtLetterNumber);
            this.uiPanel0Container.Controls.Add(this.chkIncomingLetters);
            this.uiPanel0Container.Controls.Add(this.chkIncomingOption2);
            this.uiPanel0Container.Controls.Add(this.chkIncomingOption1);
            this.uiPanel0Container.Controls.Add(this.chkSentOption8);
            this.uiPanel0Container.Controls.Add(this.chkSentOption7);
            this.uiPanel0Container.Controls.Add(this.chkSentOption4);
            this.uiPanel0Container.Controls.Add(this.chkSentOption3);
            this.uiPanel0Container.Controls.Add(this.chkSentOption6);
            this.uiPanel0Container.Controls.Add(this.chkSentOption5);
            this.uiPanel0Container.Controls.Add(this.chkSentOption2);
            this.uiPanel0Container.Controls.Add(this.chkSentOption1);
            this.uiPanel0Container.Controls.Add(this.chkSentLetters);
            this.uiPanel0Container.Controls.Add(this.grdLetters);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(934, 634);
            this.uiPanel0Container.TabIndex = 0;
            this.uiPanel0Container.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(42, 90);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 20;
            this.btnSearch.Text = "btnSearch";
            this.btnSearch.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnSearch.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtLetterNumber
            // 
            this.txtLetterNumber.AllowNegative = false;
            this.txtLetterNumber.AllowNewline = true;
            this.txtLetterNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLetterNumber.CanShowBigTextEdit = true;
            this.txtLetterNumber.CanShowCalculate = false;
            this.txtLetterNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtLetterNumber.FloatCount = 4;
            this.txtLetterNumber.Formul = "";
            this.txtLetterNumber.IsCurency = false;
            this.txtLetterNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtLetterNumber.LabelText = "txtLetterNumber";
            this.txtLetterNumber.LabelVisable = true;
            this.txtLetterNumber.Location = new System.Drawing.Point(42, 20);
            this.txtLetterNumber.Name = "txtLetterNumber";
            this.txtLetterNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLetterNumber.Size = new System.Drawing.Size(781, 21);
            this.txtLetterNumber.TabIndex = 19;
            this.txtLetterNumber.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtLetterNumber.Value = "";
            // 
            // chkIncomingLetters
            // 
            this.chkIncomingLetters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIncomingLetters.AutoSize = true;
            this.chkIncomingLetters.BackColor = System.Drawing.Color.Transparent;
            this.chkIncomingLetters.Location = new System.Drawing.Point(829, 90);
            this.chkIncomingLetters.Name = "chkIncomingLetters";
            this.chkIncomingLetters.Size = new System.Drawing.Size(74, 17);
            this.chkIncomingLetters.TabIndex = 13;
            this.chkIncomingLetters.Text = "chkIncomingLetters";
            this.chkIncomingLetters.UseVisualStyleBackColor = false;
            this.chkIncomingLetters.CheckedChanged += new System.EventHandler(this.chkIncommingLetter_CheckedChanged);
            // 
            // chkIncomingOption2
            // 
            this.chkIncomingOption2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIncomingOption2.AutoSize = true;
            this.chkIncomingOption2.BackColor = System.Drawing.Color.Transparent;
            this.chkIncomingOption2.Location = new System.Drawing.Point(624, 90);
            this.chkIncomingOption2.Name = "chkIncomingOption2";
            this.chkIncomingOption2.Size = new System.Drawing.Size(59, 17);
            this.chkIncomingOption2.TabIndex = 13;
            this.chkIncomingOption2.Text = "chkIncomingOption2";
            this.chkIncomingOption2.UseVisualStyleBackColor = false;
            this.chkIncomingOption2.CheckedChanged += new System.EventHandler(this.chkSentLetter_CheckedChanged_1);
            // 
            // chkIncomingOption1
            // 
            this.chkIncomingOption1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIncomingOption1.AutoSize = true;
            this.chkIncomingOption1.BackColor = System.Drawing.Color.Transparent;
            this.chkIncomingOption1.Location = new System.Drawing.Point(698, 90);
            this.chkIncomingOption1.Name = "chkIncomingOption1";
            this.chkIncomingOption1.Size = new System.Drawing.Size(81, 17);
            this.chkIncomingOption1.TabIndex = 13;
            this.chkIncomingOption1.Text = "chkIncomingOption1";
            this.chkIncomingOption1.UseVisualStyleBackColor = false;
            this.chkIncomingOption1.CheckedChanged += new System.EventHandler(this.chkSentLetter_CheckedChanged_1);
            // 
            // chkSentOption8
            // 
            this.chkSentOption8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSentOption8.AutoSize = true;
            this.chkSentOption8.BackColor = System.Drawing.Color.Transparent;
            this.chkSentOption8.Location = new System.Drawing.Point(42, 61);
            this.chkSentOption8.Name = "chkSentOption8";
            this.chkSentOption8.Size = new System.Drawing.Size(47, 17);
            this.chkSentOption8.TabIndex = 13;
            this.chkSentOption8.Text = "chkSentOption8";
            this.chkSentOption8.UseVisualStyleBackColor = false;
            this.chkSentOption8.CheckedChanged += new System.EventHandler(this.chkSentLetter_CheckedChanged);
            // 
            // chkSentOption7
            // 
            this.chkSentOption7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSentOption7.AutoSize = true;
            this.chkSentOption7.BackColor = System.Drawing.Color.Transparent;
            this.chkSentOption7.Location = new System.Drawing.Point(123, 61);
            this.chkSentOption7.Name = "chkSentOption7";
            this.chkSentOption7.Size = new System.Drawing.Size(59, 17);
            this.chkSentOption7.TabIndex = 13;
            this.chkSentOption7.Text = "chkSentOption7";
            this.chkSentOption7.UseVisualStyleBackColor = false;
            this.chkSentOption7.CheckedChanged += new System.EventHandler(this.chkSentLetter_CheckedChanged);
            // 
            // chkSentOption4
            // 
            this.chkSentOption4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSentOption4.AutoSize = true;
            this.chkSentOption4.BackColor = System.Drawing.Color.Transparent;
            this.chkSentOption4.Location = new System.Drawing.Point(216, 61);
            this.chkSentOption4.Name = "chkSentOption4";
            this.chkSentOption4.Size = new System.Drawing.Size(66, 17);
            this.chkSentOption4.TabIndex = 13;
            this.chkSentOption4.Text = "chkSentOption4";
            this.chkSentOption4.UseVisualStyleBackColor = false;
            this.chkSentOption4.CheckedChanged += new System.EventHandler(this.chkSentLetter_CheckedChanged);
            // 
            // chkSentOption3
            // 
            this.chkSentOption3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSentOption3.AutoSize = true;
            this.chkSentOption3.BackColor = System.Drawing.Color.Transparent;
            this.chkSentOption3.Location = new System.Drawing.Point(316, 61);
            this.chkSentOption3.Name = "chkSentOption3";
            this.chkSentOption3.Size = new System.Drawing.Size(66, 17);
            this.chkSentOption3.TabIndex = 13;
            this.chkSentOption3.Text = "chkSentOption3";
            this.chkSentOption3.UseVisualStyleBackColor = false;
            this.chkSentOption3.CheckedChanged += new System.EventHandler(this.chkSentLetter_CheckedChanged);
            // 
            // chkSentOption6
            // 
            this.chkSentOption6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSentOption6.AutoSize = true;
            this.chkSentOption6.BackColor = System.Drawing.Color.Transparent;
            this.chkSentOption6.Location = new System.Drawing.Point(529, 61);
            this.chkSentOption6.Name = "chkSentOption6";
            this.chkSentOption6.Size = new System.Drawing.Size(54, 17);
            this.chkSentOption6.TabIndex = 13;
            this.chkSentOption6.Text = "chkSentOption6";
            this.chkSentOption6.UseVisualStyleBackColor = false;
            this.chkSentOption6.CheckedChanged += new System.EventHandler(this.chkSentLetter_CheckedChanged);
            // 
            // chkSentOption5
            // 
            this.chkSentOption5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSentOption5.AutoSize = true;
            this.chkSentOption5.BackColor = System.Drawing.Color.Transparent;
            this.chkSentOption5.Location = new System.Drawing.Point(617, 61);
            this.chkSentOption5.Name = "chkSentOption5";
            this.chkSentOption5.Size = new System.Drawing.Size(66, 17);
            this.chkSentOption5.TabIndex = 13;
            this.chkSentOption5.Text = "chkSentOption5";
            this.chkSentOption5.UseVisualStyleBackColor = false;
            this.chkSentOption5.CheckedChanged += new System.EventHandler(this.chkSentLetter_CheckedChanged);
            // 
            // chkSentOption2
            // 
            this.chkSentOption2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSentOption2.AutoSize = true;
            this.chkSentOption2.BackColor = System.Drawing.Color.Transparent;
            this.chkSentOption2.Location = new System.Drawing.Point(416, 61);
            this.chkSentOption2.Name = "chkSentOption2";
            this.chkSentOption2.Size = new System.Drawing.Size(79, 17);
            this.chkSentOption2.TabIndex = 13;
            this.chkSentOption2.Text = "chkSentOption2";
            this.chkSentOption2.UseVisualStyleBackColor = false;
            this.chkSentOption2.CheckedChanged += new System.EventHandler(this.chkSentLetter_CheckedChanged);
            // 
            // chkSentOption1
            // 
            this.chkSentOption1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSentOption1.AutoSize = true;
            this.chkSentOption1.BackColor = System.Drawing.Color.Transparent;
            this.chkSentOption1.Location = new System.Drawing.Point(717, 61);
            this.chkSentOption1.Name = "chkSentOption1";
            this.chkSentOption1.Size = new System.Drawing.Size(62, 17);
            this.chkSentOption1.TabIndex = 13;
            this.chkSentOption1.Text = "chkSentOption1";
            this.chkSentOption1.UseVisualStyleBackColor = false;
            this.chkSentOption1.CheckedChanged += new System.EventHandler(this.chkSentLetter_CheckedChanged);
            // 
            // chkSentLetters
            // 
            this.chkSentLetters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSentLetters.AutoSize = true;
            this.chkSentLetters.BackColor = System.Drawing.Color.Transparent;
            this.chkSentLetters.Location = new System.Drawing.Point(838, 61);
            this.chkSentLetters.Name = "chkSentLetters";
            this.chkSentLetters.Size = new System.Drawing.Size(65, 17);
            this.chkSentLetters.TabIndex = 13;
            this.chkSentLetters.Text = "chkSentLetters";
            this.chkSentLetters.UseVisualStyleBackColor = false;
            this.chkSentLetters.CheckedChanged += new System.EventHandler(this.chkdesingnSearch_CheckedChanged);
            // 
            // grdLetters
            // 
            this.grdLetters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdLetters.CustomCultureInfo = null;
            this.grdLetters.DataSource = null;
            this.grdLetters.DoFilterWithCurrentRowChange = false;
            this.grdLetters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdLetters.FuncMiladyToShamsi = null;
            this.grdLetters.FuncShamsiToMiladi = null;
            this.grdLetters.GetDate = null;
            this.grdLetters.GetTime = null;
            this.grdLetters.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdLetters.ImageList = this.imageList1;
            this.grdLetters.janusSuperTip = null;
            this.grdLetters.KeyFieldName = null;
            this.grdLetters.Location = new System.Drawing.Point(0, 133);
            this.grdLetters.MustSaveColumn = false;
            this.grdLetters.MustSaveSort = true;
            this.grdLetters.Name = "grdLetters";
            this.grdLetters.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.grdLetters.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdLetters.ShowAddButton = false;
            this.grdLetters.ShowCancelButton = false;
            this.grdLetters.ShowChartButton = false;
            this.grdLetters.ShowColumnHeader = true;
            this.grdLetters.ShowColumnSettingButton = true;
            this.grdLetters.ShowConfirmButton = false;
            this.grdLetters.ShowFilterButton = true;
            this.grdLetters.ShowFilterEditor = false;
            this.grdLetters.ShowGroupButton = true;
            this.grdLetters.ShowPrintButton = true;
            this.grdLetters.ShowRefreshButton = false;
            this.grdLetters.ShowSaveButton = false;
            this.grdLetters.ShowSearchPanel = true;
            this.grdLetters.ShowSelectorButton = true;
            this.grdLetters.ShowSumPanel = false;
            this.grdLetters.ShowToolTip = true;
            this.grdLetters.ShowTotalRow = false;
            this.grdLetters.ShowUsageButton = false;
            this.grdLetters.ShowViewButton = true;
            this.grdLetters.Size = new System.Drawing.Size(934, 501);
            this.grdLetters.TabIndex = 0;
            this.grdLetters.TagSaveColumn = "";
            this.grdLetters.VisualFilter = null;
            this.grdLetters.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.grdLetters_CellDoubleClick);
            this.grdLetters.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.grdLetters_SelectColumnSettingItem);
            this.grdLetters.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.btnExcel_DrawCellImage);
            this.grdLetters.Load += new System.EventHandler(this.grdLetters_Load);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "image0");
            this.imageList1.Images.SetKeyName(1, "image1");
            this.imageList1.Images.SetKeyName(2, "image2");
            this.imageList1.Images.SetKeyName(3, "image3");
            this.imageList1.Images.SetKeyName(4, "image4");
            this.imageList1.Images.SetKeyName(5, "image5");
            this.imageList1.Images.SetKeyName(6, "image6");
            this.imageList1.Images.SetKeyName(7, "image7");
            // 
            // frmSearchLettersNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 636);
            this.Controls.Add(this.uiPanel0);
            this.Name = "frmSearchLettersNew";
            this.Text = "frmSearchLettersNew";
            this.Load += new System.EventHandler(this.frmReceivedLetters_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private System.Windows.Forms.ImageList imageList1;
        private CustomControls.CustomGrid grdLetters;
        private CustomControls.CustomEdit txtLetterNumber;
        private System.Windows.Forms.CheckBox chkIncomingLetters;
        private System.Windows.Forms.CheckBox chkIncomingOption1;
        private System.Windows.Forms.CheckBox chkSentOption3;
        private System.Windows.Forms.CheckBox chkSentOption6;
        private System.Windows.Forms.CheckBox chkSentOption5;
        private System.Windows.Forms.CheckBox chkSentOption2;
        private System.Windows.Forms.CheckBox chkSentOption1;
        private System.Windows.Forms.CheckBox chkSentLetters;
        private System.Windows.Forms.CheckBox chkIncomingOption2;
        private System.Windows.Forms.CheckBox chkSentOption7;
        private System.Windows.Forms.CheckBox chkSentOption4;
        private System.Windows.Forms.CheckBox chkSentOption8;
        private Janus.Windows.EditControls.UIButton btnSearch;
    }
}
