/*
 * Maintains a tree of sales channels and the people assigned to each channel. The main grid shows
 * channels as a self-referencing tree, with rows loaded by ChartF_FOnOpenMainSp. Before the base
 * save, SaveChange sets the PersonTypeId, level and father of a new or edited channel from the
 * current tree row. Selecting a channel calls ShowSeller, which fills grdCustom with that
 * channel's assignments, while ShowPerson fills grdPerson with people who can be added. The two
 * arrow buttons add selected people to the current channel or delete selected assignments and then
 * reload both lists. cmdSaveSeller writes back the flags and end date of one assignment.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass.Common;
using BaseOperationClass.Sale;
using BaseF2;
using CustomControls;
using DataApp;
using Janus.Windows.EditControls;
using Types;
using BaseOperationClass;
using FieldInfo = BaseOperationClass.TBaseOperation.FieldInfo;
using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;

#endregion

namespace SaleF
{
    public class FrmSellerChart : frmBasicSimple
    {
        private CommonInfo _commonInfo;
        /// <summary>
        /// Set as FOperationClass, so the base form's show and save act on this object, and its
        /// field infos supply the tree's column names.
        /// </summary>
        SaleCustomerClass _SaleCustomerClass;
        /// <summary>
        /// Rebuilt on each main-tree load and holds only the PersonTypeId filter.
        /// </summary>
        private TMethodInfo _methodInfo;
        /// <summary>
        /// Loads the people list for grdPerson and supplies the PersonId column name that
        /// uiButton1_Click reads.
        /// </summary>
        private PersonCompnay _personcompany;
        /// <summary>
        /// Loads assignments for grdCustom and supplies that grid's column names; it stays null
        /// until the last line of the data constructor.
        /// </summary>
        private SaleSellerVisitor _SellerVisitor;
        #region Designer Methods

        private IContainer components;
        private CustomCheckBox chkInActive;
        private CustomEdit txtPersonTypeDesc;
        private CustomEdit txtPersonTypeCode;
        private ImageList imageList1;
        private UIGroupBox uiGroupBox1;
        private CustomGrid grdPerson;
        private CustomGrid grdCustom;
        private CustomCheckBox chkInActiveSeller;
        private CustomCheckBox chkisSeller;
        private CustomCheckBox chkIsSellerVisitor;
        private CustomMaskEdit txtToDate;
        private CustomMaskEdit txtFromDate;
        private UIButton uiButton2;
        private UIButton uiButton1;
        private Janus.Windows.UI.CommandBars.UIRebar uiRebar2;
        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar5;
        private Janus.Windows.UI.CommandBars.UICommand cmdSaveSeller;
        private Janus.Windows.UI.CommandBars.UICommand cmdSave;
        private Janus.Windows.UI.CommandBars.UIRebar _RightRebarBase;
        private Janus.Windows.UI.CommandBars.UIRebar _LeftRebarBase;
        private Janus.Windows.UI.CommandBars.UIRebar _BottomRebarBase;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds only the controls and leaves every business-object field null, so the handlers
        /// below need the TData constructor.
        /// </summary>
        public FrmSellerChart()
        {
            InitializeComponent();
        }

        public FrmSellerChart(TData AData)
            : base(AData)
        {
            InitializeComponent();
            // The form's save, show and field binding all go through _SaleCustomerClass once it is
            // set as FOperationClass.
            _commonInfo = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.CustomerClass);
            _SaleCustomerClass = new SaleCustomerClass(FData.MiddleLayer);
            FOperationClass = _SaleCustomerClass;
            FOperationClass.AddRealation(_SaleCustomerClass.CustomerClassCode, txtPersonTypeCode, "کد");
            FOperationClass.AddRealation(_SaleCustomerClass.CustomerClassDesc, txtPersonTypeDesc, "عنوان");
            FOperationClass.AddRealation(_SaleCustomerClass.InActive, chkInActive, "غیر فعال است");
            // The main tree's data comes from this handler rather than the default query.
            FOnOpenMainSp += ChartF_FOnOpenMainSp;
            _personcompany = new PersonCompnay(FData.MiddleLayer);
            // ShowPerson only needs _personcompany, so it can run before _SellerVisitor exists.
            // ShowSeller needs _SellerVisitor and must not run earlier.
            ShowPerson();
            _SellerVisitor = new SaleSellerVisitor(FData.MiddleLayer);
        }

        /// <summary>
        /// Reloads grdPerson for the session; no channel is passed in, so the result does not
        /// depend on the current tree row.
        /// </summary>
        public void ShowPerson()
        {
            DataTable dtPerson = _personcompany.ShowPersonForSellerVisitor_Seller(FData.SessionId);
            string errormsg = "";
            _personcompany.SetDataGrid1(grdPerson, null, ref errormsg, dtPerson);
            // The selector is opened after every reload so rows can be picked for assignment.
            grdPerson.btnShowSelector_Click();
        }

        /// <summary>
        /// Reloads grdCustom for the channel in dr. It is called on each tree row change, after an
        /// add or delete, and after cmdSaveSeller.
        /// </summary>
        public void ShowSeller(DataRow dr)
        {
            TMethodInfo methodInfo = new TMethodInfo(FData.MiddleLayer);
            // A null row adds no channel filter to the seller query.
            if (dr != null)
            {
                // The row's CustomerClassID becomes a manual filter, so the query returns only
                // that channel's assignments.
                methodInfo.Filters.AddManualFilters("CustomerClassID", dr["CustomerClassID"]);
            }
            DataTable dtsellerVisitor = _SellerVisitor.ShowMainPersonForSellerVisitor_Seller(
                FData.SessionId, methodInfo,
                _ShowVoucherPlaceInfo);
            string errormsg = "";
            _SellerVisitor.SetDataGrid1(grdCustom, null, ref errormsg, dtsellerVisitor);
            // The selector is opened again because each reload replaces the grid's data.
            grdCustom.btnShowSelector_Click();
        }

        #endregion


        /// <summary>
        /// Shapes the already bound main grid into a channel tree that shows the description, code
        /// and inactive flag. The grid is then bound a second time.
        /// </summary>
        private void InitializeGrid()
        {
            // The tree is self-referencing: each row's FatherId names the CustomerClassID of its
            // parent row.
            MainGrid.gridMain.RetrieveStructure();
            MainGrid.gridMain.GridLines = Janus.Windows.GridEX.GridLines.Both;
            MainGrid.gridMain.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            //set hierarchical properties
            MainGrid.gridMain.RootTable.HierarchicalMode =
                Janus.Windows.GridEX.HierarchicalMode.SelfReferencing;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ParentDataMember =
                _SaleCustomerClass.CustomerClassID.GridFieldName;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ChildDataMember =
                _SaleCustomerClass.FatherId.GridFieldName;
            // The description column carries the expand buttons, so the tree's nesting shows
            // against the channel titles.
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn =
                MainGrid.gridMain.Tables[0].Columns[_SaleCustomerClass.CustomerClassDesc.GridFieldName];

            MainGrid.gridMain.RootTable.Columns[_SaleCustomerClass.CustomerClassDesc.GridFieldName]
                .ShowRowSelector = false;
            //set properties of bitmap
            MainGrid.gridMain.ImageList = imageList1;

            // Each nesting step adds 15 to the indent, so a grandchild sits 30 further in than its
            // root.
            MainGrid.gridMain.Indent = 15;

            // All columns are hidden first, and only the fields in fieldlist are shown again.
            foreach (Janus.Windows.GridEX.GridEXColumn gridexcl in MainGrid.gridMain.RootTable.Columns)
            {
                gridexcl.Visible = false;
            }
            var fieldlist = new List<FieldInfo>();
            fieldlist.Add(_SaleCustomerClass.CustomerClassDesc);
            fieldlist.Add(_SaleCustomerClass.CustomerClassCode);
            fieldlist.Add(_SaleCustomerClass.InActive);

            _SaleCustomerClass.SetFieldInfoVisible(fieldlist);
            // Description takes display index 1 with width 250 and code takes index 2; InActive
            // gets no index here.
            _SaleCustomerClass.CustomerClassDesc.DisplayIndex = 1;
            _SaleCustomerClass.CustomerClassDesc.Width = 250;

            _SaleCustomerClass.CustomerClassCode.DisplayIndex = 2;

            string errormsg = string.Empty;
            // A failed bind shows errormsg, but the setup below still runs.
            if (!FOperationClass.SetDataGrid1(MainGrid, null, ref errormsg, null))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(errormsg);
            }
            // The expand column is set again after SetDataGrid1 binds the grid.
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn =
                MainGrid.gridMain.Tables[0].Columns[_SaleCustomerClass.CustomerClassDesc.GridFieldName];
            MainGrid.gridMain.Tables[0].Columns[_SaleCustomerClass.CustomerClassDesc.GridFieldName].ColumnType =
                Janus.Windows.GridEX.ColumnType.Text;
            // ImageIndex 0 picks the first image of imageList1 for every description cell.
            MainGrid.gridMain.Tables[0].Columns[_SaleCustomerClass.CustomerClassDesc.GridFieldName].ImageIndex = 0;
            MainGrid.gridMain.SelectOnExpand = true;
        }

        /// <summary>
        /// Sets PersonTypeId, level and father only in the fsNew and fsEdit states; in any other
        /// state it goes straight to base.SaveChange.
        /// </summary>
        protected override bool SaveChange()
        {
            if (FFormStat == TFormStat.fsNew)
            {
                // Every channel saved here gets PersonTypeId 129, the same value
                // ChartF_FOnOpenMainSp filters on. A channel saved with any other value would not
                // show in this tree.
                _SaleCustomerClass.PersonTypeId.Value = 129;
                // A row whose level is -1 is not treated as a real channel. With no current row,
                // or such a row, the new channel becomes a root at level 0 with a null father.
                // Otherwise it becomes a child of the current row, one level deeper: a parent at
                // level 2 gives a child at level 3.
                if (MainGrid.GetCurrentRow() != null &&
                    (int) MainGrid.GetCurrentRow()
                        [_SaleCustomerClass.CustomerClassLevel.GridFieldName] !=
                    -1)
                {
                    var level =
                        (int)
                            MainGrid.GetCurrentRow()[_SaleCustomerClass.CustomerClassLevel.GridFieldName];
                    var fatherid =
                        Convert.ToInt32(MainGrid.GetCurrentRow()[_SaleCustomerClass.CustomerClassID.GridFieldName]);
                    // Worked example: a current row with level 1 and ID 12 gives the new channel
                    // level 2 and father 12.
                    _SaleCustomerClass.CustomerClassLevel.Value = level + 1;
                    _SaleCustomerClass.FatherId.Value = fatherid;
                }
                else
                {
                    _SaleCustomerClass.FatherId.Value = DBNull.Value;
                    _SaleCustomerClass.CustomerClassLevel.Value = 0;
                }
            }
            else if (FFormStat == TFormStat.fsEdit)
            {
                _SaleCustomerClass.PersonTypeId.Value = 129;
                // Editing is refused when no real channel is current. Returning false here skips
                // base.SaveChange entirely.
                if (MainGrid.GetCurrentRow() == null ||
                    (int) MainGrid.GetCurrentRow()[_SaleCustomerClass.CustomerClassLevel.GridFieldName] == -1)
                {
                    return false;
                }

                // Level and father are copied from the current grid row, so an edit never moves a
                // channel within the tree.
                _SaleCustomerClass.CustomerClassLevel.Value =
                    Convert.ToInt32(
                        MainGrid.GetCurrentRow()[
                            _SaleCustomerClass.CustomerClassLevel.GridFieldName]);
                // A father that is DBNull or 0 is saved as null, so a root stays a root. Any other
                // father is written back as found, so father 17 stays 17.
                _SaleCustomerClass.FatherId.Value =
                    MainGrid.GetCurrentRow()[_SaleCustomerClass.FatherId.GridFieldName] == DBNull.Value ||
                    (int)MainGrid.GetCurrentRow()[_SaleCustomerClass.FatherId.GridFieldName] == 0
                        ? null
                        : MainGrid.GetCurrentRow()[_SaleCustomerClass.FatherId.GridFieldName];
            }
            return base.SaveChange();
        }

        /// <summary>
        /// Runs on each move in the channel tree. A null row leaves the boxes and grdCustom as they
        /// were.
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow currentrow)
        {
            if (currentrow == null)
            {
                return;
            }
            // For a -1 level row the code and title boxes are cleared, but its sellers are still
            // loaded below.
            if ((int)currentrow[_SaleCustomerClass.CustomerClassLevel.GridFieldName] == -1)
            {
                txtPersonTypeCode.Text = "";
                txtPersonTypeDesc.Text = "";
            }
            ShowSeller(currentrow);
        }

        /// <summary>
        /// The first bind's error text is not shown here, although InitializeGrid reports a failure
        /// of its own second bind.
        /// </summary>
        private void PersonChart_Load(object sender, EventArgs e)
        {
            string errormsg = "";
            // The grid is bound before InitializeGrid, because that method reads its columns and
            // structure.
            FOperationClass.SetDataGrid1(MainGrid, null, ref errormsg, null);
            InitializeGrid();
        }

        /// <summary>
        /// Wired to MainGrid.Load in InitializeComponent and does nothing.
        /// </summary>
        private void MainGrid_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds each selected person in grdPerson to the channel current in the tree, then reports
        /// how many inserts succeeded.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // GetSelectedRow is called again for the loop. The count shown in the message comes
            // from this first call.
            int countgridrow = GetSelectedRow(grdPerson).Count;
            int countinsertedrow = 0;
            // The inserts use a fresh SaleSellerVisitor, kept apart from _SellerVisitor, which is
            // used only for display and column names.
            var bll = new SaleSellerVisitor(FData.MiddleLayer);
            string classname = "";
            var currentrow = MainGrid.GetCurrentRow();
            // People can only be assigned once a channel is chosen in the main tree.
            if (currentrow == null)
            {
                return;
            }
            foreach (DataRow dr in GetSelectedRow(grdPerson))
            {
                // One business object is reused for every selected person. Clearing its operations
                // keeps one row's insert from carrying into the next.
                bll.Operations.Clear();
                bll.PersonID.Value = dr[_personcompany.PersonId.GridFieldName];
                bll.CustomerClassID.Value = currentrow[_SaleCustomerClass.CustomerClassID.GridFieldName];
                bll.InActive.Value = false;
                bll.IsSellerVisitor.Value = chkIsSellerVisitor.Checked;
                // Every person added here gets PersonTypeID 41 and starts as active.
                bll.PersonTypeID.Value = 41;
                bll.ToDate.Value = txtFromDate.Text;
                // The existence check only runs when the visitor box is checked. If the person is
                // already a visitor elsewhere, the insert runs only after the user confirms the
                // move to the channel named in the message.
                if (CheckExistsSeller(Convert.ToInt32(dr[_personcompany.PersonId.GridFieldName]),
                    Convert.ToInt32(currentrow[_SaleCustomerClass.CustomerClassID.GridFieldName]), 
                    chkIsSellerVisitor.Checked,
                    out classname))
                {
                    // classname names the channel where the person already holds a visitor
                    // assignment, as returned by CheckExistsSeller.
                    if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("این کاربر به کانال فروش " +
                                                                      classname +
                                                                      " انتقال داده می شود آیا می خواهید ادامه دهید ؟") &&
                        bll.MainInsert(FData.SessionId) == 0)
                    {
                        // Only inserts that return 0 are counted. A declined confirmation is
                        // neither counted nor inserted.
                        countinsertedrow += 1;
                    }
                }
                else if (bll.MainInsert(FData.SessionId) == 0)
                {
                    countinsertedrow += 1;
                }
            }
            // For example, 5 selected rows with 3 successful inserts shows the counts 5 and 3.
            // When no insert succeeds, no message appears.
            if (countinsertedrow > 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(countgridrow.ToString() + "سطر انتخاب شد " +
                                                            countinsertedrow.ToString() +
                                                            " سطر با موفقیت اضافه شد");
            }
            // Both lists are reloaded so an assigned person moves from the available grid to the
            // assigned grid.
            ShowPerson();
            ShowSeller(currentrow);
        }

        /// <summary>
        /// Returns true, with a channel description in classdesc, when the person already has a
        /// visitor assignment. With isseller false it returns false without querying.
        /// </summary>
        public bool CheckExistsSeller(int personid, int customerclassid, bool isseller, out string classdesc)
        {
            // On a false return, classdesc is always empty.
            classdesc = "";
            if (!isseller)
            {
                return false;
            }
            SaleSellerVisitor bll = new SaleSellerVisitor(FData.MiddleLayer);
            TMethodInfo mi = new TMethodInfo(FData.MiddleLayer);
            // The lookup is by person across all channels, not only the current one. When several
            // rows match, the first row's channel name is reported.
            mi.Filters.AddManualFilters("personid", personid);
            mi.Filters.AddManualFilters("issellervisitor", "1");
            DataTable dt = bll.ShowWithSeller(FData.SessionId, mi, _SerachBoxPlaceInfo);
            if (dt != null && dt.Rows.Count > 0)
            {
                classdesc = dt.Rows[0][_SellerVisitor.CustomerClassDesc.GridFieldName].ToString();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shared by the add and remove buttons. Each button calls it twice, once for the count and
        /// once for the loop.
        /// </summary>
        private List<DataRow> GetSelectedRow(CustomGrid grd)
        {
            var select = grd.GetSelectedDataRow();
            // With nothing selected, the current row alone is used. When there is no current row
            // either, the returned list is empty and callers loop zero times.
            if (select.Count == 0 || select == null)
            {
                var current = grd.GetCurrentRow();
                if (current != null)
                {
                    select.Add(current);
                }
            }
            return select;
        }

        /// <summary>
        /// Copies the current assignment's end date and two flags into the boxes under grdCustom,
        /// where cmdSaveSeller reads them back.
        /// </summary>
        private void grdCustom_CurrentRowChanged(DataRow currentrow)
        {
            if (currentrow == null)
            {
                return;
            }
            // A null end date leaves txtToDate unchanged, so it keeps the previous row's value.
            if (currentrow[_SellerVisitor.ToDate.GridFieldName] != DBNull.Value)
            {
                // The cast throws if the stored end date is anything other than a string.
                txtToDate.Text = (string)currentrow[_SellerVisitor.ToDate.GridFieldName];
            }
            // These casts assume the InActive and IsSellerVisitor columns are never DBNull.
            chkInActiveSeller.Checked = (bool)currentrow[_SellerVisitor.InActive.GridFieldName];
            chkisSeller.Checked = (bool)currentrow[_SellerVisitor.IsSellerVisitor.GridFieldName];
        }

        /// <summary>
        /// Handles the command bar above the assignment grids; only cmdSaveSeller has any effect.
        /// </summary>
        private void uiCommandManager_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == cmdSaveSeller)
            {
                // With no current assignment, nothing is saved and grdCustom is not reloaded.
                var currentrow = grdCustom.GetCurrentRow();
                if (currentrow == null)
                {
                    return;
                }
                SaleSellerVisitor bll = new SaleSellerVisitor(FData.MiddleLayer);
                bll.SellerVisitorID.Value = currentrow[_SellerVisitor.SellerVisitorID.GridFieldName];
                bll.InActive.Value = chkInActiveSeller.Checked;
                bll.IsSellerVisitor.Value = chkisSeller.Checked;
                bll.ToDate.Value = txtToDate.Text;
                // Only the key and these three fields are written. Other columns of the assignment
                // are left as stored.
                if (!bll.MainUpdate(FData.SessionId, new List<FieldInfo>
                {
                    bll.SellerVisitorID, bll.InActive, bll.IsSellerVisitor,
                    bll.ToDate
                }))
                {
                    // On failure an error message is shown, and the reload below still runs.
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ویرایش داده", null);
                }
                // The assigned list is reloaded for the channel still current in the main tree.
                ShowSeller(MainGrid.GetCurrentRow());
            }
        }

        /// <summary>
        /// Deletes each selected assignment in grdCustom. Unlike the add button, it counts failed
        /// deletes and shows a message only when at least one delete fails.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            int countgridrow = GetSelectedRow(grdCustom).Count;
            int countdeletedrow = 0;

            SaleSellerVisitor bll = new SaleSellerVisitor(FData.MiddleLayer);

            foreach (DataRow dr in GetSelectedRow(grdCustom))
            {
                // Operations are cleared because the same object deletes each selected row in
                // turn.
                bll.Operations.Clear();
                bll.SellerVisitorID.Value = dr[_SellerVisitor.SellerVisitorID.GridFieldName];
                if (!bll.MainDelete(FData.SessionId))
                {
                    countdeletedrow += 1;
                }
            }
            // For example, 4 selected rows with 1 failed delete shows the counts 4 and 1. When
            // every delete succeeds, no message appears.
            if (countdeletedrow > 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(countgridrow.ToString() + "سطر انتخاب شد " +
                                                                 countdeletedrow.ToString() +
                                                                 " سطر با موفقیت حذف نمی شود",
                    null);
            }
            // After deleting, both grids are refreshed so removed people reappear as available.
            ShowPerson();
            // If no channel is current, ShowSeller receives null and loads with no channel filter.
            ShowSeller(MainGrid.GetCurrentRow());
        }
        /// <summary>
        /// Disposes the designer container, which owns imageList1 and uiCommandManager, and then
        /// lets the base form release the rest.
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
        /// Designer layout: the channel code, title and inactive boxes sit on pnlBaseControl.
        /// uiGroupBox1, docked at the bottom, holds grdPerson on the right and grdCustom on the
        /// left, with the two arrow buttons between them, the date boxes and flags beneath them,
        /// and a command bar carrying cmdSaveSeller. This method also wires the tree, grid, button,
        /// command and Load handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSellerChart));
            this.chkInActive = new CustomControls.CustomCheckBox();
            this.txtPersonTypeDesc = new CustomControls.CustomEdit();
            this.txtPersonTypeCode = new CustomControls.CustomEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.txtToDate = new CustomControls.CustomMaskEdit();
            this.txtFromDate = new CustomControls.CustomMaskEdit();
            this.chkInActiveSeller = new CustomControls.CustomCheckBox();
            this.chkisSeller = new CustomControls.CustomCheckBox();
            this.chkIsSellerVisitor = new CustomControls.CustomCheckBox();
            this.grdCustom = new CustomControls.CustomGrid();
            this.grdPerson = new CustomControls.CustomGrid();
            this.uiRebar2 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar5 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.uiCommandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this._BottomRebarBase = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cmdSave = new Janus.Windows.UI.CommandBars.UICommand("cmdSave");
            this._LeftRebarBase = new Janus.Windows.UI.CommandBars.UIRebar();
            this._RightRebarBase = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cmdSaveSeller = new Janus.Windows.UI.CommandBars.UICommand("cmdSaveSeller");
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiRebar2)).BeginInit();
            this.uiRebar2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BottomRebarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._LeftRebarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._RightRebarBase)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(664, 261);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.uiGroupBox1);
            this.pnlBaseControl.Controls.Add(this.chkInActive);
            this.pnlBaseControl.Controls.Add(this.txtPersonTypeDesc);
            this.pnlBaseControl.Controls.Add(this.txtPersonTypeCode);
            this.pnlBaseControl.Size = new System.Drawing.Size(664, 261);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtPersonTypeCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtPersonTypeDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkInActive, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.uiGroupBox1, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 244);
            this.pnlBaseBottom.Size = new System.Drawing.Size(666, 264);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(599, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(666, 216);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(666, 216);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(666, 216);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            this.MainGrid.Load += new System.EventHandler(this.MainGrid_Load);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(666, 216);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(586, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(666, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 508);
            this.sbBaseMain.Size = new System.Drawing.Size(666, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 248);
            this.progressBaseMain.Size = new System.Drawing.Size(55, 10);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(162, 4);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(137, 5);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("5a7c2e10-3b4d-4f61-8e92-a1b2c3d4e501");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("5a7c2e10-3b4d-4f61-8e92-a1b2c3d4e502");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5a7c2e10-3b4d-4f61-8e92-a1b2c3d4e501"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(666, 264), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5a7c2e10-3b4d-4f61-8e92-a1b2c3d4e502"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(666, 216), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5a7c2e10-3b4d-4f61-8e92-a1b2c3d4e501"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5a7c2e10-3b4d-4f61-8e92-a1b2c3d4e502"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5a7c2e10-3b4d-4f61-8e92-a1b2c3d4e503"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // chkInActive
            // 
            this.chkInActive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkInActive.Location = new System.Drawing.Point(217, 3);
            this.chkInActive.Name = "chkInActive";
            this.chkInActive.Size = new System.Drawing.Size(68, 23);
            this.chkInActive.TabIndex = 5;
            this.chkInActive.Text = "غیرفعال";
            // 
            // txtPersonTypeDesc
            // 
            this.txtPersonTypeDesc.AllowNegative = false;
            this.txtPersonTypeDesc.AllowNewline = true;
            this.txtPersonTypeDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtPersonTypeDesc.CanShowBigTextEdit = true;
            this.txtPersonTypeDesc.CanShowCalculate = false;
            this.txtPersonTypeDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtPersonTypeDesc.FloatCount = 4;
            this.txtPersonTypeDesc.IsCurency = false;
            this.txtPersonTypeDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtPersonTypeDesc.LabelText = "عنوان";
            this.txtPersonTypeDesc.LabelVisable = true;
            this.txtPersonTypeDesc.Location = new System.Drawing.Point(292, 5);
            this.txtPersonTypeDesc.Name = "txtPersonTypeDesc";
            this.txtPersonTypeDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPersonTypeDesc.Size = new System.Drawing.Size(200, 21);
            this.txtPersonTypeDesc.TabIndex = 4;
            this.txtPersonTypeDesc.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtPersonTypeDesc.Value = "";
            // 
            // txtPersonTypeCode
            // 
            this.txtPersonTypeCode.AllowNegative = false;
            this.txtPersonTypeCode.AllowNewline = true;
            this.txtPersonTypeCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtPersonTypeCode.CanShowBigTextEdit = true;
            this.txtPersonTypeCode.CanShowCalculate = false;
            this.txtPersonTypeCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtPersonTypeCode.FloatCount = 4;
            this.txtPersonTypeCode.IsCurency = false;
            this.txtPersonTypeCode.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtPersonTypeCode.LabelText = "کد";
            this.txtPersonTypeCode.LabelVisable = true;
            this.txtPersonTypeCode.Location = new System.Drawing.Point(530, 5);
            this.txtPersonTypeCode.Name = "txtPersonTypeCode";
            this.txtPersonTypeCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPersonTypeCode.Size = new System.Drawing.Size(100, 21);
            this.txtPersonTypeCode.TabIndex = 3;
            this.txtPersonTypeCode.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtPersonTypeCode.Value = "";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiButton2);
            this.uiGroupBox1.Controls.Add(this.uiButton1);
            this.uiGroupBox1.Controls.Add(this.txtToDate);
            this.uiGroupBox1.Controls.Add(this.txtFromDate);
            this.uiGroupBox1.Controls.Add(this.chkInActiveSeller);
            this.uiGroupBox1.Controls.Add(this.chkisSeller);
            this.uiGroupBox1.Controls.Add(this.chkIsSellerVisitor);
            this.uiGroupBox1.Controls.Add(this.grdCustom);
            this.uiGroupBox1.Controls.Add(this.grdPerson);
            this.uiGroupBox1.Controls.Add(this.uiRebar2);
            this.uiGroupBox1.Controls.Add(this._LeftRebarBase);
            this.uiGroupBox1.Controls.Add(this._RightRebarBase);
            this.uiGroupBox1.Controls.Add(this._BottomRebarBase);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 31);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(664, 230);
            this.uiGroupBox1.TabIndex = 33;
            this.uiGroupBox1.Text = "اطلاعات تکمیلی";
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton2.Image = global::SaleF.Properties.Resources.Go_forward;
            this.uiButton2.Location = new System.Drawing.Point(318, 80);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(27, 26);
            this.uiButton2.TabIndex = 40;
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton1.Image = global::SaleF.Properties.Resources.Go_back;
            this.uiButton1.Location = new System.Drawing.Point(318, 50);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(27, 26);
            this.uiButton1.TabIndex = 39;
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // txtToDate
            // 
            this.txtToDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtToDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.txtToDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtToDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtToDate.FuncMiladyToShamsi = null;
            this.txtToDate.FuncShamsiToMiladi = null;
            this.txtToDate.GetDate = null;
            this.txtToDate.GetTime = null;
            this.txtToDate.HourLenght = 2;
            this.txtToDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtToDate.LabelText = "به تاریخ";
            this.txtToDate.LabelVisable = true;
            this.txtToDate.LinkMaskEdit = null;
            this.txtToDate.Location = new System.Drawing.Point(133, 207);
            this.txtToDate.Mask = "yyyy/MM/dd  -  hh:mm tt";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.ShowMonthButton = false;
            this.txtToDate.Size = new System.Drawing.Size(76, 21);
            this.txtToDate.TabIndex = 38;
            this.txtToDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtToDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtFromDate
            // 
            this.txtFromDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtFromDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.txtFromDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtFromDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtFromDate.FuncMiladyToShamsi = null;
            this.txtFromDate.FuncShamsiToMiladi = null;
            this.txtFromDate.GetDate = null;
            this.txtFromDate.GetTime = null;
            this.txtFromDate.HourLenght = 2;
            this.txtFromDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtFromDate.LabelText = "از تاریخ";
            this.txtFromDate.LabelVisable = true;
            this.txtFromDate.LinkMaskEdit = null;
            this.txtFromDate.Location = new System.Drawing.Point(482, 207);
            this.txtFromDate.Mask = "yyyy/MM/dd  -  hh:mm tt";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.ShowMonthButton = false;
            this.txtFromDate.Size = new System.Drawing.Size(76, 21);
            this.txtFromDate.TabIndex = 37;
            this.txtFromDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtFromDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // chkInActiveSeller
            // 
            this.chkInActiveSeller.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkInActiveSeller.Location = new System.Drawing.Point(6, 205);
            this.chkInActiveSeller.Name = "chkInActiveSeller";
            this.chkInActiveSeller.Size = new System.Drawing.Size(58, 23);
            this.chkInActiveSeller.TabIndex = 36;
            this.chkInActiveSeller.Text = "غیرفعال";
            // 
            // chkisSeller
            // 
            this.chkisSeller.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkisSeller.Location = new System.Drawing.Point(67, 205);
            this.chkisSeller.Name = "chkisSeller";
            this.chkisSeller.Size = new System.Drawing.Size(60, 23);
            this.chkisSeller.TabIndex = 35;
            this.chkisSeller.Text = "بازاریاب";
            // 
            // chkIsSellerVisitor
            // 
            this.chkIsSellerVisitor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkIsSellerVisitor.Location = new System.Drawing.Point(416, 205);
            this.chkIsSellerVisitor.Name = "chkIsSellerVisitor";
            this.chkIsSellerVisitor.Size = new System.Drawing.Size(61, 24);
            this.chkIsSellerVisitor.TabIndex = 34;
            this.chkIsSellerVisitor.Text = "ویزیتور";
            // 
            // grdCustom
            // 
            this.grdCustom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdCustom.CustomCultureInfo = null;
            this.grdCustom.DataSource = null;
            this.grdCustom.DoFilterWithCurrentRowChange = false;
            this.grdCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdCustom.FuncMiladyToShamsi = null;
            this.grdCustom.FuncShamsiToMiladi = null;
            this.grdCustom.GetDate = null;
            this.grdCustom.GetTime = null;
            this.grdCustom.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdCustom.ImageList = null;
            this.grdCustom.janusSuperTip = null;
            this.grdCustom.KeyFieldName = null;
            this.grdCustom.Location = new System.Drawing.Point(2, 46);
            this.grdCustom.MustSaveColumn = false;
            this.grdCustom.MustSaveSort = true;
            this.grdCustom.Name = "grdCustom";
            this.grdCustom.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Export_To_Excell;
            this.grdCustom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdCustom.ShowAddButton = false;
            this.grdCustom.ShowCancelButton = false;
            this.grdCustom.ShowChartButton = false;
            this.grdCustom.ShowColumnHeader = true;
            this.grdCustom.ShowColumnSettingButton = true;
            this.grdCustom.ShowConfirmButton = false;
            this.grdCustom.ShowFilterButton = true;
            this.grdCustom.ShowFilterEditor = false;
            this.grdCustom.ShowGroupButton = true;
            this.grdCustom.ShowPrintButton = true;
            this.grdCustom.ShowRefreshButton = false;
            this.grdCustom.ShowSaveButton = false;
            this.grdCustom.ShowSearchPanel = true;
            this.grdCustom.ShowSelectorButton = true;
            this.grdCustom.ShowSumPanel = false;
            this.grdCustom.ShowToolBarPanel = false;
            this.grdCustom.ShowTotalRow = false;
            this.grdCustom.ShowUsageButton = false;
            this.grdCustom.ShowViewButton = true;
            this.grdCustom.Size = new System.Drawing.Size(312, 159);
            this.grdCustom.TabIndex = 33;
            this.grdCustom.TagSaveColumn = "";
            this.grdCustom.VisualFilter = null;
            this.grdCustom.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdCustom_CurrentRowChanged);
            // 
            // grdPerson
            // 
            this.grdPerson.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPerson.CustomCultureInfo = null;
            this.grdPerson.DataSource = null;
            this.grdPerson.DoFilterWithCurrentRowChange = false;
            this.grdPerson.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdPerson.FuncMiladyToShamsi = null;
            this.grdPerson.FuncShamsiToMiladi = null;
            this.grdPerson.GetDate = null;
            this.grdPerson.GetTime = null;
            this.grdPerson.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdPerson.ImageList = null;
            this.grdPerson.janusSuperTip = null;
            this.grdPerson.KeyFieldName = null;
            this.grdPerson.Location = new System.Drawing.Point(350, 46);
            this.grdPerson.MustSaveColumn = false;
            this.grdPerson.MustSaveSort = true;
            this.grdPerson.Name = "grdPerson";
            this.grdPerson.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Export_To_Excell;
            this.grdPerson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdPerson.ShowAddButton = false;
            this.grdPerson.ShowCancelButton = false;
            this.grdPerson.ShowChartButton = false;
            this.grdPerson.ShowColumnHeader = true;
            this.grdPerson.ShowColumnSettingButton = true;
            this.grdPerson.ShowConfirmButton = false;
            this.grdPerson.ShowFilterButton = true;
            this.grdPerson.ShowFilterEditor = false;
            this.grdPerson.ShowGroupButton = true;
            this.grdPerson.ShowPrintButton = true;
            this.grdPerson.ShowRefreshButton = false;
            this.grdPerson.ShowSaveButton = false;
            this.grdPerson.ShowSearchPanel = true;
            this.grdPerson.ShowSelectorButton = true;
            this.grdPerson.ShowSumPanel = false;
            this.grdPerson.ShowToolBarPanel = false;
            this.grdPerson.ShowTotalRow = false;
            this.grdPerson.ShowUsageButton = false;
            this.grdPerson.ShowViewButton = true;
            this.grdPerson.Size = new System.Drawing.Size(312, 159);
            this.grdPerson.TabIndex = 32;
            this.grdPerson.TagSaveColumn = "";
            this.grdPerson.VisualFilter = null;
            // 
            // uiRebar2
            // 
            this.uiRebar2.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar5});
            this.uiRebar2.CommandManager = this.uiCommandManager;
            this.uiRebar2.Controls.Add(this.uiCommandBar5);
            this.uiRebar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiRebar2.Location = new System.Drawing.Point(3, 17);
            this.uiRebar2.Name = "uiRebar2";
            this.uiRebar2.Size = new System.Drawing.Size(658, 28);
            // 
            // uiCommandBar5
            // 
            this.uiCommandBar5.CommandManager = this.uiCommandManager;
            this.uiCommandBar5.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdSaveSeller});
            this.uiCommandBar5.Key = "uiCommandBar2";
            this.uiCommandBar5.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar5.Name = "uiCommandBar5";
            this.uiCommandBar5.RowIndex = 0;
            this.uiCommandBar5.Size = new System.Drawing.Size(25, 28);
            this.uiCommandBar5.Text = "ذخیره های منتخب";
            this.uiCommandBar5.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandManager_CommandClick);
            // 
            // uiCommandManager
            // 
            this.uiCommandManager.BottomRebar = this._BottomRebarBase;
            this.uiCommandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar5});
            this.uiCommandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdSave});
            this.uiCommandManager.ContainerControl = this.uiGroupBox1;
            this.uiCommandManager.Id = new System.Guid("e4e3790d-7a89-4604-a912-3628090acb5a");
            this.uiCommandManager.LeftRebar = this._LeftRebarBase;
            this.uiCommandManager.LockCommandBars = true;
            this.uiCommandManager.RightRebar = this._RightRebarBase;
            this.uiCommandManager.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager.TopRebar = this.uiRebar2;
            // 
            // _BottomRebarBase
            // 
            this._BottomRebarBase.CommandManager = this.uiCommandManager;
            this._BottomRebarBase.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._BottomRebarBase.Location = new System.Drawing.Point(3, 227);
            this._BottomRebarBase.Name = "_BottomRebarBase";
            this._BottomRebarBase.Size = new System.Drawing.Size(658, 0);
            // 
            // cmdSave
            // 
            this.cmdSave.Key = "cmdSave";
            this.cmdSave.Name = "cmdSave";
            // 
            // _LeftRebarBase
            // 
            this._LeftRebarBase.CommandManager = this.uiCommandManager;
            this._LeftRebarBase.Dock = System.Windows.Forms.DockStyle.Left;
            this._LeftRebarBase.Location = new System.Drawing.Point(3, 17);
            this._LeftRebarBase.Name = "_LeftRebarBase";
            this._LeftRebarBase.Size = new System.Drawing.Size(0, 210);
            // 
            // _RightRebarBase
            // 
            this._RightRebarBase.CommandManager = this.uiCommandManager;
            this._RightRebarBase.Dock = System.Windows.Forms.DockStyle.Right;
            this._RightRebarBase.Location = new System.Drawing.Point(661, 17);
            this._RightRebarBase.Name = "_RightRebarBase";
            this._RightRebarBase.Size = new System.Drawing.Size(0, 210);
            // 
            // cmdSaveSeller
            // 
            this.cmdSaveSeller.Image = ((System.Drawing.Image)(resources.GetObject("cmdSaveSeller.Image")));
            this.cmdSaveSeller.Key = "cmdSaveSeller";
            this.cmdSaveSeller.Name = "cmdSaveSeller";
            this.cmdSaveSeller.ToolTipText = "ذخیره ی انتخاب شده ها";
            // 
            // FrmSellerChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(666, 531);
            this.Name = "FrmSellerChart";
            this.Load += new System.EventHandler(this.PersonChart_Load);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiRebar2)).EndInit();
            this.uiRebar2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BottomRebarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._LeftRebarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._RightRebarBase)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Supplies the main tree's rows through FOnOpenMainSp, which the data constructor
        /// registers.
        /// </summary>
        private DataTable ChartF_FOnOpenMainSp()
        {
            // A new TMethodInfo on each call keeps filters from earlier loads from piling up.
            _methodInfo = new TMethodInfo(FData.MiddleLayer);
            // Only channels with PersonTypeId 129 are listed, matching what SaveChange writes.
            _methodInfo.Filters.AddManualFilters("PersonTypeId", 129);
            return _SaleCustomerClass.MainShow(FData.SessionId, _methodInfo);
        }
    }
}
