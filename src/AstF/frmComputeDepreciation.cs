/*
 * Lists fixed assets for a chosen range of compute-year months and computes or deletes
 * depreciation for the rows the user selects. The TData constructor points both month lookups at
 * _ComputeYear, limited to the session's year. Load presets both months to the session's
 * ComputeYearId and fills the grid; Shown then resets the visual filter. Reloads go through
 * AssetShow, with the visual filter from getEntryFilter, after a to-month pick, a filter confirm,
 * or a successful compute or delete. When AllYearCheckBox is checked, the month boxes are disabled
 * and the session's YearId is also passed to compute, delete and the detail window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using DataApp;
using BaseF2;
using BaseOperationClass.Clc;
using BaseOperationClass.Ast;
using System.Reflection;
using CustomControls.Common;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using Types;

namespace AstF
{
    public partial class frmComputeDepreciation : frmBase
    {
        /// <summary>
        /// _Asset loads and lays out the grid rows, and _ComputeYear supplies the month lookup
        /// rows; _AssetCalculate is a second instance used only by the compute and delete calls.
        /// </summary>
        BaseOperationClass.Ast.AstAsset _Asset;
        BaseOperationClass.stf.StfComputeYears _ComputeYear;
        /// <summary>
        /// Assigned only when the log button is clicked, and replaced on each click.
        /// </summary>
        TBaseOperation _clsCalculate;
        BaseOperationClass.Ast.AstAsset _AssetCalculate;

        #region Constructor

        /// <summary>
        /// Builds the controls only; _Asset, _ComputeYear and _AssetCalculate stay null, so the
        /// data handlers need the TData overload.
        /// </summary>
        public frmComputeDepreciation()
        {
            InitializeComponent();
        }

        public frmComputeDepreciation(DataApp.TData AData) : base(AData)
        {
            InitializeComponent();

            _Asset = new BaseOperationClass.Ast.AstAsset(FData.MiddleLayer);
            _ComputeYear = new BaseOperationClass.stf.StfComputeYears(FData.MiddleLayer);
            _AssetCalculate = new BaseOperationClass.Ast.AstAsset(FData.MiddleLayer);

            // Built once and captured by both lookup delegates, so the month lists stay pinned to
            // the YearId the session had when the form was constructed.
            BaseOperationClass.TBaseOperation.TMethodInfo Filter = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            Filter.Filters.AddManualFilters(MessageRepository_My_IxreVio.Display(21870), FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId,
                                            Types.FilterInfo.eOperationType.Equal);

            // The typed filterStr is ignored, so every lookup returns the same month rows.
            this.fromMonthSearchBox.MethodGetData = (CustomControls.SearchBox.OnMethodGetData)delegate (string filterStr) { return _ComputeYear.MainShow(FData.SessionId, Filter); };
            this.fromMonthSearchBox.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_ComputeYear.SetDataGrid1);
            this.fromMonthSearchBox.KeyFieldName = _ComputeYear.KeyFieldName;
            this.fromMonthSearchBox.Desc1FieldName = _ComputeYear.DescMonth.GridFieldName;

            this.toMonthSearchBox.MethodGetData = (CustomControls.SearchBox.OnMethodGetData)delegate (string filterStr) { return _ComputeYear.MainShow(FData.SessionId, Filter); };
            this.toMonthSearchBox.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_ComputeYear.SetDataGrid1);
            this.toMonthSearchBox.KeyFieldName = _ComputeYear.KeyFieldName;
            this.toMonthSearchBox.Desc1FieldName = _ComputeYear.DescMonth.GridFieldName;

            // Restricts the grid to these ten asset columns when SetDataGrid1 lays it out.
            _Asset.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { _Asset.AssetCode, _Asset.AssetDesc, _Asset.DepComputeDate, _Asset.CategoryDesc,_Asset.DepPercent,
                                                                              _Asset.Method, _Asset.BuyPrice, _Asset.FinalDepreciation, _Asset.EndPrice, _Asset.ComputedDepreciation});
        }
        #endregion

        /// <summary>
        /// Loads the asset rows with the two month KeyValues as the start and end year ids, then
        /// binds them into grdData. Filter is null when called from Load. Each KeyValue must be
        /// null or a boxed int, or the (int?) cast throws.
        /// </summary>
        private void AssetShow(BaseOperationClass.TBaseOperation.TMethodInfo Filter)
        {
            string oErrorNameField = "";

            _Asset.MainShow(FData.SessionId, Filter, _ShowVoucherPlaceInfo, filterByPostCurrentPlace: true, yearId: null, mali: null, val: Types.FilterInfo.eOperationType.GreatAndLessEqual_BetweenNear_Equal,
                                   startYearId: (int?)fromMonthSearchBox.KeyValue, endYearId: (int?)toMonthSearchBox.KeyValue, placeInfo: _ShowVoucherPlaceInfo);
            _Asset.SetDataGrid1(grdData, _arrInfoColumnValue, ref oErrorNameField);
            grdData.btnShowSelector_Click();
        }

        #region Control Events

        private void frmComputeDepreciation_Load(object sender, EventArgs e)
        {
            Types.SessionInformation oSessionInfo = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId);
            // Without a ComputeYearId nothing is preselected, and the grid stays empty until a
            // to-month is picked or the filter is confirmed.
            if (oSessionInfo.ComputeYearId != null)
            {
                this.fromMonthSearchBox.KeyValue = oSessionInfo.ComputeYearId;
                this.fromMonthSearchBox.Desc1Value = oSessionInfo.MonthText;

                this.toMonthSearchBox.KeyValue = oSessionInfo.ComputeYearId;
                this.toMonthSearchBox.Desc1Value = oSessionInfo.MonthText;


                AssetShow(null);
            }
        }
        /// <summary>
        /// Only toMonthSearchBox raises this event, so picking a from-month alone does not reload
        /// the grid.
        /// </summary>
        private void rsInputKeyFields_Selected(object sender, SearchFormOutputData e)
        {
            AssetShow(getEntryFilter());
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Stops, with a message, unless both months are set and at least one row is selected
            // or current.
            if (!sFactorDefine())
                return;

            // The row count is placed between the two message parts, so the user confirms how many
            // assets are affected.
            List<DataRow> rows1 = grdData.GetSelectedOrCurrentDataRow();
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(MessageRepository_My_IxreVio.Display(21886) + rows1.Count.ToString() + MessageRepository_My_IxreVio.Display(21902)))
            {
                List<int> ids = new List<int>();
                foreach (DataRow oDataRow in rows1)
                    ids.Add(((int)oDataRow[_Asset.AssetID.GridFieldName]));

                var sessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

                // yearID stays null unless the all-year box is checked. The month values are still
                // sent while their boxes are disabled, because disabling keeps their values.
                int? yearID = null;
                if (AllYearCheckBox.Checked)
                    yearID = sessionInfo.YearId;

                // A non-null result counts as success, and the grid is reloaded with the current
                // visual filter so the computed values show.
                if (_AssetCalculate.CalculateDepriciation(null, FData.SessionId, ids, fromMonthSearchBox.KeyValue as int?, toMonthSearchBox.KeyValue as int?, yearID, _ShowVoucherPlaceInfo) != null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(MessageRepository_My_IxreVio.Display(22026));
                    AssetShow(getEntryFilter());
                }
                else
                    FData.MiddleLayer.MessageCenter.ShowMessageError(MessageRepository_My_IxreVio.Display(22098), null);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (!sFactorDefine())
                return;

            List<DataRow> rows1 = grdData.GetSelectedOrCurrentDataRow();
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(MessageRepository_My_IxreVio.Display(22332) + rows1.Count.ToString() + MessageRepository_My_IxreVio.Display(22348)))
            {
                List<int> ids = new List<int>();
                foreach (DataRow oDataRow in rows1)
                    ids.Add(((int)oDataRow[_Asset.AssetID.GridFieldName]));

                // Filled by the delete call: 0 means success and reloads the grid, and any other
                // value shows the error message.
                int _reCheck = 0;
                var sessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

                int? yearID = null;
                if (AllYearCheckBox.Checked)
                    yearID = sessionInfo.YearId;

                _AssetCalculate.CalculateDepriciationDelete(null, FData.SessionId, ids, fromMonthSearchBox.KeyValue as int?, toMonthSearchBox.KeyValue as int?, yearID, ref _reCheck);
                if (_reCheck == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(MessageRepository_My_IxreVio.Display(22480));
                    AssetShow(getEntryFilter());
                }
                else
                    FData.MiddleLayer.MessageCenter.ShowMessageError(MessageRepository_My_IxreVio.Display(22560), null);
            }
        }

        #endregion

        /// <summary>
        /// Returns a new TMethodInfo whose Filters are replaced by whatever the visual filter
        /// currently holds.
        /// </summary>
        private BaseOperationClass.TBaseOperation.TMethodInfo getEntryFilter()
        {
            BaseOperationClass.TBaseOperation.TMethodInfo Filter = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            Filter.Filters = (MHMiddle.Filters)visualFilter1.GetFilter();
            return Filter;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. The month check applies even when the
        /// all-year box is checked.
        /// </summary>
        private bool sFactorDefine()
        {
            if (fromMonthSearchBox.KeyValue == null || toMonthSearchBox.KeyValue == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(MessageRepository_My_IxreVio.Display(22188));
                return false;
            }
            if (grdData.GetSelectedOrCurrentDataRow().Count == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(MessageRepository_My_IxreVio.Display(22274));
                return false;
            }
            return true;
        }


        /// <summary>
        /// Attached to Shown, so it runs after Load; a grid filled by Load is shown before the
        /// visual filter is reset here.
        /// </summary>
        private void visualFilter1_LoadInitialData(object sender, EventArgs e)
        {

            var sessionInfo = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId);


            visualFilter1.MethodName = MessageRepository_My_IxreVio.Display(22658);

            visualFilter1.Reset();

            fromMonthSearchBox.Focus();

        }

        /// <summary>
        /// TitleGrid re-lays out the grid with no info column values and shows any error text the
        /// layout returns; SaveColumn stores the grid's column settings.
        /// </summary>
        private void grdData_SelectColumnSettingItem(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {

            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.TitleGrid)
            {
                string oErrorNameField = string.Empty;
                if (!_Asset.SetDataGrid1(grdData, null, ref oErrorNameField))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(oErrorNameField);
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.SaveColumn)
            {
                FindGridAndSaveColumn(grdData);
            }
        }

        /// <summary>
        /// Each click creates a new AstCalculate and opens a new modeless log window for it.
        /// </summary>
        private void btnShowDepLog_Click(object sender, EventArgs e)
        {
            AstCalculate _AstCal = new AstCalculate(FData.MiddleLayer);
            _clsCalculate = _AstCal;

            BaseF2.frmShowLog frm = new BaseF2.frmShowLog(FData, _clsCalculate, false);
            frm.Show();
        }

        /// <summary>
        /// Disables both month boxes while the box is checked; their values are kept and still sent
        /// to compute and delete.
        /// </summary>
        private void AllYearCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.fromMonthSearchBox.Enabled = !AllYearCheckBox.Checked;
            this.toMonthSearchBox.Enabled = !AllYearCheckBox.Checked;
        }
        /// <summary>
        /// Opens details for the first selected or current row only, using the from-month.
        /// Convert.ToInt32 gives 0 when no from-month is set.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            Types.SessionInformation oSessionInfo = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId);
            int? y = null;
            if (AllYearCheckBox.Checked)
                y = oSessionInfo.YearId;

            List<DataRow> rows = grdData.GetSelectedOrCurrentDataRow();
            if (rows.Count == 0)
                return;

            frmCalcuteDepShow frm = new frmCalcuteDepShow(FData,Convert.ToInt32(rows[0][_Asset.AssetID.GridFieldName]), Convert.ToInt32(fromMonthSearchBox.KeyValue), y);
            // The new window's handle is passed to FData as its parent before the window is shown.
            FData.SetParentForm((int)frm.Handle);
            frm.Show();

        }

        /// <summary>
        /// Reloads the grid with the newly confirmed filter and the months currently chosen.
        /// </summary>
        private void visualFilter1_ButtonConfirmClick(object sender, ButtonConfirmClickEventArgs e)
        {
            AssetShow(getEntryFilter());
        }
    }
}
