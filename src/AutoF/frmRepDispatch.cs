/*
 * Shows a dispatch request report as a tree in a grid. The constructor keeps an optional customer
 * id and request id and creates the AutoDispatchRequest used for every query and grid setup. On
 * load, GetData runs the report and binds the grid. Only if that succeeds does FillAndSetGridPort
 * build the parent/child hierarchy and choose the visible columns. After that, the form either
 * selects the requested row or expands all records. Column-setting events from the grid later
 * rebind the grid or save its columns.
 */
using System;
using System.Windows.Forms;
using BaseF2;
using DataApp;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using BaseOperationClass;
using BaseOperationClass.Auto;
using CustomControls;
using System.Collections.Generic;
using Types;

namespace AutoF
{
    public partial class frmRepDispatch : frmBase
    {
        private AutoDispatchRequest _DispatchRequest;

        protected int? _CustomerId;
        protected int? _DispatchRequestId;

        /// <summary>
        /// Set to true only by GetData, when the report query returns a non-null result. The load
        /// handler skips all grid setup while it is false.
        /// </summary>
        private bool _DataLoaded;

        public frmRepDispatch(TData AData,
            int? CustomerId, int? DispatchRequestId) : base(AData)
        {
            InitializeComponent();

            _CustomerId = CustomerId;
            _DispatchRequestId = DispatchRequestId;

            _DispatchRequest = new AutoDispatchRequest(FData.MiddleLayer);
        }

        private void frmDispatch_Load(object sender, EventArgs e)
        {
            GetData();

            if (!_DataLoaded)
                return;

            FillAndSetGridPort();

            // Selecting a row needs both ids. If either one is null, every record is expanded
            // instead.
            if (_CustomerId != null && _DispatchRequestId != null)
            {
                gridMain1.selectRow(_DispatchRequest.DispatchRequestId.GridFieldName,
                        _DispatchRequestId);
            }
            else
            {
                gridMain1.gridMain.ExpandRecords();
            }
        }

        private void GetData()
        {
            // When RepDispatch returns null, an error message is shown and _DataLoaded stays
            // false. This makes the load handler stop early.
            if (_DispatchRequest.RepDispatch(FData.SessionId,
                    _CustomerId, _DispatchRequestId) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("", null);
                return;
            }

            _DataLoaded = true;

            string Error = "";

            _DispatchRequest.SetDataGrid1(gridMain1, _arrInfoColumnValue, ref Error, null);
        }

        private void FillAndSetGridPort()
        {
            string Message = string.Empty;

            var arrFieldInfo = new List<TBaseOperation.FieldInfo>()
            {
                _DispatchRequest.CompanyName,
                _DispatchRequest.SystemDesc,
                _DispatchRequest.VoucherNumber,
                _DispatchRequest.VoucherDate,
               _DispatchRequest.PersonName,
               _DispatchRequest.VoucherDesc,
               _DispatchRequest.VoucherStatDesc,
               _DispatchRequest.StepDesc
            };

            // RetrieveStructure rebuilds the columns from the data source, so the hierarchy and
            // visibility settings below must come after it.
            gridMain1.gridMain.RetrieveStructure();
            gridMain1.gridMain.GridLines = GridLines.Both;

            gridMain1.gridMain.HideSelection = HideSelection.HighlightInactive;

            // Rows are nested by matching each row's FatherId field against the DispatchRequestId
            // field of other rows. The expand toggles appear in the company name column.
            gridMain1.gridMain.RootTable.HierarchicalMode = HierarchicalMode.SelfReferencing;
            gridMain1.gridMain.RootTable.SelfReferencingSettings.ParentDataMember =
                _DispatchRequest.DispatchRequestId.GridFieldName;
            gridMain1.gridMain.RootTable.SelfReferencingSettings.ChildDataMember =
                _DispatchRequest.FatherId.GridFieldName;
            gridMain1.gridMain.RootTable.SelfReferencingSettings.ExpandColumn =
                gridMain1.gridMain.Tables[0].Columns[_DispatchRequest.CompanyName.GridFieldName];
            gridMain1.gridMain.RootTable.Columns[_DispatchRequest.CompanyName.GridFieldName].ShowRowSelector = false;
            gridMain1.gridMain.Indent = 15;
            // Every column is hidden first, so visibility comes only from the field list passed to
            // SetFieldInfoVisible.
            foreach (GridEXColumn column in gridMain1.gridMain.RootTable.Columns)
            {
                column.Visible = false;
            }

            _DispatchRequest.SetFieldInfoVisible(arrFieldInfo);
            _DispatchRequest.SetDataGrid1(gridMain1, null, ref Message, null);
            // The expand column is set again after SetDataGrid1 reconfigures the grid. This keeps
            // the tree toggles on the company name column.
            gridMain1.gridMain.RootTable.SelfReferencingSettings.ExpandColumn =
                gridMain1.gridMain.Tables[0].Columns[_DispatchRequest.CompanyName.GridFieldName];
            gridMain1.gridMain.SelectOnExpand = true;
        }

        private void gridMain1_SelectColumnSettingItem(
            object sender, SelectColumnSettingItemEventArgs e)
        {
            // A column-property change rebinds the grid and shows the returned error text if
            // binding fails. A save request stores the column layout instead.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction._SetColumnProperty)
            {
                // Guards against events that arrive before the request object exists.
                if (_DispatchRequest == null)
                    return;

                string Error = string.Empty;

                if (_DispatchRequest.SetDataGrid1(
                        gridMain1, null, ref Error, null) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(Error);
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction._SaveColumn)
                FindGridAndSaveColumn(gridMain1);
        }
    }
}
