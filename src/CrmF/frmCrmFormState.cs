/*
 * Lets a user link forms to stations across three grids. The top grid lists the common-info rows
 * whose type code is 236. Choosing one loads the forms linked to it into the left grid, then loads
 * the system forms not among them into the right grid. The arrow buttons insert link records for
 * right-hand rows or delete link records for left-hand rows. A checkbox click on the left grid
 * saves ByProperty or InActive at once. Every query reuses the one `_Filter`, clearing its manual
 * filters first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Crm;
using Types;
using CustomControls;

namespace CrmF
{
    public partial class frmCrmFormState : BaseF2.frmBasicSelect
    {
        private BaseOperationClass.System.SysForms FSysFormsTop;
        private CommonInfo FCommonInfo;
        private CRMFormStat FCRMFormStat;
        /// <summary>
        /// Shared by every query in the form. Each caller clears the manual filters before adding
        /// its own, so an earlier query's conditions never carry over.
        /// </summary>
        protected BaseOperationClass.TBaseOperation.TMethodInfo _Filter;
        /// <summary>
        /// True only while a checkbox click is being handled. It is passed as the last argument of
        /// MainUpdate.
        /// </summary>
        protected Boolean _UpdateGrid;
        private BaseOperationClass.TBaseOperation FBaseTest;
        /// <summary>
        /// Holds the toggled checkbox value that the mouse-down handlers compute and
        /// GridLeftRowAndCellValidated writes into the record.
        /// </summary>
        protected Boolean _Value;
        /// <summary>
        /// Set only during a left-grid checkbox click, so the update targets the clicked column.
        /// Otherwise it is null, and the grid's current column is used.
        /// </summary>
        private GridEXColumn _ClickedColumn;
        public frmCrmFormState(DataApp.TData AData)
            : base(AData)
        {
            // InitializeComponent wires the grid events before the fields below are assigned. This
            // is why the column-setting handlers check their operation object for null.
            InitializeComponent();

            FSysFormsTop = new BaseOperationClass.System.SysForms(FData.MiddleLayer);
            FCRMFormStat = new CRMFormStat(FData.MiddleLayer);
            FCommonInfo = new CommonInfo(FData.MiddleLayer);
            // Limits the station grid's visible fields to the description and InActive. The next
            // line does the same for the form-link grid.
            FCommonInfo.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>() { FCommonInfo.CommonDesc, FCommonInfo.InActive });
            FCRMFormStat.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>() { FCRMFormStat.FormCaption, FCRMFormStat.ByProperty, FCRMFormStat.InActive });

            FBaseTest = FCRMFormStat;
            _Filter = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
        }

        #region Event
        private void GridTop_CurrentRowChanged(System.Data.DataRow row)
        {
            if (row == null)
            {
                return;
            }
            // The right grid is loaded only when the left query returned a table. Its exclusion
            // list is built from FCRMFormStat.MainTable, which that query fills.
            if (EventGridTopCurrentRowChanged(row) != null)
            {
                EventGridBottom();
            }
        }

        private void DesignGridLeft()
        {
            #region SelectColumn

            // Each grid gets editable checkbox columns for ByProperty and InActive. The right grid
            // uses SysForms field names and the left grid uses CRMFormStat field names.
            EditableColumnItem column = new EditableColumnItem(FSysFormsTop.ByProperty.GridFieldName, FSysFormsTop.ByProperty.Caption, EditableColumnItem.eColumnType.CheckBox);
            GridRigth.EditableColumn.Add(column);
            column = new EditableColumnItem(FCRMFormStat.ByProperty.GridFieldName, FCRMFormStat.ByProperty.Caption, EditableColumnItem.eColumnType.CheckBox);
            GridLeft.EditableColumn.Add(column);
            column = new EditableColumnItem(FSysFormsTop.InActive.GridFieldName, FSysFormsTop.InActive.Caption, EditableColumnItem.eColumnType.CheckBox);
            GridRigth.EditableColumn.Add(column);
            column = new EditableColumnItem(FCRMFormStat.InActive.GridFieldName, FCRMFormStat.InActive.Caption, EditableColumnItem.eColumnType.CheckBox);
            GridLeft.EditableColumn.Add(column);
            #endregion

            string ErrMsg = "";
            _Filter.Filters.ClearManualFilter();
            // Restricts the station list to common-info rows whose CommonIdType equals 236.
            _Filter.Filters.AddManualFilters(FCommonInfo.CommonIdType.GridFieldName, 236, Types.FilterInfo.eOperationType.EqualTo);
            if (FCommonInfo.MainShowSelect(FData.SessionId, _Filter) != null)
            {
                FCommonInfo.SetDataGrid1(GridTop, _arrInfoColumnValue, ref ErrMsg);
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("ایستگاه ها در سیستم تعریف نگردیده است", null);
            }
        }

        /// <summary>
        /// نمایش فرم هائی که به ایستگاه وصل گردیده اند
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private object EventGridTopCurrentRowChanged(DataRow row)
        {
            string ErrMsg = "";

            _Filter.Filters.ClearManualFilter();
            // Matches link records whose CRMStatId equals the selected station's CommonId. The
            // next condition also requires Sys_MenuBars.PictureType to be 0.
            _Filter.Filters.AddManualFilters(FCRMFormStat.CRMStatId.GridFieldName, row[FCommonInfo.CommonId.GridFieldName], Types.FilterInfo.eOperationType.EqualTo);
            _Filter.Filters.AddManualFilters("Sys_MenuBars.PictureType", 0, Types.FilterInfo.eOperationType.EqualTo);

            // The result is returned to the caller, where null means failure.
            // GridLeft.btnShowSelector_Click runs whether or not the query succeeded.
            System.Data.DataTable Res = FCRMFormStat.ShowMain(FData.SessionId, _Filter, null, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, true);
            if (Res != null)
            {
                FCRMFormStat.SetDataGrid1(GridLeft, _arrInfoColumnValue, ref ErrMsg);
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در بازیابی فرم هائی که برای انتخاب سمت چپ به ایستگاه جاری مربوط می باشد", null);
            }
            GridLeft.btnShowSelector_Click();
            return Res;
        }

        /// <summary>
        /// نمایش فرم هائی که به ایستگاه وصل نگردیده اند 
        /// نمایش فرم سمت راست
        /// </summary>
        private void EventGridBottom()
        {
            // Collects the FormId of every row now in the left grid's table. The Except filter
            // then leaves only forms not yet linked to the station; for example, left FormIds {3,
            // 7} give every Sys_Forms row except 3 and 7.
            List<object> row = FCRMFormStat.MainTable.AsEnumerable().Select(a => a.Field<object>(FCRMFormStat.FormId.GridFieldName)).ToList();
            _Filter.Filters.ClearManualFilter();
            _Filter.Filters.AddManualFilters("Sys_Forms.FormId", row, Types.FilterInfo.eOperationType.Except);
            string ErrMsg = "";
            if (FSysFormsTop.MainShowForCrm(FData.SessionId, _Filter, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId) != null)
            {
                FSysFormsTop.SetDataGrid1(GridRigth, _arrInfoColumnValue, ref ErrMsg);
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در بازیابی فرم هائی که به ایستگاه جاری مربوط نمی باشد", null);

            }
            GridRigth.btnShowSelector_Click();
        }

        private void GridRigth_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            // ColumnSelectionShow rebinds the grid with no column values, and SaveColumn saves the
            // layout through FindGridAndSaveColumn. The top and left handlers below follow the
            // same pattern.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.ColumnSelectionShow)
            {
                if (FSysFormsTop == null)
                    return;
                string ErrMsg = "";
                if (FSysFormsTop.SetDataGrid1(GridRigth, null, ref ErrMsg) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(ErrMsg);
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.SaveColumn)
            {
                FindGridAndSaveColumn(GridRigth);
            }
        }

        private void GridTop_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.ColumnSelectionShow)
            {
                if (FCommonInfo == null)
                    return;
                string ErrMsg = "";
                if (FCommonInfo.SetDataGrid1(GridTop, null, ref ErrMsg) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(ErrMsg);
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.SaveColumn)
            {
                FindGridAndSaveColumn(GridTop);
            }
        }

        private void GridLeft_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.ColumnSelectionShow)
            {
                if (FCRMFormStat == null)
                    return;
                string ErrMsg = "";
                if (FCRMFormStat.SetDataGrid1(GridLeft, null, ref ErrMsg) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(ErrMsg);
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.SaveColumn)
            {
                FindGridAndSaveColumn(GridLeft);
            }
        }

        private void btnOneToLeft_Click(object sender, EventArgs e)
        {
            // Uses the selected rows, or the current row when nothing is selected. The grid's
            // filter row is skipped because it is not a data row.
            List<DataRow> rows = GridRigth.GetSelectedDataRow();
            if (rows.Count == 0)
            {
                DataRow current = GridRigth.GetCurrentRow(false);
                if (current != null && current != GridRigth.gridMain.FilterRow.DataRow)
                    rows.Add(current);
            }
            DataRow stationRow = GridTop.GetCurrentRow(false);
            // With no station selected, nothing is inserted.
            if (stationRow == null)
                return;
            // The station id and State 0 are set once for all inserts. FormId, InActive and
            // ByProperty are copied from each right-hand row, including any checkbox values
            // toggled there.
            FCRMFormStat.CRMStatId.Value = stationRow[FCommonInfo.CommonId.GridFieldName];
            FCRMFormStat.State.Value = 0;
            foreach (DataRow row in rows)
            {
                FCRMFormStat.FormId.Value = row[FSysFormsTop.FormId.GridFieldName];
                FCRMFormStat.InActive.Value = row[FSysFormsTop.InActive.GridFieldName];
                FCRMFormStat.ByProperty.Value = row[FSysFormsTop.ByProperty.GridFieldName];
                // A result greater than zero counts as success. Any failed row shows its own error
                // message, and the loop continues.
                if (FCRMFormStat.MainInsert(FData.SessionId) > 0)
                {
                    // The moved form leaves the right grid by deleting its row from
                    // FSysFormsTop.MainTable, without querying again. The data row itself is
                    // removed from the table.
                    FSysFormsTop.MainTable.Rows.Remove(row);
                }
                else
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ایجاد رکورد", null);
                }
            }
        }

        private void btnOneToRigth_Click(object sender, EventArgs e)
        {
            // Same row choice as btnOneToLeft: the selected rows, or else the current non-filter
            // row.
            List<DataRow> rows = GridLeft.GetSelectedDataRow();
            if (rows.Count == 0)
            {
                DataRow current = GridLeft.GetCurrentRow(false);
                if (current != null && current != GridLeft.gridMain.FilterRow.DataRow)
                    rows.Add(current);
            }
            // Deletion continues past failures, and at most one error message is shown for the
            // whole batch. The right grid is then queried again so the freed forms can reappear
            // there.
            bool allDeleted = true;
            foreach (DataRow row in rows)
            {
                FCRMFormStat.CRMFormStatId.Value = row[FCRMFormStat.CRMFormStatId.GridFieldName];
                if (FCRMFormStat.MainDelete(FData.SessionId) == false)
                {
                    allDeleted = false;
                }
            }
            if (allDeleted == false)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در حذف رکورد", null);
            }
            EventGridBottom();
        }

        private void frmCrmFormState_Load(object sender, EventArgs e)
        {
            // DesignGridLeft adds the checkbox columns and loads the stations through
            // MainShowSelect. The lines below load GridTop again through MainShow.
            DesignGridLeft();
            String ErrMsg = "";
            _Filter.Filters.ClearManualFilter();
            _Filter.Filters.AddManualFilters(FCommonInfo.CommonIdType.GridFieldName, 236, Types.FilterInfo.eOperationType.EqualTo);
            if (FCommonInfo.MainShow(FData.SessionId, _Filter) != null)
            {
                FCommonInfo.SetDataGrid1(GridTop, _arrInfoColumnValue, ref ErrMsg);
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("(فرمهای سیستم) دارای عضو در جدول کد اشیا", null);
            }
        }


        private void GridLeftRowAndCellValidated(object sender, RowAndCellValidatedEventArgs e)
        {
            if (e.Type == RowAndCellValidaEventArgs.eType.CellUpdatedValid)
            {
                // Any column other than ByProperty is written as InActive. For example, clicking
                // an empty ByProperty cell gives a _Value of true, so ByProperty is sent as true
                // while InActive keeps the row's stored value.
                if ((_ClickedColumn ?? GridLeft.gridMain.CurrentColumn).DataMember == FCRMFormStat.ByProperty.GridFieldName)
                    FCRMFormStat.ByProperty.Value = _Value;
                else
                    FCRMFormStat.InActive.Value = _Value;

                // The update sends only the record id and the two flags, taken from the values the
                // mouse-down handler loaded.
                if (FCRMFormStat.MainUpdate(FData.SessionId, null, FCRMFormStat.MainOpInfo, new List<BaseOperationClass.TBaseOperation.FieldInfo>() { FCRMFormStat.CRMFormStatId, FCRMFormStat.ByProperty, FCRMFormStat.InActive }, _UpdateGrid) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در اندیت رکورد", null);
                }
            }
        }


        private void GridLeftCellMouseDown(object sender, CellMouseDownEventArgs e)
        {
            if (e.Cell == null || e.Cell.Row == null)
                return;
            // Only clicks on the two checkbox columns are handled; clicks on any other cell do
            // nothing.
            if (e.Cell.Column.DataMember == "CRMForms.ByProperty" || e.Cell.Column.DataMember == "CRMForms.InActive")
            {
                _UpdateGrid = true;
                // ToBoolDBNULL(false) treats DBNull as false, so the first click on an empty cell
                // sets true.
                e.Cell.Value = _Value = !e.Cell.Value.ToBoolDBNULL(false);
                DataRow clicked = ((DataRowView)e.Cell.Row.DataRow).Row;
                // Loads the clicked row's id and current flags before the update, so the column
                // that is not being toggled keeps its stored value.
                FCRMFormStat.CRMFormStatId.Value = clicked[FCRMFormStat.CRMFormStatId.GridFieldName];
                FCRMFormStat.ByProperty.Value = clicked[FCRMFormStat.ByProperty.GridFieldName];
                FCRMFormStat.InActive.Value = clicked[FCRMFormStat.InActive.GridFieldName];
                _ClickedColumn = e.Cell.Column;
                // The validated handler is called directly so the change is saved on the click
                // itself. The flags are reset afterwards so later validations use the grid's
                // current column.
                GridLeftRowAndCellValidated(sender, new RowAndCellValidatedEventArgs());
                _ClickedColumn = null;
                _UpdateGrid = false;
            }
        }

        private void GridRigthCellMouseDown(object sender, CellMouseDownEventArgs e)
        {
            if (e.Cell == null || e.Cell.Row == null)
                return;
            if (e.Cell.Column.DataMember == "Sys_Forms.ByProperty" || e.Cell.Column.DataMember == "Sys_Forms.InActive")
            {
                _UpdateGrid = true;
                // Only the grid cells change here, and nothing is saved. The new values take
                // effect when btnOneToLeft copies this row's flags into the inserted link record.
                e.Cell.Value = _Value = !e.Cell.Value.ToBoolDBNULL(false);
                GridRigth.gridMain.CurrentRow.Cells[e.Cell.Column].Value = _Value;
                _UpdateGrid = false;
            }
        }

        #endregion End Event
    }
}
