using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Types;

namespace Main
{
    public class frmAutoVoucher : BaseF2.frmBase
    {
        public frmAutoVoucher()
        {
            InitializeComponent();
        }

        public frmAutoVoucher(DataApp.TData AData)
            : this(AData, -1)
        {

        }

        public frmAutoVoucher(DataApp.TData AData, int EntityId)
            : base(AData)
        {
            InitializeComponent();

            _entityid = EntityId;

            // The session info is fetched once for each role compared.
            btnCopyAutoVoucher.Visible = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType == Types.eUserType.Admin ||
                FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType == Types.eUserType.Accountent ||
                FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType == Types.eUserType.Committee;
            
         
            CreatePriorityTable();
            
            string _err = "";
            _autovoucher = new BaseOperationClass.System.SysAutoVoucher(FData.MiddleLayer);
            _automap = new BaseOperationClass.System.SysAutoVoucherMap(FData.MiddleLayer);

            _autovoucher.AddRealation(_autovoucher.SourceVoucherTypeId, sbSourceVoucherType, cData.Application.GetWord(630));
            _autovoucher.AddRealation(_autovoucher.SourceVoucherTypeDesc, sbSourceVoucherType, cData.Application.GetWord(650));

            _autovoucher.AddRealation(_autovoucher.DestVoucherTypeId, sbDestVoucherType, cData.Application.GetWord(674));
            _autovoucher.AddRealation(_autovoucher.DestVoucherTypeDesc, sbDestVoucherType, cData.Application.GetWord(694));

            _autovoucher.AddRealation(_autovoucher.SourceCondition, txtSourceCondition, cData.Application.GetWord(718));

            _autovoucher.AddRealation(_autovoucher.InActive, chkInActive, cData.Application.GetWord(730));

            _autovoucher.AddRealation(_autovoucher.IsByAnalyze, chkIsByAnalyze, cData.Application.GetWord(748));
            _autovoucher.AddRealation(_autovoucher.UseEndAnalyze, chkUseEndAnalyze, cData.Application.GetWord(766));

            BaseOperationClass.TBaseOperation.TMethodInfo mi = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            if (EntityId != -1)
            {
                mi.Filters.AddManualFilters(cData.Application.GetWord(784),EntityId,Types.FilterInfo.eOperationType.Equil);
            }
            DataTable dt = _autovoucher.MainShow(FData.SessionId, mi);
            _autovoucher.SetDataGrid1(grdAutoVoucher, _arrInfoColumnValue, ref _err);

            // With no stored setups, the map grids are still bound to an empty map for id 0, so
            // later handlers that cast DataSource to DataView do not hit a null.
            if (dt == null || dt.Rows.Count == 0)
            {
                GetAutoVoucherMap(0);
            }

            BaseOperationClass.Common.ComVoucherType vt = new BaseOperationClass.Common.ComVoucherType(FData.MiddleLayer);
            sbSourceVoucherType.MethodGetData += delegate(string filterStr)
            {
                BaseOperationClass.TBaseOperation.TMethodInfo method = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);

                if (EntityId != -1)
                {
                    method.Filters.AddManualFilters(cData.Application.GetWord(186178), _entityid,Types.FilterInfo.eOperationType.Equil);
                }
                // Each voucher type search leaves out the type chosen in the other box, so source
                // and destination can never be the same type.
                if (sbDestVoucherType.KeyValue != null && sbDestVoucherType.KeyValue!=DBNull.Value)
                {
                    method.Filters.AddManualFilters(cData.Application.GetWord(186198), sbDestVoucherType.KeyValue, Types.FilterInfo.eOperationType.NotEquil);
                }


                return vt.MainShow(FData.SessionId, method);

            };
            sbSourceVoucherType.Desc1FieldName = vt.VoucherTypeDesc.GridFieldName;
            sbSourceVoucherType.KeyFieldName = vt.VoucherTypeID.GridFieldName;
            sbSourceVoucherType.SetDataGrid = vt.SetDataGrid1;

            sbDestVoucherType.MethodGetData += delegate(string filterStr)
            {
                BaseOperationClass.TBaseOperation.TMethodInfo method = null;
                if (sbSourceVoucherType.KeyValue != null && sbSourceVoucherType.KeyValue != DBNull.Value)
                {
                    method = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
                    method.Filters.AddManualFilters(cData.Application.GetWord(186208), sbSourceVoucherType.KeyValue, Types.FilterInfo.eOperationType.NotEquil);

                }

                return vt.MainShow(FData.SessionId, method);

            };
            sbDestVoucherType.Desc1FieldName = vt.VoucherTypeDesc.GridFieldName;
            sbDestVoucherType.KeyFieldName = vt.VoucherTypeID.GridFieldName;
            sbDestVoucherType.SetDataGrid = vt.SetDataGrid1;

            grdHeaderMap.gridMain.DoubleClick += new EventHandler(grdMap_DoubleClick);
            grdDetailMap.gridMain.DoubleClick += new EventHandler(grdMap_DoubleClick);
        }

        protected int _entityid;
        protected BaseOperationClass.System.SysAutoVoucher _autovoucher;
        protected BaseOperationClass.System.SysAutoVoucherMap _automap;
        protected string _DetialKeyName;
        protected DataTable _Prioritydt;

