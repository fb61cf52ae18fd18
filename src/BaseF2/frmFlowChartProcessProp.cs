/*
 * Edits the links between one workflow step's voucher types and those of earlier steps. Load
 * builds the lower grid from the pooled voucher-type rows of every parent step, then the upper
 * grid from this step's own rows. Event handlers are attached only if the upper grid loads. After
 * that, moving through the upper grid re-checks the lower grid from
 * process.SaveSetting.SelectVoucher, and each check change writes back into that same list. Button
 * columns open detail forms loaded by reflection, and the Users tab hosts an embedded
 * frmEntityUsers for the step's entity.
 */
namespace BaseF2
{
    using BaseOperationClass;
    using BaseOperationClass.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI;
    using Janus.Windows.UI.Dock;
    using Janus.Windows.UI.Tab;
    using CustomControls;

    /// <summary>
    /// Settings window for one workflow step. The upper grid lists this step's voucher types; the
    /// lower grid lists every earlier step's voucher types. Checks in the lower grid are saved
    /// against the voucher currently selected in the upper grid.
    /// </summary>
    public class frmFlowChartProcessProp : frmBase
    {
        /// <summary>
        /// Created in Load and used by every handler afterwards. Its VoucherTypeID and CustomText
        /// field names locate the id and caption columns in both grids, and its caption is reset
        /// before each grid is built.
        /// </summary>
        private ComVoucherType voucherType;
        /// <summary>
        /// The step being edited. The check handler adds, replaces and removes entries in its
        /// SaveSetting.SelectVoucher directly on this object.
        /// </summary>
        private OpretionProcess process;
        /// <summary>
        /// Holds only the latest users form hosted in the Users tab. It is replaced on each
        /// selection of that tab.
        /// </summary>
        private frmEntityUsers entityUsersForm;
        /// <summary>
        /// Earlier steps whose VocherTypeTable rows are pooled into the lower grid.
        /// </summary>
        private List<CustomControls.OpretionProcess> parentProcesses;
        private DataTable voucherTypeTable;
        private IContainer components;
        private UIPanel panelMain;
        private UIPanelInnerContainer panelMainContainer;
        private UITab tabMain;
        private UITabPage tabPageVouchers;
        private UITabPage tabPageUsers;
        private SplitContainer splitContainer;
        private CustomGrid gridDown;
        private CustomGrid gridUp;

        /// <summary>
        /// dtVocherType must not be null, since Copy is called on it. InitializeComponent attaches
        /// the Load handler, so the fields set here are in place before Load runs.
        /// </summary>
        public frmFlowChartProcessProp(DataApp.TData AData, List<CustomControls.OpretionProcess> ParentProcess_, CustomControls.OpretionProcess Process_, DataTable dtVocherType) : base(AData)
        {
            this.components = null;
            this.InitializeComponent();
            base._MinimumLoadForm = true;
            base.FData = AData;
            this.process = Process_;
            base.ShowFormInToolBar = false;
            this.parentProcesses = ParentProcess_;
            // A copy is kept so that edits in this window never alter the caller's table.
            this.voucherTypeTable = dtVocherType.Copy();
        }

