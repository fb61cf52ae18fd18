/*
 * Shows two linked grids for one process session: the right grid lists processes chosen by the
 * radio buttons, and the left grid lists the processes attached to the session whose id the form
 * receives. The constructor binds table fields to edit and search boxes through AddRealation and
 * gives each search box its data source; Load then fills both grids. Arrow buttons move rows
 * between the grids by inserting or deleting session records. The save buttons write status, text
 * and receiver lists for the selected rows, then reload the affected grid and reselect the row
 * that was current.
 */
using BaseOperationClass;
using BaseOperationClass.Auto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass.Common;
using BaseOperationClass.System;
using Types;

namespace AutoF
{
    public partial class frmProccessSession : BaseF2.frmBasicSelect
    {
        /// <summary>
        /// Only the parameterised constructor creates the table objects; the parameterless one
        /// leaves them null, which is why the column-setting handlers check for null.
        /// </summary>
        AutoProccess _TableInfo_Main;
        AutoProccessSession tbSession;
        AutoProccessFlow tbAutoProccessFlow;
        CommonInfo tbCommon;
        User tbUser;
        protected TBaseOperation.TMethodInfo _Filter;
        /// <summary>
        /// Session id given to the constructor; it filters the left grid and is the SessionId of
        /// every record btnOneToLeft_Click inserts.
        /// </summary>
        int _SessionId;
        /// <summary>
        /// Designer-only constructor: it creates no table objects and binds nothing.
        /// </summary>
        public frmProccessSession()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The table objects must exist before the bindings below. InitializeComponent must run
        /// before the bindings because they and the data sources refer to the designer's controls.
        /// </summary>
        public frmProccessSession(DataApp.TData Adata, int SessionId)
            : base(Adata)
        {
            _SessionId = SessionId;
            _TableInfo_Main = new AutoProccess(FData.MiddleLayer);
            tbSession = new AutoProccessSession(FData.MiddleLayer);
            tbAutoProccessFlow = new AutoProccessFlow(FData.MiddleLayer);
            tbCommon = new CommonInfo(FData.MiddleLayer);
            tbUser = new User(FData.MiddleLayer);
            _Filter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            InitializeComponent();

            // The right-side controls map to AutoProccess fields; sbProDesc supplies both the
            // status id (KeyValue) and the status text (Desc1Value).
            _TableInfo_Main.AddRealation(_TableInfo_Main.AnswerDesc, edProBaseRef, "Value");
            _TableInfo_Main.AddRealation(_TableInfo_Main.ProcessStatId, sbProDesc, "KeyValue");
            _TableInfo_Main.AddRealation(_TableInfo_Main.ProcessStatDesc, sbProDesc, "Desc1Value");


            // One method-info with a manual filter on three BasicTypeId values serves both status
            // boxes, sbProDesc and sbPros, so both list the same entries. The lambdas ignore the
            // typed filterStr.
            TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi.Filters.AddManualFilters(tbCommon.BasicTypeId, new List<object>() { 118001, 118002, 118003 }, Types.FilterInfo.eOperationType.Equal);
            sbProDesc.MethodGetData = filterStr => tbCommon.MainShow(FData.SessionId, mi);
            sbProDesc.SetDataGrid = tbCommon.SetDataGrid1;
            sbProDesc.KeyFieldName = tbCommon.KeyFieldName;
            sbProDesc.Desc1FieldName = tbCommon.CommonDesc.GridFieldName;

            // The ids that btnSave_Click saves come from sbReceivers.KeyValue, which
            // grid2_CurrentRowChanged fills from the current right-grid row.
            _TableInfo_Main.AddRealation(_TableInfo_Main.ReceiverNames, sbReceivers, "Desc1Value");
            sbReceivers.MethodGetData = filterStr => tbUser.ComShowUserForWorkRefer(FData.SessionId, false);
            sbReceivers.SetDataGrid = tbUser.SetDataGrid1;
            sbReceivers.KeyFieldName = tbUser.KeyFieldName;
            sbReceivers.Desc1FieldName = tbUser.PersonFullName.GridFieldName;

            // The left-side controls bind to AutoProccessSession fields the same way. sbReceiver
            // and sbFollowReceiver use the same user list as sbReceivers.
            tbSession.AddRealation(tbSession.VoucherDesc, edYourMove, "Value");
            tbSession.AddRealation(tbSession.ProccessSessionStatId, sbPros, "KeyValue");
            tbSession.AddRealation(tbSession.ProccessSessionStatDesc, sbPros, "Desc1Value");
            sbPros.MethodGetData = filterStr => tbCommon.MainShow(FData.SessionId, mi);
            sbPros.SetDataGrid = tbCommon.SetDataGrid1;
            sbPros.KeyFieldName = tbCommon.KeyFieldName;
            sbPros.Desc1FieldName = tbCommon.CommonDesc.GridFieldName;

            tbSession.AddRealation(tbSession.ReceiverNames, sbReceiver, "Desc1Value");
            sbReceiver.MethodGetData = filterStr => tbUser.ComShowUserForWorkRefer(FData.SessionId, false);
            sbReceiver.SetDataGrid = tbUser.SetDataGrid1;
            sbReceiver.KeyFieldName = tbUser.KeyFieldName;
            sbReceiver.Desc1FieldName = tbUser.PersonFullName.GridFieldName;

            tbSession.AddRealation(tbSession.FollowReceiverNames, sbFollowReceiver, "Desc1Value");
            sbFollowReceiver.MethodGetData = filterStr => tbUser.ComShowUserForWorkRefer(FData.SessionId, false);
            sbFollowReceiver.SetDataGrid = tbUser.SetDataGrid1;
            sbFollowReceiver.KeyFieldName = tbUser.KeyFieldName;
            sbFollowReceiver.Desc1FieldName = tbUser.PersonFullName.GridFieldName;

            // Both grids share one double-click handler.
            GridRigth.gridMain.RowDoubleClick += GridRigth_RowDoubleClick;
            GridLeft.gridMain.RowDoubleClick += GridRigth_RowDoubleClick;
        }

