/*
 * Builds a new price list by copying goods from an existing one and repricing them. Choosing a
 * source list in the first search box loads its custom-field links into _ResultTable and its goods
 * into the source grid. Checked goods are then copied into _DenyTable, each with a new price from
 * CalcPrice. The custom-field grid's current row filters _ResultTable by RowNum. A second search
 * box, bound at run time to a lookup class named on that field, replaces the field's values. The
 * toolbar command runs CopyPriceList, which saves a header and detail rows built from the form's
 * boxes and _DenyTable in one call.
 */
using DataApp;

using System;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;


using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Sale;
using BaseOperationClass.SaleVoucher;

namespace BelmeTra
{
    public class frmCopyPriceList : BaseF2.frmBase
    {

        /// <summary>
        /// Reads the chosen source's custom-field links and goods rows. Its Detail field
        /// definitions also supply the column names used by every goods table on this form.
        /// </summary>
        PriceListHeaderSale _vhtd;
        /// <summary>
        /// Kept apart from _vhtd and used only to feed the source search box's list and grid
        /// layout.
        /// </summary>
        PriceListHeaderSale _Dvhtd;
        /// <summary>
        /// Custom fields of this form. Its current ID, DLL, class, method and field-name values are
        /// what searchBox3_Showing, searchBox3_Selected and Grd_CurrentRowChanged read as the
        /// custom field in use.
        /// </summary>
        ComCustomField CustomField;

        /// <summary>
        /// One row per linked value: FieldId is the value's ID, FieldName its display text and
        /// RowNum the ID of the custom field it belongs to. The whole table is handed to the new
        /// header on save.
        /// </summary>
        DataTable _ResultTable = new DataTable();
        /// <summary>
        /// Goods for the new list. It stays null until a source detail is first loaded, so the add
        /// step expects a source list to have been picked.
        /// </summary>
        DataTable _DenyTable = null;
        /// <summary>
        /// The form ID selects which custom fields load. The system ID filters the source search
        /// and is written on the new header.
        /// </summary>
        int _FormId, _SystemId;

        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private CustomControls.SearchBox searchBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private CustomControls.CustomGrid iGrd;
        private CustomControls.CustomGrid cGrdCustom;
        private CustomControls.SearchBox searchBox3;
        private Janus.Windows.EditControls.UIButton CmdDetailRemove;
        private Janus.Windows.EditControls.UIButton cmdCustomId;
        private CustomControls.CustomMaskEdit msk_VhDate;
        private CustomControls.CustomMaskEdit mskPriceListStartDate;
        private CustomControls.CustomMaskEdit mskPriceListEndDate;
        private CustomControls.CustomEdit txtVhRowId;
        private CustomControls.CustomEdit txtServiceAdditionPercent;
        private CustomControls.CustomComboBox cmbAddSubtract;
        private CustomControls.CustomComboBox cmbPercentOfFee;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton cmdRemoveDetails;
        private Janus.Windows.EditControls.UIButton cmdAddDetail;
        private CustomControls.CustomGrid cGrdDenyDocs;
        private System.Windows.Forms.Label label3;
        private CustomControls.CustomGrid cGrdServiceGoods;
        private Janus.Windows.UI.CommandBars.UICommandManager UICommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar UICommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand UICommand1;
        private Janus.Windows.UI.CommandBars.UICommand UICommand2;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private CustomControls.CustomEdit txtArry;


        #region Constructor
        public frmCopyPriceList(DataApp.TData AData, int FFormId, int FSystemId)
            : base(AData)
        {
            // Controls must exist before the search boxes and grids below are wired to them.
            InitializeComponent();

            base.FData = AData;
            _FormId = FFormId;
            _SystemId = FSystemId;

            _vhtd = new PriceListHeaderSale(FData.MiddleLayer);
            _Dvhtd = new PriceListHeaderSale(FData.MiddleLayer);

            TBaseOperation.TMethodInfo ComMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            ComMethodInfo.Filters.AddManualFilters("SystemId", _SystemId, Types.FilterInfo.eOperationType.Equal);

            // The source search lists only price lists of this form's system; the filter is built
            // once here and used on every search.
            searchBox1.MethodGetData = (string str) => { return _Dvhtd.MainShow(FData.SessionId, ComMethodInfo); };

            // The key column is the header ID, which SetHeaddt and LoadDetailPriceList both read
            // back from the selected row.
            searchBox1.SetDataGrid = _Dvhtd.SetDataGrid1;
            searchBox1.KeyFieldName = _Dvhtd.PriceListHeaderID.GridFieldName;
            searchBox1.Desc1FieldName = _Dvhtd.VoucherNumber.GridFieldName;
            searchBox1.Desc2FieldName = _Dvhtd.VoucherDate.GridFieldName;

            // The result table needs these three columns before the grid columns in Grd_CreateCol
            // are bound to it.
            _ResultTable = new DataTable();
            _DenyTable = null;

            DataColumn dc = new DataColumn("FieldId", typeof(int));
            _ResultTable.Columns.Add(dc);

            dc = new DataColumn("RowNum", typeof(int));
            _ResultTable.Columns.Add(dc);

            dc = new DataColumn("FieldName", typeof(string));
            _ResultTable.Columns.Add(dc);

            CustomField = new ComCustomField(FData.MiddleLayer);
            // Custom fields are loaded for this form's ID and shown in the grid whose current-row
            // change filters the linked values.
            CustomField.ShowForForms(this.FData.SessionId, null, _FormId);
            string error = "";
            CustomField.SetDataGrid1(cGrdCustom, null, ref error, null);

            Grd_CreateCol();

            iGrd.DataSource = _ResultTable.DefaultView;

            // Adds the fixed column set of the target goods grid.
            LoadTypeCMB();

            // Both choice boxes start at their first item, percent and add, which CalcPrice reads
            // as indexes 0.
            cmbAddSubtract.SelectedIndex = 0;
            cmbPercentOfFee.SelectedIndex = 0;
        }

        #endregion

        /// <summary>
        /// Replaces _ResultTable with the source list's custom-field links, found by the header ID
        /// in the given row, and rebinds the linked-values grid.
        /// </summary>
        public void SetHeaddt(DataRow dr)
        {
            // Clearing first means that a failed lookup leaves an empty list rather than the
            // previous source's links.
            _ResultTable.Rows.Clear();
            DataTable dt = _vhtd.ShowInfoId(FData.SessionId, Convert.ToInt32(dr[_vhtd.PriceListHeaderID.GridFieldName]));
            if (dt == null)
                FData.MiddleLayer.MessageCenter.ShowMessageError("فاکتوری با این مشخصات یافت نشد!!", null);
            else
                _ResultTable = dt;
            // Each row is marked Added so that the save treats the loaded custom-field links as
            // new rows for the new list.
            foreach (DataRow dr2 in _ResultTable.Rows)
            {
                dr2.SetAdded();
            }
            // Rebinding is needed because _ResultTable may now be a different table object.
            iGrd.DataSource = _ResultTable.DefaultView;
            // A null row makes Grd_CurrentRowChanged return at once, so the new links show
            // unfiltered until the custom-field row changes.
            Grd_CurrentRowChanged(null);
        }

