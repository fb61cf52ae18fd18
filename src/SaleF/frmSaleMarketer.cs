/*
 * Edits a sale marketer record on a master-detail form. Header fields (voucher number and date,
 * start and end date, amount limit, all-vouchers flag) are bound to a SaleMarketerHeader object,
 * and the detail grid lists goods with a quantity formula. A separate table, RelateHeaders, holds
 * voucher links the user adds through sbSelectCountSale. That picker's rows come from a method
 * loaded by reflection, using the DLL, class and method names held by _ComCustomField. SaveChange
 * hands RelateHeaders to the header object before the base save, OpenDetail reloads it from
 * ShowInfoId, and SetNewMode empties it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseF2;
using DataApp;
using BaseOperationClass.Common;
using CustomControls;
using CustomControls.Common;
using System.Data;
using BaseOperationClass.Sale;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Types;
using Janus.Windows.EditControls;
using System.Linq;
using System.Reflection;
using BaseOperationClass;
using BaseOperationClass.SaleVoucher;

namespace SaleF
{
    public class frmSaleMarketer : frmMasterDetail
    {
        /// <summary>
        /// Operation object for the header and detail fields; InitForm also assigns it to
        /// _operationclass so the base form drives load and save through it.
        /// </summary>
        protected SaleMarketerHeader _SaleMarketerHeader;
        ComUnit _ComUnit;
        ServiceGoods _ServiceGoods;
        SaleEshantionHeaderInfo _SaleEshantionHeaderInfo;
        ComCustomField _ComCustomField;
        TBaseOperation.TMethodInfo _SaleEntafiMethodInfo;
        protected DataTable _DetailGoodsTable;
        /// <summary>
        /// Voucher links for the current record, built with four columns in InitForm. OpenDetail
        /// replaces the whole object with the ShowInfoId result, so from then on its columns come
        /// from that query.
        /// </summary>
        private DataTable RelateHeaders;
        private System.ComponentModel.IContainer components;
        private CustomMaskEdit dpEndDate;
        private CustomMaskEdit dpStartDate;
        private SearchBox pbUnit;
        private CustomGrid grdSelectVouchersData;
        private CustomGrid grdRelateHeaders;
        private UIButton btnReferCountDelete;
        private UIButton btnReferCountAdd;
        private SearchBox sbSelectCountSale;
        private SearchBox sbServiceGoods;
        private CustomEdit txtLimitMab;
        private CustomCheckBox chkIsLimitInAllVoucher;
        public frmSaleMarketer()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitForm is not called here, so the operation objects and RelateHeaders stay null until
        /// something calls it.
        /// </summary>
        public frmSaleMarketer(DataApp.TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            InitializeComponent();
        }
        public frmSaleMarketer(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            InitForm();
        }
        protected void InitForm()
        {
            // The check uses the runtime type, so a frmSaleMarketer_SaleMan instance gets the
            // SaleMan header class even while this base code runs.
            if (this is frmSaleMarketer_SaleMan)
            {
                _SaleMarketerHeader = new SaleMarketerHeader_SaleMan(FData.MiddleLayer);
            }
            else
            {
                _SaleMarketerHeader = new SaleMarketerHeader_Seller(FData.MiddleLayer);
            }
            _ComUnit = new ComUnit(FData.MiddleLayer);
            _ServiceGoods = new ServiceGoods(FData.MiddleLayer);
            _SaleEshantionHeaderInfo = new SaleEshantionHeaderInfo(FData.MiddleLayer);
            //
            _operationclass = _SaleMarketerHeader;
            // Each AddRealation pairs a header field with its control; _operationclass is set just
            // before, so the base form already holds this object.
            _SaleMarketerHeader.AddRealation(_SaleMarketerHeader.VoucherNumber, txtVoucherNumber);
            _SaleMarketerHeader.AddRealation(_SaleMarketerHeader.VoucherDate, dpVoucherDate);
            _SaleMarketerHeader.AddRealation(_SaleMarketerHeader.StartDate, dpStartDate);
            _SaleMarketerHeader.AddRealation(_SaleMarketerHeader.EndDate, dpEndDate);
            _SaleMarketerHeader.AddRealation(_SaleMarketerHeader.LimitMab, txtLimitMab);
            _SaleMarketerHeader.AddRealation(_SaleMarketerHeader.IsLimitInAllVoucher, chkIsLimitInAllVoucher);

            // Link rows are added in SelectRefer, which sets VoucherNo, RelatedVoucherTitle and
            // VoucherHeaderId (the id of the current custom field).
            RelateHeaders = new DataTable();
            DataColumn dc = new DataColumn("MarketerHeaderId", typeof(System.Int32));
            RelateHeaders.Columns.Add(dc);
            dc = new DataColumn("VoucherHeaderId", typeof(System.Int32));
            RelateHeaders.Columns.Add(dc);
            dc = new DataColumn("VoucherNo", typeof(System.String));
            RelateHeaders.Columns.Add(dc);
            dc = new DataColumn("RelatedVoucherTitle", typeof(System.String));
            RelateHeaders.Columns.Add(dc);
            _ServiceGoods = new ServiceGoods(FData.MiddleLayer);
            _ComCustomField = new ComCustomField(FData.MiddleLayer);
            // The _ComCustomField values read later (DllName, ClassName, MethodName, FieldName,
            // CustomFieldId) come from this object; the last call sets up grdSelectVouchersData
            // with it.
            _ComCustomField.ShowForForms(FData.SessionId, null, 24);
            string err = "";
            _ComCustomField.SetDataGrid1(grdSelectVouchersData, null, ref err, null);

            // Grid columns are added before the DataSource is assigned on the next line.
            _DetailGrid();
            grdRelateHeaders.DataSource = RelateHeaders.DefaultView;
            //
            pbUnit.MethodGetData = pbUnit_MethodGetData;
            pbUnit.SetDataGrid = _ServiceGoods.SetDataGrid1;
            pbUnit.KeyFieldName = _ServiceGoods.ServiceGoodsId.GridFieldName;
            pbUnit.Desc1FieldName = _ServiceGoods.ServiceGoodsCode.GridFieldName;
            //
            sbServiceGoods.MethodGetData = sbServiceGoods_MethodGetData;
            sbServiceGoods.SetDataGrid = _ServiceGoods.SetDataGrid1;
            sbServiceGoods.KeyFieldName = _ServiceGoods.ServiceGoodsId.GridFieldName;
            sbServiceGoods.Desc1FieldName = _ServiceGoods.ServiceGoodsCode.GridFieldName;
            //
            OpenDetail += new EventHandler(frmSaleMarketer_OpenDetail);
            grdRelateHeaders.btnShowSelector_Click();

            DetailGrid.stringGrid.ChangedAnyValue += new StringGrid.OnChangedAnyValue(stringGrid_ChangedAnyValue);
        }

        void stringGrid_ChangedAnyValue(object Sender, ChangedAnyValueEventArgs e)
        {

        }

        /// <summary>
        /// Adds four columns to grdRelateHeaders: three hidden with zero width and one visible with
        /// a caption.
        /// </summary>
        private void _DetailGrid()
        {
            Janus.Windows.GridEX.GridEXColumn col = CreateCol("VhrhjuYj8a", 0, false, null, "");
            grdRelateHeaders.gridMain.Tables[0].Columns.Add(col);

            col = CreateCol("wsKWMUK08g", 0, false, null, "");
            grdRelateHeaders.gridMain.Tables[0].Columns.Add(col);

            col = CreateCol("PkGLZ5qg6Q", 0, false, null, "");
            grdRelateHeaders.gridMain.Tables[0].Columns.Add(col);

            col = CreateCol("xCDYbK26t7", 145, true, null, "شماره فاکتور");
            grdRelateHeaders.gridMain.Tables[0].Columns.Add(col);
            grdRelateHeaders.btnShowSelector_Click();
        }
        /// <summary>
        /// Key and DataMember share the same name, so a column binds to the data column of that
        /// name; Tag carries the FieldInfo, which is null in every call in this class.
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
        /// If the base refuses the switch, existing links are kept; otherwise the new record starts
        /// with no links.
        /// </summary>
        protected override bool SetNewMode(bool CanChangeTabOnEmpty, bool ClearDetail)
        {
            if (!(base.SetNewMode(CanChangeTabOnEmpty, ClearDetail)))
            {
                return false;
            }
            RelateHeaders.Clear();
            return true;
        }
        /// <summary>
        /// ColInfo order is the on-screen column order. QuantityFormul is the only visible column
        /// not marked ReadOnly.
        /// </summary>
        protected override void CreateGridColumn()
        {
            ColumnInfo col = new ColumnInfo(// Row number
                _SaleMarketerHeader.Detail.RowNum.FieldName,
                _SaleMarketerHeader.Detail.RowNum.Caption,
                _SaleMarketerHeader.Detail.RowNum.Width);
            col.Visable = true;
            col.ColumnType = ColumnInfo.eColumnType.Text;
            col.AutoNumber = true;
            col.ReadOnly = true;
            DetailGrid.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(// Id
                _SaleMarketerHeader.Detail.MarketerDetailId.GridFieldName);
            col.IsKey = true;
            col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(// ServiceGoodsId key
                _SaleMarketerHeader.Detail.ServiceGoodsId.GridFieldName);
            col.Visable = false;
            col.ShowField = _ServiceGoods.ServiceGoodsId.GridFieldName;
            col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(// ServiceGoodsCode
                _SaleMarketerHeader.Detail.ServiceGoodsCode.GridFieldName,
                _SaleMarketerHeader.Detail.ServiceGoodsCode.Caption,
                _SaleMarketerHeader.Detail.ServiceGoodsCode.Width);
            col.ReadOnly = true;
            col.Visable = true;
            // Goods are chosen through the hidden pbUnit search box rather than typed. The
            // RelatedColumn entries let a pick fill the description and id cells, and ShowField
            // names the ServiceGoods grid field each cell copies.
            col.ColumnType = ColumnInfo.eColumnType.SearchCol;
            col.SearchBox = pbUnit;
            col.RelatedColumn.AddRange(new string[] { 
                    _SaleMarketerHeader.Detail.ServiceGoodsDesc.GridFieldName, 
                    _SaleMarketerHeader.Detail.ServiceGoodsId.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(// ServiceGoodsDesc
                _SaleMarketerHeader.Detail.ServiceGoodsDesc.GridFieldName,
                _SaleMarketerHeader.Detail.ServiceGoodsDesc.Caption,
                _SaleMarketerHeader.Detail.ServiceGoodsDesc.Width);
            col.ReadOnly = true;
            col.ColumnType = ColumnInfo.eColumnType.Text;
            col.Visable = true;
            col.ShowField = _ServiceGoods.ServiceGoodsDesc.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(// QuantityFormul
                _SaleMarketerHeader.Detail.QuantityFormul.GridFieldName,
                _SaleMarketerHeader.Detail.QuantityFormul.Caption,
                _SaleMarketerHeader.Detail.QuantityFormul.Width);
            col.Visable = true;
            col.ColumnType = ColumnInfo.eColumnType.Text;
            col.TextAlignment = ColumnInfo.eTextAlignment.Left;
            DetailGrid.stringGrid.ColInfo.Add(col);
        }
        /// <summary>
        /// RelateHeaders must be assigned before the base save runs. Rows removed by the delete
        /// button stay in the table in Deleted state when they came from loaded data; rows added
        /// and then deleted before saving leave the table entirely.
        /// </summary>
        protected override bool SaveChange(bool IsTempSave)
        {
            _SaleMarketerHeader.HeaderIds = RelateHeaders;
            return (base.SaveChange(IsTempSave));
        }
        private DataTable ChangeDtBindDtGrid(DataTable tbl)
        {
            DataTable dt = null;
            string strOutput = string.Empty;
            Types.CommonTask.GetChengeOfDataTable(RelateHeaders, ref dt, ref strOutput);
            return dt;
        }
        /// <summary>
        /// Showing the box raises its Showing event, which runs sbSelectCountSale_Showing to load
        /// the data.
        /// </summary>
        private void ShowReferNumberSelectPanel(object sender, EventArgs e)
        {
            sbSelectCountSale.Show();
        }
        /// <summary>
        /// Marks the selected link rows deleted; the changed flag is set only when at least one row
        /// was selected.
        /// </summary>
        private void btnReferCountDetele_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = grdRelateHeaders.GetSelectedDataRow();
            foreach (DataRow row in rows)
            {
                row.Delete();
            }
            if (rows.Count > 0)
            {
                isChangefFieldValue = true;
            }
        }
        /// <summary>
        /// RelateHeaders is null only when InitForm did not run, and then this adds the relate-grid
        /// columns.
        /// </summary>
        private void frmSaleMarketer_Load(object sender, EventArgs e)
        {
            if (RelateHeaders == null)
                _DetailGrid();
        }
        /// <summary>
        /// Without a current row in grdSelectVouchersData this returns and the box keeps its
        /// earlier data source. The ids collected go into KeyValue; the view may be filtered by the
        /// current custom field, so only those rows count. Example: a view holding rows with
        /// VoucherHeaderId 7 and 7 gives KeyValue [7, 7].
        /// </summary>
        private void sbSelectCountSale_Showing(object sender)
        {
            DataRow row = grdSelectVouchersData.GetCurrentRow(false);
            if (row == null) return;

            List<int> exceptValues = new List<int>();
            foreach (DataRowView rowview in grdRelateHeaders.DataSource as DataView)
            {
                exceptValues.Add(Convert.ToInt32(rowview["VoucherHeaderId"]));
            }
            sbSelectCountSale.KeyValue = exceptValues.ToArray();

            string DllName = _ComCustomField.DllName.Value.ToString(),
                    ClassName = _ComCustomField.ClassName.Value.ToString(),
                    MethodName = _ComCustomField.MethodName.Value.ToString();

            // The DLL is loaded from the application folder, and GetType with throwOnError true
            // throws if the class is absent. The class needs a constructor taking MiddleLayer.
            Type t = Assembly.LoadFrom(FData.ExePath_EndedWithSlash + DllName).GetType(ClassName, true);
            object ob = Activator.CreateInstance(t, FData.MiddleLayer);

            // The lookup matches this exact parameter list. If no method matches, an error is
            // shown and the picker is left unchanged.
            MethodInfo mi = t.GetMethod(MethodName, new Type[]{
                typeof(long),
                typeof(TBaseOperation.TMethodInfo),
                typeof(PlaceInfo)});
            if (mi == null)
            {
                FData.MiddleLayer.MessageCenter.ShowError("تابع مورد نظر یافت نشد.", DateTime.Now, 0, "خطا", false);
                return;
            }

            // Passes the session id, a null method info and the form's search-box place info; the
            // result must be a DataTable or the cast throws.
            DataTable tbl = (DataTable)mi.Invoke(ob, new object[] { FData.SessionId, null, _SerachBoxPlaceInfo });

            // نمایش اطلاعات فاکتورها در گرید
            (ob as BaseOperationClass.TBaseOperation).MainTable = tbl;
            // The getter ignores the filter text and returns the same table every time. Grid setup
            // and the key field come from the loaded instance. The description field name is the
            // value in the current custom field row's BankAccountName column.
            sbSelectCountSale.MethodGetData = delegate(string filterStr) { return tbl; };
            sbSelectCountSale.SetDataGrid = (ob as BaseOperationClass.TBaseOperation).SetDataGrid1;
            sbSelectCountSale.KeyFieldName = (ob as BaseOperationClass.TBaseOperation).KeyFieldName;
            sbSelectCountSale.Desc1FieldName = row["BankAccountName"].ToString();
        }
        /// <summary>
        /// For each picked row, adds a link unless a non-deleted row already has the current custom
        /// field id and the same voucher number, compared as integers through ToInt. Example: an
        /// existing row (7, "120") blocks a pick whose field gives 120 while custom field 7 is
        /// current. The changed flag is set whenever anything was picked, even if every pick was a
        /// duplicate.
        /// </summary>
        void SelectRefer(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                foreach (DataRow dr in e.SelectRow.Rows)
                {
                    if (RelateHeaders.AsEnumerable().Where(a =>
                        a.RowState != DataRowState.Deleted &&
                        a.Field<int>("VoucherHeaderId") == _ComCustomField.CustomFieldId.Value.ToInt(0) &&
                        a["VoucherNo"].ToInt(0) == dr[_ComCustomField.FieldName.Value.ToString()].ToInt(0)).Count() <= 0)
                    {
                        DataRow row = RelateHeaders.NewRow();
                        row["VoucherNo"] = dr[_ComCustomField.FieldName.Value.ToString()];
                        row["RelatedVoucherTitle"] = dr[sbSelectCountSale.Desc1FieldName];
                        row["VoucherHeaderId"] = (int)_ComCustomField.CustomFieldId.Value;
                        RelateHeaders.Rows.Add(row);
                    }
                }
                isChangefFieldValue = true;
            }
        }

        /// <summary>
        /// Shows only the links of the current custom field. With a null id, the previous filter
        /// and binding stay in place.
        /// </summary>
        private void grdSelectVouchersData_CurrentRowChanged(DataRow CurrentRow)
        {
            if (_ComCustomField.CustomFieldId.Value != null)
            {
                RelateHeaders.DefaultView.RowFilter = "VoucherHeaderId = " + _ComCustomField.CustomFieldId.Value.ToString();
                grdRelateHeaders.DataSource = RelateHeaders.DefaultView;
            }
        }

        /// <summary>
        /// Hides the sum panel each time the form is shown.
        /// </summary>
        private void pnlSum_Shown(object sender, EventArgs e)
        {
            pnlSum.Hide();
        }

        private void DetailGrid_CurrentRowChanged(DataRow CurrentRow)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also connects the +/- buttons, the Selected and Showing events of
        /// sbSelectCountSale, the voucher grid row change, Load and Shown to the handlers in this
        /// class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleMarketer));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            this.dpStartDate = new CustomControls.CustomMaskEdit();
            this.dpEndDate = new CustomControls.CustomMaskEdit();
            this.pbUnit = new CustomControls.SearchBox();
            this.grdSelectVouchersData = new CustomControls.CustomGrid();
            this.btnReferCountAdd = new Janus.Windows.EditControls.UIButton();
            this.btnReferCountDelete = new Janus.Windows.EditControls.UIButton();
            this.grdRelateHeaders = new CustomControls.CustomGrid();
            this.sbSelectCountSale = new CustomControls.SearchBox();
            this.sbServiceGoods = new CustomControls.SearchBox();
            this.txtLimitMab = new CustomControls.CustomEdit();
            this.chkIsLimitInAllVoucher = new CustomControls.CustomCheckBox();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.tpHeader.SuspendLayout();
            this.tpVoucherList.SuspendLayout();
            this.tpHeaderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).BeginInit();
            this.pnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(856, 148);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(856, 148);
            // 
            // GridTop
            // 
            this.GridTop.Size = new System.Drawing.Size(710, 97);
            this.GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.DetailGrid_CurrentRowChanged);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.sbServiceGoods);
            this.uiPanel1Container.Size = new System.Drawing.Size(854, 241);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbServiceGoods, 0);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Size = new System.Drawing.Size(854, 126);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Location = new System.Drawing.Point(0, 4);
            this.uiPanel2Container.Size = new System.Drawing.Size(856, 67);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new System.Drawing.Point(0, 129);
            this.ErrorGrid.Size = new System.Drawing.Size(854, 112);
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(856, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "Image0");
            this.imageList1.Images.SetKeyName(1, "Image1");
            this.imageList1.Images.SetKeyName(2, "Image2");
            this.imageList1.Images.SetKeyName(3, "Image3");
            this.imageList1.Images.SetKeyName(4, "Image4");
            this.imageList1.Images.SetKeyName(5, "Image5");
            this.imageList1.Images.SetKeyName(6, "Image6");
            this.imageList1.Images.SetKeyName(7, "Image7");
            this.imageList1.Images.SetKeyName(8, "Image8");
            this.imageList1.Images.SetKeyName(9, "Image9");
            this.imageList1.Images.SetKeyName(10, "Image10");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            // 
            // btnNew
            // 
            this.btnNew.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // btnSave
            // 
            this.btnSave.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Location = new System.Drawing.Point(279, 85);
            this.txtReferNumber.Size = new System.Drawing.Size(38, 21);
            this.txtReferNumber.Visible = false;
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(15, 5);
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 126);
            this.splitterError.Size = new System.Drawing.Size(854, 3);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.ForeColor = System.Drawing.Color.Black;
            this.lblVoucherStatus.Location = new System.Drawing.Point(597, 6);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 15);
            this.lblVoucherStatus.Text = "وضعیت";
            // 
            // btnSaveTemp
            // 
            this.btnSaveTemp.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Size = new System.Drawing.Size(710, 32);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(327, 7);
            // 
            // rbTempSave
            // 
            this.rbTempSave.Location = new System.Drawing.Point(409, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(623, 7);
            // 
            // dpReferDate
            // 
            this.dpReferDate.Location = new System.Drawing.Point(173, 85);
            this.dpReferDate.Size = new System.Drawing.Size(44, 21);
            this.dpReferDate.Visible = false;
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.LabelVisable = true;
            this.dpVoucherDate.Location = new System.Drawing.Point(15, 28);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(510, 7);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 22;
            this.sbRefer.Location = new System.Drawing.Point(216, 100);
            this.sbRefer.Size = new System.Drawing.Size(42, 21);
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add(this.chkIsLimitInAllVoucher);
            this.tpHeader.Controls.Add(this.txtLimitMab);
            this.tpHeader.Controls.Add(this.sbSelectCountSale);
            this.tpHeader.Controls.Add(this.grdRelateHeaders);
            this.tpHeader.Controls.Add(this.btnReferCountDelete);
            this.tpHeader.Controls.Add(this.btnReferCountAdd);
            this.tpHeader.Controls.Add(this.grdSelectVouchersData);
            this.tpHeader.Controls.Add(this.dpEndDate);
            this.tpHeader.Controls.Add(this.dpStartDate);
            this.tpHeader.Size = new System.Drawing.Size(854, 126);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpStartDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpEndDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.grdSelectVouchersData, 0);
            this.tpHeader.Controls.SetChildIndex(this.btnReferCountAdd, 0);
            this.tpHeader.Controls.SetChildIndex(this.btnReferCountDelete, 0);
            this.tpHeader.Controls.SetChildIndex(this.grdRelateHeaders, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectCountSale, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtLimitMab, 0);
            this.tpHeader.Controls.SetChildIndex(this.chkIsLimitInAllVoucher, 0);
            // 
            // tpVoucherList
            // 
            this.tpVoucherList.Size = new System.Drawing.Size(710, 129);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(856, 152);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 208);
            this.pnlDetail.Size = new System.Drawing.Size(856, 243);
            // 
            // pnlSum
            // 
            this.pnlSum.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSum.Location = new System.Drawing.Point(0, 451);
            this.pnlSum.Size = new System.Drawing.Size(856, 71);
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Location = new System.Drawing.Point(237, 85);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(332, 36);
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            // 
            // btnCopy
            // 
            this.btnCopy.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 522);
            this.sbBaseMain.Size = new System.Drawing.Size(856, 23);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlSum.Id = new System.Guid("a3c1f0d2-5b7e-4c19-9e2a-1d4f6b8c0a01");
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new System.Guid("a3c1f0d2-5b7e-4c19-9e2a-1d4f6b8c0a02");
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new System.Guid("a3c1f0d2-5b7e-4c19-9e2a-1d4f6b8c0a03");
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a3c1f0d2-5b7e-4c19-9e2a-1d4f6b8c0a01"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(856, 71), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a3c1f0d2-5b7e-4c19-9e2a-1d4f6b8c0a02"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(856, 152), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a3c1f0d2-5b7e-4c19-9e2a-1d4f6b8c0a03"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(856, 243), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a3c1f0d2-5b7e-4c19-9e2a-1d4f6b8c0a04"), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a3c1f0d2-5b7e-4c19-9e2a-1d4f6b8c0a05"), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a3c1f0d2-5b7e-4c19-9e2a-1d4f6b8c0a06"), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a3c1f0d2-5b7e-4c19-9e2a-1d4f6b8c0a07"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a3c1f0d2-5b7e-4c19-9e2a-1d4f6b8c0a08"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // dpStartDate
            // 
            this.dpStartDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.dpStartDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.dpStartDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.dpStartDate.FuncMiladyToShamsi = null;
            this.dpStartDate.FuncShamsiToMiladi = null;
            this.dpStartDate.GetDate = null;
            this.dpStartDate.GetTime = null;
            this.dpStartDate.HourLenght = 2;
            this.dpStartDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.dpStartDate.LabelText = "از تاریخ";
            this.dpStartDate.LabelVisable = true;
            this.dpStartDate.LinkMaskEdit = null;
            this.dpStartDate.Location = new System.Drawing.Point(15, 52);
            this.dpStartDate.Mask = "9999/99/99";
            this.dpStartDate.Name = "dpStartDate";
            this.dpStartDate.ShowMonthButton = false;
            this.dpStartDate.Size = new System.Drawing.Size(83, 21);
            this.dpStartDate.TabIndex = 38;
            this.dpStartDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.dpStartDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // dpEndDate
            // 
            this.dpEndDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.dpEndDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.dpEndDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.dpEndDate.FuncMiladyToShamsi = null;
            this.dpEndDate.FuncShamsiToMiladi = null;
            this.dpEndDate.GetDate = null;
            this.dpEndDate.GetTime = null;
            this.dpEndDate.HourLenght = 2;
            this.dpEndDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.dpEndDate.LabelText = "تا تاریخ";
            this.dpEndDate.LabelVisable = true;
            this.dpEndDate.LinkMaskEdit = null;
            this.dpEndDate.Location = new System.Drawing.Point(15, 76);
            this.dpEndDate.Mask = "9999/99/99";
            this.dpEndDate.Name = "dpEndDate";
            this.dpEndDate.ShowMonthButton = false;
            this.dpEndDate.Size = new System.Drawing.Size(83, 21);
            this.dpEndDate.TabIndex = 39;
            this.dpEndDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.dpEndDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // pbUnit
            // 
            this.pbUnit.AllowChangeHeight = false;
            this.pbUnit.AllowOnlineSearch = true;
            this.pbUnit.BackColor = System.Drawing.Color.Transparent;
            this.pbUnit.ColorScheme = null;
            this.pbUnit.Desc1FieldName = null;
            this.pbUnit.Desc1Value = "";
            this.pbUnit.Desc1With = 79;
            this.pbUnit.Desc2FieldName = null;
            this.pbUnit.Desc2Value = "";
            this.pbUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pbUnit.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pbUnit.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.pbUnit.InfoColumnValue = null;
            this.pbUnit.KeyFieldName = null;
            this.pbUnit.KeyValue = null;
            this.pbUnit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.pbUnit.LabelText = "کالا";
            this.pbUnit.LabelVisable = false;
            this.pbUnit.Location = new System.Drawing.Point(307, 226);
            this.pbUnit.MethodGetData = null;
            this.pbUnit.MultiSelect = true;
            this.pbUnit.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.pbUnit.Name = "pbUnit";
            this.pbUnit.NewRecordClass = null;
            this.pbUnit.ReadOnly = false;
            this.pbUnit.ReOpenDataTable = false;
            this.pbUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pbUnit.SaveGridInfo = null;
            this.pbUnit.ShowDesc2 = false;
            this.pbUnit.ShowOpenFormButton = false;
            this.pbUnit.Size = new System.Drawing.Size(99, 21);
            this.pbUnit.SpecifySelectedRow = true;
            this.pbUnit.TabIndex = 31;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.pbUnit.TreeModeOption = treeModeOptionClass1;
            this.pbUnit.Visible = false;
            this.pbUnit.VisualStyleManager = null;
            // 
            // grdSelectVouchersData
            // 
            this.grdSelectVouchersData.CustomCultureInfo = null;
            this.grdSelectVouchersData.DataSource = null;
            this.grdSelectVouchersData.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdSelectVouchersData.DoFilterWithCurrentRowChange = false;
            this.grdSelectVouchersData.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdSelectVouchersData.FuncMiladyToShamsi = null;
            this.grdSelectVouchersData.FuncShamsiToMiladi = null;
            this.grdSelectVouchersData.GetDate = null;
            this.grdSelectVouchersData.GetTime = null;
            this.grdSelectVouchersData.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdSelectVouchersData.ImageList = null;
            this.grdSelectVouchersData.janusSuperTip = null;
            this.grdSelectVouchersData.KeyFieldName = null;
            this.grdSelectVouchersData.Location = new System.Drawing.Point(666, 0);
            this.grdSelectVouchersData.MustSaveColumn = false;
            this.grdSelectVouchersData.MustSaveSort = true;
            this.grdSelectVouchersData.Name = "grdSelectVouchersData";
            this.grdSelectVouchersData.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.grdSelectVouchersData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdSelectVouchersData.ShowAddButton = false;
            this.grdSelectVouchersData.ShowCancelButton = false;
            this.grdSelectVouchersData.ShowChartButton = false;
            this.grdSelectVouchersData.ShowColumnHeader = true;
            this.grdSelectVouchersData.ShowColumnSettingButton = true;
            this.grdSelectVouchersData.ShowConfirmButton = false;
            this.grdSelectVouchersData.ShowFilterButton = true;
            this.grdSelectVouchersData.ShowFilterEditor = false;
            this.grdSelectVouchersData.ShowGroupButton = true;
            this.grdSelectVouchersData.ShowPrintButton = true;
            this.grdSelectVouchersData.ShowRefreshButton = false;
            this.grdSelectVouchersData.ShowSaveButton = false;
            this.grdSelectVouchersData.ShowSearchPanel = true;
            this.grdSelectVouchersData.ShowSelectorButton = true;
            this.grdSelectVouchersData.ShowSumPanel = false;
            this.grdSelectVouchersData.ShowToolBarPanel = false;
            this.grdSelectVouchersData.ShowTotalRow = false;
            this.grdSelectVouchersData.ShowUsageButton = true;
            this.grdSelectVouchersData.ShowViewButton = true;
            this.grdSelectVouchersData.Size = new System.Drawing.Size(188, 126);
            this.grdSelectVouchersData.TabIndex = 45;
            this.grdSelectVouchersData.TagSaveColumn = "";
            this.grdSelectVouchersData.VisualFilter = null;
            this.grdSelectVouchersData.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdSelectVouchersData_CurrentRowChanged);
            // 
            // btnReferCountAdd
            // 
            this.btnReferCountAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReferCountAdd.Location = new System.Drawing.Point(644, 2);
            this.btnReferCountAdd.Name = "btnReferCountAdd";
            this.btnReferCountAdd.Size = new System.Drawing.Size(20, 20);
            this.btnReferCountAdd.TabIndex = 46;
            this.btnReferCountAdd.Text = "+";
            this.btnReferCountAdd.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnReferCountAdd.Click += new System.EventHandler(this.ShowReferNumberSelectPanel);
            // 
            // btnReferCountDelete
            // 
            this.btnReferCountDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReferCountDelete.Location = new System.Drawing.Point(644, 26);
            this.btnReferCountDelete.Name = "btnReferCountDelete";
            this.btnReferCountDelete.Size = new System.Drawing.Size(20, 20);
            this.btnReferCountDelete.TabIndex = 47;
            this.btnReferCountDelete.Text = "-";
            this.btnReferCountDelete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnReferCountDelete.Click += new System.EventHandler(this.btnReferCountDetele_Click);
            // 
            // grdRelateHeaders
            // 
            this.grdRelateHeaders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRelateHeaders.CustomCultureInfo = null;
            this.grdRelateHeaders.DataSource = null;
            this.grdRelateHeaders.DoFilterWithCurrentRowChange = false;
            this.grdRelateHeaders.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdRelateHeaders.FuncMiladyToShamsi = null;
            this.grdRelateHeaders.FuncShamsiToMiladi = null;
            this.grdRelateHeaders.GetDate = null;
            this.grdRelateHeaders.GetTime = null;
            this.grdRelateHeaders.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdRelateHeaders.ImageList = null;
            this.grdRelateHeaders.janusSuperTip = null;
            this.grdRelateHeaders.KeyFieldName = null;
            this.grdRelateHeaders.Location = new System.Drawing.Point(410, 0);
            this.grdRelateHeaders.MustSaveColumn = false;
            this.grdRelateHeaders.MustSaveSort = true;
            this.grdRelateHeaders.Name = "grdRelateHeaders";
            this.grdRelateHeaders.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.grdRelateHeaders.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdRelateHeaders.ShowAddButton = false;
            this.grdRelateHeaders.ShowCancelButton = false;
            this.grdRelateHeaders.ShowChartButton = false;
            this.grdRelateHeaders.ShowColumnHeader = true;
            this.grdRelateHeaders.ShowColumnSettingButton = true;
            this.grdRelateHeaders.ShowConfirmButton = false;
            this.grdRelateHeaders.ShowFilterButton = true;
            this.grdRelateHeaders.ShowFilterEditor = false;
            this.grdRelateHeaders.ShowGroupButton = true;
            this.grdRelateHeaders.ShowPrintButton = true;
            this.grdRelateHeaders.ShowRefreshButton = false;
            this.grdRelateHeaders.ShowSaveButton = false;
            this.grdRelateHeaders.ShowSearchPanel = true;
            this.grdRelateHeaders.ShowSelectorButton = true;
            this.grdRelateHeaders.ShowSumPanel = false;
            this.grdRelateHeaders.ShowToolBarPanel = false;
            this.grdRelateHeaders.ShowTotalRow = false;
            this.grdRelateHeaders.ShowUsageButton = true;
            this.grdRelateHeaders.ShowViewButton = true;
            this.grdRelateHeaders.Size = new System.Drawing.Size(232, 129);
            this.grdRelateHeaders.TabIndex = 48;
            this.grdRelateHeaders.TagSaveColumn = "";
            this.grdRelateHeaders.VisualFilter = null;
            // 
            // sbSelectCountSale
            // 
            this.sbSelectCountSale.AllowChangeHeight = false;
            this.sbSelectCountSale.AllowOnlineSearch = true;
            this.sbSelectCountSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSelectCountSale.BackColor = System.Drawing.Color.Transparent;
            this.sbSelectCountSale.ColorScheme = null;
            this.sbSelectCountSale.Desc1FieldName = "";
            this.sbSelectCountSale.Desc1Value = "";
            this.sbSelectCountSale.Desc1With = 122;
            this.sbSelectCountSale.Desc2FieldName = "";
            this.sbSelectCountSale.Desc2Value = "";
            this.sbSelectCountSale.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSelectCountSale.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSelectCountSale.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbSelectCountSale.InfoColumnValue = null;
            this.sbSelectCountSale.KeyFieldName = "";
            this.sbSelectCountSale.KeyValue = 0;
            this.sbSelectCountSale.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSelectCountSale.LabelText = "فاکتور";
            this.sbSelectCountSale.LabelVisable = false;
            this.sbSelectCountSale.Location = new System.Drawing.Point(520, 46);
            this.sbSelectCountSale.MethodGetData = null;
            this.sbSelectCountSale.MultiSelect = true;
            this.sbSelectCountSale.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbSelectCountSale.MustSaveColumn = false;
            this.sbSelectCountSale.Name = "sbSelectCountSale";
            this.sbSelectCountSale.NewRecordClass = null;
            this.sbSelectCountSale.ReadOnly = false;
            this.sbSelectCountSale.ReOpenDataTable = true;
            this.sbSelectCountSale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSelectCountSale.SaveGridInfo = null;
            this.sbSelectCountSale.ShowDesc2 = false;
            this.sbSelectCountSale.ShowOpenFormButton = true;
            this.sbSelectCountSale.Size = new System.Drawing.Size(142, 21);
            this.sbSelectCountSale.SpecifySelectedRow = false;
            this.sbSelectCountSale.TabIndex = 49;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbSelectCountSale.TreeModeOption = treeModeOptionClass2;
            this.sbSelectCountSale.Visible = false;
            this.sbSelectCountSale.VisualStyleManager = null;
            this.sbSelectCountSale.Selected += new CustomControls.SearchBox.OnSelected(this.SelectRefer);
            this.sbSelectCountSale.Showing += new CustomControls.SearchBox.OnShowing(this.sbSelectCountSale_Showing);
            // 
            // sbServiceGoods
            // 
            this.sbServiceGoods.AllowChangeHeight = false;
            this.sbServiceGoods.AllowOnlineSearch = true;
            this.sbServiceGoods.BackColor = System.Drawing.Color.Transparent;
            this.sbServiceGoods.ColorScheme = null;
            this.sbServiceGoods.Desc1FieldName = null;
            this.sbServiceGoods.Desc1Value = "";
            this.sbServiceGoods.Desc1With = 79;
            this.sbServiceGoods.Desc2FieldName = null;
            this.sbServiceGoods.Desc2Value = "";
            this.sbServiceGoods.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbServiceGoods.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbServiceGoods.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbServiceGoods.InfoColumnValue = null;
            this.sbServiceGoods.KeyFieldName = null;
            this.sbServiceGoods.KeyValue = null;
            this.sbServiceGoods.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbServiceGoods.LabelText = "کالا";
            this.sbServiceGoods.LabelVisable = false;
            this.sbServiceGoods.Location = new System.Drawing.Point(150, 36);
            this.sbServiceGoods.MethodGetData = null;
            this.sbServiceGoods.MultiSelect = false;
            this.sbServiceGoods.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbServiceGoods.Name = "sbServiceGoods";
            this.sbServiceGoods.NewRecordClass = null;
            this.sbServiceGoods.ReadOnly = false;
            this.sbServiceGoods.ReOpenDataTable = false;
            this.sbServiceGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbServiceGoods.SaveGridInfo = null;
            this.sbServiceGoods.ShowDesc2 = false;
            this.sbServiceGoods.ShowOpenFormButton = false;
            this.sbServiceGoods.Size = new System.Drawing.Size(99, 21);
            this.sbServiceGoods.SpecifySelectedRow = true;
            this.sbServiceGoods.TabIndex = 32;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbServiceGoods.TreeModeOption = treeModeOptionClass3;
            this.sbServiceGoods.Visible = false;
            this.sbServiceGoods.VisualStyleManager = null;
            // 
            // txtLimitMab
            // 
            this.txtLimitMab.AllowNegative = false;
            this.txtLimitMab.AllowNewline = true;
            this.txtLimitMab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLimitMab.CanShowBigTextEdit = true;
            this.txtLimitMab.CanShowCalculate = false;
            this.txtLimitMab.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtLimitMab.FloatCount = 4;
            this.txtLimitMab.IsCurency = true;
            this.txtLimitMab.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtLimitMab.LabelText = "سقف مبلغ";
            this.txtLimitMab.LabelVisable = true;
            this.txtLimitMab.Location = new System.Drawing.Point(230, 7);
            this.txtLimitMab.Name = "txtLimitMab";
            this.txtLimitMab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLimitMab.Size = new System.Drawing.Size(84, 21);
            this.txtLimitMab.TabIndex = 50;
            this.txtLimitMab.TextType = CustomControls.CustomEdit.eTextType.Float;
            this.txtLimitMab.Value = "";
            // 
            // chkIsLimitInAllVoucher
            // 
            this.chkIsLimitInAllVoucher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsLimitInAllVoucher.BackColor = System.Drawing.Color.Transparent;
            this.chkIsLimitInAllVoucher.Location = new System.Drawing.Point(226, 30);
            this.chkIsLimitInAllVoucher.Name = "chkIsLimitInAllVoucher";
            this.chkIsLimitInAllVoucher.Size = new System.Drawing.Size(147, 23);
            this.chkIsLimitInAllVoucher.TabIndex = 51;
            this.chkIsLimitInAllVoucher.Text = "سقف در کل فاکتورها";
            // 
            // frmSaleMarketer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 545);
            this.Controls.Add(this.pbUnit);
            this.FormStat = BaseF2.frmMasterDetail.eFormStat.fsNew;
            this.Name = "frmSaleMarketer";
            this.Text = "بازاریاب فروش";
            this.Load += new System.EventHandler(this.frmSaleMarketer_Load);
            this.Shown += new System.EventHandler(this.pnlSum_Shown);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.TopRebar1, 0);
            this.Controls.SetChildIndex(this.pnlSum, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.pnlDetail, 0);
            this.Controls.SetChildIndex(this.pbUnit, 0);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.tpHeader.ResumeLayout(false);
            this.tpHeader.PerformLayout();
            this.tpVoucherList.ResumeLayout(false);
            this.tpHeaderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).EndInit();
            this.pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Ignores the filter text and returns the full goods list for the session.
        /// </summary>
        private DataTable pbUnit_MethodGetData(string filterStr)
        {
            return _ServiceGoods.MainShowSelect(FData.SessionId, null);
        }

        /// <summary>
        /// Same full goods list as pbUnit; the filter text is unused.
        /// </summary>
        private DataTable sbServiceGoods_MethodGetData(string filterStr)
        {
            return _ServiceGoods.MainShowSelect(FData.SessionId, null);
        }

        /// <summary>
        /// Reloads links for the opened record by MarketerHeaderId. If the query returns null, the
        /// cleared table is kept and an error is shown. The final call rebinds the grid, which
        /// otherwise still shows the old table's view once RelateHeaders is a new object; it
        /// rebinds only when CustomFieldId has a value.
        /// </summary>
        void frmSaleMarketer_OpenDetail(object sender, EventArgs e)
        {
            RelateHeaders.Clear();
            DataTable tbl = _SaleMarketerHeader.ShowInfoId(FData.SessionId, Convert.ToInt32(_SaleMarketerHeader.MarketerHeaderId.Value));
            if (tbl == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در دریافت فاکتورهای مرتبط", null);
            }
            else
            {
                RelateHeaders = tbl;
            }
            grdSelectVouchersData_CurrentRowChanged(null);
        }
    }
}