        /// <summary>
        /// Opens another instance of this form modally, passing FData and the clicked row's
        /// ProccessId value. That instance uses the value as its _SessionId.
        /// </summary>
        private void GridRigth_RowDoubleClick(object o, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            FData.CreateForm("AutoF", "frmProccessSession", FormStyleDetail._Modal, 422, false, null, null, null, true, false, new object[] { this.FData, Types.CustomExtensions.ToInt(e.Row.Cells[_TableInfo_Main.ProccessId.GridFieldName].Value) });
        }

        private void frmProccessSession_Load(object sender, EventArgs e)
        {
            // Checking rdbYoumove fires its CheckedChanged handler, which loads the right grid.
            // ShowSessionProcesses then loads the left grid.
            rdbYoumove.Checked = true;
            ShowSessionProcesses();
        }

        private void Grid2_Show()
        {
            // Clears the filters left by ShowSessionProcesses, since both loads share _Filter.
            _Filter.Filters.ClearManualFilter();
            // The value returned by ShowForProcessSession is only tested for null and is not
            // passed to SetDataGrid1.
            string erro = "";
            if (_TableInfo_Main.ShowForProcessSession(FData.SessionId, EntFilterType()) != null)
                _TableInfo_Main.SetDataGrid1(GridRigth, _arrInfoColumnValue, ref erro, null);
            else
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطایی در بازیابی اطلاعات بوجود آمد. لطفا دوباره سعی بنمایید!", null);
            // Runs even when loading failed.
            GridRigth.btnShowSelector_Click();
        }

        /// <summary>
        /// Maps the checked radio button to the filter code for ShowForProcessSession. The checks
        /// run finish, unclear, move, youmove, so with rdbMove checked the result is 2. rdbNoMove
        /// has no branch and yields 0, as does having no button checked.
        /// </summary>
        private int EntFilterType()
        {
            if (rdbFinish.Checked)
                return 4;
            if (rdbUnclear.Checked)
                return 3;
            if (rdbMove.Checked)
                return 2;
            if (rdbYoumove.Checked)
                return 1;
            return 0;
        }

        private object ShowSessionProcesses()
        {
            string erro = "";
            _Filter.Filters.ClearManualFilter();
            // Limits the left grid to the processes of the session whose id is passed to this
            // form.
            _Filter.Filters.AddManualFilters(tbSession.SessionId.MetaData.DataField, _SessionId, Types.FilterInfo.eOperationType.Equal);
            // Both callers in this form discard the returned table.
            DataTable res = tbSession.MainShow(FData.SessionId, _Filter);
            if (res != null)
                tbSession.SetDataGrid1(GridLeft, _arrInfoColumnValue, ref erro, null);
            else
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطایی در بازیابی اطلاعات بوجود آمد. لطفا دوباره سعی بنمایید!", null);
            GridLeft.btnShowSelector_Click();
            return res;
        }