        private void searchBox1_Selected(object sender, CustomControls.SearchFormOutputData SearchData)
        {
            // Nothing changes when the search closes with no row chosen.
            if (SearchData.SelectRowCount == 0)
                return;
            // The source box is single-select, so only the first selected row is used.
            SetHeaddt(SearchData.SelectRow.Rows[0]);

            LoadDetailPriceList(SearchData.SelectRow.Rows[0]);

            // Goods already added for an earlier source list are cleared when a new source is
            // picked.
            if (_DenyTable != null)
                _DenyTable.Rows.Clear();
            // LoadDetailPriceList has just run, so _DenyTable already exists at this point.
            cGrdDenyDocs.DataSource = _DenyTable.DefaultView;
        }

        /// <summary>
        /// Filters the linked values to the current custom field. A field ID of 7, for example,
        /// gives the filter RowNum = 7.
        /// </summary>
        private void Grd_CurrentRowChanged(DataRow CurrentRow)
        {
            if (CurrentRow == null)
                return;
            // The filter only applies once a source price list is chosen and a custom field row is
            // current, so the list shows only the values linked to that field.
            if (searchBox1.KeyValue == DBNull.Value || searchBox1.KeyValue == null)
                return;
            if (CustomField.CustomFieldId.Value != null)
            {
                _ResultTable.DefaultView.RowFilter = "RowNum = " + CustomField.CustomFieldId.Value.ToString();
                iGrd.DataSource = _ResultTable.DefaultView;
            }
        }

        /// <summary>
        /// Three hidden columns keep FieldId, FieldName and RowNum bound. The last column shows the
        /// value's name under a caption.
        /// </summary>
        private void Grd_CreateCol()
        {
            Janus.Windows.GridEX.GridEXColumn col = CreateCol("FieldId", 0, false, null, "");
            iGrd.gridMain.Tables[0].Columns.Add(col);
            col = CreateCol("FieldName", 0, false, null, "");
            iGrd.gridMain.Tables[0].Columns.Add(col);
            col = CreateCol("RowNum", 0, false, null, "");
            iGrd.gridMain.Tables[0].Columns.Add(col);
            col = CreateCol("FieldName", 145, true, null, "نام فیلد سفارشی");
            iGrd.gridMain.Tables[0].Columns.Add(col);

            iGrd.btnShowSelector_Click();
        }

        /// <summary>
        /// Builds one grid column whose key and data member are both the given field name.
        /// </summary>
        protected Janus.Windows.GridEX.GridEXColumn CreateCol(string GridFieldName, int width, bool Visible, System.Reflection.FieldInfo f, string caption)
        {
            return new Janus.Windows.GridEX.GridEXColumn()
            {
                Key = GridFieldName,
                DataMember = GridFieldName,
                Width = width,
                Visible = Visible,
                Tag = f,
                Caption = caption
            };
        }


        /// <summary>
        /// One hidden ID column plus code, description and fee columns, taking their captions from
        /// the Detail field definitions. The computed new price in PriceListFeePlus is not among
        /// these columns.
        /// </summary>
        private void LoadTypeCMB()
        {
            Janus.Windows.GridEX.GridEXColumn col = CreateCol(_vhtd.Detail.ServiceGoodsID.GridFieldName, 0, false, null, "");
            cGrdDenyDocs.gridMain.Tables[0].Columns.Add(col);
            col = CreateCol(_vhtd.Detail.ServiceGoodsCode.GridFieldName, 95, true, null, _vhtd.Detail.ServiceGoodsCode.Caption);
            cGrdDenyDocs.gridMain.Tables[0].Columns.Add(col);
            col = CreateCol(_vhtd.Detail.ServiceGoodsDesc.GridFieldName, 165, true, null, _vhtd.Detail.ServiceGoodsDesc.Caption);
            cGrdDenyDocs.gridMain.Tables[0].Columns.Add(col);
            col = CreateCol(_vhtd.Detail.PriceListFee.GridFieldName, _vhtd.Detail.PriceListFee.Width, true, null, _vhtd.Detail.PriceListFee.Caption);
            cGrdDenyDocs.gridMain.Tables[0].Columns.Add(col);

            cGrdDenyDocs.btnShowSelector_Click();

        }

        /// <summary>
        /// The + button opens the hidden second search box. Its Showing handler binds that box's
        /// data before use.
        /// </summary>
        private void TxtCustomId_Showing(object sender, EventArgs e)
        {
            searchBox3.Show();
        }

        private void searchBox3_Showing(object sender)
        {
            // With no current custom-field row, the handler returns before binding, so the box
            // keeps whatever data source it had before.
            System.Data.DataRow drdetail = cGrdCustom.GetCurrentRow(false);
            
            if (drdetail == null)
                return;

            // The IDs already in the linked-values grid are passed as the key value so the search
            // opens with them.
            List<int> lstDetailFieldId = new List<int>();
            // A DataView enumerates only rows that pass its RowFilter and are not deleted, so only
            // the current field's visible values are collected.
            foreach (DataRowView dr in (DataView)(iGrd.DataSource))
            {
                lstDetailFieldId.Add(Convert.ToInt32(dr["FieldId"]));
            }
            searchBox3.KeyValue = lstDetailFieldId.ToArray();
            

            string dllname = CustomField.DllName.Value.ToString();
            string classname = CustomField.ClassName.Value.ToString();
            string methodname = CustomField.MethodName.Value.ToString();            


            // The lookup class is loaded at run time from the DLL, class and method names stored
            // on the current custom field. The class must have a constructor that takes the middle
            // layer, and a method taking a long session ID and a method-info object that returns a
            // DataTable.
            Type myType = System.Reflection.Assembly.LoadFrom(FData.ExePath_EndedWithSlash + dllname).GetType(classname, true);
            // GetType with true throws when the class is not in the loaded assembly, rather than
            // returning null.
            object ClassInstance = Activator.CreateInstance(myType, new object[] { FData.MiddleLayer });

            // The method is matched only by these exact parameter types. When none matches, an
            // error is shown and the box is not rebound.
            System.Reflection.MethodInfo methodInfo = myType.GetMethod(methodname, new Type[] { typeof(long), typeof(BaseOperationClass.TBaseOperation.TMethodInfo) });

            if (methodInfo == null)
                FData.MiddleLayer.MessageCenter.ShowError("متد مورد نظر یافت نشد.", DateTime.Now, 0, " ", false);
            else
            {

                // The data is read once, when the box opens, and the same table is returned for
                // any filter text typed later.
                DataTable dt = (DataTable)methodInfo.Invoke(ClassInstance, new object[] { FData.SessionId, null });
                (ClassInstance as BaseOperationClass.TBaseOperation).MainTable = dt;

                // The lambda captures dt, so later filter text never triggers a new read.
                searchBox3.MethodGetData = (string filterStr) => dt;
                // The lookup instance is used as a TBaseOperation for its grid layout and key
                // column. Its MainTable was set above to the same table.
                searchBox3.SetDataGrid = (ClassInstance as BaseOperationClass.TBaseOperation).SetDataGrid1;
                searchBox3.KeyFieldName = (ClassInstance as BaseOperationClass.TBaseOperation).KeyFieldName;
                // The description column is the value, in the current custom-field row, of the
                // column named by the field's FieldName. searchBox3_Selected reads each chosen
                // row's display text from that column.
                searchBox3.Desc1FieldName = drdetail[CustomField.FieldName.Value.ToString()].ToString();
            }
            
        }

