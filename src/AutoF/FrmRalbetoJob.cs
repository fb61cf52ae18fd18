/*
 * Shows the Ralbeto jobs in a grid and lets the user check and switch a background sending job
 * through the middle layer. The TData constructor fills the grid through SysRalbetoJobs and adds
 * an ellipsis button to the RalbetoText column, which opens a template form for the current row.
 * When the form is shown, RefreshStatus reads the job status and sets the status label, the job id
 * box and the Suspend button. The Resume and Suspend buttons run stored procedures and call
 * RefreshStatus again on a non-null result, while clicking an Is_Enable cell flips that flag in
 * storage and then in the grid.
 */
namespace AutoF
{
    using BaseF2;
    using BaseOperationClass;
    using BaseOperationClass.Common;
    using BaseOperationClass.System;
    using CustomControls;
    using DataApp;
    using Janus.Windows.EditControls;
    using Janus.Windows.UI.Dock;
    using Janus.Windows.UI.Tab;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Types;

    public class FrmRalbetoJob : frmBase
    {
        /// <summary>
        /// Set only by the TData constructor; the grid setup, the column-name lookups and the
        /// Is_Enable update all go through it.
        /// </summary>
        private SysRalbetoJobs _sysRalbetoJobs;
        private IContainer components;
        private UIPanel uiPanel0;
        private UIPanelInnerContainer uiPanel0Container;
        private GroupBox uC_HeadInput1;
        private Label Lbl_MainLoglog8;
        private CustomGrid Grid;
        private Label label1;
        private CustomEdit CEdtRalbetoJobId;
        private UIButton UICmd_Suspend;
        private UIButton UICmd_Resume;

        public FrmRalbetoJob()
        {
            InitializeComponent();
        }

