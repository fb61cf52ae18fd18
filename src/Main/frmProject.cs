/*
 * A Windows Forms screen for editing projects arranged as a two-level tree, with top-level
 * projects and their subprojects. The data constructor creates comProject, which both the base
 * form and this class use to bind fields to editors, load data and save. On Load, and again when
 * OpenShowSp reloads, setMainGrid turns the flat table into a self-referencing tree keyed by
 * ProjectId and ProjectFatherId. SetNewMode and SaveChange use the grid's current row to choose
 * the parent of a new entry. MainGrid_CurrentRowChanged and SetNewMode switch the editor labels
 * between project and subproject wording.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DataApp;
using System.Collections.Generic;
using BaseOperationClass;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Types;
using CustomControls;

namespace Main
{

    public class frmProject : BaseF2.frmBasicSimple
    {
        private System.ComponentModel.IContainer components;
        private CustomControls.CustomEdit ctvProjectXDesc;
        private CustomControls.CustomEdit ctvProjectDesc;
        private CustomControls.CustomEdit ctvProjectCode;
        private CustomControls.CustomCheckBox ctvInActive;
        /// <summary>
        /// Holds the field descriptors (ProjectId, ProjectFatherId, ProjectCode and others) used by
        /// the grid setup, save and new-mode logic; only the data constructor assigns it.
        /// </summary>
        private BaseOperationClass.Common.ComProject comProject;
        public frmProject(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            // Created before being handed to the base class, so base operations and this form's
            // overrides act on the same object and the same field values.
            comProject = new BaseOperationClass.Common.ComProject(FData.MiddleLayer);
            base.FOperationClass = comProject;
            // Each field is bound to its editor before ResumeBinding, and binding resumes only
            // after all four links exist.
            base.FOperationClass.AddRealation(comProject.ProjectCode, ctvProjectCode, "پروژه");
            base.FOperationClass.AddRealation(comProject.ProjectDesc, ctvProjectDesc, "پروژه");
            base.FOperationClass.AddRealation(comProject.ProjectXDesc, ctvProjectXDesc, "پروژه");
            base.FOperationClass.AddRealation(comProject.InActive, ctvInActive, "پروژه");
            base.FOperationClass.ResumeBinding();
        }

        /// <summary>
        /// Parameterless constructor with no data or operation class. setMainGrid and the save and
        /// new-mode overrides use comProject, so they fail with this constructor.
        /// </summary>
        public frmProject()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Called on Load and after every successful reload in OpenShowSp; RetrieveStructure
        /// rebuilds the columns from the bound data, so every column setting below must come after
        /// it.
        /// </summary>
        private void setMainGrid()
        {
            MainGrid.gridMain.RetrieveStructure();
            MainGrid.gridMain.GridLines = Janus.Windows.GridEX.GridLines.Both;
            MainGrid.gridMain.HideSelection = HideSelection.HighlightInactive;

            #region specify recursive structure of grid

            // Rows link by ProjectFatherId to the ProjectId of another row, so the flat table
            // shows as a tree.
            MainGrid.gridMain.RootTable.HierarchicalMode = HierarchicalMode.SelfReference;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = comProject.ProjectId.GridFieldName;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = comProject.ProjectFatherId.GridFieldName;
            // The tree's expand toggles appear in the ProjectDesc column, which needs that column
            // to exist after RetrieveStructure.
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = MainGrid.gridMain.Tables[0].Columns[comProject.ProjectDesc.GridFieldName];
            MainGrid.gridMain.RootTable.Columns[comProject.ProjectDesc.GridFieldName].ShowRowSelector = false;
            // Each nesting level shifts child rows by this indent.
            MainGrid.gridMain.Indent = 15;

            #endregion

            #region ستونهای نمایشی
            // Every column is hidden first, so only the fields passed to SetFieldInfoVisible show.
            foreach (Janus.Windows.GridEX.GridEXColumn column in MainGrid.gridMain.RootTable.Columns)
            {
                column.Visible = false;
            }
            // ProjectDesc, ProjectCode and TafsiliCode are passed for display; TafsiliCode shows
            // in the grid although the form has no editor bound to it.
            List<BaseOperationClass.TBaseOperation.FieldInfo> lstFieldInfo1 = new List<BaseOperationClass.TBaseOperation.FieldInfo>();
            lstFieldInfo1.Add(comProject.ProjectDesc);
            lstFieldInfo1.Add(comProject.ProjectCode);
            lstFieldInfo1.Add(comProject.TafsiliCode);
            comProject.SetFieldInfoVisible(lstFieldInfo1);

            // Order and width are set on the field descriptors before SetDataGrid1 runs, with
            // ProjectDesc first and 250 wide.
            comProject.ProjectDesc.DisplayIndex = 1;
            comProject.ProjectDesc.Width = 250;
            comProject.ProjectCode.DisplayIndex = 2;

            #endregion

            string MessageResult = string.Empty;
            // A failure only shows the message returned by reference; the settings after it still
            // run on whatever columns exist.
            if (!this.FOperationClass.SetDataGrid1(this.MainGrid, null, ref MessageResult, null))
                MessageBox.Show(MessageResult);
            // The expand column is set again after SetDataGrid1, which may rebuild the columns and
            // drop the setting made before it.
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = MainGrid.gridMain.Tables[0].Columns[comProject.ProjectDesc.GridFieldName];
            // ImageAndText with image index 0 puts the same icon beside every description cell.
            MainGrid.gridMain.Tables[0].Columns[comProject.ProjectDesc.GridFieldName].ColumnType = ColumnType.ImageAndText;
            MainGrid.gridMain.Tables[0].Columns[comProject.ProjectDesc.GridFieldName].ImageIndex = 0;
            MainGrid.gridMain.SelectOnExpand = true;
        }

        /// <summary>
        /// Only ProjectFatherId is adjusted here, by form state; the result is whatever the base
        /// save returns, and other states leave the father id untouched.
        /// </summary>
        protected override bool SaveChange()
        {
            if (base.FFormStat == BaseF2.frmBasicSimple.TFormStat.fsNew)
            {
                // In New mode the selected row becomes the parent of the new entry. With no
                // selection, or a selected row with an empty ProjectId, the entry is saved as a
                // top-level project.
                if (MainGrid.GetCurrentRow(false) != null && MainGrid.GetCurrentRow(false)[comProject.ProjectId.GridFieldName].ToString() != "")
                {
                    // Example: the selected row has ProjectId 7, so the new entry is saved with
                    // ProjectFatherId 7 and appears under that row.
                    int ID = Convert.ToInt32(MainGrid.GetCurrentRow(false)[comProject.ProjectId.GridFieldName]);
                    comProject.ProjectFatherId.Value = ID;
                }
                else
                {
                    comProject.ProjectFatherId.Value = DBNull.Value;
                }
            }
            else if (base.FFormStat == BaseF2.frmBasicSimple.TFormStat.fsEdit)
            {
                // On edit a father id of 0 is stored as DBNull, so the self-reference treats the
                // entry as a root. Both 0 and null mean "no parent".
                if (comProject.ProjectFatherId.Value != DBNull.Value && Convert.ToInt32(comProject.ProjectFatherId.Value) == 0)
                    comProject.ProjectFatherId.Value = DBNull.Value;
            }
            return base.SaveChange();
        }

        private void Structure_Menu_Click(object sender, CommandEventArgs e)
        {
        }
        /// <summary>
        /// Example: a current row with ProjectFatherId 5 and ProjectId 9 is refused. One with
        /// ProjectFatherId 0 or DBNull is accepted and gets project labels. The ProjectId "1" row
        /// with a father is accepted with subproject labels.
        /// </summary>
        protected override bool SetNewMode()
        {
            // Read once and used for both the refusal test and the label choice, so both decisions
            // refer to the same row.
            DataRow currentRow = MainGrid.GetCurrentRow(false);
            // A row that already has a father is a subproject, and nesting below it is refused.
            // The row whose ProjectId is "1" is exempt even when it has a father.
            if (currentRow != null && currentRow["ProjectFatherId"] != DBNull.Value && Convert.ToInt32(currentRow["ProjectFatherId"]) != 0 && currentRow["ProjectId"].ToString() != "1")
            {
                // The form state is reset to Browse before returning false, so the base class
                // never enters new mode for a refused add.
                FFormStat = TFormStat.fsEdit;
                this.SetBrowseMode(true);
                // Stepping the grid row back one and forward one re-fires the current-row change,
                // so the editor and labels reload from the selected row after new mode is
                // abandoned.
                MainGrid.gridMain.Row = MainGrid.gridMain.Row - 1;
                MainGrid.gridMain.Row = MainGrid.gridMain.Row + 1;
                // Shown after the grid has moved back to the selected row, so the editors already
                // show that row when the message appears.
                FData.MiddleLayer.MessageCenter.ShowMessage("امکان افزودن زیرپروژه در زیرپروژه وجود ندارد.");
                return false;
            }
            // Labels follow the row that will become the parent: no selection or a root row gives
            // project labels. Any other row reaching here is the exempt ProjectId "1" row, so
            // subproject labels are shown.
            if (currentRow == null || currentRow[comProject.ProjectFatherId.GridFieldName] == DBNull.Value || Convert.ToInt32(currentRow[comProject.ProjectFatherId.GridFieldName]) == 0)
            {
                ctvProjectCode.LabelText = "کد پروژه";
                ctvProjectDesc.LabelText = "پروژه";
            }
            else
            {
                ctvProjectCode.LabelText = "کد زیر پروژه";
                ctvProjectDesc.LabelText = "زیر پروژه";
            }
            // The labels are set before the base call, so they are already in place when the
            // editors switch to new mode.
            return base.SetNewMode();
        }
        private void frmProject_Load(object sender, EventArgs e)
        {
            // Runs after the constructor's field bindings exist, since setMainGrid reads
            // comProject's grid field names.
            setMainGrid();
        }

        /// <summary>
        /// Wired to MainGrid.CurrentRowChanged in InitializeComponent; a null row leaves the labels
        /// as they were.
        /// </summary>
        private void MainGrid_CurrentRowChanged(System.Data.DataRow ARow)
        {
            if (ARow != null)
            {
                // Both DBNull and 0 count as a top-level project here, matching the save rule in
                // SaveChange.
                if (ARow[comProject.ProjectFatherId.GridFieldName] == DBNull.Value || Convert.ToInt32(ARow[comProject.ProjectFatherId.GridFieldName]) == 0)
                {
                    ctvProjectCode.LabelText = "کد پروژه";
                    ctvProjectDesc.LabelText = "پروژه";
                }
                else
                {
                    ctvProjectCode.LabelText = "کد زیرپروژه";
                    ctvProjectDesc.LabelText = "زیر پروژه";
                }
            }
        }

        /// <summary>
        /// Reloads the data and grid, and always ends in browse mode returning true, even when
        /// loading or filling the grid fails.
        /// </summary>
        protected override bool OpenShowSp()
        {
            string FMessageResult = "";
            // A null result from MainShow skips both the grid fill and setMainGrid, leaving the
            // grid as it was.
            if (comProject.MainShow(FData.SessionId, null) != null)
            {
                // The fill passes the inherited _arrInfoColumnValue, and setMainGrid then
                // reapplies the tree layout, column visibility and icons on the rebuilt columns.
                if (comProject.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref FMessageResult, null, null))
                {
                    setMainGrid();
                }
            }
            SetBrowseMode(true);
            return true;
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
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ctvProjectCode = new CustomControls.CustomEdit();
            ctvProjectDesc = new CustomControls.CustomEdit();
            ctvProjectXDesc = new CustomControls.CustomEdit();
            ctvInActive = new CustomControls.CustomCheckBox();
            ((System.ComponentModel.ISupportInitialize)(BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RightRebar1)).BeginInit();
            PanelContBaseBottom.SuspendLayout();
            pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlBaseBottom)).BeginInit();
            pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarFromSetting)).BeginInit();
            pnlJanusBaseGridContainer.SuspendLayout();
            pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlJanusBaseGrid)).BeginInit();
            pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(toolBarBaseMain)).BeginInit();
            toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(456, 104);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.ctvInActive);
            this.pnlBaseControl.Controls.Add(this.ctvProjectXDesc);
            this.pnlBaseControl.Controls.Add(this.ctvProjectDesc);
            this.pnlBaseControl.Controls.Add(this.ctvProjectCode);
            this.pnlBaseControl.Size = new System.Drawing.Size(456, 104);
            this.pnlBaseControl.Controls.SetChildIndex(this.ctvProjectCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ctvProjectDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ctvProjectXDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ctvInActive, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 307);
            this.pnlBaseBottom.Size = new System.Drawing.Size(458, 107);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(350, 0);
            this.pictureBox1.Size = new System.Drawing.Size(108, 28);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(458, 279);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(458, 279);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(458, 279);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(458, 279);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(378, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 15);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(458, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 414);
            this.sbBaseMain.Size = new System.Drawing.Size(458, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 311);
            this.progressBaseMain.Size = new System.Drawing.Size(82, 10);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(14, 54);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(14, 13);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("4e7b9f6b-9301-4f6f-8981-bf99192c99f9");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("8fb986c0-7c75-4d32-9505-fd9ae466af06");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("4e7b9f6b-9301-4f6f-8981-bf99192c99f9"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(458, 107), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8fb986c0-7c75-4d32-9505-fd9ae466af06"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(458, 279), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("68cb7cf5-22aa-407d-8861-4e546c2b7f47"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("fc2d2204-d66a-42bb-8a3a-25693258f2d7"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0ad42ff5-67e1-40bd-9e4f-a97560d9f32b"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // ctvProjectCode
            // 
            this.ctvProjectCode.AllowNegative = false;
            this.ctvProjectCode.AllowNewline = true;
            this.ctvProjectCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctvProjectCode.CanShowBigTextEdit = true;
            this.ctvProjectCode.CanShowCalculate = false;
            this.ctvProjectCode.DesignMode = CustomControls.Common.eDesignMode.Melbenex;
            this.ctvProjectCode.FloatCount = 4;
            this.ctvProjectCode.IsCurency = false;
            this.ctvProjectCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ctvProjectCode.LabelText = "نام مختصر";
            this.ctvProjectCode.LabelVisable = true;
            this.ctvProjectCode.Location = new System.Drawing.Point(308, 6);
            this.ctvProjectCode.Name = "ctvProjectCode";
            this.ctvProjectCode.RightToLeft = RightToLeft.Yes;
            this.ctvProjectCode.Size = new System.Drawing.Size(74, 21);
            this.ctvProjectCode.TabIndex = 0;
            this.ctvProjectCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.ctvProjectCode.Value = "";
            // 
            // ctvProjectDesc
            // 
            this.ctvProjectDesc.AllowNegative = false;
            this.ctvProjectDesc.AllowNewline = true;
            this.ctvProjectDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctvProjectDesc.CanShowBigTextEdit = true;
            this.ctvProjectDesc.CanShowCalculate = false;
            this.ctvProjectDesc.DesignMode = CustomControls.Common.eDesignMode.Melbenex;
            this.ctvProjectDesc.FloatCount = 4;
            this.ctvProjectDesc.IsCurency = false;
            this.ctvProjectDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ctvProjectDesc.LabelText = "پروژه";
            this.ctvProjectDesc.LabelVisable = true;
            this.ctvProjectDesc.Location = new System.Drawing.Point(10, 30);
            this.ctvProjectDesc.Name = "ctvProjectDesc";
            this.ctvProjectDesc.RightToLeft = RightToLeft.Yes;
            this.ctvProjectDesc.Size = new System.Drawing.Size(372, 21);
            this.ctvProjectDesc.TabIndex = 2;
            this.ctvProjectDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.ctvProjectDesc.Value = "";
            // 
            // ctvProjectXDesc
            // 
            this.ctvProjectXDesc.AllowNegative = false;
            this.ctvProjectXDesc.AllowNewline = true;
            this.ctvProjectXDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctvProjectXDesc.CanShowBigTextEdit = true;
            this.ctvProjectXDesc.CanShowCalculate = false;
            this.ctvProjectXDesc.DesignMode = CustomControls.Common.eDesignMode.Melbenex;
            this.ctvProjectXDesc.FloatCount = 4;
            this.ctvProjectXDesc.IsCurency = false;
            this.ctvProjectXDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ctvProjectXDesc.LabelText = "کد پروژه";
            this.ctvProjectXDesc.LabelVisable = true;
            this.ctvProjectXDesc.Location = new System.Drawing.Point(10, 54);
            this.ctvProjectXDesc.Multiline = true;
            this.ctvProjectXDesc.Name = "ctvProjectXDesc";
            this.ctvProjectXDesc.RightToLeft = RightToLeft.Yes;
            this.ctvProjectXDesc.Size = new System.Drawing.Size(372, 40);
            this.ctvProjectXDesc.TabIndex = 3;
            this.ctvProjectXDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.ctvProjectXDesc.Value = "";
            // 
            // ctvInActive
            // 
            this.ctvInActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctvInActive.Location = new System.Drawing.Point(3, 6);
            this.ctvInActive.Name = "ctvInActive";
            this.ctvInActive.Size = new System.Drawing.Size(58, 23);
            this.ctvInActive.TabIndex = 4;
            this.ctvInActive.Text = "غیر فعال";
            // 
            // frmProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 437);
            this.Name = "frmProject";
            this.Text = "پروژه";
            this.Load += new System.EventHandler(this.frmProject_Load);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RightRebar1)).EndInit();
            PanelContBaseBottom.ResumeLayout(false);
            pnlBaseControl.ResumeLayout(false);
            pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlBaseBottom)).EndInit();
            pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarFromSetting)).EndInit();
            pnlJanusBaseGridContainer.ResumeLayout(false);
            pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlJanusBaseGrid)).EndInit();
            pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(toolBarBaseMain)).EndInit();
            toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