        protected void CreatePriorityTable()
        {
            _Prioritydt = new DataTable();
            _Prioritydt.Columns.Add(new DataColumn(cData.Application.GetWord(816), typeof(int)));
            _Prioritydt.Columns.Add(new DataColumn(cData.Application.GetWord(826), typeof(string)));
            _Prioritydt.Columns.Add(new DataColumn(cData.Application.GetWord(838), typeof(int)));
            CustomControls.ColumnInfo cif = new CustomControls.ColumnInfo(cData.Application.GetWord(852), cData.Application.GetWord(862), 20);
            cif.IsKey = true;
            cif.ColumnType = CustomControls.ColumnInfo.eColumnType.Number;
            cif.Visable = false;
            sgPriority.stringGrid.ColInfo.Add(cif);

            cif = new CustomControls.ColumnInfo(cData.Application.GetWord(872), cData.Application.GetWord(884), 90);
            cif.ColumnType = CustomControls.ColumnInfo.eColumnType.String;
            cif.ReadOnly = true;
            sgPriority.stringGrid.ColInfo.Add(cif);

            cif = new CustomControls.ColumnInfo(cData.Application.GetWord(900), cData.Application.GetWord(914), 40);
            cif.ColumnType = CustomControls.ColumnInfo.eColumnType.Number;
            cif.IsCurrency = true;
            sgPriority.stringGrid.ColInfo.Add(cif);

            sgPriority.stringGrid.DataSource = _Prioritydt;
            sgPriority.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.Grid);
            sgPriority.stringGrid.ColInfo[0].Visable = false;
        }


        protected class NameCaption
        {
            public string Caption { get; set; }
            public string FieldName { get; set; }

            public NameCaption()
            {

            }
            public NameCaption(string ACaption, string AFieldName)
            {
                Caption = ACaption;
                FieldName = AFieldName;
            }
        }

        /// <summary>
        /// Builds the fields of the operation class named by dll and classname. For destination
        /// lists, fields already mapped in the matching grid are left out; fields with an empty
        /// name are skipped, and an empty caption falls back to the field name.
        /// </summary>
        protected List<NameCaption> GetFieldInfo(string dll, string classname, bool IsSource, bool IsForDetail)
        {
            DataTable dtTemp ;
            if (IsForDetail == false)
                dtTemp = (grdHeaderMap.DataSource as DataView).Table;
            else
                dtTemp = (grdDetailMap.DataSource as DataView).Table;

            BaseOperationClass.TBaseOperation op =
                CreateClass(dll, classname, null) as BaseOperationClass.TBaseOperation;

            // The detail key name is recorded only while the source detail list is filled; the
            // source link option later maps this key into the detail grid.
            if (IsSource == true && IsForDetail == true)
            {
                if (op is BaseOperationClass.TBaseMasterDetailOperation)
                {
                    _DetialKeyName = (op as BaseOperationClass.TBaseMasterDetailOperation).FDetailOperation.KeyFieldName;
                }
                else
                {
                    _DetialKeyName = op.KeyFieldName;
                }
            }

            List<string> lst = new List<string>();
            if (IsSource == false)
            {
                lst = (from r in dtTemp.AsEnumerable()
                       where r.Field<string>(_automap.DestFieldName.GridFieldName) != null
                       select r.Field<string>(_automap.DestFieldName.GridFieldName)).ToList();
            }

            List<BaseOperationClass.TBaseOperation.FieldInfo> lfi;
            if (IsForDetail == true && op is BaseOperationClass.TBaseMasterDetailOperation)
            {
                lfi = (op as BaseOperationClass.TBaseMasterDetailOperation).FDetailOperation.GetFieldInfos();
            }
            else
            {
                lfi = op.GetFieldInfos();
            }

            return (from i in lfi.OfType<BaseOperationClass.TBaseOperation.FieldInfo>()
                    where i.FieldName != "" && !lst.Contains(i.FieldName)
                    select new NameCaption()
                {
                    FieldName = i.FieldName,
                    Caption = i.Caption == "" ? i.FieldName : i.Caption
                }).ToList();
        }

        protected void SetFieldListBox(ListBox lb, string dll, string classname, bool IsForDetail)
        {
            // A list counts as a source when it is one of the two source ListBoxes; every other
            // list is treated as a destination and filtered against the existing map.
            lb.DataSource = GetFieldInfo(dll, classname, lb == lstHeaderSource || lb == lstDetailSource, IsForDetail);
            lb.DisplayMember = cData.Application.GetWord(928);
            lb.ValueMember = cData.Application.GetWord(946);
        }

        /// <summary>
        /// Loads the stored map rows for one setup and splits them into a header table and a detail
        /// table. When either part has no rows, an empty clone keeps the schema so the grids can
        /// still be bound and added to.
        /// </summary>
        protected void GetAutoVoucherMap(int AutoVoucherId)
        {
            string _err = "";

            BaseOperationClass.TBaseOperation.TMethodInfo method = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            method.Filters.AddManualFilters(cData.Application.GetWord(968), AutoVoucherId, Types.FilterInfo.eOperationType.Equil);
            DataTable _dtMap = _automap.MainShow(FData.SessionId, method);
            if (_dtMap != null)
            {
                DataRow[] drIsheader = _dtMap.Select(cData.Application.GetWord(998));
                DataTable _dtHeader = null;
                if (drIsheader.Count() > 0)
                {
                    _dtHeader = drIsheader.CopyToDataTable();
                }
                else
                {
                    _dtHeader = _dtMap.Clone();
                }
                DataRow[] drByAnalyze = _dtHeader.Select(cData.Application.GetWord(1028));

                // The handler is detached while Checked is set from stored data, so loading a
                // record does not add or remove the source link mapping rows as if the user had
                // clicked.
                chkSourceLink.CheckedChanged -= new EventHandler(chkSourceLink_CheckedChanged);
                chkSourceLink.Checked = drByAnalyze != null && drByAnalyze.Count() > 0;
                chkSourceLink.CheckedChanged += new EventHandler(chkSourceLink_CheckedChanged);



                /// detail map
                DataTable _dtDetail = null;
                drIsheader = _dtMap.Select(cData.Application.GetWord(1104));
                if (drIsheader.Count() > 0)
                {
                    _dtDetail = drIsheader.CopyToDataTable();
                }
                else
                {
                    _dtDetail = _dtMap.Clone();
                }


                _automap.SetDataGrid1(grdHeaderMap, _arrInfoColumnValue, ref _err, _dtHeader);
                _automap.SetDataGrid1(grdDetailMap, _arrInfoColumnValue, ref _err, _dtDetail);

            }
        }

        private void grdAutoVoucher_CurrentRowChanged(DataRow dr)
        {
            if (dr != null)
            {
                rbAnalyzeType0.Checked = dr[_autovoucher.AnalyzeType.GridFieldName] == DBNull.Value ||
                    Convert.ToInt32(dr[_autovoucher.AnalyzeType.GridFieldName]) == 0;

                rbAnalyzeType1.Checked = dr[_autovoucher.AnalyzeType.GridFieldName] != DBNull.Value &&
                    Convert.ToInt32(dr[_autovoucher.AnalyzeType.GridFieldName]) == 1;

                chkNoVoucherWithoutAnalyze.Checked = dr[_autovoucher.NoVoucherWithotAnalyze.GridFieldName] != DBNull.Value &&
                    Convert.ToInt32(dr[_autovoucher.NoVoucherWithotAnalyze.GridFieldName]) == 1;

                chkAdditionalOption.Checked = dr[cData.Application.GetWord(1134)].ToBoolDBNULL(false);

                // The handler is detached here for the same reason: restoring the stored flag must
                // not add or delete detail mapping rows.
                chkInsertRls.CheckedChanged -= new EventHandler(chkInsertRls_CheckedChanged);
                chkInsertRls.Checked = dr[_autovoucher.InsertRls.GridFieldName] != DBNull.Value &&
                    Convert.ToInt32(dr[_autovoucher.InsertRls.GridFieldName]) == 1;
                chkInsertRls.CheckedChanged += new EventHandler(chkInsertRls_CheckedChanged);

                // The map grids are loaded before the field lists are filled, because GetFieldInfo
                // reads the grids' tables to leave out destination fields that are already mapped.
                GetAutoVoucherMap(Convert.ToInt32(dr[cData.Application.GetWord(1160)]));
                SetFieldListBox(lstHeaderSource, dr[cData.Application.GetWord(1190)].ToString(), dr[cData.Application.GetWord(1220)].ToString(), false);
                SetFieldListBox(lstHeaderDest, dr[cData.Application.GetWord(1254)].ToString(), dr[cData.Application.GetWord(1280)].ToString(), false);

                // Source voucher type 7 takes its detail class name from a fixed word instead of
                // from the row.
                if (Convert.ToInt32(dr[_autovoucher.SourceVoucherTypeId.GridFieldName]) == 7)
                {
                    SetFieldListBox(lstDetailSource, dr[cData.Application.GetWord(1310)].ToString(), cData.Application.GetWord(1340), true);
                }
                else
                {
                    SetFieldListBox(lstDetailSource, dr[cData.Application.GetWord(1418)].ToString(), dr[cData.Application.GetWord(1448)].ToString(), true);
                }
                SetFieldListBox(lstDetailDest, dr[cData.Application.GetWord(1482)].ToString(), dr[cData.Application.GetWord(1508)].ToString(), true);


                chkCustomText.Checked = dr[cData.Application.GetWord(1538)].ToBoolDBNULL(false);
                txtCustomText.Text = dr[cData.Application.GetWord(1556)].ToStringDBNULL();

                // The priority grid always holds six rows keyed 1 to 6; the save handler looks
                // each one up by key. A null value becomes 0.
                _Prioritydt.Rows.Clear();
                _Prioritydt.Rows.Add(1, cData.Application.GetWord(1578), dr[cData.Application.GetWord(1588)].ToGeneral<Byte>(0));
                _Prioritydt.Rows.Add(2, cData.Application.GetWord(1620), dr[cData.Application.GetWord(1648)].ToGeneral<Byte>(0));
                _Prioritydt.Rows.Add(3, cData.Application.GetWord(1694), dr[cData.Application.GetWord(1722)].ToGeneral<Byte>(0));
                _Prioritydt.Rows.Add(4, cData.Application.GetWord(1764), dr[cData.Application.GetWord(1794)].ToGeneral<Byte>(0));
                _Prioritydt.Rows.Add(5, cData.Application.GetWord(1836), dr[cData.Application.GetWord(1864)].ToGeneral<Byte>(0));
                _Prioritydt.Rows.Add(6, cData.Application.GetWord(1904), dr[cData.Application.GetWord(1914)].ToGeneral<Byte>(0));


            }


        }

        private void btnAddHeader_Click(object sender, EventArgs e)
        {
            if (lstHeaderSource.SelectedIndex < 0 || lstHeaderDest.SelectedIndex < 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(cData.Application.GetWord(1946));
                return;
            }


            DataTable _dtHeader = (grdHeaderMap.DataSource as DataView).Table;
            DataRow dr = _dtHeader.NewRow();
            dr[_automap.SourceFieldName.GridFieldName] = lstHeaderSource.SelectedValue;
            dr[_automap.DestFieldName.GridFieldName] = lstHeaderDest.SelectedValue;
            dr[_automap.IsHeader.GridFieldName] = true;
            _dtHeader.Rows.Add(dr);

            //remove lstHeaderDest item
            List<NameCaption> lNC = lstHeaderDest.DataSource as List<NameCaption>;
            // The selected item is looked up by FieldName and removed from the bound list; if no
            // item matches, IndexOf returns -1 and RemoveAt throws, and if two items share the
            // FieldName, SingleOrDefault throws.
            lNC.RemoveAt(lNC.IndexOf(lNC.Where(a => a.FieldName == lstHeaderDest.SelectedValue.ToString()).SingleOrDefault()));

            // Setting DataSource to null and back forces the ListBox to rebind, because a
            // List<NameCaption> raises no change notification after an item is removed.
            lstHeaderDest.DataSource = null;
            lstHeaderDest.DataSource = lNC;
            lstHeaderDest.DisplayMember = cData.Application.GetWord(2022);
            lstHeaderDest.ValueMember = cData.Application.GetWord(2040);

        }

        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            if (lstDetailSource.SelectedIndex < 0 || lstDetailDest.SelectedIndex < 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(cData.Application.GetWord(2062));
                return;
            }


            DataTable _dtHeader = (grdDetailMap.DataSource as DataView).Table;
            DataRow dr = _dtHeader.NewRow();
            dr[_automap.SourceFieldName.GridFieldName] = lstDetailSource.SelectedValue;
            dr[_automap.DestFieldName.GridFieldName] = lstDetailDest.SelectedValue;
            dr[_automap.IsHeader.GridFieldName] = false;
            _dtHeader.Rows.Add(dr);

            //remove lstDetailDest item
            List<NameCaption> lNC = lstDetailDest.DataSource as List<NameCaption>;
            lNC.RemoveAt(lNC.IndexOf(lNC.Where(a => a.FieldName == lstDetailDest.SelectedValue.ToString()).SingleOrDefault()));

            lstDetailDest.DataSource = null;
            lstDetailDest.DataSource = lNC;
            lstDetailDest.DisplayMember = cData.Application.GetWord(2138);
            lstDetailDest.ValueMember = cData.Application.GetWord(2156);




        }

        private void sbSourceVoucherType_Selected(object sender, CustomControls.SearchFormOutputData selectedValue)
        {
            if (selectedValue.SelectAnyRow == true)
            {
                SetFieldListBox(lstHeaderSource, selectedValue.SelectRow.Rows[0][cData.Application.GetWord(2178)].ToString(), selectedValue.SelectRow.Rows[0][cData.Application.GetWord(2196)].ToString(), false);
                SetFieldListBox(lstDetailSource, selectedValue.SelectRow.Rows[0][cData.Application.GetWord(2218)].ToString(), selectedValue.SelectRow.Rows[0][cData.Application.GetWord(2236)].ToString(), true);
            }
        }

        private void sbDestVoucherType_Selected(object sender, CustomControls.SearchFormOutputData selectedValue)
        {

            if (selectedValue.SelectAnyRow == true)
            {
                SetFieldListBox(lstHeaderDest, selectedValue.SelectRow.Rows[0][cData.Application.GetWord(2258)].ToString(), selectedValue.SelectRow.Rows[0][cData.Application.GetWord(2276)].ToString(), false);
                SetFieldListBox(lstDetailDest, selectedValue.SelectRow.Rows[0][cData.Application.GetWord(2298)].ToString(), selectedValue.SelectRow.Rows[0][cData.Application.GetWord(2316)].ToString(), true);
            }
        }

        private void grdAutoVoucher_SaveBottonClick(object sender, EventArgs e)
        {
            // عملیات اضافه یا ویرایش
            if (sbSourceVoucherType.KeyValue == null || sbSourceVoucherType.KeyValue == DBNull.Value)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(cData.Application.GetWord(2338));
                return;
            }

            if (sbDestVoucherType.KeyValue == null || sbDestVoucherType.KeyValue == DBNull.Value)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(cData.Application.GetWord(2400));
                return;
            }

            DataTable _dtHeader = (grdHeaderMap.DataSource as DataView).Table;
            if (_dtHeader.Rows.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(cData.Application.GetWord(2462));
                return;
            }
            // Detail rows are merged into the header table so that one table with both kinds of
            // rows goes to the save call; the IsHeader column tells the two apart.
            _dtHeader.Merge((grdDetailMap.DataSource as DataView).Table);



            // Each Select is expected to return exactly one row, since CurrentRowChanged adds one
            // row per priority key 1 to 6; if the table is empty, for example before any row is
            // selected, indexing [0] throws.
            int ir1 = Types.CustomExtensions.ToInt(_Prioritydt.Select(cData.Application.GetWord(2526))[0][cData.Application.GetWord(2544)],0);
            int ir2 = Types.CustomExtensions.ToInt(_Prioritydt.Select(cData.Application.GetWord(2558))[0][cData.Application.GetWord(2576)],0);
            int ir3 = Types.CustomExtensions.ToInt(_Prioritydt.Select(cData.Application.GetWord(2590))[0][cData.Application.GetWord(2608)],0);
            int ir4 = Types.CustomExtensions.ToInt(_Prioritydt.Select(cData.Application.GetWord(2622))[0][cData.Application.GetWord(2640)],0);
            int ir5 = Types.CustomExtensions.ToInt(_Prioritydt.Select(cData.Application.GetWord(2654))[0][cData.Application.GetWord(2672)],0);
            int ir6 = Types.CustomExtensions.ToInt(_Prioritydt.Select(cData.Application.GetWord(2686))[0][cData.Application.GetWord(2704)],0);

            // The arguments are passed as ir1, ir2, ir4, ir3, ir5, ir6, so the third and fourth
            // priorities swap places here; keep this order in step with the parameter list of
            // InsertUpdateAutoVoucher.
            if (!_autovoucher.InsertUpdateAutoVoucher(FData.SessionId,Convert.ToInt32(sbSourceVoucherType.KeyValue)
                , Convert.ToInt32(sbDestVoucherType.KeyValue)
                , txtSourceCondition.Text
                , chkInActive.Checked,
                chkIsByAnalyze.Checked,
                rbAnalyzeType0.Checked ? 0 : rbAnalyzeType1.Checked ? 1 : 2
                , chkNoVoucherWithoutAnalyze.Checked
                , chkUseEndAnalyze.Checked
                , chkInsertRls.Checked,
                  _dtHeader
                , ir1,
                ir2,
                ir4,
                ir3,
                ir5,
                ir6,
                chkAdditionalOption.Checked,
                chkInActive.Checked && !chkSourceLink.Checked ? chkCustomText.Checked : false,
                txtCustomText.Text))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(cData.Application.GetWord(2718), null);
                return;
            }

            BaseOperationClass.TBaseOperation.TMethodInfo mi = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            if (_entityid != -1)
            {
                mi.Filters.AddManualFilters(cData.Application.GetWord(2806),_entityid,Types.FilterInfo.eOperationType.Equil);
            }

            _autovoucher.MainShow(FData.SessionId, mi);
        }

        private void lstDest_DoubleClick(object sender, EventArgs e)
        {
            if ((sender as ListBox).SelectedIndex < 0)
                return;

            frmAutoVoucherMapValue frm = new frmAutoVoucherMapValue(FData);
            frm.ShowDialog();
            if (frm.SelectType == frmAutoVoucherMapValue.eSelectType.NoSelect)
            {
                return;
            }
            AddNewRow(sender, (sender as ListBox).SelectedValue.ToString(), frm.SelectType, frm.Manualvalue, frm.SelectField, frm.Query);
        }

        /// <summary>
        /// Adds one map row to the header or detail grid, depending on which destination list sent
        /// it, then takes the destination field out of that list. For Field mappings, Manualvalue
        /// holds the source field and SelectField replaces the destination field name.
        /// </summary>
        protected void AddNewRow(object sender, string DestFieldName, frmAutoVoucherMapValue.eSelectType SelectType, string Manualvalue, string SelectField, string Query)
        {
            DataTable dtTemp = sender == lstHeaderDest ? (grdHeaderMap.DataSource as DataView).Table : (grdDetailMap.DataSource as DataView).Table;
            DataRow dr = dtTemp.NewRow();
            dr[_automap.DestFieldName.GridFieldName] = DestFieldName;
            dr[_automap.IsHeader.GridFieldName] = sender == lstHeaderDest;
            if (SelectType == frmAutoVoucherMapValue.eSelectType.Manual)
            {
                dr[_automap.ManualValue.GridFieldName] = Manualvalue;
            }
            else if (SelectType == frmAutoVoucherMapValue.eSelectType.Field)
            {
                dr[_automap.SourceFieldName.GridFieldName] = Manualvalue;
                dr[_automap.DestFieldName.GridFieldName] = SelectField;
            }
            else
            {
                dr[_automap.SelectValue.GridFieldName] = SelectField;
                dr[_automap.JoinStr.GridFieldName] = Query;

            }
            dtTemp.Rows.Add(dr);

            //remove item
            List<NameCaption> lNC = (sender as ListBox).DataSource as List<NameCaption>;
            int vIndex = lNC.IndexOf(lNC.Where(a => a.FieldName == DestFieldName).SingleOrDefault());
            // Unlike the add buttons, this tolerates a field that is not in the list, because the
            // check handlers add fixed rows whose destination may not be listed.
            if (vIndex >= 0)
            {
                lNC.RemoveAt(vIndex);
            }
            (sender as ListBox).DataSource = null;
            (sender as ListBox).DataSource = lNC;
            (sender as ListBox).DisplayMember = cData.Application.GetWord(2838);
            (sender as ListBox).ValueMember = cData.Application.GetWord(2856);

        }

        private void grdMap_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = sender == grdHeaderMap.gridMain ? grdHeaderMap.GetCurrentRow(false) : grdDetailMap.GetCurrentRow(false);
            if (dr == null)
                return;
            DeleteRow(sender, dr);


        }

        /// <summary>
        /// Moves a mapped row back into its destination list and deletes it from the grid. The list
        /// entry is built before the row is removed, while the row's values can still be read.
        /// </summary>
        protected void DeleteRow(object sender, DataRow dr)
        {
            List<NameCaption> lNC = (sender == grdHeaderMap.gridMain ? lstHeaderDest : lstDetailDest).DataSource as List<NameCaption>;
            lNC.Add(new NameCaption(dr[cData.Application.GetWord(2878)].ToString(), dr[cData.Application.GetWord(2908)].ToString()));

            ((sender == grdHeaderMap.gridMain ? grdHeaderMap : grdDetailMap).DataSource as DataView).Table.Rows.Remove(dr);

            (sender == grdHeaderMap.gridMain ? lstHeaderDest : lstDetailDest).DataSource = null;

            (sender == grdHeaderMap.gridMain ? lstHeaderDest : lstDetailDest).DataSource = lNC;
            (sender == grdHeaderMap.gridMain ? lstHeaderDest : lstDetailDest).DisplayMember = cData.Application.GetWord(2938);
            (sender == grdHeaderMap.gridMain ? lstHeaderDest : lstDetailDest).ValueMember = cData.Application.GetWord(2956);
        }

        /// <summary>
        /// Checking the box adds a fixed pair of rows only when no matching header row exists yet,
        /// so toggling it again does not add duplicates; unchecking removes the first match in each
        /// grid.
        /// </summary>
        private void chkSourceLink_CheckedChanged(object sender, EventArgs e)
        {
            chkCustomText.Checked = false;
            chkCustomText.Enabled = txtCustomText.Enabled = chkInActive.Checked && !chkSourceLink.Checked;
            DataTable _dtHeader = (grdHeaderMap.DataSource as DataView).Table;
            if (chkSourceLink.Checked)
            {
                EnumerableRowCollection<DataRow> erc = _dtHeader.AsEnumerable().Where(o => o.Field<string>(cData.Application.GetWord(186218)).ToLower() == cData.Application.GetWord(186248));
                if (erc == null || erc.Count() <= 0)
                {
                    // This reads the source voucher type's KeyValue and calls ToString on it, so a
                    // source type must already be selected.
                    AddNewRow(lstHeaderDest, cData.Application.GetWord(2978), frmAutoVoucherMapValue.eSelectType.Manual, this.sbSourceVoucherType.KeyValue.ToString(), cData.Application.GetWord(3018), null);
                    AddNewRow(lstDetailDest, cData.Application.GetWord(3058), frmAutoVoucherMapValue.eSelectType.Field, _DetialKeyName, cData.Application.GetWord(3076), null);
                }

            }
            else
            {
                DataRow[] drarr = _dtHeader.Select(cData.Application.GetWord(3094));
                if (drarr != null && drarr.Count() > 0)
                {
                    DeleteRow(grdHeaderMap.gridMain, drarr[0]);
                }
                DataTable _dtDetail = (grdDetailMap.DataSource as DataView).Table;
                drarr = _dtDetail.Select(cData.Application.GetWord(3170));
                if (drarr != null && drarr.Count() > 0)
                {
                    DeleteRow(grdDetailMap.gridMain, drarr[0]);
                }

            }
        }

        private void chkIsByAnalyze_CheckedChanged(object sender, EventArgs e)
        {
            grpAnalyzeType.Enabled = chkIsByAnalyze.Checked;
            chkUseEndAnalyze.Enabled = chkIsByAnalyze.Checked;
        }

        /// <summary>
        /// This returns early while the detail grid is still unbound, because the designer wires
        /// this handler before the constructor loads any map.
        /// </summary>
        private void chkInsertRls_CheckedChanged(object sender, EventArgs e)
        {
            if (grdDetailMap.DataSource == null)
                return;
            DataTable _dtDetail = (grdDetailMap.DataSource as DataView).Table;
            if (chkInsertRls.Checked)
            {
                EnumerableRowCollection<DataRow> erc = _dtDetail.AsEnumerable().Where(o => o.Field<string>(cData.Application.GetWord(186288)).ToLower() == cData.Application.GetWord(186318));
                if (erc == null || erc.Count() <= 0)
                {
                    AddNewRow(lstDetailDest, cData.Application.GetWord(3224), frmAutoVoucherMapValue.eSelectType.Field, cData.Application.GetWord(3238), cData.Application.GetWord(3248), null);
                }

            }
            else
            {
                DataRow[] drarr = _dtDetail.Select(cData.Application.GetWord(3262));
                if (drarr != null && drarr.Count() > 0)
                {
                    DeleteRow(grdDetailMap.gridMain, drarr[0]);
                }
                DataTable _dtHeader = (grdDetailMap.DataSource as DataView).Table;
                drarr = _dtHeader.Select(cData.Application.GetWord(3312));
                if (drarr != null && drarr.Count() > 0)
                {
                    DeleteRow(grdDetailMap.gridMain, drarr[0]);
                }

            }
        }

        private void btnCopyAutoVoucher_Click(object sender, EventArgs e)
        {
            BaseF2.frmCopyAutoVoucher frm = new BaseF2.frmCopyAutoVoucher(FData);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void chkInActive_CheckedChanged(object sender, EventArgs e)
        {
            chkCustomText.Checked = false;
            chkCustomText.Enabled = txtCustomText.Enabled = chkInActive.Checked && !chkSourceLink.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel pnlMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlMainContainer;
        private Janus.Windows.EditControls.UIGroupBox grpMapping;
        private Janus.Windows.EditControls.UIGroupBox grpDetail;
        private Janus.Windows.EditControls.UIGroupBox grpHeader;
        private Janus.Windows.EditControls.UIButton btnAddHeader;
        private System.Windows.Forms.ListBox lstHeaderDest;
        private System.Windows.Forms.ListBox lstHeaderSource;
        private Janus.Windows.EditControls.UIGroupBox grpSettings;
        private CustomControls.SearchBox sbDestVoucherType;
        private CustomControls.CustomGrid grdHeaderMap;
        private CustomControls.CustomGrid grdDetailMap;
        private Janus.Windows.EditControls.UIButton btnAddDetail;
        private System.Windows.Forms.ListBox lstDetailDest;
        private System.Windows.Forms.ListBox lstDetailSource;
        private CustomControls.SearchBox sbSourceVoucherType;
        private System.Windows.Forms.Label lblDetailDest;
        private System.Windows.Forms.Label lblDetailSource;
        private System.Windows.Forms.Label lblHeaderDest;
        private System.Windows.Forms.Label lblHeaderSource;
        private CustomControls.CustomGrid grdAutoVoucher;
        private CustomControls.CustomEdit txtSourceCondition;
        private Janus.Windows.EditControls.UICheckBox chkInActive;
        private Janus.Windows.EditControls.UICheckBox chkSourceLink;
        private Janus.Windows.EditControls.UICheckBox chkIsByAnalyze;
        private Janus.Windows.EditControls.UIRadioButton rbAnalyzeType1;
        private Janus.Windows.EditControls.UIGroupBox grpAnalyzeType;
        private Janus.Windows.EditControls.UIRadioButton rbAnalyzeType0;
        private Janus.Windows.EditControls.UICheckBox chkNoVoucherWithoutAnalyze;
        private Janus.Windows.EditControls.UICheckBox chkUseEndAnalyze;
        private Janus.Windows.EditControls.UICheckBox chkInsertRls;
        private CustomControls.StringGridEX sgPriority;
        private Janus.Windows.EditControls.UICheckBox chkAdditionalOption;
        private Janus.Windows.EditControls.UIButton btnCopyAutoVoucher;
        private CustomControls.CustomEdit txtCustomText;
        private Janus.Windows.EditControls.UICheckBox chkCustomText;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            pnlMain = new Janus.Windows.UI.Dock.UIPanel();
            pnlMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            grpMapping = new Janus.Windows.EditControls.UIGroupBox();
            grpDetail = new Janus.Windows.EditControls.UIGroupBox();
            lblDetailDest = new System.Windows.Forms.Label();
            lblDetailSource = new System.Windows.Forms.Label();
            grdDetailMap = new CustomControls.CustomGrid();
            btnAddDetail = new Janus.Windows.EditControls.UIButton();
            lstDetailDest = new System.Windows.Forms.ListBox();
            lstDetailSource = new System.Windows.Forms.ListBox();
            grpHeader = new Janus.Windows.EditControls.UIGroupBox();
            lblHeaderDest = new System.Windows.Forms.Label();
            lblHeaderSource = new System.Windows.Forms.Label();
            grdHeaderMap = new CustomControls.CustomGrid();
            btnAddHeader = new Janus.Windows.EditControls.UIButton();
            lstHeaderDest = new System.Windows.Forms.ListBox();
            lstHeaderSource = new System.Windows.Forms.ListBox();
            grpSettings = new Janus.Windows.EditControls.UIGroupBox();
            txtCustomText = new CustomControls.CustomEdit();
            chkCustomText = new Janus.Windows.EditControls.UICheckBox();
            btnCopyAutoVoucher = new Janus.Windows.EditControls.UIButton();
            chkAdditionalOption = new Janus.Windows.EditControls.UICheckBox();
            sgPriority = new CustomControls.StringGridEX();
            chkInsertRls = new Janus.Windows.EditControls.UICheckBox();
            chkUseEndAnalyze = new Janus.Windows.EditControls.UICheckBox();
            chkNoVoucherWithoutAnalyze = new Janus.Windows.EditControls.UICheckBox();
            grpAnalyzeType = new Janus.Windows.EditControls.UIGroupBox();
            rbAnalyzeType0 = new Janus.Windows.EditControls.UIRadioButton();
            rbAnalyzeType1 = new Janus.Windows.EditControls.UIRadioButton();
            chkIsByAnalyze = new Janus.Windows.EditControls.UICheckBox();
            chkSourceLink = new Janus.Windows.EditControls.UICheckBox();
            chkInActive = new Janus.Windows.EditControls.UICheckBox();
            txtSourceCondition = new CustomControls.CustomEdit();
            sbSourceVoucherType = new CustomControls.SearchBox();
            sbDestVoucherType = new CustomControls.SearchBox();
            grdAutoVoucher = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            pnlMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpMapping).BeginInit();
            grpMapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpDetail).BeginInit();
            grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpHeader).BeginInit();
            grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpSettings).BeginInit();
            grpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpAnalyzeType).BeginInit();
            grpAnalyzeType.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            pnlMain.Id = new Guid(cData.Application.GetWord(3362));
            PanelManagerMain.Panels.Add(pnlMain);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new Guid(cData.Application.GetWord(3438)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(987, 472), true);
            PanelManagerMain.AddFloatingPanelInfo(new Guid(cData.Application.GetWord(3514)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // pnlMain
            // 
            pnlMain.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            pnlMain.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            pnlMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            pnlMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            pnlMain.InnerContainer = pnlMainContainer;
            pnlMain.Location = new System.Drawing.Point(0, 146);
            pnlMain.Name = cData.Application.GetWord(3590);
            pnlMain.Size = new System.Drawing.Size(987, 472);
            pnlMain.TabIndex = 4;
            pnlMain.Text = cData.Application.GetWord(3608);
            // 
            // pnlMainContainer
            // 
            pnlMainContainer.Controls.Add(grpMapping);
            pnlMainContainer.Controls.Add(grpSettings);
            pnlMainContainer.Location = new System.Drawing.Point(1, 1);
            pnlMainContainer.Name = cData.Application.GetWord(3626);
            pnlMainContainer.Size = new System.Drawing.Size(985, 470);
            pnlMainContainer.TabIndex = 0;
            // 
            // grpMapping
            // 
            grpMapping.BackColor = System.Drawing.Color.Transparent;
            grpMapping.Controls.Add(grpDetail);
            grpMapping.Controls.Add(grpHeader);
            grpMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            grpMapping.Location = new System.Drawing.Point(0, 150);
            grpMapping.Name = cData.Application.GetWord(3650);
            grpMapping.Size = new System.Drawing.Size(985, 320);
            grpMapping.TabIndex = 1;
            grpMapping.Text = cData.Application.GetWord(3676);
            // 
            // grpDetail
            // 
            grpDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grpDetail.Controls.Add(lblDetailDest);
            grpDetail.Controls.Add(lblDetailSource);
            grpDetail.Controls.Add(grdDetailMap);
            grpDetail.Controls.Add(btnAddDetail);
            grpDetail.Controls.Add(lstDetailDest);
            grpDetail.Controls.Add(lstDetailSource);
            grpDetail.Location = new System.Drawing.Point(3, 20);
            grpDetail.Name = cData.Application.GetWord(3708);
            grpDetail.Size = new System.Drawing.Size(604, 296);
            grpDetail.TabIndex = 1;
            grpDetail.Text = cData.Application.GetWord(3734);
            // 
            // lblDetailDest
            // 
            lblDetailDest.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblDetailDest.AutoSize = true;
            lblDetailDest.Location = new System.Drawing.Point(322, 17);
            lblDetailDest.Name = cData.Application.GetWord(3782);
            lblDetailDest.Size = new System.Drawing.Size(77, 13);
            lblDetailDest.TabIndex = 9;
            lblDetailDest.Text = cData.Application.GetWord(3798);
            // 
            // lblDetailSource
            // 
            lblDetailSource.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblDetailSource.AutoSize = true;
            lblDetailSource.Location = new System.Drawing.Point(526, 17);
            lblDetailSource.Name = cData.Application.GetWord(3826);
            lblDetailSource.Size = new System.Drawing.Size(72, 13);
            lblDetailSource.TabIndex = 8;
            lblDetailSource.Text = cData.Application.GetWord(3842);
            // 
            // grdDetailMap
            // 
            grdDetailMap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grdDetailMap.CustomCultureInfo = null;
            grdDetailMap.DataSource = null;
            grdDetailMap.DoFilterWithCurrentRowChange = false;
            grdDetailMap.Font = new System.Drawing.Font(cData.Application.GetWord(3872), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            grdDetailMap.FuncMiladyToShamsi = null;
            grdDetailMap.FuncShamsiToMiladi = null;
            grdDetailMap.GetDate = null;
            grdDetailMap.GetTime = null;
            grdDetailMap.GridBackColor = System.Drawing.SystemColors.Window;
            grdDetailMap.ImageList = null;
            grdDetailMap.janusSuperTip = null;
            grdDetailMap.KeyFieldName = null;
            grdDetailMap.Location = new System.Drawing.Point(3, 251);
            grdDetailMap.MustSaveColumn = false;
            grdDetailMap.MustSaveSort = true;
            grdDetailMap.Name = cData.Application.GetWord(3888);
            grdDetailMap.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            grdDetailMap.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            grdDetailMap.ShowAddButton = false;
            grdDetailMap.ShowCancelButton = false;
            grdDetailMap.ShowChartButton = false;
            grdDetailMap.ShowColumnHeader = true;
            grdDetailMap.ShowColumnSettingButton = false;
            grdDetailMap.ShowConfirmButton = false;
            grdDetailMap.ShowFilterButton = false;
            grdDetailMap.ShowFilterEditor = false;
            grdDetailMap.ShowGroupButton = false;
            grdDetailMap.ShowPrintButton = false;
            grdDetailMap.ShowRefreshButton = false;
            grdDetailMap.ShowSaveButton = false;
            grdDetailMap.ShowSearchPanel = false;
            grdDetailMap.ShowSelectorButton = false;
            grdDetailMap.ShowSumPanel = false;
            grdDetailMap.ShowToolBarPanel = false;
            grdDetailMap.ShowToolTip = true;
            grdDetailMap.ShowTotalRow = false;
            grdDetailMap.ShowUsageButton = false;
            grdDetailMap.ShowViewButton = false;
            grdDetailMap.Size = new System.Drawing.Size(599, 40);
            grdDetailMap.TabIndex = 7;
            grdDetailMap.TagSaveColumn = "";
            grdDetailMap.VisualFilter = null;
            // 
            // btnAddDetail
            // 
            btnAddDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAddDetail.Location = new System.Drawing.Point(397, 80);
            btnAddDetail.Name = cData.Application.GetWord(3906);
            btnAddDetail.Size = new System.Drawing.Size(42, 22);
            btnAddDetail.TabIndex = 6;
            btnAddDetail.Text = cData.Application.GetWord(3928);
            btnAddDetail.Click += new System.EventHandler(btnAddDetail_Click);
            // 
            // lstDetailDest
            // 
            lstDetailDest.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lstDetailDest.FormattingEnabled = true;
            lstDetailDest.Location = new System.Drawing.Point(3, 33);
            lstDetailDest.Name = cData.Application.GetWord(3944);
            lstDetailDest.Size = new System.Drawing.Size(393, 212);
            lstDetailDest.TabIndex = 5;
            lstDetailDest.DoubleClick += new System.EventHandler(lstDest_DoubleClick);
            // 
            // lstDetailSource
            // 
            lstDetailSource.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lstDetailSource.FormattingEnabled = true;
            lstDetailSource.Location = new System.Drawing.Point(442, 33);
            lstDetailSource.Name = cData.Application.GetWord(3966);
            lstDetailSource.Size = new System.Drawing.Size(156, 212);
            lstDetailSource.TabIndex = 4;
            // 
            // grpHeader
            // 
            grpHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            grpHeader.Controls.Add(lblHeaderDest);
            grpHeader.Controls.Add(lblHeaderSource);
            grpHeader.Controls.Add(grdHeaderMap);
            grpHeader.Controls.Add(btnAddHeader);
            grpHeader.Controls.Add(lstHeaderDest);
            grpHeader.Controls.Add(lstHeaderSource);
            grpHeader.Location = new System.Drawing.Point(612, 20);
            grpHeader.Name = cData.Application.GetWord(3992);
            grpHeader.Size = new System.Drawing.Size(370, 296);
            grpHeader.TabIndex = 0;
            grpHeader.Text = cData.Application.GetWord(4018);
            // 
            // lblHeaderDest
            // 
            lblHeaderDest.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblHeaderDest.AutoSize = true;
            lblHeaderDest.Location = new System.Drawing.Point(90, 17);
            lblHeaderDest.Name = cData.Application.GetWord(4064);
            lblHeaderDest.Size = new System.Drawing.Size(77, 13);
            lblHeaderDest.TabIndex = 5;
            lblHeaderDest.Text = cData.Application.GetWord(4080);
            // 
            // lblHeaderSource
            // 
            lblHeaderSource.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblHeaderSource.AutoSize = true;
            lblHeaderSource.Location = new System.Drawing.Point(295, 17);
            lblHeaderSource.Name = cData.Application.GetWord(4108);
            lblHeaderSource.Size = new System.Drawing.Size(72, 13);
            lblHeaderSource.TabIndex = 4;
            lblHeaderSource.Text = cData.Application.GetWord(4124);
            // 
            // grdHeaderMap
            // 
            grdHeaderMap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grdHeaderMap.CustomCultureInfo = null;
            grdHeaderMap.DataSource = null;
            grdHeaderMap.DoFilterWithCurrentRowChange = false;
            grdHeaderMap.Font = new System.Drawing.Font(cData.Application.GetWord(4154), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            grdHeaderMap.FuncMiladyToShamsi = null;
            grdHeaderMap.FuncShamsiToMiladi = null;
            grdHeaderMap.GetDate = null;
            grdHeaderMap.GetTime = null;
            grdHeaderMap.GridBackColor = System.Drawing.SystemColors.Window;
            grdHeaderMap.ImageList = null;
            grdHeaderMap.janusSuperTip = null;
            grdHeaderMap.KeyFieldName = null;
            grdHeaderMap.Location = new System.Drawing.Point(6, 251);
            grdHeaderMap.MustSaveColumn = false;
            grdHeaderMap.MustSaveSort = true;
            grdHeaderMap.Name = cData.Application.GetWord(4170);
            grdHeaderMap.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            grdHeaderMap.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            grdHeaderMap.ShowAddButton = false;
            grdHeaderMap.ShowCancelButton = false;
            grdHeaderMap.ShowChartButton = false;
            grdHeaderMap.ShowColumnHeader = true;
            grdHeaderMap.ShowColumnSettingButton = false;
            grdHeaderMap.ShowConfirmButton = false;
            grdHeaderMap.ShowFilterButton = false;
            grdHeaderMap.ShowFilterEditor = false;
            grdHeaderMap.ShowGroupButton = false;
            grdHeaderMap.ShowPrintButton = false;
            grdHeaderMap.ShowRefreshButton = false;
            grdHeaderMap.ShowSaveButton = false;
            grdHeaderMap.ShowSearchPanel = false;
            grdHeaderMap.ShowSelectorButton = false;
            grdHeaderMap.ShowSumPanel = false;
            grdHeaderMap.ShowToolBarPanel = false;
            grdHeaderMap.ShowToolTip = true;
            grdHeaderMap.ShowTotalRow = false;
            grdHeaderMap.ShowUsageButton = false;
            grdHeaderMap.ShowViewButton = false;
            grdHeaderMap.Size = new System.Drawing.Size(359, 40);
            grdHeaderMap.TabIndex = 3;
            grdHeaderMap.TagSaveColumn = "";
            grdHeaderMap.VisualFilter = null;
            grdHeaderMap.DoubleClick += new System.EventHandler(grdMap_DoubleClick);
            // 
            // btnAddHeader
            // 
            btnAddHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAddHeader.Location = new System.Drawing.Point(165, 80);
            btnAddHeader.Name = cData.Application.GetWord(4190);
            btnAddHeader.Size = new System.Drawing.Size(42, 22);
            btnAddHeader.TabIndex = 2;
            btnAddHeader.Text = cData.Application.GetWord(4212);
            btnAddHeader.Click += new System.EventHandler(btnAddHeader_Click);
            // 
            // lstHeaderDest
            // 
            lstHeaderDest.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lstHeaderDest.FormattingEnabled = true;
            lstHeaderDest.Location = new System.Drawing.Point(6, 33);
            lstHeaderDest.Name = cData.Application.GetWord(4228);
            lstHeaderDest.Size = new System.Drawing.Size(158, 212);
            lstHeaderDest.TabIndex = 1;
            lstHeaderDest.DoubleClick += new System.EventHandler(lstDest_DoubleClick);
            // 
            // lstHeaderSource
            // 
            lstHeaderSource.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lstHeaderSource.FormattingEnabled = true;
            lstHeaderSource.Location = new System.Drawing.Point(209, 33);
            lstHeaderSource.Name = cData.Application.GetWord(4252);
            lstHeaderSource.Size = new System.Drawing.Size(158, 212);
            lstHeaderSource.TabIndex = 0;
            // 
            // grpSettings
            // 
            grpSettings.BackColor = System.Drawing.Color.Transparent;
            grpSettings.Controls.Add(txtCustomText);
            grpSettings.Controls.Add(chkCustomText);
            grpSettings.Controls.Add(btnCopyAutoVoucher);
            grpSettings.Controls.Add(chkAdditionalOption);
            grpSettings.Controls.Add(sgPriority);
            grpSettings.Controls.Add(chkInsertRls);
            grpSettings.Controls.Add(chkUseEndAnalyze);
            grpSettings.Controls.Add(chkNoVoucherWithoutAnalyze);
            grpSettings.Controls.Add(grpAnalyzeType);
            grpSettings.Controls.Add(chkIsByAnalyze);
            grpSettings.Controls.Add(chkSourceLink);
            grpSettings.Controls.Add(chkInActive);
            grpSettings.Controls.Add(txtSourceCondition);
            grpSettings.Controls.Add(sbSourceVoucherType);
            grpSettings.Controls.Add(sbDestVoucherType);
            grpSettings.Dock = System.Windows.Forms.DockStyle.Top;
            grpSettings.Location = new System.Drawing.Point(0, 0);
            grpSettings.Name = cData.Application.GetWord(4280);
            grpSettings.Size = new System.Drawing.Size(985, 150);
            grpSettings.TabIndex = 0;
            grpSettings.Text = cData.Application.GetWord(4306);
            // 
            // txtCustomText
            // 
            txtCustomText.AllowNegative = false;
            txtCustomText.AllowNewline = true;
            txtCustomText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtCustomText.CanShowBigTextEdit = true;
            txtCustomText.CanShowCalculate = false;
            txtCustomText.DesignMode = CustomControls.Common.eDesignMode.Normal;
            txtCustomText.FloatCount = 4;
            txtCustomText.Formul = "";
            txtCustomText.IsCurency = false;
            txtCustomText.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtCustomText.LabelText = cData.Application.GetWord(4348);
            txtCustomText.LabelVisable = false;
            txtCustomText.Location = new System.Drawing.Point(59, 126);
            txtCustomText.Name = cData.Application.GetWord(4354);
            txtCustomText.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtCustomText.Size = new System.Drawing.Size(383, 21);
            txtCustomText.TabIndex = 23;
            txtCustomText.TextType = CustomControls.CustomEdit.eTextType.String;
            txtCustomText.Value = "";
            // 
            // chkCustomText
            // 
            chkCustomText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkCustomText.Location = new System.Drawing.Point(448, 129);
            chkCustomText.Name = cData.Application.GetWord(4380);
            chkCustomText.Size = new System.Drawing.Size(139, 15);
            chkCustomText.TabIndex = 22;
            chkCustomText.Text = cData.Application.GetWord(4404);
            // 
            // btnCopyAutoVoucher
            // 
            btnCopyAutoVoucher.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnCopyAutoVoucher.Location = new System.Drawing.Point(956, 101);
            btnCopyAutoVoucher.Name = cData.Application.GetWord(4458);
            btnCopyAutoVoucher.Size = new System.Drawing.Size(21, 22);
            btnCopyAutoVoucher.TabIndex = 21;
            btnCopyAutoVoucher.Text = cData.Application.GetWord(4500);
            btnCopyAutoVoucher.ToolTipText = cData.Application.GetWord(4510);
            btnCopyAutoVoucher.Click += new System.EventHandler(btnCopyAutoVoucher_Click);
            // 
            // chkAdditionalOption
            // 
            chkAdditionalOption.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkAdditionalOption.Location = new System.Drawing.Point(296, 108);
            chkAdditionalOption.Name = cData.Application.GetWord(4568);
            chkAdditionalOption.Size = new System.Drawing.Size(291, 15);
            chkAdditionalOption.TabIndex = 20;
            chkAdditionalOption.Text = cData.Application.GetWord(4600);
            // 
            // sgPriority
            // 
            sgPriority.AllowChangeData = true;
            sgPriority.AllowNewRecord = false;
            sgPriority.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sgPriority.DoNotAddAnyRow = false;
            sgPriority.Font = new System.Drawing.Font(cData.Application.GetWord(4714), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sgPriority.FuncMiladyToShamsi = null;
            sgPriority.FuncShamsiToMiladi = null;
            sgPriority.GetDate = null;
            sgPriority.GetTime = null;
            sgPriority.Location = new System.Drawing.Point(59, 9);
            sgPriority.MenuStringGrid = null;
            sgPriority.Name = cData.Application.GetWord(4730);
            sgPriority.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sgPriority.ShowOkButton = false;
            sgPriority.ShowToolBar = false;
            sgPriority.ShowViewButton = false;
            sgPriority.Size = new System.Drawing.Size(184, 94);
            sgPriority.TabIndex = 19;
            sgPriority.VisableSelector = false;
            // 
            // chkInsertRls
            // 
            chkInsertRls.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkInsertRls.Location = new System.Drawing.Point(54, 109);
            chkInsertRls.Name = cData.Application.GetWord(4758);
            chkInsertRls.Size = new System.Drawing.Size(225, 15);
            chkInsertRls.TabIndex = 18;
            chkInsertRls.Text = cData.Application.GetWord(4786);
            chkInsertRls.CheckedChanged += new System.EventHandler(chkInsertRls_CheckedChanged);
            // 
            // chkUseEndAnalyze
            // 
            chkUseEndAnalyze.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkUseEndAnalyze.Location = new System.Drawing.Point(486, 87);
            chkUseEndAnalyze.Name = cData.Application.GetWord(4868);
            chkUseEndAnalyze.Size = new System.Drawing.Size(101, 15);
            chkUseEndAnalyze.TabIndex = 17;
            chkUseEndAnalyze.Text = cData.Application.GetWord(4898);
            chkUseEndAnalyze.ToolTipText = cData.Application.GetWord(4936);
            // 
            // chkNoVoucherWithoutAnalyze
            // 
            chkNoVoucherWithoutAnalyze.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkNoVoucherWithoutAnalyze.Location = new System.Drawing.Point(243, 15);
            chkNoVoucherWithoutAnalyze.Name = cData.Application.GetWord(5154);
            chkNoVoucherWithoutAnalyze.Size = new System.Drawing.Size(237, 15);
            chkNoVoucherWithoutAnalyze.TabIndex = 16;
            chkNoVoucherWithoutAnalyze.Text = cData.Application.GetWord(5196);
            // 
            // grpAnalyzeType
            // 
            grpAnalyzeType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpAnalyzeType.BackColor = System.Drawing.SystemColors.Control;
            grpAnalyzeType.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.Panel;
            grpAnalyzeType.Controls.Add(rbAnalyzeType0);
            grpAnalyzeType.Controls.Add(rbAnalyzeType1);
            grpAnalyzeType.Enabled = false;
            grpAnalyzeType.Location = new System.Drawing.Point(246, 36);
            grpAnalyzeType.Name = cData.Application.GetWord(5282);
            grpAnalyzeType.Size = new System.Drawing.Size(234, 66);
            grpAnalyzeType.TabIndex = 15;
            grpAnalyzeType.Text = cData.Application.GetWord(5312);
            grpAnalyzeType.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // rbAnalyzeType0
            // 
            rbAnalyzeType0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            rbAnalyzeType0.BackColor = System.Drawing.Color.Transparent;
            rbAnalyzeType0.Checked = true;
            rbAnalyzeType0.Location = new System.Drawing.Point(6, 14);
            rbAnalyzeType0.Name = cData.Application.GetWord(5368);
            rbAnalyzeType0.Size = new System.Drawing.Size(179, 16);
            rbAnalyzeType0.TabIndex = 15;
            rbAnalyzeType0.TabStop = true;
            rbAnalyzeType0.Text = cData.Application.GetWord(5386);
            // 
            // rbAnalyzeType1
            // 
            rbAnalyzeType1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            rbAnalyzeType1.BackColor = System.Drawing.Color.Transparent;
            rbAnalyzeType1.Location = new System.Drawing.Point(40, 38);
            rbAnalyzeType1.Name = cData.Application.GetWord(5444);
            rbAnalyzeType1.Size = new System.Drawing.Size(145, 16);
            rbAnalyzeType1.TabIndex = 12;
            rbAnalyzeType1.Text = cData.Application.GetWord(5470);
            // 
            // chkIsByAnalyze
            // 
            chkIsByAnalyze.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkIsByAnalyze.Location = new System.Drawing.Point(471, 63);
            chkIsByAnalyze.Name = cData.Application.GetWord(5526);
            chkIsByAnalyze.Size = new System.Drawing.Size(116, 15);
            chkIsByAnalyze.TabIndex = 10;
            chkIsByAnalyze.Text = cData.Application.GetWord(5554);
            chkIsByAnalyze.CheckedChanged += new System.EventHandler(chkIsByAnalyze_CheckedChanged);
            // 
            // chkSourceLink
            // 
            chkSourceLink.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkSourceLink.Location = new System.Drawing.Point(529, 36);
            chkSourceLink.Name = cData.Application.GetWord(5600);
            chkSourceLink.Size = new System.Drawing.Size(58, 15);
            chkSourceLink.TabIndex = 9;
            chkSourceLink.Text = cData.Application.GetWord(5620);
            chkSourceLink.CheckedChanged += new System.EventHandler(chkSourceLink_CheckedChanged);
            // 
            // chkInActive
            // 
            chkInActive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkInActive.Location = new System.Drawing.Point(529, 15);
            chkInActive.Name = cData.Application.GetWord(5640);
            chkInActive.Size = new System.Drawing.Size(58, 15);
            chkInActive.TabIndex = 8;
            chkInActive.Text = cData.Application.GetWord(5666);
            chkInActive.CheckedChanged += new System.EventHandler(chkInActive_CheckedChanged);
            // 
            // txtSourceCondition
            // 
            txtSourceCondition.AllowNegative = false;
            txtSourceCondition.AllowNewline = true;
            txtSourceCondition.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtSourceCondition.CanShowBigTextEdit = true;
            txtSourceCondition.CanShowCalculate = false;
            txtSourceCondition.DesignMode = CustomControls.Common.eDesignMode.Normal;
            txtSourceCondition.FloatCount = 4;
            txtSourceCondition.Formul = "";
            txtSourceCondition.IsCurency = false;
            txtSourceCondition.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtSourceCondition.LabelText = cData.Application.GetWord(5686);
            txtSourceCondition.LabelVisable = true;
            txtSourceCondition.Location = new System.Drawing.Point(632, 63);
            txtSourceCondition.Multiline = true;
            txtSourceCondition.Name = cData.Application.GetWord(5702);
            txtSourceCondition.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtSourceCondition.Size = new System.Drawing.Size(244, 60);
            txtSourceCondition.TabIndex = 7;
            txtSourceCondition.TextType = CustomControls.CustomEdit.eTextType.String;
            txtSourceCondition.Value = "";
            // 
            // sbSourceVoucherType
            // 
            sbSourceVoucherType.AllowChangeHeight = false;
            sbSourceVoucherType.AllowOnlineSearch = true;
            sbSourceVoucherType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sbSourceVoucherType.BackColor = System.Drawing.Color.Transparent;
            sbSourceVoucherType.ColorScheme = null;
            sbSourceVoucherType.Desc1FieldName = null;
            sbSourceVoucherType.Desc1Value = "";
            sbSourceVoucherType.Desc1With = 224;
            sbSourceVoucherType.Desc2FieldName = null;
            sbSourceVoucherType.Desc2Value = "";
            sbSourceVoucherType.Font = new System.Drawing.Font(cData.Application.GetWord(5730), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbSourceVoucherType.GridFont = new System.Drawing.Font(cData.Application.GetWord(5746), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbSourceVoucherType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            sbSourceVoucherType.InfoColumnValue = null;
            sbSourceVoucherType.KeyFieldName = null;
            sbSourceVoucherType.KeyValue = null;
            sbSourceVoucherType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            sbSourceVoucherType.LabelText = cData.Application.GetWord(5762);
            sbSourceVoucherType.LabelVisable = true;
            sbSourceVoucherType.Location = new System.Drawing.Point(632, 15);
            sbSourceVoucherType.MethodGetData = null;
            sbSourceVoucherType.MultiSelect = false;
            sbSourceVoucherType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            sbSourceVoucherType.Name = cData.Application.GetWord(5806);
            sbSourceVoucherType.NewRecordClass = null;
            sbSourceVoucherType.RasSourceDate = null;
            sbSourceVoucherType.ReadOnly = false;
            sbSourceVoucherType.ReOpenDataTable = false;
            sbSourceVoucherType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbSourceVoucherType.SaveGridInfo = null;
            sbSourceVoucherType.ShowDesc2 = false;
            sbSourceVoucherType.ShowOpenFormButton = false;
            sbSourceVoucherType.ShowRasPanel = false;
            sbSourceVoucherType.Size = new System.Drawing.Size(244, 21);
            sbSourceVoucherType.SpecifySelectedRow = true;
            sbSourceVoucherType.TabIndex = 6;
            sbSourceVoucherType.Tag1 = null;
            sbSourceVoucherType.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            sbSourceVoucherType.TreeModeOption = treeModeOptionClass1;
            sbSourceVoucherType.VisualStyleManager = null;
            sbSourceVoucherType.Selected += new CustomControls.SearchBox.OnSelected(sbSourceVoucherType_Selected);
            // 
            // sbDestVoucherType
            // 
            sbDestVoucherType.AllowChangeHeight = false;
            sbDestVoucherType.AllowOnlineSearch = true;
            sbDestVoucherType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sbDestVoucherType.BackColor = System.Drawing.Color.Transparent;
            sbDestVoucherType.ColorScheme = null;
            sbDestVoucherType.Desc1FieldName = null;
            sbDestVoucherType.Desc1Value = "";
            sbDestVoucherType.Desc1With = 224;
            sbDestVoucherType.Desc2FieldName = null;
            sbDestVoucherType.Desc2Value = "";
            sbDestVoucherType.Font = new System.Drawing.Font(cData.Application.GetWord(5848), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbDestVoucherType.GridFont = new System.Drawing.Font(cData.Application.GetWord(5864), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            sbDestVoucherType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            sbDestVoucherType.InfoColumnValue = null;
            sbDestVoucherType.KeyFieldName = null;
            sbDestVoucherType.KeyValue = null;
            sbDestVoucherType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            sbDestVoucherType.LabelText = cData.Application.GetWord(5880);
            sbDestVoucherType.LabelVisable = true;
            sbDestVoucherType.Location = new System.Drawing.Point(632, 39);
            sbDestVoucherType.MethodGetData = null;
            sbDestVoucherType.MultiSelect = false;
            sbDestVoucherType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            sbDestVoucherType.Name = cData.Application.GetWord(5902);
            sbDestVoucherType.NewRecordClass = null;
            sbDestVoucherType.RasSourceDate = null;
            sbDestVoucherType.ReadOnly = false;
            sbDestVoucherType.ReOpenDataTable = false;
            sbDestVoucherType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbDestVoucherType.SaveGridInfo = null;
            sbDestVoucherType.ShowDesc2 = false;
            sbDestVoucherType.ShowOpenFormButton = false;
            sbDestVoucherType.ShowRasPanel = false;
            sbDestVoucherType.Size = new System.Drawing.Size(244, 21);
            sbDestVoucherType.SpecifySelectedRow = true;
            sbDestVoucherType.TabIndex = 2;
            sbDestVoucherType.Tag1 = null;
            sbDestVoucherType.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            sbDestVoucherType.TreeModeOption = treeModeOptionClass2;
            sbDestVoucherType.VisualStyleManager = null;
            sbDestVoucherType.Selected += new CustomControls.SearchBox.OnSelected(sbDestVoucherType_Selected);
            // 
            // grdAutoVoucher
            // 
            grdAutoVoucher.CustomCultureInfo = null;
            grdAutoVoucher.DataSource = null;
            grdAutoVoucher.Dock = System.Windows.Forms.DockStyle.Top;
            grdAutoVoucher.DoFilterWithCurrentRowChange = false;
            grdAutoVoucher.Font = new System.Drawing.Font(cData.Application.GetWord(5940), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            grdAutoVoucher.FuncMiladyToShamsi = null;
            grdAutoVoucher.FuncShamsiToMiladi = null;
            grdAutoVoucher.GetDate = null;
            grdAutoVoucher.GetTime = null;
            grdAutoVoucher.GridBackColor = System.Drawing.SystemColors.Window;
            grdAutoVoucher.ImageList = null;
            grdAutoVoucher.janusSuperTip = null;
            grdAutoVoucher.KeyFieldName = null;
            grdAutoVoucher.Location = new System.Drawing.Point(0, 0);
            grdAutoVoucher.MustSaveColumn = false;
            grdAutoVoucher.MustSaveSort = true;
            grdAutoVoucher.Name = cData.Application.GetWord(5956);
            grdAutoVoucher.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            grdAutoVoucher.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            grdAutoVoucher.ShowAddButton = false;
            grdAutoVoucher.ShowCancelButton = false;
            grdAutoVoucher.ShowChartButton = false;
            grdAutoVoucher.ShowColumnHeader = true;
            grdAutoVoucher.ShowColumnSettingButton = false;
            grdAutoVoucher.ShowConfirmButton = false;
            grdAutoVoucher.ShowFilterButton = false;
            grdAutoVoucher.ShowFilterEditor = false;
            grdAutoVoucher.ShowGroupButton = false;
            grdAutoVoucher.ShowPrintButton = false;
            grdAutoVoucher.ShowRefreshButton = false;
            grdAutoVoucher.ShowSaveButton = true;
            grdAutoVoucher.ShowSearchPanel = false;
            grdAutoVoucher.ShowSelectorButton = false;
            grdAutoVoucher.ShowSumPanel = false;
            grdAutoVoucher.ShowToolTip = true;
            grdAutoVoucher.ShowTotalRow = false;
            grdAutoVoucher.ShowUsageButton = false;
            grdAutoVoucher.ShowViewButton = false;
            grdAutoVoucher.Size = new System.Drawing.Size(987, 146);
            grdAutoVoucher.TabIndex = 5;
            grdAutoVoucher.TagSaveColumn = "";
            grdAutoVoucher.VisualFilter = null;
            grdAutoVoucher.SaveBottonClick += new System.EventHandler(grdAutoVoucher_SaveBottonClick);
            grdAutoVoucher.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(grdAutoVoucher_CurrentRowChanged);
            // 
            // frmAutoVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(987, 618);
            this.Controls.Add(pnlMain);
            this.Controls.Add(grdAutoVoucher);
            this.Name = cData.Application.GetWord(5974);
            this.Text = cData.Application.GetWord(6006);
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            pnlMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grpMapping).EndInit();
            grpMapping.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grpDetail).EndInit();
            grpDetail.ResumeLayout(false);
            grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grpHeader).EndInit();
            grpHeader.ResumeLayout(false);
            grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grpSettings).EndInit();
            grpSettings.ResumeLayout(false);
            grpSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grpAnalyzeType).EndInit();
            grpAnalyzeType.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