        public FrmRalbetoJob(TData AData) : base(AData)
        {
            _MinimumLoadForm = true;
            InitializeComponent();
            string isGeneratedQuery = "";
            // MainShow runs before SetDataGrid1, so the grid is filled before the column lookup
            // below reads its columns.
            _sysRalbetoJobs = new SysRalbetoJobs(FData.MiddleLayer);
            _sysRalbetoJobs.MainShow(FData.SessionId, null);
            _sysRalbetoJobs.SetDataGrid1(Grid, null, ref isGeneratedQuery, null);
            
            var grid = Grid.gridMain;
            // The match ignores case, so a data member "RalbetoText" still matches a grid field
            // name "RALBETOTEXT".
            var col = grid.RootTable.Columns.OfType<Janus.Windows.GridEX.GridEXColumn>()
                .Where(a => a.DataMember.ToLower() == _sysRalbetoJobs.RalbetoText.GridFieldName.ToLower())
                .FirstOrDefault();
            // With no matching column, no button is shown and the click handler is never attached.
            if (col != null)
            {
                col.ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;
                col.ButtonDisplayMode = Janus.Windows.GridEX.CellButtonDisplayMode.Always;
                grid.ColumnButtonClick += COL_Grid_ColumnButtonClick;
            }
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void COL_Grid_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Acts only when the grid has a current row, whichever column's button was pressed.
            DataRow row = Grid.GetCurrentRow(false);
            if (row != null)
            {
                var frm = new frmRalbetoTemplate(this.FData, this.FFormInfo.FormId, row["RalbetoText"].ToString());
                // The item form id packs the form id and template code together: form 12 with
                // template code 3 gives 12 * 10000 + 3 = 120003, which stays distinct per template
                // while codes stay below 10000.
                frm.ChangeItemFormId(FFormInfo.FormId * 10000 + row["RALBETO_TEMPLATE_CODE"].ToInt(0));
                // Reading Handle creates the window handle, so the value passed to SetParentForm
                // exists before Show.
                FData.SetParentForm(frm.Handle.ToInt32());
                frm.Show();
            }
        }
        /// <summary>
        /// Only the first returned row is read; a null or empty table leaves the "off" text in red
        /// and Suspend disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RefreshStatus()
        {
            using (ReplInfo replInfo = new ReplInfo(FData.MiddleLayer))
            {
                var dt = replInfo.GetJobStatus(FData.SessionId, "dbo.msdb_ManagenentSp_repl_jobstatus");
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    // The id shown here is the value the Resume button later sends as jobId.
                    CEdtRalbetoJobId.Text = row["ReplicationAgentId"].ToInt(0).ToString();
                    UICmd_Suspend.Enabled = true;
                    // Both conditions must hold for the "on" state: JobStatus containing "In
                    // progress" and Is_enable true, where DBNull counts as false.
                    if (row["JobStatus"].ToString().Contains("In progress") && row["Is_enable"].ToBoolDBNULL(false))
                    {
                        Lbl_MainLoglog8.Text = "ارسال پیامک ها: روشن";
                        Lbl_MainLoglog8.ForeColor = Color.Blue;
                        UICmd_Suspend.Enabled = true;
                    }
                    else
                    {
                        Lbl_MainLoglog8.Text = "ارسال پیامک ها: خاموش";
                        Lbl_MainLoglog8.ForeColor = Color.Red;
                        UICmd_Suspend.Enabled = false;
                    }
                }
                else
                {
                    Lbl_MainLoglog8.Text = "ارسال پیامک ها: خاموش";
                    Lbl_MainLoglog8.ForeColor = Color.Red;
                    UICmd_Suspend.Enabled = false;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmRalbetoJob_Shown(object sender, EventArgs e)
        {
            RefreshStatus();
        }

        /// <summary>
        /// Runs ralbeto_StartJob with the id from the text box and status "In progress"; a non-null
        /// result shows message 106002 and re-reads the status, so the label and buttons follow the
        /// job.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UICmd_Resume_Click(object sender, EventArgs e)
        {
            using (SysValue sysValue = new SysValue(FData.MiddleLayer))
            {
                if (sysValue.ExecSp(FData.SessionId, "ralbeto_StartJob", "spName",
                        new System.Collections.Generic.List<string> { "jobId", "status" },
                        new System.Collections.Generic.List<string> { CEdtRalbetoJobId.Text, "In progress" }, null) == null)

                {
                    FData.MiddleLayer.ShowFormatedMess(106001, true);
                }
                else
                {
                    FData.MiddleLayer.ShowFormatedMess(106002, false, true);
                    RefreshStatus();
                }
            }
        }

        /// <summary>
        /// Runs ralbeto_StopJob with an empty jobId and status "False", then takes the same result
        /// branches as Resume.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UICmd_Suspend_Click(object sender, EventArgs e)
        {
            using (SysValue sysValue = new SysValue(FData.MiddleLayer))
            {
                if (sysValue.ExecSp(FData.SessionId, "ralbeto_StopJob", "spName",
                        new System.Collections.Generic.List<string> { "jobId", "status" },
                        new System.Collections.Generic.List<string> { "", false.ToString() }, null) == null)

                {
                    FData.MiddleLayer.ShowFormatedMess(106001, true);
                }
                else
                {
                    FData.MiddleLayer.ShowFormatedMess(106002, false, true);
                    RefreshStatus();
                }
            }
        }

        /// <summary>
        /// Clicking an Is_Enable cell toggles it: only the job code and the flag are sent to
        /// MainUpdate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Grid_CellMouseDown(object sender, CellMouseDownEventArgs e)
        {
            if (e.Cell.Column == Grid.gridMain.RootTable.Columns[_sysRalbetoJobs.IsEnable.GridFieldName])
            {
                DataRow row = Grid.GetCurrentRow(false);
                if (row != null)
                {
                    // A DBNull flag reads as false, so the first click on an empty cell stores
                    // true.
                    var val = row["Is_Enable"].ToBoolDBNULL(false);
                    this._sysRalbetoJobs.RalbetoJobId.Value = row["RALBETO_JOB_CODE"];
                    this._sysRalbetoJobs.IsEnable.Value = !val;
                    if (this._sysRalbetoJobs.MainUpdate(FData.SessionId, new System.Collections.Generic.List<TBaseOperation.FieldInfo>
                        {
                            _sysRalbetoJobs.RalbetoJobId,
                            _sysRalbetoJobs.IsEnable
                        }))
                    {
                        // The cell and the bound row change only after MainUpdate succeeds, so the
                        // grid never shows a value that was not stored.
                        e.Cell.Value = !val;
                        row[e.Cell.Column.DataMember] = e.Cell.Value;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a docked panel holding the grid filling the area below a 78-pixel
        /// header with the status label, job id box and the two buttons. BeginInit and
        /// SuspendLayout calls are paired with EndInit and ResumeLayout at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new Container();
            uiPanel0 = new UIPanel();
            uiPanel0Container = new UIPanelInnerContainer();
            Grid = new CustomGrid();
            uC_HeadInput1 = new GroupBox();
            label1 = new Label();
            CEdtRalbetoJobId = new CustomEdit();
            UICmd_Suspend = new UIButton();
            UICmd_Resume = new UIButton();
            Lbl_MainLoglog8 = new Label();
            ((ISupportInitialize)PanelManagerMain).BeginInit();
            ((ISupportInitialize)uiPanel0).BeginInit();
            uiPanel0.SuspendLayout();
            uiPanel0Container.SuspendLayout();
            uC_HeadInput1.SuspendLayout();
            base.SuspendLayout();
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            uiPanel0.Id = new Guid("eb0914f3-2f90-4060-80c5-970ce504bed1");
            PanelManagerMain.Panels.Add(uiPanel0);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new Guid("667e068f-6a24-4cd3-9240-6bb74634c01b"), PanelDockStyle.Fill, new Size(911, 479), true);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("5c9af546-850c-497f-9ddc-d2f370f49d08"), new Point(-1, -1), new Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            uiPanel0.InnerAreaStyle = PanelInnerAreaStyle.Window;
            uiPanel0.InnerContainer = uiPanel0Container;
            uiPanel0.Location = new Point(0, 0);
            uiPanel0.Name = "uiPanel0";
            uiPanel0.Size = new Size(911, 479);
            uiPanel0.TabIndex = 4;
            uiPanel0.Text = "مدیریت ارسال پیامک";
            uiPanel0Container.Controls.Add(Grid);
            uiPanel0Container.Controls.Add(uC_HeadInput1);
            uiPanel0Container.Location = new Point(1, 1);
            uiPanel0Container.Name = "uiPanel0Container";
            uiPanel0Container.Size = new Size(909, 477);
            uiPanel0Container.TabIndex = 0;
            Grid.CustomCultureInfo = null;
            Grid.DataSource = null;
            Grid.Dock = DockStyle.Fill;
            Grid.DoFilterWithCurrentRowChange = false;
            Grid.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            Grid.FuncMiladyToShamsi = null;
            Grid.FuncShamsiToMiladi = null;
            Grid.GetDate = null;
            Grid.GetTime = null;
            Grid.GridBackColor = SystemColors.Window;
            Grid.ImageList = null;
            Grid.janusSuperTip = null;
            Grid.KeyFieldName = null;
            Grid.Location = new Point(0, 78);
            Grid.MustSaveColumn = false;
            Grid.MustSaveSort = true;
            Grid.Name = "Grid";
            Grid.PrintButtonMode = CustomGrid.ePrintButtonMode.Default;
            Grid.RightToLeft = RightToLeft.Yes;
            Grid.ShowAddButton = false;
            Grid.ShowCancelButton = false;
            Grid.ShowChartButton = false;
            Grid.ShowColumnHeader = true;
            Grid.ShowColumnSettingButton = true;
            Grid.ShowConfirmButton = false;
            Grid.ShowFilterButton = true;
            Grid.ShowFilterEditor = false;
            Grid.ShowGroupButton = true;
            Grid.ShowPrintButton = true;
            Grid.ShowRefreshButton = false;
            Grid.ShowSaveButton = false;
            Grid.ShowSearchPanel = true;
            Grid.ShowSelectorButton = true;
            Grid.ShowSumPanel = false;
            Grid.ShowTotalRow = false;
            Grid.ShowUsageButton = false;
            Grid.ShowViewButton = true;
            Grid.Size = new Size(909, 399);
            Grid.TabIndex = 6;
            Grid.TagSaveColumn = "";
            Grid.VisualFilter = null;
            Grid.CellMouseDown += Grid_CellMouseDown;
            uC_HeadInput1.BackColor = Color.Transparent;
            uC_HeadInput1.Controls.Add(label1);
            uC_HeadInput1.Controls.Add(CEdtRalbetoJobId);
            uC_HeadInput1.Controls.Add(UICmd_Suspend);
            uC_HeadInput1.Controls.Add(UICmd_Resume);
            uC_HeadInput1.Controls.Add(Lbl_MainLoglog8);
            uC_HeadInput1.Dock = DockStyle.Top;
            uC_HeadInput1.Location = new Point(0, 0);
            uC_HeadInput1.Name = "uC_HeadInput1";
            uC_HeadInput1.Size = new Size(909, 78);
            uC_HeadInput1.TabIndex = 5;
            uC_HeadInput1.TabStop = false;
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.Location = new Point(735, 47);
            label1.Name = "label1";
            label1.Size = new Size(163, 18);
            label1.TabIndex = 4;
            label1.Text = "شماره کد jop ارسال پیامک:";
            CEdtRalbetoJobId.AllowNegative = false;
            CEdtRalbetoJobId.AllowNewline = true;
            CEdtRalbetoJobId.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CEdtRalbetoJobId.CanShowBigTextEdit = true;
            CEdtRalbetoJobId.CanShowCalculate = false;
            CEdtRalbetoJobId.DesignMode = CustomControls.Common.eDesignMode.Normal;
            CEdtRalbetoJobId.FloatCount = 4;
            CEdtRalbetoJobId.IsCurency = false;
            CEdtRalbetoJobId.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            CEdtRalbetoJobId.LabelText = "";
            CEdtRalbetoJobId.LabelVisable = true;
            CEdtRalbetoJobId.Location = new Point(691, 44);
            CEdtRalbetoJobId.Name = "CEdtRalbetoJobId";
            CEdtRalbetoJobId.RightToLeft = RightToLeft.Yes;
            CEdtRalbetoJobId.Size = new Size(38, 21);
            CEdtRalbetoJobId.TabIndex = 3;
            CEdtRalbetoJobId.TextType = CustomControls.CustomEdit.eTextType.Integer;
            CEdtRalbetoJobId.Value = "";
            UICmd_Suspend.Image = AutoF.Properties.Resources.del16;
            UICmd_Suspend.Location = new Point(11, 42);
            UICmd_Suspend.Name = "UICmd_Suspend";
            UICmd_Suspend.Size = new Size(134, 23);
            UICmd_Suspend.TabIndex = 2;
            UICmd_Suspend.Text = "مسدود کردن ارسال ساعتی";
            UICmd_Suspend.Click += UICmd_Suspend_Click;
            UICmd_Resume.Image = AutoF.Properties.Resources.btnBaseSave_Image;
            UICmd_Resume.Location = new Point(151, 42);
            UICmd_Resume.Name = "UICmd_Resume";
            UICmd_Resume.Size = new Size(95, 23);
            UICmd_Resume.TabIndex = 1;
            UICmd_Resume.Text = "فعال کردن";
            UICmd_Resume.Click += UICmd_Resume_Click;
            Lbl_MainLoglog8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Lbl_MainLoglog8.BackColor = Color.Transparent;
            Lbl_MainLoglog8.ForeColor = Color.Blue;
            Lbl_MainLoglog8.Location = new Point(6, 17);
            Lbl_MainLoglog8.Name = "Lbl_MainLoglog8";
            Lbl_MainLoglog8.Size = new Size(897, 18);
            Lbl_MainLoglog8.TabIndex = 0;
            Lbl_MainLoglog8.Text = "ارسال پیامک ها: خاموش";
            Lbl_MainLoglog8.TextAlign = ContentAlignment.TopCenter;
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.ClientSize = new Size(911, 479);
            base.Controls.Add(uiPanel0);
            base.Name = "FrmRalbetoJob";
            base.Shown += FrmRalbetoJob_Shown;
            ((ISupportInitialize)PanelManagerMain).EndInit();
            ((ISupportInitialize)uiPanel0).EndInit();
            uiPanel0.ResumeLayout(false);
            uiPanel0Container.ResumeLayout(false);
            uC_HeadInput1.ResumeLayout(false);
            uC_HeadInput1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