        private void searchBox3_Selected(object sender, CustomControls.SearchFormOutputData SearchData)
        {
            if (SearchData.SelectRowCount > 0)
            {
                // A new selection replaces the current field's old values. Rows tagged with this
                // field's ID are removed before the chosen ones are added.
                foreach (DataRow dtr in _ResultTable.Select("RowNum = " + CustomField.CustomFieldId.Value.ToString()))
                {
                    // Rows.Remove drops the rows outright instead of marking them Deleted, so
                    // nothing for them reaches the save.
                    _ResultTable.Rows.Remove(dtr);
                }
                foreach (DataRow dr in SearchData.SelectRow.Rows)
                {
                    DataRow ndr = _ResultTable.NewRow();
                    // The value ID comes from the lookup row's column named by the custom field's
                    // FieldName. The display text comes from the column chosen as Desc1FieldName.
                    ndr["FieldId"] = dr[CustomField.FieldName.Value.ToString()];
                    ndr["FieldName"] = dr[searchBox3.Desc1FieldName];
                    // RowNum holds the custom field ID, not a sequence number. The removal above
                    // matches on this column.
                    ndr["RowNum"] = (int)CustomField.CustomFieldId.Value;
                    _ResultTable.Rows.Add(ndr);
                }
                
            }


        }

        /// <summary>
        /// A row still in Added state, which is how SetHeaddt and searchBox3_Selected leave them,
        /// is detached at once by Delete instead of staying as Deleted.
        /// </summary>
        private void CmdDetailRemove_Click(object sender, EventArgs e)
        {
            // Deleted rows stay in the table with Deleted state until changes are accepted.
            foreach (DataRow sdr in iGrd.GetSelectedDataRow())
            {
                sdr.Delete();
            }
        }

        /// <summary>
        /// لود کردن فاکتور
        /// </summary>
        private void LoadDetailPriceList(DataRow dr)
        {
            string error = "";
            //تنظیم گرید جزییات فاکتور
            _vhtd.Detail.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { _vhtd.Detail.ServiceGoodsCode, _vhtd.Detail.ServiceGoodsDesc, _vhtd.Detail.PriceListFee });

            // ShowDetail runs first, as an argument, so its result is the data the grid binds to.
            _vhtd.Detail.SetDataGrid1(cGrdServiceGoods, _arrInfoColumnValue, ref error, _vhtd.ShowDetail(FData.SessionId, Convert.ToInt32(dr[_vhtd.PriceListHeaderID.GridFieldName])));
            // The target table is cloned from the first loaded source detail only and then reused,
            // so it keeps its first column layout even after a different source list is picked.
            if (_DenyTable == null)
                _DenyTable = _vhtd.DetailDataTable.Clone();
            cGrdServiceGoods.btnShowSelector_Click();
        }

        /// <summary>
        /// Copies each checked source good into the target table and prices it with the current
        /// CalcPrice settings.
        /// </summary>
        private void cmdAddDetail_Click(object sender, EventArgs e)
        {
            // The percent box must hold a value before goods are added, because CalcPrice converts
            // its text to a decimal for every row.
            if (txtServiceAdditionPercent.Text == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("تعیین درصد الزامی است.");
                txtServiceAdditionPercent.Focus();
                return;
            }

            foreach (Janus.Windows.GridEX.GridEXRow Row in cGrdServiceGoods.gridMain.GetCheckedRows())
            {

                // The new row takes every value from the checked source row, so the target table
                // must keep the same column layout as the source detail table it was cloned from.
                DataRow dr = _DenyTable.NewRow();
                // The grid row's data is a DataRowView over the source detail row, whose values
                // fill the new row position by position.
                dr.ItemArray = ((DataRowView)Row.DataRow).Row.ItemArray;

                // A good is copied only if its ID is not already in the target table, so checking
                // it again never adds a duplicate row.
                if (_DenyTable.Select(CreateCheckExists(dr)) == null || _DenyTable.Select(CreateCheckExists(dr)).Count() == 0)
                {
                    // The target table must carry a PriceListFeePlus column from its source clone.
                    // CopyPriceList later writes this value as the new list's fee.
                    dr["PriceListFeePlus"] = CalcPrice(dr);
                    _DenyTable.Rows.Add(dr);
                }
            }

            // The grid is rebound so that the target grid shows the first rows added.
            cGrdDenyDocs.DataSource = _DenyTable.DefaultView;

        }

        /// <summary>
        /// An ID of 42, for example, gives the ID column's name followed by = 42.
        /// </summary>
        public string CreateCheckExists(DataRow ndr)
        {
            // Builds the filter text that finds a good by its ID, used to test whether the good is
            // already in the target table.
            return _vhtd.Detail.ServiceGoodsID.GridFieldName + " = " + ndr[_vhtd.Detail.ServiceGoodsID.GridFieldName].ToString();
        }
        /// <summary>
        /// Each selected grid row is found again in _DenyTable by its good ID, and that row is
        /// deleted.
        /// </summary>
        private void cmdRemoveDetails_Click(object sender, EventArgs e)
        {
            foreach (DataRow row in cGrdDenyDocs.GetSelectedDataRow())
            {
                // Only the first matching row is deleted, since the add step keeps at most one row
                // per good.
                DataRow[] dr = _DenyTable.Select(_vhtd.Detail.ServiceGoodsID.GridFieldName + " = " + row[_vhtd.Detail.ServiceGoodsID.GridFieldName].ToString());

                if (dr != null && dr.Count() != 0)
                    dr[0].Delete();

            }

        }

