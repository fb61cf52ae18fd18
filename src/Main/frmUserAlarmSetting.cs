/*
 * Lets a user's alert settings be edited in one of two modes, chosen by the tab: change alerts
 * (mode 2) or new documents (mode 3). Two SysJobTrigger objects load the same user's rows from the
 * middle layer. One fills gridJobs with rows already assigned, and the other fills gridPendingJobs
 * with rows still waiting. The add and remove buttons send action codes 1 and 2 through
 * InsertDeleteJobUser for each selected row and then reload the grids. Clicks on the Del_Wating
 * and Del_Sarparast cells send action code 3 to flip one flag, and the recipients column opens
 * FrmUserAlarmSettingUsers. Every handler reads the mode from GetMode, so the selected tab is
 * state they all share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Types;
using Janus.Windows.GridEX.EditControls;
using CustomControls;
using BaseOperationClass.System;
using Janus.Windows.UI.Tab;
using Janus.Windows.UI.Dock;
using Janus.Windows.EditControls;
using DataApp;
namespace Main
{
    /// <summary>
    /// Both grids are rebuilt from scratch on each refresh, so no row state survives a tab change
    /// or a successful add or remove.
    /// </summary>
    public class FrmUserAlarmSetting : BaseF2.frmBase
    {
        /// <summary>
        /// Backs gridJobs. It is loaded with the assigned flag true, and it also serves the remove
        /// and cell-toggle calls.
        /// </summary>
        SysJobTrigger _jobTrigger;
        /// <summary>
        /// Backs gridPendingJobs. It is loaded with the assigned flag false and serves the add
        /// calls.
        /// </summary>
        SysJobTrigger _joblastTrigger;
        /// <summary>
        /// The user whose settings are edited. Every server call and the recipients dialog receive
        /// this id, not the session's own user.
        /// </summary>
        int _userId;
        private IContainer components;
        private RichTextBox richTextBox1;
        private UITab uiTab1;
        private UITabPage uiTabPage1;
        private UITabPage uiTabPage2;
        private RichTextBox richTextBox2;
        private UIPanel uiPanel4;
        private UIPanelInnerContainer uiPanel4Container;
        private CustomGrid gridJobs;
        private Panel panelButtons;
        private UIButton btnRemove;
        private UIButton btnAdd;
        private CustomGrid gridPendingJobs;
        private UIPanel uiPanel2;
        private UIPanelInnerContainer uiPanel2Container;
        private Panel panel1;
        private CustomCheckBox chkForceNotOrganization;
        private Label lblHeader;

        /// <summary>
        /// Builds the controls only. The trigger fields stay null, so nothing is loaded.
        /// </summary>
        public FrmUserAlarmSetting()
        {
            InitializeComponent();
        }
      
        /// <summary>
        /// The order matters here. Controls must exist before the RTF text and the handler are
        /// attached, and both triggers must exist before RefreshData, which dereferences them.
        /// </summary>
        public FrmUserAlarmSetting(TData AData, int UserId, string UserName)
            : base(AData)
        {
            InitializeComponent();
            _jobTrigger = new SysJobTrigger(FData.MiddleLayer);
            _joblastTrigger = new SysJobTrigger(FData.MiddleLayer);
            _userId = UserId;
            this.lblHeader.Text = UserName;
            // The two read-only help panes, one per tab, take their text from RTF resources.
            richTextBox1.Rtf = BelmeTra.Properties.Resources.InsertRTF;
            richTextBox2.Rtf = BelmeTra.Properties.Resources.UpdateRTF;
            // This is wired here rather than in InitializeComponent, once per form. RefreshData
            // re-adds the button column on every reload, but this subscription is not repeated.
            this.gridJobs.gridMain.ColumnButtonClick += new ColumnActionEventHandler(gridJobs_ColumnButtonClick);
 
            RefreshData(true, true);
        }

        /// <summary>
        /// Left reloads the assigned grid and re-adds its editable and recipients columns. Right
        /// reloads the waiting grid. Both read the current mode, so the tab must be set first.
        /// </summary>
        protected void RefreshData(bool LeftRefresh, bool RigthRefresh)
        {
            // SetDataGrid1 takes this by reference. The same local is shared by both grids within
            // one refresh.
            string Requery = "";

            if (LeftRefresh)
            {
                // The current-user-only option applies only to new-document alerts (mode 3).
                _jobTrigger.IsCurrentUserOnly.Visible = (GetMode() == 3);
                // The final true asks for assigned rows. The right-hand load passes false for
                // waiting rows.
                _jobTrigger.GetJobTrigger(FData.SessionId, GetMode(), _userId, true);
                _jobTrigger.SetDataGrid1(gridJobs, null, ref Requery, null);
                gridJobs.btnShowSelector_Click(true);
                // The list is cleared before the entries are re-added, so each refresh starts only
                // from the editable columns chosen below for the current mode.
                gridJobs.EditableColumn.Clear();
                EditableColumnItem itemB;
                GridEXColumn item;
                // The NIDMasterKey checkbox column exists only in mode 3. EditStatus is added in
                // both modes.
                if (GetMode() == 3)
                {
                    EditableColumnItem itemA = new EditableColumnItem("NIDMasterKey", "NIDMasterKey", EditableColumnItem.eColumnType.CheckBox);
                    gridJobs.EditableColumn.Add(itemA);

                }

                itemB = new EditableColumnItem("EditStatus", "EditStatus", EditableColumnItem.eColumnType.CheckBox);
                itemB.Width = 80;
                gridJobs.EditableColumn.Add(itemB);

                // The recipients column is appended after SetDataGrid1 binds the grid. Its
                // ellipsis button raises ColumnButtonClick, which opens the recipients dialog.
                item = new GridEXColumn();
                item.Caption = "گیرندگان";
                item.Width = 60;
                item.DataMember = "cancelcolumn";
                item.ButtonDisplayMode = CellButtonDisplayMode.ShowAlways;
                item.ButtonStyle = Janus.Windows.GridEX.ButtonStyle.EllipsisButton;
                gridJobs.gridMain.RootTable.Columns.Add(item);

            }
            if (RigthRefresh)
            {
                _joblastTrigger.GetJobTrigger(FData.SessionId, GetMode(), _userId, false);
                // Unlike the left grid, this passes _arrInfoColumnValue as the second argument
                // instead of null.
                _joblastTrigger.SetDataGrid1(gridPendingJobs, _arrInfoColumnValue, ref Requery, null);
                gridPendingJobs.btnShowSelector_Click(true);
            }

        }

        /// <summary>
        /// Handles the ellipsis button of the recipients column on gridJobs. It opens the
        /// recipients dialog for the current row's NIDMasterKey in the current mode.
        /// </summary>
        private void gridJobs_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {

            // The user type is read from the session on every click, so a change in session rights
            // takes effect without reopening the form.
            eUserType UserType = FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).UserType;

            // Only the three admin user types may edit recipients; anyone else gets a message and
            // nothing opens.
            if ((UserType != eUserType.Admin) && (UserType != eUserType.ClassAdmin) && (UserType != eUserType.UserAdmin))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("شما مجوز ایجاد این رکورد را ندارید", false);
                return;
            }

            DataRow tmpRow = gridJobs.GetCurrentRow(false);

            if (tmpRow == null)
                return;

            // A NIDMasterKey that cannot be read as a number is passed as 0.
            FrmUserAlarmSettingUsers frm = new FrmUserAlarmSettingUsers(FData, _userId, Types.CustomExtensions.ToInt(tmpRow["NIDMasterKey"], 0), GetMode());
            // ShowDialog blocks until the dialog closes, so HasUser below reads its final state.
            frm.ShowDialog();

            // Only the recipients cell is updated from the dialog result; the grid is not
            // reloaded.
            tmpRow["cancelcolumn"] = frm.HasUser() ? "متصل" : "غیر متصل";

        }




        private void uiTab1_SelectedTabChanged(object sender, TabEventArgs e)
        {
            // SelectedTabChanged can fire while InitializeComponent adds the tab pages, before the
            // trigger objects exist. The parameterless constructor never creates them, so this
            // guard also keeps that form inert.
            if (_jobTrigger == null)
                return;
            // The immediate-send checkbox panel is shown only on the new-document tab. Its
            // visibility is what the add and remove handlers test before sending the flag.
            panel1.Visible = (this.uiTab1.SelectedIndex == 1);
            RefreshData(true, true);
        }

        /// <summary>
        /// Returns the mode sent to the middle layer.
        /// </summary>
        protected int GetMode()
        {
            // Tab 0 (change alerts) maps to mode 2 and tab 1 (new documents) to mode 3. Every
            // server call and column rule below depends on this mapping, so reordering the tabs
            // changes behaviour.
            return this.uiTab1.SelectedIndex == 0 ? 0x2 : 0x3;

        }



        /// <summary>
        /// Click handler of btnAdd. It moves the selected waiting rows into the assigned list one
        /// server call at a time. For example, with three rows selected where the second call
        /// fails, the first row is assigned, the left grid reloads, and the third row is never
        /// sent.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            // Returns the selected rows or, failing that, the current row, so a single highlighted
            // row is enough.
            List<DataRow> selectedRow = gridPendingJobs.GetSelectedOrCurrentDataRow();

            // An empty selection shows a prompt and makes no server call.
            if ((selectedRow == null) || (selectedRow.Count <= 0))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("ابتدا یک مالک را انتخاب نماید", false);
                return;

            }
            foreach (DataRow drcTmp in selectedRow)
            {
                // Action code 1 assigns the list to the user; the hasuser argument is 0 here. The
                // immediate-send flag is sent only while its panel is visible, otherwise false.
                if (!_joblastTrigger.InsertDeleteJobUser(FData.SessionId, 1, 0, Types.CustomExtensions.ToInt(drcTmp["idkey"], 0), _userId, GetMode(), chkForceNotOrganization.Visible ? chkForceNotOrganization.Checked : false, false))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در اضافه کردن کاربر به  جریان تایید لیست مالک ها");
                    // Rows before the failing one are already assigned, so the left pane is
                    // reloaded to show them. The loop then stops.
                    this.RefreshData(true, false);
                    return;
                }               
            }          
            this.RefreshData(true, true);
        }

        /// <summary>
        /// Click handler of btnRemove. It removes the selected assigned rows, one call per row, and
        /// stops at the first failure.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
                List<DataRow> drrSelected = gridJobs.GetSelectedOrCurrentDataRow();

            if ((drrSelected == null) || (drrSelected.Count <= 0))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("براي حذف حداقل يک رکورد انتخاب کنيد !", false);
                return;
            }
            foreach (DataRow drcTmp in drrSelected)
            {
                // Action code 2 removes the assignment and passes the row's hasuser value. The
                // row's Del_Sarparast is forwarded only in mode 3.
                if (!_jobTrigger.InsertDeleteJobUser(FData.SessionId, 2, Types.CustomExtensions.ToInt(drcTmp["hasuser"], 0), Types.CustomExtensions.ToInt(drcTmp["idkey"], 0), _userId, GetMode(), chkForceNotOrganization.Visible ? Types.CustomExtensions.ToBoolDBNULL(drcTmp["Del_Sarparast"], false) : false, false))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در حذف کاربر از جریان تایید لیست مالک ها");
                    // Rows removed before the failure have left the assigned pane, so only the
                    // waiting pane is reloaded.
                    this.RefreshData(false, true);
                    return;
                }                
            }
            this.RefreshData(true, true);
        }

        /// <summary>
        /// Handles the column-settings menu of the waiting grid.
        /// </summary>
        private void gridPendingJobs_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            string Requery = "";
            // Reset rebinds the default layout, and Save stores the current column layout.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.Reset)
            {
                // A reset rebinds with null where RefreshData passes _arrInfoColumnValue.
                _joblastTrigger.SetDataGrid1(gridPendingJobs, null, ref Requery, null );
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)
            {
                this.FindGridAndSaveColumn(gridPendingJobs);
            }
        }

        /// <summary>
        /// Handles the column-settings menu of the assigned grid. Reset rebinds through
        /// SetDataGrid1 only; the EditStatus, NIDMasterKey and recipients columns that RefreshData
        /// adds are not added here.
        /// </summary>
        private void gridJobs_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            string Requery = "";
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.Reset)
            {
                _jobTrigger.SetDataGrid1(gridJobs, null, ref Requery, null);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)
            {
                this.FindGridAndSaveColumn(gridJobs);
            }
        }

        /// <summary>
        /// Toggles one of two per-row flags on a left click in gridJobs. Del_Wating is handled only
        /// in mode 3. Del_Sarparast is handled in either mode, but only for admin-class users. A
        /// click on Del_Wating outside mode 3 falls through to the second test, which fails, so
        /// nothing happens.
        /// </summary>
        private void gridJobs_CellMouseDown(object sender, CustomControls.CellMouseDownEventArgs e)
        {

            // For example, in mode 3 with Del_Wating DBNull, the value reads as false, true is
            // sent, and on success the cell becomes true.
            if (GetMode() == 0x3 && (e.Cell.Column.DataMember == "Del_Wating") && (e.Button == MouseButtons.Left))
            {
                DataRow drrCurrentRow = gridJobs.GetCurrentRow();
                // Action code 3 updates both per-list flags at once. It sends the inverted
                // Del_Wating and the unchanged Del_Sarparast. The row is flipped only after the
                // server accepts the change.
                if (!_jobTrigger.InsertDeleteJobUser(FData.SessionId, 3, Types.CustomExtensions.ToInt(drrCurrentRow["hasuser"], 0), Types.CustomExtensions.ToInt(drrCurrentRow["idkey"], 0), _userId, GetMode(), !Types.CustomExtensions.ToBoolDBNULL(drrCurrentRow["Del_Wating"], false), Types.CustomExtensions.ToBoolDBNULL(drrCurrentRow["Del_Sarparast"], false)))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در تغییر وضعیت لیست مالک ها جهت حذف");
                    // On failure the cell gets its stored value back, with DBNull normalised to
                    // false. This undoes the checkbox toggle the grid already drew on mouse down.
                    drrCurrentRow["Del_Wating"] = Types.CustomExtensions.ToBoolDBNULL(drrCurrentRow["Del_Wating"], false);
                    gridJobs.gridMain.Refresh();
                    return;
                }
                drrCurrentRow["Del_Wating"] = !Types.CustomExtensions.ToBoolDBNULL(drrCurrentRow["Del_Wating"], false);
                gridJobs.gridMain.Refresh();
            }
            else if (e.Cell.Column.DataMember == "Del_Sarparast" && (e.Button == MouseButtons.Left))
            {
                // Without admin-class rights, a formatted message is shown and no server call or
                // cell change happens.
                if (!FData.IsUserAdminClass(this.FData.SessionId))
                {
                    FData.MiddleLayer.ShowFormatedMess(106009, false);
                    return;

                }
                DataRow tmpRow = gridJobs.GetCurrentRow();
                // This mirrors the Del_Wating call: Del_Wating is kept and only Del_Sarparast is
                // inverted.
                if (!_jobTrigger.InsertDeleteJobUser(FData.SessionId, 3, Types.CustomExtensions.ToInt(tmpRow["hasuser"], 0), Types.CustomExtensions.ToInt(tmpRow["idkey"], 0), _userId, GetMode(), Types.CustomExtensions.ToBoolDBNULL(tmpRow["Del_Wating"], false), !Types.CustomExtensions.ToBoolDBNULL(tmpRow["Del_Sarparast"], false)))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در تغییر وضعیت لیست مالک ها جهت حذف - بدون تایید سر پرست");
                    tmpRow["Del_Sarparast"] = Types.CustomExtensions.ToBoolDBNULL(tmpRow["Del_Sarparast"], false);
                    gridJobs.gridMain.Refresh();
                    return;
                }
                tmpRow["Del_Sarparast"] = !Types.CustomExtensions.ToBoolDBNULL(tmpRow["Del_Sarparast"], false);
                gridJobs.gridMain.Refresh();
            }
        }
        /// <summary>
        /// Releases the designer component container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. It docks the waiting panel (uiPanel2) left and the assigned panel
        /// (uiPanel4) right, and wires the tab, cell, column-setting and button handlers. panel1
        /// starts hidden, so the immediate-send flag is sent as false until the new-document tab is
        /// selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.uiPanel4 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel4Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridJobs = new CustomControls.CustomGrid();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnRemove = new Janus.Windows.EditControls.UIButton();
            this.btnAdd = new Janus.Windows.EditControls.UIButton();
            this.gridPendingJobs = new CustomControls.CustomGrid();
            this.uiPanel2 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel2Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkForceNotOrganization = new CustomControls.CustomCheckBox();
            this.lblHeader = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
            this.uiTab1.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
            this.uiTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel4)).BeginInit();
            this.uiPanel4.SuspendLayout();
            this.uiPanel4Container.SuspendLayout();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel2)).BeginInit();
            this.uiPanel2.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.uiPanel2.Id = new System.Guid("3f2c9a4e-1b7d-4c58-9e21-6a0d4b8f7c13");
            this.PanelManagerMain.Panels.Add(this.uiPanel2);
            this.uiPanel4.Id = new System.Guid("8d41e6b2-5c3a-4f97-b0e8-2d7a91c45f60");
            this.PanelManagerMain.Panels.Add(this.uiPanel4);
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f2c9a4e-1b7d-4c58-9e21-6a0d4b8f7c13"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(362, 358), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8d41e6b2-5c3a-4f97-b0e8-2d7a91c45f60"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(494, 358), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f2c9a4e-1b7d-4c58-9e21-6a0d4b8f7c13"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8d41e6b2-5c3a-4f97-b0e8-2d7a91c45f60"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.LemonChiffon;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(852, 182);
            this.richTextBox1.TabIndex = 4;
            this.richTextBox1.Text = "";
            // 
            // uiTab1
            // 
            this.uiTab1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiTab1.FirstTabOffset = 3;
            this.uiTab1.Location = new System.Drawing.Point(0, 0);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.Size = new System.Drawing.Size(856, 206);
            this.uiTab1.TabIndex = 5;
            this.uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage1,
            this.uiTabPage2});
            this.uiTab1.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.uiTab1_SelectedTabChanged);
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Controls.Add(this.richTextBox1);
            this.uiTabPage1.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(852, 182);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "تغییر اطلاعات";
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Controls.Add(this.richTextBox2);
            this.uiTabPage2.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new System.Drawing.Size(852, 182);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Text = "سند نو";
            // 
            // richTextBox2
            // 
            this.richTextBox2.BackColor = System.Drawing.Color.LemonChiffon;
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox2.Location = new System.Drawing.Point(0, 0);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(852, 182);
            this.richTextBox2.TabIndex = 5;
            this.richTextBox2.Text = "";
            // 
            // uiPanel4
            // 
            this.uiPanel4.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel4.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Button3D;
            this.uiPanel4.InnerContainer = this.uiPanel4Container;
            this.uiPanel4.Location = new System.Drawing.Point(0, 206);
            this.uiPanel4.Name = "uiPanel4";
            this.uiPanel4.Size = new System.Drawing.Size(494, 358);
            this.uiPanel4.TabIndex = 4;
            this.uiPanel4.Text = "لیست مالک های قابل جریان تایید";
            // 
            // uiPanel4Container
            // 
            this.uiPanel4Container.Controls.Add(this.gridJobs);
            this.uiPanel4Container.Controls.Add(this.panelButtons);
            this.uiPanel4Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel4Container.Name = "ADukQJllq8";
            this.uiPanel4Container.Size = new System.Drawing.Size(492, 356);
            this.uiPanel4Container.TabIndex = 0;
            // 
            // gridJobs
            // 
            this.gridJobs.CustomCultureInfo = null;
            this.gridJobs.DataSource = null;
            this.gridJobs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridJobs.DoFilterWithCurrentRowChange = false;
            this.gridJobs.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridJobs.FuncMiladyToShamsi = null;
            this.gridJobs.FuncShamsiToMiladi = null;
            this.gridJobs.GetDate = null;
            this.gridJobs.GetTime = null;
            this.gridJobs.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridJobs.ImageList = null;
            this.gridJobs.janusSuperTip = null;
            this.gridJobs.KeyFieldName = null;
            this.gridJobs.Location = new System.Drawing.Point(0, 0);
            this.gridJobs.MustSaveColumn = false;
            this.gridJobs.MustSaveSort = true;
            this.gridJobs.Name = "xI1NF79b0TV7jGpJ6p";
            this.gridJobs.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.DisplayAfterConfirm;
            this.gridJobs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridJobs.ShowAddButton = false;
            this.gridJobs.ShowCancelButton = false;
            this.gridJobs.ShowChartButton = false;
            this.gridJobs.ShowColumnHeader = true;
            this.gridJobs.ShowColumnSettingButton = true;
            this.gridJobs.ShowConfirmButton = false;
            this.gridJobs.ShowFilterButton = true;
            this.gridJobs.ShowFilterEditor = false;
            this.gridJobs.ShowGroupButton = true;
            this.gridJobs.ShowPrintButton = true;
            this.gridJobs.ShowRefreshButton = false;
            this.gridJobs.ShowSaveButton = false;
            this.gridJobs.ShowSearchPanel = true;
            this.gridJobs.ShowSelectorButton = true;
            this.gridJobs.ShowSumPanel = false;
            this.gridJobs.ShowTotalRow = false;
            this.gridJobs.ShowUsageButton = false;
            this.gridJobs.ShowViewButton = true;
            this.gridJobs.Size = new System.Drawing.Size(459, 356);
            this.gridJobs.TabIndex = 1;
            this.gridJobs.TagSaveColumn = "";
            this.gridJobs.VisualFilter = null;
            this.gridJobs.CellMouseDown += new CustomControls.CustomGrid.OnCellMouseDown(this.gridJobs_CellMouseDown);
            this.gridJobs.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridJobs_SelectColumnSettingItem);
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.Transparent;
            this.panelButtons.Controls.Add(this.btnRemove);
            this.panelButtons.Controls.Add(this.btnAdd);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelButtons.Location = new System.Drawing.Point(459, 0);
            this.panelButtons.Name = "aVtkDmdOsg";
            this.panelButtons.Size = new System.Drawing.Size(33, 356);
            this.panelButtons.TabIndex = 2;
            // 
            // btnRemove
            // 
            this.btnRemove.Image = global::BelmeTra.Properties.Resources.arrowdel16;
            this.btnRemove.Location = new System.Drawing.Point(3, 121);
            this.btnRemove.Name = "HaNkF98kAp";
            this.btnRemove.Size = new System.Drawing.Size(25, 25);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::BelmeTra.Properties.Resources.arrowadd16;
            this.btnAdd.Location = new System.Drawing.Point(3, 90);
            this.btnAdd.Name = "CVVkbXO9he";
            this.btnAdd.Size = new System.Drawing.Size(25, 25);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Click += new System.EventHandler(this.button3_Click);
            // 
            // gridPendingJobs
            // 
            this.gridPendingJobs.CustomCultureInfo = null;
            this.gridPendingJobs.DataSource = null;
            this.gridPendingJobs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPendingJobs.DoFilterWithCurrentRowChange = false;
            this.gridPendingJobs.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridPendingJobs.FuncMiladyToShamsi = null;
            this.gridPendingJobs.FuncShamsiToMiladi = null;
            this.gridPendingJobs.GetDate = null;
            this.gridPendingJobs.GetTime = null;
            this.gridPendingJobs.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridPendingJobs.ImageList = null;
            this.gridPendingJobs.janusSuperTip = null;
            this.gridPendingJobs.KeyFieldName = null;
            this.gridPendingJobs.Location = new System.Drawing.Point(0, 0);
            this.gridPendingJobs.MustSaveColumn = false;
            this.gridPendingJobs.MustSaveSort = true;
            this.gridPendingJobs.Name = "fnGOwilizV";
            this.gridPendingJobs.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.DisplayAfterConfirm;
            this.gridPendingJobs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridPendingJobs.ShowAddButton = false;
            this.gridPendingJobs.ShowCancelButton = false;
            this.gridPendingJobs.ShowChartButton = false;
            this.gridPendingJobs.ShowColumnHeader = true;
            this.gridPendingJobs.ShowColumnSettingButton = true;
            this.gridPendingJobs.ShowConfirmButton = false;
            this.gridPendingJobs.ShowFilterButton = true;
            this.gridPendingJobs.ShowFilterEditor = false;
            this.gridPendingJobs.ShowGroupButton = true;
            this.gridPendingJobs.ShowPrintButton = true;
            this.gridPendingJobs.ShowRefreshButton = false;
            this.gridPendingJobs.ShowSaveButton = false;
            this.gridPendingJobs.ShowSearchPanel = true;
            this.gridPendingJobs.ShowSelectorButton = true;
            this.gridPendingJobs.ShowSumPanel = false;
            this.gridPendingJobs.ShowTotalRow = false;
            this.gridPendingJobs.ShowUsageButton = false;
            this.gridPendingJobs.ShowViewButton = true;
            this.gridPendingJobs.Size = new System.Drawing.Size(356, 332);
            this.gridPendingJobs.TabIndex = 0;
            this.gridPendingJobs.TagSaveColumn = "";
            this.gridPendingJobs.VisualFilter = null;
            this.gridPendingJobs.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridPendingJobs_SelectColumnSettingItem);
            // 
            // uiPanel2
            // 
            this.uiPanel2.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel2.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Button3D;
            this.uiPanel2.InnerContainer = this.uiPanel2Container;
            this.uiPanel2.Location = new System.Drawing.Point(494, 206);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new System.Drawing.Size(362, 358);
            this.uiPanel2.TabIndex = 4;
            this.uiPanel2.Text = "لیست مالک های در انتظار تایید";
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.gridPendingJobs);
            this.uiPanel2Container.Controls.Add(this.panel1);
            this.uiPanel2Container.Location = new System.Drawing.Point(5, 1);
            this.uiPanel2Container.Name = "fxskUOcI7n";
            this.uiPanel2Container.Size = new System.Drawing.Size(356, 356);
            this.uiPanel2Container.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.chkForceNotOrganization);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 332);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(356, 24);
            this.panel1.TabIndex = 1;
            this.panel1.Visible = false;
            // 
            // chkForceNotOrganization
            // 
            this.chkForceNotOrganization.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkForceNotOrganization.Location = new System.Drawing.Point(237, 0);
            this.chkForceNotOrganization.Name = "chkForceNotOrganization";
            this.chkForceNotOrganization.Size = new System.Drawing.Size(116, 21);
            this.chkForceNotOrganization.TabIndex = 0;
            this.chkForceNotOrganization.Text = "ارسال آنی بدون تایید سرپرست";
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.Maroon;
            this.lblHeader.Location = new System.Drawing.Point(440, 4);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(392, 14);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "ردیف تیره یعنی قبلا این ردیف را در جریان تایید قرار داده اید";
            this.lblHeader.Visible = false;
            // 
            // FrmUserAlarmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(856, 564);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.uiPanel4);
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.uiTab1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmUserAlarmSetting";
            this.Text = "تنظیمات هشدار کاربر";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
            this.uiTab1.ResumeLayout(false);
            this.uiTabPage1.ResumeLayout(false);
            this.uiTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel4)).EndInit();
            this.uiPanel4.ResumeLayout(false);
            this.uiPanel4Container.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel2)).EndInit();
            this.uiPanel2.ResumeLayout(false);
            this.uiPanel2Container.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