        private void btnOneToLeft_Click(object sender, EventArgs e)
        {
            // Falls back to the current row when nothing is selected, skipping the grid's filter
            // row so the filter input is never inserted.
            List<DataRow> rows = GridRigth.GetSelectedDataRow();
            if (rows.Count == 0)
            {
                DataRow r = GridRigth.GetCurrentRow(false);
                if (r != null && r != GridRigth.gridMain.FilterRow.DataRow)
                    rows.Add(r);
            }
            // These values are set once before the loop: no work-follow id, this form's session
            // id, the right-side text copied into edYourMove, and sbPros set to 118001, one of the
            // three ids its list is filtered on.
            tbSession.WorkFollowId.Value = null;
            edYourMove.Text = edProBaseRef.Text;
            tbSession.SessionId.Value = _SessionId;
            sbPros.KeyValue = 118001;
            foreach (DataRow r in rows)
            {
                tbSession.ProccessId.Value = r[_TableInfo_Main.ProccessId.GridFieldName];
                // A row leaves the right table only when MainInsert returns a positive count. A
                // failed row stays in place and shows its own error message.
                if (tbSession.MainInsert(FData.SessionId) > 0)
                    _TableInfo_Main.MainTable.Rows.Remove(r);
                else
                    FData.MiddleLayer.MessageCenter.ShowMessageError("", null);
            }
        }

        /// <summary>
        /// The designer wires this to the btnOneToRigth arrow button, not to btnDelete.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = GridLeft.GetSelectedDataRow();
            if (rows.Count == 0)
            {
                DataRow r = GridLeft.GetCurrentRow(false);
                //اگر ردیف انتخاب شده ای وجود نداشت مشکلی ایجاد نشده زیرا در تابع قبل آن را انتخاب کردیم
                if (r != null && r != GridLeft.gridMain.FilterRow.DataRow)
                    rows.Add(r);
            }
            // The flag lets the loop continue past failed deletes and report them once. For
            // example, with three rows where the second fails, the third is still tried and a
            // single message appears.
            bool flag = true;
            foreach (DataRow r in rows)
            {
                tbSession.ProccessSessionId.Value = r[tbSession.ProccessSessionId.GridFieldName];
                if (!tbSession.MainDelete(FData.SessionId))
                {
                    flag = false;
                }
            }

            if (!flag)
                FData.MiddleLayer.MessageCenter.ShowMessageError("در حذف فرآیند مشکلی پیش آمده است", null);
            // Both grids reload afterwards, the right one first.
            Grid2_Show();
            ShowSessionProcesses();
        }