        /// <summary>
        /// The lower grid is filled before the upper grid. If the upper grid fails to load, the
        /// method ends after showing messages, and no handler below is attached. For example,
        /// parents with 3 and 2 voucher-type rows give a lower grid of 5 rows, and a type shared by
        /// both appears twice.
        /// </summary>
        private void frmFlowChartProcessProp_Load(object sender, EventArgs e)
        {
            string message = string.Empty;
            this.voucherType = new ComVoucherType(base.FData.MiddleLayer);
            // With no parent steps the lower grid gets no data, yet its handlers are still
            // attached further down.
            if (this.parentProcesses.Count > 0)
            {
                // Flattens the voucher type rows of all parent steps into one sequence. The lower
                // grid is filled only when that sequence has rows, because CopyToDataTable throws
                // on an empty sequence.
                var query = from parent in this.parentProcesses
                            from voucherRow in parent.SaveSetting.VocherTypeTable.AsEnumerable()
                            select voucherRow;
                if (query.Count() > 0)
                {
                    // The caption is set before each SetDataGrid1 call, so each grid is built with
                    // its own header text.
                    this.voucherType.CustomText.Caption = OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10012);
                    this.voucherType.SetDataGrid1(this.gridDown, null, ref message, query.CopyToDataTable<DataRow>());
                }
            }
            this.voucherType.CustomText.Caption = OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10040);
            // SetDataGrid1 reports failure by returning false and filling message through the ref
            // parameter. That text is shown as an error, followed by a fixed message.
            if (!this.voucherType.SetDataGrid1(this.gridUp, null, ref message, this.process.SaveSetting.VocherTypeTable))
            {
                base.FData.MiddleLayer.MessageCenter.ShowMessageError(message, null);
                base.FData.MiddleLayer.MessageCenter.ShowMessage(OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10058));
            }
            else
            {
                // The lower grid's selector is opened only when this step has voucher types to
                // link from.
                if (this.process.SaveSetting.VocherTypeTable.Rows.Count > 0)
                {
                    this.gridDown.btnShowSelector_Click();
                }
                // The CustomText column becomes a clickable button column. The click handler is
                // wired only when that column exists.
                GridEXColumn column = ((IEnumerable<GridEXColumn>)((GridEX)this.gridUp.gridMain).RootTable.Columns.OfType<GridEXColumn>()).Where<GridEXColumn>(new Func<GridEXColumn, bool>(this.IsCustomTextColumnUp)).FirstOrDefault<GridEXColumn>();
                if (column != null)
                {
                    column.ButtonDisplayMode = CellButtonDisplayMode.Always;
                    column.ButtonStyle = ButtonStyle.Button;
                    ((GridEX)this.gridUp.gridMain).ColumnButtonClick += new ColumnActionEventHandler(this.gridUp_ColumnButtonClick);
                }
                // The same lookup is made for the lower grid, using its own predicate.
                GridEXColumn expression = ((IEnumerable<GridEXColumn>)((GridEX)this.gridDown.gridMain).RootTable.Columns.OfType<GridEXColumn>()).Where<GridEXColumn>(new Func<GridEXColumn, bool>(this.IsCustomTextColumnDown)).FirstOrDefault<GridEXColumn>();
                if (expression != null)
                {
                    expression.ButtonDisplayMode = CellButtonDisplayMode.Always;
                    expression.ButtonStyle = ButtonStyle.Button;
                    ((GridEX)this.gridDown.gridMain).ColumnButtonClick += new ColumnActionEventHandler(this.gridDown_ColumnButtonClick);
                }
                ((GridEX)this.gridDown.gridMain).RowCheckStateChanged += new RowCheckStateChangeEventHandler(this.gridDown_RowCheckStateChanged);
                // Every later change of the current upper row goes through
                // gridUp_CurrentRowChanged to LoadReferVouchers.
                this.gridUp.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.gridUp_CurrentRowChanged);
                ((GridEX)this.gridUp.gridMain).ColumnAutoResize = true;
                ((GridEX)this.gridUp.gridMain).ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
                ((GridEX)this.gridDown.gridMain).ColumnAutoResize = true;
                ((GridEX)this.gridDown.gridMain).ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
                // Checks the lower grid for whichever upper row is current once the grids are
                // ready. Later changes come through gridUp_CurrentRowChanged.
                this.LoadReferVouchers(this.gridUp.GetCurrentRow(false));
            }
        }

        /// <summary>
        /// Forwards the new row, which may be null, unchanged.
        /// </summary>
        private void gridUp_CurrentRowChanged(DataRow row)
        {
            this.LoadReferVouchers(row);
        }

        /// <summary>
        /// Rebuilds the lower grid's checks from saved data only. For example, if SelectVoucher
        /// holds VoucherId 5 with RefId [2, 7], an upper row with id 5 unchecks every row, then
        /// checks the rows whose VoucherTypeID is 2 or 7.
        /// </summary>
        private void LoadReferVouchers(DataRow row)
        {
            int VocherTypeId = 0;
            if (row != null)
            {
                // The cast needs the cell to hold a boxed int. DBNull or another type throws
                // InvalidCastException.
                VocherTypeId = (int)row[this.voucherType.VoucherTypeID.GridFieldName];
            }
            // A null row gives id 0, so only an entry with VoucherId 0 would match. Otherwise the
            // list is empty and every box stays unchecked.
            List<int> list = (from voucher in this.process.SaveSetting.SelectVoucher
                              where voucher.VoucherId == VocherTypeId
                              select voucher).SelectMany<OpretionProcess.SaveSettingClass.SelectVoucherClass, int>(voucher => voucher.RefId).ToList<int>();
            ((PrimaryGrid)this.gridDown.gridMain).UnCheckAllRecords();
            // Lower rows are matched on the same VoucherTypeID field name used for the upper grid.
            this.gridDown.RowsSetCheckBox<int>(this.voucherType.VoucherTypeID.GridFieldName, list);
        }

        /// <summary>
        /// Opens a detail form for the upper grid's current voucher type. It needs both a GridEX
        /// row and a current DataRow.
        /// </summary>
        private void gridUp_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            GridEXRow row = ((GridEX)this.gridUp.gridMain).GetRow();
            if (row != null)
            {
                DataRow currentRow = this.gridUp.GetCurrentRow(false);
                if (currentRow != null)
                {
                    // The detail form is loaded by reflection from an assembly in the executable's
                    // folder. It receives FData and the selected voucher type id.
                    Assembly assembly = Assembly.LoadFrom(Path.GetDirectoryName(Application.ExecutablePath) + OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10136));
                    // throwOnError is true, so a missing type raises TypeLoadException rather than
                    // returning null.
                    Type type = assembly.GetType(OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10158), true);
                    // CreateInstance needs a public constructor taking FData and the id, in that
                    // order, or it throws MissingMethodException.
                    object obj2 = Activator.CreateInstance(type, new object[] { base.FData, currentRow[this.voucherType.VoucherTypeID.GridFieldName] });
                    ((Form)obj2).ShowDialog();
                    ((Form)obj2).Dispose();
                }
            }
        }

        /// <summary>
        /// Opens frmReferDistinct for a pair: the lower grid's current voucher type as the
        /// referenced one, and the upper grid's current type as the parent. The guard checks for a
        /// GridEX row in the upper grid only.
        /// </summary>
        private void gridDown_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            GridEXRow row = ((GridEX)this.gridUp.gridMain).GetRow();
            if (row != null)
            {
                // The upper grid's current row supplies the parent id and caption. The lower
                // grid's row supplies the referenced voucher. Both columns must hold non-null
                // values, or the casts throw.
                DataRow currentRow = this.gridUp.GetCurrentRow(false);
                DataRow row3 = this.gridDown.GetCurrentRow(false);
                if ((row3 != null) && (currentRow != null))
                {
                    int key = (int)row3[this.voucherType.VoucherTypeID.GridFieldName];
                    string caption = (string)row3[this.voucherType.CustomText.GridFieldName];
                    int parentId = (int)currentRow[this.voucherType.VoucherTypeID.GridFieldName];
                    string str3 = (string)currentRow[this.voucherType.CustomText.GridFieldName];
                    Assembly assembly = Assembly.LoadFrom(Path.GetDirectoryName(Application.ExecutablePath) + OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10214));
                    Type type = assembly.GetType("BaseF2.frmReferDistinct", true);
                    // The argument order key, caption, parentId, str3 must match the target
                    // constructor's parameters.
                    object obj2 = Activator.CreateInstance(type, new object[] { base.FData, key, caption, parentId, str3 });
                    ((Form)obj2).ShowDialog();
                    ((Form)obj2).Dispose();
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole entry for the current upper voucher type from the full set of rows
        /// GetSelectedRow returns, not just from the row whose check changed. For example, with
        /// upper id 5 and lower ids 2 and 7 checked, the entry becomes {5, [2, 7]}. Unchecking both
        /// then removes it.
        /// </summary>
        public void gridDown_RowCheckStateChanged(object sender, RowCheckStateChangeEventArgs e)
        {
            // With no current row in the upper grid, check changes are not recorded anywhere.
            DataRow row = this.gridUp.GetCurrentRow(false);
            if (row != null)
            {
                // The same int cast rule as in LoadReferVouchers applies to the upper row's id
                // cell.
                int VocherTypeId = (int)row[this.voucherType.VoucherTypeID.GridFieldName];
                List<int> list;
                var query = from voucher in this.process.SaveSetting.SelectVoucher
                            where voucher.VoucherId == VocherTypeId
                            select voucher;
                // SingleOrDefault throws if SelectVoucher holds two entries with the same
                // VoucherId, so at most one entry per voucher type is kept.
                CustomControls.OpretionProcess.SaveSettingClass.SelectVoucherClass item = query.SingleOrDefault<CustomControls.OpretionProcess.SaveSettingClass.SelectVoucherClass>();
                if (item != null)
                {
                    list = this.gridDown.GetSelectedRow<int>(this.voucherType.VoucherTypeID.GridFieldName);
                    // When nothing is left checked, the whole entry is dropped rather than kept
                    // with an empty RefId list.
                    if (list.Count == 0)
                    {
                        this.process.SaveSetting.SelectVoucher.Remove(item);
                    }
                    else
                    {
                        // Distinct keeps RefId free of repeated ids when the grid reports the same
                        // voucher type twice.
                        item.RefId = list.Distinct<int>().ToList<int>();
                    }
                }
                else
                {
                    // No entry exists yet for this voucher type, so one is created from the
                    // current checks and appended.
                    item = new CustomControls.OpretionProcess.SaveSettingClass.SelectVoucherClass
                    {
                        VoucherId = VocherTypeId
                    };
                    // The list is stored as GetSelectedRow returns it, without Distinct. If it is
                    // empty, the new entry has an empty RefId.
                    list = this.gridDown.GetSelectedRow<int>(this.voucherType.VoucherTypeID.GridFieldName);
                    item.RefId = list;
                    this.process.SaveSetting.SelectVoucher.Add(item);
                }
            }
        }

        /// <summary>
        /// Only the Users tab triggers work here. Returning to the vouchers tab leaves the last
        /// users form in place.
        /// </summary>
        private void tabMain_SelectedTabChanged(object sender, TabEventArgs e)
        {
            if (e.Page == this.tabPageUsers)
            {
                // A fresh users form is built each time the tab is selected, and the previous one
                // is disposed first so instances do not pile up.
                if (this.entityUsersForm != null)
                {
                    this.entityUsersForm.Dispose();
                }
                // The users form is scoped to the EntityId of the step being edited.
                this.entityUsersForm = new frmEntityUsers(base.FData, this.process.EntityId);
                // TopLevel must be false before the form can be parented inside the tab page.
                this.entityUsersForm.TopLevel = false;
                this.entityUsersForm.AutoSize = true;
                this.entityUsersForm.Dock = DockStyle.Fill;
                // Setting Parent before Show makes the form draw inside the tab page and not as a
                // separate window.
                this.entityUsersForm.Parent = e.Page;
                this.entityUsersForm.FormBorderStyle = FormBorderStyle.None;
                this.entityUsersForm.ShowFormInToolBar = false;
                this.entityUsersForm.Show();
            }
        }

        /// <summary>
        /// The embedded users form is a child control of the Users tab page, so it is disposed with
        /// the control tree through base.Dispose.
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
        /// Builds the layout: a docked panel holding a tab control with a vouchers page and a users
        /// page. The vouchers page holds a horizontal split, with gridUp on top (splitter at 180)
        /// and gridDown below. The client area is 0x17d by 0x183, which is 381 by 387. Each
        /// BeginInit and SuspendLayout near the top is paired with an EndInit or ResumeLayout at
        /// the end, and the Load and SelectedTabChanged handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelMain = new UIPanel();
            this.panelMainContainer = new UIPanelInnerContainer();
            this.tabMain = new UITab();
            this.tabPageVouchers = new UITabPage();
            this.splitContainer = new SplitContainer();
            this.gridUp = new CustomGrid();
            this.gridDown = new CustomGrid();
            this.tabPageUsers = new UITabPage();
            this._dtAllReportsInfo.BeginInit();
            this.PanelManagerMain.BeginInit();
            this.panelMain.BeginInit();
            this.panelMain.SuspendLayout();
            this.panelMainContainer.SuspendLayout();
            this.tabMain.BeginInit();
            this.tabMain.SuspendLayout();
            this.tabPageVouchers.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            base.SuspendLayout();
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.panelMain.Id = new Guid(OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10240));
            this.PanelManagerMain.Panels.Add(this.panelMain);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid(OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10316)), PanelDockStyle.Right, new Size(0x17d, 0x183), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10392)), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.panelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.panelMain.InnerAreaStyle = PanelInnerAreaStyle.ContainerPanel;
            this.panelMain.InnerContainer = this.panelMainContainer;
            this.panelMain.Location = new Point(0, 0);
            this.panelMain.Name = OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10468);
            this.panelMain.Size = new Size(0x17d, 0x183);
            this.panelMain.TabIndex = 4;
            this.panelMain.Text = OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10486);
            this.panelMainContainer.Controls.Add(this.tabMain);
            this.panelMainContainer.Location = new Point(1, 1);
            this.panelMainContainer.Name = OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10504);
            this.panelMainContainer.Size = new Size(0x17b, 0x181);
            this.panelMainContainer.TabIndex = 0;
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.FirstTabOffset = 3;
            this.tabMain.Location = new Point(0, 0);
            this.tabMain.Name = OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10540);
            this.tabMain.Size = new Size(0x17b, 0x181);
            this.tabMain.TabIndex = 0;
            this.tabMain.TabPages.AddRange(new UITabPage[] { this.tabPageVouchers, this.tabPageUsers });
            this.tabMain.VisualStyle = TabVisualStyle.Office2007;
            this.tabMain.SelectedTabChanged += new TabEventHandler(this.tabMain_SelectedTabChanged);
            this.tabPageVouchers.Controls.Add(this.splitContainer);
            this.tabPageVouchers.Location = new Point(1, 0x15);
            this.tabPageVouchers.Name = OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10558);
            this.tabPageVouchers.Size = new Size(0x179, 0x16b);
            this.tabPageVouchers.TabStop = true;
            this.tabPageVouchers.Text = OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10582);
            this.splitContainer.BackColor = Color.Transparent;
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Location = new Point(0, 0);
            this.splitContainer.Name = OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10596);
            this.splitContainer.Orientation = Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add(this.gridUp);
            this.splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer.Panel2.Controls.Add(this.gridDown);
            this.splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer.Size = new Size(0x179, 0x16b);
            this.splitContainer.SplitterDistance = 180;
            this.splitContainer.SplitterWidth = 3;
            this.splitContainer.TabIndex = 2;
            this.gridUp.CustomCultureInfo = null;
            this.gridUp.DataSource = null;
            this.gridUp.Dock = DockStyle.Fill;
            this.gridUp.DoFilterWithCurrentRowChange = false;
            this.gridUp.Font = new Font(OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10628), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.gridUp.FuncMiladyToShamsi = null;
            this.gridUp.FuncShamsiToMiladi = null;
            this.gridUp.GetDate = null;
            this.gridUp.GetTime = null;
            this.gridUp.GridBackColor = SystemColors.Window;
            this.gridUp.ImageList = null;
            this.gridUp.janusSuperTip = null;
            this.gridUp.KeyFieldName = null;
            this.gridUp.Location = new Point(0, 0);
            this.gridUp.MustSaveColumn = false;
            this.gridUp.MustSaveSort = true;
            this.gridUp.Name = OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10644);
            this.gridUp.PrintButtonMode = CustomGrid.ePrintButtonMode.jFrom;
            this.gridUp.RightToLeft = RightToLeft.Yes;
            this.gridUp.ShowAddButton = false;
            this.gridUp.ShowCancelButton = false;
            this.gridUp.ShowChartButton = false;
            this.gridUp.ShowColumnHeader = true;
            this.gridUp.ShowColumnSettingButton = true;
            this.gridUp.ShowConfirmButton = false;
            this.gridUp.ShowFilterButton = true;
            this.gridUp.ShowFilterEditor = false;
            this.gridUp.ShowGroupButton = true;
            this.gridUp.ShowPrintButton = true;
            this.gridUp.ShowRefreshButton = false;
            this.gridUp.ShowSaveButton = false;
            this.gridUp.ShowSearchPanel = false;
            this.gridUp.ShowSelectorButton = true;
            this.gridUp.ShowSumPanel = false;
            this.gridUp.ShowToolBarPanel = false;
            this.gridUp.ShowTotalRow = false;
            this.gridUp.ShowUsageButton = true;
            this.gridUp.ShowViewButton = true;
            this.gridUp.Size = new Size(0x179, 180);
            this.gridUp.TabIndex = 2;
            this.gridUp.TagSaveColumn = "";
            this.gridUp.VisualFilter = null;
            this.gridDown.CustomCultureInfo = null;
            this.gridDown.DataSource = null;
            this.gridDown.Dock = DockStyle.Fill;
            this.gridDown.DoFilterWithCurrentRowChange = false;
            this.gridDown.Font = new Font(OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10662), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.gridDown.FuncMiladyToShamsi = null;
            this.gridDown.FuncShamsiToMiladi = null;
            this.gridDown.GetDate = null;
            this.gridDown.GetTime = null;
            this.gridDown.GridBackColor = SystemColors.Window;
            this.gridDown.ImageList = null;
            this.gridDown.janusSuperTip = null;
            this.gridDown.KeyFieldName = null;
            this.gridDown.Location = new Point(0, 0);
            this.gridDown.MustSaveColumn = false;
            this.gridDown.MustSaveSort = true;
            this.gridDown.Name = OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10678);
            this.gridDown.PrintButtonMode = CustomGrid.ePrintButtonMode.jFrom;
            this.gridDown.RightToLeft = RightToLeft.Yes;
            this.gridDown.ShowAddButton = false;
            this.gridDown.ShowCancelButton = false;
            this.gridDown.ShowChartButton = false;
            this.gridDown.ShowColumnHeader = true;
            this.gridDown.ShowColumnSettingButton = true;
            this.gridDown.ShowConfirmButton = false;
            this.gridDown.ShowFilterButton = true;
            this.gridDown.ShowFilterEditor = false;
            this.gridDown.ShowGroupButton = true;
            this.gridDown.ShowPrintButton = true;
            this.gridDown.ShowRefreshButton = false;
            this.gridDown.ShowSaveButton = false;
            this.gridDown.ShowSearchPanel = false;
            this.gridDown.ShowSelectorButton = true;
            this.gridDown.ShowSumPanel = false;
            this.gridDown.ShowToolBarPanel = false;
            this.gridDown.ShowTotalRow = false;
            this.gridDown.ShowUsageButton = true;
            this.gridDown.ShowViewButton = true;
            this.gridDown.Size = new Size(0x179, 180);
            this.gridDown.TabIndex = 1;
            this.gridDown.TagSaveColumn = "";
            this.gridDown.VisualFilter = null;
            this.tabPageUsers.Location = new Point(1, 0x15);
            this.tabPageUsers.Name = OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10698);
            this.tabPageUsers.Size = new Size(0x179, 0x16b);
            this.tabPageUsers.TabStop = true;
            this.tabPageUsers.Text = OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10732);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x17d, 0x183);
            base.Controls.Add(this.panelMain);
            base.Name = OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10756);
            this.Text = OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0(10806);
            base.Load += new EventHandler(this.frmFlowChartProcessProp_Load);
            this._dtAllReportsInfo.EndInit();
            this.PanelManagerMain.EndInit();
            this.panelMain.EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMainContainer.ResumeLayout(false);
            this.tabMain.EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabPageVouchers.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// DataMember and field name are compared case-insensitively.
        /// </summary>
        private bool IsCustomTextColumnUp(GridEXColumn column) => (column.DataMember.ToLower() == this.voucherType.CustomText.GridFieldName.ToLower());

        /// <summary>
        /// Uses the same case-insensitive test as IsCustomTextColumnUp, applied to the lower grid's
        /// columns. Both predicates read voucherType, so they work only after Load has created it,
        /// and a column with a null DataMember would throw on ToLower.
        /// </summary>
        private bool IsCustomTextColumnDown(GridEXColumn column) => (column.DataMember.ToLower() == this.voucherType.CustomText.GridFieldName.ToLower());
    }
}
