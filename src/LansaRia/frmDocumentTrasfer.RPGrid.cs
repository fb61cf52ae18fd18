/*
 * Defines and loads the VariziGrid table of bank rows that belong to the document header selected
 * in the top grid. CreateVariziDT builds the VariziTable columns. CreateRPGridColumn describes
 * grid columns under the same field names. OpenRP refills VariziTable from Trh.VewRPBank for one
 * header id, and it runs when the top grid row changes and after a successful cancel. Tab changes,
 * applied filters and the first show of the form refresh the labels through LableValue, passing
 * different tables for each case.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BaseF2;
using BaseOperationClass;
using Types;
using Windows = Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.CommandBars;
using BaseOperationClass.Common;
using BaseOperationClass.TrhVoucher;
using CustomControls;

namespace LansaRia
{
    public partial class frmDocumentTrasfer : frmMasterDetail
    {
        #region Varizi
        [MethodImpl( MethodImplOptions.NoInlining )]
        protected DataTable CreateVariziDT()
        {
            // Column names follow the _Bardasht grid field names plus the literals "RowNum" and
            // "AccountCode", the same names CreateRPGridColumn registers, so each table column
            // lines up with a grid column.
            DataTable pDT = new DataTable() {
                Columns = {
                    {"RowNum", typeof(int)},
                    { _Bardasht.RPBankID.GridFieldName, typeof(int)},
                    { _Bardasht.BankAccountId.GridFieldName, typeof(int)},
                    { "AccountCode", typeof(string)},
                    { _Bardasht.BankAccountDesc.GridFieldName, typeof(string)},
                    { _Bardasht.Price.GridFieldName, typeof(decimal)},
                    { _Bardasht.FishNumber.GridFieldName, typeof(string)},
                }
            };

            return pDT;
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        protected void CreateRPGridColumn()
        {
            ColumnInfo pColinfo;
            // Row number column, auto-numbered and read-only, so the user never types it.
            pColinfo = new ColumnInfo( _TransferDoc.Detail.RowNum.FieldName, _TransferDoc.Detail.RowNum.Caption, _TransferDoc.Detail.RowNum.Width ) {
                Visable = true,
                ColumnType = ColumnInfo.eColumnType.NonEntryColumn,
                AutoNumber = true,
                ReadOnly = true
            };
            VariziGrid.stringGrid.ColInfo.Add( pColinfo );
            // Hidden key column that identifies each row.
            pColinfo = new ColumnInfo( _Bardasht.RPBankID.GridFieldName ) {
                IsKey = true,
                Visable = false,
            };
            VariziGrid.stringGrid.ColInfo.Add( pColinfo );

            // Hidden id column whose ShowField is the BankAccountID of the bank account.
            pColinfo = new ColumnInfo( _Bardasht.BankAccountId.GridFieldName ) {
                ShowField = _BankAccount.BankAccountID.GridFieldName,
                Visable = false
            };
            VariziGrid.stringGrid.ColInfo.Add( pColinfo );

            // Entry column tied to the sbVariziBankAccount search box, with the description and
            // account id columns listed as its related columns.
            pColinfo = new ColumnInfo( "AccountCode", _Bardasht.BankAccountCode.Caption, _Bardasht.BankAccountCode.Width ) {
                Visable = true,
                SearchBox = sbVariziBankAccount,
                ColumnType = ColumnInfo.eColumnType.ConttolColumn,
                RelatedColumn = { _Bardasht.BankAccountDesc.GridFieldName, _Bardasht.BankAccountId.GridFieldName }
            };
            VariziGrid.stringGrid.ColInfo.Add( pColinfo );

            // Read-only description whose ShowField is the bank account FullName.
            pColinfo = new ColumnInfo( _Bardasht.BankAccountDesc.GridFieldName, _Bardasht.BankAccountDesc.Caption, _Bardasht.BankAccountDesc.Width ) {
                ColumnType = ColumnInfo.eColumnType.NonEntryColumn,
                ReadOnly = true,
                ShowField = _BankAccount.FullName.GridFieldName
            };
            VariziGrid.stringGrid.ColInfo.Add( pColinfo );

            pColinfo = new ColumnInfo( _Bardasht.Price.GridFieldName, _Bardasht.Price.Caption, _Bardasht.Price.Width ) {
                ColumnType = ColumnInfo.eColumnType.NumericColumn,
                IsCurrency = true,
            };
            VariziGrid.stringGrid.ColInfo.Add( pColinfo );

            pColinfo = new ColumnInfo( _Bardasht.FishNumber.GridFieldName, _Bardasht.FishNumber.Caption, _Bardasht.FishNumber.Width ) {
                ColumnType = ColumnInfo.eColumnType.NonEntryColumn,
            };
            VariziGrid.stringGrid.ColInfo.Add( pColinfo );
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        protected void OpenRP( int DocumentHeaderId )
        {
            // Cleared first so rows from the previously selected header never stay in the grid.
            VariziTable.Rows.Clear();
            // For voucher type 71 or 88 the filter is "-1", not the header id; for example, header
            // 125 with type 71 queries "in (-1)".
            string Where = CustomExtensions.ExistIN( sbVoucherType.KeyValue.ToInt(), new int[] { 71, 88 } ) ? "-1" : DocumentHeaderId.ToString();
            // Parameter values go in as strings: the session user id, and "True" for
            // @AddCompanyField.
            DataTable dt = _Bardasht.MainShow( FData.SessionId,
                "Select * from Trh.VewRPBank where DocumentHeaderId in (" + Where + ")",
                    new List<string> { "@UserId", "@AddCompanyField" }, new List<string> { FData.MiddleLayer.GetSessionInfo( FData.SessionId ).UserId.ToString(), true.ToString() } );
            if( dt != null )
            {
                // Only columns found in both tables are copied, and the rest of each new row stays
                // DBNull.
                var dtc = VariziTable.Columns.OfType<DataColumn>().Where( c => dt.Columns.Contains( c.ColumnName ) ).ToList();
                foreach( DataRow item in dt.Rows )
                {
                    DataRow newRow = VariziTable.NewRow();
                    foreach( DataColumn column in dtc )
                    {
                        newRow[column.ColumnName] = item[column.ColumnName];
                    }
                    VariziTable.Rows.Add( newRow );
                }
                // Marks the loaded rows unchanged so later edits can be told apart from loaded
                // data.
                VariziTable.AcceptChanges();
            }

            // Adds one blank row when nothing was loaded, including when dt is null, so the grid
            // always has a row to edit.
            if( VariziTable.Rows.Count == 0 ) VariziTable.Rows.Add();
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        protected void GridTop_CurrentRowChanged( DataRow DR )
        {
            // A null row loads with header id 0.
            OpenRP( DR == null ? 0 : DR["DocumentHeaderId"].ToInt( 0 ) );
        }


        [MethodImpl( MethodImplOptions.NoInlining )]
        protected override bool DoCancel()
        {
            var pRes = base.DoCancel();
            if( pRes )
            {
                // Reloads only when the base cancel succeeded: with id 0 if the top grid is empty,
                // otherwise the current document header.
                OpenRP( GridTop.GridMain.RowCount == 0 ? 0 : _TransferDoc.DocumentHeaderID.Value.ToInt() );
            }

            return pRes;
        }

        private void TabMainSelectedTabChanged( object sender, Janus.Windows.UI.Tab.TabEventArgs e )
        {
            // Tab index 0 refills the template combo for the current voucher type.
            if( e.Page.Index == 0 )
            {
                Fill_ComboAccDocumentTemplateId( sbVoucherType.KeyValue.ToInt() );
            }

            if( TabMain.SelectedTab == tpHeaderDetail )
            {
                // The header tab passes the whole table behind GridList's view, without
                // VariziTable.
                LableValue( ( GridList.DataSource as DataView ).Table , null, frmDocumentTrasfer.eControlType.gridEx );
            }
            else
            {
                // Other tabs pass the detail table together with VariziTable, but only once the
                // detail grid has a data source.
                if( DetailGrid.stringGrid.DataSource != null )
                LableValue( DetailGrid.stringGrid.DataSource as DataTable , VariziTable, frmDocumentTrasfer.eControlType.gridEx );
            }
        }

        private void VariziGrid_CellEndEdit( object sender, EventArgs e )
        {
            // Only in _IsShowOneId mode is the grid rebound and its ShowInOneID column layout
            // applied again after each edit.
            if( _IsShowOneId )
            {
                VariziGrid.stringGrid.DataSource = VariziTable;
                VariziGrid.stringGrid.ShowColumn( CustomControls.StringGrid.eShowColumnType.ShowInOneID );
            }
        }

        protected override bool CheckDelIsDeleted( DataRow dr , ref bool DeleteTemp )
        {
            // Always allows the delete and sets DeleteTemp to false.
            DeleteTemp = false;
            return true;
        }

        protected void GridList_FilterApplied( object sender , EventArgs e )
        {
            // Labels refresh from the table behind GridList after a filter is applied.
            LableValue( ( GridList.DataSource as DataView ).Table , null, frmDocumentTrasfer.eControlType.gridEx );
        }

        private void frmDocumentTrasferShown( object sender , EventArgs e )
        {
           // On first show the labels are set in Area mode, with no tables.
           LableValue( null , null, eControlType.Area );
        }
        #endregion Varizi

        protected override void Dispose( bool disposing )
        {
            // Disposes the designer components only on an explicit dispose, before the base class
            // cleans up.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
