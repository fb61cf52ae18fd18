/*
 * Manages meeting sessions on top of the frmBasicSimple base form: the main grid lists sessions,
 * the first tab edits the selected session, and the second tab holds an editable participant grid.
 * Init creates the operation objects, binds each session field to its control with AddRealation,
 * wires the lookup boxes, and installs FOnOpenMainSp as the main-grid loader. When the current
 * grid row changes, frmSessions_CurrentRowChanged reloads that session's participants into
 * gridEX_Participant. On insert or update, EditingTableParticipent collects the grid's changed
 * rows and sends them with the session to MainInsert or MainUpdate. The participant table
 * opSessionParticipant.MainTable is read by the RALBETO sender, the reminder command and the
 * Telegram overrides. With the bottom panel hidden (ShowForm), command bars are hidden, the
 * visited and signed columns are shown, and sessions are marked visited on load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Auto;
using BaseOperationClass.Common;
using BaseOperationClass.System;
using CustomControls;
using DataApp;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;
using MHMiddle;
using WelreVel;
using Types;
namespace AutoF
{
    public partial class frmSessions : frmBasicSimple
    {
        #region TypeDef&&Variables
        /// <summary>
        /// Becomes FOperationClass in Init; its field values are what the RALBETO handler copies
        /// onto each participant row.
        /// </summary>
        AutoSession opSession;
        /// <summary>
        /// Reloaded for each selected session by frmSessions_CurrentRowChanged, after which its
        /// MainTable is the participant grid's data source.
        /// </summary>
        AutoSessionParticipant opSessionParticipant;
        /// <summary>
        /// Backs SearchBoxBoss; opBoss below backs SearchBox, so the names do not match the boxes
        /// they serve.
        /// </summary>
        PersonCompnay opRepresenter;
        PersonCompnay opBoss;
        /// <summary>
        /// Built with the BasePriorityOperation common type and used only as the data source of
        /// SearchBoxPriority.
        /// </summary>
        CommonInfo opSessionType;
        AutoSessionRoom opRoom;
        /// <summary>
        /// Reused filter for participant loading; frmSessions_CurrentRowChanged clears its manual
        /// filters before adding the session id, so filters do not pile up across row changes.
        /// </summary>
        TBaseOperation.TMethodInfo mt;
        private AutoAlarm opAlarm;
        private ComSchadule opComSchadule;
        private PersonCompnay OpPerson;
        /// <summary>
        /// Read by frmSessions_Load to choose between building the participant columns (true) and
        /// marking sessions visited (false).
        /// </summary>
        protected bool _ShowBottonPanle = true;
        /// <summary>
        /// When non-zero, FOnOpenMainSp restricts the main grid to this session id and Init keeps
        /// the report command visible.
        /// </summary>
        protected int? _HeaderId;
        #endregion TypeDef&&Variables

        #region Constructor
        /// <summary>
        /// Builds only the designer controls; Init does not run, so no operation objects, bindings
        /// or lookups exist on this path.
        /// </summary>
        public frmSessions()
        {
            InitializeComponent();
        }
        public frmSessions(TData AData)
            : base(AData)
        {
            Init(true);
        }

        public frmSessions(DataApp.TData AData, int? HeaderId)
            : base(AData)
        {
            // Must be set before Init, because Init reads _HeaderId to decide the report command's
            // visibility and the loader closure reads it later.
            _HeaderId = HeaderId;
            Init(true);
        }

        public frmSessions(DataApp.TData AData, bool ShowBottonPanle = true)
            : base(AData)
        {
            // Stored before Init because frmSessions_Load reads the field after construction.
            _ShowBottonPanle = ShowBottonPanle;
            Init(ShowBottonPanle);
        }

        /// <summary>
        /// InitializeComponent has to run first, since every later step touches designer controls;
        /// the event handlers and the loader closure are only subscribed here.
        /// </summary>
        private void Init(bool showBottomPanel)
        {
            InitializeComponent();
            if (!showBottomPanel)
            {
                // Collapses the bottom panel and moves the settings command bar to the left edge
                // so its commands stay reachable.
                pnlBaseBottom.Height = 0;
                CommandBarBaseSetting.Left = 0;
            }

            CommandBarBase.Visible = CommandBarFromSetting.Visible = showBottomPanel;
            // The report command is hidden only when there is no header id and the bottom panel is
            // shown. Example: _HeaderId null with showBottomPanel true gives False; _HeaderId 5
            // gives True; showBottomPanel false gives True.
            cmdCmdReport.Visible = _HeaderId.ToInt(0) == 0 && showBottomPanel
                ? Janus.Windows.UI.InheritableBoolean.False
                : Janus.Windows.UI.InheritableBoolean.True;
            cmdOtherInfo.Visible = showBottomPanel ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            lblVoucherStatus.Visible = showBottomPanel;
            base.ShowRalbetoButton = true;
            // The RALBETO handler refuses to run while the record is new or has unsaved edits, because
            // the message is built from the saved session fields.
            base.ButtonRalbetoClick += (s, ev) =>
            {
                if (FFormStat == TFormStat.fsNew || IsChangedFieldValue)
                {
                    FData.MiddleLayer.ShowFormatedMess_SaveBeforeOp();
                    return;
                }

                if (opSessionParticipant.MainTable == null || opSessionParticipant.MainTable.Rows.Count <= 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("هیچ شرکت کننده ای تعریف نشده است", false);
                    return;
                }

                List<DataRow> lst;
                // With no checked rows, every row of the participant table is used; otherwise only
                // the checked grid rows, mapped back to their DataRow through DataRowView.
                var arrRow = gridEX_Participant.stringGrid.GetCheckedRows();
                if (arrRow == null || arrRow.Count() <= 0)
                    lst = opSessionParticipant.MainTable.AsEnumerable().Select(l => l).ToList();
                else
                    lst = arrRow.Select(l => (((DataRowView)l.DataRow).Row)).ToList();

                using (var tbl = new DataTable())
                {
                    // One output row per participant, with the session fields repeated on each
                    // row; frmRalbetoProgress is told to use the PersonId and MobileNumber columns
                    // of this table, and Denotemet is always null.
                    tbl.Columns.Add("FullName", typeof(string));
                    tbl.Columns.Add("MobileNumber", typeof(string));
                    tbl.Columns.Add("PersonId", typeof(int));
                    tbl.Columns.Add("SessionNumber", typeof(string));
                    tbl.Columns.Add("SessionRoom", typeof(string));
                    tbl.Columns.Add("Subject", typeof(string));
                    tbl.Columns.Add("PriorityDesc", typeof(string));
                    tbl.Columns.Add("EffectDate", typeof(string));
                    tbl.Columns.Add("StartTime", typeof(string));
                    tbl.Columns.Add("FinishTime", typeof(string));
                    tbl.Columns.Add("BossFullName", typeof(string));
                    tbl.Columns.Add("DabirFullName", typeof(string));
                    tbl.Columns.Add("Descr", typeof(string));
                    tbl.Columns.Add("Denotemet", typeof(string));

                    using (new ComPersonDependent(FData.MiddleLayer))
                    {
                        foreach (var item in lst)
                        {
                            // MobileNumber is read by its literal column name, so the participant
                            // table loaded by MainShow must contain that column.
                            tbl.Rows.Add(
                                item[opSessionParticipant.ParticipantFullName.GridFieldName].ToStringDBNULL(),
                                item["MobileNumber"].ToStringDBNULL(),
                                item[opSessionParticipant.PersonId.GridFieldName].ToInt(0),
                                opSession.SessionNumber.Value.ToStringDBNULL(),
                                opSession.RoomName.Value.ToStringDBNULL(),
                                opSession.Subject.Value.ToStringDBNULL(),
                                opSession.PriorityDesc.Value.ToStringDBNULL(),
                                opSession.EffectDate.Value.ToStringDBNULL(),
                                opSession.StartTime.Value.ToStringDBNULL(),
                                opSession.FinishTime.Value.ToStringDBNULL(),
                                opSession.BossFulName.Value.ToStringDBNULL(),
                                opSession.DabirFulName.Value.ToStringDBNULL(),
                                opSession.Descr.Value.ToStringDBNULL(),
                                null);
                        }
                    }

                    // Shown modally, so the table stays alive until the dialog closes; the form is
                    // disposed right after and the table when the using block ends.
                    BaseF2.frmRalbetoProgress frmRalbetoProgress = new BaseF2.frmRalbetoProgress(FData, FFormInfo.FormId, tbl, "PersonId", "MobileNumber");
                    frmRalbetoProgress.ShowDialog();
                    frmRalbetoProgress.Dispose();
                }
            };
            opSession = new AutoSession(FData.MiddleLayer);
            opSessionParticipant = new AutoSessionParticipant(FData.MiddleLayer);
            opRepresenter = new PersonCompnay(FData.MiddleLayer);
            opBoss = new PersonCompnay(FData.MiddleLayer);
            opSessionType = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.BasePriorityOperation);
            opRoom = new AutoSessionRoom(FData.MiddleLayer);
            mt = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The visited and signed columns are visible only in viewer mode, where
            // Grid_DrawCellImage draws icons for them.
            opSession.IsVisited.Visible = opSession.IsSigned.Visible = !showBottomPanel;

            OpPerson = new PersonCompnay(FData.MiddleLayer);

            // FOperationClass must be opSession before the AddRealation calls; each lookup box
            // gets two relations, one for the id field and one for the display name.
            FOperationClass = opSession;
            FOperationClass.AddRealation(opSession.Descr, txtDescr, "شرح");
            FOperationClass.AddRealation(opSession.EffectDate, txtEffectDate, "تاریخ");
            FOperationClass.AddRealation(opSession.StartTime, txtTimeFrom, "زمان شروع");
            FOperationClass.AddRealation(opSession.FinishTime, txtTimeTo, "زمان پایان");
            FOperationClass.AddRealation(opSession.SessionNumber, txtSessionNumber, "شماره جلسه");
            FOperationClass.AddRealation(opSession.Subject, txtSubject, "موضوع");
            FOperationClass.AddRealation(opSession.Status, ComboRepalnnerStatus, "وضعیت");
            FOperationClass.AddRealation(opSession.BossPersonId, SearchBoxBoss, "دبیر جلسه کد");
            FOperationClass.AddRealation(opSession.BossFulName, SearchBoxBoss, "دبیر جلسه نام و نام خانوادگی");

            var Filter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Shared by the boss, secretary and participant lookups; the raw condition keeps
            // persons whose IsGeneral is 0 or null and whose IsEmployeeOurOrganization is 0.
            Filter.Filters.AddManualFilters("", "ISNULL(prs.IsGeneral,0) = 0 and IsEmployeeOurOrganization=0", FilterInfo.eOperationType.StringOperation);
            // The lambda ignores inputFilterStr, so every lookup load returns the full filtered
            // list.
            SearchBoxBoss.MethodGetData = (inputFilterStr) => opRepresenter.MainShowLimitColumn(FData.SessionId, Filter, _SerachBoxPlaceInfo);
            SearchBoxBoss.NewRecordClass = opRepresenter;
            SearchBoxBoss.SetDataGrid = opRepresenter.SetDataGrid1;
            SearchBoxBoss.KeyFieldName = opRepresenter.KeyFieldName;
            SearchBoxBoss.Desc1FieldName = opRepresenter.PersonFullName.GridFieldName;

            FOperationClass.AddRealation(opSession.RoomId, SearchBoxTableId, "مکان جلسه کد");
            FOperationClass.AddRealation(opSession.RoomName, SearchBoxTableId, "مکان جلسه نام");

            // The room lookup passes no filter, so all rooms are listed.
            SearchBoxTableId.MethodGetData = (inputFilterStr) => ((TBaseOperation)opRoom).MainShow(FData.SessionId, null, _SerachBoxPlaceInfo);
            SearchBoxTableId.NewRecordClass = opRoom;
            SearchBoxTableId.SetDataGrid = opRoom.SetDataGrid1;
            SearchBoxTableId.KeyFieldName = opRoom.KeyFieldName;
            SearchBoxTableId.Desc1FieldName = opRoom.RoomName.GridFieldName;


            FOperationClass.AddRealation(opSession.DabirPersonId, SearchBox, "منشی جلسه کد");
            FOperationClass.AddRealation(opSession.DabirFulName, SearchBox, "منشی جلسه نام و نام خانوادگی");
            SearchBox.MethodGetData = (inputFilterStr) => opBoss.MainShowLimitColumn(FData.SessionId, Filter, _SerachBoxPlaceInfo);
            SearchBox.NewRecordClass = opBoss;
            SearchBox.SetDataGrid = opBoss.SetDataGrid1;
            SearchBox.KeyFieldName = opBoss.KeyFieldName;
            SearchBox.Desc1FieldName = opBoss.PersonFullName.GridFieldName;


            FOperationClass.AddRealation(opSession.PriorityId, SearchBoxPriority, "اهمیت");


            FOperationClass.AddRealation(opSession.PriorityDesc, SearchBoxPriority, "شرح اهمیت جلسه");
            // Unlike the other lookups, the priority box gets no NewRecordClass.
            SearchBoxPriority.MethodGetData = (inputFilterStr) => ((TBaseOperation)opSessionType).MainShow(FData.SessionId, null);
            SearchBoxPriority.SetDataGrid = opSessionType.SetDataGrid1;
            SearchBoxPriority.KeyFieldName = opSessionType.KeyFieldName;
            SearchBoxPriority.Desc1FieldName = opSessionType.CommonDesc.GridFieldName;

            // Control.ModifierKeys is read each time the lookup loads: holding Ctrl at that moment
            // drops Filter and lists all persons.
            SearchBoxPerson.MethodGetData = (inputFilterStr) => OpPerson.MainShowLimitColumn(FData.SessionId, Control.ModifierKeys != Keys.Control ? Filter : null, _SerachBoxPlaceInfo);

            SearchBoxPerson.NewRecordClass = OpPerson;
            SearchBoxPerson.SetDataGrid = OpPerson.SetDataGrid1;
            SearchBoxPerson.KeyFieldName = OpPerson.KeyFieldName;
            SearchBoxPerson.Desc1FieldName = OpPerson.PersonFullName.GridFieldName;

            // mi and _Msg are captured by the loader closure; mi stays null unless _HeaderId is
            // non-zero, which gives an unfiltered load.
            TBaseOperation.TMethodInfo mi = null;
            string _Msg = "";
            FOnOpenMainSp += () =>
            {
                if (_HeaderId.ToInt(0) != 0)
                {
                    mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                    mi.Filters.AddManualFilters(opSession.SessionId.GridFieldName, _HeaderId, FilterInfo.eOperationType.StringOperation);
                }
                // Loads sessions with the current user's PersonId; the grid is set up only when
                // the table is non-null, and the table is returned to the base form either way.
                var tb = opSession.MainShow(FData.SessionId, mi, FData.MiddleLayer.GetSessionInfo(FData.SessionId).PersonId);
                if (tb != null)
                    opSession.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref _Msg);

                return tb;
            };
            // Any edit in the participant grid marks the form dirty. This makes save include the
            // participant table and blocks RALBETO until saved.
            gridEX_Participant.stringGrid.ChangedAnyValue += (s, ev) => IsChangedFieldValue = true;

            ShowAttachButton = true;
        }

        #endregion Constructor

        #region Method
        /// <summary>
        /// Copies the status selection into the combo's Tag before saving; a positive result counts
        /// as success and reloads the participants for the current row.
        /// </summary>
        protected override int DoInsert(Int64 SessionId)
        {
            ComboSessionStatus_SelectedIndexChanged();
            var res = opSession.MainInsert(SessionId, EditingTableParticipent());
            if (res > 0)
                frmSessions_CurrentRowChanged(MainGrid.GetCurrentRow(false));

            return res;
        }

        /// <summary>
        /// Same sequence as DoInsert, with a boolean result deciding whether participants are
        /// reloaded.
        /// </summary>
        protected override bool DoUpdate(Int64 SessionId)
        {
            ComboSessionStatus_SelectedIndexChanged();
            var res = opSession.MainUpdate(SessionId, EditingTableParticipent());
            if (res)
                frmSessions_CurrentRowChanged(MainGrid.GetCurrentRow(false));

            return res;
        }
        /// <summary>
        /// Both save paths call this first, so Tag holds the selected status value at save time.
        /// </summary>
        void ComboSessionStatus_SelectedIndexChanged()
        {
            ComboRepalnnerStatus.Tag = ComboRepalnnerStatus.SelectedValue;
        }

        /// <summary>
        /// Returns null when the grid has no data source; otherwise appends the grid's changed rows
        /// to ParticapantTbl. The values are added by position (id, person id, priority sign,
        /// BossName), so their order must match that table's columns. Example: two edited rows give
        /// two appended rows.
        /// </summary>
        private DataTable EditingTableParticipent()
        {
            string strChenges = "";
            DataTable EditingTable = opSessionParticipant.ParticapantTbl;
            DataTable ChangeTable = new DataTable();
            if ((DataTable)gridEX_Participant.stringGrid.DataSource == null)
            {
                return null;
            }
            // Fills ChangeTable and strChenges by ref; only ChangeTable is used afterwards.
            Types.CommonTask.GetChengeOfDataTable((DataTable)gridEX_Participant.stringGrid.DataSource, ref ChangeTable, ref strChenges);
            foreach (DataRow drw in ChangeTable.Rows)
            {
                EditingTable.Rows.Add(new object[] { drw[opSessionParticipant.SessionParticipantId.FieldName],
                                                     drw[opSessionParticipant.PersonId.FieldName] ,
                                                     drw[opSessionParticipant.PrioritySign.FieldName],
                                                     drw["BossName"] });
            }


            return EditingTable;
        }
        /// <summary>
        /// Defines four grid columns: hidden participant id, hidden person id, a name search column
        /// backed by SearchBoxPerson, and a numeric priority sign. Only frmSessions_Load calls it,
        /// in editing mode.
        /// </summary>
        private void CreateGridPartition()
        {

            CustomControls.ColumnInfo col1;
            col1 = new CustomControls.ColumnInfo(opSessionParticipant.SessionParticipantId.FieldName, opSessionParticipant.SessionParticipantId.Caption, opSessionParticipant.SessionParticipantId.Width);
            col1.Visable = false;
            col1.ShowField = opSessionParticipant.SessionParticipantId.GridFieldName;
            col1.ColumnType = CustomControls.ColumnInfo.eColumnType.NumericColumn;
            gridEX_Participant.stringGrid.ColInfo.Add(col1);

            col1 = new CustomControls.ColumnInfo(opSessionParticipant.PersonId.FieldName, opSessionParticipant.PersonId.Caption, opSessionParticipant.PersonId.Width);
            col1.Visable = false;
            // The hidden person-id column shows the PersonId grid field of the person lookup, so a
            // pick from SearchBoxPerson lands here.
            col1.ShowField = OpPerson.PersonId.GridFieldName;
            col1.ColumnType = CustomControls.ColumnInfo.eColumnType.NumericColumn;
            gridEX_Participant.stringGrid.ColInfo.Add(col1);

            col1 = new CustomControls.ColumnInfo(opSessionParticipant.ParticipantFullName.GridFieldName, opSessionParticipant.ParticipantFullName.Caption, 250);
            col1.ColumnType = CustomControls.ColumnInfo.eColumnType.SearchColumn;
            col1.SearchBox = SearchBoxPerson;
            // Listing PersonId as a related column makes a name pick in the search column also
            // fill the person id.
            col1.RelatedColumn.AddRange(new string[] { opSessionParticipant.PersonId.GridFieldName });
            gridEX_Participant.stringGrid.ColInfo.Add(col1);

            col1 = new CustomControls.ColumnInfo(opSessionParticipant.PrioritySign.GridFieldName, opSessionParticipant.PrioritySign.Caption, opSessionParticipant.PrioritySign.Width);
            col1.ColumnType = CustomControls.ColumnInfo.eColumnType.NumericColumn;
            gridEX_Participant.stringGrid.ColInfo.Add(col1);

            // Runs after all ColInfo entries are added so the grid shows every defined column.
            gridEX_Participant.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.All);

        }

        /// <summary>
        /// In editing mode it builds the participant columns and stops; otherwise it marks the
        /// listed sessions as visited.
        /// </summary>
        void frmSessions_Load(object sender, EventArgs e)
        {
            if (_ShowBottonPanle)
            {
                CreateGridPartition();
                return;
            }
            UpdateIsVisited();
        }
        /// <summary>
        /// Returns when the main table has no visited column. For each grid row whose visited value
        /// is false, it writes the server time to VisitDate and updates only the id and date
        /// fields.
        /// </summary>
        private void UpdateIsVisited()
        {
            if (opSession.MainTable.Columns.IndexOf(opSession.IsVisited.GridFieldName) < 0)
                return;


            AutoSessionParticipant oWFSessionParticipant = new AutoSessionParticipant(FData.MiddleLayer);

            foreach (GridEXRow drw in MainGrid.gridMain.GetRows())
            {
                if (Convert.ToBoolean(drw.Cells[opSession.IsVisited.GridFieldName].Value) == false)
                {
                    oWFSessionParticipant.SessionParticipantId.Value = ((System.Data.DataRowView)drw.DataRow)["SessionParticipantId"];
                    // The server time is fetched again for every updated row.
                    oWFSessionParticipant.VisitDate.Value = new SysValue(FData.MiddleLayer).GetServerDateTime(FData.SessionId);
                    oWFSessionParticipant.MainUpdate(FData.SessionId, null, oWFSessionParticipant.MainOpInfo,
                        new List<TBaseOperation.FieldInfo> { oWFSessionParticipant.SessionParticipantId, oWFSessionParticipant.VisitDate });
                }
            }


        }

        /// <summary>
        /// The base must accept new mode first; then the grid gets an empty copy of the participant
        /// schema (Clone copies no rows), one blank row, and the first status item.
        /// </summary>
        protected override bool SetNewMode()
        {
            if (!base.SetNewMode()) return false;
            gridEX_Participant.stringGrid.DataSource = opSessionParticipant.MainTable.Clone();
            gridEX_Participant.AddNewRow();
            ComboRepalnnerStatus.SelectedIndex = 0;
            return true;
        }

        private void menuItemNewRow_Click(object sender, EventArgs e)
        {
            gridEX_Participant.AddNewRow();
        }

        private void menuItemDeleteRow_Click(object sender, EventArgs e)
        {
            // Sets IsChangedFieldValue so the deletion is included in the next save and RALBETO
            // waits for it.
            gridEX_Participant.stringGrid.SelectDelete();
            IsChangedFieldValue = true;
        }
        /// <summary>
        /// Every branch needs a current main-grid row and returns silently when there is none.
        /// </summary>
        private void CommandBarBaseSetting_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == cbReminder)
            {
                var currentRow = MainGrid.GetCurrentRow(false);
                if (currentRow == null)
                    return;
                // Opens the reminder dialog for the current session, passing the participant ids
                // and joined names from GetSesionData.
                var r = new FrmReminder(FData, opSession.MainOpInfo.TableId, Convert.ToInt32(currentRow[opSession.SessionId.GridFieldName]), null, 1, new int[] { 9 }, true, false, false, GetSesionData(), "");
                r.ShowDialog();
            }
            else if (e.Command == commandAttach_Scan)
            {
                var row = MainGrid.GetCurrentRow(false);
                if (row == null)
                    return;
                int xId = Convert.ToInt32(row[opSession.SessionId.GridFieldName]);
                // Opened non-modally for the session's table id and session id.
                var frmScanner = new FormScanner(FData, opSession.MainOpInfo.TableId, xId, 0, true, true);
                frmScanner.Show();
            }
            else if (e.Command == HallDefine)
            {
                var row = MainGrid.GetCurrentRow(false);
                if (row == null)
                    return;

                var frm = new frmProccessSession(FData, Convert.ToInt32(row[opSession.SessionId.GridFieldName]));
                // The parent is registered with the new form's handle before it is shown.
                FData.SetParentForm((int)frm.Handle);
                frm.Show();
            }
            else if (e.Command == cmdCmdReport)
            {
                var row = MainGrid.GetCurrentRow(false);
                if (row == null)
                    return;
                // The session's report: the processes brought to it, with their moves.
                var proccesses = new AutoProccessSession(FData.MiddleLayer);
                var mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                // Matches the process-session rows whose session id equals the selected session;
                // their process ids go to the report form.
                mi.Filters.AddManualFilters(proccesses.SessionId.MetaData.DataField, row[opSession.SessionId.GridFieldName], FilterInfo.eOperationType.Equal);
                DataTable dt = proccesses.MainShow(FData.SessionId, mi);
                if (dt == null)
                {
                    FData.ShowMessageError();
                    return;
                }
                // A null table shows the error and stops; otherwise the report form receives the
                // list of process ids, with 0 for any that do not convert.
                FData.CreateForm("BelmeTra", "frmRepProccess", cmdCmdReport.Text, 0, false, null, null, null, true, false,
                    FData, dt.AsEnumerable().Select(r => r[proccesses.ProccessId.GridFieldName].ToInt(0)).ToList());
            }
            else if (e.Command == commandEvents)
            {
                var row = MainGrid.GetCurrentRow(false);
                if (row == null)
                    return;
                // The events form receives the session table id and the session id, 0 if the id
                // does not convert.
                FData.CreateForm("AutoF.frmEvents", "رویدادها", "AutoF", 0, false, null, null, null, true, false,
                    new object[] { FData, opSession.MainOpInfo.TableId, row[opSession.SessionId.GridFieldName].ToInt(0) });
            }
        }
        #endregion Method
        #region FormEvent

        /// <summary>
        /// When a row's priority sign is empty, it is set to one more than the largest sign in the
        /// grid. Example: signs 1, 2 and 4 give the new row 5. Any exception is swallowed.
        /// </summary>
        private void gridEX_Participant_RowChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridEX_Participant.stringGrid[opSessionParticipant.PrioritySign.GridFieldName].Value == DBNull.Value)
                    gridEX_Participant.stringGrid[opSessionParticipant.PrioritySign.GridFieldName].Value = (PrioritynRow() + 1);

            }
            catch { }
        }
        /// <summary>
        /// Rows whose sign is null are skipped; an empty sequence or any conversion failure returns
        /// 0, so the first row gets 1.
        /// </summary>
        private int PrioritynRow()
        {
            try
            {
                return ((DataTable)gridEX_Participant.stringGrid.DataSource).AsEnumerable().Where(a => a.Field<object>(opSessionParticipant.PrioritySign.GridFieldName) != null).Max(a => a.Field<int>(opSessionParticipant.PrioritySign.GridFieldName));
            }
            catch { return 0; }

        }
        #endregion FormEvent


        /// <summary>
        /// Loads the current user's sessions and keeps rows whose visited text equals a fixed
        /// marker string. Each match adds a newline, the date, six spaces, the start time, a space
        /// and another newline. Any exception returns an empty string.
        /// </summary>
        public static string ShowNewSession(TData FData, DataRow Row)
        {
            try
            {
                AutoSession Session = new AutoSession(FData.MiddleLayer);
                DataTable tbl = Session.MainShow(FData.SessionId, null, FData.MiddleLayer.GetSessionInfo(FData.SessionId).PersonId);

                var lst = tbl.AsEnumerable().Where(a => a[Session.IsVisited.GridFieldName].ToString() == "ننننن");

                string sessionList = "";

                foreach (DataRow dr in lst)
                {
                    sessionList = sessionList + "\n" + dr[Session.EffectDate.GridFieldName].ToString() + "      " + dr[Session.StartTime.GridFieldName].ToString() + " " + "\n";
                }
                return sessionList;
            }
            catch { return ""; }
        }
        public static void ShowForm(TData FData)
        {
            // Opens the viewer mode non-modally: bottom panel hidden and sessions marked visited
            // on load.
            frmSessions oForm = new frmSessions(FData, false);
            oForm.Show();

        }

        /// <summary>
        /// The first matching rule wins. The indexes 0 to 3 follow the key order set on imageList1
        /// in InitializeComponent; index 2 is also the copy button's image.
        /// </summary>
        private void Grid_DrawCellImage(object sender, CustomControls.DrawCellImageEventArgs e)
        {
            if (e.Column.DataMember == opSession.IsVisited.GridFieldName && ((object)e.Value).ToString() == "ننننن")
            {
                e.ImageIndex = 0;
                return;
            }
            if (e.Column.DataMember == opSession.IsSigned.GridFieldName && ((object)e.Value).ToString() == "ننننن")
            {
                e.ImageIndex = 1;
                return;
            }
            if (e.Column.DataMember == opSession.IsEnable.GridFieldName && e.Value.ToBoolDBNULL(false))
            {
                e.ImageIndex = 2;
                return;
            }
            if (e.Column.DataMember == opSession.HasAttach.GridFieldName && e.Value.ToBoolDBNULL(false))
            {
                e.ImageIndex = 3;
                return;
            }

        }

        protected override Control GetMultiSaveParentControl()
        {
            // All three overrides return the first tab, so the base form's save, event wiring and
            // default parent cover only the session fields and not the participant tab.
            return uiTabPage1;
        }
        protected override Control GetPanelForAssignEventToControls()
        {
            return uiTabPage1;
        }
        protected override Control GetDefaultParentControl()
        {
            return uiTabPage1;
        }

        /// <summary>
        /// A null row still loads participants, filtered on a null session id; on load failure it
        /// shows an error and leaves the grid as it was. An empty result gets one blank row, and
        /// the status combo is then set from the row's status value.
        /// </summary>
        private void frmSessions_CurrentRowChanged(DataRow drNew)
        {
            mt.Filters.ClearManualFilter();
            mt.Filters.AddManualFilters(opSession.SessionId.GridFieldName, drNew == null ? null : drNew[opSession.SessionId.GridFieldName], FilterInfo.eOperationType.StringOperation);
            if (opSessionParticipant.MainShow(FData.SessionId, mt) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در بارگذاری اطلاعات شرکت کنندگان جلسه", null);
                return;
            }
            gridEX_Participant.stringGrid.DataSource = opSessionParticipant.MainTable;
            if (opSessionParticipant.MainTable.Rows.Count == 0)
                gridEX_Participant.AddNewRow();
            if (drNew == null)
                return;
            ComboRepalnnerStatus.SelectedItem = ComboRepalnnerStatus.Items[drNew[opSession.Status.GridFieldName]];
        }



        private void btnCreateCopy_Telegram_Click(object sender, EventArgs e)
        {
        }

        private object[] GetSesionData()
        {
            // Returns a two-element array: the person ids and their names joined by commas,
            // skipping deleted rows and rows with a zero or missing id. Example: ids 7, 0, 9 with
            // names A, empty, B give [7, 9] and "A,B".
            var arrObj = opSessionParticipant.MainTable.AsEnumerable().Where(a => a.RowState != DataRowState.Deleted && a[opSessionParticipant.PersonId.GridFieldName].ToInt(0) != 0).Select(a => a[opSessionParticipant.PersonId.GridFieldName]).ToArray();
            var strNam = string.Join(",", opSessionParticipant.MainTable.AsEnumerable().Where(a => a.RowState != DataRowState.Deleted && a[opSessionParticipant.PersonId.GridFieldName].ToInt(0) != 0).Select(a => a[opSessionParticipant.ParticipantFullName.GridFieldName].ToStringDBNULL()).ToArray());
            return new object[] { arrObj, strNam };
        }

        /// <summary>
        /// Uses the same checked-rows-or-all rule as the RALBETO handler. Deleted rows and rows
        /// without a person id are skipped.
        /// </summary>
        protected override List<int> GetPersonIdFor_Telegram()
        {
            List<DataRow> lst;
            var arrRow = gridEX_Participant.stringGrid.GetCheckedRows();
            if (arrRow == null || arrRow.Count() <= 0)
                lst = opSessionParticipant.MainTable.AsEnumerable().Select(l => l).ToList();
            else
                lst = arrRow.Select(l => (((DataRowView)l.DataRow).Row)).ToList();

            // Ids are converted to int; rows whose id does not convert count as 0 and are dropped.
            if (lst != null) return lst.Where(a => a.RowState != DataRowState.Deleted && a[opSessionParticipant.PersonId.GridFieldName].ToInt(0) != 0).Select(a => a[opSessionParticipant.PersonId.GridFieldName].ToInt(0)).ToList();
            return null;
        }

        protected override string GetMessFor_Telegram()
        {
            // Built from the controls' current text, so unsaved edits appear: a date line, a line
            // with the start and end times, then the subject line.
            return "تاریخ: " + txtEffectDate.Text + "\r\n" +
                     txtTimeFrom.Text + "تا" + txtTimeTo.Text + "\r\n" +
                     txtSubject.Text + "\r\n";
        }
    }
}
