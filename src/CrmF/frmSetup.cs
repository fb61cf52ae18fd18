/*
 * Edits setup vouchers on top of the master/detail base form. The TData constructor builds the
 * header operation object and the customer, installer and service/goods lookup objects on the
 * session's MiddleLayer, hands the header object to the base as _operationclass and binds each
 * header field to its control. CreateGridColumn describes the detail grid, tying the service/goods
 * code column to the hidden sbServiceGoods box. Several handlers share one rule: the customer box
 * is locked while a reference voucher is in play and reopened when it is cleared or a new voucher
 * starts. Report hooks supply parameter types and values for methods whose names contain "kart".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.UI.StatusBar;
using System.Linq;
using System.Drawing.Printing;
using Types;

using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Crm;
using BaseOperationClass.stf;

using DataApp;

using Janus.Windows.GridEX;
using CustomControls;
using BaseF2;
using Janus.Windows.GridEX.SelectionFormatting;
using FarsiLibrary.Win;


namespace CrmF
{
    public partial class frmSetup : frmMasterDetail
    {
        /// <summary>
        /// Header operation object, also stored in _operationclass so the base form's load, save
        /// and binding work act on it. Only the TData constructor creates these four fields; the
        /// parameterless constructor leaves them null.
        /// </summary>
        private BaseOperationClass.Crm.CrmSetupHeader _CrmSetup;
        protected BaseOperationClass.Common.ServiceGoods _ServiceGood=null;
        protected BaseOperationClass.stf.StfStaff _Installer=null;
        protected BaseOperationClass.Sale.SaleCustomer _Customer = null;

        /// <summary>
        /// Lays out the controls only; no operation objects, bindings or search box data sources
        /// are set up here.
        /// </summary>
        public frmSetup()
        {
            InitializeComponent();
        }

        public frmSetup(DataApp.TData AData)
            : base(AData)
        {
            // Must run first, because every AddRealation call and search box setting below uses
            // controls this creates.
            InitializeComponent();
            _CrmSetup = new BaseOperationClass.Crm.CrmSetupHeader(this.FData.MiddleLayer);
            _ServiceGood = new BaseOperationClass.Common.ServiceGoods(this.FData.MiddleLayer);
            _Installer = new BaseOperationClass.stf.StfStaff(this.FData.MiddleLayer);
            _Customer = new BaseOperationClass.Sale.SaleCustomer(this.FData.MiddleLayer);

            // Set before the AddRealation calls, since the bindings are registered on this object.
            _operationclass = _CrmSetup;
            // Two header fields are bound to the same sbRefer box, each under its own column name;
            // the customer and installer pairs below follow the same pattern.
            _operationclass.AddRealation(_CrmSetup.ReferVoucherTypeId, sbRefer, "ReferVoucherTypeIdName");
            _operationclass.AddRealation(_CrmSetup.ReferVoucherTypeDesc, sbRefer, "ReferVoucherTypeDesc");

            _operationclass.AddRealation(_CrmSetup.VoucherNumber, txtVoucherNumber, "VoucherNumber");
            _operationclass.AddRealation(_CrmSetup.VoucherDate, dpVoucherDate, "VoucherDate");
            _operationclass.AddRealation(_CrmSetup.TransfereeName, txtTransfereeName, "TransfereeName");
            _operationclass.AddRealation(_CrmSetup.ReferNumber, txtReferNumber, "ReferNumber");
            _operationclass.AddRealation(_CrmSetup.ReferDate, dpReferDate, "ReferDate");
            _operationclass.AddRealation(_CrmSetup.VoucherDesc, txtVoucherDesc, "VoucherDesc");
            _operationclass.AddRealation(_CrmSetup.MayAnewSetup, chkMayAnewSetup, "MayAnewSetup");
            _operationclass.AddRealation(_CrmSetup.InActive, chkInActive, "InActive");

            _operationclass.AddRealation(_CrmSetup.CustomerId, sbCustomer, "CustomerId");
            _operationclass.AddRealation(_CrmSetup.CustomerName, sbCustomer, "CustomerName");
            // The customer box gets its rows from GetCustomerData and its grid layout from
            // _Customer. Its key column comes from _Customer.KeyFieldName and its shown text from
            // PersonFullName.
            this.sbCustomer.MethodGetData += new CustomControls.SearchBox.OnMethodGetData(GetCustomerData);
            this.sbCustomer.NewRecordClass = _Customer;
            this.sbCustomer.SetDataGrid += new CustomControls.SearchBox.OnSetDataGrid(_Customer.SetDataGrid1);
            this.sbCustomer.KeyFieldName = _Customer.KeyFieldName;
            this.sbCustomer.Desc1FieldName = _Customer.PersonFullName.GridFieldName;

            _operationclass.AddRealation(_CrmSetup.InstallerId, sbInstaller, "InstallerId");
            _operationclass.AddRealation(_CrmSetup.InstallerName, sbInstaller, "InstallerName");
            // Same wiring as the customer box, but rows come from the installer's few-column
            // select and the shown text from FullName.
            this.sbInstaller.MethodGetData += new CustomControls.SearchBox.OnMethodGetData(GetInstallerData);
            this.sbInstaller.NewRecordClass = _Installer;
            this.sbInstaller.SetDataGrid += new CustomControls.SearchBox.OnSetDataGrid(_Installer.SetDataGrid1);
            this.sbInstaller.KeyFieldName = _Installer.KeyFieldName;
            this.sbInstaller.Desc1FieldName = _Installer.FullName.GridFieldName;


            _ServiceGood = new BaseOperationClass.Common.ServiceGoods(this.FData.MiddleLayer);

            // sbServiceGoods is bound to no header field; it serves only as the editor of the
            // detail code column. The designer makes it multi-select, hidden, and shows both code
            // and description.
            this.sbServiceGoods.MethodGetData += new CustomControls.SearchBox.OnMethodGetData(GetServiceGoodsData);
            this.sbServiceGoods.SetDataGrid += new CustomControls.SearchBox.OnSetDataGrid(_ServiceGood.SetDataGrid1);
            this.sbServiceGoods.KeyFieldName = _ServiceGood.ServiceGoodsId.GridFieldName;
            this.sbServiceGoods.Desc1FieldName = _ServiceGood.ServiceGoodsCode.GridFieldName;
            this.sbServiceGoods.Desc2FieldName = _ServiceGood.ServiceGoodsDesc.GridFieldName;

            // Attached files are flagged in the voucher list by GridTop_DrawCellImage.
            this.ShowAttachButton = true;

        }


        #region Grid

        /// <summary>
        /// Column order here is the grid order: row number, hidden refer id, hidden refer number,
        /// hidden goods id, code, description, quantity, hidden remaining quantity.
        /// </summary>
        protected override void CreateGridColumn()
            {
                ColumnInfo RowNum = new ColumnInfo(_CrmSetup.Detail.RowNum.FieldName, _CrmSetup.Detail.RowNum.Caption, _CrmSetup.Detail.RowNum.Width);
                RowNum.Visable = true;
                RowNum.ColumnType = ColumnInfo.eColumnType.Numeric;
                // Numbered by the grid and read-only, so users cannot set row numbers.
                RowNum.AutoNumber = true;
                RowNum.ReadOnly = true;
                DetailGrid.stringGrid.ColInfo.Add(RowNum);

                ColumnInfo Detail_ReferId = new ColumnInfo(_CrmSetup.Detail.ReferId.FieldName);
                Detail_ReferId.Visable = false;
                Detail_ReferId.ShowField = "ReferId";
                Detail_ReferId.ColumnType = ColumnInfo.eColumnType.Numeric;
                DetailGrid.stringGrid.ColInfo.Add(Detail_ReferId);


                // Hidden search-box column on sbReferDet, linked to the refer id column above.
                ColumnInfo Ref_Number = new ColumnInfo(_CrmSetup.Detail.Ref_Number.GridFieldName, _CrmSetup.Detail.Ref_Number.Caption, _CrmSetup.Detail.Ref_Number.Width);
                Ref_Number.Visable = false;
                Ref_Number.ColumnType = ColumnInfo.eColumnType.SelectSearchBox;
                Ref_Number.SearchBox = this.sbReferDet;
                Ref_Number.RelatedColumn.AddRange(new string[] { _CrmSetup.Detail.ReferId.GridFieldName });
                DetailGrid.stringGrid.ColInfo.Add(Ref_Number);

                ColumnInfo Detail_ServiceGoodsId = new ColumnInfo(_CrmSetup.Detail.ServiceGoodsId.GridFieldName);
                Detail_ServiceGoodsId.Visable = false;
                Detail_ServiceGoodsId.ShowField = _ServiceGood.ServiceGoodsId.GridFieldName;
                Detail_ServiceGoodsId.Visable = false;
                DetailGrid.stringGrid.ColInfo.Add(Detail_ServiceGoodsId);


                // Read-only as text, yet edited through the sbServiceGoods search box selection.
                ColumnInfo Detail_ServiceGoodsCode = new ColumnInfo(_CrmSetup.Detail.ServiceGoodsCode.GridFieldName, _CrmSetup.Detail.ServiceGoodsCode.Caption, _CrmSetup.Detail.ServiceGoodsCode.Width);
                Detail_ServiceGoodsCode.ReadOnly = true;
                Detail_ServiceGoodsCode.ColumnType = ColumnInfo.eColumnType.SelectSearchBox;
                Detail_ServiceGoodsCode.SearchBox = this.sbServiceGoods;
                Detail_ServiceGoodsCode.ShowField = _ServiceGood.ServiceGoodsCode.GridFieldName;
                // Ties the hidden id column and the description column to this column's search box
                // selection.
                Detail_ServiceGoodsCode.RelatedColumn.AddRange(new string[] { _CrmSetup.Detail.ServiceGoodsId.GridFieldName,
                                                                               _CrmSetup.Detail.ServiceGoodsDesc.GridFieldName});
                DetailGrid.stringGrid.ColInfo.Add(Detail_ServiceGoodsCode);

                ColumnInfo Detail_ServiceGoodsDesc = new ColumnInfo(_CrmSetup.Detail.ServiceGoodsDesc.GridFieldName, _CrmSetup.Detail.ServiceGoodsDesc.Caption, _CrmSetup.Detail.ServiceGoodsDesc.Width);
                Detail_ServiceGoodsDesc.ReadOnly = true;
                Detail_ServiceGoodsDesc.ShowField = _ServiceGood.ServiceGoodsDesc.GridFieldName;
                Detail_ServiceGoodsDesc.Visable = true;
                DetailGrid.stringGrid.ColInfo.Add(Detail_ServiceGoodsDesc);

             
                ColumnInfo Quantity = new ColumnInfo(_CrmSetup.Detail.Quantity.GridFieldName, _CrmSetup.Detail.Quantity.Caption, _CrmSetup.Detail.Quantity.Width);
                Quantity.ColumnType = ColumnInfo.eColumnType.Numeric;
                // Both quantity columns are numeric with the currency flag set.
                Quantity.IsCurrency = true;
                DetailGrid.stringGrid.ColInfo.Add(Quantity);

                ColumnInfo RemainQuantity = new ColumnInfo(_CrmSetup.Detail.RemainQuantity.GridFieldName, _CrmSetup.Detail.RemainQuantity.Caption, _CrmSetup.Detail.RemainQuantity.Width);
                RemainQuantity.ColumnType = ColumnInfo.eColumnType.Numeric;
                RemainQuantity.IsCurrency = true;
                RemainQuantity.Visable = false;
                DetailGrid.stringGrid.ColInfo.Add(RemainQuantity);

            }

        #endregion

            /// <summary>
            /// Fixed voucher type id the base form uses when looking up reference vouchers; the
            /// same value feeds automatic numbering below.
            /// </summary>
            protected override int GetVoucherTypeIdForRefer()
            {
                return 990004;
            }



            /// <summary>
            /// With no selection nothing changes. Otherwise only the first selected row is used:
            /// its customer id and name are copied into sbCustomer, even when several rows were
            /// picked.
            /// </summary>
            private void sbSelectReferHeader_Selected(object sender, SearchFormOutputData e)
            {
                if (e.SelectRowCount == 0)
                {
                    return;
                }
                sbCustomer.KeyValue = e.SelectRow.Rows[0][_CrmSetup.CustomerId.GridFieldName].ToString();
                sbCustomer.Desc1Value = e.SelectRow.Rows[0][_CrmSetup.CustomerName.GridFieldName].ToString();
            }

            /// <summary>
            /// Row null means no current row, so the box is left as is.
            /// </summary>
            private void GridTop_CurrentRowChanged(DataRow row)
            {
                if (row == null)
                {
                    return;
                }
                // Enabled only when the row has no refer voucher type: a DBNull value enables the
                // box, while any stored type id disables it.
                sbCustomer.Enabled = row[_CrmSetup.ReferVoucherTypeId.GridFieldName] == DBNull.Value;
            }

            /// <summary>
            /// Zero selected rows enables the customer box; one or more disables it.
            /// </summary>
            private void sbRefer_Selected(object sender, SearchFormOutputData e)
            {
                sbCustomer.Enabled = (e.SelectRowCount == 0);
            }

            /// <summary>
            /// Base decides whether new mode is entered; the customer box is reopened only then,
            /// and the base result is returned unchanged.
            /// </summary>
            protected override bool SetNewMode(bool CanChangeTabOnEmpty, bool ClearDetail)
            {

                bool newMode = base.SetNewMode(CanChangeTabOnEmpty, ClearDetail);

                if (newMode)
                {
                    sbCustomer.Enabled = true;
                }
                return newMode;
            }


            /// <summary>
            /// Removing the reference lifts the lock set by sbRefer_Selected or
            /// GridTop_CurrentRowChanged.
            /// </summary>
            private void sbRefer_Cleared(object sender, ClearedEventArgs e)
            {
                sbCustomer.Enabled = true;
            }


            protected override int? GetVoucherTypeIdForAutoVoucherNumber()
            {
                return 990004;
            }

            /// <summary>
            /// Matching is case-insensitive on the method name only: "PrintKart" and "KARTLIST"
            /// both get an Int64 and an int parameter; other methods use the base signature.
            /// </summary>
            protected override Type[] GetMethodParameterType(string ClassName, string MethodName)
            {
                if (MethodName.ToLower().Contains("kart") == true)
                    return new Type[] { typeof(Int64), typeof(int) };
                else
                    return base.GetMethodParameterType(ClassName, MethodName);
            }

            /// <summary>
            /// For "kart" methods one named parameter receives the current voucher key as an int;
            /// every other parameter, and every other method, goes to the base lookup.
            /// </summary>
            public override object GetMethodParam_Child(string ClassName, string MethodName, string ParamName, 
                Type ParamType, ReportParamType rt, int RowIndex)
            {
                if (MethodName.ToLower().Contains("kart") == true &&
                    ParamName == "zuAdQbVR8h")
                {
                    return _operationclass.GetKeyValue().ToInt();
                }
                else
                {
                    return base.GetMethodParameterValue(ClassName, MethodName, ParamName, ParamType, rt, RowIndex);
                }
            }

        /// <summary>
        /// Only cells of the HasAttach column get an image. A DBNull value counts as false; true
        /// shows image 0 of imgAttach, the list assigned to GridTop in the designer.
        /// </summary>
        private void GridTop_DrawCellImage(object sender, DrawCellImageEventArgs e)
            {
                if (e.Column.DataMember == _CrmSetup.HasAttach.GridFieldName &&
                    e.Value.ToBoolDBNULL(false) == true)
                {
                    e.ImageIndex = 0;
                }
            }

        /// <summary>
        /// Data provider for sbCustomer: a full customer select for the current session.
        /// </summary>
        private DataTable GetCustomerData(string searchText)
            {
                return _Customer.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
            }

        /// <summary>
        /// Data provider for sbInstaller, using the staff select with fewer columns.
        /// </summary>
        private DataTable GetInstallerData(string searchText)
            {
                return _Installer.MainShowSelect_withFewCol(FData.SessionId, null, _SerachBoxPlaceInfo);
            }

        /// <summary>
        /// Data provider for sbServiceGoods, the detail grid's code column editor.
        /// </summary>
        private DataTable GetServiceGoodsData(string searchText)
            {
                return _ServiceGood.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
            }
        }
}