        /// <summary>
        /// All five radio buttons share this handler; only a button that is now checked reloads the
        /// right grid.
        /// </summary>
        private void thisrButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CustomControls.CustomRadioButton).Checked)
                Grid2_Show();
        }

        /// <summary>
        /// Wired to btnSave under the right grid.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool haveWorkFollowIdNull = false;
            List<int> ReceiverUserIds = null;
            // sbReceivers is multi-select, so KeyValue is cast to object[] and each entry is
            // converted to an int. With no selection the list stays null, and
            // DoSaveForProcessSession receives null.
            if (sbReceivers.KeyValue != null)
                ReceiverUserIds = (sbReceivers.KeyValue as object[]).Select(a => Types.CustomExtensions.ToInt(a)).ToList<int>();

            using (SysValue v = new SysValue(FData.MiddleLayer))
            {
                // The server date is read once and used for every row in this save.
                string serverDate = v.GetServerDate(FData.SessionId);
                foreach (DataRow r in GridRigth.GetSelectedOrCurrentDataRow())
                {
                    // The first failing row stops the loop. Rows saved before it stay saved, and
                    // no warning or reload follows.
                    if (!_TableInfo_Main.DoSaveForProcessSession(FData.SessionId,
                        Types.CustomExtensions.ToInt(r[_TableInfo_Main.ProccessId.GridFieldName])
                        , Types.CustomExtensions.ToInt(r[_TableInfo_Main.WorkFollowId.GridFieldName])
                        , Types.CustomExtensions.ToInt(sbProDesc.KeyValue)
                        , edProBaseRef.Text,
                        ReceiverUserIds,
                        r[_TableInfo_Main.ProccessDesc.GridFieldName].ToStringDBNULL(),
                        serverDate))
                    {
                        FData.ShowMessageError();
                        return;
                    }
                    // A row whose WorkFollowId column reads as 0 sets the warning flag. The
                    // warning appears after the loop only if receivers were chosen.
                    if (Types.CustomExtensions.ToInt(r[tbSession.WorkFollowId.GridFieldName]) == 0)
                        haveWorkFollowIdNull = true;
                }
            }
            if (haveWorkFollowIdNull && ReceiverUserIds != null && ReceiverUserIds.Count > 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("هشدار: ثبت گردش برای یک فرآیند به دلیل خالی بودن مسئول پیگیری آن صورت نگرفت. برای اعمال عملیات مورد نظر به این فرآیندهای ابتدا مسئول گردش آن ها را انتخاب نمائید", true);
            }

            // Keeps the current row's ProccessId across Grid2_Show so the same process is selected
            // again after the reload.
            DataRow curRow = GridRigth.GetCurrentRow(false);
            object o = curRow == null ? null : curRow[_TableInfo_Main.ProccessId.GridFieldName];
            Grid2_Show();
            if (curRow != null)
                GridRigth.selectRow(_TableInfo_Main.ProccessId.GridFieldName, o);
        }

        /// <summary>
        /// Wired to btnSaveFollow under the left grid. It follows the same flow as btnSave_Click
        /// for session rows, using sbReceiver, sbPros and edYourMove, and passes no server date.
        /// </summary>
        private void btnSaveFollow_Click(object sender, EventArgs e)
        {
            bool haveWorkFollowIdNull = false;
            List<int> ReceiverUserIds = null;
            if (sbReceiver.KeyValue != null)
                ReceiverUserIds = (sbReceiver.KeyValue as object[]).Select(a => Types.CustomExtensions.ToInt(a)).ToList<int>();


            foreach (DataRow r in GridLeft.GetSelectedOrCurrentDataRow())
            {
                // As in btnSave_Click, the first failure shows the error and returns without a
                // reload.
                if (!tbSession.DoSaveForProcessSession(FData.SessionId,
                    Types.CustomExtensions.ToInt(r[tbSession.ProccessSessionId.GridFieldName])
                    , Types.CustomExtensions.ToInt(r[tbSession.WorkFollowId.GridFieldName])
                    , Types.CustomExtensions.ToInt(sbPros.KeyValue)
                    , edYourMove.Text,
                    ReceiverUserIds,
                    r[tbSession.ProccessDesc.GridFieldName].ToStringDBNULL()))
                {
                    FData.ShowMessageError();
                    return;
                }
                if (Types.CustomExtensions.ToInt(r[tbSession.WorkFollowId.GridFieldName]) == 0)
                    haveWorkFollowIdNull = true;
            }
            if (haveWorkFollowIdNull && ReceiverUserIds != null && ReceiverUserIds.Count > 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("هشدار: ثبت گردش برای یک فرآیند به دلیل خالی بودن مسئول پیگیری آن صورت نگرفت. برای اعمال عملیات مورد نظر به این فرآیندهای ابتدا مسئول گردش آن ها را انتخاب نمائید", true);
            }

            // Keep the session row id across ShowSessionProcesses so the same row is selected again after the
            // reload.
            DataRow curRow = GridLeft.GetCurrentRow(false);
            object o = curRow == null ? null : curRow[tbSession.ProccessSessionId.GridFieldName];
            ShowSessionProcesses();
            if (curRow != null)
                GridLeft.selectRow(tbSession.ProccessSessionId.GridFieldName, o);
        }

        /// <summary>
        /// Wired to GridRigth.CurrentRowChanged. It fills sbReceivers from the comma-separated
        /// ReceiverUserIds; for example "12,15" becomes {"12","15"} as string objects, which
        /// btnSave_Click later turns into the ints 12 and 15. A DBNull value sets KeyValue to null.
        /// </summary>
        private void grid2_CurrentRowChanged(DataRow DataRow)
        {
            if (DataRow == null)
                return;
            sbReceivers.KeyValue =
                     DataRow[_TableInfo_Main.ReceiverUserIds.GridFieldName] == DBNull.Value ?
                        null : DataRow[_TableInfo_Main.ReceiverUserIds.GridFieldName].ToString().Split(new char[]{','}).Select(a=>(object)a).ToArray();
        }

        /// <summary>
        /// Does the same for the left grid and sbReceiver, whose ids btnSaveFollow_Click reads.
        /// </summary>
        private void grid1_CurrentRowChanged(DataRow DataRow)
        {
            if (DataRow == null)
                return;
            sbReceiver.KeyValue = 
                     DataRow[tbSession.ReceiverUserIds.GridFieldName] == DBNull.Value ?
                        null : DataRow[tbSession.ReceiverUserIds.GridFieldName].ToString().Split(new char[] { ',' }).Select(a => (object)a).ToArray();
        }

        /// <summary>
        /// Handles GridRigth column settings. Reset calls SetDataGrid1 with null column info
        /// instead of _arrInfoColumnValue; save goes through FindGridAndSaveColumn.
        /// </summary>
        private void FGrid_SelectColumnSettingItem(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.reset)
            {
                if (_TableInfo_Main == null)
                    return;
                string erro = "";
                if (!_TableInfo_Main.SetDataGrid1(GridRigth, null, ref erro, null))
                    FData.MiddleLayer.MessageCenter.ShowMessage(erro);
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.save)
                FindGridAndSaveColumn(GridRigth);
        }

        /// <summary>
        /// Handles GridLeft column settings the same way, using tbSession.
        /// </summary>
        private void Grid2_SelectColumnSettingItem(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.reset)
            {
                if (tbSession == null)
                    return;
                string erro = "";
                if (!tbSession.SetDataGrid1(GridLeft, null, ref erro, null))
                    FData.MiddleLayer.MessageCenter.ShowMessage(erro);
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.save)
                FindGridAndSaveColumn(GridLeft);
        }

        /// <summary>
        /// The designer wires this to btnDelete. For each left-grid row it stores a flow group
        /// through tbAutoProccessFlow.DoSaveGroup, using the ids from sbFollowReceiver.
        /// </summary>
        private void btnSaveFollow_Click_1(object sender, EventArgs e)
        {
            bool haveWorkFollowIdNull = false;
            List<int> ReceiverUserIds = null;
            if (sbFollowReceiver.KeyValue != null)
                ReceiverUserIds = (sbFollowReceiver.KeyValue as object[]).Select(a => Types.CustomExtensions.ToInt(a)).ToList<int>();

            using (SysValue v = new SysValue(FData.MiddleLayer))
            {
                foreach (DataRow r in GridLeft.GetSelectedOrCurrentDataRow())
                {
                    // The server date is fetched inside the loop, once per row, unlike in
                    // btnSave_Click.
                    if (!tbAutoProccessFlow.DoSaveGroup(FData.SessionId, Types.CustomExtensions.ToInt(r[tbSession.ProccessId.GridFieldName]),
                        Types.CustomExtensions.ToInt(sbPros.KeyValue), v.GetServerDate(FData.SessionId),
                        r[tbSession.ProccessDesc.GridFieldName].ToStringDBNULL(), edYourMove.Text,
                        ReceiverUserIds
                        ))
                    {
                        FData.ShowMessageError();
                        return;
                    }

                    // Here the warning flag comes from an empty FollowReceiverUserIds column, not
                    // from WorkFollowId.
                    if (r[tbSession.FollowReceiverUserIds.GridFieldName].ToStringDBNULL() == "")
                        haveWorkFollowIdNull = true;
                }

            }
            if (haveWorkFollowIdNull && ReceiverUserIds != null && ReceiverUserIds.Count > 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("هشدار: ثبت گردش برای یک فرآیند به دلیل خالی بودن مسئول پیگیری آن صورت نگرفت. برای اعمال عملیات مورد نظر به این فرآیندهای ابتدا مسئول گردش آن ها را انتخاب نمائید", true);
            }

            // As in btnSaveFollow_Click, the session row id is kept so the row is reselected after
            // the reload.
            DataRow curRow = GridLeft.GetCurrentRow(false);
            object o = curRow == null ? null : curRow[tbSession.ProccessSessionId.GridFieldName];
            ShowSessionProcesses();
            if (curRow != null)
                GridLeft.selectRow(tbSession.ProccessSessionId.GridFieldName, o);
        }

        /// <summary>
        /// Wired to GridLeft.DrawCellImage. The column name match ignores case, and the cell value
        /// must print exactly "True", as a bool true does; only then is image index 1 set.
        /// </summary>
        private void Grid_DrawCellImage(object sender, CustomControls.DrawCellImageEventArgs e)
        {
            if (e.Column.DataMember.ToLower() ==
                this.tbSession.SysWorkRefered.GridFieldName.ToLower() &&
                (e.Value).ToString() == "True")
            {
                e.ImageIndex = 1;
            }
        }
    }
}
