/*
 * Runs the asset sale voucher form on top of the shared master-detail base form. The constructors
 * that take a TData call InitializeClass. InitializeClass creates the operation objects, ties
 * header fields of the sale to controls through AddRealation, and gives each search box its data
 * loader and grid field names. CreateGridColumn lays out the detail grid. Picking an asset in a
 * row's asset column fills that row through the related columns and sbAsset_Selected. The
 * parameterless constructor only builds the designer layout, so the operation objects stay unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using DataApp;
using CustomControls;
using Types;
using BaseF2;
using BaseOperationClass.stf;
using BaseOperationClass.AstVoucher;
using BaseOperationClass.Ast;
using System.Linq;
using BaseOperationClass.Common;
using BaseOperationClass.Accounting;
namespace AstF
{
    public partial class AssetSale : frmMasterDetail
    {
        /// <summary>
        /// The same object is assigned to _operationclass, so the base form's operations and the
        /// bindings below all work on this one header.
        /// </summary>
        private AstSaleHeader _astSale;
        private AccAccount _Account;
        private AstAsset _astAsset;
        private PersonCompnay _customer;
        /// <summary>
        /// Leaves _astSale and the other lookup objects null, because InitializeClass is not called
        /// here.
        /// </summary>
        public AssetSale(): base()
        {
            InitializeComponent();
        }
        public AssetSale(TData AData):base(AData)
        {
            InitializeClass();
        }
        /// <summary>
        /// HeaderId is handed to the base form unchanged, before InitializeClass builds the
        /// operation objects.
        /// </summary>
        public AssetSale(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitializeClass();
        }
        void InitializeClass()
        {
            InitializeComponent();

            ShowAccForm = true;
            _astSale = new AstSaleHeader(FData.MiddleLayer);
            _Account = new AccAccount(FData.MiddleLayer);
            _astAsset = new AstAsset(FData.MiddleLayer);
            _customer = new PersonCompnay(FData.MiddleLayer);
            // This must come before the AddRealation calls below, since they are made through
            // _operationclass.
            _operationclass = _astSale;




            // Each call links one header field to a control. A search box can carry several
            // fields: sbRefer gets the type id and description, and sbAccount gets id, code and
            // description.
            _operationclass.AddRealation(_astSale.AccVoucherNum, this.txtAccVoucherNum);
            _operationclass.AddRealation(_astSale.ReferVoucherTypeId, this.sbRefer);
            _operationclass.AddRealation(_astSale.ReferVoucherTypeDesc, this.sbRefer);
            _operationclass.AddRealation(_astSale.VoucherDate, this.dpVoucherDate);
            _operationclass.AddRealation(_astSale.SalePrice, this.txtSalePrice);
            _operationclass.AddRealation(_astSale.SaleDesc, this.txtSaleDesc);
            _operationclass.AddRealation(_astSale.VoucherNumber, this.txtVoucherNumber);
            _operationclass.AddRealation(_astSale.InActive, this.chkInActive);

            _operationclass.AddRealation(_astSale.AccountId, this.sbAccount);
            _operationclass.AddRealation(_astSale.AccountCode, this.sbAccount);
            _operationclass.AddRealation(_astSale.AccountDesc, this.sbAccount);
            // filterStr is not passed on. Each time the box asks for data, the whole result of
            // MoeenShow for the session is returned.
            this.sbAccount.MethodGetData += delegate(string filterStr) { return _Account.MoeenShow(FData.SessionId, null); };
            this.sbAccount.SetDataGrid = _Account.SetDataGrid1;
            this.sbAccount.KeyFieldName = _Account.KeyFieldName;
            this.sbAccount.Desc1FieldName = _Account.AccountCode.GridFieldName;
            this.sbAccount.Desc2FieldName = _Account.AccountDesc.GridFieldName;



            _operationclass.AddRealation(_astSale.CustomerId, this.sbCustomer);
            _operationclass.AddRealation(_astSale.CustomerName, this.sbCustomer);
            // The customer box shows only the full-name description, because Desc2FieldName is not
            // set here.
            this.sbCustomer.MethodGetData += delegate(string filterStr) { return _customer.MainShowLimitColumn(FData.SessionId, null, null); };
            this.sbCustomer.SetDataGrid = _customer.SetDataGrid1;
            this.sbCustomer.KeyFieldName = _customer.KeyFieldName;
            this.sbCustomer.Desc1FieldName = _customer.PersonFullName.GridFieldName;


            StfComputeYears _Year = new StfComputeYears(FData.MiddleLayer);
            // A null result only shows an error message. Setup goes on, and the year ids below
            // keep their default of 0 unless rows are found.
            if (_Year.MainShow(FData.SessionId, null) == null)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessageError("در بانک اطلاعاتی سال ها تعریف نشده است.", null);
            }
            int FromComputeYearId = 0;
            int ToComputeYearId = 0;
            // Rows are sorted by orderNo. The first row's year id becomes the lower bound and the
            // last row's id the upper bound. For example, orderNo 1, 2, 3 with ids 7, 8, 9 gives
            // From 7 and To 9. TryParse leaves 0 when the value is not an integer.
            if (_Year.MainTable.Rows.Count > 0)
            {
               Int32.TryParse(Convert.ToString(_Year.MainTable.Select("", "orderNo").AsEnumerable().
                   FirstOrDefault()[_Year.ComputeYearID.GridFieldName]),out FromComputeYearId);
                Int32.TryParse(Convert.ToString(_Year.MainTable.Select("", "orderNo").AsEnumerable().
                    LastOrDefault()[_Year.ComputeYearID.GridFieldName]), out ToComputeYearId);
            }
            // The lambda captures the two year ids. They are computed once here and do not change
            // on later searches.
            sbAsset.MethodGetData += delegate(string filterStr) { return _astAsset.MainShow(FData.SessionId, null, 1, true, null, null, FilterInfo.eOperationType.And
                                                , FromComputeYearId, ToComputeYearId, this._SerachBoxPlaceInfo, true, null, null, 0); };
            sbAsset.SetDataGrid = _astAsset.SetDataGrid1;
            sbAsset.KeyFieldName = _astAsset.KeyFieldName;
            sbAsset.Desc1FieldName = _astAsset.AssetCode.GridFieldName;
            sbAsset.Desc2FieldName = _astAsset.AssetDesc.GridFieldName;
        }

        /// <summary>
        /// Columns are added in display order. RowNum is filled automatically and cannot be edited.
        /// </summary>
        protected override void CreateGridColumn()
        {
            ColumnInfo MyData = new ColumnInfo(_astSale.Detail.RowNum.FieldName, _astSale.Detail.RowNum.Caption, _astSale.Detail.RowNum.Width);
            MyData.Visable = true;
            MyData.ColumnType = ColumnInfo.eColumnType.String;
            MyData.AutoNumber = true;
            MyData.ReadOnly = true;
            this.DetailGrid.stringGrid.ColInfo.Add(MyData);

            // This hidden column gets its value from the Ref_Number column's RelatedColumn list
            // when a reference is picked in sbReferDet.
            MyData = new ColumnInfo(_astSale.Detail.ReferID.FieldName);
            MyData.Visable = false;
            MyData.ShowField = "ReferID";
            MyData.ColumnType = ColumnInfo.eColumnType.Numeric;
            this.DetailGrid.stringGrid.ColInfo.Add(MyData);

            MyData = new ColumnInfo(_astSale.Detail.Ref_Number.GridFieldName, _astSale.Detail.Ref_Number.Caption, _astSale.Detail.Ref_Number.Width);
            MyData.Visable = false;
            MyData.ColumnType = ColumnInfo.eColumnType.SearchBox;
            MyData.SearchBox = this.sbReferDet;
            MyData.RelatedColumn.AddRange(new string[] { _astSale.Detail.ReferID.GridFieldName });
            this.DetailGrid.stringGrid.ColInfo.Add(MyData);



            // Hidden key column. ShowField maps it to the asset list's AssetID column, so the
            // chosen asset's key lands here.
            MyData = new ColumnInfo(_astSale.Detail.AssetId.FieldName, _astSale.Detail.AssetId.Caption, _astSale.Detail.AssetId.Width);
            MyData.Visable = false;
            MyData.ShowField = _astAsset.AssetID.GridFieldName;
            MyData.ColumnType = ColumnInfo.eColumnType.Numeric;
            this.DetailGrid.stringGrid.ColInfo.Add(MyData);

            // This is the only editable asset column. Choosing a code through sbAsset fills the
            // five related columns listed, and the values they show come from their ShowField
            // mappings.
            MyData = new ColumnInfo(_astSale.Detail.AssetCode.GridFieldName, _astSale.Detail.AssetCode.Caption, 100);
            MyData.Visable = true;
            MyData.ColumnType = ColumnInfo.eColumnType.SearchBox;
            MyData.SearchBox = this.sbAsset;
            MyData.RelatedColumn.AddRange(new string[] { _astSale.Detail.AssetId.GridFieldName
                                            ,_astSale.Detail.AssetDesc.GridFieldName
                                            , _astSale.Detail.EndPrice.GridFieldName
                                            ,_astSale.Detail.FinalDepreciation.GridFieldName
                                            ,_astSale.Detail.OfficePrice.GridFieldName });
            this.DetailGrid.stringGrid.ColInfo.Add(MyData);

            MyData = new ColumnInfo(_astSale.Detail.AssetDesc.GridFieldName, _astSale.Detail.AssetDesc.Caption, 400);
            MyData.ShowField = _astAsset.AssetDesc.GridFieldName;
            MyData.ReadOnly = true;
            MyData.ColumnType = ColumnInfo.eColumnType.String;
            this.DetailGrid.stringGrid.ColInfo.Add(MyData);

            MyData = new ColumnInfo(_astSale.Detail.EndPrice.FieldName, _astSale.Detail.EndPrice.Caption, _astSale.Detail.EndPrice.Width);
            MyData.ShowField = _astAsset.EndPrice.GridFieldName;
            MyData.ColumnType = ColumnInfo.eColumnType.Numeric;
            // The chained assignment sets IsCurrency to true and then ReadOnly to that same value.
            MyData.ReadOnly = MyData.IsCurrency = true;
            this.DetailGrid.stringGrid.ColInfo.Add(MyData);

            MyData = new ColumnInfo(_astSale.Detail.FinalDepreciation.FieldName, _astSale.Detail.FinalDepreciation.Caption, _astSale.Detail.FinalDepreciation.Width);
            MyData.ShowField = _astAsset.FinalDepreciation.GridFieldName;
            MyData.ColumnType = ColumnInfo.eColumnType.Numeric;
            MyData.ReadOnly = MyData.IsCurrency = true;
            this.DetailGrid.stringGrid.ColInfo.Add(MyData);


            MyData = new ColumnInfo(_astSale.Detail.OfficePrice.FieldName, _astSale.Detail.OfficePrice.Caption, _astSale.Detail.OfficePrice.Width);
            MyData.ShowField = _astAsset.OfficePrice.GridFieldName;
            MyData.ColumnType = ColumnInfo.eColumnType.Numeric;
            MyData.ReadOnly = MyData.IsCurrency = true;
            this.DetailGrid.stringGrid.ColInfo.Add(MyData);
        }
        /// <summary>
        /// Copies description and value columns from the first selected row into the current detail
        /// row. Only Rows[0] is used, even though sbAsset allows several selections. Columns are
        /// read by the detail grid's field names. Convert.ToString turns DBNull into an empty
        /// string.
        /// </summary>
        void sbAsset_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            // With nothing selected, the row's current values are left as they are.
            if (e.SelectRowCount == 0) return;
            this.DetailGrid.stringGrid[_astSale.Detail.AssetDesc.GridFieldName].Value = Convert.ToString(
                                        e.SelectRow.Rows[0][_astSale.Detail.AssetDesc.GridFieldName]);
            this.DetailGrid.stringGrid[_astSale.Detail.EndPrice.GridFieldName].Value = Convert.ToString(
                                          e.SelectRow.Rows[0][_astSale.Detail.EndPrice.GridFieldName]);
            this.DetailGrid.stringGrid[_astSale.Detail.FinalDepreciation.GridFieldName].Value = Convert.ToString(
                                        e.SelectRow.Rows[0][_astSale.Detail.FinalDepreciation.GridFieldName]);
            this.DetailGrid.stringGrid[_astSale.Detail.OfficePrice.GridFieldName].Value = Convert.ToString(
                                         e.SelectRow.Rows[0][_astSale.Detail.OfficePrice.GridFieldName]);

        }
        /// <summary>
        /// Focus takes effect once the form is visible, which is why it is called on Shown rather
        /// than in the constructor.
        /// </summary>
        private void AssetSale_Shown(object sender, EventArgs e)
        {
            this.sbAccount.Focus();
        }
        /// <summary>
        /// The same four parameter types are returned for every class and method name: long,
        /// TMethodInfo, DataTable and PlaceInfo.
        /// </summary>
        protected override Type[] GetMethodParameterType(string ClassName, string MethodName)
        {
            return new Type[] { typeof(long), typeof(TBaseOperation.TMethodInfo), typeof(DataTable), typeof(PlaceInfo) };
        }
        protected override void Dispose(bool disposing)
        {
            // The designer sets components to null and never creates it, so in practice only the
            // base dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
