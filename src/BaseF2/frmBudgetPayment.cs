/*
 * Shows and edits the budget items allocated against one source document (a check issuance header,
 * a receipt or payment order, an accounting voucher or a buy header) in an editable string grid,
 * with footer boxes for the document amount, the allocated sum and the remaining difference. Both
 * data constructors set the source ids and the allowed voucher types and then call
 * CommonCreateForm, which wires the search boxes, loads the rows through ShowGrid and builds the
 * grid columns. Picking items in SearchBoxItem fills grid rows, and _ItemFatherId, kept by the
 * selection, clear and row-change handlers, narrows the item code list. The toolbar save strips
 * empty rows, reshapes the changed rows with AddColDtItem and passes them to
 * AccBudgetPayment.SaveChange, then reloads on success or shows the error grid on failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using DataApp;
using Janus.Windows.UI.CommandBars;
using Types;

namespace BaseF2
{
    public partial class frmBudgetPayment : BaseF2.frmBase
    {
        #region Declare
        /// <summary>
        /// ShowGrid filters on the first of these four ids that is above zero, checked in this
        /// order. All four are passed to SaveChange unchanged.
        /// </summary>
        protected int? _CheckIssuanceHeaderID;
        protected int? _RecPayOrderId;
        protected int? _AccVoucherId;
        protected int? _BuyHeaderId;
        /// <summary>
        /// Place used to narrow the budget items loaded for SearchBoxItem. It stays null until a
        /// grid row with a place becomes current.
        /// </summary>
        protected int? _PlaceId = null;
        protected bool _ChangeAnyValue = false;
        /// <summary>
        /// The setter also enables or disables the save button, so the button tracks unsaved edits.
        /// Any grid value change sets it to true, and only a successful save sets it back to false.
        /// </summary>
        protected bool ChangeAnyValue
        {
            get { return _ChangeAnyValue; }
            set
            {
                _ChangeAnyValue = value;
                this.uiButtonSaveChange.Enabled = _ChangeAnyValue ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            }
        }
        /// <summary>
        /// Passed to SaveChange as is. The constructor that takes a budget type always sets it to
        /// true.
        /// </summary>
        protected bool _ComFromControl = false;
        /// <summary>
        /// Zero means no parent filter. When it is nonzero, the item code search box lists only the
        /// children of this item.
        /// </summary>
        int _ItemFatherId;
        BaseOperationClass.Accounting.AccBudgetPayment AccBudgetPayment;
        BaseOperationClass.Accounting.AccBudgetItem AccBudgetItem;
        TBaseOperation.TMethodInfo TMethodInfoBudgetItem;
        /// <summary>
        /// Passed to MainShowLevel and SaveChange. If it contains 50005, the place column is shown.
        /// It stays null when the budget type is not recognised.
        /// </summary>
        protected List<int> _VoucherTypeIds;
        protected int _VoucherTypeId;
        BaseOperationClass.System.sysPlace Place;
        /// <summary>
        /// Cached copy of every budget item whose level is not 1. It stays null until the item code
        /// search box or SearchBoxItem_Selected fills it.
        /// </summary>
        protected DataTable _dtItem = null;
        #endregion



        /// <summary>
        /// Only builds the controls. None of the data wiring in CommonCreateForm runs, so the form
        /// has no rows or search data.
        /// </summary>
        public frmBudgetPayment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The ids and voucher types must be stored before CommonCreateForm, because ShowGrid
        /// filters by them and the place column's visibility reads _VoucherTypeIds. The document
        /// amount is written afterwards, because the text box exists only after
        /// InitializeComponent. The ShowSum call inside CommonCreateForm has therefore already run
        /// without it, so the remaining amount is computed at the next cell change.
        /// </summary>
        public frmBudgetPayment(TData AData, int? CheckIssuanceHeaderID, int? RecPayOrderId, int? AccVoucherId, int? BuyHeaderId, decimal SumMabVoucher, List<int> VoucherTypeIds, bool ComFromControl = false)
            : base(AData)
        {
            _CheckIssuanceHeaderID = CheckIssuanceHeaderID;
            _RecPayOrderId = RecPayOrderId;
            _AccVoucherId = AccVoucherId;
            _BuyHeaderId = BuyHeaderId;
            _ComFromControl = ComFromControl;
            _VoucherTypeIds = VoucherTypeIds;
            CommonCreateForm();
            uiTextBoxVoucherMab.Text = SumMabVoucher.ToString();
        }

        /// <summary>
        /// BudgetType tells what Hid[0] holds: 1 is a check issuance header, 2 a receipt or payment
        /// order, and 5 a buy header. For these cases Hid must have at least one element. Types 1
        /// and 2 read their allowed voucher detail types from the database, limited to 50001 and
        /// 50002. Type 5 uses a fixed pair.
        /// </summary>
        public frmBudgetPayment(TData AData, int BudgetType, decimal SumPrice, object[] Hid)
            : base(AData)
        {
            string ErrorStr = "";
            switch (BudgetType)
            {
                case 1:
                    _CheckIssuanceHeaderID = Hid[0].ToInt();
                    // The id is joined into the SQL text as an integer. ISNULL lets a view row
                    // with a null header id match when the id is 0.
                    using (DataTable dt = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, @"
select distinct VoucherDetailType from Acc.V_AccVoucherDetailHasBudgetPayment
where ISNULL(CheckIssuanceHeaderID,0)=" + _CheckIssuanceHeaderID.ToString() + @" and ISNULL(VoucherDetailType,0) in (50001,50002)
", out ErrorStr))
                    {
                        // On a null table an error message is shown and the constructor returns at
                        // once, so CommonCreateForm and the amount assignment below are skipped.
                        if (dt == null)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessageError("نوع سند حسابداری مجاز برای بودجه بندی پرداخت نمی باشد ", null);
                            return;
                        }
                        // A query that returns no rows leaves an empty list, not null.
                        _VoucherTypeIds = new List<int>();
                        foreach (DataRow dr in dt.Rows)
                            _VoucherTypeIds.Add(dr["VoucherDetailType"].ToInt());
                    }
                    break;
                case 2:
                    _RecPayOrderId = Hid[0].ToInt();
                    using (DataTable dt = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, @"
select distinct VoucherDetailType from Acc.V_AccVoucherDetailHasBudgetPayment
where RecPayOrderId=" + _RecPayOrderId.ToString() + @" and ISNULL(VoucherDetailType,0) in (50001,50002)
", out ErrorStr))
                    {
                        if (dt == null)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessageError("نوع سند حسابداری مجاز برای بودجه بندی پرداخت نمی باشد ", null);
                            return;
                        }
                        _VoucherTypeIds = new List<int>();
                        foreach (DataRow dr in dt.Rows)
                            _VoucherTypeIds.Add(dr["VoucherDetailType"].ToInt());
                    }
                    break;
                case 5:
                    _BuyHeaderId = Hid[0].ToInt();
                    _VoucherTypeIds = new List<int>() { 50003, 50004 };
                    break;
                // Only a message is shown. All ids and _VoucherTypeIds stay null, so ShowGrid
                // falls through to a BuyHeaderId filter with a null value.
                default:
                    FData.MiddleLayer.MessageCenter.ShowMessage("نوع سند برای ارجاع مشخص نشده است");
                    break;
            }
            // Set whatever the budget type was.
            _ComFromControl = true;
            CommonCreateForm();
            uiTextBoxVoucherMab.Text = SumPrice.ToString();
        }

        /// <summary>
        /// Order matters here. The business objects must exist before the delegates that use them.
        /// ShowGrid must bind the data before ShowSum reads it, and CreateGridColumn must add the
        /// place column before its visibility is looked up at the end.
        /// </summary>
        void CommonCreateForm()
        {
            InitializeComponent();

            // Overrides the designer value of false, so the grid starts out accepting new rows.
            stringGridEX1.AllowNewRecord = true;
            SearchBoxItemCode.ReOpenDataTable = true;

            AccBudgetPayment = new BaseOperationClass.Accounting.AccBudgetPayment(FData.MiddleLayer);
            Place = new BaseOperationClass.System.sysPlace(FData.MiddleLayer);

            TMethodInfoBudgetItem = new TBaseOperation.TMethodInfo(FData.MiddleLayer);

            AccBudgetItem = new BaseOperationClass.Accounting.AccBudgetItem(FData.MiddleLayer);

            #region SearchBoxItem
            // Ignores the typed filter text and reloads the items on every open, using the current
            // place, _VoucherTypeIds and the level-1 filter from the tree view check box.
            this.SearchBoxItem.MethodGetData = delegate(string filterStr) { return AccBudgetItem.MainShowLevel(FData.SessionId, null, -1, _SerachBoxPlaceInfo, this._VoucherTypeIds, _PlaceId, ShowLeafDelegate()); };
            this.SearchBoxItem.SetDataGrid = new SearchBox.OnSetDataGrid(AccBudgetItem.SetDataGrid1);
            this.SearchBoxItem.KeyFieldName = AccBudgetItem.KeyFieldName;
            this.SearchBoxItem.Desc1FieldName = AccBudgetItem.FatherDesc.GridFieldName;
            // Builds the tree by linking each row's FatherId to its parent's ItemId, with the item
            // code shown as the expandable column.
            this.SearchBoxItem.TreeModeOption.ChildDataMember = AccBudgetItem.FatherId.GridFieldName;
            this.SearchBoxItem.TreeModeOption.ParentDataMember = AccBudgetItem.ItemId.GridFieldName;
            this.SearchBoxItem.TreeModeOption.ExpandColumnDataMember = AccBudgetItem.ItemCode.GridFieldName;
            DataTable dtItemFiltered = null;
            // If the item table has not been loaded yet, it is filled first through SearchBoxItem_Showing.
            // When a parent item is chosen, the code list is limited to that parent's children.
            // Otherwise it lists every item that is not level 1.
            this.SearchBoxItemCode.MethodGetData = delegate(string filterStr)
            {
                if (_dtItem == null)
                    if (AccBudgetItem.MainTable == null || AccBudgetItem.MainTable.Rows.Count == 0)
                        this.SearchBoxItem_Showing(null);
                if (_ItemFatherId != 0)
                {
                    // A parent's children are never level 1, so before the cache is filled they are read from MainTable.
                    dtItemFiltered = new DataView(_dtItem ?? AccBudgetItem.MainTable, AccBudgetItem.FatherId.GridFieldName + "=" + _ItemFatherId.ToString(), "", DataViewRowState.CurrentRows).ToTable();
                    return dtItemFiltered;
                }
                // _dtItem is cached here, and the parent filter above selects from it once it is filled.
                _dtItem = AccBudgetItem.MainTable.Select(AccBudgetItem.ItemLevel.GridFieldName + "<>1").CopyToDataTable();
                return _dtItem;
            };
            this.SearchBoxItemCode.SetDataGrid = new SearchBox.OnSetDataGrid(AccBudgetItem.SetDataGrid1);
            this.SearchBoxItemCode.KeyFieldName = AccBudgetItem.KeyFieldName;
            this.SearchBoxItemCode.Desc1FieldName = AccBudgetItem.ItemCode.GridFieldName;
            this.SearchBoxItemCode.Desc2FieldName = AccBudgetItem.ItemDesc.GridFieldName;


            #endregion

            // Binds AccBudgetPayment.MainTable to the grid before the columns are defined below.
            ShowGrid();

            #region StringGrid
            this.stringGridEX1.stringGrid.ChangedAnyValue += delegate(object sender, ChangedAnyValueEventArgs e) { ChangeAnyValue = true; };
            // After each cell move the totals are recomputed and DoNotAddAnyRow is cleared. This
            // undoes the block that SearchBoxItem_Selected sets at its end.
            this.stringGridEX1.GridCurrentCellChanged += delegate(object sender, EventArgs ee)
                {
                    ShowSum();
                    stringGridEX1.DoNotAddAnyRow = false;
                };
            this.stringGridEX1.stringGrid.SelectedBox += delegate(object sender, SelectedBoxEventArgs e) { };

            CreateGridColumn();
            // Applies the column list built by CreateGridColumn to the grid.
            stringGridEX1.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.ShowAll);

            #endregion

            ShowSum();
            CreateGridError();
            this.ErrorGrid.Visible =
            this.splitterError.Visible = false;

            // Any key press in the grid allows new rows again, undoing the AllowNewRecord = false
            // that SearchBoxItem_Selected leaves behind.
            stringGridEX1.stringGrid.KeyPress += delegate(object o, KeyPressEventArgs e) { stringGridEX1.AllowNewRecord = true; };

            // Ignores the typed filter text and loads every place each time the box opens.
            this.SearchBoxPlace.MethodGetData = delegate(string filterStr) { return Place.MainShow(FData.SessionId, null); };

            // Shows the place column only when the voucher types include 50005. This needs the
            // PlaceDesc column added by CreateGridColumn. Without it, FirstOrDefault gives null,
            // IndexOf gives -1, and the indexer throws.
            this.stringGridEX1.stringGrid.ColInfo[
                this.stringGridEX1.stringGrid.ColInfo.IndexOf(
                this.stringGridEX1.stringGrid.ColInfo.Where(a => a.FieldName == AccBudgetPayment.PlaceDesc.GridFieldName).FirstOrDefault())].Visable =
                (this._VoucherTypeIds != null && this._VoucherTypeIds.IndexOf(50005) > -1);
            this.SearchBoxPlace.SetDataGrid = new SearchBox.OnSetDataGrid(Place.SetDataGrid1);
            this.SearchBoxPlace.KeyFieldName = Place.KeyFieldName;
            this.SearchBoxPlace.Desc1FieldName = Place.PlaceDesc.GridFieldName;
        }

        #region SetGridParam
        /// <summary>
        /// Adds the two columns the error grid displays. A failed save binds
        /// AccBudgetPayment.dtErrors here, so that table needs ErrorCode and ErrorDesc columns for
        /// anything to appear.
        /// </summary>
        void CreateGridError()
        {
            Janus.Windows.GridEX.GridEXColumn groupFieldName = new Janus.Windows.GridEX.GridEXColumn();
            groupFieldName.Caption = "کد خطا";
            groupFieldName.DataMember = "ErrorCode";
            groupFieldName.Width = 100;
            this.ErrorGrid.GridMain.RootTable.Columns.Add(groupFieldName);

            groupFieldName = new Janus.Windows.GridEX.GridEXColumn();
            groupFieldName.Caption = "شرح خطا";
            groupFieldName.ColumnType = Janus.Windows.GridEX.ColumnType.Text;
            groupFieldName.EditType = Janus.Windows.GridEX.EditType.NoEdit;
            groupFieldName.DataMember = "ErrorDesc";
            groupFieldName.Width = 400;
            this.ErrorGrid.GridMain.RootTable.Columns.Add(groupFieldName);
        }

        /// <summary>
        /// Clears earlier manual filters so that reloading after a save does not stack conditions.
        /// Then it filters on one id. For example, with _CheckIssuanceHeaderID null and
        /// _RecPayOrderId 12, the filter is RecPayOrderId = 12. When no id is above zero, it
        /// filters BuyHeaderId with whatever value it holds.
        /// </summary>
        void ShowGrid()
        {
            TMethodInfoBudgetItem.Filters.ClearManualFilter();
            TMethodInfoBudgetItem.Filters.AddManualFilters(this._CheckIssuanceHeaderID.ToInt(0) > 0 ? "CheckIssuanceHeaderID" :
                this._RecPayOrderId.ToInt(0) > 0 ? "RecPayOrderId" : this._AccVoucherId.ToInt(0) > 0 ? "AccVoucherId" : "BuyHeaderId",
                (object)(this._CheckIssuanceHeaderID.ToInt(0) > 0 ? this._CheckIssuanceHeaderID : this._RecPayOrderId.ToInt(0) > 0 ? this._RecPayOrderId :
                 this._AccVoucherId.ToInt(0) > 0 ? this._AccVoucherId : this._BuyHeaderId), FilterInfo.eOperationType.EqualTo);
            AccBudgetPayment.MainShow(FData.SessionId, TMethodInfoBudgetItem);

            // The grid edits AccBudgetPayment.MainTable directly. CommonSave later reads the same
            // table back as the DataSource.
            this.stringGridEX1.stringGrid.DataSource = AccBudgetPayment.MainTable;

        }

        /// <summary>
        /// Sets the allocated sum to the total of the Mab column and the remaining amount to the
        /// document amount minus that total, after stripping thousands separators. For example,
        /// "1,000,000" and "400,000" give 600000. With no rows the total is empty, so the remaining
        /// box copies the document amount. With an empty document amount the remaining box is left
        /// as it was.
        /// </summary>
        void ShowSum()
        {
            string mab;
            string Sumprice;
            try
            {
                this.uiTextBoxSumMab.Text = (this.stringGridEX1.stringGrid.DataSource as DataTable).
                                Compute("Sum(" + AccBudgetPayment.Mab.GridFieldName + ")", "").ToString();
            }
            catch (Exception ex)
            {
                // A failed Compute is reported, and the old sum text is then used in the
                // subtraction below.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, System.DateTime.Now, 0, "محاسبۀ جمع ", false);
            }
            mab = uiTextBoxVoucherMab.Text.Replace(",", "");
            Sumprice = this.uiTextBoxSumMab.Text.Replace(",", "");
            if ((this.uiTextBoxVoucherMab.Text != "") && (this.uiTextBoxSumMab.Text != ""))
                this.uiTextBoxSumMandeh.Text = (Convert.ToInt64(mab) - Convert.ToInt64(Sumprice)).ToString();
            else if ((this.uiTextBoxVoucherMab.Text != "") && (this.uiTextBoxSumMab.Text == ""))
                this.uiTextBoxSumMandeh.Text = this.uiTextBoxVoucherMab.Text;
        }

        /// <summary>
        /// Columns are appended in display order. Hidden columns hold the place, parent and item
        /// ids. ShowField names the field read from a search result, and RelatedColumn lists the
        /// grid columns tied to that search box. ItemDesc and Mandeh are read-only and grayed by
        /// stringGridEX1_DarwCustomCellStyle. Mab is the editable amount that ShowSum totals.
        /// </summary>
        public void CreateGridColumn()
        {
            ColumnInfo colBudgetPaymentId = new ColumnInfo(AccBudgetPayment.BudgetPaymentId.GridFieldName);
            colBudgetPaymentId.Visable = false;
            this.stringGridEX1.stringGrid.ColInfo.Add(colBudgetPaymentId);

            colBudgetPaymentId = new ColumnInfo(AccBudgetPayment.RecPlaceId.GridFieldName);
            colBudgetPaymentId.Visable = false;
            colBudgetPaymentId.ShowField = Place.PlaceID.GridFieldName;
            this.stringGridEX1.stringGrid.ColInfo.Add(colBudgetPaymentId);

            // The place column opens SearchBoxPlace and is tied to RecPlaceId and PlaceDesc.
            // CommonCreateForm later hides it unless 50005 is among the voucher types.
            ColumnInfo colItemLevel1Desc = new ColumnInfo(AccBudgetPayment.PlaceDesc.GridFieldName, AccBudgetPayment.PlaceDesc.Caption, AccBudgetPayment.PlaceDesc.Width);
            colItemLevel1Desc.Visable = true;
            colItemLevel1Desc.ColumnType = ColumnInfo.eColumnType.SearchBox;
            colItemLevel1Desc.SearchBox = SearchBoxPlace;
            colItemLevel1Desc.ShowField = Place.PlaceDesc.GridFieldName;
            colItemLevel1Desc.RelatedColumn.AddRange(new string[] { AccBudgetPayment.RecPlaceId.GridFieldName, AccBudgetPayment.PlaceDesc.GridFieldName });
            this.stringGridEX1.stringGrid.ColInfo.Add(colItemLevel1Desc);

            ColumnInfo colItemId = new ColumnInfo(AccBudgetPayment.FatherId.GridFieldName);
            colItemId.Visable = false;
            colItemId.ShowField = AccBudgetItem.ItemId.GridFieldName;
            this.stringGridEX1.stringGrid.ColInfo.Add(colItemId);

            // The parent description column opens SearchBoxItem. SearchBoxItem_Selected fills the
            // item's id, parent, code, description and remaining amount into the row.
            ColumnInfo colItemLevel1Desc1 = new ColumnInfo(AccBudgetPayment.ItemLevel1Desc.GridFieldName,
                AccBudgetPayment.ItemLevel1Desc.Caption, AccBudgetPayment.ItemLevel1Desc.Width);
            colItemLevel1Desc1.ColumnType = ColumnInfo.eColumnType.SearchBox;
            colItemLevel1Desc1.SearchBox = SearchBoxItem;
            colItemLevel1Desc1.RelatedColumn.AddRange(new string[] { AccBudgetPayment.ItemId.GridFieldName,
                AccBudgetPayment.FatherId.GridFieldName, AccBudgetPayment.ItemCode.GridFieldName, 
                AccBudgetPayment.ItemDesc.GridFieldName, AccBudgetPayment.Mandeh.GridFieldName });
            this.stringGridEX1.stringGrid.ColInfo.Add(colItemLevel1Desc1);

            colItemId = new ColumnInfo(AccBudgetPayment.ItemId.GridFieldName);
            colItemId.Visable = false;
            colItemId.ShowField = AccBudgetItem.ItemId.GridFieldName;
            this.stringGridEX1.stringGrid.ColInfo.Add(colItemId);

            // The item code column opens SearchBoxItemCode, whose list is narrowed by
            // _ItemFatherId. It is tied to the item id, description and remaining amount.
            colItemLevel1Desc1 = new ColumnInfo(AccBudgetPayment.ItemCode.GridFieldName,
                AccBudgetPayment.ItemCode.Caption, AccBudgetPayment.ItemCode.Width);
            colItemLevel1Desc1.Visable = true;
            colItemLevel1Desc1.ColumnType = ColumnInfo.eColumnType.SearchBox;
            colItemLevel1Desc1.SearchBox = SearchBoxItemCode;
            colItemLevel1Desc1.ShowField = AccBudgetItem.ItemCode.GridFieldName;
            colItemLevel1Desc1.RelatedColumn.AddRange(new string[] { AccBudgetPayment.ItemId.GridFieldName,
                AccBudgetPayment.ItemDesc.GridFieldName, AccBudgetPayment.Mandeh.GridFieldName });
            this.stringGridEX1.stringGrid.ColInfo.Add(colItemLevel1Desc1);

            colItemLevel1Desc1 = new ColumnInfo(AccBudgetPayment.ItemDesc.GridFieldName,
                AccBudgetPayment.ItemDesc.Caption, AccBudgetPayment.ItemDesc.Width);
            colItemLevel1Desc1.Visable = true;
            colItemLevel1Desc1.ReadOnly = true;
            colItemLevel1Desc1.ColumnType = ColumnInfo.eColumnType.Text;
            colItemLevel1Desc1.ShowField = AccBudgetItem.ItemDesc.GridFieldName;
            this.stringGridEX1.stringGrid.ColInfo.Add(colItemLevel1Desc1);

            colItemLevel1Desc1 = new ColumnInfo(AccBudgetPayment.Mandeh.GridFieldName,
                AccBudgetPayment.Mandeh.Caption, AccBudgetPayment.Mandeh.Width);
            colItemLevel1Desc1.ReadOnly = true;
            colItemLevel1Desc1.ColumnType = ColumnInfo.eColumnType.Numeric;
            colItemLevel1Desc1.ShowField = AccBudgetItem.Mandeh.GridFieldName;
            colItemLevel1Desc1.IsCurrency = true;
            this.stringGridEX1.stringGrid.ColInfo.Add(colItemLevel1Desc1);

            colItemLevel1Desc1 = new ColumnInfo(AccBudgetPayment.Mab.GridFieldName,
                AccBudgetPayment.Mab.Caption, AccBudgetPayment.Mab.Width);
            colItemLevel1Desc1.ReadOnly = false;
            colItemLevel1Desc1.ColumnType = ColumnInfo.eColumnType.Numeric;
            colItemLevel1Desc1.IsCurrency = true;
            this.stringGridEX1.stringGrid.ColInfo.Add(colItemLevel1Desc1);

            colItemLevel1Desc1 = new ColumnInfo(AccBudgetPayment.DetailDesc.GridFieldName,
                AccBudgetPayment.DetailDesc.Caption, AccBudgetPayment.DetailDesc.Width);
            colItemLevel1Desc1.ColumnType = ColumnInfo.eColumnType.Text;
            this.stringGridEX1.stringGrid.ColInfo.Add(colItemLevel1Desc1);

        }
        #endregion

        /// <summary>
        /// Reshapes the changed rows into a fixed seven-column table for SaveChange. ItemId is
        /// written as WayId and DetailDesc as Desc. The input must carry rowstat and rownum
        /// columns, or the row indexer throws while the query is enumerated in the loop below.
        /// </summary>
        DataTable AddColDtItem(DataTable dt)
        {
            var ee = from dr in dt.AsEnumerable()
                     select new
                     {
                         MainId = dr[AccBudgetPayment.BudgetPaymentId.GridFieldName],
                         RecPlaceId = dr[AccBudgetPayment.RecPlaceId.GridFieldName],
                         WayId = dr[AccBudgetPayment.ItemId.GridFieldName],
                         Mab = dr[AccBudgetPayment.Mab.GridFieldName],
                         Desc1 = dr[AccBudgetPayment.DetailDesc.GridFieldName],
                         rowstat = dr["rowstat"],
                         rownum = dr["rownum"]
                     };
            DataTable dtnew = new DataTable();
            DataColumn col = new DataColumn("MainId", typeof(int));
            col.AllowDBNull = true;
            dtnew.Columns.Add(col);

            col = new DataColumn("RecPlaceId", typeof(int));
            col.AllowDBNull = true;
            dtnew.Columns.Add(col);

            col = new DataColumn("WayId", typeof(int));
            col.AllowDBNull = true;
            dtnew.Columns.Add(col);

            col = new DataColumn("Mab");
            col.AllowDBNull = true;
            col.DataType = typeof(Int64);
            dtnew.Columns.Add(col);

            col = new DataColumn("Desc");
            col.AllowDBNull = true;
            col.DataType = typeof(string);
            dtnew.Columns.Add(col);

            col = new DataColumn("rowstat");
            col.AllowDBNull = true;
            col.DataType = typeof(int);
            dtnew.Columns.Add(col);

            col = new DataColumn("rownum");
            col.AllowDBNull = true;
            col.DataType = typeof(int);
            dtnew.Columns.Add(col);

            foreach (var item in ee)
            {
                DataRow dr = dtnew.NewRow();
                dr["MainId"] = item.MainId == null ? -1 : item.MainId;
                dr["RecPlaceId"] = item.RecPlaceId == null ? -1 : item.RecPlaceId;
                dr["WayId"] = item.WayId == null ? -1 : item.WayId;
                dr["Mab"] = item.Mab == null ? 0 : item.Mab;
                dr["Desc"] = item.Desc1 == null ? "" : item.Desc1;
                dr["rowstat"] = item.rowstat;
                dr["rownum"] = item.rownum;
                dtnew.Rows.Add(dr);
            }
            return dtnew;

        }

        /// <summary>
        /// First hides any earlier errors. It then drops placeholder rows in which the item, the
        /// amount and the description are all DBNull, extracts the changes, and saves with Confirm
        /// deciding whether the amounts are confirmed.
        /// </summary>
        void CommonSave(bool Confirm)
        {
            splitterError.Visible =
                ErrorGrid.Visible = false;

            DataTable dtDetail = null;
            string ErrorStr = string.Empty;
            DataTable dt = this.stringGridEX1.stringGrid.DataSource as DataTable;
            // Walks backwards so RemoveAt does not shift rows not yet visited. Deleted rows are
            // skipped because reading their current values throws. RemoveAt takes a row out of the
            // table instead of marking it deleted, so it is not sent as a deletion.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                if (dt.Rows[i].RowState == DataRowState.Deleted) continue;
                if (dt.Rows[i][AccBudgetPayment.ItemId.GridFieldName] == DBNull.Value &&
                   dt.Rows[i][AccBudgetPayment.Mab.GridFieldName] == DBNull.Value &&
                   dt.Rows[i][AccBudgetPayment.DetailDesc.GridFieldName] == DBNull.Value)
                    dt.Rows.RemoveAt(i);
            }
            // dtDetail receives the changed rows that AddColDtItem reshapes. ErrorStr is not read
            // afterwards.
            CommonTask.GetChengeOfDataTable(dt, out dtDetail, out ErrorStr);
            if (AccBudgetPayment.SaveChange(FData.SessionId, AddColDtItem(dtDetail),
                this._CheckIssuanceHeaderID,
                this._RecPayOrderId,
                this._AccVoucherId,
                this._BuyHeaderId,
                Confirm, false, this._ComFromControl, this._VoucherTypeIds))
                FData.MiddleLayer.MessageCenter.ShowMessage("ارجاع بودجه با موفقیت صورت گرفت");
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("ارجاع بودجه با خطا مواجه شد", null);
                // The server errors go to the bottom grid. SendToBack puts it first in the docking
                // order, so it sits below the splitter at the very bottom. The return keeps the
                // user's edits and the unsaved flag.
                if (AccBudgetPayment.dtErrors != null)
                {
                    ErrorGrid.DataSource = AccBudgetPayment.dtErrors.DefaultView;
                    splitterError.Visible =
                        ErrorGrid.Visible = true;
                    ErrorGrid.SendToBack();
                }
                return;
            }
            // After a successful save the rows are reloaded and rebound, the totals are recomputed
            // and the save button is disabled.
            ShowGrid();
            this.stringGridEX1.SetDataSourceForAutomaticDoc(AccBudgetPayment.MainTable);
            this.stringGridEX1.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.ShowAll);
            ShowSum();
            ChangeAnyValue = false;

        }

        private void SearchBoxItemCode_Selected(object SenderObject, SearchFormOutputData ee)
        {
        }

        /// <summary>
        /// Save stores the changes without confirming them. Confirm first shows a warning with two
        /// buttons, and choosing the second one (result 1) cancels. Show log builds frmShowLog by
        /// name through CreateClass, passing FData, AccBudgetPayment and false.
        /// </summary>
        private void uiCommandBar1_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == uiButtonSaveChange)
                CommonSave(false);
            else if (e.Command == uiButtonConfirm)
            {
                if (FData.MiddleLayer.MessageCenter.ShowMessage("در صورت واقع شدن مبلغ بودجه پرداخت صادر شده قابل ویرایش و یا حذف نمی باشد", new string[] { "تأیید", "انصراف" }) == 1)
                    return;
                CommonSave(true);
            }
            else if (e.Command == uiButtonShowLog)
            {
                Form frm = (Form)CreateClass("BaseF2", "BaseF2.frmShowLog", new object[] { FData, AccBudgetPayment, false });
                frm.Show();
            }
        }

        /// <summary>
        /// Refreshes the cache of items that are not level 1, with an empty catch for when
        /// CopyToDataTable throws because nothing matches. It then sets the parent filter from the
        /// first selected row: its FatherId, or its own ItemId when FatherId is 0. For example,
        /// item 7 under parent 3 gives 3, and top item 3 gives 3. Finally it writes the selected
        /// items into grid rows and blocks new rows.
        /// </summary>
        private void SearchBoxItem_Selected(object sender, SearchFormOutputData ee)
        {
            try
            {
                _dtItem = AccBudgetItem.MainTable.Select(AccBudgetItem.ItemLevel.GridFieldName + "<>1").CopyToDataTable();
            }
            catch { }
            stringGridEX1.AllowNewRecord = true;
            if (ee.SelectRowCount == 0)
                return;
            _ItemFatherId = ee.SelectRow.Rows[0][AccBudgetItem.FatherId.GridFieldName].ToInt(0);
            if (_ItemFatherId == 0)
                _ItemFatherId = ee.SelectRow.Rows[0][AccBudgetItem.ItemId.GridFieldName].ToInt(0);
            #region behavior
            // For each selected level-1 item, every MainTable row that ExistIN relates to it by
            // ItemId and FatherId is written to the grid. A grid row with the same ItemId is
            // overwritten in place. Otherwise the last row is filled and AddNewRow adds a new one.
            var dr1 = from dr in ee.SelectRow.AsEnumerable()
                      where dr[AccBudgetItem.ItemLevel.GridFieldName].ToInt(0) == 1
                      select dr;
            List<DataRow> lstL1 = dr1.ToList();
            var dr2 = from dr in AccBudgetItem.MainTable.AsEnumerable()
                      where lstL1.Any(a => (a[AccBudgetItem.ItemId.GridFieldName].ToInt(0)).ExistIN(dr[AccBudgetItem.FatherId.GridFieldName].ToInt(0)))
                      select dr;
            foreach (var dr in dr2.ToList())
            {
                DataRow drPlace = (stringGridEX1.stringGrid.DataSource as DataTable).AsEnumerable().Where(a => a[AccBudgetPayment.ItemId.GridFieldName].ToInt(0) == dr[AccBudgetItem.ItemId.GridFieldName].ToInt(0)).FirstOrDefault();
                if (drPlace != null)
                    this.stringGridEX1.stringGrid.MoveTo(stringGridEX1.stringGrid.GetRow(drPlace));
                else
                    this.stringGridEX1.stringGrid.MoveLast();
                stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetPayment.ItemLevel1Desc.GridFieldName].Value = dr[AccBudgetItem.FatherDesc.GridFieldName];
                stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetPayment.ItemId.GridFieldName].Value = dr[AccBudgetItem.ItemId.GridFieldName];
                stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetPayment.FatherId.GridFieldName].Value = dr[AccBudgetItem.FatherId.GridFieldName];
                stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetPayment.ItemCode.GridFieldName].Value = dr[AccBudgetItem.ItemCode.GridFieldName];
                stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetPayment.ItemDesc.GridFieldName].Value = dr[AccBudgetItem.ItemDesc.GridFieldName];
                stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetPayment.Mandeh.GridFieldName].Value = dr[AccBudgetItem.Mandeh.GridFieldName];
                if (drPlace == null)
                    stringGridEX1.AddNewRow();
            }
            #endregion


            // Selected items deeper than level 1 are matched on both place and item id, so the
            // same item can appear once for each place.
            var dr3 = from dr in ee.SelectRow.AsEnumerable()
                      where dr[AccBudgetItem.ItemLevel.GridFieldName].ToInt(0) > 1
                      select dr;
            foreach (var dr in dr3.ToList())
            {
                DataRow drPlace = (stringGridEX1.stringGrid.DataSource as DataTable).AsEnumerable().Where(a => a[AccBudgetPayment.RecPlaceId.GridFieldName].ToInt(0) == dr[AccBudgetItem.RecPlaceId.GridFieldName].ToInt(0)
                    && a[AccBudgetPayment.ItemId.GridFieldName].ToInt(0) == dr[AccBudgetItem.ItemId.GridFieldName].ToInt(0)).FirstOrDefault();
                if (drPlace != null)
                    this.stringGridEX1.stringGrid.MoveTo(stringGridEX1.stringGrid.GetRow(drPlace));
                else
                {
                    drPlace = (stringGridEX1.stringGrid.DataSource as DataTable).AsEnumerable().Where(a =>
                        a[AccBudgetPayment.RecPlaceId.GridFieldName].ToInt(0) == dr[AccBudgetItem.RecPlaceId.GridFieldName].ToInt(0)).LastOrDefault();
                    this.stringGridEX1.stringGrid.MoveTo(stringGridEX1.stringGrid.GetRow(drPlace));
                }
                stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetPayment.ItemLevel1Desc.GridFieldName].Value = dr[AccBudgetItem.FatherDesc.GridFieldName];
                stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetPayment.ItemId.GridFieldName].Value = dr[AccBudgetItem.ItemId.GridFieldName];
                stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetPayment.FatherId.GridFieldName].Value = dr[AccBudgetItem.FatherId.GridFieldName];
                stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetPayment.ItemCode.GridFieldName].Value = dr[AccBudgetItem.ItemCode.GridFieldName];
                stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetPayment.ItemDesc.GridFieldName].Value = dr[AccBudgetItem.ItemDesc.GridFieldName];
                stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetPayment.Mandeh.GridFieldName].Value = dr[AccBudgetItem.Mandeh.GridFieldName];
                if (drPlace == null)
                    stringGridEX1.AddNewRow();
            }
            // The search box caption follows the first selected row only: the parent's description
            // for a deeper item, and its own description for a level-1 item.
            if (ee.SelectRow.Rows[0][AccBudgetItem.ItemLevel.GridFieldName].ToInt(0) > 1)
                this.SearchBoxItem.Desc1Value = ee.SelectRow.Rows[0][AccBudgetItem.FatherDesc.GridFieldName].ToString();
            else
                this.SearchBoxItem.Desc1Value = ee.SelectRow.Rows[0][AccBudgetItem.ItemDesc.GridFieldName].ToString();

            // Blocks new rows until a key press or a cell change clears these flags again.
            stringGridEX1.AllowNewRecord = false;
            stringGridEX1.DoNotAddAnyRow = true;

        }

        /// <summary>
        /// With the parent filter removed, the item code list falls back to every item that is not
        /// level 1.
        /// </summary>
        private void SearchBoxItem_Cleared(object sender, ClearedEventArgs e)
        {
            _ItemFatherId = 0;
        }

        /// <summary>
        /// Grays the two read-only columns, the remaining amount and the item description.
        /// </summary>
        private void stringGridEX1_DarwCustomCellStyle(object sender, DarwCustomCellStyleEventArgs e)
        {
            if ((e.ColumnGridFieldName == AccBudgetPayment.Mandeh.GridFieldName) ||
                (e.ColumnGridFieldName == AccBudgetPayment.ItemDesc.GridFieldName))
                e.SetBackColorToGray = true;
        }

        /// <summary>
        /// Keeps the place and parent filters in step with the current row. CurrentRow is read
        /// before its null check, so with no current row the empty catch skips both assignments and
        /// the previous values stay.
        /// </summary>
        private void stringGridEX1_RowChanged(object sender, EventArgs e)
        {
            try
            {
                _PlaceId = this.stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetPayment.RecPlaceId.GridFieldName].Value.ToInt(0);

                if (this.stringGridEX1.stringGrid.CurrentRow != null)
                    _ItemFatherId = this.stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetItem.FatherId.GridFieldName].Value.ToInt(0);
            }
            catch { }
        }

        /// <summary>
        /// Replaces _PlaceId only when the current row has a nonzero place, so a row without a
        /// place keeps the previous one. SearchBoxItemCode's data delegate calls this with a null
        /// sender and then reads AccBudgetItem.MainTable.
        /// </summary>
        private void SearchBoxItem_Showing(object sender)
        {
            if (stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetPayment.RecPlaceId.GridFieldName].Value.ToInt(0) != 0)
                _PlaceId = stringGridEX1.stringGrid.CurrentRow.Cells[AccBudgetPayment.RecPlaceId.GridFieldName].Value.ToInt(0);
            AccBudgetItem.MainShowLevel(FData.SessionId, null, -1, _SerachBoxPlaceInfo, this._VoucherTypeIds, _PlaceId, this.ShowLeafDelegate());
        }

        /// <summary>
        /// Clears the row block left by SearchBoxItem_Selected, so a code picked here can still add
        /// a row.
        /// </summary>
        private void SearchBoxItemCode_Showing(object sender)
        {
            stringGridEX1.DoNotAddAnyRow = false;
        }

        private void SearchBoxItemCode_Enter(object sender, EventArgs e)
        {
            stringGridEX1.DoNotAddAnyRow = false;
        }

        /// <summary>
        /// When the tree view box is checked, this returns a filter of the form " &lt;ItemLevel
        /// field&gt;=1 ", restricting the loaded items to level 1. Otherwise it returns null and no
        /// level filter applies.
        /// </summary>
        private System.Text.StringBuilder ShowLeafDelegate()
        {
            return this.uiCheckBoxShowLeaf.Checked ? new StringBuilder(" " + AccBudgetItem.ItemLevel.GridFieldName + "=1 ") : null;
        }

        /// <summary>
        /// Switches only how SearchBoxItem displays its list. The level-1 filter follows the same
        /// check box through ShowLeafDelegate the next time the items load.
        /// </summary>
        private void uiCheckBoxShowLeaf_CheckedChanged(object sender, EventArgs e)
        {
            this.SearchBoxItem.GridShowMode = this.uiCheckBoxShowLeaf.Checked ? SearchBox.eGridShowMode.treeMode : SearchBox.eGridShowMode.menuSelect;
        }

    }
}
