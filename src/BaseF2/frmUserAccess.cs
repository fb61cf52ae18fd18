/*
 * Lets an administrator edit, for the user picked in the top grid, access to forms and to other
 * records. Each change of the current user or tab reloads the selected tab. The forms tab binds a
 * self-referencing tree (dtTree) with six permission check columns. A click there copies the new
 * value down to every descendant and recomputes each ancestor as true, false or DBNull when its
 * children disagree. Saving sends only the level-3 rows. Every other tab shares one panel:
 * StockLGrid lists the rows the user already has in UserStock, and StockRGrid lists candidate
 * records. The arrow buttons insert or delete rows and then reload both grids. UserID,
 * GroupUserId, dtTree and Method are shared by all handlers. Unsaved tree edits are checked before
 * closing, changing row, leaving the tab and changing scope.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Types;

namespace BaseF2
{
    public partial class frmUserAccess : frmBasicShow
    {
        /// <summary>
        /// Loads and binds the form tree; the names in its GridFieldName properties are the column
        /// names read from dtTree throughout.
        /// </summary>
        BaseOperationClass.System.SysForms sysForm;
        BaseOperationClass.Common.User User = null;
        BaseOperationClass.Common.User UserSearch = null;
        BaseOperationClass.Trh.TrhCashierCurrency TrhCashierCurrency = null;
        BaseOperationClass.Trh.TrhTankhahDarCurrency TrhTankhahDarCurrency = null;
        BaseOperationClass.Common.ComStock ComStock = null;
        BaseOperationClass.stf.StfOffice StfOffice = null;
        BaseOperationClass.Sale.SaleCustomerClass SaleCustomerClass = null;
        BaseOperationClass.Accounting.AccAccount AccAccount = null;
        BaseOperationClass.Accounting.AccTafsili AccTafsili = null;
        BaseOperationClass.Common.ComYear ComYear = null;
        BaseOperationClass.System.sysPlace Place = null;
        BaseOperationClass.System.SysTablesUser UserStock = null;
        BaseOperationClass.Common.User objUser = null;
        BaseOperationClass.Common.ComBankAccount ComBankAccount = null;
        BaseOperationClass.System.SysSystemProc SystemProc = null;
        BaseOperationClass.TBaseOperation.TMethodInfo Method = null;

        /// <summary>
        /// Set by GetRowsArray from the current MainGrid row, and -1 when there is no current row;
        /// it is passed to every per-tab load and insert.
        /// </summary>
        int UserID = 0;
        /// <summary>
        /// Starts at 0, and GetRowsArray sets it to -1; the &gt; 0 and &lt;= 0 tests below choose
        /// between the group and user queries or turn it into null.
        /// </summary>
        int GroupUserId = 0;

        /// <summary>
        /// Chooses the tab selected in the constructor; None and Forms both open the forms tab, and
        /// values with no case keep the designer's selected tab.
        /// </summary>
        public enum TShowType
        {
            None,
            Forms,
            Cashier,
            Tankhahdar,
            Stock,
            Moeen,
            Tafsili,
            Year,
            Place,
            DabirKhaneh,
            Staff,
            Archive
        }

        protected TShowType _ShowType;
        protected int _LastIndexFilter = 0;
        /// <summary>
        /// Last scope index the user accepted; it is restored when the user declines to lose
        /// unsaved tree edits.
        /// </summary>
        private int _lastAccessScopeIndex = 0;

        /// <summary>
        /// Table behind FormGrid, read and edited by the cascade helpers and the save handler; each
        /// reload replaces it, so pending edits in the old table are dropped.
        /// </summary>
        System.Data.DataTable dtTree;

        /// <summary>
        /// Order matters: the tree is bound and shaped before the tab is chosen, and users are
        /// loaded before the first manual row-changed call fills the selected tab.
        /// </summary>
        public frmUserAccess(DataApp.TData AData, TShowType _showtype)
            : base(AData)
        {
            InitializeComponent();

            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmUserAccess_FormClosing);
            _ShowType = _showtype;

            sysForm = new BaseOperationClass.System.SysForms(AData.MiddleLayer);
            User = new BaseOperationClass.Common.User(FData.MiddleLayer);

            // The handler is detached while index 0 is set, so the initial selection does not run
            // the scope reload before the grids are ready.
            cmbAccessScope.SelectedIndexChanged -= new System.EventHandler(this.cmbAccessScope_SelectedIndexChanged);
            cmbAccessScope.SelectedIndex = 0;
            cmbAccessScope.SelectedIndexChanged += new System.EventHandler(this.cmbAccessScope_SelectedIndexChanged);
            FormGrid.gridMain.CellSelectionMode = Janus.Windows.GridEX.CellSelectionMode.SingleCell;
            FormGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.FormGrid_CellDoubleClick);
            // The first load passes -1 as the user because no user row is current yet; the last
            // argument is true only for scope index 1.
            dtTree = sysForm.ShowFormWithUser(base.FData.SessionId, -1, false, cmbAccessScope.SelectedIndex == 1);
            string mess = "";
            if (!sysForm.SetDataGrid1((object)FormGrid, null, ref mess, dtTree))
                base.FData.MiddleLayer.MessageCenter.ShowMessage(mess);
            // Set after the bind so that it refers to a column of the table that was just bound.
            FormGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = FormGrid.gridMain.Tables[0].Columns[sysForm.SDesc.GridFieldName];

            SetFormTreeGrid();

            // These helpers must exist before the switch and the first MainGrid_CurrentRowChanged
            // call, because the per-tab branches use them.
            UserSearch = new BaseOperationClass.Common.User(AData.MiddleLayer);
            TrhCashierCurrency = new BaseOperationClass.Trh.TrhCashierCurrency(AData.MiddleLayer);
            TrhTankhahDarCurrency = new BaseOperationClass.Trh.TrhTankhahDarCurrency(AData.MiddleLayer);
            ComStock = new BaseOperationClass.Common.ComStock(AData.MiddleLayer);
            StfOffice = new BaseOperationClass.stf.StfOffice(AData.MiddleLayer);
            SaleCustomerClass = new BaseOperationClass.Sale.SaleCustomerClass(AData.MiddleLayer);
            AccAccount = new BaseOperationClass.Accounting.AccAccount(AData.MiddleLayer);
            AccTafsili = new BaseOperationClass.Accounting.AccTafsili(AData.MiddleLayer);
            ComYear = new BaseOperationClass.Common.ComYear(AData.MiddleLayer);
            Place = new BaseOperationClass.System.sysPlace(AData.MiddleLayer);
            UserStock = new BaseOperationClass.System.SysTablesUser(AData.MiddleLayer);
            objUser = new BaseOperationClass.Common.User(FData.MiddleLayer);
            ComBankAccount = new BaseOperationClass.Common.ComBankAccount(FData.MiddleLayer);
            SystemProc = new BaseOperationClass.System.SysSystemProc(FData.MiddleLayer);
            Method = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Setting SelectedTab here can raise tabAccess_SelectedTabChanged, which also uses the
            // helpers created above.
            switch (_ShowType)
            {
                case TShowType.None:
                    tabAccess.SelectedTab = tabForms;
                    break;
                case TShowType.Forms:
                    tabAccess.SelectedTab = tabForms;
                    break;
                case TShowType.Cashier:
                    tabAccess.SelectedTab = tabCashier;
                    break;
                case TShowType.Tankhahdar:
                    tabAccess.SelectedTab = tabTankhahdar;
                    break;
                case TShowType.Stock:
                    tabAccess.SelectedTab = tabStock;
                    break;
                case TShowType.Moeen:
                    tabAccess.SelectedTab = tabAccount;
                    break;
                case TShowType.Tafsili:
                    tabAccess.SelectedTab = tabTafsili;
                    break;
                case TShowType.Year:
                    tabAccess.SelectedTab = tabYear;
                    break;
                case TShowType.Place:
                    tabAccess.SelectedTab = tabPlace;
                    break;
            }
            // LoadUsers binds MainGrid, so the current row read next belongs to the freshly loaded
            // user list.
            LoadUsers();

            // The handler is called directly so the selected tab is filled for the first row
            // without waiting for a row change.
            DataRow dr = MainGrid.GetCurrentRow(false);
            MainGrid_CurrentRowChanged(dr);

            // Every column button in StockRGrid raises this handler; only the account tab adds a
            // button column.
            StockRGrid.gridMain.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(StockR_ColumnButtonClick);


        }
        //**********
        void frmUserAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tree table is read from the grid's DataView because dtTree can be replaced while
            // the grid is still bound.
            DataTable dtTree =
                (FormGrid.DataSource as DataView).Table;

            // Added, modified and deleted rows all count as unsaved; AcceptChanges in the save
            // handler returns them to Unchanged.
            int count = dtTree.AsEnumerable().Where(xv =>
                xv.RowState != DataRowState.Unchanged).Count();

            // Answering no cancels the close and keeps the edits in place.
            if (count > 0)
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("ttNuyZJP1VCNE"))
                    e.Cancel = true;

        }
        //**********
        public frmUserAccess(DataApp.TData AData)
            : this(AData, TShowType.None)
        { }
        //**********
        private void FormGrid_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            // A form's row opens its customize: its group, title and parameters in sys.Forms.
            DataRow dr = FormGrid.GetCurrentRow(false);
            // Rows with a DBNull form id are skipped, because the cast below needs a value.
            if (dr == null || dr[sysForm.FormId.GridFieldName] == DBNull.Value) return;
            FrmFormCustomize form = new FrmFormCustomize(FData, (int)dr[sysForm.FormId.GridFieldName]);
            // The form is registered with its window handle before it is shown.
            FData.SetParentForm((int)form.Handle);
            form.Show();
        }

        //**********
        void StockR_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // The account row supplies the account description and id, and the current user row
            // supplies the name and user id; ToInt(0) turns a missing id into 0.
            DataRow dr1 = StockRGrid.GetCurrentRow(false);
            DataRow dr2 = MainGrid.GetCurrentRow(false);
            // Both current rows are needed, so a click with no user or no account row does
            // nothing.
            if (dr1 != null && dr2 != null)
            {
                FrmUserAccountTafsili form = new FrmUserAccountTafsili(FData, dr2[User.PersonFullName.GridFieldName].ToStringDBNULL(), dr1[AccAccount.AccountDesc.GridFieldName].ToStringDBNULL(), dr2[User.UserId.GridFieldName].ToInt(0), dr1[AccAccount.AccountID.GridFieldName].ToInt(0));

                FData.SetParentForm((int)form.Handle);
                form.Show();
            }
        }
        #region دسترسیها
        //**********
        private void SetFormTreeGrid()
        {
            FormGrid.gridMain.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            FormGrid.gridMain.TreeLines = true;
            FormGrid.gridMain.TreeLineColor = Color.Red;
            FormGrid.gridMain.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            FormGrid.gridMain.RootTable.HierarchicalMode = Janus.Windows.GridEX.HierarchicalMode.AdjacencyList;
            // Adjacency list: each row's FatherId column holds the Id of its parent row, and rows
            // whose FatherId is DBNull are roots.
            FormGrid.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = this.sysForm.Id.GridFieldName;
            FormGrid.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = this.sysForm.FatherId.GridFieldName;
            FormGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = FormGrid.gridMain.Tables[0].Columns[this.sysForm.SDesc.GridFieldName];
            FormGrid.gridMain.Indent = 20;
            FormGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = FormGrid.gridMain.Tables[0].Columns[this.sysForm.SDesc.GridFieldName];

        }

        #endregion
        #region كاربر 1
        private void LoadUsers()
        {
            string message = "";
            if (User != null)
            {
                // Only these three columns stay visible, and two of them get fixed widths before
                // the bind.
                User.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo> { User.PersonFullName, User.LevelTypeDesc, User.PlaceDesc });
                User.PlaceDesc.Width = 200;
                User.LevelTypeDesc.Width = 120;
                // The user list is loaded into the User object first, and SetDataGrid1 then binds
                // that result to MainGrid.
                User.ShowUserWitoutPortalUser_WithAccess(FData.SessionId, null, _ShowBaseInfoPlaceInfo);
                User.SetDataGrid1(MainGrid, null, ref message);
            }
        }
        #endregion
        #region displayFeature
        /// <summary>
        /// The dr argument is not used; GetRowsArray reads the current row itself and sets UserID
        /// and GroupUserId, which every branch below passes to its query.
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow dr)
        {
            string message = "";
            string mess = string.Empty;
            // The save button is hidden on every reload; only a later permission click on the
            // forms tab shows it again.
            MainGrid.ShowSaveButton = false;
            // Editable columns are cleared on every reload, so the four tafsili check columns
            // exist only while the tafsili branch adds them again.
            StockLGrid.EditableColumn.Clear();
            GetRowsArray();
            // The forms test is a separate if, not part of the else-if chain below, so on the
            // forms tab none of the two-grid branches run.
            if (tabAccess.SelectedTab == tabForms)
            {
                mess = string.Empty;

                if (sysForm != null)
                {
                    dtTree = sysForm.ShowFormWithUser(FData.SessionId, UserID, false, cmbAccessScope.SelectedIndex == 1);
                    if (!sysForm.SetDataGrid1((object)FormGrid, null, ref mess, dtTree))
                        base.FData.MiddleLayer.MessageCenter.ShowMessage(mess);
                    FormGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = FormGrid.gridMain.Tables[0].Columns[sysForm.SDesc.GridFieldName];
                }
            }

            // Each branch follows the same pattern: load the user's current rows into UserStock
            // and bind them to StockLGrid, then load and bind the candidate records to StockRGrid.
            if (tabAccess.SelectedTab == tabStock)
            {
                //Users & Stock
                UserStock.ShowUserStock(FData.SessionId, UserID, GroupUserId);
                UserStock.SetDataGrid1(StockLGrid, null, ref message);

                if (GroupUserId > 0)
                    ComStock.ShowForGroupAccess(FData.SessionId, GroupUserId, _SerachBoxPlaceInfo);
                else
                    ComStock.ShowForUserAccess(FData.SessionId, UserID, _SerachBoxPlaceInfo);

                ComStock.SetDataGrid1(StockRGrid, null, ref message);
            }
            else if (tabAccess.SelectedTab == tabAccount)
            {
                //Users & Account
                UserStock.ShowUserAccount(FData.SessionId, UserID, GroupUserId);
                UserStock.SetDataGrid1(StockLGrid, null, ref message);

                // Ids of zero or less become null for the query; for example, GroupUserId -1 is
                // passed as null and UserID 12 as 12.
                int? UserId = UserID;
                int? GroupId = GroupUserId;
                if (UserID <= 0) UserId = null;
                if (GroupUserId <= 0) GroupId = null;

                AccAccount.MainShowForAccess(FData.SessionId, UserId, GroupId);
                AccAccount.SetDataGrid1(StockRGrid, null, ref message);

                // An unbound ellipsis column is added after the bind; its button raises
                // StockR_ColumnButtonClick, which opens the per-account dialog.
                var column = new Janus.Windows.GridEX.GridEXColumn();
                column.Caption = "به حسابها دسترسی دارند";
                column.Width = 60;
                column.ButtonDisplayMode = Janus.Windows.GridEX.CellButtonDisplayMode.MouseOver;
                column.ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;
                StockRGrid.gridMain.RootTable.Columns.Add(column);
            }
            else if (tabAccess.SelectedTab == tabPlace)
            {
                //Users & Place
                UserStock.ShowUserPlace(FData.SessionId, UserID, GroupUserId);
                UserStock.SetDataGrid1(StockLGrid, null, ref message);

                // GetFilterMethod reads UserStock.MainTable, so it must run after ShowUserPlace
                // has loaded it for this user.
                Method = GetFilterMethod();
                Place.ShowActivePlace(FData.SessionId, Method);
                Place.SetDataGrid1(StockRGrid, null, ref message);

            }
            else if (tabAccess.SelectedTab == tabYear)
            {
                //Users & Year
                UserStock.ShowUserYear(FData.SessionId, UserID, GroupUserId);
                UserStock.SetDataGrid1(StockLGrid, null, ref message);

                Method = GetFilterMethod();
                ComYear.MainShowSelect(FData.SessionId, Method);
                ComYear.SetDataGrid1(StockRGrid, null, ref message);
            }
            else if (tabAccess.SelectedTab == tabCashier)
            {
                //Users & Cashier
                UserStock.ShowUserCashierCurrency(FData.SessionId, UserID, GroupUserId);
                UserStock.SetDataGrid1(StockLGrid, null, ref message);

                Method = GetFilterMethod();
                TrhCashierCurrency.MainShowSelect(FData.SessionId, Method);
                TrhCashierCurrency.SetDataGrid1(StockRGrid, null, ref message);
            }
            else if (tabAccess.SelectedTab == tabTankhahdar)
            {
                //Users & Tankhahdar
                UserStock.ShowUserTankhahdarCurrency(FData.SessionId, UserID, GroupUserId);
                UserStock.SetDataGrid1(StockLGrid, null, ref message);

                Method = GetFilterMethod();
                TrhTankhahDarCurrency.MainShowSelect(FData.SessionId, Method);
                TrhTankhahDarCurrency.SetDataGrid1(StockRGrid, null, ref message);
            }

            else if (tabAccess.SelectedTab == tabTafsili)
            {
                //Users & Tafsili
                UserStock.ShowUserTafsili(FData.SessionId, UserID, GroupUserId);
                // These four columns are made visible before the bind, so they appear in
                // StockLGrid.
                UserStock.Taf.Visible = true;
                UserStock.Fif.Visible = true;
                UserStock.Sev.Visible = true;
                UserStock.Six.Visible = true;
                UserStock.SetDataGrid1(StockLGrid, null, ref message);

                int? UserId = UserID;
                int? GroupId = GroupUserId;

                if (UserID <= 0) UserId = null;
                if (GroupUserId <= 0) GroupId = null;

                AccTafsili.MainShowForAccess(FData.SessionId, UserId, GroupId);
                AccTafsili.SetDataGrid1(StockRGrid, null, ref message);

                // The four check columns are toggled in StockLGrid_CellMouseDown, whose key tests
                // and row lookups use the same four strings, so the strings must stay identical in
                // both places.
                CustomControls.EditableColumnItem item;
                item = new CustomControls.EditableColumnItem("збр", "збр", CustomControls.EditableColumnItem.eColumnType.check);
                item.Width = 50;
                StockLGrid.EditableColumn.Add(item);
                item = new CustomControls.EditableColumnItem("гда", "гда", CustomControls.EditableColumnItem.eColumnType.check);
                item.Width = 50;
                StockLGrid.EditableColumn.Add(item);
                item = new CustomControls.EditableColumnItem("гдв", "гдв", CustomControls.EditableColumnItem.eColumnType.check);
                item.Width = 50;
                StockLGrid.EditableColumn.Add(item);
                item = new CustomControls.EditableColumnItem("гдг", "гдг", CustomControls.EditableColumnItem.eColumnType.check);
                item.Width = 50;
                StockLGrid.EditableColumn.Add(item);
            }

            StockLGrid.btnShowSelector_Click();
            StockRGrid.btnShowSelector_Click();
        }
        #endregion
        #region FunctionMethod
        //**********
        private BaseOperationClass.TBaseOperation.TMethodInfo GetFilterMethod()
        {
            // Method is one shared instance, so earlier manual filters are cleared first; without
            // this, filters from the previous user or tab would add up.
            Method.Filters.ClearManualFilter();
            // Collects the join id of every row the user already has; for example, rows with join
            // ids 4 and 9 give an IN (4, 9) filter on the field of the current tab.
            List<object> list = UserStock.MainTable.AsEnumerable().Select(a => a.Field<object>(UserStock.TableJoinID.GridFieldName)).ToList();

            if (tabAccess.SelectedTab == tabStock)
            {
                Method.Filters.AddManualFilters(UserStock.TabelTableName.FieldName, list, Types.FilterInfo.eOperationType.IN);
            }
            else if (tabAccess.SelectedTab == tabAccount)
            {
                Method.Filters.AddManualFilters(UserStock.AccountTableName.FieldName, list, Types.FilterInfo.eOperationType.IN);
            }
            else if (tabAccess.SelectedTab == tabPlace)
            {
                Method.Filters.AddManualFilters(UserStock.PlaceTableName.FieldName, list, Types.FilterInfo.eOperationType.IN);
            }
            else if (tabAccess.SelectedTab == tabYear)
            {
                Method.Filters.AddManualFilters(UserStock.YearTableName.FieldName, list, Types.FilterInfo.eOperationType.IN);
            }
            else if (tabAccess.SelectedTab == tabCashier)
            {
                Method.Filters.AddManualFilters(UserStock.CashierTableName.FieldName, list, Types.FilterInfo.eOperationType.IN);
            }
            else if (tabAccess.SelectedTab == tabTankhahdar)
            {
                Method.Filters.AddManualFilters(UserStock.TankhahDarTableName.FieldName, list, Types.FilterInfo.eOperationType.IN);
            }
            else if (tabAccess.SelectedTab == tabTafsili)
            {
                Method.Filters.AddManualFilters(UserStock.TafsiliTableName.FieldName, list, Types.FilterInfo.eOperationType.IN);
            }
            // The shared instance is returned, not a copy, and the caller passes it straight to
            // the candidate query.
            return Method;
        }
        //**********
        private void RemoveSourceRow(DataRow row)
        {
            if (tabAccess.SelectedTab == tabStock)
            {
                ComStock.MainTable.Rows.Remove(row);
            }
            else if (tabAccess.SelectedTab == tabAccount)
            {
            }
            else if (tabAccess.SelectedTab == tabPlace)
            {
            }
            else if (tabAccess.SelectedTab == tabYear) { }
            else if (tabAccess.SelectedTab == tabCashier) { }
            else if (tabAccess.SelectedTab == tabTankhahdar) { }
            else if (tabAccess.SelectedTab == tabTafsili) { }
        }
        //**********
        private void FormGrid_CellMouseDown(object sender, CustomControls.CellMouseDownEventArgs e)
        {
            // Only the six permission columns react; clicks on other columns do nothing.
            if (e.Cell.Column == FormGrid.gridMain.RootTable.Columns[sysForm.CanSee.GridFieldName] ||
                e.Cell.Column == FormGrid.gridMain.RootTable.Columns[sysForm.CanInsert.GridFieldName] ||
                e.Cell.Column == FormGrid.gridMain.RootTable.Columns[sysForm.CanUpdate.GridFieldName] ||
                e.Cell.Column == FormGrid.gridMain.RootTable.Columns[sysForm.CanDelete.GridFieldName] ||
                e.Cell.Column == FormGrid.gridMain.RootTable.Columns[sysForm.CanDeleteTemp.GridFieldName] ||
                e.Cell.Column == FormGrid.gridMain.RootTable.Columns[sysForm.CanDelRow.GridFieldName]
            )
            {
                DataRow dr = FormGrid.GetCurrentRow(false);
                if (dr != null)
                {
                    // Showing the save button marks the tree as having unsaved edits.
                    MainGrid.ShowSaveButton = true;
                    // A true cell becomes false; a false or DBNull cell, where DBNull means the
                    // children are mixed, becomes true.
                    if (e.Cell.Value != DBNull.Value && (bool)e.Cell.Value == true)
                        e.Cell.Value = false;
                    else
                        e.Cell.Value = true;
                    // The row is written first, because the parent recalculation reads this row
                    // together with its siblings.
                    dr[e.Cell.Column.DataMember] = e.Cell.Value;
                    // Pushes the new value to every descendant of this form.
                    SetChildrenValue((int)dr[sysForm.Id.GridFieldName], e.Cell.Column.DataMember, (bool)e.Cell.Value);
                    // A root row has a DBNull FatherId and passes null, so no ancestors are
                    // recalculated.
                    this.UpdateParentValue(dr[sysForm.FatherId.GridFieldName] != DBNull.Value ? (int?)dr[sysForm.FatherId.GridFieldName] : null, e.Cell.Column.DataMember);

                }
            }
        }
        //***********
        private void SetChildrenValue(int FatherFormId, string ColumnName, bool ColumnValue)
        {
            // Breadth-first walk: the list holds the ids of one level, and each pass finds the
            // rows whose FatherId is in that list, sets them and collects their ids as the next
            // level.
            List<int?> tempListId = new List<int?>();
            tempListId.Add(FatherFormId);
            // Example: starting from 1, whose children are 5 and 6, and where 9 is a child of 5,
            // pass one sets 5 and 6, pass two sets 9, and pass three finds nothing and stops.
            // FatherId links must form a tree for the list to empty.
            while (tempListId.Count > 0)
            {
                int?[] idForSearch = tempListId.ToArray();
                var resulrDr = dtTree.AsEnumerable().Where(a =>

                    idForSearch.Contains(a.Field<int?>(sysForm.FatherId.GridFieldName)));
                tempListId.Clear();
                foreach (DataRow item in resulrDr)
                {
                    // The cast needs a non-null Id on every child row.
                    tempListId.Add((int)item[sysForm.Id.GridFieldName]);
                    item[ColumnName] = ColumnValue;
                }
            }
        }
        //***********
        private void UpdateParentValue(int? fatherId, string fieldName)
        {
            // Walks up from the parent of the edited row and recomputes each ancestor from its
            // direct children until it reaches a row with no parent.
            while (fatherId != null)
            {
                // Max and Min on bool? ignore nulls, so this gives the largest and smallest
                // non-null value among the children; there is one group because only one FatherId
                // is selected.
                var result = dtTree.AsEnumerable().Cast<DataRow>().Where(b =>
                    b.Field<int?>(sysForm.FatherId.GridFieldName) == fatherId)
                    .GroupBy(grp => grp.Field<int?>(sysForm.FatherId.GridFieldName)).Select(grp => new
                    {
                        key = grp.Key,
                        maxValue = grp.Max(max => max.Field<bool?>(fieldName)),
                        minValue = grp.Min(max => max.Field<bool?>(fieldName))
                    })
                    .SingleOrDefault();
                // True when any child is null, which is the mixed state or no value.
                bool Anything = dtTree.AsEnumerable().Cast<DataRow>().Where(a =>
                    a.Field<int?>(sysForm.FatherId.GridFieldName) == fatherId
                    && a.Field<bool?>(fieldName) == null).Select(a =>
                        new { form = a.Field<int>(sysForm.Id.GridFieldName), value = a.Field<bool?>(fieldName) }).Any();
                object b2;
                // All false gives false and all true gives true; anything else gives DBNull. For
                // example, true and false give DBNull, and true, true and null also give DBNull
                // because Anything is set.
                if (result.maxValue == false && result.minValue == false && !Anything)
                    b2 = false;
                else if (result.maxValue == true && result.minValue == true && !Anything)
                    b2 = true;
                else
                    b2 = DBNull.Value;

                // The parent row found here receives the result; on the next pass its new value,
                // DBNull included, counts as a child value for the grandparent.
                DataRow drFather = dtTree.AsEnumerable().Where(a =>
                    a.Field<int?>(sysForm.Id.GridFieldName) == fatherId).FirstOrDefault();
                drFather[fieldName] = b2;
                // Moves one level up; the loop ends when the row just written has a DBNull
                // FatherId.
                fatherId = drFather[sysForm.FatherId.GridFieldName] != DBNull.Value ? (int?)drFather[sysForm.FatherId.GridFieldName] : null;
            }

        }
        //**********
        private void tabAccess_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            // Leaving the forms tab with unsaved rows asks first; answering no selects the forms
            // tab again and keeps the save button visible.
            if (e.PreviousPage == tabForms)
            {
                var dtTree = (FormGrid.DataSource as DataView).Table;
                int count = dtTree.AsEnumerable().Where(xv =>
                    xv.RowState != DataRowState.Unchanged).Count();
                if (count > 0)
                {
                    if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("DFgrGktZGO0GwGFMiUsw1T9MkDBwC0uoy6bS9KPs3"))
                    {
                        // Selecting the forms tab again undoes the tab change, so the unsaved tree
                        // stays on screen.
                        tabAccess.SelectedTab = tabForms;
                        MainGrid.ShowSaveButton = true;
                        return;
                    }

                }

            }
            pnlFormsTop.Visible = tabAccess.SelectedTab == tabForms;
            // The account and tafsili tabs show the red hint text, and all other tabs show the
            // blue one.
            bool bk = tabAccess.SelectedTab == tabAccount || tabAccess.SelectedTab == tabTafsili;
            lblStockHint.ForeColor = bk ? Color.Red : Color.Blue;
            lblStockHint.Text = !bk ? "برای تعیین دسترسی کاربران به رکوردهای هر یک از انبارها از فرم جدول انبارها استفاده شود." : "زیر حسابی که کاربر به آن دسترسی ندارد در درخت حساب ها دیده نخواهد شد";
            StockLGrid.Visible = StockRGrid.Visible = true;
            if (tabAccess.SelectedTab != tabForms)
            {
                MainGrid.ShowSaveButton = false;
                StockRGrid.ShowSearchPanel = true;
                StockRGrid.Dock = System.Windows.Forms.DockStyle.None;
                StockRGrid.Visible = true;
                StockRGrid.ShowSearchPanel = true;
                StockRGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                // All non-forms tabs share one set of controls: the two grids and the arrow
                // buttons live in pnlStock.
                btnOneToRigth.Parent = btnOneToLeft.Parent = StockLGrid.Parent = this.StockRGrid.Parent = pnlStock;
                // The panel moves into the newly selected tab page, then the reload below fills
                // the grids for that tab.
                pnlStock.Parent = tabAccess.SelectedTab;
                DataRow dr = MainGrid.GetCurrentRow(false);
                MainGrid_CurrentRowChanged(dr);
            }
            else
            {
                // Back on the forms tab, the save button is shown exactly when the tree still has
                // rows that are not Unchanged.
                if (FormGrid.DataSource != null)
                {
                    var dtTree = (FormGrid.DataSource as DataView).Table;
                    MainGrid.ShowSaveButton = dtTree.AsEnumerable().Where(xv =>
                                        xv.RowState != DataRowState.Unchanged).Count() > 0;
                }
            }
        }
        //**********
        private void InsertAccess2DB(object sender, EventArgs e)
        {
            DataRow dr1 = StockRGrid.GetCurrentRow(false);

            // Automatic grid updating is turned off while the rows are inserted and turned back on
            // before the single reload below.
            UserStock.IsUpdateGrid = false;
            int i = 0;
            bool res = false;
            // i is the number of rows processed, while res keeps only the result of the last
            // insert.
            i = StockRGrid.GetSelectedOrCurrentDataRow().Count;
            foreach (DataRow row in StockRGrid.GetSelectedOrCurrentDataRow())
            {
                res = InsertAccessRow(row);
            }
            // Reloads when the last insert succeeded or when more than one row was processed; for
            // example, three rows whose last insert fails still reload because i is 3.
            if (res || i > 1)
            {
                UserStock.IsUpdateGrid = true;
                DataRow dr2 = MainGrid.GetCurrentRow(false);
                MainGrid_CurrentRowChanged(dr2);
            }
        }

        /// <summary>
        /// Deletes every selected or current StockLGrid row by its TablesUserID, then always
        /// reloads both grids for the current user.
        /// </summary>
        private void RemoveAccess2DB(object sender, EventArgs e)
        {

            // Turned off during the deletes and on again before the reload.
            UserStock.IsUpdateGrid = false;

            foreach (DataRow row in StockLGrid.GetSelectedOrCurrentDataRow())
            {
                // Each delete uses the key of one row, set just before MainDelete.
                UserStock.TablesUserID.Value = row[UserStock.TablesUserID.FieldName];
                UserStock.MainDelete(FData.SessionId);
            }
            UserStock.IsUpdateGrid = true;
            DataRow dr2 = MainGrid.GetCurrentRow(false);
            MainGrid_CurrentRowChanged(dr2);
        }

        /// <summary>
        /// Inserts one access row that links UserID to the record in StockRR; the tab decides which
        /// id field is filled and which column of StockRR it comes from. Returns false and shows an
        /// error when the insert returns 0.
        /// </summary>
        private bool InsertAccessRow(DataRow StockRR)
        {

            // Clears values left from the previous insert, so only UserID and the id field for
            // this tab are sent.
            UserStock.ResetBinding();
            // The user id is set on every tab; the group id is never sent by this insert.
            UserStock.UserID.Value = UserID;

            if (tabAccess.SelectedTab == tabStock)
            {
                UserStock.StockID.Value = StockRR[ComStock.StockID.GridFieldName];
            }
            else if (tabAccess.SelectedTab == tabYear)
            {
                UserStock.YearID.Value = StockRR[ComYear.YearID.GridFieldName];
            }
            else if (tabAccess.SelectedTab == tabAccount)
            {


                UserStock.AccountID.Value = StockRR[AccAccount.AccountID.GridFieldName];

            }
            else if (tabAccess.SelectedTab == tabCashier)
            {
                UserStock.CashierCurrencyID.Value = StockRR[TrhCashierCurrency.CashierCurrencyID.GridFieldName];
            }
            else if (tabAccess.SelectedTab == tabTankhahdar)
            {
                UserStock.TankhahDarCurrencyID.Value = StockRR[TrhTankhahDarCurrency.TankhahDarCurrencyID.GridFieldName];
            }
            else if (tabAccess.SelectedTab == tabTafsili)
            {
                UserStock.TafsiliID.Value = StockRR[AccTafsili.TafsiliId.GridFieldName];

            }
            else if (tabAccess.SelectedTab == tabPlace)
            {
                UserStock.PlaceUserID.Value = StockRR[Place.PlaceID.GridFieldName];
            }
            // A result that is 0, or that ToInt(0) cannot convert, counts as a failure.
            if (UserStock.MainInsert(FData.SessionId).ToInt(0) == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("Cuu6CYeErx7fnszqTEFuCRO6a0b_y8OIGrjRP1591", null);

                return false;
            }
            return true;

        }
        //**********
        private string GetFilterCaption(object GridFilter)
        {
            // Appends each number followed by " - "; for example, {3, 7} gives the base text plus
            // "3 - 7 - ". A non-null argument must be an int[], or the cast fails.
            string value2 = "محدوده دسترسی";
            if (GridFilter != null)
            {
                // Each value is unboxed as an int, so the array's elements are read as ints.
                foreach (int i in (int[])GridFilter)
                    value2 += string.Format("{0} - ", i);
            }
            return value2;
        }
        //**********
        private void MainGrid_SaveBottonClick(object sender, EventArgs e)
        {
            BaseOperationClass.System.SysUserAccess SUA = new BaseOperationClass.System.SysUserAccess(FData.MiddleLayer);
            // Only rows whose level is 3 are sent; the values of higher rows are recomputed from
            // their children and are not saved.
            var sdc = dtTree.AsEnumerable().Where(form => form.Field<int?>(sysForm.level.GridFieldName) == 3).Select(form => new
            {
                FormId = form.Field<int?>(sysForm.FormId.GridFieldName),
                CanSee = form.Field<bool?>(sysForm.CanSee.GridFieldName),
                CanInsert = form.Field<bool?>(sysForm.CanInsert.GridFieldName),
                CanUpdate = form.Field<bool?>(sysForm.CanUpdate.GridFieldName),
                CanDelete = form.Field<bool?>(sysForm.CanDelete.GridFieldName),
                CanDelRow = form.Field<bool?>(sysForm.CanDelRow.GridFieldName),
                CanDeleteTemp = form.Field<bool?>(sysForm.CanDeleteTemp.GridFieldName)
            });

            /////////// ایجاد جدول مجازی و پر کردن آن به عنوان خروجی
            DataTable newTable = new DataTable();
            // The row values below are set under "FormId"; DataTable column lookup falls back to a
            // case-insensitive match, so they land in this "FormID" column.
            var SetCol = new DataColumn("FormID", typeof(int));
            newTable.Columns.Add(SetCol);
            SetCol = new DataColumn("CanSee");
            SetCol.AllowDBNull = true;
            SetCol.DataType = typeof(bool);
            newTable.Columns.Add(SetCol);
            SetCol = new DataColumn("CanInsert");
            SetCol.AllowDBNull = true;
            SetCol.DataType = typeof(bool);
            newTable.Columns.Add(SetCol);
            SetCol = new DataColumn("CanUpdate");
            SetCol.AllowDBNull = true;
            SetCol.DataType = typeof(bool);
            newTable.Columns.Add(SetCol);
            SetCol = new DataColumn("CanDelete");
            SetCol.AllowDBNull = true;
            SetCol.DataType = typeof(bool);
            newTable.Columns.Add(SetCol);
            SetCol = new DataColumn("CanDelRow");
            SetCol.AllowDBNull = true;
            SetCol.DataType = typeof(bool);
            newTable.Columns.Add(SetCol);
            SetCol = new DataColumn("CanDeleteTemp");
            SetCol.AllowDBNull = true;
            SetCol.DataType = typeof(bool);
            newTable.Columns.Add(SetCol);
            foreach (var i in sdc)
            {
                DataRow dr = newTable.NewRow();
                // One output row for each level-3 form, with its six nullable permission values.
                dr["FormId"] = i.FormId;
                dr["CanSee"] = i.CanSee;
                dr["CanInsert"] = i.CanInsert;
                dr["CanUpdate"] = i.CanUpdate;
                dr["CanDelete"] = i.CanDelete;
                dr["CanDelRow"] = i.CanDelRow;
                dr["CanDeleteTemp"] = i.CanDeleteTemp;
                newTable.Rows.Add(dr);
            }
            //********
            if (!SUA.MainInsert(FData.SessionId, UserID, GroupUserId, cmbAccessScope.SelectedIndex == 1, newTable))
            {
                // Returning here skips AcceptChanges, so the rows stay changed and the
                // unsaved-edit prompts keep firing; after a successful save AcceptChanges marks
                // them Unchanged.
                FData.MiddleLayer.MessageCenter.ShowMessage("در هنگام ذخیره عملیات خطایی رخ داده است");
                return;
            }
            (FormGrid.DataSource as DataView).Table.AcceptChanges();
        }
        //**********
        private DataRow GetRowsArray()
        {
            // Sets the shared ids from the current MainGrid row; callers use the side effect and
            // ignore the returned row.
            DataRow rr = MainGrid.GetCurrentRow(false);
            if (rr == null)
            {
                // With no current row both ids become -1, which the query branches turn into null.
                UserID = -1;
                GroupUserId = -1;
                return null;
            }

            // If the row has no user id column, UserID keeps its previous value.
            if (rr.Table.Columns.Contains(User.UserId.GridFieldName))
            {
                UserID = (int)rr[User.UserId.GridFieldName];
                GroupUserId = -1;

            }
            return rr;
        }

        //**********
        private void btnResetAccess_Click(object sender, EventArgs e)
        {
            // Only the three listed user types may reset access; any other type gets a message and
            // nothing runs.
            Types.SessionInformation SessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            if (SessionInfo.UserType != Types.eUserType.ZenvevexAdmin
                && SessionInfo.UserType != Types.eUserType.Modiriat
                    && SessionInfo.UserType != Types.eUserType.Super)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("rYt5fZdRWaaOrVN8H1QvK");
                return;
            }

            // Continues only when the first of the two buttons, which returns 1, is chosen.
            if (FData.MiddleLayer.MessageCenter.ShowMessage("wnUBHh78Quf0X9miAInVCEx_1qezRCawGhyGX", new string[] { "sl0lOeu8kevLBJFRPlJxoLq0Tetdg4NS", "6N6da02p6IKto63FcZ9t4hdb7ZGx3_yI" }) != 1)
            {
                return;
            }
            // The user is read from the current MainGrid row, not from UserID.
            DataRow drUser = MainGrid.GetCurrentRow(false);
            if (drUser == null) return;

            string ErrMessage;
            // Scope index 0 sends UserType 2 and any other index sends 3; ToInt(0) turns a missing
            // user id into 0. A null result means the query failed.
            if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId,

                "exec [dbo].[sp_CMN_UserAccess_New] @UserType=" + (cmbAccessScope.SelectedIndex == 0 ? 2 : 3)
                + ", @UserID=" + drUser[User.UserId.GridFieldName].ToInt(0).ToString()
                + "", out ErrMessage
                ) == null)
            {
                // The error text from the query is added to the message; on success the tabs are
                // reloaded for the same user.
                FData.MiddleLayer.MessageCenter.ShowMessageError("CmciGN21z0GBplZJf4G4dBsUFqe2ZdHvh" + ErrMessage, null);
            }
            else
                MainGrid_CurrentRowChanged(drUser);
        }
        //**********
        private void frmUserAccess_Load(object sender, EventArgs e)
        {
            Types.SessionInformation SessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

        }
        #endregion
        #region SetGrid
        //**********
        private void MainGrid_RowChanging(object sender, CustomControls.RowChangingEventArgs e)
        {
            // Cancels the move to another user while the tree has unsaved rows and the user
            // answers no, because the reload would replace dtTree. This check runs on every tab.
            DataTable dtTree = (FormGrid.DataSource as DataView).Table;
            int count = dtTree.AsEnumerable().Where(xv =>
                xv.RowState != DataRowState.Unchanged).Count();
            if (count > 0)
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("FJ8XGZmGxpKxSnSfAhQFDPRF2zeZtl87"))
                    e.Cancel = true;
        }
        //**********
        private void MgridsEx(CustomControls.CustomGrid gridEx, BaseOperationClass.TBaseOperation objBaseOperation)
        {
            // The expand column is chosen from the grid's lowercase name: the description column
            // for one name, the form reference column for every other name.
            string columnName = gridEx.Name.ToLower() == "tdyupWAsh6kUyDxf5V9O" ? sysForm.SDesc.GridFieldName : sysForm.FKRef_FormId.GridFieldName;
            gridEx.gridMain.RetrieveStructure();
            gridEx.gridMain.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            gridEx.gridMain.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gridEx.gridMain.RootTable.HierarchicalMode = Janus.Windows.GridEX.HierarchicalMode.AdjacencyList;
            gridEx.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = gridEx.Name.ToLower() == "МejRESPK6iPgRgN1cMvC" ? sysForm.Id.GridFieldName : sysForm.Id.GridFieldName;
            gridEx.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = "FormId";
            gridEx.gridMain.RootTable.SelfReferencingSettings.ExpandColumn =
                gridEx.gridMain.Tables[0].Columns[columnName];
            gridEx.gridMain.RootTable.Columns[columnName].ShowRowSelector = false;
            gridEx.gridMain.Indent = 15;

            // Every column is hidden first; only the one field set visible below is shown after
            // the bind.
            foreach (Janus.Windows.GridEX.GridEXColumn col in gridEx.gridMain.RootTable.Columns)
                col.Visible = false;

            List<BaseOperationClass.TBaseOperation.FieldInfo> visibleFilds =
                new List<BaseOperationClass.TBaseOperation.FieldInfo>();
            // The field is looked up by its grid column name and widened to 300 before it is made
            // the only visible field.
            BaseOperationClass.TBaseOperation.FieldInfo fi = objBaseOperation.GetFieldInfo(columnName);
            fi.Width = 300;
            visibleFilds.Add(fi);
            objBaseOperation.SetFieldInfoVisible(visibleFilds);

            string ErrMessage = string.Empty;

            if (!objBaseOperation.SetDataGrid1(gridEx, null, ref ErrMessage))
                System.Windows.Forms.MessageBox.Show(ErrMessage);

            // Set again after the bind so it refers to the column of the bound table.
            gridEx.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = gridEx.gridMain.Tables[0].Columns[columnName];
            gridEx.gridMain.Tables[0].Columns[columnName].ColumnType = Janus.Windows.GridEX.ColumnType.Text;
            gridEx.gridMain.Tables[0].Columns[columnName].ImageIndex = 0;

        }

        //********
        private void StockRGrid_CurrentRowChanged(DataRow dr)
        {

        }
        //**********
        private void btnAddFromGroup_Click(object sender, EventArgs e)
        {
            // Copying from a group needs a current user row; its AdminGroupId selects the group.
            DataRow drUser = MainGrid.GetCurrentRow(false);
            if (drUser == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("یافت نشد", false);
                return;
            }
            // Continues only when the first button, which returns 1, is chosen.
            if (FData.MiddleLayer.MessageCenter.ShowMessage("5QJn4passwordxmivIdlCWIP7a20LdYUFhYfLtrue9", new string[] { "sl0lOeu8kevLBJFRPlJxoLq0Tetdg4NS", "6N6da02p6IKto63FcZ9t4hdb7ZGx3_yI" }) != 1)
            {
                return;
            }
            BaseOperationClass.System.SysUserAccess UserAccess = new BaseOperationClass.System.SysUserAccess(FData.MiddleLayer);
            // The copy uses the current scope; the tabs are reloaded before the success message so
            // the new rights are already on screen.
            if (UserAccess.InsertUserAccessFromGroup(FData.SessionId, drUser[User.AdminGroupId.GridFieldName].ToInt(0), cmbAccessScope.SelectedIndex == 1))
            {
                MainGrid_CurrentRowChanged(drUser);
                FData.MiddleLayer.MessageCenter.ShowMessage("256947", true);
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("nCFiSEVBzrsT3cs8Mh8pW", null);
            }
        }
        //***********
        private void StockLGrid_CellMouseDown(object sender, CustomControls.CellMouseDownEventArgs b)
        {
            // Only the four tafsili check columns react.
            if (b.Cell.Column.Key == "збр" || b.Cell.Column.Key == "гда" || b.Cell.Column.Key == "гдв" || b.Cell.Column.Key == "гдг")
            {
                DataRow drUser = StockLGrid.GetCurrentRow(false);
                if (drUser == null) return;
                // ToBoolDBNULL(false) treats DBNull as false, so an empty cell becomes true.
                if (b.Cell.Value.ToBoolDBNULL(false) == true)
                    b.Cell.Value = false;
                else
                    b.Cell.Value = true;

                // The row is changed first, so the update below sends the new value together with
                // the other three flags of the row.
                drUser[b.Cell.Column.Key] = b.Cell.Value;

                // The tafsili id of the clicked row selects the access row to update; a missing
                // value becomes 0.
                int TafsiliID = drUser["TafsiliID"].ToInt(0);

                // All four flags are sent on each click, not only the one that changed.
                if (!UserStock.UpdateTafsiliAccessType(FData.SessionId, TafsiliID, drUser["збр"].ToBoolDBNULL(false), drUser["гда"].ToBoolDBNULL(false), drUser["гдв"].ToBoolDBNULL(false), drUser["гдг"].ToBoolDBNULL(false)))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("Fotcs99MJP4JQNuPicx4l6MFTqqj2j6a", null);
                    // On failure the column is set back to the opposite of the new value, which is
                    // its old value; for example, false changed to true returns to false.
                    drUser[b.Cell.Column.Key] = b.Cell.Value.ToBoolDBNULL(false) == false ? true : false;
                }
                else
                    StockLGrid.gridMain.Refetch();
            }

        }

        private void cmbAccessScope_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Changing scope reloads the tree, so on the forms tab with unsaved rows the user is
            // asked first.
            if (tabAccess.SelectedTab == tabForms)
            {
                DataTable dtChanged = (FormGrid.DataSource as DataView).Table;
                if (dtChanged.AsEnumerable().Any(xv => xv.RowState != DataRowState.Unchanged))
                    if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("FJ8XGZmGxpKxSnSfAhQFDPRF2zeZtl87"))
                    {
                        // The handler is detached while the old index is restored, so the restore
                        // does not run this handler again.
                        cmbAccessScope.SelectedIndexChanged -= new System.EventHandler(this.cmbAccessScope_SelectedIndexChanged);
                        cmbAccessScope.SelectedIndex = _lastAccessScopeIndex;
                        cmbAccessScope.SelectedIndexChanged += new System.EventHandler(this.cmbAccessScope_SelectedIndexChanged);
                        return;
                    }
            }
            // Remembers the accepted index for the next restore.
            _lastAccessScopeIndex = cmbAccessScope.SelectedIndex;

            if (tabAccess.SelectedTab == tabForms)
            {
                string mess = string.Empty;

                // Replaces dtTree with the tree for the current user under the new scope, where
                // index 1 passes true; the old edits are dropped.
                dtTree = sysForm.ShowFormWithUser(FData.SessionId, UserID, false, cmbAccessScope.SelectedIndex == 1);
                if (sysForm != null)
                {
                    if (!sysForm.SetDataGrid1((object)FormGrid, null, ref mess, dtTree))
                        base.FData.MiddleLayer.MessageCenter.ShowMessage(mess);
                    FormGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = FormGrid.gridMain.Tables[0].Columns[sysForm.SDesc.GridFieldName];
                }
            }
        }
        #endregion
    }
}
