/*
 * A four-tab admin window that shows server memory, memory detail, sessions and database files in
 * one shared grid. A single action button acts on the selected tab. Each tab change, Refresh click
 * or checkbox change goes through RefreshSp, which sets the checkboxes, the button and the grid's
 * data for that tab. CmdAcceptClick checks the user type, sends one control query for the selected
 * tab, and calls RefreshSp again when the query returns a result. All server access goes through
 * FData.MiddleLayer, either directly or through the _SysValue helper.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data;
using CustomControls;
using DataApp;
using Types;
using BaseOperationClass.System;

namespace BaseF2
{
    /// <summary>
    /// Admin window whose four tabs share one grid and one action button; RefreshSp sets the button
    /// text, its enabled state and the checkbox visibility for each tab.
    /// </summary>
    public class FrmMemoryInfo : frmBase
    {
        /// <summary>
        /// Created only by the TData constructor. It stays null when the parameterless constructor
        /// is used, and RefreshSp checks for that.
        /// </summary>
        protected SysValue _SysValue;
        private System.ComponentModel.IContainer components = null;
        private CustomGrid grMaster;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.EditControls.UIButton cmdAccept;
        private Janus.Windows.EditControls.UIButton cmdRefresh;
        private Janus.Windows.UI.Tab.UITab uiTab1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage3;
        private CustomCheckBox cmdIencrypt;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage4;
        private CustomCheckBox cmdCatched;

        /// <summary>
        /// Builds the controls only; no data is loaded and _SysValue is never set.
        /// </summary>
        public FrmMemoryInfo() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// The constructor loads the memory tab, which is the first tab, so the grid has data
        /// before any tab change fires.
        /// </summary>
        public FrmMemoryInfo(TData AData) : base(AData) 
        {
            _MinimumLoadForm = true;

            InitializeComponent();

            // _SysValue is created after InitializeComponent. So any tab-change or CheckedChanged
            // event raised while the controls are built reaches RefreshSp with _SysValue still
            // null, and returns there.
            _SysValue = new SysValue(FData.MiddleLayer);

            // When ShowMemInfo returns null, the grid stays empty at construction.
            if (_SysValue.ShowMemInfo(FData.SessionId) != null) 
            {
                string St = "";
                _SysValue.SetDataGrid1(grMaster , _arrInfoColumnValue, ref St);
            }
        }

        /// <summary>
        /// This handler reloads only the memory data, whichever tab is currently selected.
        /// </summary>
        void Timer1Tick(object sender, System.EventArgs E) 
        {
            if (_SysValue.ShowMemInfo(FData.SessionId) != null)
            {
                string St = "";
                _SysValue.SetDataGrid1(grMaster, _arrInfoColumnValue, ref St);
            }
        }

        /// <summary>
        /// Called by the Refresh button, by tab changes, by both checkboxes, and after each
        /// successful action in CmdAcceptClick. When no tab matches a branch, nothing changes.
        /// </summary>
        protected void RefreshSp() 
        {
            // RefreshSp returns early in the designer and when the parameterless constructor was
            // used, because _SysValue is then never created.
            if (DesignMode || _SysValue == null) return;

            if (uiTab1.SelectedTab == uiTabPage1) 
            {
                // The checkboxes are hidden on every tab except Sessions, because only the
                // ShowSessions query takes their filter.
                cmdCatched.Visible = false;
                cmdIencrypt.Visible = false;

                cmdAccept.Enabled = true;
                // The text is restored here because the Sessions and File DataBase tabs overwrite
                // it. The Data tab sets no text, so its disabled button keeps whichever label the
                // previous tab left.
                cmdAccept.Text = "Disable";

                if (_SysValue.ShowMemInfo(FData.SessionId) != null) 
                {
                    string St = "";
                    _SysValue.SetDataGrid1(grMaster, _arrInfoColumnValue, ref St);
                }
            }
            else if (uiTab1.SelectedTab == uiTabPage2) 
            {
                cmdCatched.Visible = false;
                cmdIencrypt.Visible = false;
                // The details tab has no action, so the button is disabled here and enabled again
                // by every other tab.
                cmdAccept.Enabled = false;

                if (_SysValue.ShowMemInfoDetail(FData.SessionId) != null) 
                {
                    string St = "";
                    _SysValue.SetDataGrid1(grMaster, _arrInfoColumnValue, ref St);
                }
            }
            else if (uiTab1.SelectedTab == uiTabPage3) 
            {
                // Show Session
                cmdCatched.Visible = true;
                // Making the boxes visible does not change their state. Both start checked in the
                // designer, so the first visit sends filter 0; unchecking Catched afterwards gives
                // 2.
                cmdIencrypt.Visible = true;

                cmdAccept.Text = "Kill Session";
                cmdAccept.Enabled = true;

                // The filter code is 0 when both boxes are checked, 1 for Catched only, 2 for the
                // encrypted box only, and 3 when neither is checked; the current process id is
                // passed alongside it.
                if (_SysValue.ShowSessions(FData.SessionId, cmdCatched.Checked == true && cmdIencrypt.Checked == true ? 0 : cmdCatched.Checked ? 1 : cmdIencrypt.Checked ? 2 : 3, System.Diagnostics.Process.GetCurrentProcess().Id) != null) 
                {
                    string St = "";

                    _SysValue.SetDataGrid1(grMaster, _arrInfoColumnValue, ref St);
                }
            }
            else if (uiTab1.SelectedTab == uiTabPage4) 
            {
                cmdCatched.Visible = false;
                cmdIencrypt.Visible = false;

                cmdAccept.Text = "DB Disconnect";
                cmdAccept.Enabled = true;

                if (_SysValue.ShowDBFile(FData.SessionId) != null) 
                {
                    // This tab binds the grid straight to MainTable and rebuilds its columns,
                    // unlike the other tabs, which go through SetDataGrid1.
                    grMaster.DataSource = _SysValue.MainTable.DefaultView;
                    // RetrieveStructure rebuilds the grid's columns from the new DataSource, so
                    // this tab's columns replace those of the previously shown tab.
                    grMaster.gridMain.RetrieveStructure ();
                }
            }
        }

        /// <summary>
        /// The session info is read on every click. The action depends on the selected tab, and the
        /// Data tab has no branch. A query that returns null shows errorMessage; any other result
        /// reloads the grid through RefreshSp.
        /// </summary>
        void CmdAcceptClick(object sender, System.EventArgs e) 
        {
            string errorMessage = "";
            SessionInformation SInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

            // Only administrators, managers and super users may act; every other user type gets a
            // message and nothing is sent to the server.
            if (SInfo.UserType != Types.eUserType.Administrator && SInfo.UserType != Types.eUserType.Manager && SInfo.UserType != Types.eUserType.SuperUser)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("شما دسترسی به مدیریت سیستم ندارید.");
                return;
            }

            if (uiTab1.SelectedTab == uiTabPage1) 
            {
                // The timeout is set to 500 before the query on sys.Databases runs, and the grid
                // is refreshed only when that query returns a result.
                FData.MiddleLayer.SetConnectionTimeOut(FData.SessionId ,500 );

                // A null result means the query failed, and errorMessage then holds the text shown
                // to the user.
                if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "Select * from sys.Databases" , out errorMessage) == null)
                    FData.MiddleLayer.MessageCenter.ShowMessage(errorMessage , false);
                else
                    RefreshSp();

            }
            else if (uiTab1.SelectedTab == uiTabPage3) 
            {
                // With no current row, the click ends before any prompt or query.
                DataRow DR = grMaster.GetCurrentRow();

                if (DR == null) return;

                // Nothing is sent unless the user answers yes.
                if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا مایل به حذف فعالیت برنامه هستید؟")) 
                {
                    int spid;
                    // A spid that does not parse as an integer ends the action without sending
                    // anything, so only a numeric value ever reaches the Kill statement.
                    if (!int.TryParse(DR["spid"].ToString(), out spid)) return;

                    if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "Kill " + spid.ToString(), out errorMessage) == null)
                        FData.MiddleLayer.MessageCenter.ShowMessage(errorMessage , false);
                    else
                        RefreshSp();
                }
            }
            else if (uiTab1.SelectedTab == uiTabPage4) 
            {
                // As on the Sessions tab, a missing current row ends the action silently.
                DataRow DR = grMaster.GetCurrentRow();

                if (DR == null) return;

                if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا مایل به حذف رینگ فایل فعالیت برنامه هستید؟")) 
                {
                    // Single quotes in the file name are doubled so the name stays one SQL string
                    // literal; for example a'b is sent as 'a''b'.
                    if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "DBCC SHRINKFILE ('"+ DR["NTName"].ToString().Replace("'", "''") + "') ", out errorMessage) == null)
                        FData.MiddleLayer.MessageCenter.ShowMessage(errorMessage , false);
                    else
                        RefreshSp();
                }
            }
        }

        /// <summary>
        /// Reloads whatever tab is currently selected, with the checkbox filter as it now stands.
        /// </summary>
        private void CmdRefreshClick(object sender, System.EventArgs e) 
        {
            RefreshSp();
        }

        /// <summary>
        /// Switching tabs both reloads the grid and resets the checkboxes and the action button for
        /// the new tab.
        /// </summary>
        void UiTab1SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e) 
        {
            RefreshSp();
        }

        /// <summary>
        /// Both checkboxes share this handler, so changing either one reloads the grid with the new
        /// filter.
        /// </summary>
        void CmdIencryptCheckedChanged(object sender, System.EventArgs e) 
        {
            RefreshSp();
        }

        /// <summary>
        /// Only the designer container is disposed here; the controls themselves are passed on to
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) 
        {
            if (disposing && components != null) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the click, tab-change and CheckedChanged
        /// handlers; both checkboxes are wired to the same handler. Each BeginInit and
        /// SuspendLayout at the start is matched by an EndInit or ResumeLayout at the end, so the
        /// layout is applied once, after all properties are set.
        /// </summary>
        private void InitializeComponent() 
        {
            components = new System.ComponentModel.Container();
            grMaster = new CustomControls.CustomGrid();
            uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            cmdIencrypt = new CustomControls.CustomCheckBox();
            cmdRefresh = new Janus.Windows.EditControls.UIButton();
            cmdAccept = new Janus.Windows.EditControls.UIButton();
            uiTab1 = new Janus.Windows.UI.Tab.UITab();
            uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            uiTabPage3 = new Janus.Windows.UI.Tab.UITabPage();
            uiTabPage4 = new Janus.Windows.UI.Tab.UITabPage();
            cmdCatched = new CustomControls.CustomCheckBox();
            ((System.ComponentModel.ISupportInitialize)(PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uiPanel0)).BeginInit();
            uiPanel0.SuspendLayout();
            uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiTab1)).BeginInit();
            uiTab1.SuspendLayout();
            SuspendLayout();
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            uiPanel0.Id = new System.Guid("179c0e0a-9498-447c-8f39-4798557fcb15");
            PanelManagerMain.Panels.Add(uiPanel0);
            // 
            // PanelManagerContainer
            // 
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new System.Guid("179c0e0a-9498-447c-8f39-4798557fcb15"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(999, 37), true);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("179c0e0a-9498-447c-8f39-4798557fcb15"), new System.Drawing.Point(175, 175), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // grMaster
            // 
            grMaster.CustomCultureInfo = null;
            grMaster.DataSource = null;
            grMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            grMaster.DoFilterWithCurrentRowChange = false;
            grMaster.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            grMaster.FuncMiladyToShamsi = null;
            grMaster.FuncShamsiToMiladi = null;
            grMaster.GetDate = null;
            grMaster.GetTime = null;
            grMaster.GridBackColor = System.Drawing.SystemColors.Window;
            grMaster.ImageList = null;
            grMaster.janusSuperTip = null;
            grMaster.KeyFieldName = null;
            grMaster.Location = new System.Drawing.Point(0, 59);
            grMaster.MustSaveColumn = false;
            grMaster.MustSaveSort = true;
            grMaster.Name = "grMaster";
            grMaster.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Print;
            grMaster.RightToLeft = System.Windows.Forms.RightToLeft.No;
            grMaster.ShowAddButton = false;
            grMaster.ShowCancelButton = false;
            grMaster.ShowChartButton = false;
            grMaster.ShowColumnHeader = true;
            grMaster.ShowColumnSettingButton = true;
            grMaster.ShowConfirmButton = false;
            grMaster.ShowFilterButton = true;
            grMaster.ShowFilterEditor = false;
            grMaster.ShowGroupButton = true;
            grMaster.ShowPrintButton = true;
            grMaster.ShowRefreshButton = false;
            grMaster.ShowSaveButton = false;
            grMaster.ShowSearchPanel = true;
            grMaster.ShowSelectorButton = true;
            grMaster.ShowSumPanel = false;
            grMaster.ShowToolTip = true;
            grMaster.ShowTotalRow = false;
            grMaster.ShowUsageButton = false;
            grMaster.ShowViewButton = true;
            grMaster.Size = new System.Drawing.Size(999, 545);
            grMaster.TabIndex = 4;
            grMaster.TagSaveColumn = "";
            grMaster.VisualFilter = null;
            // 
            // uiPanel0
            // 
            uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            uiPanel0.FloatingLocation = new System.Drawing.Point(175, 175);
            uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            uiPanel0.InnerContainer = uiPanel0Container;
            uiPanel0.Location = new System.Drawing.Point(0, 22);
            uiPanel0.Name = "uiPanel0";
            uiPanel0.Size = new System.Drawing.Size(999, 37);
            uiPanel0.TabIndex = 4;
            uiPanel0.Text = "uiPanel0";
            // 
            // uiPanel0Container
            // 
            uiPanel0Container.Controls.Add(cmdCatched);
            uiPanel0Container.Controls.Add(cmdIencrypt);
            uiPanel0Container.Controls.Add(cmdRefresh);
            uiPanel0Container.Controls.Add(cmdAccept);
            uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            uiPanel0Container.Name = "uiPanel0Container";
            uiPanel0Container.Size = new System.Drawing.Size(997, 31);
            uiPanel0Container.TabIndex = 0;
            // 
            // cmdIencrypt
            // 
            cmdIencrypt.BackColor = System.Drawing.Color.Transparent;
            cmdIencrypt.Checked = true;
            cmdIencrypt.CheckState = System.Windows.Forms.CheckState.Checked;
            cmdIencrypt.Location = new System.Drawing.Point(165, 3);
            cmdIencrypt.Name = "cmdIencrypt";
            cmdIencrypt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdIencrypt.Size = new System.Drawing.Size(128, 23);
            cmdIencrypt.TabIndex = 2;
            cmdIencrypt.Text = "رمزنگاری شده";
            cmdIencrypt.Visible = false;
            cmdIencrypt.CheckedChanged += new System.EventHandler(CmdIencryptCheckedChanged);
            // 
            // cmdRefresh
            // 
            cmdRefresh.Location = new System.Drawing.Point(84, 3);
            cmdRefresh.Name = "cmdRefresh";
            cmdRefresh.Size = new System.Drawing.Size(75, 23);
            cmdRefresh.TabIndex = 1;
            cmdRefresh.Text = "Refresh";
            cmdRefresh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            cmdRefresh.Click += new System.EventHandler(CmdRefreshClick);
            // 
            // cmdAccept
            // 
            cmdAccept.Location = new System.Drawing.Point(3, 3);
            cmdAccept.Name = "cmdAccept";
            cmdAccept.Size = new System.Drawing.Size(75, 23);
            cmdAccept.TabIndex = 0;
            cmdAccept.Text = "Disable";
            cmdAccept.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            cmdAccept.Click += new System.EventHandler(CmdAcceptClick);
            // 
            // uiTab1
            // 
            uiTab1.Dock = System.Windows.Forms.DockStyle.Top;
            uiTab1.FirstTabOffset = 3;
            uiTab1.Location = new System.Drawing.Point(0, 0);
            uiTab1.Name = "uiTab1";
            uiTab1.Size = new System.Drawing.Size(999, 22);
            uiTab1.TabIndex = 5;
            uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] { uiTabPage1, uiTabPage2, uiTabPage3, uiTabPage4 });
            uiTab1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2007;
            uiTab1.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(UiTab1SelectedTabChanged);
            // 
            // uiTabPage1
            // 
            uiTabPage1.Location = new System.Drawing.Point(1, 21);
            uiTabPage1.Name = "uiTabPage1";
            uiTabPage1.Size = new System.Drawing.Size(997, 0);
            uiTabPage1.TabStop = true;
            uiTabPage1.Text = "Database";
            // 
            // uiTabPage2
            // 
            uiTabPage2.Location = new System.Drawing.Point(1, 21);
            uiTabPage2.Name = "uiTabPage2";
            uiTabPage2.Size = new System.Drawing.Size(949, 0);
            uiTabPage2.TabStop = true;
            uiTabPage2.Text = "Data";
            // 
            // uiTabPage3
            // 
            uiTabPage3.Location = new System.Drawing.Point(1, 21);
            uiTabPage3.Name = "uiTabPage3";
            uiTabPage3.Size = new System.Drawing.Size(981, 0);
            uiTabPage3.TabStop = true;
            uiTabPage3.Text = "Sessions";
            // 
            // uiTabPage4
            // 
            uiTabPage4.Location = new System.Drawing.Point(1, 21);
            uiTabPage4.Name = "uiTabPage4";
            uiTabPage4.Size = new System.Drawing.Size(981, 0);
            uiTabPage4.TabStop = true;
            uiTabPage4.Text = "File DataBase";
            // 
            // cmdCatched
            // 
            cmdCatched.BackColor = System.Drawing.Color.Transparent;
            cmdCatched.Checked = true;
            cmdCatched.CheckState = System.Windows.Forms.CheckState.Checked;
            cmdCatched.Location = new System.Drawing.Point(299, 3);
            cmdCatched.Name = "cmdCatched";
            cmdCatched.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdCatched.Size = new System.Drawing.Size(79, 23);
            cmdCatched.TabIndex = 3;
            cmdCatched.Text = "Catched";
            cmdCatched.Visible = false;
            cmdCatched.CheckedChanged += new System.EventHandler(CmdIencryptCheckedChanged);
            // 
            // FrmMemoryInfo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(999, 604);
            Controls.Add(grMaster);
            Controls.Add(uiPanel0);
            Controls.Add(uiTab1);
            MinimizeBox = false; 
            Name = "FrmMemoryInfo";
            Text = "Memory Information";
            ((System.ComponentModel.ISupportInitialize)(PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uiPanel0)).EndInit();
            uiPanel0.ResumeLayout(false);
            uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(uiTab1)).EndInit();
            uiTab1.ResumeLayout(false);
            ResumeLayout(false);

        }
    }
}
