/*
 * Lets a user choose which locations may use each search field of another form. The constructor
 * receives that form's id, a header control and an optional detail grid, and on load LoadForm
 * collects the search boxes from both into the top grid. Each time the selected field changes,
 * sg_CurrentRowChanged fills the left grid with the locations permitted for that field and the
 * right grid with every other location. The two arrow buttons grant or revoke one location through
 * the same InsertUpdate call, then refresh both grids and reload the session-wide access cache.
 * The data constructor must be used, because Load queries through the operation objects it
 * creates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Types;
using DataApp;
using CustomControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.EditControls;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using BaseOperationClass.System;
using BaseOperationClass;
namespace BaseF2
{
    //================================================
    /// <summary>
    /// دسترسی مکان ها به سرچ باکس های فرم
    /// </summary>
    //================================================
    public class frmSearchBoxAccessPlace : frmBase
    {
        #region Members
        /// <summary>
        /// Root of the control tree scanned in LoadForm; it must be non-null, since a null entry in
        /// the queue fails on HasChildren.
        /// </summary>
        Control m_HeaderControl;
        /// <summary>
        /// Optional grid whose column search boxes are also listed; null skips that scan.
        /// </summary>
        Control m_DetailGrid;
        /// <summary>
        /// Id of the form whose field access is read and written, passed to both MainShowSearchBox
        /// and InsertUpdate.
        /// </summary>
        int m_FormId;
        DataTable m_dtControls;
        /// <summary>
        /// Reads the permitted locations for a field, fills the left grid and writes grants and
        /// revokes.
        /// </summary>
        SysPlaceFormAccess op;
        /// <summary>
        /// Queries the location list under a filter and fills the right grid.
        /// </summary>
        sysPlace AccessOp;
        #endregion Members

        #region Constructor
        //================================================
        /// <summary>
        ///  سازنده پیش فرض
        /// </summary>
        //================================================
        public frmSearchBoxAccessPlace()
        {
            // Builds only the designer layout; no field or operation object is set.
            InitializeComponent();
        }//End frmSearchBoxAccessPlace

        //================================================
        /// <summary>
        /// سازنده 
        /// </summary>
        //================================================
        public frmSearchBoxAccessPlace(DataApp.TData AData
                                      , int FormId
                                      , Control HeaderControl
                                      , Control DetailGrid)
            : base(AData)
        {
            // Set before InitializeComponent so the base form sees it during construction.
            _MinimumLoadForm = true;
            // sgForm2 is created here, so this must come before ConfigGrid2 adds columns to its
            // table.
            InitializeComponent();
            #region Code
            m_HeaderControl = HeaderControl;
            m_DetailGrid = DetailGrid;
            m_FormId = FormId;
            // Columns are added here, once per instance; calling ConfigGrid2 again would add
            // duplicate columns with the same keys.
            ConfigGrid2();

            // The operation objects exist only after this point, so Load, which queries through
            // them, must not run before the constructor finishes; the parameterless constructor
            // leaves them null.
            AccessOp = new sysPlace(FData.MiddleLayer);
            op = new SysPlaceFormAccess(FData.MiddleLayer);
            #endregion Code
        }//End frmSearchBoxAccessPlace
        #endregion Constructor

        #region Events

        /// <summary>
        /// Wired to Load in InitializeComponent, so it runs once, when the form is first shown.
        /// </summary>
        private void frmSearchBoxAccessPlace_Load(object sender, EventArgs e)
        {
            LoadForm();
        }
        #endregion Events

        #region Utilities
        //================================================
        /// <summary>
        ///  لود فرم
        /// </summary>
        //================================================
        private void LoadForm()
        {
            #region Code
            // A new table is built on every load and has no key, so two controls with the same
            // Name give two rows.
            DataTable dt = GetTableSearch();
            // The queue starts with the header alone; nested controls are appended as they are
            // reached.
            List<Control> controls = new List<Control>() { m_HeaderControl };
            // The list grows while it is walked, so this is a breadth-first visit of every nested
            // control under the header; a foreach would throw once AddRange changes the list.
            for (int i = 0; i < controls.Count; i++)
            {
                // Example: a header panel holding SearchBox A and a group box holding SearchBox B
                // is queued as [panel], then [panel, A, group], then B is added, so the rows come
                // out as A then B.
                Control control = controls[i];
                // Hidden search boxes are left out, so their access cannot be edited here; a
                // hidden box's children are still visited below.
                if (control is SearchBox && control.Visible)
                {
                    DataRow rowControls = dt.NewRow();
                    // Header rows take their caption from the box's LabelText, while grid rows use
                    // the column caption.
                    rowControls["ControlName"] = control.Name;
                    rowControls["ControlCaption"] =
                        (control as SearchBox).LabelText;
                    // Every row, header or grid column, is tagged with the same type "1", matching
                    // the constant passed to InsertUpdate when saving.
                    rowControls["ControlType"] = "1";
                    // Header search boxes come first in the table and grid columns after them, in
                    // ColInfo order.
                    dt.Rows.Add(rowControls);
                }
                // Children are queued whether or not the parent is a visible SearchBox, so boxes
                // nested inside other boxes are also listed.
                if (control.HasChildren)
                    controls.AddRange(control.Controls.OfType<Control>().ToList());
            }

            // With no detail grid only the header's search boxes are listed.
            if (m_DetailGrid != null)
            {
                // m_DetailGrid is cast with "as", so a non-null control that is not a StringGridEX
                // throws NullReferenceException here rather than being skipped.
                foreach (ColumnInfo column in (m_DetailGrid as StringGridEX).stringGrid.ColInfo)
                {
                    // Columns without a search box are not access-controlled here and are skipped.
                    if (column.SearchBox != null)
                    {
                        DataRow rowControls = dt.NewRow();
                        // The row is keyed by the control name, which is what the access table is
                        // queried and written by; two search boxes with the same Name share one
                        // permission set.
                        rowControls["ControlName"] =
                            ((Control)column.SearchBox).Name;
                        rowControls["ControlCaption"] =
                            column.caption;
                        rowControls["ControlType"] = "1";
                        dt.Rows.Add(rowControls);
                    }

                }

            }


            // The handler is detached while DataSource is replaced so rebinding does not fire it
            // once per intermediate row; it is then called once by hand for the row the grid
            // settles on.
            sgForm2.CurrentRowChanged -= sg_CurrentRowChanged; sgForm2.DataSource = dt.DefaultView; sgForm2.CurrentRowChanged += sg_CurrentRowChanged;
            // GetCurrentRow may return null when no search field was found; sg_CurrentRowChanged
            // returns early in that case and both location grids keep their old content.
            sg_CurrentRowChanged(sgForm2.GetCurrentRow());
            #endregion Code
        }
        //================================================
        /// <summary>
        /// ایجاد جدول جهت نگهداری اطلاعات سرچ باکس
        /// </summary>
        /// <returns>جدول تولید شده</returns>
        //================================================
        private DataTable GetTableSearch()
        {
            #region Code
            DataTable _dtControl = new DataTable();
            DataColumn dtc = new DataColumn("ControlName", typeof(System.String));
            _dtControl.Columns.Add(dtc);
            dtc = new DataColumn("ControlCaption", typeof(System.String));
            _dtControl.Columns.Add(dtc);
            dtc = new DataColumn("ControlType", typeof(System.String));
            _dtControl.Columns.Add(dtc);
            return _dtControl;
            #endregion Code
        }//End GetTableSearch

        //================================================
        /// <summary>
        /// ایجاد ستونها
        /// </summary>
        //================================================
        private void ConfigGrid2()
        {
            #region Code
            // The Visible argument is true for all three columns, and the null FieldInfo leaves
            // each Tag empty.
            GridEXColumn col = this.CreateCol("ControlCaption", 150, true, null
                                             , "عنوان");
            (sgForm2.gridMain).Tables[0].Columns.Add(col);

            // HaveFormAccess and WithOutFormAccess are hidden columns; only the caption is visible
            // in the field list.
            col = this.CreateCol("HaveFormAccess", 150, true, null
                                , "دسترس نسبت به فرم");
            (sgForm2.gridMain).Tables[0].Columns.Add(col);

            // Only ControlCaption has a same-named column in the table from GetTableSearch.
            col = this.CreateCol("WithOutFormAccess", 150, true, null
                                , "غیر دسترس نسبت به فرم");
            (sgForm2.gridMain).Tables[0].Columns.Add(col);
            #endregion Code
        }//End ConfigGrid2

        //================================================
        /// <summary>
        /// این متد برای ایجاد ستون های گرید طراحی شده. پارامتر
        /// </summary>
        //================================================
        protected GridEXColumn CreateCol(string GridFieldName, int width, bool Visible, System.Reflection.FieldInfo f
 , string caption)
        {
            #region Code
            // Key and DataMember both take the field name, so the column binds to the DataTable
            // column of that name and can be looked up by it.
            GridEXColumn col = new GridEXColumn();
            col.Key = GridFieldName;
            col.DataMember = GridFieldName;
            col.Width = width;
            col.Visible = Visible;
            // Tag carries the FieldInfo passed in, which is null in every call in this form.
            col.Tag = f;
            col.Caption = caption;
            return col;
            #endregion Code
        }//End CreateCol

        //================================================
        /// <summary>
        /// متد رفرش گرید افرادمجازدرفرم /زمانی که تغییر سطر فعال گرید رخ می دهد
        /// </summary>
        /// <param name="currentRow"></param>
        //================================================
        private void sg_CurrentRowChanged(DataRow currentRow)
        {
            #region Code
            // A null row arrives when the field grid is empty.
            if (currentRow == null)
                return;
            // The session's PlaceId scopes the permission query to the logged-in place.
            SessionInformation _info = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            string res = "";
            //گرید افراد مجاز در فرم
            DataTable dt = op.MainShowSearchBox(FData.SessionId, _info.PlaceId, m_FormId
                                , currentRow["ControlName"].ToString());
            // A null table means the query failed and both grids are left as they were; an empty
            // table still goes through, giving an empty left grid.
            if (dt != null)
            {
                // res is shared by both SetDataGrid1 calls and is never read afterwards, so a
                // message from the first call can be overwritten by the second.
                op.SetDataGrid1(sgDetailAccessFrm, _arrInfoColumnValue, ref res);
                //گرید دیگر افراد
                TBaseOperation.TMethodInfo tMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                // The "other locations" list is everything not in the permitted list; with no
                // permitted rows the NOT IN filter gets an empty list, and what the middle layer
                // does with it decides whether all locations are shown.
                List<object> _lists = new List<object>();
                // Example: if locations 3 and 7 are permitted, the filter becomes PlaceId NOT IN
                // (3, 7) and the right grid lists every other location.
                foreach (DataRow row in dt.Rows)
                    _lists.Add(row["PlaceId"]);
                tMethodInfo.Filters.AddManualFilters("PlaceId"
                                                    , _lists
                                                    , FilterInfo.eOperationType.NotIN);
                // On a failed lookup the error is shown but SetDataGrid1 still runs, so the right
                // grid may show stale or empty data.
                if (AccessOp.MainShowSelect(FData.SessionId
                                           , tMethodInfo) == null)
                {
                    // Only the message is raised; nothing is returned, so the grid fill below
                    // still runs.
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در بازیابی");
                }
                // Fills the right grid from what AccessOp retrieved through the filter.
                AccessOp.SetDataGrid1(sgNonAccessedUsersFrm, _arrInfoColumnValue, ref res);
            }
            else
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در بازیابی");
            #endregion Code
        }// End sg_CurrentRowChanged

        //================================================
        /// <summary>
        /// ذخیره
        /// </summary>
        //================================================
        private void button1_Click(object sender, EventArgs e)
        {
            #region Code
            // The field is taken from the top grid and the location from the right grid, which
            // lists only locations not yet permitted.
            DataRow currentRowControl = sgForm2.GetCurrentRow();
            DataRow currentRow = sgNonAccessedUsersFrm.GetCurrentRow();
            // Granting needs both a selected field and a selected location from the right-hand
            // (not permitted) grid; otherwise the click does nothing.
            if (currentRowControl == null || currentRow == null) return;
            SessionInformation _info = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // Arguments are the session, the caller's place cast to int, the form id, the field's
            // control name, the type constant 1, the target location and true to grant;
            // Convert.ToInt16 throws OverflowException for a PlaceId outside the Int16 range.
            if (!op.InsertUpdate(FData.SessionId,
                                (int)_info.PlaceId, m_FormId
                                , currentRowControl["ControlName"].ToString()
                                , 1
                                , Convert.ToInt16(currentRow["PlaceId"])
                                , true)
                )
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ذخیره");
            else
            {
                #region بازیابی دسترس ها
                // Order matters: the two grids are refreshed from the database first, then the
                // session-wide access cache is reloaded and pushed out, so other forms see the new
                // permission without a restart.
                sg_CurrentRowChanged(currentRowControl);
                FData.MiddleLayer._GetPlaceFormAccess(null,FData.SessionId);
                GetPlaceInfo.SetPlaceFormAccess(FData.MiddleLayer, FData.MiddleLayer._SysPlaceFormAccess);
                #endregion
            }
            #endregion Code
        }//End button1_Click

        //================================================
        /// <summary>
        /// حذف
        /// </summary>
        //================================================
        private void button2_Click(object sender, EventArgs e)
        {
            #region Code
            // The field again comes from the top grid, so revoking applies to whichever field is
            // selected there.
            DataRow currentRowControl = sgForm2.GetCurrentRow();
            DataRow currentRow = sgDetailAccessFrm.GetCurrentRow();
            // Revoking reads the location from the left-hand (permitted) grid; the same
            // InsertUpdate call is used with false as the last argument instead of true.
            if (currentRowControl == null || currentRow == null) return;
            SessionInformation _info = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            if (!op.InsertUpdate(FData.SessionId,
                                (int)_info.PlaceId, m_FormId
                                , currentRowControl["ControlName"].ToString()
                                , 1
                                , Convert.ToInt16(currentRow["PlaceId"])
                                , false)
                )
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در حذف");
            else
            {
                #region بازیابی دسترس ها
                // The same refresh order as the grant path: both grids first, then the shared
                // access cache.
                sg_CurrentRowChanged(currentRowControl);

                FData.MiddleLayer._GetPlaceFormAccess(null, FData.SessionId);
                GetPlaceInfo.SetPlaceFormAccess(FData.MiddleLayer, FData.MiddleLayer._SysPlaceFormAccess);
                #endregion
            }
            #endregion Code
        }//End button2_Click
        #endregion Utilities  

        #region Designer
        /// <summary>
        /// Holds components such as the command manager and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CustomGrid customGrid1;
        private UIPanel uiPanel0;
        private UIPanelInnerContainer uiPanel0Container;
        /// <summary>
        /// Top grid of search fields; its row changes drive both location grids.
        /// </summary>
        private CustomGrid sgForm2;
        private UIPanel uiPanel1;
        private UIPanelInnerContainer uiPanel1Container;
        /// <summary>
        /// Left grid of locations permitted for the selected field; revoke reads its current row.
        /// </summary>
        private CustomGrid sgDetailAccessFrm;
        /// <summary>
        /// Right grid of locations not permitted; grant reads its current row.
        /// </summary>
        private CustomGrid sgNonAccessedUsersFrm;
        /// <summary>
        /// Revoke button, wired to button2_Click.
        /// </summary>
        private UIButton button2;
        /// <summary>
        /// Grant button, wired to button1_Click.
        /// </summary>
        private UIButton button1;
        private UICommandManager uiCommandManager1;
        private UIRebar BottomRebar1;
        private UICommand Command0;
        private UIRebar LeftRebar1;
        private UIRebar RightRebar1;
        private UIRebar TopRebar1;

        /// <summary>
        /// components is created in InitializeComponent, so it is null only when that method has
        /// not run.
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
        /// Builds a top-docked panel holding the field grid and a filling panel holding the two
        /// location grids with the grant and revoke buttons between them, and wires the Load, click
        /// and CurrentRowChanged handlers; LoadForm relies on the CurrentRowChanged handler added
        /// here when it detaches and reattaches it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.customGrid1 = new CustomGrid();
            this.uiPanel0 = new UIPanel();
            this.uiPanel0Container = new UIPanelInnerContainer();
            this.sgForm2 = new CustomGrid();
            this.uiPanel1 = new UIPanel();
            this.uiPanel1Container = new UIPanelInnerContainer();
            this.button2 = new UIButton();
            this.button1 = new UIButton();
            this.sgDetailAccessFrm = new CustomGrid();
            this.sgNonAccessedUsersFrm = new CustomGrid();
            this.uiCommandManager1 = new UICommandManager(this.components);
            this.BottomRebar1 = new UIRebar();
            this.Command0 = new UICommand("Command0");
            this.LeftRebar1 = new UIRebar();
            this.RightRebar1 = new UIRebar();
            this.TopRebar1 = new UIRebar();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("3f1c2a10-0000-4000-8000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.uiPanel1.Id = new System.Guid("3f1c2a10-0000-4000-8000-000000000002");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f1c2a10-0000-4000-8000-000000000001"), PanelDockStyle.Top, new System.Drawing.Size(731, 222), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f1c2a10-0000-4000-8000-000000000002"), PanelDockStyle.Fill, new System.Drawing.Size(731, 317), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f1c2a10-0000-4000-8000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f1c2a10-0000-4000-8000-000000000004"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f1c2a10-0000-4000-8000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f1c2a10-0000-4000-8000-000000000006"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f1c2a10-0000-4000-8000-000000000007"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // customGrid1
            // 
            this.customGrid1.CustomCultureInfo = null;
            this.customGrid1.DataSource = null;
            this.customGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGrid1.DoFilterWithCurrentRowChange = false;
            this.customGrid1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGrid1.FuncMiladyToShamsi = null;
            this.customGrid1.FuncShamsiToMiladi = null;
            this.customGrid1.GetDate = null;
            this.customGrid1.GetTime = null;
            this.customGrid1.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGrid1.ImageList = null;
            this.customGrid1.janusSuperTip = null;
            this.customGrid1.KeyFieldName = null;
            this.customGrid1.Location = new System.Drawing.Point(0, 0);
            this.customGrid1.MustSaveColumn = false;
            this.customGrid1.MustSaveSort = true;
            this.customGrid1.Name = "customGrid1";
            this.customGrid1.PrintButtonMode = CustomGrid.ePrintButtonMode.Default;
            this.customGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGrid1.ShowAddButton = false;
            this.customGrid1.ShowCancelButton = false;
            this.customGrid1.ShowChartButton = false;
            this.customGrid1.ShowColumnHeader = true;
            this.customGrid1.ShowColumnSettingButton = true;
            this.customGrid1.ShowConfirmButton = false;
            this.customGrid1.ShowFilterButton = true;
            this.customGrid1.ShowFilterEditor = false;
            this.customGrid1.ShowGroupButton = true;
            this.customGrid1.ShowPrintButton = true;
            this.customGrid1.ShowRefreshButton = false;
            this.customGrid1.ShowSaveButton = false;
            this.customGrid1.ShowSearchPanel = true;
            this.customGrid1.ShowSelectorButton = true;
            this.customGrid1.ShowSumPanel = false;
            this.customGrid1.ShowToolBarPanel = false;
            this.customGrid1.ShowToolTip = true;
            this.customGrid1.ShowTotalRow = false;
            this.customGrid1.ShowUsageButton = true;
            this.customGrid1.ShowViewButton = true;
            this.customGrid1.Size = new System.Drawing.Size(803, 203);
            this.customGrid1.TabIndex = 19;
            this.customGrid1.TagSaveColumn = "";
            this.customGrid1.VisualFilter = null;
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(731, 222);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "uiPanel0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.sgForm2);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(729, 216);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // sgForm2
            // 
            this.sgForm2.CustomCultureInfo = null;
            this.sgForm2.DataSource = null;
            this.sgForm2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sgForm2.DoFilterWithCurrentRowChange = false;
            this.sgForm2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sgForm2.FuncMiladyToShamsi = null;
            this.sgForm2.FuncShamsiToMiladi = null;
            this.sgForm2.GetDate = null;
            this.sgForm2.GetTime = null;
            this.sgForm2.GridBackColor = System.Drawing.SystemColors.Window;
            this.sgForm2.ImageList = null;
            this.sgForm2.janusSuperTip = null;
            this.sgForm2.KeyFieldName = null;
            this.sgForm2.Location = new System.Drawing.Point(0, 0);
            this.sgForm2.MustSaveColumn = false;
            this.sgForm2.MustSaveSort = true;
            this.sgForm2.Name = "sgForm2";
            this.sgForm2.PrintButtonMode = CustomGrid.ePrintButtonMode.Default;
            this.sgForm2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sgForm2.ShowAddButton = false;
            this.sgForm2.ShowCancelButton = false;
            this.sgForm2.ShowChartButton = false;
            this.sgForm2.ShowColumnHeader = true;
            this.sgForm2.ShowColumnSettingButton = true;
            this.sgForm2.ShowConfirmButton = false;
            this.sgForm2.ShowFilterButton = true;
            this.sgForm2.ShowFilterEditor = false;
            this.sgForm2.ShowGroupButton = true;
            this.sgForm2.ShowPrintButton = true;
            this.sgForm2.ShowRefreshButton = false;
            this.sgForm2.ShowSaveButton = false;
            this.sgForm2.ShowSearchPanel = true;
            this.sgForm2.ShowSelectorButton = true;
            this.sgForm2.ShowSumPanel = false;
            this.sgForm2.ShowToolBarPanel = false;
            this.sgForm2.ShowToolTip = true;
            this.sgForm2.ShowTotalRow = false;
            this.sgForm2.ShowUsageButton = true;
            this.sgForm2.ShowViewButton = true;
            this.sgForm2.Size = new System.Drawing.Size(729, 216);
            this.sgForm2.TabIndex = 0;
            this.sgForm2.TagSaveColumn = "";
            this.sgForm2.VisualFilter = null;
            this.sgForm2.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.sg_CurrentRowChanged);
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerAreaStyle = PanelInnerAreaStyle.ContainerPanel;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 222);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(731, 317);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "uiPanel1";
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.button2);
            this.uiPanel1Container.Controls.Add(this.button1);
            this.uiPanel1Container.Controls.Add(this.sgDetailAccessFrm);
            this.uiPanel1Container.Controls.Add(this.sgNonAccessedUsersFrm);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(729, 315);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Image = global::BaseF2.Properties.Resources.arrowdel16;
            this.button2.Location = new System.Drawing.Point(342, 87);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(22, 23);
            this.button2.TabIndex = 3;
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Image = global::BaseF2.Properties.Resources.arrowadd16;
            this.button1.Location = new System.Drawing.Point(342, 58);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 23);
            this.button1.TabIndex = 2;
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // sgDetailAccessFrm
            // 
            this.sgDetailAccessFrm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sgDetailAccessFrm.CustomCultureInfo = null;
            this.sgDetailAccessFrm.DataSource = null;
            this.sgDetailAccessFrm.DoFilterWithCurrentRowChange = false;
            this.sgDetailAccessFrm.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sgDetailAccessFrm.FuncMiladyToShamsi = null;
            this.sgDetailAccessFrm.FuncShamsiToMiladi = null;
            this.sgDetailAccessFrm.GetDate = null;
            this.sgDetailAccessFrm.GetTime = null;
            this.sgDetailAccessFrm.GridBackColor = System.Drawing.SystemColors.Window;
            this.sgDetailAccessFrm.ImageList = null;
            this.sgDetailAccessFrm.janusSuperTip = null;
            this.sgDetailAccessFrm.KeyFieldName = null;
            this.sgDetailAccessFrm.Location = new System.Drawing.Point(0, 2);
            this.sgDetailAccessFrm.MustSaveColumn = false;
            this.sgDetailAccessFrm.MustSaveSort = true;
            this.sgDetailAccessFrm.Name = "sgDetailAccessFrm";
            this.sgDetailAccessFrm.PrintButtonMode = CustomGrid.ePrintButtonMode.Default;
            this.sgDetailAccessFrm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sgDetailAccessFrm.ShowAddButton = false;
            this.sgDetailAccessFrm.ShowCancelButton = false;
            this.sgDetailAccessFrm.ShowChartButton = false;
            this.sgDetailAccessFrm.ShowColumnHeader = true;
            this.sgDetailAccessFrm.ShowColumnSettingButton = true;
            this.sgDetailAccessFrm.ShowConfirmButton = false;
            this.sgDetailAccessFrm.ShowFilterButton = true;
            this.sgDetailAccessFrm.ShowFilterEditor = false;
            this.sgDetailAccessFrm.ShowGroupButton = true;
            this.sgDetailAccessFrm.ShowPrintButton = true;
            this.sgDetailAccessFrm.ShowRefreshButton = false;
            this.sgDetailAccessFrm.ShowSaveButton = false;
            this.sgDetailAccessFrm.ShowSearchPanel = true;
            this.sgDetailAccessFrm.ShowSelectorButton = true;
            this.sgDetailAccessFrm.ShowSumPanel = false;
            this.sgDetailAccessFrm.ShowToolTip = true;
            this.sgDetailAccessFrm.ShowTotalRow = false;
            this.sgDetailAccessFrm.ShowUsageButton = true;
            this.sgDetailAccessFrm.ShowViewButton = true;
            this.sgDetailAccessFrm.Size = new System.Drawing.Size(336, 312);
            this.sgDetailAccessFrm.TabIndex = 1;
            this.sgDetailAccessFrm.TagSaveColumn = "";
            this.sgDetailAccessFrm.VisualFilter = null;
            // 
            // sgNonAccessedUsersFrm
            // 
            this.sgNonAccessedUsersFrm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sgNonAccessedUsersFrm.CustomCultureInfo = null;
            this.sgNonAccessedUsersFrm.DataSource = null;
            this.sgNonAccessedUsersFrm.DoFilterWithCurrentRowChange = false;
            this.sgNonAccessedUsersFrm.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sgNonAccessedUsersFrm.FuncMiladyToShamsi = null;
            this.sgNonAccessedUsersFrm.FuncShamsiToMiladi = null;
            this.sgNonAccessedUsersFrm.GetDate = null;
            this.sgNonAccessedUsersFrm.GetTime = null;
            this.sgNonAccessedUsersFrm.GridBackColor = System.Drawing.SystemColors.Window;
            this.sgNonAccessedUsersFrm.ImageList = null;
            this.sgNonAccessedUsersFrm.janusSuperTip = null;
            this.sgNonAccessedUsersFrm.KeyFieldName = null;
            this.sgNonAccessedUsersFrm.Location = new System.Drawing.Point(370, 2);
            this.sgNonAccessedUsersFrm.MustSaveColumn = false;
            this.sgNonAccessedUsersFrm.MustSaveSort = true;
            this.sgNonAccessedUsersFrm.Name = "sgNonAccessedUsersFrm";
            this.sgNonAccessedUsersFrm.PrintButtonMode = CustomGrid.ePrintButtonMode.Default;
            this.sgNonAccessedUsersFrm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sgNonAccessedUsersFrm.ShowAddButton = false;
            this.sgNonAccessedUsersFrm.ShowCancelButton = false;
            this.sgNonAccessedUsersFrm.ShowChartButton = false;
            this.sgNonAccessedUsersFrm.ShowColumnHeader = true;
            this.sgNonAccessedUsersFrm.ShowColumnSettingButton = true;
            this.sgNonAccessedUsersFrm.ShowConfirmButton = false;
            this.sgNonAccessedUsersFrm.ShowFilterButton = true;
            this.sgNonAccessedUsersFrm.ShowFilterEditor = false;
            this.sgNonAccessedUsersFrm.ShowGroupButton = true;
            this.sgNonAccessedUsersFrm.ShowPrintButton = true;
            this.sgNonAccessedUsersFrm.ShowRefreshButton = false;
            this.sgNonAccessedUsersFrm.ShowSaveButton = false;
            this.sgNonAccessedUsersFrm.ShowSearchPanel = true;
            this.sgNonAccessedUsersFrm.ShowSelectorButton = true;
            this.sgNonAccessedUsersFrm.ShowSumPanel = false;
            this.sgNonAccessedUsersFrm.ShowToolTip = true;
            this.sgNonAccessedUsersFrm.ShowTotalRow = false;
            this.sgNonAccessedUsersFrm.ShowUsageButton = true;
            this.sgNonAccessedUsersFrm.ShowViewButton = true;
            this.sgNonAccessedUsersFrm.Size = new System.Drawing.Size(358, 311);
            this.sgNonAccessedUsersFrm.TabIndex = 0;
            this.sgNonAccessedUsersFrm.TagSaveColumn = "";
            this.sgNonAccessedUsersFrm.VisualFilter = null;
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.Commands.AddRange(new UICommand[] {
            this.Command0});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("3f1c2a10-0000-4000-8000-000000000008");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 539);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(731, 0);
            // 
            // Command0
            // 
            this.Command0.Key = "Command0";
            this.Command0.Name = "Command0";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 0);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 539);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(731, 0);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 539);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(731, 0);
            // 
            // frmSearchBoxAccessPlace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 539);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiPanel0);
            this.Controls.Add(this.TopRebar1);
            this.Controls.Add(this.LeftRebar1);
            this.Controls.Add(this.RightRebar1);
            this.Controls.Add(this.BottomRebar1);
            this.Name = "frmSearchBoxAccessPlace";
            this.Text = "frmSearchBoxAccessPlace";
            this.Load += new System.EventHandler(this.frmSearchBoxAccessPlace_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer
    }
}
