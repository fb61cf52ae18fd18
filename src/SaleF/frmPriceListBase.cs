/*
 * A price-list voucher form. The header binds the number, date, validity dates, description and
 * consume flag to Main. Two grids let the user pick goods-group values, and these limit the goods
 * offered for detail rows. InitForm creates the helpers, builds the selected-groups table and
 * wires the events, and only the one-argument constructor calls it. Picked groups live in
 * DtSelectedCustomGoodsGroup, are filtered by the definition chosen in the left grid, are reloaded
 * when a voucher opens and are handed to Main.HeaderIds on save. Editing either price cell
 * recalculates the other through the row's conversion factor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomControls;
using DataApp;

using BaseOperationClass;
using Types;
using Janus.Windows.GridEX;
using BaseOperationClass.SaleVoucher;
using BaseOperationClass.Common;
using BaseOperationClass.Sale;
using Janus.Windows.UI.CommandBars;
using BaseF2;

namespace SaleF
{
    /// <summary>
    /// Derives from frmMasterDetail, which supplies DetailGrid, the header tab, the base buttons,
    /// SetNewMode and SaveChange. This class adds the price-list header fields, the goods-group
    /// selection and the detail price columns.
    /// </summary>
    public class frmPriceListBase : frmMasterDetail
    {
        /// <summary>
        /// InitForm assigns one PriceListHeader to both this field and the base _operationclass, so
        /// bindings, detail field names and saving all use one object. GetSystemId tests it for the
        /// sale, buy and inventory subclasses.
        /// </summary>
        protected PriceListHeader Main;

        ComUnit comUnit;
        /// <summary>
        /// Supplies the goods lookup. Its field names configure sbSelectServiceGood and the code
        /// column, and its ShowForPriceList returns the goods offered to the detail grid.
        /// </summary>
        ServiceGoods serviceGood;
        SalePriceListHeaderInfo salePriceListHeaderInfo;
        /// <summary>
        /// Drives the left group-definition grid. Its DllName, ClassName, MethodName, CustomFieldId
        /// and FieldName values are read when the group search box opens and when groups are
        /// picked.
        /// </summary>
        ComCustomField comCustomField;
        BaseOperationClass.TBaseOperation.TMethodInfo methodInfo;
        /// <summary>
        /// Created for all common types, it answers the lookup property columns that
        /// SetLookupMethodGetData wires up.
        /// </summary>
        CommonInfo commonInfo;

        /// <summary>
        /// جدول گروه های کالاهایی که انتخاب شد
        /// </summary>
        private DataTable dtSelectedCustomGoodsGroup;
        /// <summary>
        /// جدول گروه های کالاهایی که انتخاب شد
        /// </summary>
        private DataTable DtSelectedCustomGoodsGroup
        {
            get { return dtSelectedCustomGoodsGroup; }
            // Setting a new table clears and disposes the old one first. Any view or grid still
            // bound to the old table must be rebound to the new one's DefaultView.
            set
            {
                // On the first assignment, from InitForm, there is no previous table, so only the
                // field is set.
                if (dtSelectedCustomGoodsGroup != null)
                {
                    dtSelectedCustomGoodsGroup.Clear();
                    dtSelectedCustomGoodsGroup.Dispose();
                }
                dtSelectedCustomGoodsGroup = value;

            }
        }

        private CustomControls.CustomMaskEdit dpPriceListEndDate;
        private CustomControls.CustomMaskEdit dpPriceListStartDate;
        private CustomControls.CustomEdit edPriceListDesc;
        private CustomControls.SearchBox sbSelectServiceGood;
        private CustomControls.CustomGrid grdCustomGoodsGroup;
        private CustomControls.CustomGrid grdSelectedCustomGoodsGroup;
        private Janus.Windows.EditControls.UIButton sbRowLockOther;
        private Janus.Windows.EditControls.UIButton sbRowLockCustomGoodsGroup;
        private CustomControls.SearchBox sbRelatedSelectedCustomGoodsGroup;
        private Janus.Windows.UI.CommandBars.UICommand cbOtherInfoSalePriceList;
        private Janus.Windows.UI.CommandBars.UICommand cbOtherSearchDefaultInGridFields;
        private Janus.Windows.UI.CommandBars.UICommand cbOtherCopyPriceList;
        protected CustomControls.CustomCheckBox chkIsConsumePriceList;

        /// <summary>
        /// Neither this constructor nor the three-argument one calls InitForm, so Main, the helper
        /// objects and the group table stay null unless a derived class calls InitForm itself.
        /// </summary>
        public frmPriceListBase()
        {
            InitializeComponent();
        }

        public frmPriceListBase(TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitForm runs after InitializeComponent, so every grid and search box it configures
        /// already exists.
        /// </summary>
        public frmPriceListBase(TData AData)
            : base(AData)
        {
            InitializeComponent();
            InitForm();
        }

        protected void InitForm()
        {
            // Both references point to the same header object, so base save and load logic and
            // this form's field lookups see the same state.
            _operationclass = Main = new PriceListHeader(FData.MiddleLayer);
            comUnit = new ComUnit(FData.MiddleLayer);
            serviceGood = new ServiceGoods(FData.MiddleLayer);
            salePriceListHeaderInfo = new SalePriceListHeaderInfo(FData.MiddleLayer);
            commonInfo = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.All);

            // This table holds the groups picked for the header. SaveChange passes it on as
            // Main.HeaderIds, and it is cleared on New and reloaded on OpenDetail.
            DtSelectedCustomGoodsGroup = new DataTable();
            // The table starts with the three columns that the selection handler writes. A table
            // loaded on OpenDetail replaces it and may carry more columns, such as
            // CustomFieldDefinition.
            DataColumn dc = new DataColumn("CustomfieldId", typeof(int));
            DtSelectedCustomGoodsGroup.Columns.Add(dc);

            dc = new DataColumn("CustomFieldValueID", typeof(int));
            DtSelectedCustomGoodsGroup.Columns.Add(dc);

            dc = new DataColumn("CustomFieldValueKey", typeof(string));
            DtSelectedCustomGoodsGroup.Columns.Add(dc);

            serviceGood = new ServiceGoods(FData.MiddleLayer);
            string GroupServiceGoodsEnable = "";
            // The display columns are added to the selected-groups grid before it is bound to the
            // table's DefaultView.
            CreateCol();
            grdSelectedCustomGoodsGroup.DataSource = DtSelectedCustomGoodsGroup.DefaultView;


            #region ComCustomField
            comCustomField = new ComCustomField(FData.MiddleLayer);
            // comCustomField is loaded for this session and form id before it configures
            // grdCustomGoodsGroup. The string passed by ref starts empty.
            comCustomField.ShowForForms(FData.SessionId, null, FFormInfo.FormId);
            comCustomField.SetDataGrid1(grdCustomGoodsGroup, null, ref GroupServiceGoodsEnable, null);

            #endregion

            // LoadSelectedCustomGoodsGroup is subscribed before frmPriceListBase_OpenDetail, so
            // the group table is reloaded before the detail columns are adjusted.
            this.OpenDetail += LoadSelectedCustomGoodsGroup;
            this.grdSelectedCustomGoodsGroup.btnShowSelector_Click();

            // ChangedAnyValue keeps the two price cells in step, and SelectedBox reacts when a
            // goods row is removed through the search box.
            DetailGrid.stringGrid.ChangedAnyValue += stringGrid_ChangedAnyValue;
            DetailGrid.stringGrid.SelectedBox += new StringGrid.OnSelectedBox(stringGrid_SelectedBox);
            DetailGrid.RowChanged += new EventHandler(DetailGrid_RowChanged);

            OpenDetail += frmPriceListBase_OpenDetail;

            // The designer turns marking on, but it starts off here; SetSpecifySelectedRow turns
            // it back on when a voucher opens and property columns exist.
            sbSelectServiceGood.SpecifySelectedRow = false;
        }

        /// <summary>
        /// Columns other than the two price columns fall through both branches, and nothing
        /// changes. In reverse, entering a unit price of 100 with a conversion factor of 12 fills
        /// the consumer price with 1200.0000.
        /// </summary>
        void stringGrid_ChangedAnyValue(object sender, ChangedAnyValueEventArgs e)
        {
            // Deleting a row from the grid menu raises this event too. The row is being removed,
            // so nothing is recalculated for it.
            if (e.IsDelete && e.IsChangeWithMenu)
                return;
            try
            {

                // Entering a consumer price back-fills the unit price as consumer price /
                // conversion factor, rounded to 4 places; for example, 1200 / 12 = 100.0000. A
                // blank, non-numeric or zero conversion factor throws here, the catch below
                // swallows it, and the cell is left unchanged.
                if (e.Column.DataMember == DetailGrid.stringGrid[Main.Detail.FeeConsume.GridFieldName].FieldName)
                    DetailGrid.stringGrid.CurrentRow.Cells[Main.Detail.PriceListFee.GridFieldName].Value = Math.Round(Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[Main.Detail.FeeConsume.GridFieldName].Value) / Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[Main.Detail.ChangeValue.GridFieldName].Value), 4);
                else if (e.Column.DataMember == DetailGrid.stringGrid[Main.Detail.PriceListFee.GridFieldName].FieldName)
                    DetailGrid.stringGrid.CurrentRow.Cells[Main.Detail.FeeConsume.GridFieldName].Value = Math.Round(Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[Main.Detail.PriceListFee.GridFieldName].Value) * Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[Main.Detail.ChangeValue.GridFieldName].Value), 4);
            }
            catch { }
        }

        private void CreateCol()
        {
            // These columns must match the DataMember names used by the selected-groups table.
            // Only the definition caption column is visible.
            Janus.Windows.GridEX.GridEXColumn col = CreateCol("CustomfieldId", 0, false, null, "");
            grdSelectedCustomGoodsGroup.gridMain.Tables[0].Columns.Add(col);
            col = CreateCol("CustomFieldDefinitionID", 0, false, null, "");
            grdSelectedCustomGoodsGroup.gridMain.Tables[0].Columns.Add(col);
            col = CreateCol("CustomFieldDefinitionKey", 0, false, null, "");
            grdSelectedCustomGoodsGroup.gridMain.Tables[0].Columns.Add(col);
            col = CreateCol("CustomFieldDefinition", 145, true, null, "گروه بندی کالا/خدمات");
            grdSelectedCustomGoodsGroup.gridMain.Tables[0].Columns.Add(col);
            grdSelectedCustomGoodsGroup.btnShowSelector_Click();

        }


        /// <summary>
        /// Key and DataMember are both set to the field name, so the column binds to the table
        /// column of that name. The field info is kept in Tag for callers that need it.
        /// </summary>
        protected Janus.Windows.GridEX.GridEXColumn CreateCol(string GridFieldName, int width, bool Visible, System.Reflection.FieldInfo f, string caption)
        {
            Janus.Windows.GridEX.GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
            col.Key = GridFieldName;
            col.DataMember = GridFieldName;
            col.Width = width;
            col.Visible = Visible;
            col.Tag = f;
            col.Caption = caption;
            return col;
        }

        protected override bool SetNewMode(bool CanChangeTabOnEmpty, bool ClearDetail)
        {
            if (base.SetNewMode(CanChangeTabOnEmpty, ClearDetail) == false) return false;
            // Header groups are cleared only if the base class accepted the switch to New mode.
            DtSelectedCustomGoodsGroup.Clear();
            // Property columns are hidden again for the empty voucher, just as OpenDetail does for
            // a loaded one.
            SetPropertyInfoVisible();

            return true;

        }

        /// <summary>
        /// Builds the detail grid: an auto-numbered read-only row column, hidden key and id
        /// columns, the goods-code search-box column, read-only description and unit columns,
        /// editable price columns and a note column.
        /// </summary>
        protected override void CreateGridColumn()
        {
            ColumnInfo ci = new ColumnInfo(Main.Detail.RowNum.FieldName, Main.Detail.RowNum.Caption, Main.Detail.RowNum.Width);
            ci.Visable = true;
            ci.ColumnType = ColumnInfo.eColumnType.Text;
            ci.AutoNumber = true;
            ci.ReadOnly = true;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // PriceListDetailID is the row key and stays hidden.
            ci = new ColumnInfo(Main.Detail.PriceListDetailID.GridFieldName);
            ci.IsKey = true;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(Main.Detail.ServiceGoodsID.GridFieldName);
            ci.Visable = false;
            ci.ShowField = serviceGood.ServiceGoodsId.GridFieldName; ;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(Main.Detail.UnitID.GridFieldName);
            ci.ShowField = Main.Detail.UnitID.GridFieldName;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // The code column can only be filled through sbSelectServiceGood. The related columns
            // listed include FeeConsume and ChangeValue, which the price recalculation reads.
            ci = new ColumnInfo(Main.Detail.ServiceGoodsCode.GridFieldName, Main.Detail.ServiceGoodsCode.Caption, Main.Detail.ServiceGoodsCode.Width);
            ci.ReadOnly = true;
            ci.ColumnType = ColumnInfo.eColumnType.SearchBox;
            ci.SearchBox = sbSelectServiceGood;
            ci.RelatedColumn.AddRange(new string[] { Main.Detail.ServiceGoodsID.GridFieldName, 
                                                    Main.Detail.ServiceGoodsDesc.GridFieldName,
                                                    Main.Detail.UnitDesc.GridFieldName,
                                                    Main.Detail.SecUnitDesc.GridFieldName,
                                                    Main.Detail.FeeConsume.GridFieldName,
                                                    Main.Detail.ChangeValue.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(Main.Detail.ServiceGoodsDesc.GridFieldName, Main.Detail.ServiceGoodsDesc.Caption, Main.Detail.ServiceGoodsDesc.Width);
            ci.ReadOnly = true;
            ci.ShowField = serviceGood.ServiceGoodsDesc.GridFieldName;
            ci.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(Main.Detail.UnitDesc.GridFieldName, Main.Detail.UnitDesc.Caption, Main.Detail.UnitDesc.Width);
            ci.ReadOnly = true;
            ci.ShowField = Main.Detail.UnitDesc.GridFieldName;
            ci.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(Main.Detail.PriceListFee.GridFieldName, Main.Detail.PriceListFee.Caption, Main.Detail.PriceListFee.Width);
            ci.ColumnType = ColumnInfo.eColumnType.Numeric;
            ci.IsCurrency = true;
            ci.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // This column is visible by default, but ShowHidePriceFee hides it whenever the
            // consume flag is true.
            ci = new ColumnInfo(Main.Detail.FeeConsume.GridFieldName, Main.Detail.FeeConsume.Caption, Main.Detail.FeeConsume.Width);
            ci.ColumnType = ColumnInfo.eColumnType.Numeric;
            ci.IsCurrency = true;
            ci.Visable = true;
            ci.ShowField = "FeeConsume";
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(Main.Detail.SecUnitDesc.GridFieldName, Main.Detail.SecUnitDesc.Caption, Main.Detail.SecUnitDesc.Width);
            ci.ReadOnly = true;
            ci.ShowField = Main.Detail.SecUnitDesc.GridFieldName;
            ci.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(Main.Detail.SecPriceListFee.GridFieldName, Main.Detail.SecPriceListFee.Caption, Main.Detail.SecPriceListFee.Width);
            ci.ColumnType = ColumnInfo.eColumnType.Numeric;
            ci.IsCurrency = true;
            ci.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            // ChangeValue is hidden but must stay in the grid, because both price recalculations
            // divide or multiply by it.
            ci = new ColumnInfo(Main.Detail.ChangeValue.GridFieldName);
            ci.ShowField = Main.Detail.ChangeValue.GridFieldName;
            ci.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(Main.Detail.DetailDesc.GridFieldName, Main.Detail.DetailDesc.Caption, Main.Detail.DetailDesc.Width);
            ci.ColumnType = ColumnInfo.eColumnType.Text;
            ci.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(ci);


        }



        /// <summary>
        /// The goods search box is set up each time it opens. Its data comes from
        /// GetServiceGoodsForPriceList, so the list follows the groups selected at that moment. Its
        /// key is the goods id and its first description is the goods code.
        /// </summary>
        private void sbSelectServiceGood_Showing(object sender)
        {
            sbSelectServiceGood.MethodGetData = new SearchBox.OnMethodGetData(GetServiceGoodsForPriceList);

            sbSelectServiceGood.SetDataGrid = new SearchBox.OnSetDataGrid(serviceGood.SetDataGrid1);
            sbSelectServiceGood.KeyFieldName = serviceGood.ServiceGoodsId.GridFieldName;
            sbSelectServiceGood.Desc1FieldName = serviceGood.ServiceGoodsCode.GridFieldName;
        }

        /// <summary>
        /// This builds a two-column copy of the selected groups with just the value id and value
        /// key. Note that the key column is typed int here, although it is string in the source
        /// table.
        /// </summary>
        public System.Data.DataTable GetDataForSelectGoods()
        {
            // A fresh table is built on every call, and GetServiceGoodsForPriceList empties it
            // after use.
            System.Data.DataTable dtSelectedGoods = new System.Data.DataTable();
            System.Data.DataColumn dc;
            dc = new System.Data.DataColumn("CustomFieldValueID", typeof(int));
            dtSelectedGoods.Columns.Add(dc);

            dc = new System.Data.DataColumn("CustomFieldValueKey", typeof(int));
            dtSelectedGoods.Columns.Add(dc);

            // The loop walks the table's Rows, not its DefaultView, so every selected group is
            // copied whatever the current RowFilter shows.
            foreach (System.Data.DataRow row in DtSelectedCustomGoodsGroup.Rows)
            {
                System.Data.DataRow dr = dtSelectedGoods.NewRow();
                dr["CustomFieldValueKey"] = row["CustomFieldValueKey"];
                dr["CustomFieldValueID"] = row["CustomFieldValueID"];
                dtSelectedGoods.Rows.Add(dr);
            }
            return dtSelectedGoods;
        }

        protected override bool SaveChange(bool IsTempSave)
        {
            // The selected-group table is attached to the header before the base save runs, so the
            // rows that are added or deleted are saved along with the voucher.
            Main.HeaderIds = DtSelectedCustomGoodsGroup;
            return base.SaveChange(IsTempSave);
        }

        private System.Data.DataTable GetChanges(System.Data.DataTable dt)
        {

            System.Data.DataTable dt2 = null;

            string ErrorStr = string.Empty;

            Types.CommonTask.GetChengeOfDataTable(DtSelectedCustomGoodsGroup, out dt2, out ErrorStr);
            return dt2;
        }

        /// <summary>
        /// The left-arrow button only opens the group search box. Its Showing handler loads the
        /// data, and its Selected handler adds the chosen rows.
        /// </summary>
        private void sbRowLockCustomGoodsGroup_Click(object sender, EventArgs e)
        {
            sbRelatedSelectedCustomGoodsGroup.Show();
        }

        private void sbRowLockOther_Click(object sender, EventArgs e)
        {
            // Rows are marked Deleted rather than removed, which lets the save see the deletions.
            // The change flag is set only when at least one row was selected.
            List<System.Data.DataRow> selectedRow = grdSelectedCustomGoodsGroup.GetSelectedDataRow();
            foreach (System.Data.DataRow row in selectedRow)
                row.Delete();

            if (selectedRow.Count > 0)
                isChangefFieldValue = true;
        }

        private void frmPriceListBase_Load(object sender, EventArgs e)
        {
            // Bindings are skipped in the designer because Main and the data layer are not
            // available there.
            if (DesignMode)
                return;


            // Each call pairs a header field with its editing control under the given name. The
            // voucher number and date controls come from the base form.
            Main.AddRealation(Main.VoucherNumber, txtVoucherNumber, "VoucherNumber");
            Main.AddRealation(Main.VoucherDate, dpVoucherDate, "VoucherDate");
            Main.AddRealation(Main.PriceListDesc, edPriceListDesc, "PriceListDesc");
            Main.AddRealation(Main.PriceListStartDate, dpPriceListStartDate, "PriceListStartDate");
            Main.AddRealation(Main.PriceListEndDate, dpPriceListEndDate, "PriceListEndDate");
            Main.AddRealation(Main.IsConsumeList, chkIsConsumePriceList, "IsConsumeList");
            ShowAttachButton = true;
            // comCustomField is null only when InitForm has not run. In that case the
            // selected-groups columns are added here, so they are never added twice.
            if (comCustomField == null)
                CreateCol();
        }

        private void sbRelatedSelectedCustomGoodsGroup_Showing(object sender)
        {

            // Nothing happens unless a group definition row is current in the left grid. Its
            // DescFieldName column supplies the description field for the search box.
            DataRow dr = grdCustomGoodsGroup.GetCurrentRow(false);
            if (dr == null)
                return;
            List<int> selected = new List<int>();
            // The ids already in the selected view, under its current filter, are passed as
            // KeyValue so the search box can mark them as already chosen.
            foreach (DataRowView drv in grdSelectedCustomGoodsGroup.DataSource as DataView)
                selected.Add(Convert.ToInt32(drv["CustomFieldValueID"]));
            sbRelatedSelectedCustomGoodsGroup.KeyValue = selected.ToArray();

            string PhysicalFileName, sClassName, sMethodName, sFileName;

            PhysicalFileName = ((BaseOperationClass.TBaseOperation.FieldInfo)comCustomField.DllName).Value.ToString();
            sClassName = ((BaseOperationClass.TBaseOperation.FieldInfo)comCustomField.ClassName).Value.ToString();

            sMethodName = ((BaseOperationClass.TBaseOperation.FieldInfo)comCustomField.MethodName).Value.ToString();

            sFileName = string.Concat(FData.ExePath_EndedWithSlash, PhysicalFileName);
            // The lookup class is loaded by reflection. The assembly file, class name and method
            // name come from comCustomField's DllName, ClassName and MethodName, and the assembly
            // path is taken relative to the executable's folder. GetType is called with
            // throwOnError true, so a wrong class name throws instead of returning null.
            Assembly assembly = Assembly.LoadFrom(sFileName);

            Type type = assembly.GetType(sClassName, true);

            object obj = Activator.CreateInstance(type, new object[] { FData.MiddleLayer });

            // The method must take (long, TMethodInfo, PlaceInfo), and the class must have a
            // constructor that takes the middle layer. If no method matches, an error message is
            // shown and the search box is left without data.
            MethodInfo method = type.GetMethod(sMethodName, new Type[] { typeof(long), 
                                                                      typeof(BaseOperationClass.TBaseOperation.TMethodInfo),
                                                                      typeof(BaseOperationClass.PlaceInfo)});
            if (method == null)
            {
                FData.MiddleLayer.MessageCenter.ShowError("متد مورد نظر یافت نشد", DateTime.Now, 0, "خطا", false);
            }
            else
            {
                // The loaded method gets the session id, no method info and the form's search-box
                // place info, and its result must be a DataTable. The loaded object keeps that
                // table as MainTable, and its SetDataGrid1 and KeyFieldName then configure the
                // search grid.
                DataTable dt = (DataTable)method.Invoke(obj, new object[] { FData.SessionId, null, _SerachBoxPlaceInfo });
                (obj as BaseOperationClass.TBaseOperation).MainTable = dt;
                // The table is fetched once, and the search box returns that same table whatever
                // filter text it is given.
                sbRelatedSelectedCustomGoodsGroup.MethodGetData = filterStr => dt;
                sbRelatedSelectedCustomGoodsGroup.SetDataGrid = new SearchBox.OnSetDataGrid((obj as BaseOperationClass.TBaseOperation).SetDataGrid1);
                sbRelatedSelectedCustomGoodsGroup.KeyFieldName = (obj as BaseOperationClass.TBaseOperation).KeyFieldName;
                sbRelatedSelectedCustomGoodsGroup.Desc1FieldName = dr["DescFieldName"].ToString();
            }
        }

        /// <summary>
        /// Runs after the user confirms a choice in the group search box. Nothing changes when no
        /// row was picked.
        /// </summary>
        private void sbRelatedSelectedCustomGoodsGroup_Selected(object sender, SearchFormOutputData Result)
        {
            if (Result.SelectRowCount > 0)
            {
                foreach (System.Data.DataRow dr in Result.SelectRow.Rows)
                {
                    // A group is skipped when a non-deleted row already has the same
                    // CustomFieldValueID and CustomFieldValueKey, so picking the same group twice
                    // adds one row. Deleted rows are excluded because reading their fields would
                    // throw.
                    if (DtSelectedCustomGoodsGroup.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted &&
                        r.Field<int>("CustomFieldValueID") == ((BaseOperationClass.TBaseOperation.FieldInfo)comCustomField.CustomFieldId).Value.ToInt() &&
                        Convert.ToString(r["CustomFieldValueKey"]) == dr[((BaseOperationClass.TBaseOperation.FieldInfo)comCustomField.FieldName).Value.ToString()].ToString()
                        ).Count() > 0)
                        continue;
                    // The new row fills CustomfieldId, CustomFieldValueId and CustomFieldValueKey.
                    // The duplicate check above and GetDataForSelectGoods both read the key column.
                    DataRow newRow = DtSelectedCustomGoodsGroup.NewRow();
                    newRow["CustomfieldId"] = dr[((BaseOperationClass.TBaseOperation.FieldInfo)comCustomField.FieldName).Value.ToString()];
                    newRow["CustomFieldValueKey"] = dr[((BaseOperationClass.TBaseOperation.FieldInfo)comCustomField.FieldName).Value.ToString()];
                    // The table built in InitForm has no CustomFieldDefinition column. It exists
                    // only when the table came from ShowInfoId on OpenDetail, and this check
                    // avoids writing to a missing column.
                    if (DtSelectedCustomGoodsGroup.Columns.Contains("CustomFieldDefinition"))
                        newRow["CustomFieldDefinition"] = dr[sbRelatedSelectedCustomGoodsGroup.Desc1FieldName];
                    newRow["CustomFieldValueId"] = (int)((BaseOperationClass.TBaseOperation.FieldInfo)comCustomField.CustomFieldId).Value;
                    DtSelectedCustomGoodsGroup.Rows.Add(newRow);

                }
                // One change flag covers the whole batch, and it is set even when every picked row
                // was a duplicate and skipped.
                isChangefFieldValue = true;
            }

        }

        /// <summary>
        /// The sender is ignored, which lets LoadSelectedCustomGoodsGroup call this with null. For
        /// example, a definition id of 7 sets the filter to CustomFieldValueID=7. A null id leaves
        /// the filter and the binding as they were.
        /// </summary>
        private void grdCustomGoodsGroup_CurrentRowChanged(System.Data.DataRow sender)
        {

            if (((BaseOperationClass.TBaseOperation.FieldInfo)comCustomField.CustomFieldId).Value != null)
            {
                // The selected-groups grid shows only the rows that belong to the group definition
                // currently chosen in the left grid. The filter string is built from the numeric
                // id, so a non-numeric value would break RowFilter.
                DtSelectedCustomGoodsGroup.DefaultView.RowFilter = "CustomFieldValueID=" + ((BaseOperationClass.TBaseOperation.FieldInfo)comCustomField.CustomFieldId).Value.ToString();
                grdSelectedCustomGoodsGroup.DataSource = DtSelectedCustomGoodsGroup.DefaultView;
            }
        }

        /// <summary>
        /// The totals panel inherited from the base form is hidden when the form is first shown.
        /// </summary>
        private void frmPriceListBase_Shown(object sender, EventArgs e)
        {
            pnlSum.Hide();
        }

        protected int GetSystemId()
        {
            // The system id passed to the helper forms depends on the concrete header type. Any
            // other header type gives 0.
            if (Main is PriceListHeaderSale)
            {
                return 1;
            }
            else if (Main is PriceListHeaderBuy)
            {
                return 8;
            }
            else if (Main is PriceListHeaderInv)
            {
                return 2;
            }

            return 0;
        }

        /// <summary>
        /// Each command opens a helper with this form's data, its form id and GetSystemId. The two
        /// info forms are built by class name, and each one's window handle goes to
        /// FData.SetParentForm before it is shown. Copy goes through FData.CreateForm instead.
        /// </summary>
        private void cbOtherInfo_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == cbOtherInfoSalePriceList)
            {
                Form frmSalePrice = (Form)CreateClass("BaseF2.ForbidenElementsForThisFormByUser", "BaseF2.frmSalePricelist", new object[] { this.FData, Convert.ToInt32(FFormInfo.FormId), GetSystemId() });
                FData.SetParentForm((int)frmSalePrice.Handle);
                frmSalePrice.Show();
            }
            else if (e.Command == cbOtherSearchDefaultInGridFields)
            {
                Form frmSearchDefault = (Form)CreateClass("BaseF2.ElementSearch", "BaseF2.frmElementSearch", new object[] { this.FData, 0, FFormInfo.FormId, GetSystemId() });
                FData.SetParentForm((int)frmSearchDefault.Handle);
                frmSearchDefault.Show();
            }
            else if (e.Command == cbOtherCopyPriceList)
                FData.CreateForm("", "BelmeTra.frmCopyPriceList", "", 0, false, null, null, null, true, false, FData, Convert.ToInt32(FFormInfo.FormId), GetSystemId());
        }

        private void frmPriceListBase_OpenDetail(object sender, EventArgs e)
        {
            if (Main == null)
            {
                return;
            }
            SetPropertyInfoVisible();
            RefreshSelectedServiceGoods();
            // Convert.ToBoolean gives false for a null value, so a voucher with no stored flag
            // shows the consumer-price column.
            ShowHidePriceFee(Convert.ToBoolean(((BaseOperationClass.TBaseOperation.FieldInfo)Main.IsConsumeList).Value));
            // This runs after SetPropertyInfoVisible has hidden the property columns. It counts
            // the columns but does not depend on whether they are visible.
            SetSpecifySelectedRow();
        }

        /// <summary>
        /// Only a delete made through the goods search box triggers a refresh. Other search boxes
        /// and other selection types are ignored.
        /// </summary>
        private void stringGrid_SelectedBox(object sender, SelectedBoxEventArgs e)
        {
            if (e.Type == SelectedBoxEventArgs.eType.Delete && e.SearchBox == sbSelectServiceGood)
            {
                RefreshSelectedServiceGoods();
            }
        }

        /// <summary>
        /// The consumer-price column is hidden when the flag is true and shown when it is false.
        /// </summary>
        public void ShowHidePriceFee(bool IsShow)
        {
            DetailGrid.stringGrid[Main.Detail.FeeConsume.GridFieldName].Visable = !IsShow;
        }

        private void SetLookupMethodGetData(object PropertyEdit)
        {
            // A lookup is wired only when the current column's InfoTag marks it as a lookup
            // property. The lookup is filtered by that property's CommonTypeId.
            string s = ((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentColumn.DataMember;
            if (DetailGrid.stringGrid[s].InfoTag == null)
                return;
            if (!(DetailGrid.stringGrid[s].InfoTag as Types.PropertyInfp)._IsLookupProperty)
                return;
            (PropertyEdit as SearchBox).MethodGetData = filterStr =>
            {
                // A new TMethodInfo is built on every search, so filters never pile up. s was
                // captured when the lookup was wired, so moving to another column later does not
                // change which CommonTypeId is used.
                BaseOperationClass.TBaseOperation.TMethodInfo Method = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
                Method.Filters.AddManualFilters("CommonTypeId", (DetailGrid.stringGrid[s].InfoTag as Types.PropertyInfp)._CommonTypeId, Types.FilterInfo.eOperationType.Equals);
                return commonInfo.MainShowSelect(FData.SessionId, Method);
            };
        }

        /// <summary>
        /// Columns that carry an InfoTag, which are property columns, are hidden on New and on
        /// opening a voucher.
        /// </summary>
        protected void SetPropertyInfoVisible()
        {
            IEnumerable<ColumnInfo> coll = DetailGrid.stringGrid.ColInfo.Where(a => a.InfoTag != null);
            foreach (ColumnInfo d in coll)
            {
                d.Visable = false;
            }

        }

        private void SetSpecifySelectedRow()
        {
            IEnumerable<ColumnInfo> coll = DetailGrid.stringGrid.ColInfo.Where(a => a.InfoTag != null);

            // Selected-row marking in the goods search box is turned on only when at least one
            // property column exists.
            sbSelectServiceGood.SpecifySelectedRow = coll.Count() != 0 && coll != null;
        }

        /// <summary>
        /// Goods ids are gathered only from detail rows that are not deleted and have a goods id,
        /// because a deleted row's fields cannot be read.
        /// </summary>
        private void RefreshSelectedServiceGoods()
        {
            int?[] serviceGoodsIds = (DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable()
                .Where(a => a.RowState != DataRowState.Deleted && a.Field<object>(Main.Detail.ServiceGoodsID.GridFieldName) != DBNull.Value)
                .Select(a => a.Field<int?>(Main.Detail.ServiceGoodsID.GridFieldName)).ToArray();

            if (serviceGood != null)
            {
                DataRow currRow = DetailGrid.stringGrid.GetCurrentRow();
                if (currRow == null)
                    return;
            }
        }


        /// <summary>
        /// Checking the box hides the consumer-price column at once. This is the same rule
        /// OpenDetail applies from the stored flag.
        /// </summary>
        private void chkIsConsumePriceList_CheckedChanged(object sender, EventArgs e)
        {
            ShowHidePriceFee((sender as CustomCheckBox).Checked);
        }

        #region Dispose
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components holds the designer's non-control components and is disposed only on explicit
        /// disposal. The base Dispose then releases the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

#region Windows Form Designer generated code

        /// <summary>
        /// Lays out the price-list header controls on tpHeader and keeps both search boxes hidden
        /// until they are used. It adds the copy command to the other-info menu and wires the Load,
        /// Shown, grid row-change, arrow-button, search-box and checkbox events. The New, Delete,
        /// Refresh, Print and Copy base buttons are disabled here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPriceListBase));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            dpPriceListStartDate = new CustomControls.CustomMaskEdit();
            dpPriceListEndDate = new CustomControls.CustomMaskEdit();
            edPriceListDesc = new CustomControls.CustomEdit();
            sbSelectServiceGood = new CustomControls.SearchBox();
            grdCustomGoodsGroup = new CustomControls.CustomGrid();
            sbRowLockCustomGoodsGroup = new Janus.Windows.EditControls.UIButton();
            sbRowLockOther = new Janus.Windows.EditControls.UIButton();
            grdSelectedCustomGoodsGroup = new CustomControls.CustomGrid();
            sbRelatedSelectedCustomGoodsGroup = new CustomControls.SearchBox();
            cbOtherInfoSalePriceList = new Janus.Windows.UI.CommandBars.UICommand("cbOtherInfoSalePriceList");
            cbOtherSearchDefaultInGridFields = new Janus.Windows.UI.CommandBars.UICommand("cbOtherSearchDefaultInGridFields");
            cbOtherCopyPriceList = new Janus.Windows.UI.CommandBars.UICommand("cbOtherCopyPriceList") { Text = "کپی لیست قیمت" };
            cmdOtherInfo1.Commands.Add(cbOtherCopyPriceList);
            chkIsConsumePriceList = new CustomControls.CustomCheckBox();
            uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            TabMain.SuspendLayout();
            uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            uiGroupBox1.SuspendLayout();
            tpHeader.SuspendLayout();
            tpVoucherList.SuspendLayout();
            tpHeaderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
            pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).BeginInit();
            pnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            SuspendLayout();
            uiPanel0Container.Size = new System.Drawing.Size(916, 148);
            TabMain.Size = new System.Drawing.Size(916, 148);
            uiPanel1Container.Size = new System.Drawing.Size(914, 349);
            uiPanel1Container.Controls.SetChildIndex(ErrorGrid, 0);
            uiPanel1Container.Controls.SetChildIndex(splitterError, 0);
            uiPanel1Container.Controls.SetChildIndex(DetailGrid, 0);
            uiPanel1Container.Controls.SetChildIndex(sbReferDet, 0);
            DetailGrid.Size = new System.Drawing.Size(914, 245);
            uiPanel2Container.Location = new System.Drawing.Point(0, 4);
            uiPanel2Container.Size = new System.Drawing.Size(916, 67);
            ErrorGrid.Location = new System.Drawing.Point(0, 273);
            ErrorGrid.Size = new System.Drawing.Size(914, 76);
            TopRebar1.Size = new System.Drawing.Size(916, 56);
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.Images.SetKeyName(0, "New.gif");
            imageList1.Images.SetKeyName(1, "Save.GIF");
            imageList1.Images.SetKeyName(2, "Delete.gif");
            imageList1.Images.SetKeyName(3, "Refresh.gif");
            imageList1.Images.SetKeyName(4, "buyprocess.gif");
            imageList1.Images.SetKeyName(5, "advbuperson.gif");
            imageList1.Images.SetKeyName(6, "Report.gif");
            imageList1.Images.SetKeyName(7, "Close.gif");
            imageList1.Images.SetKeyName(8, "add.gif");
            imageList1.Images.SetKeyName(9, "Copy.gif");
            imageList1.Images.SetKeyName(10, "Search.gif");
            imageList1.Images.SetKeyName(11, "Left.gif");
            imageList1.Images.SetKeyName(12, "Right.gif");
            imageList1.Images.SetKeyName(13, "clean.gif");
            imageList1.Images.SetKeyName(14, "Revision.gif");
            btnNew.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            btnSave.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            btnCancel.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            btnDelete.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            btnRefresh.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            txtReferNumber.Location = new System.Drawing.Point(356, 20);
            txtReferNumber.Size = new System.Drawing.Size(38, 21);
            txtReferNumber.Visible = false;
            txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            txtVoucherNumber.LabelVisable = true;
            txtVoucherNumber.Location = new System.Drawing.Point(15, 5);
            splitterError.Location = new System.Drawing.Point(0, 270);
            splitterError.Size = new System.Drawing.Size(914, 3);
            lblVoucherStatus.ForeColor = System.Drawing.Color.Black;
            lblVoucherStatus.Location = new System.Drawing.Point(-1845, 6);
            lblVoucherStatus.Size = new System.Drawing.Size(65, 15);
            lblVoucherStatus.Text = "وضعیت سند :";
            btnSaveTemp.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            uiGroupBox1.Controls.SetChildIndex(rbAllVoucher, 0);
            uiGroupBox1.Controls.SetChildIndex(rbTempSave, 0);
            uiGroupBox1.Controls.SetChildIndex(rbNormal, 0);
            uiGroupBox1.Controls.SetChildIndex(rbDeleted, 0);
            uiGroupBox1.Controls.SetChildIndex(txtVoucherCount, 0);
            dpReferDate.Location = new System.Drawing.Point(134, 36);
            dpReferDate.Size = new System.Drawing.Size(44, 21);
            dpReferDate.Visible = false;
            dpVoucherDate.LabelVisable = true;
            btnPrint.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            sbRefer.Desc1With = 22;
            sbRefer.Location = new System.Drawing.Point(340, 10);
            sbRefer.Size = new System.Drawing.Size(42, 21);
            tpHeader.Controls.Add(chkIsConsumePriceList);
            tpHeader.Controls.Add(sbRelatedSelectedCustomGoodsGroup);
            tpHeader.Controls.Add(grdSelectedCustomGoodsGroup);
            tpHeader.Controls.Add(sbRowLockOther);
            tpHeader.Controls.Add(sbRowLockCustomGoodsGroup);
            tpHeader.Controls.Add(grdCustomGoodsGroup);
            tpHeader.Controls.Add(edPriceListDesc);
            tpHeader.Controls.Add(dpPriceListEndDate);
            tpHeader.Controls.Add(dpPriceListStartDate);
            tpHeader.Size = new System.Drawing.Size(914, 126);
            tpHeader.Controls.SetChildIndex(lblExportMess, 0);
            tpHeader.Controls.SetChildIndex(sbRefer, 0);
            tpHeader.Controls.SetChildIndex(sbSelectReferHeader, 0);
            tpHeader.Controls.SetChildIndex(txtVoucherNumber, 0);
            tpHeader.Controls.SetChildIndex(txtReferNumber, 0);
            tpHeader.Controls.SetChildIndex(dpVoucherDate, 0);
            tpHeader.Controls.SetChildIndex(dpReferDate, 0);
            tpHeader.Controls.SetChildIndex(dpPriceListStartDate, 0);
            tpHeader.Controls.SetChildIndex(dpPriceListEndDate, 0);
            tpHeader.Controls.SetChildIndex(edPriceListDesc, 0);
            tpHeader.Controls.SetChildIndex(grdCustomGoodsGroup, 0);
            tpHeader.Controls.SetChildIndex(sbRowLockCustomGoodsGroup, 0);
            tpHeader.Controls.SetChildIndex(sbRowLockOther, 0);
            tpHeader.Controls.SetChildIndex(grdSelectedCustomGoodsGroup, 0);
            tpHeader.Controls.SetChildIndex(sbRelatedSelectedCustomGoodsGroup, 0);
            tpHeader.Controls.SetChildIndex(chkIsConsumePriceList, 0);
            pnlHeader.Location = new System.Drawing.Point(0, 56);
            pnlHeader.Size = new System.Drawing.Size(916, 152);
            pnlDetail.Location = new System.Drawing.Point(0, 208);
            pnlDetail.Size = new System.Drawing.Size(916, 351);
            pnlSum.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            pnlSum.Location = new System.Drawing.Point(0, 559);
            pnlSum.Size = new System.Drawing.Size(916, 71);
            sbSelectReferHeader.Location = new System.Drawing.Point(354, 18);
            sbReferDet.Location = new System.Drawing.Point(-1670, 36);
            CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            btnCopy.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            cbOtherInfoSalePriceList,
            cbOtherSearchDefaultInGridFields});
            cmdOtherInfo.Image = ((System.Drawing.Image)(resources.GetObject("uiCommandBarInfo.Image")));
            cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            cbOtherInfo.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.cbOtherInfo_CommandClick);
            sbBaseMain.Location = new System.Drawing.Point(0, 630);
            sbBaseMain.Size = new System.Drawing.Size(916, 23);
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            pnlSum.Id = new System.Guid("96cf8a53-9fca-4d51-8b99-58dfa5dc5cfc");
            PanelManagerMain.Panels.Add(pnlSum);
            pnlHeader.Id = new System.Guid("3e1c9e25-63e0-45b1-bb75-e790adaecb3f");
            PanelManagerMain.Panels.Add(pnlHeader);
            pnlDetail.Id = new System.Guid("8bd19b21-9ab2-46dc-b6d5-f388c326a81b");
            PanelManagerMain.Panels.Add(pnlDetail);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new System.Guid("96cf8a53-9fca-4d51-8b99-58dfa5dc5cfc"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(916, 71), true);
            PanelManagerMain.AddDockPanelInfo(new System.Guid("3e1c9e25-63e0-45b1-bb75-e790adaecb3f"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(916, 152), true);
            PanelManagerMain.AddDockPanelInfo(new System.Guid("8bd19b21-9ab2-46dc-b6d5-f388c326a81b"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(916, 351), true);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("e41b3e88-91a4-48d6-9be6-78b8788e69c4"), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("ab9aa9b6-965f-47ac-bce6-3aeefcb20b4d"), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("aa02368e-c78c-4a2c-8754-72db7c706408"), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d03714d4-b2c4-40f5-ae79-ca29487e86bc"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("025b63f6-eec0-4934-be29-7c8541f93d3d"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // dpPriceListStartDate
            // 
            dpPriceListStartDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Show;
            dpPriceListStartDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            dpPriceListStartDate.CalendarType = CustomControls.Common.eCalendarType.Time;
            dpPriceListStartDate.FuncMiladyToShamsi = null;
            dpPriceListStartDate.FuncShamsiToMiladi = null;
            dpPriceListStartDate.GetDate = null;
            dpPriceListStartDate.GetTime = null;
            dpPriceListStartDate.HourLenght = 2;
            dpPriceListStartDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            dpPriceListStartDate.LabelText = "از تاریخ:";
            dpPriceListStartDate.LabelVisable = true;
            dpPriceListStartDate.LinkMaskEdit = null;
            dpPriceListStartDate.Location = new System.Drawing.Point(15, 55);
            dpPriceListStartDate.Mask = "####/##/##";
            dpPriceListStartDate.Name = "dpPriceListStartDate";
            dpPriceListStartDate.ShowMonthButton = false;
            dpPriceListStartDate.Size = new System.Drawing.Size(83, 21);
            dpPriceListStartDate.TabIndex = 38;
            dpPriceListStartDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            dpPriceListStartDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // dpPriceListEndDate
            // 
            dpPriceListEndDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Show;
            dpPriceListEndDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            dpPriceListEndDate.CalendarType = CustomControls.Common.eCalendarType.Time;
            dpPriceListEndDate.FuncMiladyToShamsi = null;
            dpPriceListEndDate.FuncShamsiToMiladi = null;
            dpPriceListEndDate.GetDate = null;
            dpPriceListEndDate.GetTime = null;
            dpPriceListEndDate.HourLenght = 2;
            dpPriceListEndDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            dpPriceListEndDate.LabelText = "تا تاریخ:";
            dpPriceListEndDate.LabelVisable = true;
            dpPriceListEndDate.LinkMaskEdit = null;
            dpPriceListEndDate.Location = new System.Drawing.Point(15, 80);
            dpPriceListEndDate.Mask = "####/##/##";
            dpPriceListEndDate.Name = "dpPriceListEndDate";
            dpPriceListEndDate.ShowMonthButton = false;
            dpPriceListEndDate.Size = new System.Drawing.Size(83, 21);
            dpPriceListEndDate.TabIndex = 39;
            dpPriceListEndDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            dpPriceListEndDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // edPriceListDesc
            // 
            edPriceListDesc.AllowNegative = false;
            edPriceListDesc.AllowNewline = true;
            edPriceListDesc.CanShowBigTextEdit = true;
            edPriceListDesc.CanShowCalculate = false;
            edPriceListDesc.DesignMode = CustomControls.Common.eDesignMode.Code;
            edPriceListDesc.FloatCount = 4;
            edPriceListDesc.Formul = "";
            edPriceListDesc.IsCurency = false;
            edPriceListDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            edPriceListDesc.LabelText = "توضیحات:";
            edPriceListDesc.LabelVisable = true;
            edPriceListDesc.Location = new System.Drawing.Point(15, 106);
            edPriceListDesc.Name = "edPriceListDesc";
            edPriceListDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            edPriceListDesc.Size = new System.Drawing.Size(199, 21);
            edPriceListDesc.TabIndex = 40;
            edPriceListDesc.TextType = CustomControls.CustomEdit.eTextType.Any;
            edPriceListDesc.Value = "";
            // 
            // sbSelectServiceGood
            // 
            sbSelectServiceGood.AllowChangeHeight = false;
            sbSelectServiceGood.AllowOnlineSearch = true;
            sbSelectServiceGood.BackColor = System.Drawing.Color.Transparent;
            sbSelectServiceGood.ColorScheme = null;
            sbSelectServiceGood.Desc1FieldName = null;
            sbSelectServiceGood.Desc1Value = "";
            sbSelectServiceGood.Desc1With = 79;
            sbSelectServiceGood.Desc2FieldName = null;
            sbSelectServiceGood.Desc2Value = "";
            sbSelectServiceGood.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbSelectServiceGood.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbSelectServiceGood.GridShowMode = CustomControls.SearchBox.eGridShowMode.Table;
            sbSelectServiceGood.InfoColumnValue = null;
            sbSelectServiceGood.KeyFieldName = null;
            sbSelectServiceGood.KeyValue = null;
            sbSelectServiceGood.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            sbSelectServiceGood.LabelText = "کالا/خدمت:";
            sbSelectServiceGood.LabelVisable = false;
            sbSelectServiceGood.Location = new System.Drawing.Point(307, 226);
            sbSelectServiceGood.MethodGetData = null;
            sbSelectServiceGood.MultiSelect = true;
            sbSelectServiceGood.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.RowCount;
            sbSelectServiceGood.Name = "sbSelectServiceGood";
            sbSelectServiceGood.NewRecordClass = null;
            sbSelectServiceGood.ReadOnly = false;
            sbSelectServiceGood.ReOpenDataTable = true;
            sbSelectServiceGood.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbSelectServiceGood.SaveGridInfo = null;
            sbSelectServiceGood.ShowDesc2 = true;
            sbSelectServiceGood.ShowOpenFormButton = true;
            sbSelectServiceGood.Size = new System.Drawing.Size(99, 21);
            sbSelectServiceGood.SpecifySelectedRow = true;
            sbSelectServiceGood.TabIndex = 31;
            sbSelectServiceGood.Tag1 = null;
            sbSelectServiceGood.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            sbSelectServiceGood.TreeModeOption = treeModeOptionClass1;
            sbSelectServiceGood.Visible = false;
            sbSelectServiceGood.VisualStyleManager = null;
            sbSelectServiceGood.Showing += new CustomControls.SearchBox.OnShowing(sbSelectServiceGood_Showing);
            // 
            // grdCustomGoodsGroup
            // 
            grdCustomGoodsGroup.CustomCultureInfo = null;
            grdCustomGoodsGroup.DataSource = null;
            grdCustomGoodsGroup.Dock = System.Windows.Forms.DockStyle.Right;
            grdCustomGoodsGroup.DoFilterWithCurrentRowChange = false;
            grdCustomGoodsGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            grdCustomGoodsGroup.FuncMiladyToShamsi = null;
            grdCustomGoodsGroup.FuncShamsiToMiladi = null;
            grdCustomGoodsGroup.GetDate = null;
            grdCustomGoodsGroup.GetTime = null;
            grdCustomGoodsGroup.GridBackColor = System.Drawing.SystemColors.Window;
            grdCustomGoodsGroup.ImageList = null;
            grdCustomGoodsGroup.janusSuperTip = null;
            grdCustomGoodsGroup.KeyFieldName = null;
            grdCustomGoodsGroup.Location = new System.Drawing.Point(726, 0);
            grdCustomGoodsGroup.MustSaveColumn = false;
            grdCustomGoodsGroup.MustSaveSort = true;
            grdCustomGoodsGroup.Name = "grdCustomGoodsGroup";
            grdCustomGoodsGroup.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.BothMetode;
            grdCustomGoodsGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            grdCustomGoodsGroup.ShowAddButton = false;
            grdCustomGoodsGroup.ShowCancelButton = false;
            grdCustomGoodsGroup.ShowChartButton = false;
            grdCustomGoodsGroup.ShowColumnHeader = true;
            grdCustomGoodsGroup.ShowColumnSettingButton = true;
            grdCustomGoodsGroup.ShowConfirmButton = false;
            grdCustomGoodsGroup.ShowFilterButton = true;
            grdCustomGoodsGroup.ShowFilterEditor = false;
            grdCustomGoodsGroup.ShowGroupButton = true;
            grdCustomGoodsGroup.ShowPrintButton = true;
            grdCustomGoodsGroup.ShowRefreshButton = false;
            grdCustomGoodsGroup.ShowSaveButton = false;
            grdCustomGoodsGroup.ShowSearchPanel = true;
            grdCustomGoodsGroup.ShowSelectorButton = true;
            grdCustomGoodsGroup.ShowSumPanel = false;
            grdCustomGoodsGroup.ShowToolBarPanel = false;
            grdCustomGoodsGroup.ShowToolTip = true;
            grdCustomGoodsGroup.ShowTotalRow = false;
            grdCustomGoodsGroup.ShowUsageButton = true;
            grdCustomGoodsGroup.ShowViewButton = true;
            grdCustomGoodsGroup.Size = new System.Drawing.Size(188, 126);
            grdCustomGoodsGroup.TabIndex = 45;
            grdCustomGoodsGroup.TagSaveColumn = "";
            grdCustomGoodsGroup.VisualFilter = null;
            grdCustomGoodsGroup.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(grdCustomGoodsGroup_CurrentRowChanged);
            // 
            // sbRowLockCustomGoodsGroup
            // 
            sbRowLockCustomGoodsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            sbRowLockCustomGoodsGroup.Location = new System.Drawing.Point(704, 2);
            sbRowLockCustomGoodsGroup.Name = "sbRowLockCustomGoodsGroup";
            sbRowLockCustomGoodsGroup.Size = new System.Drawing.Size(20, 20);
            sbRowLockCustomGoodsGroup.TabIndex = 46;
            sbRowLockCustomGoodsGroup.Text = "<-";
            sbRowLockCustomGoodsGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            sbRowLockCustomGoodsGroup.Click += new System.EventHandler(this.sbRowLockCustomGoodsGroup_Click);
            // 
            // sbRowLockOther
            // 
            sbRowLockOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            sbRowLockOther.Location = new System.Drawing.Point(704, 26);
            sbRowLockOther.Name = "sbRowLockOther";
            sbRowLockOther.Size = new System.Drawing.Size(20, 20);
            sbRowLockOther.TabIndex = 47;
            sbRowLockOther.Text = "->";
            sbRowLockOther.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            sbRowLockOther.Click += new System.EventHandler(this.sbRowLockOther_Click);
            // 
            // grdSelectedCustomGoodsGroup
            // 
            grdSelectedCustomGoodsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            grdSelectedCustomGoodsGroup.CustomCultureInfo = null;
            grdSelectedCustomGoodsGroup.DataSource = null;
            grdSelectedCustomGoodsGroup.DoFilterWithCurrentRowChange = false;
            grdSelectedCustomGoodsGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            grdSelectedCustomGoodsGroup.FuncMiladyToShamsi = null;
            grdSelectedCustomGoodsGroup.FuncShamsiToMiladi = null;
            grdSelectedCustomGoodsGroup.GetDate = null;
            grdSelectedCustomGoodsGroup.GetTime = null;
            grdSelectedCustomGoodsGroup.GridBackColor = System.Drawing.SystemColors.Window;
            grdSelectedCustomGoodsGroup.ImageList = null;
            grdSelectedCustomGoodsGroup.janusSuperTip = null;
            grdSelectedCustomGoodsGroup.KeyFieldName = null;
            grdSelectedCustomGoodsGroup.Location = new System.Drawing.Point(470, 0);
            grdSelectedCustomGoodsGroup.MustSaveColumn = false;
            grdSelectedCustomGoodsGroup.MustSaveSort = true;
            grdSelectedCustomGoodsGroup.Name = "grdSelectedCustomGoodsGroup";
            grdSelectedCustomGoodsGroup.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.BothMetode;
            grdSelectedCustomGoodsGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            grdSelectedCustomGoodsGroup.ShowAddButton = false;
            grdSelectedCustomGoodsGroup.ShowCancelButton = false;
            grdSelectedCustomGoodsGroup.ShowChartButton = false;
            grdSelectedCustomGoodsGroup.ShowColumnHeader = true;
            grdSelectedCustomGoodsGroup.ShowColumnSettingButton = true;
            grdSelectedCustomGoodsGroup.ShowConfirmButton = false;
            grdSelectedCustomGoodsGroup.ShowFilterButton = true;
            grdSelectedCustomGoodsGroup.ShowFilterEditor = false;
            grdSelectedCustomGoodsGroup.ShowGroupButton = true;
            grdSelectedCustomGoodsGroup.ShowPrintButton = true;
            grdSelectedCustomGoodsGroup.ShowRefreshButton = false;
            grdSelectedCustomGoodsGroup.ShowSaveButton = false;
            grdSelectedCustomGoodsGroup.ShowSearchPanel = true;
            grdSelectedCustomGoodsGroup.ShowSelectorButton = true;
            grdSelectedCustomGoodsGroup.ShowSumPanel = false;
            grdSelectedCustomGoodsGroup.ShowToolBarPanel = false;
            grdSelectedCustomGoodsGroup.ShowToolTip = true;
            grdSelectedCustomGoodsGroup.ShowTotalRow = false;
            grdSelectedCustomGoodsGroup.ShowUsageButton = true;
            grdSelectedCustomGoodsGroup.ShowViewButton = true;
            grdSelectedCustomGoodsGroup.Size = new System.Drawing.Size(232, 129);
            grdSelectedCustomGoodsGroup.TabIndex = 48;
            grdSelectedCustomGoodsGroup.TagSaveColumn = "";
            grdSelectedCustomGoodsGroup.VisualFilter = null;
            // 
            // sbRelatedSelectedCustomGoodsGroup
            // 
            sbRelatedSelectedCustomGoodsGroup.AllowChangeHeight = false;
            sbRelatedSelectedCustomGoodsGroup.AllowOnlineSearch = true;
            sbRelatedSelectedCustomGoodsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            sbRelatedSelectedCustomGoodsGroup.BackColor = System.Drawing.Color.Transparent;
            sbRelatedSelectedCustomGoodsGroup.ColorScheme = null;
            sbRelatedSelectedCustomGoodsGroup.Desc1FieldName = "";
            sbRelatedSelectedCustomGoodsGroup.Desc1Value = "";
            sbRelatedSelectedCustomGoodsGroup.Desc1With = 122;
            sbRelatedSelectedCustomGoodsGroup.Desc2FieldName = "";
            sbRelatedSelectedCustomGoodsGroup.Desc2Value = "";
            sbRelatedSelectedCustomGoodsGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbRelatedSelectedCustomGoodsGroup.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbRelatedSelectedCustomGoodsGroup.GridShowMode = CustomControls.SearchBox.eGridShowMode.Table;
            sbRelatedSelectedCustomGoodsGroup.InfoColumnValue = null;
            sbRelatedSelectedCustomGoodsGroup.KeyFieldName = "";
            sbRelatedSelectedCustomGoodsGroup.KeyValue = 0;
            sbRelatedSelectedCustomGoodsGroup.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            sbRelatedSelectedCustomGoodsGroup.LabelText = "کالا/خدمت:";
            sbRelatedSelectedCustomGoodsGroup.LabelVisable = false;
            sbRelatedSelectedCustomGoodsGroup.Location = new System.Drawing.Point(580, 46);
            sbRelatedSelectedCustomGoodsGroup.MethodGetData = null;
            sbRelatedSelectedCustomGoodsGroup.MultiSelect = true;
            sbRelatedSelectedCustomGoodsGroup.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.RowCount;
            sbRelatedSelectedCustomGoodsGroup.MustSaveColumn = false;
            sbRelatedSelectedCustomGoodsGroup.Name = "sbRelatedSelectedCustomGoodsGroup";
            sbRelatedSelectedCustomGoodsGroup.NewRecordClass = null;
            sbRelatedSelectedCustomGoodsGroup.ReadOnly = false;
            sbRelatedSelectedCustomGoodsGroup.ReOpenDataTable = true;
            sbRelatedSelectedCustomGoodsGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbRelatedSelectedCustomGoodsGroup.SaveGridInfo = null;
            sbRelatedSelectedCustomGoodsGroup.ShowDesc2 = false;
            sbRelatedSelectedCustomGoodsGroup.ShowOpenFormButton = true;
            sbRelatedSelectedCustomGoodsGroup.Size = new System.Drawing.Size(142, 21);
            sbRelatedSelectedCustomGoodsGroup.SpecifySelectedRow = false;
            sbRelatedSelectedCustomGoodsGroup.TabIndex = 49;
            sbRelatedSelectedCustomGoodsGroup.Tag1 = null;
            sbRelatedSelectedCustomGoodsGroup.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            sbRelatedSelectedCustomGoodsGroup.TreeModeOption = treeModeOptionClass2;
            sbRelatedSelectedCustomGoodsGroup.Visible = false;
            sbRelatedSelectedCustomGoodsGroup.VisualStyleManager = null;
            sbRelatedSelectedCustomGoodsGroup.Selected += new CustomControls.SearchBox.OnSelected(sbRelatedSelectedCustomGoodsGroup_Selected);
            sbRelatedSelectedCustomGoodsGroup.Showing += new CustomControls.SearchBox.OnShowing(sbRelatedSelectedCustomGoodsGroup_Showing);
            // 
            // cbOtherInfoSalePriceList
            // 
            cbOtherInfoSalePriceList.Image = ((System.Drawing.Image)(resources.GetObject("cbOtherInfoSalePriceList.Image")));
            cbOtherInfoSalePriceList.Key = "Other";
            cbOtherInfoSalePriceList.Name = "cbOtherInfoSalePriceList";
            cbOtherInfoSalePriceList.Text = "بررسي قيمت در تاريخ جاري";
            // 
            // cbOtherSearchDefaultInGridFields
            // 
            cbOtherSearchDefaultInGridFields.Image = ((System.Drawing.Image)(resources.GetObject("cbOtherSearchDefaultInGridFields.Image")));
            cbOtherSearchDefaultInGridFields.Key = "cbOtherSearchDefaultInGridFields";
            cbOtherSearchDefaultInGridFields.Name = "cbOtherSearchDefaultInGridFields";
            cbOtherSearchDefaultInGridFields.Text = "دستگاهي برای مشاهده یا تغییر فیلدهای مقدار پیش فرض";
            // 
            // chkIsConsumePriceList
            // 
            chkIsConsumePriceList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            chkIsConsumePriceList.BackColor = System.Drawing.Color.Transparent;
            chkIsConsumePriceList.Location = new System.Drawing.Point(301, 80);
            chkIsConsumePriceList.Name = "chkIsConsumePriceList";
            chkIsConsumePriceList.Size = new System.Drawing.Size(161, 23);
            chkIsConsumePriceList.TabIndex = 50;
            chkIsConsumePriceList.Text = "مصرف شود";
            chkIsConsumePriceList.CheckedChanged += new System.EventHandler(this.chkIsConsumePriceList_CheckedChanged);
            // 
            // frmPriceListBase
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(916, 653);
            Controls.Add(sbSelectServiceGood);
            FormStat = BaseF2.frmMasterDetail.eFormStat.fsEdit;
            Name = "frmPriceListBase";
            Text = "اطلاعات قيمت فروش هر ساعت پزشك";
            Load += new System.EventHandler(this.frmPriceListBase_Load);
            Shown += new System.EventHandler(this.frmPriceListBase_Shown);
            Controls.SetChildIndex(sbBaseMain, 0);
            Controls.SetChildIndex(TopRebar1, 0);
            Controls.SetChildIndex(pnlSum, 0);
            Controls.SetChildIndex(pnlHeader, 0);
            Controls.SetChildIndex(pnlDetail, 0);
            Controls.SetChildIndex(sbSelectServiceGood, 0);
            uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            TabMain.ResumeLayout(false);
            uiPanel1Container.ResumeLayout(false);
            uiPanel1Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            uiGroupBox1.ResumeLayout(false);
            uiGroupBox1.PerformLayout();
            tpHeader.ResumeLayout(false);
            tpHeader.PerformLayout();
            tpVoucherList.ResumeLayout(false);
            tpHeaderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
            pnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).EndInit();
            pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private void LoadSelectedCustomGoodsGroup(object sender, EventArgs e)
        {
            // Clearing the table first means a failed load leaves no groups from the previously
            // opened voucher.
            DtSelectedCustomGoodsGroup.Clear();
            // A separate header object does the lookup, so Main is not used for it. The result is
            // copied so the kept table does not depend on that object, which the using block
            // disposes.
            using (PriceListHeader psl = new BaseOperationClass.SaleVoucher.PriceListHeader(FData.MiddleLayer))
            {
                // The id comes from Main's PriceListHeaderID, and a null value converts to 0.
                DataTable dt = psl.ShowInfoId(FData.SessionId, Convert.ToInt32(((BaseOperationClass.TBaseOperation.FieldInfo)Main.PriceListHeaderID).Value));
                if (dt == null)
                    FData.MiddleLayer.MessageCenter.ShowMessageError("اطلاعات سند مورد نظر یافت نشد", null);
                else
                    DtSelectedCustomGoodsGroup = dt.Copy();
            }
            // The new table is only bound through the filter reapplied here. Without this call the
            // grid keeps showing the DefaultView of the table that was just disposed.
            grdCustomGoodsGroup_CurrentRowChanged(null);
        }

        private void DetailGrid_RowChanged(object sender, EventArgs e)
        {
            DataRow Row = DetailGrid.stringGrid.GetCurrentRow();
        }

        /// <summary>
        /// The goods lookup is limited by the selected groups and the voucher date text. The
        /// temporary group table is emptied once the lookup has run.
        /// </summary>
        private DataTable GetServiceGoodsForPriceList(string a)
        {
            // The group table is rebuilt on every search, so groups added or removed since the
            // last search take effect at once.
            DataTable dt = GetDataForSelectGoods();
            List<int> selectedIds = new List<int>();
            // ShowForPriceList receives the session, the voucher date text as typed, the group
            // table and an empty id list.
            DataTable result = serviceGood.ShowForPriceList(FData.SessionId, dpVoucherDate.Text, dt, selectedIds);
            dt.Rows.Clear();
            dt = null;
            selectedIds = null;
            return result;
        }

    }
}
