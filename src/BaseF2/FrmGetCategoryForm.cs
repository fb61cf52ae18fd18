/*
 * Lets a user fill or edit one named category of forms on their desktop for one system. One grid
 * lists the forms the user may open, and the other lists the desktop rows already stored under
 * this system and category. The constructor loads both grids through SysForms and UserDesctop
 * objects built on the same middle layer. The arrow buttons then insert or delete rows directly in
 * storage, and the rename button renames the category's stored rows. Each of these actions, and
 * any edit of the name box, sets _Changed, which FormClosing turns into the dialog result and, on
 * OK, into SelectedForms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using BaseOperationClass;
using BaseOperationClass.System;
using DataApp;
using Types;

namespace BaseF2
{
    public class FrmGetCategoryForm : frmBase
    {
        #region Property

        public DataTable SelectedForms;
        /// <summary>
        /// Starts empty in the main constructor, so a caller reading it after ShowDialog sees text
        /// only if a rename succeeded.
        /// </summary>
        public string NewCategoryDesc;

        private SysForms _SysForms;
        private UserDesctop _UserDesktop;

        private int _SystemId;
        private int _UserId;
        /// <summary>
        /// The name the category's rows are stored under right now, passed as the old name to
        /// UpdateCategoryDesc.
        /// </summary>
        private string _CategoryDesc;
        /// <summary>
        /// Read only in FormClosing to choose between DialogResult.OK and No.
        /// </summary>
        private bool _Changed;
        #endregion

        #region Consturctor

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only builds the controls and leaves _SysForms and _UserDesktop null, so the grid and
        /// rename buttons depend on the other constructor.
        /// </summary>
        public FrmGetCategoryForm()
        {
            InitializeComponent();
        }

        public FrmGetCategoryForm(TData AData, int UserId, int SystemId, string CategoryDesc)
            : base(AData)
        {
            InitializeComponent();

            _SystemId = SystemId;
            _UserId = UserId;
            _CategoryDesc = CategoryDesc;
            txtCategoryName.Text = CategoryDesc;

            // Reset after the Text assignment above, because that assignment can raise
            // TextChanged, which sets _Changed to true. Moving this line up would make an
            // untouched dialog close with OK.
            _Changed = false;
            NewCategoryDesc = "";
            // The rename button is shown only for an existing category; a new one gets its name
            // from the first insert.
            btnEditNameOfCategory.Visible = CategoryDesc != "";

            // Passed by ref to both SetDataGrid1 calls, so whatever the first call leaves in it
            // reaches the second.
            string _Param = "";

            _SysForms = new SysForms(FData.MiddleLayer);
            _UserDesktop = new UserDesctop(FData.MiddleLayer);

            // The left grid lists every form the user may open, across systems; the right grid is
            // limited below to this system and category.
            _SysForms.GetUserForms(FData.SessionId, _UserId, false, null);
            // Limits the visible columns to the form caption and its system, so forms from
            // different systems can be told apart.
            _SysForms.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo> { _SysForms.FormCaption, _SysForms.SystemDesc });
            _SysForms.SetDataGrid1(FormsGrid, null, ref _Param);

            // Filters built here apply only to the desktop query, while the forms query above
            // receives null.
            TBaseOperation.TMethodInfo AMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Both filters use equality, so an empty category name matches only rows whose
            // description is empty.
            AMethodInfo.Filters.AddManualFilters(_UserDesktop.SystemId.Name, SystemId, FilterInfo.eOperationType.Equal);
            AMethodInfo.Filters.AddManualFilters(_UserDesktop.CategoryDesc.Name, CategoryDesc, FilterInfo.eOperationType.Equal);

            _UserDesktop.GetUserDesktop(FData.SessionId, _UserId, false, AMethodInfo);
            _UserDesktop.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { _UserDesktop.FormCaption });
            _UserDesktop.SetDataGrid1(SelectedFormGrid, null, ref _Param);
        }

        #endregion

        #region Event

        private void FrmGetCategoryForm_Shown(object sender, EventArgs e)
        {
            txtCategoryName.Focus();
        }

        private void btnOneToLeft_Click(object sender, EventArgs e)
        {
            // A category must be named first, because every insert below stores this text as the
            // category of the new rows.
            if (txtCategoryName.Text.Trim() == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("لطفا نام دسته بندی جدید را وارد کنید");
                return;
            }

            // Each returned item is a grid cell of the form-id column, so its value is cast
            // straight to int.
            List<object> AKeyList = FormsGrid.GetSelectedRow(_SysForms.FormId.GridFieldName);
            List<int> AFormIdList = new List<int>();
            foreach (Janus.Windows.GridEX.GridEXCell ARow in AKeyList)
                AFormIdList.Add((int)ARow.Value);

            // With no rows ticked in the grid, the current row is used, so a single click is
            // enough to move one form.
            if (AFormIdList.Count <= 0)
            {
                if (FormsGrid.GetCurrentRow(false) != null)
                    AFormIdList.Add((int)FormsGrid.GetCurrentRow(false)[_SysForms.FormId.GridFieldName]);
            }

            if (AFormIdList.Count <= 0)
                return;

            // System, user and category are set once. Only FormId changes per iteration, and the
            // insert reads all four values from the object's fields.
            _UserDesktop.SystemId.Value = _SystemId;
            _UserDesktop.UserId.Value = _UserId;
            _UserDesktop.CategoryDesc.Value = txtCategoryName.Text;
            foreach (var AFormID in AFormIdList)
            {
                _UserDesktop.FormId.Value = AFormID;
                // A return of 0 is read as a duplicate of a form already in this category; the
                // loop stops there, so later selected forms are not inserted.
                if (_UserDesktop.MainInsert(FData.SessionId) == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("کاربر گرامی برای یکی از صفحاتی که می خواستید به این دسته بندی اضافه کنید قبلا در همین طبقه بندی اضافه کرده بودید");
                    break;
                }
            }

            // Set even when the loop stopped early on a failed insert or delete, since rows before
            // the failure were already saved, so the caller must still reload.
            _Changed = true;
        }

        /// <summary>
        /// Runs on every close path, including the title-bar button, so the result depends on
        /// _Changed alone.
        /// </summary>
        private void FrmGetCategoryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_Changed)
            {
                // Setting DialogResult while closing decides what ShowDialog returns: OK when
                // anything changed, No otherwise.
                DialogResult = DialogResult.OK;
                // Handed out only when something changed; otherwise SelectedForms keeps whatever
                // value it had before the dialog closed.
                SelectedForms = _UserDesktop.MainTable;
            }
            else
                DialogResult = DialogResult.No;
        }

        private void txtCategoryName_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the name marks the dialog changed, even if the rename is never saved;
            // closing then reports OK although nothing may have been stored.
            _Changed = true;
        }

        /// <summary>
        /// Wired to btnEditNameOfCategory, which the constructor shows only when it received a
        /// non-empty category name.
        /// </summary>
        private void btnChangeCaption_Click(object sender, EventArgs e)
        {
            // The rename targets rows stored under the current category name, which follows any
            // earlier rename in this session.
            if (!_UserDesktop.UpdateCategoryDesc(FData.SessionId, _UserId, _SystemId, _CategoryDesc, txtCategoryName.Text))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("خطا در ویرایش نام دسته بندی");
                return;
            }

            _Changed = true;
            // Filled only after a successful rename, so an empty value tells the caller the
            // category name was not changed.
            NewCategoryDesc = txtCategoryName.Text;
            // Keeps the stored name in step, so a second rename in the same session finds the rows
            // under their new name.
            _CategoryDesc = txtCategoryName.Text;
        }

        /// <summary>
        /// Wired to the &lt; button and works on the desktop grid, using the same fallback to the
        /// current row as the insert handler.
        /// </summary>
        private void btnOneToRigth_Click(object sender, EventArgs e)
        {
            List<object> AKeyList = SelectedFormGrid.GetSelectedRow(_UserDesktop.UserDesktopID.GridFieldName);
            List<int> AIdList = new List<int>();
            foreach (Janus.Windows.GridEX.GridEXCell ARow in AKeyList)
                AIdList.Add((int)ARow.Value);

            if (AIdList.Count <= 0)
            {
                if (SelectedFormGrid.GetCurrentRow(false) != null)
                    AIdList.Add((int)SelectedFormGrid.GetCurrentRow(false)[_UserDesktop.UserDesktopID.GridFieldName]);
            }

            if (AIdList.Count <= 0)
                return;

            // Deletes by desktop row id, not form id, so only this category's entry for the form
            // is removed.
            foreach (var AId in AIdList)
            {
                _UserDesktop.UserDesktopID.Value = AId;
                // On the first failed delete the loop stops, and later selected rows stay in the
                // category.
                if (!_UserDesktop.MainDelete(FData.SessionId))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("خطا در حذف صفحه");
                    break;
                }
            }

            _Changed = true;
        }
        #endregion

        /// <summary>
        /// Frees the designer container only on an explicit dispose, then lets frmBase release its
        /// own resources.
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
        /// Places a docked panel that holds the name box, the rename button, the two grids and the
        /// two arrow buttons. The &gt; button runs btnOneToLeft_Click, &lt; runs
        /// btnOneToRigth_Click, and the form's Shown and FormClosing events are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnEditNameOfCategory = new Janus.Windows.EditControls.UIButton();
            this.btnOneToRigth = new Janus.Windows.EditControls.UIButton();
            this.btnOneToLeft = new Janus.Windows.EditControls.UIButton();
            this.SelectedFormGrid = new CustomControls.CustomGrid();
            this.FormsGrid = new CustomControls.CustomGrid();
            this.txtCategoryName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.uiPanel0.Id = new System.Guid("222e475c-f5bd-4edf-8ea4-201f2f1dcffc");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("222e475c-f5bd-4edf-8ea4-201f2f1dcffc"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(622, 431), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("02aad8af-256b-4526-8e53-9f0e9c86db96"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(622, 431);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.btnEditNameOfCategory);
            this.uiPanel0Container.Controls.Add(this.btnOneToRigth);
            this.uiPanel0Container.Controls.Add(this.btnOneToLeft);
            this.uiPanel0Container.Controls.Add(this.SelectedFormGrid);
            this.uiPanel0Container.Controls.Add(this.FormsGrid);
            this.uiPanel0Container.Controls.Add(this.txtCategoryName);
            this.uiPanel0Container.Controls.Add(this.label1);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(620, 429);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // btnEditNameOfCategory
            // 
            this.btnEditNameOfCategory.Location = new System.Drawing.Point(213, 9);
            this.btnEditNameOfCategory.Name = "btnEditNameOfCategory";
            this.btnEditNameOfCategory.Size = new System.Drawing.Size(75, 23);
            this.btnEditNameOfCategory.TabIndex = 15;
            this.btnEditNameOfCategory.Text = "تغییر نام";
            this.btnEditNameOfCategory.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.btnEditNameOfCategory.Click += new System.EventHandler(this.btnChangeCaption_Click);
            // 
            // btnOneToRigth
            // 
            this.btnOneToRigth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOneToRigth.Location = new System.Drawing.Point(296, 197);
            this.btnOneToRigth.Name = "btnOneToRigth";
            this.btnOneToRigth.Size = new System.Drawing.Size(23, 23);
            this.btnOneToRigth.TabIndex = 14;
            this.btnOneToRigth.Text = "<";
            this.btnOneToRigth.Click += new System.EventHandler(this.btnOneToRigth_Click);
            // 
            // btnOneToLeft
            // 
            this.btnOneToLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOneToLeft.Location = new System.Drawing.Point(296, 168);
            this.btnOneToLeft.Name = "btnOneToLeft";
            this.btnOneToLeft.Size = new System.Drawing.Size(23, 23);
            this.btnOneToLeft.TabIndex = 13;
            this.btnOneToLeft.Text = ">";
            this.btnOneToLeft.Click += new System.EventHandler(this.btnOneToLeft_Click);
            // 
            // SelectedFormGrid
            // 
            this.SelectedFormGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.SelectedFormGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SelectedFormGrid.CustomCultureInfo = null;
            this.SelectedFormGrid.DataSource = null;
            this.SelectedFormGrid.DoFilterWithCurrentRowChange = false;
            this.SelectedFormGrid.Font = new System.Drawing.Font("B Lotus", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SelectedFormGrid.FuncMiladyToShamsi = null;
            this.SelectedFormGrid.FuncShamsiToMiladi = null;
            this.SelectedFormGrid.GetDate = null;
            this.SelectedFormGrid.GetTime = null;
            this.SelectedFormGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.SelectedFormGrid.ImageList = null;
            this.SelectedFormGrid.janusSuperTip = null;
            this.SelectedFormGrid.KeyFieldName = null;
            this.SelectedFormGrid.Location = new System.Drawing.Point(3, 51);
            this.SelectedFormGrid.MustSaveColumn = false;
            this.SelectedFormGrid.MustSaveSort = true;
            this.SelectedFormGrid.Name = "SelectedFormGrid";
            this.SelectedFormGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.NotVisible;
            this.SelectedFormGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SelectedFormGrid.ShowAddButton = false;
            this.SelectedFormGrid.ShowCancelButton = false;
            this.SelectedFormGrid.ShowChartButton = false;
            this.SelectedFormGrid.ShowColumnHeader = true;
            this.SelectedFormGrid.ShowColumnSettingButton = true;
            this.SelectedFormGrid.ShowConfirmButton = false;
            this.SelectedFormGrid.ShowFilterButton = true;
            this.SelectedFormGrid.ShowFilterEditor = false;
            this.SelectedFormGrid.ShowGroupButton = true;
            this.SelectedFormGrid.ShowPrintButton = true;
            this.SelectedFormGrid.ShowRefreshButton = false;
            this.SelectedFormGrid.ShowSaveButton = false;
            this.SelectedFormGrid.ShowSearchPanel = true;
            this.SelectedFormGrid.ShowSelectorButton = true;
            this.SelectedFormGrid.ShowSumPanel = false;
            this.SelectedFormGrid.ShowToolTip = true;
            this.SelectedFormGrid.ShowTotalRow = false;
            this.SelectedFormGrid.ShowUsageButton = false;
            this.SelectedFormGrid.ShowViewButton = true;
            this.SelectedFormGrid.Size = new System.Drawing.Size(290, 375);
            this.SelectedFormGrid.TabIndex = 12;
            this.SelectedFormGrid.TagSaveColumn = "";
            this.SelectedFormGrid.VisualFilter = null;
            // 
            // FormsGrid
            // 
            this.FormsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FormsGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FormsGrid.CustomCultureInfo = null;
            this.FormsGrid.DataSource = null;
            this.FormsGrid.DoFilterWithCurrentRowChange = false;
            this.FormsGrid.Font = new System.Drawing.Font("B Lotus", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormsGrid.FuncMiladyToShamsi = null;
            this.FormsGrid.FuncShamsiToMiladi = null;
            this.FormsGrid.GetDate = null;
            this.FormsGrid.GetTime = null;
            this.FormsGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.FormsGrid.ImageList = null;
            this.FormsGrid.janusSuperTip = null;
            this.FormsGrid.KeyFieldName = null;
            this.FormsGrid.Location = new System.Drawing.Point(323, 51);
            this.FormsGrid.MustSaveColumn = false;
            this.FormsGrid.MustSaveSort = true;
            this.FormsGrid.Name = "FormsGrid";
            this.FormsGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.NotVisible;
            this.FormsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FormsGrid.ShowAddButton = false;
            this.FormsGrid.ShowCancelButton = false;
            this.FormsGrid.ShowChartButton = false;
            this.FormsGrid.ShowColumnHeader = true;
            this.FormsGrid.ShowColumnSettingButton = true;
            this.FormsGrid.ShowConfirmButton = false;
            this.FormsGrid.ShowFilterButton = true;
            this.FormsGrid.ShowFilterEditor = false;
            this.FormsGrid.ShowGroupButton = true;
            this.FormsGrid.ShowPrintButton = true;
            this.FormsGrid.ShowRefreshButton = false;
            this.FormsGrid.ShowSaveButton = false;
            this.FormsGrid.ShowSearchPanel = true;
            this.FormsGrid.ShowSelectorButton = true;
            this.FormsGrid.ShowSumPanel = false;
            this.FormsGrid.ShowToolTip = true;
            this.FormsGrid.ShowTotalRow = false;
            this.FormsGrid.ShowUsageButton = false;
            this.FormsGrid.ShowViewButton = true;
            this.FormsGrid.Size = new System.Drawing.Size(296, 375);
            this.FormsGrid.TabIndex = 11;
            this.FormsGrid.TagSaveColumn = "";
            this.FormsGrid.VisualFilter = null;
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCategoryName.Location = new System.Drawing.Point(295, 11);
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.Size = new System.Drawing.Size(221, 21);
            this.txtCategoryName.TabIndex = 1;
            this.txtCategoryName.TextChanged += new System.EventHandler(this.txtCategoryName_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(519, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام دسته بندی : ";
            // 
            // FrmGetCategoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(622, 431);
            this.Controls.Add(this.uiPanel0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGetCategoryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "صفحات دسته بندی : ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGetCategoryForm_FormClosing);
            this.Shown += new System.EventHandler(this.FrmGetCategoryForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private System.Windows.Forms.TextBox txtCategoryName;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Both grids and the arrow buttons are protected, so derived forms can reach them, while
        /// the name box and rename button stay private.
        /// </summary>
        protected CustomControls.CustomGrid SelectedFormGrid;
        protected CustomControls.CustomGrid FormsGrid;
        protected Janus.Windows.EditControls.UIButton btnOneToRigth;
        protected Janus.Windows.EditControls.UIButton btnOneToLeft;
        private Janus.Windows.EditControls.UIButton btnEditNameOfCategory;

        #endregion
    }
}