        /// <summary>
        /// Shows a success or error message based on CopyPriceList's result.
        /// </summary>
        private void ToolStrip1_ItemClicked(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // Only the first toolbar command starts the copy; other commands do nothing here.
            if (e.Command == UICommand1)
            {
                if (CopyPriceList())
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("عملیات با موفقیت انجام شد.");
                }
                else
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در عملیات", null);
            }

        }

        /// <summary>
        /// Saves a new price list from the header boxes, the custom-field links and the target
        /// goods. The boxes are read as text with no checks here.
        /// </summary>
        private bool CopyPriceList()
        {

            // A new header object, separate from _vhtd, receives all the values for the save.
            PriceListHeader hpl = new PriceListHeader(FData.MiddleLayer);
            // Initialize runs before any value is set, so the assignments below are not undone by
            // it.
            hpl.Initialize(FData.SessionId);
            hpl.VoucherNumber.Value = txtVhRowId.Text;
            hpl.VoucherDate.Value = msk_VhDate.Text;
            hpl.PriceListStartDate.Value = mskPriceListStartDate.Text;
            hpl.PriceListEndDate.Value = mskPriceListEndDate.Text;

            hpl.SystemId.Value = _SystemId;
            // The year comes from the current session, not from the dates typed on the form.
            hpl.YearId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;


            // The custom-field links loaded from the source and edited here are passed to the new
            // header as they are.
            hpl.HeaderIds = _ResultTable;


            bool bol = true;

            // The detail rows are built in the save class's empty table, with an extra column
            // added for the save call.
            DataTable dt = hpl._emptydatatable;
            // The extra column is typed int, so each row can carry its running number.
            dt.Columns.Add("PriceListFeePlus", typeof(int));

            // Rows are numbered from 1 in the order they stand in the target table.
            int rn = 1;
            foreach (DataRow dr in _DenyTable.Rows)
            {
                DataRow ndr = dt.NewRow();
                // The row number and good ID come from the source detail. The fee column takes the
                // computed price, so a 20,000 fee raised by 15 percent is saved as 23,000 before
                // rounding.
                ndr[_vhtd.Detail.RowNum.GridFieldName] = dr[_vhtd.Detail.RowNum.GridFieldName];
                ndr[_vhtd.Detail.ServiceGoodsID.GridFieldName] = dr[_vhtd.Detail.ServiceGoodsID.GridFieldName];
                ndr[_vhtd.Detail.PriceListFee.GridFieldName] = dr["PriceListFeePlus"];
                ndr["PriceListFeePlus"] = rn;
                dt.Rows.Add(ndr);
                rn++;
            }

            // DoSaveChange's result is returned to the caller. Any rows in its error table are
            // shown one by one, whether the save worked or not.
            bol = hpl.DoSaveChange(FData.SessionId, dt, true, false, null);

            if (hpl.ErrorListDatatable != null)
            {
                foreach (DataRow ldr in hpl.ErrorListDatatable.Rows)
                {
                    // Each error row is expected to have an ERROR column.
                    FData.MiddleLayer.MessageCenter.ShowError(ldr["ERROR"].ToString(), System.DateTime.Now, 0, "", false);
                }
            }



            return bol;
        }

        /// <summary>
        /// Works out the new price of one source row from the current percent/amount, add/subtract
        /// and rounding choices. Each call reads the controls, so rows added at different times can
        /// use different settings.
        /// </summary>
        decimal CalcPrice(DataRow dr)
        {
            // AddPrice is the change, FeePercentPrice is the row's base fee in both modes, and
            // PriceListFeePlus is the result.
            System.Decimal AddPrice = 0;
            System.Decimal FeePercentPrice = 0;
            System.Decimal PriceListFeePlus = 0;

            // Index 0 treats the entered value as a percent of the row's fee; index 1 treats it as
            // a fixed amount. With a fee of 20,000 and 15 entered, percent mode adds 3,000 and
            // amount mode adds 15. Any other index leaves both parts at zero.
            if (cmbPercentOfFee.SelectedIndex == 0)
            {
                FeePercentPrice = Convert.ToDecimal(dr[_vhtd.Detail.PriceListFee.GridFieldName]);

                // Dividing the fee by 100 before multiplying keeps the decimal fraction. For
                // example, 12,345 at 10 percent gives 1,234.5.
                AddPrice = (Convert.ToDecimal(dr[_vhtd.Detail.PriceListFee.GridFieldName]) / 100) * Convert.ToDecimal(txtServiceAdditionPercent.Text);
            }
            else if (cmbPercentOfFee.SelectedIndex == 1)
            {
                AddPrice = Convert.ToDecimal(txtServiceAdditionPercent.Text);
                FeePercentPrice = Convert.ToDecimal(dr[_vhtd.Detail.PriceListFee.GridFieldName]);
            }

            // Index 0 adds the change and index 1 subtracts it. Any other index leaves the price
            // at zero before rounding.
            if (cmbAddSubtract.SelectedIndex == 0)
            {
                // With a fee of 20,000 and 15 percent, the result is 23,000.
                PriceListFeePlus = FeePercentPrice + AddPrice;
            }
            else if (cmbAddSubtract.SelectedIndex == 1)
            {
                // Subtracting can go below zero when the amount exceeds the fee. For example, a
                // fee of 10 minus an amount of 15 gives -5.
                PriceListFeePlus = FeePercentPrice - AddPrice;
            }

            // An empty rounding box is filled with 5, so the value written back shows on screen,
            // applies to later rows, and rounds to the nearest 100,000.
            if (txtArry.Text == "")
                txtArry.Text = "5";

            // The rounding level picks the power of ten to round the new price to: 1 rounds to
            // tens, 2 to hundreds, up to 5 for hundred-thousands. A remainder strictly above half
            // rounds up, and anything at or below half rounds down. With level 2, 1,251 becomes
            // 1,300 (remainder 51) and 1,250 becomes 1,200 (remainder 50). Any other level leaves
            // the price unrounded.
            switch (Convert.ToInt32(txtArry.Value))
            {
                case 1:
                    // For example, 1,237 has a remainder of 7 and becomes 1,240, while 1,235
                    // becomes 1,230. A negative price gives a negative remainder, so -1,237
                    // becomes -1,230.
                    if (PriceListFeePlus % 10 > 5)
                        PriceListFeePlus += (10 - (PriceListFeePlus % 10));
                    else
                        PriceListFeePlus -= (PriceListFeePlus % 10);
                    break;

                case 2:
                    // A fraction counts toward the remainder, so 1,250.5 has a remainder of 50.5
                    // and becomes 1,300.
                    if (PriceListFeePlus % 100 > 50)
                        PriceListFeePlus += (100 - (PriceListFeePlus % 100));
                    else
                        PriceListFeePlus -= (PriceListFeePlus % 100);

                    break;
                case 3:
                    // For example, 23,600 has a remainder of 600 and becomes 24,000.
                    if (PriceListFeePlus % 1000 > 500)
                        PriceListFeePlus += (1000 - (PriceListFeePlus % 1000));
                    else
                        PriceListFeePlus -= (PriceListFeePlus % 1000);

                    break;
                case 4:
                    // For example, 23,000 has a remainder of 3,000, which is not above 5,000, so
                    // it becomes 20,000.
                    if (PriceListFeePlus % 10000 > 5000)
                        PriceListFeePlus += (10000 - (PriceListFeePlus % 10000));
                    else
                        PriceListFeePlus -= (PriceListFeePlus % 10000);

                    break;
                // This is the default level. A price of 23,000 has a remainder of 23,000, which is
                // not above 50,000, so it becomes 0.
                case 5:
                    if (PriceListFeePlus % 100000 > 50000)
                        PriceListFeePlus += (100000 - (PriceListFeePlus % 100000));
                    else
                        PriceListFeePlus -= (PriceListFeePlus % 100000);

                    break;

            }


            // The decimal result is stored in the row's PriceListFeePlus column by
            // cmdAddDetail_Click.
            return PriceListFeePlus;

        }

        /// <summary>
        /// The components container holds the command manager created in InitializeComponent.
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
        /// Lays out the form and wires its events. cGrdCustom's row change drives the filter, the +
        /// and - buttons edit linked values, and the arrow buttons move goods. The toolbar raises
        /// ToolStrip1_ItemClicked. Only UICommand1 sits on the bar, while UICommand2 is only
        /// registered with the manager. The order of the combo items gives the indexes CalcPrice
        /// tests. The second search box starts hidden, with multi-select on and its data reopened
        /// each time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCopyPriceList));
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmdRemoveDetails = new Janus.Windows.EditControls.UIButton();
            this.cmdAddDetail = new Janus.Windows.EditControls.UIButton();
            this.cGrdDenyDocs = new CustomControls.CustomGrid();
            this.label3 = new System.Windows.Forms.Label();
            this.cGrdServiceGoods = new CustomControls.CustomGrid();
            this.searchBox3 = new CustomControls.SearchBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CmdDetailRemove = new Janus.Windows.EditControls.UIButton();
            this.cmdCustomId = new Janus.Windows.EditControls.UIButton();
            this.msk_VhDate = new CustomControls.CustomMaskEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPercentOfFee = new CustomControls.CustomComboBox();
            this.cmbAddSubtract = new CustomControls.CustomComboBox();
            this.mskPriceListStartDate = new CustomControls.CustomMaskEdit();
            this.txtServiceAdditionPercent = new CustomControls.CustomEdit();
            this.mskPriceListEndDate = new CustomControls.CustomMaskEdit();
            this.txtVhRowId = new CustomControls.CustomEdit();
            this.iGrd = new CustomControls.CustomGrid();
            this.cGrdCustom = new CustomControls.CustomGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.searchBox1 = new CustomControls.SearchBox();
            this.UICommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.UICommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.UICommand1 = new Janus.Windows.UI.CommandBars.UICommand("UICommand1");
            this.UICommand2 = new Janus.Windows.UI.CommandBars.UICommand("UICommand2");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.txtArry = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UICommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UICommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("3f2a7c1e-5b8d-4e6a-9c10-7d4b2e8f1a01");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f2a7c1e-5b8d-4e6a-9c10-7d4b2e8f1a01"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(777, 427), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f2a7c1e-5b8d-4e6a-9c10-7d4b2e8f1a01"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 28);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(777, 427);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Price list";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.groupBox2);
            this.uiPanel0Container.Controls.Add(this.groupBox1);
            this.uiPanel0Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(775, 425);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txtArry);
            this.groupBox2.Controls.Add(this.cmdRemoveDetails);
            this.groupBox2.Controls.Add(this.cmdAddDetail);
            this.groupBox2.Controls.Add(this.cGrdDenyDocs);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cGrdServiceGoods);
            this.groupBox2.Controls.Add(this.searchBox3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.CmdDetailRemove);
            this.groupBox2.Controls.Add(this.cmdCustomId);
            this.groupBox2.Controls.Add(this.msk_VhDate);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cmbPercentOfFee);
            this.groupBox2.Controls.Add(this.cmbAddSubtract);
            this.groupBox2.Controls.Add(this.mskPriceListStartDate);
            this.groupBox2.Controls.Add(this.txtServiceAdditionPercent);
            this.groupBox2.Controls.Add(this.mskPriceListEndDate);
            this.groupBox2.Controls.Add(this.txtVhRowId);
            this.groupBox2.Controls.Add(this.iGrd);
            this.groupBox2.Controls.Add(this.cGrdCustom);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 50);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(775, 375);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "New price list";
            // 
            // cmdRemoveDetails
            // 
            this.cmdRemoveDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRemoveDetails.Image = Properties.Resources.prevprevtrack;
            this.cmdRemoveDetails.Location = new System.Drawing.Point(375, 252);
            this.cmdRemoveDetails.Name = "cmdRemoveDetails";
            this.cmdRemoveDetails.Size = new System.Drawing.Size(22, 22);
            this.cmdRemoveDetails.TabIndex = 59;
            this.cmdRemoveDetails.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cmdRemoveDetails.Click += new System.EventHandler(this.cmdRemoveDetails_Click);
            // 
            // cmdAddDetail
            // 
            this.cmdAddDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAddDetail.Image = Properties.Resources.nextnexttrackl;
            this.cmdAddDetail.Location = new System.Drawing.Point(375, 226);
            this.cmdAddDetail.Name = "cmdAddDetail";
            this.cmdAddDetail.Size = new System.Drawing.Size(22, 22);
            this.cmdAddDetail.TabIndex = 58;
            this.cmdAddDetail.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cmdAddDetail.Click += new System.EventHandler(this.cmdAddDetail_Click);
            // 
            // cGrdDenyDocs
            // 
            this.cGrdDenyDocs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.cGrdDenyDocs.CustomCultureInfo = null;
            this.cGrdDenyDocs.DataSource = null;
            this.cGrdDenyDocs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cGrdDenyDocs.FuncMiladyToShamsi = null;
            this.cGrdDenyDocs.FuncShamsiToMiladi = null;
            this.cGrdDenyDocs.GetDate = null;
            this.cGrdDenyDocs.GetTime = null;
            this.cGrdDenyDocs.GridBackColor = System.Drawing.SystemColors.Window;
            this.cGrdDenyDocs.ImageList = null;
            this.cGrdDenyDocs.janusSuperTip = null;
            this.cGrdDenyDocs.KeyFieldName = null;
            this.cGrdDenyDocs.Location = new System.Drawing.Point(3, 222);
            this.cGrdDenyDocs.MustSaveColumn = false;
            this.cGrdDenyDocs.MustSaveSort = true;
            this.cGrdDenyDocs.Name = "cGrdDenyDocs";
            this.cGrdDenyDocs.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.cGrdDenyDocs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cGrdDenyDocs.ShowAddButton = false;
            this.cGrdDenyDocs.ShowCancelButton = false;
            this.cGrdDenyDocs.ShowChartButton = false;
            this.cGrdDenyDocs.ShowColumnHeader = true;
            this.cGrdDenyDocs.ShowColumnSettingButton = true;
            this.cGrdDenyDocs.ShowConfirmButton = false;
            this.cGrdDenyDocs.ShowFilterButton = true;
            this.cGrdDenyDocs.ShowFilterEditor = false;
            this.cGrdDenyDocs.ShowGroupButton = true;
            this.cGrdDenyDocs.ShowPrintButton = true;
            this.cGrdDenyDocs.ShowSaveButton = false;
            this.cGrdDenyDocs.ShowSearchPanel = true;
            this.cGrdDenyDocs.ShowSelectorButton = true;
            this.cGrdDenyDocs.ShowSumPanel = false;
            this.cGrdDenyDocs.ShowToolBarPanel = false;
            this.cGrdDenyDocs.ShowTotalRow = false;
            this.cGrdDenyDocs.ShowUsageButton = true;
            this.cGrdDenyDocs.ShowViewButton = true;
            this.cGrdDenyDocs.Size = new System.Drawing.Size(367, 355);
            this.cGrdDenyDocs.TabIndex = 57;
            this.cGrdDenyDocs.TagSaveColumn = "";
            this.cGrdDenyDocs.VisualFilter = null;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(217, 203);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 56;
            this.label3.Text = "Goods to copy";
            // 
            // cGrdServiceGoods
            // 
            this.cGrdServiceGoods.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.cGrdServiceGoods.CustomCultureInfo = null;
            this.cGrdServiceGoods.DataSource = null;
            this.cGrdServiceGoods.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cGrdServiceGoods.FuncMiladyToShamsi = null;
            this.cGrdServiceGoods.FuncShamsiToMiladi = null;
            this.cGrdServiceGoods.GetDate = null;
            this.cGrdServiceGoods.GetTime = null;
            this.cGrdServiceGoods.GridBackColor = System.Drawing.SystemColors.Window;
            this.cGrdServiceGoods.ImageList = null;
            this.cGrdServiceGoods.janusSuperTip = null;
            this.cGrdServiceGoods.KeyFieldName = null;
            this.cGrdServiceGoods.Location = new System.Drawing.Point(402, 222);
            this.cGrdServiceGoods.MustSaveColumn = false;
            this.cGrdServiceGoods.MustSaveSort = true;
            this.cGrdServiceGoods.Name = "cGrdServiceGoods";
            this.cGrdServiceGoods.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.cGrdServiceGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cGrdServiceGoods.ShowAddButton = false;
            this.cGrdServiceGoods.ShowCancelButton = false;
            this.cGrdServiceGoods.ShowChartButton = false;
            this.cGrdServiceGoods.ShowColumnHeader = true;
            this.cGrdServiceGoods.ShowColumnSettingButton = true;
            this.cGrdServiceGoods.ShowConfirmButton = false;
            this.cGrdServiceGoods.ShowFilterButton = true;
            this.cGrdServiceGoods.ShowFilterEditor = false;
            this.cGrdServiceGoods.ShowGroupButton = true;
            this.cGrdServiceGoods.ShowPrintButton = true;
            this.cGrdServiceGoods.ShowSaveButton = false;
            this.cGrdServiceGoods.ShowSearchPanel = true;
            this.cGrdServiceGoods.ShowSelectorButton = true;
            this.cGrdServiceGoods.ShowSumPanel = false;
            this.cGrdServiceGoods.ShowToolBarPanel = false;
            this.cGrdServiceGoods.ShowTotalRow = false;
            this.cGrdServiceGoods.ShowUsageButton = true;
            this.cGrdServiceGoods.ShowViewButton = true;
            this.cGrdServiceGoods.Size = new System.Drawing.Size(367, 355);
            this.cGrdServiceGoods.TabIndex = 55;
            this.cGrdServiceGoods.TagSaveColumn = "";
            this.cGrdServiceGoods.VisualFilter = null;
            // 
            // searchBox3
            // 
            this.searchBox3.AllowChangeHeight = false;
            this.searchBox3.AllowOnlineSearch = true;
            this.searchBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBox3.BackColor = System.Drawing.Color.Transparent;
            this.searchBox3.ColorScheme = null;
            this.searchBox3.Desc1FieldName = "";
            this.searchBox3.Desc1Value = "";
            this.searchBox3.Desc1With = 122;
            this.searchBox3.Desc2FieldName = "";
            this.searchBox3.Desc2Value = "";
            this.searchBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox3.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.searchBox3.InfoColumnValue = null;
            this.searchBox3.KeyFieldName = "";
            this.searchBox3.KeyValue = 0;
            this.searchBox3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox3.LabelText = "";
            this.searchBox3.LabelVisable = false;
            this.searchBox3.Location = new System.Drawing.Point(370, 67);
            this.searchBox3.MethodGetData = null;
            this.searchBox3.MultiSelect = true;
            this.searchBox3.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.searchBox3.Name = "searchBox3";
            this.searchBox3.NewRecordClass = null;
            this.searchBox3.ReadOnly = false;
            this.searchBox3.ReOpenDataTable = true;
            this.searchBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox3.SaveGridInfo = null;
            this.searchBox3.ShowDesc2 = false;
            this.searchBox3.ShowOpenFormButton = true;
            this.searchBox3.Size = new System.Drawing.Size(142, 21);
            this.searchBox3.SpecifySelectedRow = true;
            this.searchBox3.TabIndex = 52;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.searchBox3.TreeModeOption = treeModeOptionClass1;
            this.searchBox3.Visible = false;
            this.searchBox3.VisualStyleManager = null;
            this.searchBox3.Selected += new CustomControls.SearchBox.OnSelected(this.searchBox3_Selected);
            this.searchBox3.Showing += new CustomControls.SearchBox.OnShowing(this.searchBox3_Showing);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(663, 203);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Source price list goods";
            // 
            // CmdDetailRemove
            // 
            this.CmdDetailRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdDetailRemove.Location = new System.Drawing.Point(492, 44);
            this.CmdDetailRemove.Name = "CmdDetailRemove";
            this.CmdDetailRemove.Size = new System.Drawing.Size(20, 20);
            this.CmdDetailRemove.TabIndex = 51;
            this.CmdDetailRemove.Text = "-";
            this.CmdDetailRemove.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.CmdDetailRemove.Click += new System.EventHandler(this.CmdDetailRemove_Click);
            // 
            // cmdCustomId
            // 
            this.cmdCustomId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCustomId.Location = new System.Drawing.Point(492, 20);
            this.cmdCustomId.Name = "cmdCustomId";
            this.cmdCustomId.Size = new System.Drawing.Size(20, 20);
            this.cmdCustomId.TabIndex = 50;
            this.cmdCustomId.Text = "+";
            this.cmdCustomId.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cmdCustomId.Click += new System.EventHandler(this.TxtCustomId_Showing);
            // 
            // msk_VhDate
            // 
            this.msk_VhDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.msk_VhDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.msk_VhDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.msk_VhDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.msk_VhDate.FuncMiladyToShamsi = null;
            this.msk_VhDate.FuncShamsiToMiladi = null;
            this.msk_VhDate.GetDate = null;
            this.msk_VhDate.GetTime = null;
            this.msk_VhDate.HourLenght = 2;
            this.msk_VhDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.msk_VhDate.LabelText = "Date";
            this.msk_VhDate.LabelVisable = true;
            this.msk_VhDate.LinkMaskEdit = null;
            this.msk_VhDate.Location = new System.Drawing.Point(10, 44);
            this.msk_VhDate.Mask = "9999/99/99";
            this.msk_VhDate.Name = "msk_VhDate";
            this.msk_VhDate.ShowMonthButton = false;
            this.msk_VhDate.Size = new System.Drawing.Size(78, 21);
            this.msk_VhDate.TabIndex = 13;
            this.msk_VhDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.msk_VhDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(300, 172);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "of the price list fee";
            // 
            // cmbPercentOfFee
            // 
            this.cmbPercentOfFee.AllowChangeItem = true;
            this.cmbPercentOfFee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPercentOfFee.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "Percent";
            uiComboBoxItem1.Value = "";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "Amount";
            this.cmbPercentOfFee.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmbPercentOfFee.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbPercentOfFee.LabelText = "";
            this.cmbPercentOfFee.LabelVisable = true;
            this.cmbPercentOfFee.Location = new System.Drawing.Point(497, 168);
            this.cmbPercentOfFee.Name = "cmbPercentOfFee";
            this.cmbPercentOfFee.SelectedIndex = 0;
            this.cmbPercentOfFee.Size = new System.Drawing.Size(79, 21);
            this.cmbPercentOfFee.TabIndex = 4;
            this.cmbPercentOfFee.Text = "Percent";
            // 
            // cmbAddSubtract
            // 
            this.cmbAddSubtract.AllowChangeItem = true;
            this.cmbAddSubtract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAddSubtract.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "+";
            uiComboBoxItem3.Value = "";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "-";
            this.cmbAddSubtract.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.cmbAddSubtract.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbAddSubtract.LabelText = "Change";
            this.cmbAddSubtract.LabelVisable = true;
            this.cmbAddSubtract.Location = new System.Drawing.Point(660, 167);
            this.cmbAddSubtract.Name = "cmbAddSubtract";
            this.cmbAddSubtract.SelectedIndex = 0;
            this.cmbAddSubtract.Size = new System.Drawing.Size(38, 21);
            this.cmbAddSubtract.TabIndex = 3;
            this.cmbAddSubtract.Text = "+";
            // 
            // mskPriceListStartDate
            // 
            this.mskPriceListStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskPriceListStartDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.mskPriceListStartDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.mskPriceListStartDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.mskPriceListStartDate.FuncMiladyToShamsi = null;
            this.mskPriceListStartDate.FuncShamsiToMiladi = null;
            this.mskPriceListStartDate.GetDate = null;
            this.mskPriceListStartDate.GetTime = null;
            this.mskPriceListStartDate.HourLenght = 2;
            this.mskPriceListStartDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.mskPriceListStartDate.LabelText = "Start date";
            this.mskPriceListStartDate.LabelVisable = true;
            this.mskPriceListStartDate.LinkMaskEdit = null;
            this.mskPriceListStartDate.Location = new System.Drawing.Point(10, 70);
            this.mskPriceListStartDate.Mask = "9999/99/99";
            this.mskPriceListStartDate.Name = "mskPriceListStartDate";
            this.mskPriceListStartDate.ShowMonthButton = false;
            this.mskPriceListStartDate.Size = new System.Drawing.Size(78, 21);
            this.mskPriceListStartDate.TabIndex = 12;
            this.mskPriceListStartDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.mskPriceListStartDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // txtServiceAdditionPercent
            // 
            this.txtServiceAdditionPercent.AllowNegative = false;
            this.txtServiceAdditionPercent.AllowNewline = true;
            this.txtServiceAdditionPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtServiceAdditionPercent.CanShowBigTextEdit = true;
            this.txtServiceAdditionPercent.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtServiceAdditionPercent.FloatCount = 4;
            this.txtServiceAdditionPercent.IsCurency = false;
            this.txtServiceAdditionPercent.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtServiceAdditionPercent.LabelText = "";
            this.txtServiceAdditionPercent.LabelVisable = true;
            this.txtServiceAdditionPercent.Location = new System.Drawing.Point(582, 168);
            this.txtServiceAdditionPercent.Name = "txtServiceAdditionPercent";
            this.txtServiceAdditionPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtServiceAdditionPercent.Size = new System.Drawing.Size(72, 21);
            this.txtServiceAdditionPercent.TabIndex = 2;
            this.txtServiceAdditionPercent.TextType = CustomControls.CustomEdit.eTextType.Decimal;
            this.txtServiceAdditionPercent.Value = "";
            // 
            // mskPriceListEndDate
            // 
            this.mskPriceListEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskPriceListEndDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.mskPriceListEndDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.mskPriceListEndDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.mskPriceListEndDate.FuncMiladyToShamsi = null;
            this.mskPriceListEndDate.FuncShamsiToMiladi = null;
            this.mskPriceListEndDate.GetDate = null;
            this.mskPriceListEndDate.GetTime = null;
            this.mskPriceListEndDate.HourLenght = 2;
            this.mskPriceListEndDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.mskPriceListEndDate.LabelText = "End date";
            this.mskPriceListEndDate.LabelVisable = true;
            this.mskPriceListEndDate.LinkMaskEdit = null;
            this.mskPriceListEndDate.Location = new System.Drawing.Point(10, 96);
            this.mskPriceListEndDate.Mask = "9999/99/99";
            this.mskPriceListEndDate.Name = "mskPriceListEndDate";
            this.mskPriceListEndDate.ShowMonthButton = false;
            this.mskPriceListEndDate.Size = new System.Drawing.Size(78, 21);
            this.mskPriceListEndDate.TabIndex = 11;
            this.mskPriceListEndDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.mskPriceListEndDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // txtVhRowId
            // 
            this.txtVhRowId.AllowNegative = false;
            this.txtVhRowId.AllowNewline = true;
            this.txtVhRowId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVhRowId.CanShowBigTextEdit = true;
            this.txtVhRowId.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtVhRowId.FloatCount = 4;
            this.txtVhRowId.IsCurency = false;
            this.txtVhRowId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtVhRowId.LabelText = "Number";
            this.txtVhRowId.LabelVisable = true;
            this.txtVhRowId.Location = new System.Drawing.Point(10, 19);
            this.txtVhRowId.Name = "txtVhRowId";
            this.txtVhRowId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVhRowId.Size = new System.Drawing.Size(78, 21);
            this.txtVhRowId.TabIndex = 10;
            this.txtVhRowId.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtVhRowId.Value = "";
            // 
            // iGrd
            // 
            this.iGrd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iGrd.CustomCultureInfo = null;
            this.iGrd.DataSource = null;
            this.iGrd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.iGrd.FuncMiladyToShamsi = null;
            this.iGrd.FuncShamsiToMiladi = null;
            this.iGrd.GetDate = null;
            this.iGrd.GetTime = null;
            this.iGrd.GridBackColor = System.Drawing.SystemColors.Window;
            this.iGrd.ImageList = null;
            this.iGrd.janusSuperTip = null;
            this.iGrd.KeyFieldName = null;
            this.iGrd.Location = new System.Drawing.Point(226, 19);
            this.iGrd.MustSaveColumn = false;
            this.iGrd.MustSaveSort = true;
            this.iGrd.Name = "iGrd";
            this.iGrd.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.iGrd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.iGrd.ShowAddButton = false;
            this.iGrd.ShowCancelButton = false;
            this.iGrd.ShowChartButton = false;
            this.iGrd.ShowColumnHeader = true;
            this.iGrd.ShowColumnSettingButton = true;
            this.iGrd.ShowConfirmButton = false;
            this.iGrd.ShowFilterButton = true;
            this.iGrd.ShowFilterEditor = false;
            this.iGrd.ShowGroupButton = true;
            this.iGrd.ShowPrintButton = true;
            this.iGrd.ShowSaveButton = false;
            this.iGrd.ShowSearchPanel = true;
            this.iGrd.ShowSelectorButton = true;
            this.iGrd.ShowSumPanel = false;
            this.iGrd.ShowToolBarPanel = false;
            this.iGrd.ShowTotalRow = false;
            this.iGrd.ShowUsageButton = true;
            this.iGrd.ShowViewButton = true;
            this.iGrd.Size = new System.Drawing.Size(261, 143);
            this.iGrd.TabIndex = 2;
            this.iGrd.TagSaveColumn = "";
            this.iGrd.VisualFilter = null;
            // 
            // cGrdCustom
            // 
            this.cGrdCustom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cGrdCustom.CustomCultureInfo = null;
            this.cGrdCustom.DataSource = null;
            this.cGrdCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cGrdCustom.FuncMiladyToShamsi = null;
            this.cGrdCustom.FuncShamsiToMiladi = null;
            this.cGrdCustom.GetDate = null;
            this.cGrdCustom.GetTime = null;
            this.cGrdCustom.GridBackColor = System.Drawing.SystemColors.Window;
            this.cGrdCustom.ImageList = null;
            this.cGrdCustom.janusSuperTip = null;
            this.cGrdCustom.KeyFieldName = null;
            this.cGrdCustom.Location = new System.Drawing.Point(516, 19);
            this.cGrdCustom.MustSaveColumn = false;
            this.cGrdCustom.MustSaveSort = true;
            this.cGrdCustom.Name = "cGrdCustom";
            this.cGrdCustom.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.cGrdCustom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cGrdCustom.ShowAddButton = false;
            this.cGrdCustom.ShowCancelButton = false;
            this.cGrdCustom.ShowChartButton = false;
            this.cGrdCustom.ShowColumnHeader = true;
            this.cGrdCustom.ShowColumnSettingButton = true;
            this.cGrdCustom.ShowConfirmButton = false;
            this.cGrdCustom.ShowFilterButton = true;
            this.cGrdCustom.ShowFilterEditor = false;
            this.cGrdCustom.ShowGroupButton = true;
            this.cGrdCustom.ShowPrintButton = true;
            this.cGrdCustom.ShowSaveButton = false;
            this.cGrdCustom.ShowSearchPanel = true;
            this.cGrdCustom.ShowSelectorButton = true;
            this.cGrdCustom.ShowSumPanel = false;
            this.cGrdCustom.ShowToolBarPanel = false;
            this.cGrdCustom.ShowTotalRow = false;
            this.cGrdCustom.ShowUsageButton = true;
            this.cGrdCustom.ShowViewButton = true;
            this.cGrdCustom.Size = new System.Drawing.Size(254, 143);
            this.cGrdCustom.TabIndex = 1;
            this.cGrdCustom.TagSaveColumn = "";
            this.cGrdCustom.VisualFilter = null;
            this.cGrdCustom.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.Grd_CurrentRowChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.searchBox1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(775, 50);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Source price list";
            // 
            // searchBox1
            // 
            this.searchBox1.AllowChangeHeight = false;
            this.searchBox1.AllowOnlineSearch = true;
            this.searchBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBox1.BackColor = System.Drawing.Color.Transparent;
            this.searchBox1.ColorScheme = null;
            this.searchBox1.Desc1FieldName = null;
            this.searchBox1.Desc1Value = "";
            this.searchBox1.Desc1With = 100;
            this.searchBox1.Desc2FieldName = null;
            this.searchBox1.Desc2Value = "";
            this.searchBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.searchBox1.InfoColumnValue = null;
            this.searchBox1.KeyFieldName = null;
            this.searchBox1.KeyValue = null;
            this.searchBox1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox1.LabelText = "";
            this.searchBox1.LabelVisable = false;
            this.searchBox1.Location = new System.Drawing.Point(373, 22);
            this.searchBox1.MethodGetData = null;
            this.searchBox1.MultiSelect = false;
            this.searchBox1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.searchBox1.Name = "searchBox1";
            this.searchBox1.NewRecordClass = null;
            this.searchBox1.ReadOnly = false;
            this.searchBox1.ReOpenDataTable = false;
            this.searchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox1.SaveGridInfo = null;
            this.searchBox1.ShowDesc2 = true;
            this.searchBox1.ShowOpenFormButton = false;
            this.searchBox1.Size = new System.Drawing.Size(383, 21);
            this.searchBox1.SpecifySelectedRow = true;
            this.searchBox1.TabIndex = 2;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.searchBox1.TreeModeOption = treeModeOptionClass2;
            this.searchBox1.VisualStyleManager = null;
            this.searchBox1.Selected += new CustomControls.SearchBox.OnSelected(this.searchBox1_Selected);
            // 
            // UICommandManager1
            // 
            this.UICommandManager1.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
            this.UICommandManager1.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.UICommandManager1.AllowMerge = false;
            this.UICommandManager1.BottomRebar = this.BottomRebar1;
            this.UICommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.UICommandBar1});
            this.UICommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.UICommand2});
            this.UICommandManager1.ContainerControl = this;
            this.UICommandManager1.Id = new System.Guid("8c4e1d2b-6a3f-4b7e-8d25-1f9a0c3e5b02");
            this.UICommandManager1.LeftRebar = this.LeftRebar1;
            this.UICommandManager1.RightRebar = this.RightRebar1;
            this.UICommandManager1.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.UICommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.UICommandManager1.ShowToolTips = false;
            this.UICommandManager1.TopRebar = this.TopRebar1;
            this.UICommandManager1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.UICommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 455);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(777, 0);
            // 
            // UICommandBar1
            // 
            this.UICommandBar1.CommandManager = this.UICommandManager1;
            this.UICommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.UICommand1});
            this.UICommandBar1.Key = "UICommandBar1";
            this.UICommandBar1.Location = new System.Drawing.Point(0, 0);
            this.UICommandBar1.Name = "UICommandBar1";
            this.UICommandBar1.RowIndex = 0;
            this.UICommandBar1.Size = new System.Drawing.Size(33, 28);
            this.UICommandBar1.Text = "CommandBar1";
            this.UICommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.ToolStrip1_ItemClicked);
            // 
            // UICommand1
            // 
            this.UICommand1.Image = ((System.Drawing.Image)(resources.GetObject("UICommand1.Image")));
            this.UICommand1.Key = "UICommand1";
            this.UICommand1.Name = "UICommand1";
            // 
            // UICommand2
            // 
            this.UICommand2.Key = "UICommand2";
            this.UICommand2.Name = "UICommand2";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.UICommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 427);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.UICommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(777, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 427);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.UICommandBar1});
            this.TopRebar1.CommandManager = this.UICommandManager1;
            this.TopRebar1.Controls.Add(this.UICommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(777, 28);
            // 
            // txtArry
            // 
            this.txtArry.AllowNegative = false;
            this.txtArry.AllowNewline = true;
            this.txtArry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArry.CanShowBigTextEdit = true;
            this.txtArry.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtArry.FloatCount = 4;
            this.txtArry.IsCurency = false;
            this.txtArry.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtArry.LabelText = "Round";
            this.txtArry.LabelVisable = true;
            this.txtArry.Location = new System.Drawing.Point(226, 168);
            this.txtArry.Name = "txtArry";
            this.txtArry.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtArry.Size = new System.Drawing.Size(35, 21);
            this.txtArry.TabIndex = 60;
            this.txtArry.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtArry.Value = "";
            // 
            // frmCopyPriceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(777, 455);
            this.Controls.Add(this.uiPanel0);
            this.Controls.Add(this.LeftRebar1);
            this.Controls.Add(this.RightRebar1);
            this.Controls.Add(this.TopRebar1);
            this.Controls.Add(this.BottomRebar1);
            this.Name = "frmCopyPriceList";
            this.Text = "Copy price list";
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UICommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UICommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }

}    
