namespace AutoF
{
    partial class FrmRelationField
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
            this.pnlDegree = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlDegreeContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.DegreeGrid = new CustomControls.CustomGrid();
            this.pnlCourse = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlCourseContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.panelCourse = new System.Windows.Forms.Panel();
            this.splitterCourse = new System.Windows.Forms.Splitter();
            this.ZoneGrid = new CustomControls.CustomGrid();
            this.panelCourseSelect = new System.Windows.Forms.Panel();
            this.btnRemoveCourse = new System.Windows.Forms.Button();
            this.btnAddCourse = new System.Windows.Forms.Button();
            this.ProvinceGrid = new CustomControls.CustomGrid();
            this.pnlLesson = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlLessonContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.panelLesson = new System.Windows.Forms.Panel();
            this.splitterLesson = new System.Windows.Forms.Splitter();
            this.LessonRelationGrid = new CustomControls.CustomGrid();
            this.panelLessonSelect = new System.Windows.Forms.Panel();
            this.btnRemoveLesson = new System.Windows.Forms.Button();
            this.btnAddLesson = new System.Windows.Forms.Button();
            this.LessonGrid = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDegree)).BeginInit();
            this.pnlDegree.SuspendLayout();
            this.pnlDegreeContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCourse)).BeginInit();
            this.pnlCourse.SuspendLayout();
            this.pnlCourseContainer.SuspendLayout();
            this.panelCourse.SuspendLayout();
            this.panelCourseSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLesson)).BeginInit();
            this.pnlLesson.SuspendLayout();
            this.pnlLessonContainer.SuspendLayout();
            this.panelLesson.SuspendLayout();
            this.panelLessonSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlDegree.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlDegree);
            this.pnlCourse.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlCourse);
            this.pnlLesson.Id = new System.Guid("00000000-0000-0000-0000-000000000003");
            this.PanelManagerMain.Panels.Add(this.pnlLesson);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(645, 172), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(645, 167), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(645, 202), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // pnlDegree
            // 
            this.pnlDegree.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlDegree.InnerContainer = this.pnlDegreeContainer;
            this.pnlDegree.Location = new System.Drawing.Point(0, 0);
            this.pnlDegree.Name = "pnlDegree";
            this.pnlDegree.Size = new System.Drawing.Size(645, 172);
            this.pnlDegree.TabIndex = 4;
            this.pnlDegree.Text = "Degrees";
            // 
            // pnlDegreeContainer
            // 
            this.pnlDegreeContainer.Controls.Add(this.DegreeGrid);
            this.pnlDegreeContainer.Location = new System.Drawing.Point(1, 23);
            this.pnlDegreeContainer.Name = "pnlDegreeContainer";
            this.pnlDegreeContainer.Size = new System.Drawing.Size(643, 144);
            this.pnlDegreeContainer.TabIndex = 0;
            // 
            // DegreeGrid
            // 
            this.DegreeGrid.DataSource = null;
            this.DegreeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DegreeGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DegreeGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.DegreeGrid.ImageList = null;
            this.DegreeGrid.KeyFieldName = null;
            this.DegreeGrid.Location = new System.Drawing.Point(0, 0);
            this.DegreeGrid.MustSaveColumn = false;
            this.DegreeGrid.Name = "DegreeGrid";
            this.DegreeGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.DegreeGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DegreeGrid.ShowCancelButton = false;
            this.DegreeGrid.ShowColumnHeader = true;
            this.DegreeGrid.ShowColumnSettingButton = true;
            this.DegreeGrid.ShowConfirmButton = false;
            this.DegreeGrid.ShowFilterButton = true;
            this.DegreeGrid.ShowFilterEditor = false;
            this.DegreeGrid.ShowGroupButton = true;
            this.DegreeGrid.ShowPrintButton = true;
            this.DegreeGrid.ShowSaveButton = false;
            this.DegreeGrid.ShowSearchPanel = true;
            this.DegreeGrid.ShowSelectorButton = true;
            this.DegreeGrid.ShowSumPanel = false;
            this.DegreeGrid.ShowToolBarPanel = true;
            this.DegreeGrid.ShowTotalRow = false;
            this.DegreeGrid.ShowUsageButton = true;
            this.DegreeGrid.ShowViewButton = true;
            this.DegreeGrid.Size = new System.Drawing.Size(643, 144);
            this.DegreeGrid.TabIndex = 0;
            this.DegreeGrid.TagSaveColumn = "";
            this.DegreeGrid.test = null;
            this.DegreeGrid.VisualFilter = null;
            this.DegreeGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdZone_CurrentRowChanged);
            // 
            // pnlCourse
            // 
            this.pnlCourse.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlCourse.InnerContainer = this.pnlCourseContainer;
            this.pnlCourse.Location = new System.Drawing.Point(0, 172);
            this.pnlCourse.Name = "pnlCourse";
            this.pnlCourse.Size = new System.Drawing.Size(645, 167);
            this.pnlCourse.TabIndex = 4;
            this.pnlCourse.Text = "Courses";
            // 
            // pnlCourseContainer
            // 
            this.pnlCourseContainer.Controls.Add(this.panelCourse);
            this.pnlCourseContainer.Location = new System.Drawing.Point(1, 23);
            this.pnlCourseContainer.Name = "pnlCourseContainer";
            this.pnlCourseContainer.Size = new System.Drawing.Size(643, 139);
            this.pnlCourseContainer.TabIndex = 0;
            // 
            // panelCourse
            // 
            this.panelCourse.Controls.Add(this.splitterCourse);
            this.panelCourse.Controls.Add(this.ZoneGrid);
            this.panelCourse.Controls.Add(this.panelCourseSelect);
            this.panelCourse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCourse.Location = new System.Drawing.Point(0, 0);
            this.panelCourse.Name = "panelCourse";
            this.panelCourse.Size = new System.Drawing.Size(643, 139);
            this.panelCourse.TabIndex = 0;
            // 
            // splitterCourse
            // 
            this.splitterCourse.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterCourse.Location = new System.Drawing.Point(295, 0);
            this.splitterCourse.Name = "splitterCourse";
            this.splitterCourse.Size = new System.Drawing.Size(3, 139);
            this.splitterCourse.TabIndex = 2;
            this.splitterCourse.TabStop = false;
            // 
            // ZoneGrid
            // 
            this.ZoneGrid.DataSource = null;
            this.ZoneGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZoneGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ZoneGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.ZoneGrid.ImageList = null;
            this.ZoneGrid.KeyFieldName = null;
            this.ZoneGrid.Location = new System.Drawing.Point(0, 0);
            this.ZoneGrid.MustSaveColumn = false;
            this.ZoneGrid.Name = "ZoneGrid";
            this.ZoneGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.ZoneGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ZoneGrid.ShowCancelButton = false;
            this.ZoneGrid.ShowColumnHeader = true;
            this.ZoneGrid.ShowColumnSettingButton = true;
            this.ZoneGrid.ShowConfirmButton = false;
            this.ZoneGrid.ShowFilterButton = true;
            this.ZoneGrid.ShowFilterEditor = false;
            this.ZoneGrid.ShowGroupButton = true;
            this.ZoneGrid.ShowPrintButton = true;
            this.ZoneGrid.ShowSaveButton = false;
            this.ZoneGrid.ShowSearchPanel = true;
            this.ZoneGrid.ShowSelectorButton = true;
            this.ZoneGrid.ShowSumPanel = false;
            this.ZoneGrid.ShowToolBarPanel = true;
            this.ZoneGrid.ShowTotalRow = false;
            this.ZoneGrid.ShowUsageButton = true;
            this.ZoneGrid.ShowViewButton = true;
            this.ZoneGrid.Size = new System.Drawing.Size(298, 139);
            this.ZoneGrid.TabIndex = 1;
            this.ZoneGrid.TagSaveColumn = "";
            this.ZoneGrid.test = null;
            this.ZoneGrid.VisualFilter = null;
            // 
            // panelCourseSelect
            // 
            this.panelCourseSelect.Controls.Add(this.btnRemoveCourse);
            this.panelCourseSelect.Controls.Add(this.btnAddCourse);
            this.panelCourseSelect.Controls.Add(this.ProvinceGrid);
            this.panelCourseSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelCourseSelect.Location = new System.Drawing.Point(298, 0);
            this.panelCourseSelect.Name = "panelCourseSelect";
            this.panelCourseSelect.Size = new System.Drawing.Size(345, 139);
            this.panelCourseSelect.TabIndex = 0;
            // 
            // btnRemoveCourse
            // 
            this.btnRemoveCourse.Image = global::AutoF.Properties.Resources.arrowdel16;
            this.btnRemoveCourse.Location = new System.Drawing.Point(3, 71);
            this.btnRemoveCourse.Name = "btnRemoveCourse";
            this.btnRemoveCourse.Size = new System.Drawing.Size(24, 24);
            this.btnRemoveCourse.TabIndex = 7;
            this.btnRemoveCourse.UseVisualStyleBackColor = true;
            this.btnRemoveCourse.Click += new System.EventHandler(this.btnRemoveCourse_Click);
            // 
            // btnAddCourse
            // 
            this.btnAddCourse.Image = global::AutoF.Properties.Resources.arrowadd16;
            this.btnAddCourse.Location = new System.Drawing.Point(3, 41);
            this.btnAddCourse.Name = "btnAddCourse";
            this.btnAddCourse.Size = new System.Drawing.Size(24, 24);
            this.btnAddCourse.TabIndex = 6;
            this.btnAddCourse.UseVisualStyleBackColor = true;
            this.btnAddCourse.Click += new System.EventHandler(this.btnAddCourse_Click);
            // 
            // ProvinceGrid
            // 
            this.ProvinceGrid.DataSource = null;
            this.ProvinceGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.ProvinceGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ProvinceGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.ProvinceGrid.ImageList = null;
            this.ProvinceGrid.KeyFieldName = null;
            this.ProvinceGrid.Location = new System.Drawing.Point(30, 0);
            this.ProvinceGrid.MustSaveColumn = false;
            this.ProvinceGrid.Name = "ProvinceGrid";
            this.ProvinceGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.ProvinceGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ProvinceGrid.ShowCancelButton = false;
            this.ProvinceGrid.ShowColumnHeader = true;
            this.ProvinceGrid.ShowColumnSettingButton = true;
            this.ProvinceGrid.ShowConfirmButton = false;
            this.ProvinceGrid.ShowFilterButton = true;
            this.ProvinceGrid.ShowFilterEditor = false;
            this.ProvinceGrid.ShowGroupButton = true;
            this.ProvinceGrid.ShowPrintButton = true;
            this.ProvinceGrid.ShowSaveButton = false;
            this.ProvinceGrid.ShowSearchPanel = true;
            this.ProvinceGrid.ShowSelectorButton = true;
            this.ProvinceGrid.ShowSumPanel = false;
            this.ProvinceGrid.ShowToolBarPanel = true;
            this.ProvinceGrid.ShowTotalRow = false;
            this.ProvinceGrid.ShowUsageButton = true;
            this.ProvinceGrid.ShowViewButton = true;
            this.ProvinceGrid.Size = new System.Drawing.Size(315, 139);
            this.ProvinceGrid.TabIndex = 0;
            this.ProvinceGrid.TagSaveColumn = "";
            this.ProvinceGrid.test = null;
            this.ProvinceGrid.VisualFilter = null;
            this.ProvinceGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdProvice_CurrentRowChanged);
            // 
            // pnlLesson
            // 
            this.pnlLesson.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlLesson.InnerContainer = this.pnlLessonContainer;
            this.pnlLesson.Location = new System.Drawing.Point(0, 339);
            this.pnlLesson.Name = "pnlLesson";
            this.pnlLesson.Size = new System.Drawing.Size(645, 202);
            this.pnlLesson.TabIndex = 4;
            this.pnlLesson.Text = "Lessons";
            // 
            // pnlLessonContainer
            // 
            this.pnlLessonContainer.Controls.Add(this.panelLesson);
            this.pnlLessonContainer.Location = new System.Drawing.Point(1, 23);
            this.pnlLessonContainer.Name = "pnlLessonContainer";
            this.pnlLessonContainer.Size = new System.Drawing.Size(643, 178);
            this.pnlLessonContainer.TabIndex = 0;
            // 
            // panelLesson
            // 
            this.panelLesson.Controls.Add(this.splitterLesson);
            this.panelLesson.Controls.Add(this.LessonRelationGrid);
            this.panelLesson.Controls.Add(this.panelLessonSelect);
            this.panelLesson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLesson.Location = new System.Drawing.Point(0, 0);
            this.panelLesson.Name = "panelLesson";
            this.panelLesson.Size = new System.Drawing.Size(643, 178);
            this.panelLesson.TabIndex = 1;
            // 
            // splitterLesson
            // 
            this.splitterLesson.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterLesson.Location = new System.Drawing.Point(295, 0);
            this.splitterLesson.Name = "splitterLesson";
            this.splitterLesson.Size = new System.Drawing.Size(3, 178);
            this.splitterLesson.TabIndex = 2;
            this.splitterLesson.TabStop = false;
            // 
            // LessonRelationGrid
            // 
            this.LessonRelationGrid.DataSource = null;
            this.LessonRelationGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LessonRelationGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LessonRelationGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.LessonRelationGrid.ImageList = null;
            this.LessonRelationGrid.KeyFieldName = null;
            this.LessonRelationGrid.Location = new System.Drawing.Point(0, 0);
            this.LessonRelationGrid.MustSaveColumn = false;
            this.LessonRelationGrid.Name = "LessonRelationGrid";
            this.LessonRelationGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.LessonRelationGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LessonRelationGrid.ShowCancelButton = false;
            this.LessonRelationGrid.ShowColumnHeader = true;
            this.LessonRelationGrid.ShowColumnSettingButton = true;
            this.LessonRelationGrid.ShowConfirmButton = false;
            this.LessonRelationGrid.ShowFilterButton = true;
            this.LessonRelationGrid.ShowFilterEditor = false;
            this.LessonRelationGrid.ShowGroupButton = true;
            this.LessonRelationGrid.ShowPrintButton = true;
            this.LessonRelationGrid.ShowSaveButton = false;
            this.LessonRelationGrid.ShowSearchPanel = true;
            this.LessonRelationGrid.ShowSelectorButton = true;
            this.LessonRelationGrid.ShowSumPanel = false;
            this.LessonRelationGrid.ShowToolBarPanel = true;
            this.LessonRelationGrid.ShowTotalRow = false;
            this.LessonRelationGrid.ShowUsageButton = true;
            this.LessonRelationGrid.ShowViewButton = true;
            this.LessonRelationGrid.Size = new System.Drawing.Size(298, 178);
            this.LessonRelationGrid.TabIndex = 1;
            this.LessonRelationGrid.TagSaveColumn = "";
            this.LessonRelationGrid.test = null;
            this.LessonRelationGrid.VisualFilter = null;
            // 
            // panelLessonSelect
            // 
            this.panelLessonSelect.Controls.Add(this.btnRemoveLesson);
            this.panelLessonSelect.Controls.Add(this.btnAddLesson);
            this.panelLessonSelect.Controls.Add(this.LessonGrid);
            this.panelLessonSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelLessonSelect.Location = new System.Drawing.Point(298, 0);
            this.panelLessonSelect.Name = "panelLessonSelect";
            this.panelLessonSelect.Size = new System.Drawing.Size(345, 178);
            this.panelLessonSelect.TabIndex = 0;
            // 
            // btnRemoveLesson
            // 
            this.btnRemoveLesson.Image = global::AutoF.Properties.Resources.arrowdel16;
            this.btnRemoveLesson.Location = new System.Drawing.Point(3, 94);
            this.btnRemoveLesson.Name = "btnRemoveLesson";
            this.btnRemoveLesson.Size = new System.Drawing.Size(24, 24);
            this.btnRemoveLesson.TabIndex = 7;
            this.btnRemoveLesson.UseVisualStyleBackColor = true;
            this.btnRemoveLesson.Click += new System.EventHandler(this.btnRemoveLesson_Click);
            // 
            // btnAddLesson
            // 
            this.btnAddLesson.Image = global::AutoF.Properties.Resources.arrowadd16;
            this.btnAddLesson.Location = new System.Drawing.Point(3, 64);
            this.btnAddLesson.Name = "btnAddLesson";
            this.btnAddLesson.Size = new System.Drawing.Size(24, 24);
            this.btnAddLesson.TabIndex = 6;
            this.btnAddLesson.UseVisualStyleBackColor = true;
            this.btnAddLesson.Click += new System.EventHandler(this.btnAddLesson_Click);
            // 
            // LessonGrid
            // 
            this.LessonGrid.DataSource = null;
            this.LessonGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.LessonGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LessonGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.LessonGrid.ImageList = null;
            this.LessonGrid.KeyFieldName = null;
            this.LessonGrid.Location = new System.Drawing.Point(30, 0);
            this.LessonGrid.MustSaveColumn = false;
            this.LessonGrid.Name = "LessonGrid";
            this.LessonGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.LessonGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LessonGrid.ShowCancelButton = false;
            this.LessonGrid.ShowColumnHeader = true;
            this.LessonGrid.ShowColumnSettingButton = true;
            this.LessonGrid.ShowConfirmButton = false;
            this.LessonGrid.ShowFilterButton = true;
            this.LessonGrid.ShowFilterEditor = false;
            this.LessonGrid.ShowGroupButton = true;
            this.LessonGrid.ShowPrintButton = true;
            this.LessonGrid.ShowSaveButton = false;
            this.LessonGrid.ShowSearchPanel = true;
            this.LessonGrid.ShowSelectorButton = true;
            this.LessonGrid.ShowSumPanel = false;
            this.LessonGrid.ShowToolBarPanel = true;
            this.LessonGrid.ShowTotalRow = false;
            this.LessonGrid.ShowUsageButton = true;
            this.LessonGrid.ShowViewButton = true;
            this.LessonGrid.Size = new System.Drawing.Size(315, 178);
            this.LessonGrid.TabIndex = 0;
            this.LessonGrid.TagSaveColumn = "";
            this.LessonGrid.test = null;
            this.LessonGrid.VisualFilter = null;
            // 
            // FrmRelationField
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 541);
            this.Controls.Add(this.pnlLesson);
            this.Controls.Add(this.pnlCourse);
            this.Controls.Add(this.pnlDegree);
            this.Name = "FrmRelationField";
            this.Text = "Relation Fields";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDegree)).EndInit();
            this.pnlDegree.ResumeLayout(false);
            this.pnlDegreeContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCourse)).EndInit();
            this.pnlCourse.ResumeLayout(false);
            this.pnlCourseContainer.ResumeLayout(false);
            this.panelCourse.ResumeLayout(false);
            this.panelCourseSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLesson)).EndInit();
            this.pnlLesson.ResumeLayout(false);
            this.pnlLessonContainer.ResumeLayout(false);
            this.panelLesson.ResumeLayout(false);
            this.panelLessonSelect.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Janus.Windows.UI.Dock.UIPanel pnlDegree;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlDegreeContainer;
        private Janus.Windows.UI.Dock.UIPanel pnlCourse;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlCourseContainer;
        private System.Windows.Forms.Panel panelCourse;
        private System.Windows.Forms.Splitter splitterCourse;
        private CustomControls.CustomGrid ZoneGrid;
        private System.Windows.Forms.Panel panelCourseSelect;
        private CustomControls.CustomGrid ProvinceGrid;
        private Janus.Windows.UI.Dock.UIPanel pnlLesson;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlLessonContainer;
        private CustomControls.CustomGrid DegreeGrid;
        private System.Windows.Forms.Button btnRemoveCourse;
        private System.Windows.Forms.Button btnAddCourse;
        private System.Windows.Forms.Panel panelLesson;
        private System.Windows.Forms.Splitter splitterLesson;
        private CustomControls.CustomGrid LessonRelationGrid;
        private System.Windows.Forms.Panel panelLessonSelect;
        private System.Windows.Forms.Button btnRemoveLesson;
        private System.Windows.Forms.Button btnAddLesson;
        private CustomControls.CustomGrid LessonGrid;
    }
}
