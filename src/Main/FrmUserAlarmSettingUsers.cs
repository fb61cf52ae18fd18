/*
 * Lets the user manage which users are linked to one job trigger for a given user id. The users
 * grid lists all users, and the second grid lists the users already linked through SysJobTrigger.
 * The insert and delete buttons send each selected row to InsertDeleteUsers, then reload the
 * linked grid with RefreshData. In mode 3, a voucher status picker appears, and its key is stored
 * with every inserted link.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using BaseOperationClass;

namespace Main
{
    public class FrmUserAlarmSettingUsers : BaseF2.frmBase
    {
        #region Variable
        /// <summary>
        /// Set once by the parameterised constructor, these ids scope the linked-user query,
        /// HasUser's count and every insert or delete call.
        /// </summary>
        protected int _UserId, _JobTriggerId;
        BaseOperationClass.Common.User User;
        BaseOperationClass.System.SysJobTrigger SysJobTrigger;
        BaseOperationClass.Common.ComVoucherStat ComVoucherState;
        /// <summary>
        /// Only the value 3 is tested: it shows the voucher status box and column, and makes
        /// choosing a status mandatory before inserting.
        /// </summary>
        protected int _Mode;

        private System.ComponentModel.IContainer components;
        private CustomControls.CustomGrid CtrlGridUser;
        private CustomControls.CustomGrid CtrlGridJobTriggerUsers;
        private Janus.Windows.UI.Dock.UIPanel PanelJobTriggerUsers;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer PanelJobTriggerUsersContainer;
        private System.Windows.Forms.Panel PanelButtons;
        private Janus.Windows.UI.Dock.UIPanel PanelUsers;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer PanelUsersContainer;
        private Janus.Windows.EditControls.UIButton BtnDelete;
        private Janus.Windows.EditControls.UIButton BtnInsert;
        private CustomControls.SearchBox CtrlSearchBoxComVoucherStat;
        private Janus.Windows.EditControls.UIGroupBox GrpComVoucherStat;
        #endregion


        #region Constructor
        public FrmUserAlarmSettingUsers()
        {
            InitializeComponent();  
        }

        /// <summary>
        /// Order matters here: SysJobTrigger must be built before RefreshData, and the search box
        /// delegates are bound before the user can open it.
        /// </summary>
        public FrmUserAlarmSettingUsers(DataApp.TData AData, int UserId, int JobTriggerId, int Mode)
            : base(AData)
        {
            _MinimumLoadForm = true;
            InitializeComponent();
            _UserId = UserId; _JobTriggerId = JobTriggerId; _Mode = Mode;
            string tlMessage = "";
            GrpComVoucherStat.Visible = Mode == 3;
            ComVoucherState = new BaseOperationClass.Common.ComVoucherStat(FData.MiddleLayer);
            CtrlSearchBoxComVoucherStat.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(GetComVoucherStatData);
            CtrlSearchBoxComVoucherStat.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(ComVoucherState.SetDataGrid1);
            CtrlSearchBoxComVoucherStat.KeyFieldName = ComVoucherState.KeyFieldName;
            CtrlSearchBoxComVoucherStat.Desc1FieldName = ComVoucherState.VoucherStatDesc.GridFieldName;


            User = new BaseOperationClass.Common.User(FData.MiddleLayer);
            // Passes a list holding only PersonFullName to the users grid's field visibility
            // setting.
            User.SetFieldInfoVisible(new System.Collections.Generic.List<BaseOperationClass.TBaseOperation.FieldInfo> { User.PersonFullName });
            SysJobTrigger = new BaseOperationClass.System.SysJobTrigger(FData.MiddleLayer);
            SysJobTrigger.VoucherStatDesc.Visible = Mode == 3;
            // Fills the linked-users grid before the users grid is loaded below.
            RefreshData();
            User.MainShowSelect(FData.SessionId, null);
            User.SetDataGrid1(CtrlGridUser, _arrInfoColumnValue, ref tlMessage, null);
            CtrlGridUser.btnShowSelector_Click(true);
        }
        #endregion

        #region Function

        /// <summary>
        /// Re-queries the links for the current trigger and user pair and rebinds the grid; it runs
        /// after every fully successful insert or delete batch.
        /// </summary>
        protected void RefreshData()
        {
            string tlMessage = "";
            SysJobTrigger.GetJobTriggerUsers(FData.SessionId, _JobTriggerId, _UserId);  
            SysJobTrigger.SetDataGrid1(CtrlGridJobTriggerUsers, null, ref tlMessage, null);
            CtrlGridJobTriggerUsers.btnShowSelector_Click(true);
        }

        /// <summary>
        /// Counts Sys_JobTriggerUsers rows for the trigger and user pair, for example CNT 2 gives
        /// true and CNT 0 gives false. A null table or an empty result also gives false.
        /// </summary>
        public bool HasUser()
        {
            string message;
            using (System.Data.DataTable dt = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "SELECT COUNT(*) AS CNT FROM Sys_JobTriggerUsers WHERE JobTriggerId=" + _JobTriggerId.ToString() + " AND UserId=" + _UserId.ToString(), out message))
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (Types.CustomExtensions.ToInt(dt.Rows[0]["CNT"], 0) > 0)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Feeds the voucher status search box with the list returned by
        /// ComVoucherState.MainShowSelect for the current session.
        /// </summary>
        private System.Data.DataTable GetComVoucherStatData(string searchText)
        {
            return ComVoucherState.MainShowSelect(FData.SessionId, null);
        }

        /// <summary>
        /// Designer components are released only on an explicit dispose, and the base form is
        /// always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two panel GUIDs tie each UIPanel to its dock entry: the users panel docks right at
        /// 252 pixels wide, and the linked-users panel fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CtrlGridUser = new CustomControls.CustomGrid();
            CtrlGridJobTriggerUsers = new CustomControls.CustomGrid();
            PanelJobTriggerUsers = new Janus.Windows.UI.Dock.UIPanel();
            PanelJobTriggerUsersContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            PanelButtons = new System.Windows.Forms.Panel();
            BtnDelete = new Janus.Windows.EditControls.UIButton();
            BtnInsert = new Janus.Windows.EditControls.UIButton();
            PanelUsers = new Janus.Windows.UI.Dock.UIPanel();
            PanelUsersContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            CtrlSearchBoxComVoucherStat = new CustomControls.SearchBox();
            GrpComVoucherStat = new Janus.Windows.EditControls.UIGroupBox();
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelJobTriggerUsers).BeginInit();
            PanelJobTriggerUsers.SuspendLayout();
            PanelJobTriggerUsersContainer.SuspendLayout();
            PanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PanelUsers).BeginInit();
            PanelUsers.SuspendLayout();
            PanelUsersContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GrpComVoucherStat).BeginInit();
            GrpComVoucherStat.SuspendLayout();
            SuspendLayout();
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            PanelUsers.Id = new System.Guid("3f6b1c2a-8d4e-4a7b-9c21-5e0f7a6d4b11");
            PanelManagerMain.Panels.Add(PanelUsers);
            PanelJobTriggerUsers.Id = new System.Guid("7c2e9d41-1b5a-4f3c-8e6d-2a9b0c4d7e22");
            PanelManagerMain.Panels.Add(PanelJobTriggerUsers);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new System.Guid("3f6b1c2a-8d4e-4a7b-9c21-5e0f7a6d4b11"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(252, 398), true);
            PanelManagerMain.AddDockPanelInfo(new System.Guid("7c2e9d41-1b5a-4f3c-8e6d-2a9b0c4d7e22"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(349, 398), true);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f6b1c2a-8d4e-4a7b-9c21-5e0f7a6d4b11"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7c2e9d41-1b5a-4f3c-8e6d-2a9b0c4d7e22"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b4d8e2f6-3a1c-4e5b-9f70-6c1d2e3f4a33"), new System.Drawing.Point(500, 196), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // CtrlGridUser
            // 
            CtrlGridUser.CustomCultureInfo = null;
            CtrlGridUser.DataSource = null;
            CtrlGridUser.Dock = System.Windows.Forms.DockStyle.Fill;
            CtrlGridUser.DoFilterWithCurrentRowChange = false;
            CtrlGridUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            CtrlGridUser.FuncMiladyToShamsi = null;
            CtrlGridUser.FuncShamsiToMiladi = null;
            CtrlGridUser.GetDate = null;
            CtrlGridUser.GetTime = null;
            CtrlGridUser.GridBackColor = System.Drawing.SystemColors.Window;
            CtrlGridUser.ImageList = null;
            CtrlGridUser.janusSuperTip = null;
            CtrlGridUser.KeyFieldName = null;
            CtrlGridUser.Location = new System.Drawing.Point(0, 0);
            CtrlGridUser.MustSaveColumn = false;
            CtrlGridUser.MustSaveSort = true;
            CtrlGridUser.Name = "CtrlGridUser";
            CtrlGridUser.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            CtrlGridUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            CtrlGridUser.ShowAddButton = false;
            CtrlGridUser.ShowCancelButton = false;
            CtrlGridUser.ShowChartButton = false;
            CtrlGridUser.ShowColumnHeader = true;
            CtrlGridUser.ShowColumnSettingButton = true;
            CtrlGridUser.ShowConfirmButton = false;
            CtrlGridUser.ShowFilterButton = true;
            CtrlGridUser.ShowFilterEditor = false;
            CtrlGridUser.ShowGroupButton = true;
            CtrlGridUser.ShowPrintButton = true;
            CtrlGridUser.ShowRefreshButton = false;
            CtrlGridUser.ShowSaveButton = false;
            CtrlGridUser.ShowSearchPanel = true;
            CtrlGridUser.ShowSelectorButton = true;
            CtrlGridUser.ShowSumPanel = false;
            CtrlGridUser.ShowTotalRow = false;
            CtrlGridUser.ShowUsageButton = false;
            CtrlGridUser.ShowViewButton = true;
            CtrlGridUser.Size = new System.Drawing.Size(246, 396);
            CtrlGridUser.TabIndex = 4;
            CtrlGridUser.TagSaveColumn = "";
            CtrlGridUser.VisualFilter = null;
            CtrlGridUser.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(CtrlGridUserSelectColumnSettingItem);
            // 
            // CtrlGridJobTriggerUsers
            // 
            CtrlGridJobTriggerUsers.CustomCultureInfo = null;
            CtrlGridJobTriggerUsers.DataSource = null;
            CtrlGridJobTriggerUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            CtrlGridJobTriggerUsers.DoFilterWithCurrentRowChange = false;
            CtrlGridJobTriggerUsers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            CtrlGridJobTriggerUsers.FuncMiladyToShamsi = null;
            CtrlGridJobTriggerUsers.FuncShamsiToMiladi = null;
            CtrlGridJobTriggerUsers.GetDate = null;
            CtrlGridJobTriggerUsers.GetTime = null;
            CtrlGridJobTriggerUsers.GridBackColor = System.Drawing.SystemColors.Window;
            CtrlGridJobTriggerUsers.ImageList = null;
            CtrlGridJobTriggerUsers.janusSuperTip = null;
            CtrlGridJobTriggerUsers.KeyFieldName = null;
            CtrlGridJobTriggerUsers.Location = new System.Drawing.Point(0, 0);
            CtrlGridJobTriggerUsers.MustSaveColumn = false;
            CtrlGridJobTriggerUsers.MustSaveSort = true;
            CtrlGridJobTriggerUsers.Name = "CtrlGridJobTriggerUsers";
            CtrlGridJobTriggerUsers.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            CtrlGridJobTriggerUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            CtrlGridJobTriggerUsers.ShowAddButton = false;
            CtrlGridJobTriggerUsers.ShowCancelButton = false;
            CtrlGridJobTriggerUsers.ShowChartButton = false;
            CtrlGridJobTriggerUsers.ShowColumnHeader = true;
            CtrlGridJobTriggerUsers.ShowColumnSettingButton = true;
            CtrlGridJobTriggerUsers.ShowConfirmButton = false;
            CtrlGridJobTriggerUsers.ShowFilterButton = true;
            CtrlGridJobTriggerUsers.ShowFilterEditor = false;
            CtrlGridJobTriggerUsers.ShowGroupButton = true;
            CtrlGridJobTriggerUsers.ShowPrintButton = true;
            CtrlGridJobTriggerUsers.ShowRefreshButton = false;
            CtrlGridJobTriggerUsers.ShowSaveButton = false;
            CtrlGridJobTriggerUsers.ShowSearchPanel = true;
            CtrlGridJobTriggerUsers.ShowSelectorButton = true;
            CtrlGridJobTriggerUsers.ShowSumPanel = false;
            CtrlGridJobTriggerUsers.ShowTotalRow = false;
            CtrlGridJobTriggerUsers.ShowUsageButton = false;
            CtrlGridJobTriggerUsers.ShowViewButton = true;
            CtrlGridJobTriggerUsers.Size = new System.Drawing.Size(317, 396);
            CtrlGridJobTriggerUsers.TabIndex = 5;
            CtrlGridJobTriggerUsers.TagSaveColumn = "";
            CtrlGridJobTriggerUsers.VisualFilter = null;
            CtrlGridJobTriggerUsers.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(CtrlGridJobTriggerUsersSelectColumnSettingItem);
            // 
            // PanelJobTriggerUsers
            // 
            PanelJobTriggerUsers.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            PanelJobTriggerUsers.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            PanelJobTriggerUsers.InnerContainer = PanelJobTriggerUsersContainer;
            PanelJobTriggerUsers.Location = new System.Drawing.Point(0, 42);
            PanelJobTriggerUsers.Name = "PanelJobTriggerUsers";
            PanelJobTriggerUsers.Size = new System.Drawing.Size(349, 398);
            PanelJobTriggerUsers.TabIndex = 4;
            PanelJobTriggerUsers.Text = "کاربران انتخاب شده";
            // 
            // PanelJobTriggerUsersContainer
            // 
            PanelJobTriggerUsersContainer.Controls.Add(CtrlGridJobTriggerUsers);
            PanelJobTriggerUsersContainer.Controls.Add(PanelButtons);
            PanelJobTriggerUsersContainer.Location = new System.Drawing.Point(1, 1);
            PanelJobTriggerUsersContainer.Name = "PanelJobTriggerUsersContainer";
            PanelJobTriggerUsersContainer.Size = new System.Drawing.Size(347, 396);
            PanelJobTriggerUsersContainer.TabIndex = 0;
            // 
            // PanelButtons
            // 
            PanelButtons.BackColor = System.Drawing.Color.Transparent;
            PanelButtons.Controls.Add(BtnDelete);
            PanelButtons.Controls.Add(BtnInsert);
            PanelButtons.Dock = System.Windows.Forms.DockStyle.Right;
            PanelButtons.Location = new System.Drawing.Point(317, 0);
            PanelButtons.Name = "PanelButtons";
            PanelButtons.Size = new System.Drawing.Size(30, 396);
            PanelButtons.TabIndex = 6;
            // 
            // BtnDelete
            // 
            BtnDelete.Image = BelmeTra.Properties.Resources.arrowdel16;
            BtnDelete.Location = new System.Drawing.Point(2, 139);
            BtnDelete.Name = "BtnDelete";
            BtnDelete.Size = new System.Drawing.Size(25, 25);
            BtnDelete.TabIndex = 3;
            BtnDelete.Click += new System.EventHandler(BtnDelete_Click);
            // 
            // BtnInsert
            // 
            BtnInsert.Image = BelmeTra.Properties.Resources.arrowadd16;
            BtnInsert.Location = new System.Drawing.Point(2, 108);
            BtnInsert.Name = "BtnInsert";
            BtnInsert.Size = new System.Drawing.Size(25, 25);
            BtnInsert.TabIndex = 2;
            BtnInsert.Click += new System.EventHandler(BtnInsert_Click);
            // 
            // PanelUsers
            // 
            PanelUsers.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            PanelUsers.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            PanelUsers.InnerContainer = PanelUsersContainer;
            PanelUsers.Location = new System.Drawing.Point(349, 42);
            PanelUsers.Name = "PanelUsers";
            PanelUsers.Size = new System.Drawing.Size(252, 398);
            PanelUsers.TabIndex = 4;
            PanelUsers.Text = "کاربران";
            // 
            // PanelUsersContainer
            // 
            PanelUsersContainer.Controls.Add(CtrlGridUser);
            PanelUsersContainer.Location = new System.Drawing.Point(5, 1);
            PanelUsersContainer.Name = "PanelUsersContainer";
            PanelUsersContainer.Size = new System.Drawing.Size(246, 396);
            PanelUsersContainer.TabIndex = 0;
            // 
            // CtrlSearchBoxComVoucherStat
            // 
            CtrlSearchBoxComVoucherStat.AllowChangeHeight = false;
            CtrlSearchBoxComVoucherStat.AllowOnlineSearch = true;
            CtrlSearchBoxComVoucherStat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            CtrlSearchBoxComVoucherStat.BackColor = System.Drawing.Color.Transparent;
            CtrlSearchBoxComVoucherStat.ColorScheme = null;
            CtrlSearchBoxComVoucherStat.Desc1FieldName = null;
            CtrlSearchBoxComVoucherStat.Desc1Value = "";
            CtrlSearchBoxComVoucherStat.Desc1With = 195;
            CtrlSearchBoxComVoucherStat.Desc2FieldName = null;
            CtrlSearchBoxComVoucherStat.Desc2Value = "";
            CtrlSearchBoxComVoucherStat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            CtrlSearchBoxComVoucherStat.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            CtrlSearchBoxComVoucherStat.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            CtrlSearchBoxComVoucherStat.InfoColumnValue = null;
            CtrlSearchBoxComVoucherStat.KeyFieldName = null;
            CtrlSearchBoxComVoucherStat.KeyValue = null;
            CtrlSearchBoxComVoucherStat.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            CtrlSearchBoxComVoucherStat.LabelText = "وضعیت سند";
            CtrlSearchBoxComVoucherStat.LabelVisable = true;
            CtrlSearchBoxComVoucherStat.Location = new System.Drawing.Point(318, 12);
            CtrlSearchBoxComVoucherStat.MethodGetData = null;
            CtrlSearchBoxComVoucherStat.MultiSelect = false;
            CtrlSearchBoxComVoucherStat.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.List;
            CtrlSearchBoxComVoucherStat.Name = "CtrlSearchBoxComVoucherStat";
            CtrlSearchBoxComVoucherStat.NewRecordClass = null;
            CtrlSearchBoxComVoucherStat.ReadOnly = false;
            CtrlSearchBoxComVoucherStat.ReOpenDataTable = false;
            CtrlSearchBoxComVoucherStat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            CtrlSearchBoxComVoucherStat.SaveGridInfo = null;
            CtrlSearchBoxComVoucherStat.ShowDesc2 = false;
            CtrlSearchBoxComVoucherStat.ShowOpenFormButton = false;
            CtrlSearchBoxComVoucherStat.Size = new System.Drawing.Size(215, 21);
            CtrlSearchBoxComVoucherStat.SpecifySelectedRow = true;
            CtrlSearchBoxComVoucherStat.TabIndex = 0;
            CtrlSearchBoxComVoucherStat.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            CtrlSearchBoxComVoucherStat.TreeModeOption = treeModeOptionClass1;
            CtrlSearchBoxComVoucherStat.VisualStyleManager = null;
            // 
            // GrpComVoucherStat
            // 
            GrpComVoucherStat.BackColor = System.Drawing.Color.Transparent;
            GrpComVoucherStat.Controls.Add(CtrlSearchBoxComVoucherStat);
            GrpComVoucherStat.Dock = System.Windows.Forms.DockStyle.Top;
            GrpComVoucherStat.Location = new System.Drawing.Point(0, 0);
            GrpComVoucherStat.Name = "GrpComVoucherStat";
            GrpComVoucherStat.Size = new System.Drawing.Size(601, 42);
            GrpComVoucherStat.TabIndex = 5;
            // 
            // FrmUserAlarmSettingUsers
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(601, 440);
            Controls.Add(PanelJobTriggerUsers);
            Controls.Add(PanelUsers);
            Controls.Add(GrpComVoucherStat);
            Name = "FrmUserAlarmSettingUsers";
            Text = "تنظیم کاربران هشدار";
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelJobTriggerUsers).EndInit();
            PanelJobTriggerUsers.ResumeLayout(false);
            PanelJobTriggerUsersContainer.ResumeLayout(false);
            PanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PanelUsers).EndInit();
            PanelUsers.ResumeLayout(false);
            PanelUsersContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GrpComVoucherStat).EndInit();
            GrpComVoucherStat.ResumeLayout(false);
            GrpComVoucherStat.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        #region Event Handler
        /// <summary>
        /// Takes the selected rows, or the current row, from the users grid and links each one. A
        /// failed call stops the loop, so earlier rows stay inserted and the grid is not refreshed.
        /// </summary>
        private void BtnInsert_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<DataRow> TL = CtrlGridUser.GetSelectedOrCurrentDataRow();
            if (TL == null || TL.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("هیچ موردی انتخاب نشده است", false);
            }
            else
            {
                // In mode 3, a status key of 0 means nothing is chosen, so the insert is refused.
                if (_Mode == 3 && Types.CustomExtensions.ToInt(CtrlSearchBoxComVoucherStat.KeyValue, 0) == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("وضعیت سند را انتخاب کنید", false);
                    return;
                }
                bool val;
                foreach (DataRow TR in TL)
                {
                    // The true flag selects insert; the row's user key and the chosen status key
                    // (0 when none is chosen outside mode 3) are passed together.
                    val = SysJobTrigger.InsertDeleteUsers(FData.SessionId, true, _JobTriggerId, _UserId, Types.CustomExtensions.ToInt(TR[User.KeyFieldName], 0), Types.CustomExtensions.ToInt(CtrlSearchBoxComVoucherStat.KeyValue, 0));
                    if (val == false)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ذخیره اطلاعات", null);
                        return;
                    }
                }
                RefreshData();
            }
        }

        /// <summary>
        /// Mirrors the insert handler on the linked grid, stopping at the first failure without
        /// refreshing.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<DataRow> TL = CtrlGridJobTriggerUsers.GetSelectedOrCurrentDataRow();
            if (TL == null || TL.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("هیچ موردی انتخاب نشده است", false);
            }
            else
            {
                bool val;
                foreach (DataRow TR in TL)
                {
                    // Each row supplies its own key and stored voucher status, so the link is
                    // removed with the status it was saved with.
                    val = SysJobTrigger.InsertDeleteUsers(FData.SessionId, false, _JobTriggerId, _UserId, Types.CustomExtensions.ToInt(TR[SysJobTrigger.KeyFieldName], 0), Types.CustomExtensions.ToInt(TR[SysJobTrigger.FieldVoucherStatId.GridFieldName], 0));
                    if (val == false)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ذخیره اطلاعات", null);
                        return;
                    }
                }
                RefreshData();
            }
        }

        /// <summary>
        /// Rebinds the default user columns on ShowDefault and saves the layout on SaveColumn; any
        /// other action is ignored.
        /// </summary>
        private void CtrlGridUserSelectColumnSettingItem(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            string tlMessage = "";
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.ShowDefault)
            {
                User.SetDataGrid1(CtrlGridUser, null, ref tlMessage, null);
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.SaveColumn)
            {
                FindGridAndSaveColumn(CtrlGridUser);
            }
        }

        /// <summary>
        /// Does the same for the linked grid, rebinding through SysJobTrigger's grid settings.
        /// </summary>
        private void CtrlGridJobTriggerUsersSelectColumnSettingItem(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            string tlMessage = "";
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.ShowDefault)
            {
                SysJobTrigger.SetDataGrid1(CtrlGridJobTriggerUsers, null, ref tlMessage, null);
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.SaveColumn)
            {
                FindGridAndSaveColumn(CtrlGridJobTriggerUsers);
            }
        }
        #endregion

    }
}
