/*
 * Partial form code that lays out the cheque grid's columns, loads a customer's debt and credit
 * table into a grid, and handles the detail grid's property columns. A column counts as a property
 * column when its InfoTag holds a PropertyInfp, and _IsLookupProperty splits these into two kinds.
 * Non-lookup ones are collected into the selected-ids table, made read-only or hidden. Lookup ones
 * take their data through the property search box that CreatePropertySearchbox builds and stores
 * in sbProperySelect. GetPropertyPrice copies the service goods price into the current row's Fee
 * when the current property column affects price.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using BaseOperationClass;
using BaseOperationClass.Common;
using BaseF2;
using BaseOperationClass.Trh;
using CustomControls;
using ReportForm;
using BaseOperationClass.SaleVoucher;
using Types;
using LansaRia;
using BaseOperationClass.TrhVoucher;
using Janus.Windows.GridEX;
using DataApp;

namespace SaleF
{
    public partial class frmBaseSale: frmMasterDetail
    {
        /// <summary>
        /// Appends the cheque column definitions to CashGrid.stringGrid.ColInfo, reusing one
        /// ColumnInfo variable for each entry. The hidden bank and location columns are filled
        /// through the search-box columns that list them as related columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void CreateChequeColumn()
        {
            CustomControls.ColumnInfo column;
            // The row-number column is a read-only, auto-numbered label, so users never type into
            // it.
            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.RowNum.FieldName,
                _TrhDocumentHeader.Detail.RowNum.Caption, _TrhDocumentHeader.Detail.RowNum.Width);
            column.Visable = true;

            column.ColumnType = CustomControls.ColumnInfo.eColumnType._Label;
            column.AutoNumber = true;
            column.ReadOnly = true;
            CashGrid.stringGrid.ColInfo.Add(column);

            // Built with only a field name, unlike the other columns, and flagged IsKey so the
            // detail id identifies each cheque row.
            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.DocumentDetailID.GridFieldName);
            column.IsKey = true;
            CashGrid.stringGrid.ColInfo.Add(column);

            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.Serial.GridFieldName,
                _TrhDocumentHeader.Detail.Serial.Caption, _TrhDocumentHeader.Detail.Serial.Width);
            column.Visable = false;
            CashGrid.stringGrid.ColInfo.Add(column);

            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.DocNum.GridFieldName,
                _TrhDocumentHeader.Detail.DocNum.Caption, _TrhDocumentHeader.Detail.DocNum.Width);
            CashGrid.stringGrid.ColInfo.Add(column);

            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.MaturityDate.GridFieldName,
                _TrhDocumentHeader.Detail.MaturityDate.Caption, _TrhDocumentHeader.Detail.MaturityDate.Width);
            column.ColumnType = CustomControls.ColumnInfo.eColumnType._DateTimePicker;
            CashGrid.stringGrid.ColInfo.Add(column);

            // Hidden but editable branch-code search column tied to sbBranchCode. Picking a branch
            // fills the eight related columns listed below: bank branch, account code, bank id,
            // code and description, and location id, code and description.
            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.BranchCode.GridFieldName,
                _TrhDocumentHeader.Detail.BranchCode.Caption, _TrhDocumentHeader.Detail.BranchCode.Width);
            column.ReadOnly = false;
            column.Visable = false;
            column.ColumnType = CustomControls.ColumnInfo.eColumnType._SearchBox;
            column.SearchBox = sbBranchCode;
            column.AlloEditSearchBox = true;
            column.RelatedColumn.AddRange(new string[]{ 
                _TrhDocumentHeader.Detail.BankBranch.GridFieldName,
                _TrhDocumentHeader.Detail.AccountCode.GridFieldName,
                _TrhDocumentHeader.Detail.BankID.GridFieldName,
                _TrhDocumentHeader.Detail.BankCode.GridFieldName,
                _TrhDocumentHeader.Detail.BankDesc.GridFieldName,
                _TrhDocumentHeader.Detail.LocationID.GridFieldName,
                _TrhDocumentHeader.Detail.LocationCode.GridFieldName,
                _TrhDocumentHeader.Detail.LocationDesc.GridFieldName
            });

            // ShowField names the branch-record field that this cell displays.
            column.ShowField = _BranchCode.BranchCode.GridFieldName;
            CashGrid.stringGrid.ColInfo.Add(column);

            // BankID and BankCode are hidden and read-only; they get their values as related
            // columns of the branch-code or bank-description search.
            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.BankID.GridFieldName,
                _TrhDocumentHeader.Detail.BankID.Caption, _TrhDocumentHeader.Detail.BankID.Width);
            column.ReadOnly = true;
            column.ShowField = _ComBank.BankID.GridFieldName;
            column.Visable = false;
            CashGrid.stringGrid.ColInfo.Add(column);


            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.BankCode.GridFieldName,
               _TrhDocumentHeader.Detail.BankCode.Caption, _TrhDocumentHeader.Detail.BankCode.Width);
            column.ReadOnly = true;
            column.ShowField = _ComBank.BankCode.GridFieldName;
            column.Visable = false;
            CashGrid.stringGrid.ColInfo.Add(column);

            // The bank description cell is read-only, yet its column carries the sbBank search
            // box; a pick there refills BankID and BankCode.
            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.BankDesc.GridFieldName,
                _TrhDocumentHeader.Detail.BankDesc.Caption, _TrhDocumentHeader.Detail.BankDesc.Width);
            column.ReadOnly = true;
            column.ColumnType = CustomControls.ColumnInfo.eColumnType._SearchBox;
            column.SearchBox = sbBank;
            column.RelatedColumn.AddRange(new string[] { 
               _TrhDocumentHeader.Detail.BankID.GridFieldName,
               _TrhDocumentHeader.Detail.BankCode.GridFieldName
            });
            
            column.ShowField = _ComBank.BankDesc1.GridFieldName;
            CashGrid.stringGrid.ColInfo.Add(column);

            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.BankBranch.GridFieldName,
               _TrhDocumentHeader.Detail.BankBranch.Caption, _TrhDocumentHeader.Detail.BankBranch.Width);
            column.ReadOnly = false;
            column.ShowField = _BranchCode.BankBranch.GridFieldName;
            column.SearchBox = sbBank ;
            CashGrid.stringGrid.ColInfo.Add(column);

            // Account code is a numeric column whose value comes from the branch record's
            // AccountCode field.
            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.AccountCode.GridFieldName,
               _TrhDocumentHeader.Detail.AccountCode.Caption, _TrhDocumentHeader.Detail.AccountCode.Width);
            column.ColumnType = CustomControls.ColumnInfo.eColumnType._Numeric;
            column.ShowField = _BranchCode.AccountCode.GridFieldName;
            CashGrid.stringGrid.ColInfo.Add(column);


            // The location columns follow the bank pattern: hidden id and code, plus a searchable
            // description column backed by sbLocation.
            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.LocationID.GridFieldName,
               _TrhDocumentHeader.Detail.LocationID.Caption, _TrhDocumentHeader.Detail.LocationID.Width);
            column.ReadOnly = true;
            column.ShowField = _ComLocation.LocationID.GridFieldName;
            column.Visable = false;
            CashGrid.stringGrid.ColInfo.Add(column);

            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.LocationCode.GridFieldName,
               _TrhDocumentHeader.Detail.LocationCode.Caption, _TrhDocumentHeader.Detail.LocationCode.Width);
            column.ReadOnly = true;
            column.ShowField = _ComLocation.LocationCode.GridFieldName;
            column.Visable = false;
            CashGrid.stringGrid.ColInfo.Add(column);

            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.LocationDesc.GridFieldName,
               _TrhDocumentHeader.Detail.LocationDesc.Caption, _TrhDocumentHeader.Detail.LocationDesc.Width);
            column.ReadOnly = true;
            column.ColumnType = CustomControls.ColumnInfo.eColumnType._SearchBox;
            column.SearchBox = sbLocation;
            column.RelatedColumn.AddRange(new string[] { 
               _TrhDocumentHeader.Detail.LocationID.GridFieldName,
               _TrhDocumentHeader.Detail.LocationCode.GridFieldName
            });

            column.ShowField = _ComLocation.LocationDesc.GridFieldName;
            CashGrid.stringGrid.ColInfo.Add(column);


            // The cheque amount is numeric and flagged as currency.
            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.DocPrice.GridFieldName,
                _TrhDocumentHeader.Detail.DocPrice.Caption, _TrhDocumentHeader.Detail.DocPrice.Width);
            column.ColumnType = CustomControls.ColumnInfo.eColumnType._Numeric;
            column.IsCurrency = true;
            CashGrid.stringGrid.ColInfo.Add(column);

            column = new CustomControls.ColumnInfo(_TrhDocumentHeader.Detail.DetailDesc.GridFieldName,
               _TrhDocumentHeader.Detail.DetailDesc.Caption, _TrhDocumentHeader.Detail.DetailDesc.Width);
            column.ReadOnly = false;
            CashGrid.stringGrid.ColInfo.Add(column);
        }

        /// <summary>
        /// Resolves the customer id, asks SaleVoucher.SaleRepCustomerDebt_Credit for that
        /// customer's table, and shows it in grdCustomerCredit using _arrInfoColumnValue. A null
        /// table leaves the grid as it was, and the message SetDataGrid1 returns in _Result is not
        /// read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowGridCustomerCredit(bool IsEmpty)
        {
            if (_Main.CustomerId.Value == null && _Main.CustomerId.Value == DBNull.Value && sbCustomer.KeyValue == null)
                return;

            int _CustomerId = 0;
            // _Main.CustomerId wins when it holds a value; otherwise the search box key is used.
            // For example, if CustomerId is DBNull and sbCustomer.KeyValue is 42, the id is 42.
            _CustomerId = (_Main.CustomerId.Value == null || _Main.CustomerId.Value == DBNull.Value)
                ? Convert.ToInt32(sbCustomer.KeyValue) : Convert.ToInt32(_Main.CustomerId.Value);

            string _Result = "";
            SaleVoucher _TmpMain = new SaleVoucher(FData.MiddleLayer);

            // The third argument is passed as null and _ShowVoucherPlaceInfo is forwarded as it
            // stands.
            DataTable _Table = _TmpMain.SaleRepCustomerDebt_Credit(FData.SessionId, _CustomerId, null, _ShowVoucherPlaceInfo);

            if (_Table != null)
            {
                _TmpMain.SetDataGrid1(grdCustomerCredit, _arrInfoColumnValue, ref _Result, _Table);
            }
        }


        /// <summary>
        /// Builds one row of PropertyId, PropertyValue and ServiceGoodsID for each non-lookup
        /// property column whose cell in the row is not DBNull. The row is drr, or the grid's
        /// current row when drr is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected DataTable GetProperySelected(DataRow drr, CustomControls.StringGridEX grid)
        {
            // Rows are added to the table that FData.SelectedIds hands out, which is returned.
            DataTable _Result = FData.SelectedIds; 
            DataRow _Current =drr== null? grid.stringGrid.GetCurrentRow():drr;
            foreach (CustomControls.ColumnInfo column in grid.stringGrid.ColInfo.Where(column => column.InfoTag is PropertyInfp
                && (column.InfoTag as PropertyInfp)._IsLookupProperty == false))
            {
                // A new row is made for every matching column, but it is only added to _Result
                // when the cell has a value; rows that are not added are dropped.
                DataRow _Temp = _Result.NewRow();
                // Property type 75004 columns whose field name lacks the MergedPropertyId name are
                // added without the RetSaleDocId check. Every other column is skipped when its
                // field name contains the RetSaleDocId name. So a 75004 column named with
                // RetSaleDocId is still added, while a column of another type with that name is
                // not.
                if ((column.InfoTag as PropertyInfp)._PropetyTypeId == 75004
                    && !(column.InfoTag as PropertyInfp)._FieldName.ToString().Contains(_Main.Detail.MergedPropertyId.FieldName)
                    )
                {
                    if (_Current[(column.InfoTag as PropertyInfp)._FieldName.ToString()] != DBNull.Value)
                    {
                        _Temp["PropertyId"] = (column.InfoTag as PropertyInfp)._PropertyId;
                        _Temp["PropertyValue"] = _Current[(column.InfoTag as PropertyInfp)._FieldName.ToString()];
                        // ServiceGoodsID is stored as DBNull when the source cell is null or
                        // DBNull, so the column never holds a CLR null.
                        _Temp["ServiceGoodsID"] = _Current[_Main.Detail.ServiceGoodsID.GridFieldName] == null
                            || _Current[_Main.Detail.ServiceGoodsID.GridFieldName] == DBNull.Value ? DBNull.Value :
                                _Current[_Main.Detail.ServiceGoodsID.GridFieldName];
                        _Result.Rows.Add(_Temp); 
                    }
                }
                else if (!(column.InfoTag as PropertyInfp)._FieldName.ToString().Contains(_Main.Detail.RetSaleDocId.FieldName)       
                    && _Current[(column.InfoTag as PropertyInfp)._FieldName.ToString()] != DBNull.Value)
                {
                    _Temp["PropertyId"] = (column.InfoTag as PropertyInfp)._PropertyId;
                    _Temp["PropertyValue"] = _Current[(column.InfoTag as PropertyInfp)._FieldName.ToString()];
                    _Temp["ServiceGoodsID"] = _Current[_Main.Detail.ServiceGoodsID.GridFieldName] == null
                        || _Current[_Main.Detail.ServiceGoodsID.GridFieldName] == DBNull.Value ? DBNull.Value :
                            _Current[_Main.Detail.ServiceGoodsID.GridFieldName];
                    _Result.Rows.Add(_Temp);
                }
            }
            return _Result;
        }

        /// <summary>
        /// Makes every non-lookup property column of the grid read-only; lookup property columns
        /// and ordinary columns keep their setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetReadOnlyProperty(CustomControls.StringGridEX grid)
        {
            foreach (CustomControls.ColumnInfo column in grid.stringGrid.ColInfo.Where(column => column.InfoTag is PropertyInfp
                && (column.InfoTag as PropertyInfp)._IsLookupProperty == false))
            {
                column.ReadOnly = true;

                if ((column.InfoTag as PropertyInfp)._IsLookupProperty)
                {
                    column.ColumnType = CustomControls.ColumnInfo.eColumnType._Label;
                }
            }
        }

        /// <summary>
        /// Runs before the property search box opens. It finds the property column under
        /// DetailGrid's current column through its DataMember. When InfoTag is null or the property
        /// is not a lookup, it returns without touching MethodGetData, so the box keeps whatever
        /// data method it already had.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void sbProperySelect_Showing(object sender)
        {
            DataRow _Current = DetailGrid.stringGrid.GetCurrentRow();
            string _PropertyName =((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentColumn.DataMember;
            int _Col = ((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).Col;
            if (DetailGrid.stringGrid[_PropertyName].InfoTag == null)
                return;
            if ((DetailGrid.stringGrid[_PropertyName].InfoTag as PropertyInfp)._IsLookupProperty == false)
            {
                return;
            }
            else
            {
                (sender as SearchBox).MethodGetData = delegate(string filterStr) 
                {
                    return ShowProperyWhenselect((((DetailGrid.stringGrid[_PropertyName].InfoTag as PropertyInfp)._PropertyId)));
                };
            }
        }

        /// <summary>
        /// The column comes from DetailGrid's current column, but the ServiceGoodsID and the Fee
        /// cell come from the current row of the grid passed in. Price is only refreshed when that
        /// column's PropertyInfp has _IsEffectPrice set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void GetPropertyPrice(CustomControls.StringGridEX grid)
        {
            Janus.Windows.GridEX.GridEXColumn _Column = ((Janus.Windows.GridEX.GridEX)DetailGrid.stringGrid).CurrentColumn;
            CustomControls.ColumnInfo _ColumnInfo = DetailGrid.stringGrid.ColInfo.Where(column => (column.InfoTag is PropertyInfp)
                && column.DataMember == _Column.DataMember).FirstOrDefault();
            if (_ColumnInfo != null && _ColumnInfo.InfoTag is PropertyInfp && (_ColumnInfo.InfoTag as PropertyInfp)._IsEffectPrice)
            {
                TBaseOperation.TMethodInfo _TmpMethod = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                // The service goods query is narrowed to rows whose ServiceGoodsID equals the
                // current row's value.
                _TmpMethod.Filters.AddManualFilters("ServiceGoodsID", ((Janus.Windows.GridEX.GridEX)grid.stringGrid).CurrentRow.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value,
                    Types.FilterInfo.eOperationType.MustEqual);
                DataTable _Table = GetServiceGoods(_TmpMethod, false, 0, true, null, false, false, null, "");
                // Only the first returned row is read. With no row, or a DBNull or null price, Fee
                // is cleared to DBNull rather than keeping its old value.
                if (_Table == null || _Table.Rows.Count == 0 ||
                    _Table.Rows[0][_ServiceGoods.ServiceGoodsPrice.GridFieldName] == DBNull.Value ||
                    _Table.Rows[0][_ServiceGoods.ServiceGoodsPrice.GridFieldName] == null)
                {
                    ((Janus.Windows.GridEX.GridEX)grid.stringGrid).CurrentRow.Cells[_Main.Detail.Fee.GridFieldName].Value = DBNull.Value; 
                    return;
                }
                ((Janus.Windows.GridEX.GridEX)grid.stringGrid).CurrentRow.Cells[_Main.Detail.Fee.GridFieldName].Value
                    = _Table.Rows[0][_ServiceGoods.ServiceGoodsPrice.GridFieldName];
            }
        }

        /// <summary>
        /// Hides the non-lookup property columns; lookup property columns stay visible if they
        /// already are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetPropertyInfoVisible(CustomControls.StringGridEX grid)
        {
            foreach (CustomControls.ColumnInfo column in grid.stringGrid.ColInfo.Where(column => column.InfoTag is PropertyInfp
                && (column.InfoTag as PropertyInfp)._IsLookupProperty == false))
            {
                column.Visable = false;  
            }
        }

        /// <summary>
        /// Each call creates a new SearchBox, stores it in sbProperySelect in place of the previous
        /// reference, and adds it to uiPanel1Container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected SearchBox CreatePropertySearchbox(bool IsSelectProperty)
        {
            sbProperySelect = new CustomControls.SearchBox();
            sbProperySelect.VisualStyleManager = FData.StyleManager;
            sbProperySelect.ShowDesc2 = false;
            sbProperySelect.ReOpenDataTable = true;
            this.uiPanel1Container.Controls.Add(sbProperySelect);
            sbProperySelect.SetDataGrid = _PropertySelect.SetDataGrid1;

            // In select mode the key is PropertyId and the description is PropertyName. Otherwise
            // both key and description use PropertyLDesc, so the chosen description text is also
            // the key value.
            sbProperySelect.KeyFieldName = !IsSelectProperty ? _Property.PropertyLDesc.GridFieldName : "PropertyId";
            sbProperySelect.Desc1FieldName = !IsSelectProperty ? _Property.PropertyLDesc.GridFieldName : "PropertyName";

            // Value mode shows through ShowPrpValue; select mode shows through
            // sbProperySelect_Showing, which sets the data method for lookup columns.
            if (!IsSelectProperty)
            {
                sbProperySelect.Showing += new SearchBox.OnShowing(ShowPrpValue);
            }
            else
            {
                sbProperySelect.Showing += new SearchBox.OnShowing(sbProperySelect_Showing);
                sbProperySelect.Name = "sbProperySelect";
            }
            string _Result = string.Empty;
            // If ConfigureSearchBox fails, its message is shown as an error, but the box is still
            // returned and stays added to the panel.
            if (!ConfigureSearchBox(sbProperySelect, null, out _Result))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(_Result, null);
            }
            return sbProperySelect;
        }

        /// <summary>
        /// Does nothing unless the grid is bound to a DataTable and _ServiceGoods is set. It then
        /// shows or hides the quantity columns according to _IsVisibleRetQuantity. After that it
        /// sets quantity enabling for the current row, stopping first if there is no current row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateLocationColumn(CustomControls.StringGridEX grid)
        {
            DataTable _Temp = grid.stringGrid.DataSource as DataTable;
            
            if (_Temp == null)
                return;
            if(_ServiceGoods!=null)
            {
                _ServiceGoods.ShowHideQuantityColumns(grid, _IsVisibleRetQuantity);
                DataRow _Current=grid.stringGrid.GetCurrentRow();
                if (_Current == null)
                    return;
                SetQuantityEnable(_Current);        
            }
        }
    }
}
