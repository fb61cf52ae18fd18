/*
 * Lets a user pick which columns of another form's detail grid are restricted for chosen users,
 * under one of two access types, and collect lookup values for the header's search boxes. The
 * constructor loads the user list and an emptied value table. Load builds the free-column list
 * from the detail grid's visible columns and the lookup-field list from the header's visible
 * SearchBoxes, then shows the current user's restrictions. ShowData and FillGridEx reload
 * SysFormRestrictionColumns for this form and user, split its rows into the two access-type grids,
 * and drop those columns from the free list. DoAddRow inserts restrictions together with the
 * locally collected values, and DeleteAccessRow deletes them and returns the columns to the free
 * list. searchBox1 serves every lookup field and is reconfigured from hidden grid cells each time
 * it opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;

namespace BaseF2
{
    public class frmSetReadOnlyColumn : frmBase
    {
        /// <summary>
        /// Builds only the controls. None of the fields that Load reads, such as _HeaderControl and
        /// _DetailGrid, are set here, so a window made this way has nothing to work from when it
        /// loads.
        /// </summary>
        public frmSetReadOnlyColumn()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Header container whose visible child SearchBoxes become the lookup-field rows, and whose
        /// width the window copies on load.
        /// </summary>
        Control _HeaderControl;
        /// <summary>
        /// Its visible ColInfo entries are the columns that can be restricted, copied into
        /// _BaseHeader by FillDataTableDetail.
        /// </summary>
        Control _DetailGrid;
        /// <summary>
        /// Used as the FormId filter when restrictions are loaded, set on the business object
        /// before each insert, and stored in each value row.
        /// </summary>
        int FormId;
        /// <summary>
        /// Shared business object. ShowData and ShowDataByCurrentUser reload its MainTable for the
        /// current user. DoAddRow and DeleteAccessRow set its field values just before each
        /// MainInsert or MainDelete call.
        /// </summary>
        BaseOperationClass.System.SysFormRestrictionColumns SysFormRestrictionColumns;
        /// <summary>
        /// Its MainTable serves as a local buffer. It starts empty, rows are added in
        /// searchBox1_Selected and removed in DeleteValueBtn_Click, and the whole table is passed
        /// to MainInsert.
        /// </summary>
        BaseOperationClass.System.SysFormRestrictionValue SysRestrictionValue;
        /// <summary>
        /// A new instance is created for each load, so filters from an earlier user are not carried
        /// over into the next query.
        /// </summary>
        BaseOperationClass.TBaseOperation.TMethodInfo MethodInfo;
        ItemAdded OneItemAdded;
        /// <summary>
        /// Loads the user list into gridUsers. Its UserId.GridFieldName names the column that
        /// supplies the UserId filter value.
        /// </summary>
        BaseOperationClass.Common.User User;
        /// <summary>
        /// Holds the columns still free to restrict, bound to gridColumns. FillGridEx replaces it
        /// with a filtered copy that has the same four columns.
        /// </summary>
        DataTable _BaseHeader;
        /// <summary>
        /// One row per visible header SearchBox, bound to gridSearchBoxes. Its hidden cells carry
        /// the settings that searchBox1 takes on.
        /// </summary>
        DataTable _BaseDetail;


        /// <summary>
        /// Sets up the business objects on FData.MiddleLayer and loads the user list. It also loads
        /// the value table and clears it, so gridRestrictionValue starts empty and holds only
        /// values picked in this window.
        /// </summary>
        public frmSetReadOnlyColumn(DataApp.TData AData, int FormId, System.Windows.Forms.Control HeaderControl, System.Windows.Forms.Control DetailGrid) : base(AData)
        {
            FData = AData;
            // Must run before the grid setup below, because gridUsers and gridRestrictionValue are
            // created here.
            InitializeComponent();
            _HeaderControl = HeaderControl;
            _DetailGrid = DetailGrid;
            this.FormId = FormId;
            SysFormRestrictionColumns = new BaseOperationClass.System.SysFormRestrictionColumns(FData.MiddleLayer);
            User = new BaseOperationClass.Common.User(FData.MiddleLayer);
            SysRestrictionValue = new BaseOperationClass.System.SysFormRestrictionValue(FData.MiddleLayer);
            string ErrorMessage = "";
            // A null result is treated as a failed load. gridUsers is then left unbound and an
            // error message is shown instead.
            if (User.MainShow(FData.SessionId) != null)
            {
                User.SetDataGrid1(gridUsers, _arrInfoColumnValue, ref ErrorMessage);
                gridUsers.btnShowSelector_Click();
            }
            else FData.MiddleLayer.MessageCenter.ShowMessageError("خطای در نمایش کاربران با دسترسی به فرم های سیستم بوجود آمده است");
            // The same null check applies to the value table. On failure, gridRestrictionValue
            // stays unbound and searchBox1_Selected has no table to add rows to.
            if (SysRestrictionValue.MainShow(FData.SessionId) != null)
            {
                // Clearing removes the loaded rows from the local table only. The table keeps its
                // schema for the rows added in searchBox1_Selected.
                SysRestrictionValue.MainTable.Clear();
                // Binds the now-empty value table with no column info, so the grid shows only what
                // the user adds in this window.
                SysRestrictionValue.SetDataGrid1(gridRestrictionValue, null, ref ErrorMessage);
            }
            else FData.MiddleLayer.MessageCenter.ShowMessage("خطا در نمایش جدول مقدار های ستون های تکراری", false);
        }

        /// <summary>
        /// Defines the table behind gridSearchBoxes. Lookup settings, including the data and grid
        /// delegates, are kept in hidden columns, so gridSearchBox_Showing can copy them into
        /// searchBox1 when a row is picked. Only Name is visible.
        /// </summary>
        void FillDataTable()
        {
            // A new table each time, so the grid columns added below must match these column names
            // one for one.
            _BaseDetail = new DataTable();
            DataColumn Dc = new DataColumn("Name", typeof (String));
            _BaseDetail.Columns.Add(Dc);
            Dc = new DataColumn("Location", typeof (Point));
            _BaseDetail.Columns.Add(Dc);
            Dc = new DataColumn("Size", typeof (Size));
            _BaseDetail.Columns.Add(Dc);
            Dc = new DataColumn("LabelText", typeof (String));
            _BaseDetail.Columns.Add(Dc);
            Dc = new DataColumn("MethodGetData", typeof (CustomControls.SearchBox.OnMethodGetData));
            _BaseDetail.Columns.Add(Dc);
            Dc = new DataColumn("SetDataGrid", typeof (CustomControls.SearchBox.OnSetDataGrid));
            _BaseDetail.Columns.Add(Dc);
            Dc = new DataColumn("KeyFieldName", typeof (String));
            _BaseDetail.Columns.Add(Dc);
            Dc = new DataColumn("Desc1FieldName", typeof (String));
            _BaseDetail.Columns.Add(Dc);
            Dc = new DataColumn("Desc2FieldName", typeof (String));
            _BaseDetail.Columns.Add(Dc);
            Dc = new DataColumn("ShowDesc2", typeof (Boolean));
            _BaseDetail.Columns.Add(Dc);
            Dc = new DataColumn("Desc1With", typeof (Int32));
            _BaseDetail.Columns.Add(Dc);
            Dc = new DataColumn("LabelVisable", typeof (Boolean));
            _BaseDetail.Columns.Add(Dc);
            Dc = new DataColumn("OnShowing", typeof (CustomControls.SearchBox.OnShowing));
            _BaseDetail.Columns.Add(Dc);
            foreach (DataColumn Di in _BaseDetail.Columns)
            {
                // Each grid column is created with the same name as its DataColumn, so the binding
                // in GridGridSearchBoxControl maps cells by name.
                Janus.Windows.GridEX.GridEXColumn GridCol = new Janus.Windows.GridEX.GridEXColumn(Di.ColumnName);
                gridSearchBoxes.gridMain.RootTable.Columns.Add(GridCol);
                GridCol.Visible = false;
            }

            gridSearchBoxes.gridMain.RootTable.Columns["Name"].Caption = "Name";
            gridSearchBoxes.gridMain.RootTable.Columns["Name"].Visible = true;
        }

        /// <summary>
        /// Reads key lists out of ItemArray for SearchBoxes whose name appears in it. For
        /// "box1=(3,7)" the text after "box1" and one more character is "(3,7)". The inner
        /// Substring then yields "3,7", which is set as KeyValue.
        /// </summary>
        void AddControl()
        {
            // With no restriction rows loaded, the loop below would have nothing to read.
            if(SysFormRestrictionColumns.MainTable == null ) return;
            int Indexof = 0;
            string Name = "";
            string ItemArray = "";
            // For each restriction row, every control in uiPanelValueContainer is checked by
            // whether its Name occurs in ItemArray. Only SearchBoxes receive a key list.
            foreach (DataRow Dr in SysFormRestrictionColumns.MainTable.Rows)
            {
                foreach (Control Ci in uiPanelValueContainer.Controls)
                {
                    // ReSharper disable PossibleNullReferenceException
                    if (ItemArray != null && ItemArray.Contains(Ci.Name))
                    {
                        if (Ci is CustomControls.SearchBox)
                        {
                            Indexof = ItemArray.IndexOf(Ci.Name);
                            Name = ItemArray.Substring(Indexof + Ci.Name.Length + 1,
                                                       ItemArray.Length - (Indexof + Ci.Name.Length + 1));
                            Name = Name.Substring(1, Name.IndexOf(')') - 1);
                            (Ci as CustomControls.SearchBox).KeyValue = StrToIntArray( Name );
                        }
                        
                    }

                    // ReSharper restore PossibleNullReferenceException

                }

                // For "@abcdef((5,6))", the text after the first seven characters from '@' is
                // "((5,6))". The inner Substring then drops two characters and stops at the first
                // ')', giving "5,6".
                if (ItemArray.Contains('@'))
                {
                    Indexof = ItemArray.IndexOf('@');
                    Name = ItemArray.Substring(Indexof + 7, ItemArray.Length - (Indexof + 7));
                    Name = Name.Substring(2, Name.IndexOf(')') - 2);
                }
            }
        }

        /// <summary>
        /// Order matters. CreateDataTableDetail must run before FillDataTableDetail, because the
        /// latter returns at once while _BaseHeader is null. FillDataTable must define the grid
        /// columns before GridGridSearchBoxControl binds data to them. ShowData runs last so the
        /// restriction grids reflect the first selected user.
        /// </summary>
        private void frmSetValueControl_Load(object sender, EventArgs e)
        {
            // The window takes the width of the header it restricts.
            Width = _HeaderControl.Size.Width;
            AddControl();
            CreateDataTableDetail();
            FillDataTableDetail();
            FillDataTable();
            GridGridSearchBoxControl();
            // CompName and AccessType still hold whatever the business object carried before
            // ShowData runs. A null value is passed on as an empty string.
            DoEnabled((SysFormRestrictionColumns.CompName.Value == null ? "" : SysFormRestrictionColumns.CompName.Value.ToString() ));
            SetAccessType((SysFormRestrictionColumns.AccessType.Value == null ? "" : SysFormRestrictionColumns.AccessType.Value.ToString() ));
            ShowData(gridUsers.GetCurrentRow(false));
        }

        /// <summary>
        /// Lists every visible SearchBox on the header as a restrictable lookup field. Hidden boxes
        /// are skipped, so they cannot be given value restrictions.
        /// </summary>
        void GridGridSearchBoxControl()
        {
            foreach (Control Cc in _HeaderControl.Controls)
            {
                if (Cc is CustomControls.SearchBox && Cc.Visible)
                {
                    DataRow Dr = _BaseDetail.NewRow();
                    Dr["Name"] = ((Cc as CustomControls.SearchBox).Name);
                    Dr["Location"] = ((Cc as CustomControls.SearchBox).Location);
                    Dr["Size"] = ((Cc as CustomControls.SearchBox).Size);
                    Dr["LabelText"] = (Cc as CustomControls.SearchBox).LabelText;
                    // The delegates are stored by reference, so searchBox1 later calls the header
                    // box's own data and grid methods rather than copies.
                    Dr["MethodGetData"] = (Cc as CustomControls.SearchBox).MethodGetData;
                    Dr["SetDataGrid"] = (Cc as CustomControls.SearchBox).SetDataGrid;
                    Dr["KeyFieldName"] = (Cc as CustomControls.SearchBox).KeyFieldName;
                    Dr["Desc1FieldName"] = (Cc as CustomControls.SearchBox).Desc1FieldName;
                    Dr["Desc2FieldName"] = (Cc as CustomControls.SearchBox).Desc2FieldName;
                    Dr["ShowDesc2"] = (Cc as CustomControls.SearchBox).ShowDesc2;
                    Dr["Desc1With"] = (Cc as CustomControls.SearchBox).Desc1With;
                    Dr["LabelVisable"] = (Cc as CustomControls.SearchBox).LabelVisable;
                    (Cc as CustomControls.SearchBox).Showing += new CustomControls.SearchBox.OnShowing(SearchBox_Showing);
                    _BaseDetail.Rows.Add(Dr);
                }
            }

            // Bound after every row is added, and after FillDataTable has created the matching
            // grid columns.
            gridSearchBoxes.gridMain.DataSource = _BaseDetail;
        }

        void DoEnabled(string F1Name)
        {
            
        }

        /// <summary>
        /// Defines the free-column table and its gridColumns columns. Name is kept but hidden
        /// because FillGridEx filters on it. OnShowing gets no grid column, so it is never
        /// displayed.
        /// </summary>
        void CreateDataTableDetail()
        {
            _BaseHeader = new DataTable();
            DataColumn Dc = new DataColumn("Name", typeof (String));
            _BaseHeader.Columns.Add(Dc);
            Dc = new DataColumn("Caption", typeof (String));
            _BaseHeader.Columns.Add(Dc);
            Dc = new DataColumn("OnShowing", typeof (Int16));
            _BaseHeader.Columns.Add(Dc);
            Dc = new DataColumn("Description", typeof (String));
            _BaseHeader.Columns.Add(Dc);
            Janus.Windows.GridEX.GridEXColumn GridCol = new Janus.Windows.GridEX.GridEXColumn("Name", Janus.Windows.GridEX.ColumnType.Text);
            gridColumns.gridMain.RootTable.Columns.Add(GridCol);
            GridCol.Visible = false;
            GridCol = new Janus.Windows.GridEX.GridEXColumn("Caption", Janus.Windows.GridEX.ColumnType.Text);
            GridCol.Caption = "عنوان";
            gridColumns.gridMain.RootTable.Columns.Add(GridCol);
            GridCol = new Janus.Windows.GridEX.GridEXColumn("Description", Janus.Windows.GridEX.ColumnType.Text);
            GridCol.Caption = "توضیحات";
            gridColumns.gridMain.RootTable.Columns.Add(GridCol);
        }

        /// <summary>
        /// Fills the free-column list from the detail grid's visible columns only. _DetailGrid must
        /// be a CustomControls.StringGridEX, or the cast yields null.
        /// </summary>
        void FillDataTableDetail()
        {
            if (_BaseHeader == null) return;
            // Clear keeps the schema. After FillGridEx has run, this clears the filtered copy,
            // which has the same columns, before refilling it from the detail grid.
            _BaseHeader.Clear();
            DataRow Dr;
            foreach (CustomControls.ColumnInfo Ci in (_DetailGrid as CustomControls.StringGridEX).stringGrid.ColInfo)
            {
                if (Ci.Visable)
                {
                    Dr = _BaseHeader.NewRow();
                    Dr["Name"] = Ci.Name;
                    Dr["Caption"] = Ci.caption;
                    // Every listed column gets the same marker, -1. DeleteAccessRow uses the same
                    // value when it puts a column back.
                    Dr["OnShowing"] = -1;
                    _BaseHeader.Rows.Add(Dr);
                }
            }

            gridColumns.gridMain.DataSource = _BaseHeader;
        }


        /// <summary>
        /// Turns a comma list into integers, for example "3,7" becomes {3, 7}. int.Parse throws on
        /// an empty or non-numeric item, so "" or "3,,7" fails.
        /// </summary>
        int[] StrToIntArray(string strData )
        {
            // "3,7" splits into {"3","7"}. ConvertAll then applies int.Parse to each item, with no
            // trimming or skipping.
            String[] splittedNumbers = strData.Split(new char[] { ',' });
            int[] arrIntegers = Array.ConvertAll(splittedNumbers, int.Parse);
            return  arrIntegers;
        }

        void SearchBox_Showing(object sender)
        {
            
        }

        private void DoDirectEnabled()
        {
            
        }
        /// <summary>
        /// Joins the Name of each checked ItemAdded with commas, for example "A,B". When nothing is
        /// checked, it returns "" rather than a lone comma.
        /// </summary>
        private string ArrToString(CheckedListBox CheckList)
        {
            string ReturnVal = "";
            // The index runs from 0 to CheckedItems.Count - 1, so an empty selection skips the
            // loop and leaves ReturnVal as "".
            for (int Counter = 0; Counter <= (CheckList.CheckedItems.Count - 1); Counter++ )
            {
                Object Item = CheckList.CheckedItems[Counter];
                string ItemValue = (Item as ItemAdded).Name;
                ReturnVal = ReturnVal + ItemValue + ",";
            }
            return (ReturnVal == "" ? "" : ReturnVal.Substring( 0, ReturnVal.Length - 1 ));
        }

        private void gridAccessRegister_DoubleClick(object sender, EventArgs e)
        {
            
        }
        // ReSharper restore LocalizableElement

        void SetAccessType( string v1 )
        {
            
        }


        private void SearchBox_Selected( object sender , CustomControls.SearchFormOutputData FormOutputData)
        {
            DoDirectEnabled();
        }


        /// <summary>
        /// Deletes the loaded restrictions after confirmation. A reply of 1, meaning the first
        /// button ("no"), cancels.
        /// </summary>
        private void DeleteBtn_Click(object sender, EventArgs e)
        {
            if (SysFormRestrictionColumns == null || SysFormRestrictionColumns.MainTable.Rows.Count == 0) return;
            if (SysFormRestrictionColumns.MainTable == null) return;
            if (FData.MiddleLayer.MessageCenter.ShowMessage(" آیا مطمئن به حذف قفل این فرم می باشید", "خیر", "اِری") == 1) return;
            // ReSharper disable PossibleNullReferenceException
            SysFormRestrictionColumns.MainDelete(FData.SessionId);
            // ReSharper restore PossibleNullReferenceException
        }

        /// <summary>
        /// Loads the restrictions saved for this form and the given user row. The grids are
        /// refreshed only when the load succeeds; otherwise an error message is shown.
        /// </summary>
        private void ShowData(DataRow Dr)
        {
            // gridUsers.CurrentRowChanged calls this method, so picking another user reloads the
            // restriction grids. With no current user row, the grids keep what they showed before.
            if (Dr != null)
            {
                MethodInfo  = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
                // Two Equal filters, on the form and on the user, narrow the load to one user's
                // restrictions for this form.
                MethodInfo.Filters.AddManualFilters("FormId", FormId.ToString(), Types.FilterInfo.eOperationType.Equal);
                // The user id is read from the row's column named by User.UserId.GridFieldName,
                // not from a fixed column name.
                MethodInfo.Filters.AddManualFilters("UserId", Dr[User.UserId.GridFieldName], Types.FilterInfo.eOperationType.Equal);
                if (SysFormRestrictionColumns.MainShow(FData.SessionId, MethodInfo) != null) FillGridEx();
                else FData.MiddleLayer.MessageCenter.ShowMessageError("بدلیل خطا اطلاعاتی را نمی توان نمایش داد");


            }

        }

        /// <summary>
        /// Rebuilds the list of columns still free to restrict for the current user. Columns
        /// already saved under either access type are removed, so a column can be placed under only
        /// one type at a time.
        /// </summary>
        private void FillGridEx()
        {
            if (_BaseHeader != null)
            {
                string Messages = "";
                // Reloads the full column list first so the exclusion below starts from every
                // visible column, not from the previous filtered result.
                FillDataTableDetail();
                // Both views wrap the same MainTable, each showing one access type. No rows are
                // copied, so each grid sees only its own subset.
                DataView Dv = new DataView(SysFormRestrictionColumns.MainTable);
                Dv.RowFilter = "AccessType=1";
                SysFormRestrictionColumns.SetDataGrid1(gridAccessType1, null, ref Messages, Dv);

                DataView Dv2 = new DataView(SysFormRestrictionColumns.MainTable);
                Dv2.RowFilter = "AccessType=2";
                SysFormRestrictionColumns.SetDataGrid1(gridAccessType2, null, ref Messages, Dv2);

                string Filter = "";
                // Names from both access types go into one list. With one saved column "Qty",
                // Filter becomes "'Qty'," and the trimmed clause is " Name not in ('Qty')".
                foreach (DataRowView Dri in Dv)
                    Filter = Filter + "'" + Dri[SysFormRestrictionColumns.CompName.GridFieldName].ToString() + "',";
                foreach (DataRowView Dri in Dv2)
                    Filter = Filter + "'" + Dri[SysFormRestrictionColumns.CompName.GridFieldName].ToString() + "',";

                DataView Dv1 = new DataView(_BaseHeader);
                // The filter takes the form " Name not in ('ColA','ColB')", with the trailing
                // comma trimmed. When neither grid has rows, the filter stays empty and every
                // visible detail column remains.
                if (Filter != "") Dv1.RowFilter = " Name not in (" + Filter.Substring(0, Filter.Length - 1) + ")";

                // _BaseHeader is replaced by a filtered copy rather than filtered in place. Later
                // calls to FillDataTableDetail and DeleteAccessRow therefore work on this new
                // table, and it is rebound to gridColumns.
                _BaseHeader = Dv1.ToTable();
                gridColumns.gridMain.DataSource = _BaseHeader;
            }
        }

        private void EditAccessBtn_Click(object sender, EventArgs e)
        {
            // EditAccessBtn saves as type 1 and EditAccessBtn1 as type 2. The matching delete
            // buttons pass the grid of the same type.
            DoAddRow(1, gridAccessType1);
        }

        /// <summary>
        /// Saves each selected column as a restriction of access type CType for every selected
        /// user. When no rows are multi-selected, the current row of each grid is used instead, so
        /// one click on one row still works.
        /// </summary>
        private void DoAddRow(short CType, CustomControls.CustomGrid CurrentGrid)
        {
            // Nothing is done when gridColumns has no current row, which covers an empty
            // free-column list.
            if (gridColumns.GetCurrentGridRow() == null) return;
            System.Data.DataRow dr;
            // The returned list is appended to when empty, so the loop below works the same for a
            // multi-selection and for a single current row.
            System.Collections.Generic.List<DataRow> drSelect = gridColumns.GetSelectedDataRow();
            if (drSelect.Count == 0)
            {
                dr = (gridColumns.GetCurrentGridRow().DataRow as DataRowView).Row;
                if (dr != null)
                    drSelect.Add(dr);
            }
            // AccessType and FormId are set once before the loop. Only CompName and CompCaption
            // change for each column.
            SysFormRestrictionColumns.AccessType.Value = CType;
            SysFormRestrictionColumns.FormId.Value = FormId;
            System.Collections.Generic.List<DataRow> drColSelect = gridUsers.GetSelectedDataRow();
            if (drColSelect.Count == 0)
            {
                // With no selected or current user, the method returns here. By then AccessType
                // and FormId have already been set on the shared object, but nothing is inserted.
                if (gridUsers.GetCurrentGridRow() == null) return;
                DataRow drColename = (gridUsers.GetCurrentGridRow().DataRow as DataRowView).Row;
                if (drColename != null)
                    drColSelect.Add(drColename);
            }
            foreach (DataRow Dr in drSelect)
            {
                // CompName receives the free column's Name, which is the same value FillGridEx
                // later excludes from the free list.
                SysFormRestrictionColumns.CompName.Value = Dr["Name"];
                // Both the name and the caption are taken from the column's Name field.
                SysFormRestrictionColumns.CompCaption.Value = Dr["Name"];
                // Each column is inserted separately, passing the lookup values collected in
                // SysRestrictionValue.MainTable and the same user list. The display is refreshed
                // after each insert that returns a positive result.
                if (SysFormRestrictionColumns.MainInsert(FData.SessionId,
                                                                    SysRestrictionValue.MainTable,
                                                                    drColSelect) > 0)
                {
                    ShowData(gridUsers.GetCurrentRow(false));
                }
            }
        }

        private void EditAccessBtn1_Click(object sender, EventArgs e)
        {
            DoAddRow(2, gridAccessType2);
        }

        private void DeleteAccessBtn_Click(object sender, EventArgs e)
        {
            DeleteAccessRow(gridAccessType1);
        }
        /// <summary>
        /// Deletes the selected restrictions in CurrentGrid. Each row deleted successfully is added
        /// back to _BaseHeader so the column can be chosen again.
        /// </summary>
        private void DeleteAccessRow(CustomControls.CustomGrid CurrentGrid)
        {
            // Returns when the grid has no current row, for example when the user has no
            // restrictions of this type.
            if (CurrentGrid.GetCurrentGridRow() == null) return;
            System.Data.DataRow dr;
            System.Collections.Generic.List<DataRow> drSelect = CurrentGrid.GetSelectedDataRow();
            if (drSelect.Count == 0)
            {
                dr = (CurrentGrid.GetCurrentGridRow().DataRow as DataRowView).Row;
                if (dr != null)
                    drSelect.Add(dr);
            }
            System.Collections.Generic.List<object> obj = new System.Collections.Generic.List<object>();
            foreach (DataRow Dr in drSelect)
            {
                // Name and caption are copied out before MainDelete, so they are still available
                // to rebuild the free-column row after the delete.
                obj.Clear();
                // Values are read through CompName and CompCaption GridFieldName, the column names
                // the restriction grids are bound with.
                obj.Add(Dr[SysFormRestrictionColumns.CompName.GridFieldName]);
                obj.Add(Dr[SysFormRestrictionColumns.CompCaption.GridFieldName]);
                // The restriction's id is copied from the grid row onto the shared object before
                // each MainDelete call.
                SysFormRestrictionColumns.FormRestrictionId.Value = Dr[SysFormRestrictionColumns.FormRestrictionId.GridFieldName];
                if (SysFormRestrictionColumns.MainDelete(FData.SessionId))
                {
                    // The row is added to the current _BaseHeader, the table bound to gridColumns,
                    // so the column shows up in the free list without a reload.
                    DataRow DrR = _BaseHeader.NewRow();
                    DrR["Name"] = obj[0];
                    DrR["Caption"] = obj[1];
                    // -1 matches the OnShowing value used by FillDataTableDetail for rows that are
                    // shown in the list.
                    DrR["OnShowing"] = -1;
                    _BaseHeader.Rows.Add(DrR);
                }
            }
        }

        private void DeleteAccessBtn1_Click(object sender, EventArgs e)
        {
            DeleteAccessRow(gridAccessType2);
        }

        private void SearchBoxAddColumn_Click(object sender, EventArgs e)
        {
            // Wired to AddValueBtn. searchBox1 is created hidden in InitializeComponent.
            searchBox1.Show();
        }

        /// <summary>
        /// Reconfigures the shared searchBox1 for the lookup field selected in gridSearchBoxes
        /// before it opens. The empty key array clears whatever was chosen for the previous field.
        /// </summary>
        private void gridSearchBox_Showing(object sender )
        {
            Janus.Windows.GridEX.GridEXRow CurrentRow = gridSearchBoxes.GetCurrentGridRow();
            // With no lookup field selected, searchBox1 keeps its previous settings.
            if ( CurrentRow==null) return;
            List<int > KeyList= new List<int>();
            searchBox1.KeyValue = KeyList.ToArray();
            // The delegates come from the hidden cells filled in GridGridSearchBoxControl, so the
            // lookup runs the header box's own data query.
            searchBox1.MethodGetData = CurrentRow.Cells["MethodGetData"].Value as CustomControls.SearchBox.OnMethodGetData;
            searchBox1.SetDataGrid = CurrentRow.Cells["SetDataGrid"].Value as CustomControls.SearchBox.OnSetDataGrid;
            // The field names are copied as strings. An empty Desc2FieldName later makes
            // searchBox1_Selected fall back to Desc1FieldName.
            searchBox1.KeyFieldName = CurrentRow.Cells["KeyFieldName"].Value.ToString();
            searchBox1.Desc1FieldName = CurrentRow.Cells["Desc1FieldName"].Value.ToString();
            searchBox1.Desc2FieldName = CurrentRow.Cells["Desc2FieldName"].Value.ToString();
        }

        /// <summary>
        /// Adds each picked lookup record to the in-memory value table. These rows are sent to the
        /// server only as part of a later MainInsert in DoAddRow.
        /// </summary>
        void searchBox1_Selected(object sender, CustomControls.SearchFormOutputData Output_SearchTable)
        {
            var Drr = gridSearchBoxes.GetCurrentGridRow();
            // When nothing is selected, no value rows are added.
            if (Output_SearchTable.SelectRowCount > 0)
            {
                foreach (var dr in Output_SearchTable.SelectRow.Rows  )
                {
                    System.Data.DataRow NewDr = SysRestrictionValue.MainTable.NewRow();
                    // The key is read from the column named by searchBox1.KeyFieldName, which
                    // gridSearchBox_Showing set for the chosen lookup field.
                    NewDr["KeyField"] = (dr as System.Data.DataRow)[searchBox1.KeyFieldName];
                    // Drr is a lookup field of the header, not a restriction: the value belongs to this
                    // form, and to the restriction that DoAddRow's MainInsert makes, which has no id yet.
                    NewDr["FormRestrictionId"] = DBNull.Value;
                    // FormId is stored with each value row. FormRestrictionId is stored as DBNull.
                    NewDr["FormId"] = FormId;
                    // The display name comes from Desc2FieldName when it is set, otherwise from
                    // Desc1FieldName.
                    NewDr["Name"] =  (dr as System.Data.DataRow)[(searchBox1 .Desc2FieldName == "" ? searchBox1.Desc1FieldName : searchBox1.Desc2FieldName)];

                    SysRestrictionValue.MainTable.Rows.Add(NewDr);
                }
            }
        }

        private void SetValueGridEx_CurrentRowChanged( object sender, CustomControls.RowChangingEventArgs CurRow)
        {
            // Wired to gridSearchBoxes.RowChanging. It passes the underlying DataRow at
            // NewRowIndex. gridSearchBoxes also routes CurrentRowChanged straight to
            // ShowDataByCurrentUser.
            ShowDataByCurrentUser((gridSearchBoxes.gridMain.GetRow( CurRow.NewRowIndex).DataRow as System.Data.DataRowView).Row);
        }   

        /// <summary>
        /// The filter uses the current row of gridUsers, not Dr. Dr only has to be non-null, so
        /// changing the lookup field reloads the same user's restrictions.
        /// </summary>
        private void ShowDataByCurrentUser(DataRow Dr)
        {
            // Without a current user row, nothing is loaded and the grids keep their contents.
            DataRow UserRow = gridUsers.GetCurrentRow(false);
            if (Dr != null && UserRow != null)
            {
                MethodInfo  = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
                MethodInfo.Filters.AddManualFilters("FormId", FormId.ToString(), Types.FilterInfo.eOperationType.Equal);
                MethodInfo.Filters.AddManualFilters("UserId", UserRow[User.UserId.GridFieldName], Types.FilterInfo.eOperationType.Equal);
                // On success, FillGridEx rebuilds both access grids and the free-column list, just
                // as ShowData does.
                if (SysFormRestrictionColumns.MainShow(FData.SessionId, MethodInfo) != null) FillGridEx();
                else FData.MiddleLayer.MessageCenter.ShowMessageError("بدلیل خطا اطلاعاتی را نمی توان نمایش داد");
            }
        }

        /// <summary>
        /// Marks the selected value rows as deleted in the local table. As with adding, nothing is
        /// sent to the server here.
        /// </summary>
        private void DeleteValueBtn_Click(object sender, EventArgs e)
        {
            // Returns when gridRestrictionValue has no current row, which includes an empty value
            // table.
            if (gridRestrictionValue.GetCurrentGridRow() == null) return;
            System.Data.DataRow dr;
            System.Collections.Generic.List<DataRow> drSelect = gridRestrictionValue.GetSelectedDataRow();
            if (drSelect.Count == 0)
            {
                dr = (gridRestrictionValue.GetCurrentGridRow().DataRow as DataRowView).Row;
                if (dr != null)
                    drSelect.Add(dr);
            }
            // The table was cleared in the constructor, so every row here was added locally.
            // Delete on an Added row removes it from the table at once instead of marking it
            // Deleted.
            foreach (DataRow Dr in drSelect) Dr.Delete ();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. The base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three docked panels: users filling the top, with the value panel and the access
        /// panel along the bottom. It also wires every event the code above relies on: gridUsers to
        /// ShowData, both gridSearchBoxes events, searchBox1's Selected and Showing, each button's
        /// Click, and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.uiPanelAccess = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelAccessContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.tableLayoutAccess = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutAccessGrids = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutAccess1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelAccess1 = new System.Windows.Forms.Label();
            this.gridAccessType1 = new CustomControls.CustomGrid();
            this.tableLayoutAccess2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelAccess2 = new System.Windows.Forms.Label();
            this.gridAccessType2 = new CustomControls.CustomGrid();
            this.gridColumns = new CustomControls.CustomGrid();
            this.panelAccessButtons = new System.Windows.Forms.Panel();
            this.DeleteAccessBtn1 = new Janus.Windows.EditControls.UIButton();
            this.EditAccessBtn1 = new Janus.Windows.EditControls.UIButton();
            this.DeleteAccessBtn = new Janus.Windows.EditControls.UIButton();
            this.EditAccessBtn = new Janus.Windows.EditControls.UIButton();
            this.gridUsers = new CustomControls.CustomGrid();
            this.uiPanelValue = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelValueContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.tableLayoutValue = new System.Windows.Forms.TableLayoutPanel();
            this.gridSearchBoxes = new CustomControls.CustomGrid();
            this.panelValueButtons = new System.Windows.Forms.Panel();
            this.searchBox1 = new CustomControls.SearchBox();
            this.DeleteValueBtn = new Janus.Windows.EditControls.UIButton();
            this.AddValueBtn = new Janus.Windows.EditControls.UIButton();
            this.gridRestrictionValue = new CustomControls.CustomGrid();
            this.uiPanelUsers = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelUsersContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelAccess)).BeginInit();
            this.uiPanelAccess.SuspendLayout();
            this.uiPanelAccessContainer.SuspendLayout();
            this.tableLayoutAccess.SuspendLayout();
            this.tableLayoutAccessGrids.SuspendLayout();
            this.tableLayoutAccess1.SuspendLayout();
            this.tableLayoutAccess2.SuspendLayout();
            this.panelAccessButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelValue)).BeginInit();
            this.uiPanelValue.SuspendLayout();
            this.uiPanelValueContainer.SuspendLayout();
            this.tableLayoutValue.SuspendLayout();
            this.panelValueButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelUsers)).BeginInit();
            this.uiPanelUsers.SuspendLayout();
            this.uiPanelUsersContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelAccess.Id = new System.Guid("3f2d6c1e-8b4a-4d2e-9c71-0b5e2a6f4d11");
            this.PanelManagerMain.Panels.Add(this.uiPanelAccess);
            this.uiPanelValue.Id = new System.Guid("7a41e0b2-5c93-4f6d-a8e2-1d3c9b7f6a22");
            this.PanelManagerMain.Panels.Add(this.uiPanelValue);
            this.uiPanelUsers.Id = new System.Guid("c58b2f74-0e16-4a39-b5d7-6e2a4c8d9b33");
            this.PanelManagerMain.Panels.Add(this.uiPanelUsers);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f2d6c1e-8b4a-4d2e-9c71-0b5e2a6f4d11"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(851, 206), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7a41e0b2-5c93-4f6d-a8e2-1d3c9b7f6a22"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(851, 103), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c58b2f74-0e16-4a39-b5d7-6e2a4c8d9b33"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(851, 258), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f2d6c1e-8b4a-4d2e-9c71-0b5e2a6f4d11"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7a41e0b2-5c93-4f6d-a8e2-1d3c9b7f6a22"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c58b2f74-0e16-4a39-b5d7-6e2a4c8d9b33"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelAccess
            // 
            this.uiPanelAccess.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelAccess.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelAccess.InnerContainer = this.uiPanelAccessContainer;
            this.uiPanelAccess.Location = new System.Drawing.Point(0, 361);
            this.uiPanelAccess.Name = "uiPanelAccess";
            this.uiPanelAccess.Size = new System.Drawing.Size(851, 206);
            this.uiPanelAccess.TabIndex = 4;
            this.uiPanelAccess.Text = "دسترسی";
            // 
            // uiPanelAccessContainer
            // 
            this.uiPanelAccessContainer.Controls.Add(this.tableLayoutAccess);
            this.uiPanelAccessContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanelAccessContainer.Location = new System.Drawing.Point(1, 5);
            this.uiPanelAccessContainer.Name = "uiPanelAccessContainer";
            this.uiPanelAccessContainer.Size = new System.Drawing.Size(849, 200);
            this.uiPanelAccessContainer.TabIndex = 0;
            // 
            // tableLayoutAccess
            // 
            this.tableLayoutAccess.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutAccess.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutAccess.ColumnCount = 3;
            this.tableLayoutAccess.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutAccess.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutAccess.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutAccess.Controls.Add(this.tableLayoutAccessGrids, 2, 0);
            this.tableLayoutAccess.Controls.Add(this.gridColumns, 0, 0);
            this.tableLayoutAccess.Controls.Add(this.panelAccessButtons, 1, 0);
            this.tableLayoutAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutAccess.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutAccess.Name = "tableLayoutAccess";
            this.tableLayoutAccess.RowCount = 1;
            this.tableLayoutAccess.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutAccess.Size = new System.Drawing.Size(849, 200);
            this.tableLayoutAccess.TabIndex = 17;
            // 
            // tableLayoutAccessGrids
            // 
            this.tableLayoutAccessGrids.ColumnCount = 1;
            this.tableLayoutAccessGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutAccessGrids.Controls.Add(this.tableLayoutAccess1, 0, 0);
            this.tableLayoutAccessGrids.Controls.Add(this.tableLayoutAccess2, 0, 1);
            this.tableLayoutAccessGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutAccessGrids.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutAccessGrids.Name = "tableLayoutAccessGrids";
            this.tableLayoutAccessGrids.RowCount = 2;
            this.tableLayoutAccessGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutAccessGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutAccessGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutAccessGrids.Size = new System.Drawing.Size(565, 192);
            this.tableLayoutAccessGrids.TabIndex = 0;
            // 
            // tableLayoutAccess1
            // 
            this.tableLayoutAccess1.ColumnCount = 1;
            this.tableLayoutAccess1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutAccess1.Controls.Add(this.labelAccess1, 0, 0);
            this.tableLayoutAccess1.Controls.Add(this.gridAccessType1, 0, 1);
            this.tableLayoutAccess1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutAccess1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutAccess1.Name = "tableLayoutAccess1";
            this.tableLayoutAccess1.RowCount = 2;
            this.tableLayoutAccess1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutAccess1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 83.33334F));
            this.tableLayoutAccess1.Size = new System.Drawing.Size(559, 90);
            this.tableLayoutAccess1.TabIndex = 2;
            // 
            // labelAccess1
            // 
            this.labelAccess1.AutoSize = true;
            this.labelAccess1.Location = new System.Drawing.Point(433, 0);
            this.labelAccess1.Name = "labelAccess1";
            this.labelAccess1.Size = new System.Drawing.Size(123, 13);
            this.labelAccess1.TabIndex = 1;
            this.labelAccess1.Text = "نوع دسترسی ۱";
            // 
            // gridAccessType1
            // 
            this.gridAccessType1.CustomCultureInfo = null;
            this.gridAccessType1.DataSource = null;
            this.gridAccessType1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAccessType1.DoFilterWithCurrentRowChange = false;
            this.gridAccessType1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridAccessType1.FuncMiladyToShamsi = null;
            this.gridAccessType1.FuncShamsiToMiladi = null;
            this.gridAccessType1.GetDate = null;
            this.gridAccessType1.GetTime = null;
            this.gridAccessType1.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridAccessType1.ImageList = null;
            this.gridAccessType1.janusSuperTip = null;
            this.gridAccessType1.KeyFieldName = null;
            this.gridAccessType1.Location = new System.Drawing.Point(3, 18);
            this.gridAccessType1.MustSaveColumn = false;
            this.gridAccessType1.MustSaveSort = true;
            this.gridAccessType1.Name = "gridAccessType1";
            this.gridAccessType1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.gridAccessType1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridAccessType1.ShowAddButton = false;
            this.gridAccessType1.ShowCancelButton = false;
            this.gridAccessType1.ShowChartButton = false;
            this.gridAccessType1.ShowColumnHeader = false;
            this.gridAccessType1.ShowColumnSettingButton = true;
            this.gridAccessType1.ShowConfirmButton = false;
            this.gridAccessType1.ShowFilterButton = true;
            this.gridAccessType1.ShowFilterEditor = false;
            this.gridAccessType1.ShowGroupButton = true;
            this.gridAccessType1.ShowPrintButton = true;
            this.gridAccessType1.ShowRefreshButton = false;
            this.gridAccessType1.ShowSaveButton = false;
            this.gridAccessType1.ShowSearchPanel = false;
            this.gridAccessType1.ShowSelectorButton = true;
            this.gridAccessType1.ShowSumPanel = false;
            this.gridAccessType1.ShowToolBarPanel = false;
            this.gridAccessType1.ShowTotalRow = false;
            this.gridAccessType1.ShowUsageButton = true;
            this.gridAccessType1.ShowViewButton = true;
            this.gridAccessType1.Size = new System.Drawing.Size(553, 69);
            this.gridAccessType1.TabIndex = 0;
            this.gridAccessType1.TagSaveColumn = "";
            this.gridAccessType1.VisualFilter = null;
            // 
            // tableLayoutAccess2
            // 
            this.tableLayoutAccess2.ColumnCount = 1;
            this.tableLayoutAccess2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutAccess2.Controls.Add(this.labelAccess2, 0, 0);
            this.tableLayoutAccess2.Controls.Add(this.gridAccessType2, 0, 1);
            this.tableLayoutAccess2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutAccess2.Location = new System.Drawing.Point(3, 99);
            this.tableLayoutAccess2.Name = "tableLayoutAccess2";
            this.tableLayoutAccess2.RowCount = 2;
            this.tableLayoutAccess2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.55556F));
            this.tableLayoutAccess2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 84.44444F));
            this.tableLayoutAccess2.Size = new System.Drawing.Size(559, 90);
            this.tableLayoutAccess2.TabIndex = 3;
            // 
            // labelAccess2
            // 
            this.labelAccess2.AutoSize = true;
            this.labelAccess2.Location = new System.Drawing.Point(436, 0);
            this.labelAccess2.Name = "labelAccess2";
            this.labelAccess2.Size = new System.Drawing.Size(120, 13);
            this.labelAccess2.TabIndex = 2;
            this.labelAccess2.Text = "نوع دسترسی ۲";
            // 
            // gridAccessType2
            // 
            this.gridAccessType2.CustomCultureInfo = null;
            this.gridAccessType2.DataSource = null;
            this.gridAccessType2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAccessType2.DoFilterWithCurrentRowChange = false;
            this.gridAccessType2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridAccessType2.FuncMiladyToShamsi = null;
            this.gridAccessType2.FuncShamsiToMiladi = null;
            this.gridAccessType2.GetDate = null;
            this.gridAccessType2.GetTime = null;
            this.gridAccessType2.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridAccessType2.ImageList = null;
            this.gridAccessType2.janusSuperTip = null;
            this.gridAccessType2.KeyFieldName = null;
            this.gridAccessType2.Location = new System.Drawing.Point(3, 17);
            this.gridAccessType2.MustSaveColumn = false;
            this.gridAccessType2.MustSaveSort = true;
            this.gridAccessType2.Name = "gridAccessType2";
            this.gridAccessType2.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.gridAccessType2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridAccessType2.ShowAddButton = false;
            this.gridAccessType2.ShowCancelButton = false;
            this.gridAccessType2.ShowChartButton = false;
            this.gridAccessType2.ShowColumnHeader = false;
            this.gridAccessType2.ShowColumnSettingButton = true;
            this.gridAccessType2.ShowConfirmButton = false;
            this.gridAccessType2.ShowFilterButton = true;
            this.gridAccessType2.ShowFilterEditor = false;
            this.gridAccessType2.ShowGroupButton = true;
            this.gridAccessType2.ShowPrintButton = true;
            this.gridAccessType2.ShowRefreshButton = false;
            this.gridAccessType2.ShowSaveButton = false;
            this.gridAccessType2.ShowSearchPanel = false;
            this.gridAccessType2.ShowSelectorButton = true;
            this.gridAccessType2.ShowSumPanel = false;
            this.gridAccessType2.ShowToolBarPanel = false;
            this.gridAccessType2.ShowTotalRow = false;
            this.gridAccessType2.ShowUsageButton = true;
            this.gridAccessType2.ShowViewButton = true;
            this.gridAccessType2.Size = new System.Drawing.Size(553, 70);
            this.gridAccessType2.TabIndex = 0;
            this.gridAccessType2.TagSaveColumn = "";
            this.gridAccessType2.VisualFilter = null;
            // 
            // gridColumns
            // 
            this.gridColumns.CustomCultureInfo = null;
            this.gridColumns.DataSource = null;
            this.gridColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridColumns.DoFilterWithCurrentRowChange = false;
            this.gridColumns.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridColumns.FuncMiladyToShamsi = null;
            this.gridColumns.FuncShamsiToMiladi = null;
            this.gridColumns.GetDate = null;
            this.gridColumns.GetTime = null;
            this.gridColumns.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridColumns.ImageList = null;
            this.gridColumns.janusSuperTip = null;
            this.gridColumns.KeyFieldName = null;
            this.gridColumns.Location = new System.Drawing.Point(607, 4);
            this.gridColumns.MustSaveColumn = false;
            this.gridColumns.MustSaveSort = true;
            this.gridColumns.Name = "gridColumns";
            this.gridColumns.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.gridColumns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridColumns.ShowAddButton = false;
            this.gridColumns.ShowCancelButton = false;
            this.gridColumns.ShowChartButton = false;
            this.gridColumns.ShowColumnHeader = true;
            this.gridColumns.ShowColumnSettingButton = true;
            this.gridColumns.ShowConfirmButton = false;
            this.gridColumns.ShowFilterButton = true;
            this.gridColumns.ShowFilterEditor = false;
            this.gridColumns.ShowGroupButton = true;
            this.gridColumns.ShowPrintButton = true;
            this.gridColumns.ShowRefreshButton = false;
            this.gridColumns.ShowSaveButton = false;
            this.gridColumns.ShowSearchPanel = true;
            this.gridColumns.ShowSelectorButton = true;
            this.gridColumns.ShowSumPanel = false;
            this.gridColumns.ShowTotalRow = false;
            this.gridColumns.ShowUsageButton = true;
            this.gridColumns.ShowViewButton = true;
            this.gridColumns.Size = new System.Drawing.Size(238, 192);
            this.gridColumns.TabIndex = 1;
            this.gridColumns.TagSaveColumn = "";
            this.gridColumns.VisualFilter = null;
            // 
            // panelAccessButtons
            // 
            this.panelAccessButtons.Controls.Add(this.DeleteAccessBtn1);
            this.panelAccessButtons.Controls.Add(this.EditAccessBtn1);
            this.panelAccessButtons.Controls.Add(this.DeleteAccessBtn);
            this.panelAccessButtons.Controls.Add(this.EditAccessBtn);
            this.panelAccessButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAccessButtons.Location = new System.Drawing.Point(576, 4);
            this.panelAccessButtons.Name = "panelAccessButtons";
            this.panelAccessButtons.Size = new System.Drawing.Size(24, 192);
            this.panelAccessButtons.TabIndex = 2;
            // 
            // DeleteAccessBtn1
            // 
            this.DeleteAccessBtn1.Image = global::BaseF2.Properties.Resources.arrowdel16;
            this.DeleteAccessBtn1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.DeleteAccessBtn1.Location = new System.Drawing.Point(2, 155);
            this.DeleteAccessBtn1.Name = "DeleteAccessBtn1";
            this.DeleteAccessBtn1.Size = new System.Drawing.Size(20, 20);
            this.DeleteAccessBtn1.TabIndex = 14;
            this.DeleteAccessBtn1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.DeleteAccessBtn1.Click += new System.EventHandler(this.DeleteAccessBtn1_Click);
            // 
            // EditAccessBtn1
            // 
            this.EditAccessBtn1.Image = global::BaseF2.Properties.Resources.arrowadd16;
            this.EditAccessBtn1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.EditAccessBtn1.Location = new System.Drawing.Point(2, 127);
            this.EditAccessBtn1.Name = "EditAccessBtn1";
            this.EditAccessBtn1.Size = new System.Drawing.Size(20, 20);
            this.EditAccessBtn1.TabIndex = 13;
            this.EditAccessBtn1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.EditAccessBtn1.Click += new System.EventHandler(this.EditAccessBtn1_Click);
            // 
            // DeleteAccessBtn
            // 
            this.DeleteAccessBtn.Image = global::BaseF2.Properties.Resources.arrowdel16;
            this.DeleteAccessBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.DeleteAccessBtn.Location = new System.Drawing.Point(2, 57);
            this.DeleteAccessBtn.Name = "DeleteAccessBtn";
            this.DeleteAccessBtn.Size = new System.Drawing.Size(20, 20);
            this.DeleteAccessBtn.TabIndex = 12;
            this.DeleteAccessBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.DeleteAccessBtn.Click += new System.EventHandler(this.DeleteAccessBtn_Click);
            // 
            // EditAccessBtn
            // 
            this.EditAccessBtn.Image = global::BaseF2.Properties.Resources.arrowadd16;
            this.EditAccessBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.EditAccessBtn.Location = new System.Drawing.Point(2, 29);
            this.EditAccessBtn.Name = "EditAccessBtn";
            this.EditAccessBtn.Size = new System.Drawing.Size(20, 20);
            this.EditAccessBtn.TabIndex = 11;
            this.EditAccessBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.EditAccessBtn.Click += new System.EventHandler(this.EditAccessBtn_Click);
            // 
            // gridUsers
            // 
            this.gridUsers.CustomCultureInfo = null;
            this.gridUsers.DataSource = null;
            this.gridUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUsers.DoFilterWithCurrentRowChange = false;
            this.gridUsers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridUsers.FuncMiladyToShamsi = null;
            this.gridUsers.FuncShamsiToMiladi = null;
            this.gridUsers.GetDate = null;
            this.gridUsers.GetTime = null;
            this.gridUsers.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridUsers.ImageList = null;
            this.gridUsers.janusSuperTip = null;
            this.gridUsers.KeyFieldName = null;
            this.gridUsers.Location = new System.Drawing.Point(0, 0);
            this.gridUsers.MustSaveColumn = false;
            this.gridUsers.MustSaveSort = true;
            this.gridUsers.Name = "gridUsers";
            this.gridUsers.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.gridUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridUsers.ShowAddButton = false;
            this.gridUsers.ShowCancelButton = false;
            this.gridUsers.ShowChartButton = false;
            this.gridUsers.ShowColumnHeader = true;
            this.gridUsers.ShowColumnSettingButton = true;
            this.gridUsers.ShowConfirmButton = false;
            this.gridUsers.ShowFilterButton = true;
            this.gridUsers.ShowFilterEditor = false;
            this.gridUsers.ShowGroupButton = true;
            this.gridUsers.ShowPrintButton = true;
            this.gridUsers.ShowRefreshButton = false;
            this.gridUsers.ShowSaveButton = false;
            this.gridUsers.ShowSearchPanel = true;
            this.gridUsers.ShowSelectorButton = true;
            this.gridUsers.ShowSumPanel = false;
            this.gridUsers.ShowToolBarPanel = false;
            this.gridUsers.ShowTotalRow = false;
            this.gridUsers.ShowUsageButton = true;
            this.gridUsers.ShowViewButton = true;
            this.gridUsers.Size = new System.Drawing.Size(849, 256);
            this.gridUsers.TabIndex = 19;
            this.gridUsers.TagSaveColumn = "";
            this.gridUsers.VisualFilter = null;
            this.gridUsers.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.ShowData);
            // 
            // uiPanelValue
            // 
            this.uiPanelValue.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelValue.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelValue.InnerContainer = this.uiPanelValueContainer;
            this.uiPanelValue.Location = new System.Drawing.Point(0, 258);
            this.uiPanelValue.Name = "uiPanelValue";
            this.uiPanelValue.Size = new System.Drawing.Size(851, 103);
            this.uiPanelValue.TabIndex = 4;
            this.uiPanelValue.Text = "مقادیر";
            // 
            // uiPanelValueContainer
            // 
            this.uiPanelValueContainer.Controls.Add(this.tableLayoutValue);
            this.uiPanelValueContainer.Location = new System.Drawing.Point(1, 5);
            this.uiPanelValueContainer.Name = "uiPanelValueContainer";
            this.uiPanelValueContainer.Size = new System.Drawing.Size(849, 97);
            this.uiPanelValueContainer.TabIndex = 0;
            // 
            // tableLayoutValue
            // 
            this.tableLayoutValue.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutValue.ColumnCount = 3;
            this.tableLayoutValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutValue.Controls.Add(this.gridSearchBoxes, 0, 0);
            this.tableLayoutValue.Controls.Add(this.panelValueButtons, 1, 0);
            this.tableLayoutValue.Controls.Add(this.gridRestrictionValue, 2, 0);
            this.tableLayoutValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutValue.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutValue.Name = "tableLayoutValue";
            this.tableLayoutValue.RowCount = 1;
            this.tableLayoutValue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutValue.Size = new System.Drawing.Size(849, 97);
            this.tableLayoutValue.TabIndex = 0;
            // 
            // gridSearchBoxes
            // 
            this.gridSearchBoxes.CustomCultureInfo = null;
            this.gridSearchBoxes.DataSource = null;
            this.gridSearchBoxes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSearchBoxes.DoFilterWithCurrentRowChange = false;
            this.gridSearchBoxes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridSearchBoxes.FuncMiladyToShamsi = null;
            this.gridSearchBoxes.FuncShamsiToMiladi = null;
            this.gridSearchBoxes.GetDate = null;
            this.gridSearchBoxes.GetTime = null;
            this.gridSearchBoxes.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridSearchBoxes.ImageList = null;
            this.gridSearchBoxes.janusSuperTip = null;
            this.gridSearchBoxes.KeyFieldName = null;
            this.gridSearchBoxes.Location = new System.Drawing.Point(607, 3);
            this.gridSearchBoxes.MustSaveColumn = false;
            this.gridSearchBoxes.MustSaveSort = true;
            this.gridSearchBoxes.Name = "gridSearchBoxes";
            this.gridSearchBoxes.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.gridSearchBoxes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridSearchBoxes.ShowAddButton = false;
            this.gridSearchBoxes.ShowCancelButton = false;
            this.gridSearchBoxes.ShowChartButton = false;
            this.gridSearchBoxes.ShowColumnHeader = true;
            this.gridSearchBoxes.ShowColumnSettingButton = true;
            this.gridSearchBoxes.ShowConfirmButton = false;
            this.gridSearchBoxes.ShowFilterButton = true;
            this.gridSearchBoxes.ShowFilterEditor = false;
            this.gridSearchBoxes.ShowGroupButton = true;
            this.gridSearchBoxes.ShowPrintButton = true;
            this.gridSearchBoxes.ShowRefreshButton = false;
            this.gridSearchBoxes.ShowSaveButton = false;
            this.gridSearchBoxes.ShowSearchPanel = true;
            this.gridSearchBoxes.ShowSelectorButton = true;
            this.gridSearchBoxes.ShowSumPanel = false;
            this.gridSearchBoxes.ShowToolBarPanel = false;
            this.gridSearchBoxes.ShowTotalRow = false;
            this.gridSearchBoxes.ShowUsageButton = true;
            this.gridSearchBoxes.ShowViewButton = true;
            this.gridSearchBoxes.Size = new System.Drawing.Size(239, 91);
            this.gridSearchBoxes.TabIndex = 1;
            this.gridSearchBoxes.TagSaveColumn = "";
            this.gridSearchBoxes.VisualFilter = null;
            this.gridSearchBoxes.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.ShowDataByCurrentUser);
            this.gridSearchBoxes.RowChanging += new CustomControls.CustomGrid.OnRowChanging(this.SetValueGridEx_CurrentRowChanged);
            // 
            // panelValueButtons
            // 
            this.panelValueButtons.BackColor = System.Drawing.Color.Transparent;
            this.panelValueButtons.Controls.Add(this.searchBox1);
            this.panelValueButtons.Controls.Add(this.DeleteValueBtn);
            this.panelValueButtons.Controls.Add(this.AddValueBtn);
            this.panelValueButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelValueButtons.Location = new System.Drawing.Point(577, 3);
            this.panelValueButtons.Name = "panelValueButtons";
            this.panelValueButtons.Size = new System.Drawing.Size(24, 91);
            this.panelValueButtons.TabIndex = 2;
            // 
            // searchBox1
            // 
            this.searchBox1.AllowChangeHeight = false;
            this.searchBox1.AllowOnlineSearch = true;
            this.searchBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBox1.BackColor = System.Drawing.Color.Transparent;
            this.searchBox1.ColorScheme = null;
            this.searchBox1.Desc1FieldName = "";
            this.searchBox1.Desc1Value = "";
            this.searchBox1.Desc1With = 80;
            this.searchBox1.Desc2FieldName = "";
            this.searchBox1.Desc2Value = "";
            this.searchBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.searchBox1.InfoColumnValue = null;
            this.searchBox1.KeyFieldName = "";
            this.searchBox1.KeyValue = 0;
            this.searchBox1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox1.LabelText = "مقدار";
            this.searchBox1.LabelVisable = false;
            this.searchBox1.Location = new System.Drawing.Point(-227, 7);
            this.searchBox1.MethodGetData = null;
            this.searchBox1.MultiSelect = true;
            this.searchBox1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.searchBox1.Name = "searchBox1";
            this.searchBox1.NewRecordClass = null;
            this.searchBox1.ReadOnly = false;
            this.searchBox1.ReOpenDataTable = true;
            this.searchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox1.SaveGridInfo = null;
            this.searchBox1.ShowDesc2 = true;
            this.searchBox1.ShowOpenFormButton = true;
            this.searchBox1.Size = new System.Drawing.Size(249, 21);
            this.searchBox1.SpecifySelectedRow = true;
            this.searchBox1.TabIndex = 50;
            this.searchBox1.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.searchBox1.TreeModeOption = treeModeOptionClass1;
            this.searchBox1.Visible = false;
            this.searchBox1.VisualStyleManager = null;
            this.searchBox1.Selected += new CustomControls.SearchBox.OnSelected(this.searchBox1_Selected);
            this.searchBox1.Showing += new CustomControls.SearchBox.OnShowing(this.gridSearchBox_Showing);
            // 
            // DeleteValueBtn
            // 
            this.DeleteValueBtn.Image = global::BaseF2.Properties.Resources.Copy_of_Remove;
            this.DeleteValueBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.DeleteValueBtn.Location = new System.Drawing.Point(2, 32);
            this.DeleteValueBtn.Name = "DeleteValueBtn";
            this.DeleteValueBtn.Size = new System.Drawing.Size(20, 20);
            this.DeleteValueBtn.TabIndex = 13;
            this.DeleteValueBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.DeleteValueBtn.Click += new System.EventHandler(this.DeleteValueBtn_Click);
            // 
            // AddValueBtn
            // 
            this.AddValueBtn.Image = global::BaseF2.Properties.Resources.Add;
            this.AddValueBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.AddValueBtn.Location = new System.Drawing.Point(2, 7);
            this.AddValueBtn.Name = "AddValueBtn";
            this.AddValueBtn.Size = new System.Drawing.Size(20, 20);
            this.AddValueBtn.TabIndex = 12;
            this.AddValueBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.AddValueBtn.Click += new System.EventHandler(this.SearchBoxAddColumn_Click);
            // 
            // gridRestrictionValue
            // 
            this.gridRestrictionValue.CustomCultureInfo = null;
            this.gridRestrictionValue.DataSource = null;
            this.gridRestrictionValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRestrictionValue.DoFilterWithCurrentRowChange = false;
            this.gridRestrictionValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridRestrictionValue.FuncMiladyToShamsi = null;
            this.gridRestrictionValue.FuncShamsiToMiladi = null;
            this.gridRestrictionValue.GetDate = null;
            this.gridRestrictionValue.GetTime = null;
            this.gridRestrictionValue.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridRestrictionValue.ImageList = null;
            this.gridRestrictionValue.janusSuperTip = null;
            this.gridRestrictionValue.KeyFieldName = null;
            this.gridRestrictionValue.Location = new System.Drawing.Point(3, 3);
            this.gridRestrictionValue.MustSaveColumn = false;
            this.gridRestrictionValue.MustSaveSort = true;
            this.gridRestrictionValue.Name = "gridRestrictionValue";
            this.gridRestrictionValue.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.gridRestrictionValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridRestrictionValue.ShowAddButton = false;
            this.gridRestrictionValue.ShowCancelButton = false;
            this.gridRestrictionValue.ShowChartButton = false;
            this.gridRestrictionValue.ShowColumnHeader = true;
            this.gridRestrictionValue.ShowColumnSettingButton = true;
            this.gridRestrictionValue.ShowConfirmButton = false;
            this.gridRestrictionValue.ShowFilterButton = true;
            this.gridRestrictionValue.ShowFilterEditor = false;
            this.gridRestrictionValue.ShowGroupButton = true;
            this.gridRestrictionValue.ShowPrintButton = true;
            this.gridRestrictionValue.ShowRefreshButton = false;
            this.gridRestrictionValue.ShowSaveButton = false;
            this.gridRestrictionValue.ShowSearchPanel = false;
            this.gridRestrictionValue.ShowSelectorButton = true;
            this.gridRestrictionValue.ShowSumPanel = false;
            this.gridRestrictionValue.ShowToolBarPanel = false;
            this.gridRestrictionValue.ShowTotalRow = false;
            this.gridRestrictionValue.ShowUsageButton = true;
            this.gridRestrictionValue.ShowViewButton = true;
            this.gridRestrictionValue.Size = new System.Drawing.Size(568, 91);
            this.gridRestrictionValue.TabIndex = 3;
            this.gridRestrictionValue.TagSaveColumn = "";
            this.gridRestrictionValue.VisualFilter = null;
            // 
            // uiPanelUsers
            // 
            this.uiPanelUsers.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelUsers.InnerContainer = this.uiPanelUsersContainer;
            this.uiPanelUsers.Location = new System.Drawing.Point(0, 0);
            this.uiPanelUsers.Name = "uiPanelUsers";
            this.uiPanelUsers.Size = new System.Drawing.Size(851, 258);
            this.uiPanelUsers.TabIndex = 4;
            this.uiPanelUsers.Text = "کاربران";
            // 
            // uiPanelUsersContainer
            // 
            this.uiPanelUsersContainer.Controls.Add(this.gridUsers);
            this.uiPanelUsersContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelUsersContainer.Name = "uiPanelUsersContainer";
            this.uiPanelUsersContainer.Size = new System.Drawing.Size(849, 256);
            this.uiPanelUsersContainer.TabIndex = 0;
            // 
            // frmSetReadOnlyColumn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 567);
            this.Controls.Add(this.uiPanelUsers);
            this.Controls.Add(this.uiPanelValue);
            this.Controls.Add(this.uiPanelAccess);
            this.MaximizeBox = false;
            this.Name = "frmSetReadOnlyColumn";
            this.Text = "تنظیم ستون های فقط خواندنی";
            this.Load += new System.EventHandler(this.frmSetValueControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelAccess)).EndInit();
            this.uiPanelAccess.ResumeLayout(false);
            this.uiPanelAccessContainer.ResumeLayout(false);
            this.tableLayoutAccess.ResumeLayout(false);
            this.tableLayoutAccessGrids.ResumeLayout(false);
            this.tableLayoutAccess1.ResumeLayout(false);
            this.tableLayoutAccess1.PerformLayout();
            this.tableLayoutAccess2.ResumeLayout(false);
            this.tableLayoutAccess2.PerformLayout();
            this.panelAccessButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelValue)).EndInit();
            this.uiPanelValue.ResumeLayout(false);
            this.uiPanelValueContainer.ResumeLayout(false);
            this.tableLayoutValue.ResumeLayout(false);
            this.panelValueButtons.ResumeLayout(false);
            this.panelValueButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelUsers)).EndInit();
            this.uiPanelUsers.ResumeLayout(false);
            this.uiPanelUsersContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel uiPanelAccess;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelAccessContainer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAccess;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAccessGrids;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAccess1;
        private CustomControls.CustomGrid gridAccessType1;
        private System.Windows.Forms.Label labelAccess1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAccess2;
        private CustomControls.CustomGrid gridAccessType2;
        private CustomControls.CustomGrid gridColumns;
        private System.Windows.Forms.Label labelAccess2;
        private System.Windows.Forms.Panel panelAccessButtons;
        private Janus.Windows.EditControls.UIButton DeleteAccessBtn1;
        private Janus.Windows.EditControls.UIButton EditAccessBtn1;
        private Janus.Windows.EditControls.UIButton DeleteAccessBtn;
        private Janus.Windows.EditControls.UIButton EditAccessBtn;
        private CustomControls.CustomGrid gridUsers;
        private Janus.Windows.UI.Dock.UIPanel uiPanelValue;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelValueContainer;
        private Janus.Windows.UI.Dock.UIPanel uiPanelUsers;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelUsersContainer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutValue;
        private CustomControls.CustomGrid gridSearchBoxes;
        private System.Windows.Forms.Panel panelValueButtons;
        private Janus.Windows.EditControls.UIButton DeleteValueBtn;
        private Janus.Windows.EditControls.UIButton AddValueBtn;
        private CustomControls.CustomGrid gridRestrictionValue;
        /// <summary>
        /// One shared lookup control for all lookup fields. gridSearchBox_Showing resets its key
        /// and settings before each use, and MultiSelect lets several values be picked at once.
        /// </summary>
        private CustomControls.SearchBox searchBox1;

        /// <summary>
        /// A list entry that displays its Caption but carries its Name. ArrToString reads Name from
        /// checked entries.
        /// </summary>
        public class ItemAdded
        {
            /// <summary>
            /// Returned by ArrToString for each checked entry.
            /// </summary>
            public string Name;
            /// <summary>
            /// Shown to the user through ToString.
            /// </summary>
            public string Caption;

            public ItemAdded(string _Name, string _Caption)
            {
                Name = _Name;
                Caption = _Caption;
            }

            /// <summary>
            /// CheckedListBox shows an item by its ToString, so users see the caption.
            /// </summary>
            public override string ToString()
            {
                return Caption;
            }
        }
    }
}
