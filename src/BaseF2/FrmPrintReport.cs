/*
 * Shows the reports attached to one form in a grid and lets the user show, print, design, copy,
 * email or fax the selected report. The owning screen plugs in through events and public delegate
 * fields. Parameter values, data tables and parameter types come back through the overridden
 * Get... methods, and per-document header ids, mail and fax details come from GetHeaderId,
 * GetRowMail and GetRowFax, called with indexes from 0 up to idCount minus 1. When the form loads
 * it checks the manager radio button, whose CheckedChanged handler fills the grid through
 * reports.MainShow and SetDataGrid1 and then rebuilds the editable settings columns. Edits to
 * those columns are saved one row at a time. The sort order picked in the order dialog is kept in
 * _LastSortField until another grid row becomes current.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;
using Janus.Windows.UI.CommandBars;
using Reports;
using Types;

namespace BaseF2
{
    public partial class FrmPrintReport : frmBase
    {
        /// <summary>
        /// Report list bound to grdReports. Its field infos (ReportPath, DllName, ClassName and so
        /// on) give the grid column names that the command handlers read, and its MainTable decides
        /// whether printing is enabled. Only the main constructor creates it.
        /// </summary>
        private BaseOperationClass.System.Reports reports;
        /// <summary>
        /// Owner form id, taken from FFormInfo. It filters the report list, the access-settings
        /// query and the custom-reports query, and it is passed to frmReportAdd.
        /// </summary>
        private int intFormId;
        /// <summary>
        /// Passed unchanged to MainShow and frmReportAdd.
        /// </summary>
        private readonly string reportState;
        private readonly string ownerClassName;
        /// <summary>
        /// Set only by the two longer constructors. The five-argument one leaves it null.
        /// </summary>
        private readonly string ownerMethodName;
        /// <summary>
        /// Stays null unless the six-argument constructor is used. It is handed to MainShow as
        /// given.
        /// </summary>
        private TBaseOperation.TMethodInfo methodInfo = null;
        /// <summary>
        /// Number of owner documents that SendMail and SendFax loop over. With 0 neither loop runs,
        /// so the fax dialog opens with an empty list and the mail service is asked to send no
        /// items.
        /// </summary>
        private int idCount = 0;
        /// <summary>
        /// Filled by ShowOrderForm when its dialog returns OK, cleared by Grid_CurrentRowChanged,
        /// and passed to CreateReportParam only by SendMailTo and SendFax. ExecuteReport and
        /// SendMail pass null instead.
        /// </summary>
        protected List<string> _LastSortField;
        /// <summary>
        /// Created on the first sent mail and reused for every mail after that.
        /// </summary>
        protected BaseOperationClass.System.SysMailData _SysMailData;
        /// <summary>
        /// Cached after the first query that returns a table, so later switches of the list type
        /// reuse it without querying again.
        /// </summary>
        private DataTable customReportsTable;
        public bool test = false;

        #region Delegate
        /// <summary>
        /// RowIndex is the index of the document the value is wanted for, in the same range used by
        /// the mail and fax loops.
        /// </summary>
        public delegate object TGetMethodParameterValue(string ClassName, string MethodName, string ParamName, Type Paramtype, ReportParamType ParamType, int RowIndex);
        public event TGetMethodParameterValue GetMethodParamVal;

        public delegate object TGetCrystalParameterValue(string ClassName, string MethodName, string ParamName);
        public event TGetCrystalParameterValue GetCrystalParamVal;

        /// <summary>
        /// Lets the owner hand over the data for a report that uses the form's own data. The result
        /// is returned through GetReportDataTable_Form.
        /// </summary>
        public delegate object TGetFormDataTable(ReportData rd);
        public event TGetFormDataTable GetFormDataTable;

        public delegate Type[] TGetMethodParamType(string ClassName, string MethodName);
        public event TGetMethodParamType GetMethodParamType;

        /// <summary>
        /// Unlike the four events above, these are plain public fields, so the owner assigns them
        /// directly. Each one is checked for null before it is called.
        /// </summary>
        public delegate MailInfo OnGetRowMail(int RowId);
        public OnGetRowMail GetRowMail;
        public delegate string OnGetRowFax(int RowId);
        public OnGetRowFax GetRowFax;
        /// <summary>
        /// Returns the header id of the document at RowId, or 0 when there is none, and gives its
        /// table id and form title through the out parameters.
        /// </summary>
        public delegate int OnGetHeaderId(int RowId, out int TableId, out string FormTitle);
        public OnGetHeaderId GetHeaderId;
        public delegate int OnGetPersonId(int RowId);
        public OnGetPersonId GetPersonId;
        #endregion

        /// <summary>
        /// Runs only InitializeComponent. The report list, form id and owner names keep their
        /// default values.
        /// </summary>
        public FrmPrintReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// امکان دسترسی به سطر های انتخاب شده
        /// </summary>
        public List<DataRow> _SelectedRows;
        /// <summary>
        /// SelectedRows are the owner's document rows that custom reports read their entity values
        /// from. They may be null, and then custom-report mode refuses to load.
        /// </summary>
        public FrmPrintReport(DataApp.TData AData, string ClassName, string state, int IdCount, List<DataRow> SelectedRows)
            : base(AData)
        {
            InitializeComponent();
            reports = new BaseOperationClass.System.Reports(FData.MiddleLayer);
            // Only these five settings columns are shown in the report grid.
            reports.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { reports.ReportCaption, reports.ShortKey, reports.IsPrintToPrinter, reports.PrintCount, reports.IsDefaultPrint });
            intFormId = FFormInfo.FormId;
            reportState = state;
            ownerClassName = ClassName;
            idCount = IdCount;
            _SelectedRows = SelectedRows;

            //قرار دادن امکان نمایش دستی گزارشات بر اساس تنظیمات
            var DB = "";
            // Whether the custom-report label is shown is read from the form's access settings. It
            // stays hidden when no row is found.
            using (var dt = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "Select IsDefaultInitShow from System.FormAccess Where FormId=" + intFormId, out DB))
            {
                // A null result or an empty table leaves the label at its designer default, which
                // is hidden.
                if (dt != null)
                    if (dt.Rows.Count > 0)
                        CustomReports.Visible = (dt.Rows[0]["IsDefaultInitShow"]).ToBoolDBNULL();
            }
        }

        /// <summary>
        /// Passes null as SelectedRows, so if the custom-report label is visible every list load
        /// stops with the no-row message.
        /// </summary>
        public FrmPrintReport(DataApp.TData AData, string ClassName, string MethodName, string state, int IdCount)
            : this(AData, ClassName, state, IdCount, null)
        {
            ownerMethodName = MethodName;
        }

        public FrmPrintReport(DataApp.TData AData, string ClassName, string MethodName, string state, int IdCount, TBaseOperation.TMethodInfo mi)
            : this(AData, ClassName, state, IdCount, null)
        {
            methodInfo = mi;
            ownerMethodName = MethodName;
        }
        /// <summary>
        /// Parameter values come from the owning screen through GetMethodParamVal. When no handler
        /// is attached, the result is null.
        /// </summary>
        public override object GetMethodParameterValue(string ClassName, string MethodName, string ParamName, Type ParamType, ReportParamType rt, int RowIndex)
        {
            if (GetMethodParamVal != null)
                return GetMethodParamVal(ClassName, MethodName, ParamName, ParamType, rt, RowIndex);
            else
                return null;
        }

        /// <summary>
        /// Same pattern as GetMethodParameterValue: null is returned when no owner handler is
        /// attached.
        /// </summary>
        public override object GetCrystalParameterValue(string ClassName, string MethodName, string ParamName)
        {
            if (GetCrystalParamVal != null)
                return GetCrystalParamVal(ClassName, MethodName, ParamName);
            else
                return null;
        }

        /// <summary>
        /// Returns null when the owner attaches no GetFormDataTable handler.
        /// </summary>
        protected override object GetReportDataTable_Form(ReportData rd)
        {
            if (GetFormDataTable != null)
                return GetFormDataTable(rd);
            else
                return null;
        }

        /// <summary>
        /// Falls back to the base lookup when the owner supplies no parameter types.
        /// </summary>
        protected override Type[] GetMethodParameterType(string ClassName, string MethodName)
        {
            if (GetMethodParamType != null)
                return GetMethodParamType(ClassName, MethodName);
            else
                return base.GetMethodParameterType(ClassName, MethodName);
        }

        #region Run_ExceReport_report
        /// <summary>
        /// Both radio buttons share this handler. The button being unchecked also raises it and
        /// leaves at once, so the list is loaded only once per switch.
        /// </summary>
        private void ReportType_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Janus.Windows.EditControls.UIRadioButton).Checked) return;
            // Receives the command text from the custom-reports query and from SetDataGrid1. Its
            // value is not read afterwards.
            string DBCommand = "";
            // 0 stands for the manager radio button and 1 for the general one. The switch below
            // uses the same numbers.
            int SelectToolTimRtype = sender == rbManagerReports ? 0 : 1;
            // Properties stay enabled for general reports. For manager reports they are enabled
            // only for users of the Manager or Manager_Expert type.
            cmdProperties.Enabled = (SelectToolTimRtype == 1 || FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType == eUserType.Manager_Expert || FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserType == eUserType.Manager)
                                                                    ? InheritableBoolean.True : InheritableBoolean.False;

            // A fresh ids table from FData.SelectedIds each time the list type is switched.
            DataTable IdsReports = FData.SelectedIds;
            //در صوری که نمایش سفارشی تیک خورده باشد
            if (CustomReports.Visible) {
                //باشد Null در صورتیکه صفحه فعلی سندی باشد
                if (_SelectedRows == null || _SelectedRows.Count <= 0) {
                    FData.MiddleLayer.MessageCenter.ShowMessage("سطری از سند فعلی انتخاب نشده ، عملیات صورت نمی گیرد.", false);
                    return;
                }
                //بارگذاری مقاریت های انتخاب شده
                if (customReportsTable == null) customReportsTable = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "SELECT * FROM System.CustomReports Where Active = 1 And FormId = " + intFormId +
                                 " OR (IsGlobal = 1 AND FormId = " + intFormId + ") Order By IsGlobal,Important",
                                 out DBCommand);
                // If the query returns no table, the load stops here and the grid keeps whatever
                // it showed before.
                if (customReportsTable == null) return;
                // Supplies the release type for event entities and the user id for user entities.
                SessionInformation si = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

                if (customReportsTable.Rows.Count > 0)
                {
                    // Rows are visited in the query's IsGlobal, Important order. Each matching row
                    // adds a triple to IdsReports: connect type, id, and null.
                    foreach (DataRow dr in customReportsTable.Rows) {
                        // An event entity links through the event code at the detail level that
                        // matches the user's release type: 0 gives EventCode, 1 gives
                        // EventCodeDetail, and any other value gives EventCodeDetail3.
                        if (dr["EntityType"].ToStringDBNULL().ToLower() == "رویداد")
                        {
                            IdsReports.Rows.Add(dr["ConnectType"].ToInt(0),
                                (si.UserRlsType == 0 ? (int)eReportsConnectType.EventCode :
                                si.UserRlsType == 1 ? (int)eReportsConnectType.EventCodeDetail : (int)eReportsConnectType.EventCodeDetail3), null);
                        }
                        else if (dr["EntityType"].ToStringDBNULL().ToLower() == "کاربر")
                        {
                            // A user entity links every report of this kind to the current
                            // session's user, whatever rows are selected.
                            IdsReports.Rows.Add(dr["ConnectType"].ToInt(0), si.UserId, null);
                        }
                        else
                        {
                            DataRow reportRow = dr;
                            // Every selected row must hold the same value in the report's
                            // EntityField. If they differ, one id cannot stand for the whole
                            // selection, so the load stops with a message before MainShow runs.
                            IEnumerable<string> values = _SelectedRows.Select(dr1 => dr1.Field<object>(reportRow["EntityField"].ToStringDBNULL()).ToStringDBNULL()).Distinct();
                            if (values.Count() > 1)
                            {
                                FData.MiddleLayer.MessageCenter.ShowMessage("سطرهای انتخاب شده برای این گزارش مقادیر متفاوتی دارند : " + dr["Caption"].ToStringDBNULL(), false);
                                return;
                            }
                            // For example, if every selected row holds 42 in the EntityField
                            // column, the id added is the string "42".
                            IdsReports.Rows.Add(dr["ConnectType"].ToInt(0), values.First(), null);
                        }
                    }
                }
            }

            switch (SelectToolTimRtype)
            {
                case 0: //گزارشات اشخاص
                    // The place ids come from the common system settings, and IdsReports carries
                    // any custom links added above.
                    reports.MainShow(FData.SessionId, BaseOperationClass.System.Reports.ShowMode.ShowForPerson, null, intFormId, reportState, methodInfo, FData.SysSetting.CommonSystem.Reports_PlaceIds, IdsReports);
                    break;
                case 1: //گزارشات مدیریت 
                    reports.MainShow(FData.SessionId, BaseOperationClass.System.Reports.ShowMode.ShowForManager, null, intFormId, reportState, methodInfo, FData.SysSetting.CommonSystem.Reports_PlaceIds, IdsReports);
                    break;
            }
            // Rebinds grdReports to the table that MainShow just loaded.
            reports.SetDataGrid1(grdReports, null, ref DBCommand);
            // The editable columns are built again after every load, because SetDataGrid1 rebinds
            // the grid.
            AddColumn();
            // Print is enabled only when the loaded list has at least one report.
            cmdPrint.Enabled = reports.MainTable.Rows.Count > 0 ? InheritableBoolean.True : InheritableBoolean.False;
            // Design is always allowed for general reports. For manager reports, Shift and Ctrl
            // must both be held when the list type is switched.
            bool isShiftCtrlKeyOn = ((ModifierKeys & Keys.Shift) == Keys.Shift) && ((ModifierKeys & Keys.Control) == Keys.Control);
            cmdDesign.Enabled = (rbGeneralReports.Checked || isShiftCtrlKeyOn) ? InheritableBoolean.True : InheritableBoolean.False;
        }

        /// <summary>
        /// The owner's handlers are reached through GetReportDataTable and
        /// GetCrystalParameterValue, which are passed as callbacks. The report runs for document
        /// index 0 with no sort fields.
        /// </summary>
        private void ExecuteReport(eExecuteReportType ProccessVar)
        {
            // With no current row the command does nothing and shows no message.
            var currentRow = grdReports.GetCurrentRow();
            if (currentRow == null) return;
            string errStr;
            // The current report row is run in the given mode. A failure shows a generic error
            // message, not errStr.
            if (!ReportManager.ExecReport(FData, FData.SessionId, ReportManager.CreateReportParam(FData, FData.SessionId, currentRow, false, ProccessVar, 0, null), GetReportDataTable, GetCrystalParameterValue, "", out errStr))
                FData.MiddleLayer.MessageCenter.ShowMessageError("در چاپ گزارش مشکلی پیدا شده است", null);
        }
        #endregion

        #region Copy_Report
        /// <summary>
        /// Copies the current report's file under a new name and inserts a report record that
        /// points at the copy.
        /// </summary>
        private void CopyReport()
        {
            var currentRow = grdReports.GetCurrentRow();
            if (currentRow == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("سطری برای انتخاب وجود ندارد");
                return;
            }
            // Anything other than 1, the first button, cancels the copy.
            if (FData.MiddleLayer.MessageCenter.ShowMessage("آیا می خواهید گزارش انتخاب شده را کپی کنید؟", "بلی", "خیر") != 1)
                return;
            // A separate Reports instance is used as the record to insert, so the list object
            // bound to the grid is left untouched.
            BaseOperationClass.System.Reports sr = new BaseOperationClass.System.Reports(FData.MiddleLayer);
            // The stored path is relative to the Reports folder and is lower-cased before the
            // prefix check.
            string ReportPath = currentRow[sr.ReportPath.GridFieldName].ToString().ToLower();
            string file;
            try
            {
                // The path must start with the folder prefix for the selected list: eight
                // characters for manager reports and nine for general ones. A path shorter than
                // the prefix makes Substring throw, and the catch below reports that as a failed
                // copy.
                if (ReportPath.Substring(0,(rbManagerReports.Checked ? 8 : 9)).ToLower()!= (rbManagerReports.Checked ? "gzarshat" : "gzareshat"))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("فایل گزارش معتبر نمی باشد", false);
                    return;
                }
                Random rnd = new Random();
                // For example, "gzarshat\inv.rpt" becomes "gzarshat_inv.rpt".
                file = ReportPath.Replace("\\", "_");
                // The copy gets a random number from 0 to 999998 appended to its file name, so
                // copying the same report twice will usually give two files. For example,
                // "a_b.rpt" may become "a_b123456.rpt". Backslashes were already turned into
                // underscores, so the copy lands directly under Reports2 and never in a subfolder.
                file = file.Replace(Path.GetFileNameWithoutExtension(file), (Path.GetFileNameWithoutExtension(file)) + (rnd.Next(999999).ToString()));
                // The name holds no backslash, so the directory checked here is Reports2 itself,
                // and it is created only when it is missing.
                if (!Directory.Exists(Path.GetDirectoryName(FData.ErpPath_EndedWithSlash + @"Reports2\" + file)))
                {
                    DirectoryInfo di = Directory.CreateDirectory(Path.GetDirectoryName(FData.ErpPath_EndedWithSlash + @"Reports2\" + file));
                    if (di == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(@"مسیر فایل گزارش نه در مسیر گزارشات و یا نا معتبر می باشد", false);
                        return;
                    }
                }
                // The source is read from the Reports folder and the copy is written to Reports2.
                // File.Copy does not overwrite, so if the random name is already taken it throws
                // and the copy is reported as failed.
                File.Copy(FData.ErpPath_EndedWithSlash + @"Reports\" + ReportPath, FData.ErpPath_EndedWithSlash + @"Reports2\" + file);
            }
            catch (Exception exp)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("متاسفانه گزارش انتخاب شده را نمی توان از سیستم کپی کرد . " + exp.Message, false);
                return;
            }
            // Apart from ReportPath, the record copies the grid row's class, dll, form, form-data
            // flag, method, caption and state.
            sr.ClassName.Value = (string)currentRow[sr.ClassName.GridFieldName];
            sr.DllName.Value = (string)currentRow[sr.DllName.GridFieldName];
            sr.FormId.Value = (int)currentRow[sr.FormId.GridFieldName];
            sr.IsUseFormData.Value = (bool)currentRow[sr.IsUseFormData.GridFieldName];
            sr.MethodName.Value = (string)currentRow[sr.MethodName.GridFieldName];
            sr.ReportCaption.Value = (string)currentRow[sr.ReportCaption.GridFieldName];
            // The new record points at the copied file, not the source path. Every other field is
            // taken from the grid row, and the direct casts throw if any of those cells is DBNull.
            sr.ReportPath.Value = file;
            sr.State.Value = currentRow[sr.State.GridFieldName];
            // The copied report is inserted without refreshing the grid, so it does not appear in
            // the list until the list is loaded again.
            sr.IsUpdateGrid = false;
            // A result above 0 counts as a successful insert. Otherwise the copied file stays on
            // disk and an error message is shown.
            if (!(sr.MainInsert(FData.SessionId) > 0))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("ثبت گزارش کپی شده با مشکل مواجه گردید");
                return;
            }
            FData.MiddleLayer.MessageCenter.ShowMessage("گزارش مورد نظر با موفقیت کپی شد");
        }
        #endregion

        #region Design_Report
        /// <summary>
        /// Opens the designer for the current row's ReportPath. The command text returned through
        /// DBCommand is discarded.
        /// </summary>
        private void DesignReport()
        {
            var currentRow = grdReports.GetCurrentRow();
            if (currentRow == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("سطری برای انتخاب وجود ندارد");
                return;
            }
            var DBCommand = string.Empty;
           ReportManager rm = new ReportManager(FData, FData.SessionId);
            rm.ShowReportDesign((string)currentRow["ReportPath"], out DBCommand);
        }
        #endregion

        #region frmReport_MainMenu_ShiftControl_StatusReport
        /// <summary>
        /// No permission check is made here for general reports. For them, cmdProperties is always
        /// enabled by ReportType_CheckedChanged.
        /// </summary>
        private void ShowReportProperties()
        {
            bool isShiftCtrlKeyOn = ((ModifierKeys & Keys.Shift) == Keys.Shift) && ((ModifierKeys & Keys.Control) == Keys.Control);
            // Manager report properties open only for the Admin user, or for anyone holding Shift
            // and Ctrl together.
            if (rbManagerReports.Checked && (FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId != (int)eSpecialUserCode.Admin && !isShiftCtrlKeyOn)) return;
            frmReportAdd frmReportAdd = new frmReportAdd(FData, ownerClassName, ownerMethodName, intFormId, reportState, rbManagerReports.Checked);
            // The dialog is modal, and the grid is not reloaded after it closes.
            frmReportAdd.ShowDialog();
        }
        #endregion

        #region frmReport_MainMenu
        /// <summary>
        /// Each command is matched by reference. cmdSeparator and cmdUserMail have no branch, so a
        /// click on either does nothing.
        /// </summary>
        private void CommandBar_CommandClick(object obj, CommandEventArgs eV)
        {
            if (eV.Command == cmdProperties) /// مشخصات گزارش
            {
                ShowReportProperties();
            }
            else if (eV.Command == cmdExit) /// خروج از فرم
            {
                this.Close();
            }
            else if (eV.Command == cmdCopy) /// كپي کردن گزارش
            {
                CopyReport();
            }
            else if (eV.Command == cmdDesign) /// طراحي گزارش
            {
                DesignReport();
            }
            else if (eV.Command == cmdPrint)
            { /// چاپ
                ExecuteReport(eExecuteReportType.PrintReport);
            }
            else if (eV.Command == cmdShow)
            { /// نمايش
                // The modifier keys are read at the moment of the click, not when the list was
                // loaded.
                Keys mi1 = ModifierKeys;
                // Only Ctrl on its own selects the design preview. Ctrl combined with any other
                // modifier falls back to a normal show.
                if (mi1 == Keys.Control)
                {
                    ExecuteReport(eExecuteReportType.PrintDesignReport);
                }
                else
                {
                    ExecuteReport(eExecuteReportType.ShowReport);
                }
            }
            else if (eV.Command == cmdSendMailAll)
            { /// ارسال ايميل براي همه اسناد
                SendMail();
            }
            else if (eV.Command == cmdFax)
            { /// ارسال فاكس
                SendFax();
            }
            else if (eV.Command == cmdSortOrder)
            { /// تنظيم ترتيب گزارش
                ShowOrderForm();
            }
            else if (eV.Command == cmdSendMail)
            { /// ارسال ايميل
                SendMailTo();
            }
        }
      #endregion

        #region Mail_And_Order
        /// <summary>
        /// Emails the current report for the owner's first document only. The out string from
        /// ExecReport is passed on to frmMailSending, together with that document's table id and
        /// header id.
        /// </summary>
        protected void SendMailTo()
        {
            var currentRow = grdReports.GetCurrentRow();
            if (currentRow == null) return;
            // Without a GetHeaderId handler, no document can be identified, so nothing is sent.
            if (GetHeaderId == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("برای ارسال ایمیل بایستی یک سند انتخاب شده پاشد", false);
                return;
            }
            int TableId;
            string FormTitle;
            // Only the first document (index 0) is used, and a header id of 0 means no document is
            // shown. The last sort order chosen in the order dialog is passed to the report.
            int headerid = GetHeaderId(0, out TableId, out FormTitle);
            if (headerid == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("برای ارسال ایمیل باید حداقل یک سند نمایش داده شده باشد", false);
                return;
            }
            string errStr = "";
            if (!ReportManager.ExecReport(FData, FData.SessionId, 
                ReportManager.CreateReportParam(FData, FData.SessionId, currentRow, false, eExecuteReportType.SendMail, 0,_LastSortField), GetReportDataTable, GetCrystalParameterValue, "", out errStr))

                FData.MiddleLayer.MessageCenter.ShowMessageError("در ایجاد گزارش فاکس مشکلی پیدا شده است", null);
            else
                FData.CreateForm("BaseF2.frmMailSending", "frmMailSending", "", 0, true, null, null, null, true, false, new object[] { FData, errStr, TableId, headerid });
        }

        /// <summary>
        /// Lets the user choose a sort order for the current report. The order is kept in
        /// _LastSortField for later mail and fax runs of that report.
        /// </summary>
        protected void ShowOrderForm()
        {
            var currentRow = grdReports.GetCurrentRow();
            if (currentRow == null) return;

            object outDA;

            // The report's data is fetched only to find its columns, so that the order dialog can
            // offer them as sort fields.
            if (!GetReportDataTable((string)currentRow[reports.ReportPath.GridFieldName],
                (string)currentRow[reports.DllName.GridFieldName],
                (string)currentRow[reports.ClassName.GridFieldName],
                (string)currentRow[reports.MethodName.GridFieldName],
                (bool)currentRow[reports.IsUseFormData.GridFieldName], out outDA, ReportParamType.Value, 0, currentRow[reports.IsForDetail.GridFieldName].ToBoolDBNULL()))
            {
                FData.MiddleLayer.MessageCenter.ShowError("در ایجاد گزارش مشکلی به وجود آمده است", DateTime.Now, 0, "", false);
                return;
            }

            // The report's own class is created only to look up field captions. A master-detail
            // class is asked with its extra argument set to true.
            TBaseOperation TheClass = (TBaseOperation)CreateClass((string)currentRow[reports.DllName.GridFieldName], (string)currentRow[reports.ClassName.GridFieldName], null);

            // Two-column list of field names and captions shown by FrmPrintReportOrder.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Field", typeof(string)));
            dt.Columns.Add(new DataColumn("Caption", typeof(string)));
            // The data source can be either a DataTable or a DataView. Any other type, or null,
            // fails at the cast.
            foreach (DataColumn dc1 in (outDA is DataTable) ? ((DataTable)outDA).Columns : ((DataView)outDA).Table.Columns)
            {
                TBaseOperation.FieldInfo fif;
                if (TheClass is TBaseMasterDetailOperation)
                    fif = ((TBaseMasterDetailOperation)TheClass).GetFieldInfo(dc1.ColumnName, true);
                else
                    fif = TheClass.GetFieldInfo(dc1.ColumnName);

                // A column with no field info still gets listed, but with an empty caption.
                dt.Rows.Add(dc1.ColumnName, fif == null ? "" : fif.Caption);
            }
            var frmPrintReportOrder1 = new FrmPrintReportOrder(FData, dt);
            // A cancelled dialog leaves any earlier sort order in place.
            if (frmPrintReportOrder1.ShowDialog() == DialogResult.OK)
                _LastSortField = frmPrintReportOrder1.GetSortFields();
            frmPrintReportOrder1 = null;
        }


        #endregion

        #region Grid_AddColumn
        /// <summary>
        /// Defines the four settings columns the user can edit in the grid: print-to-printer, short
        /// key, print count and default print.
        /// </summary>
        public void AddColumn()
        {
            // The list is cleared first so that repeated loads do not add duplicate editable
            // columns.
            grdReports.EditableColumn.Clear();
            // Short keys can only be picked from F1 to F12, and each item's value and text are the
            // same.
            GridEXValueListItemCollection shortKeys = new GridEXValueListItemCollection();
            shortKeys.Add("F1", "F1");
            shortKeys.Add("F2", "F2");
            shortKeys.Add("F3", "F3");
            shortKeys.Add("F4", "F4");
            shortKeys.Add("F5", "F5");
            shortKeys.Add("F6", "F6");
            shortKeys.Add("F7", "F7");
            shortKeys.Add("F8", "F8");
            shortKeys.Add("F9", "F9");
            shortKeys.Add("F10", "F10");
            shortKeys.Add("F11", "F11");
            shortKeys.Add("F12", "F12");
            EditableColumnItem column = new EditableColumnItem(reports.IsPrintToPrinter.GridFieldName, reports.IsPrintToPrinter.Caption, EditableColumnItem.eColumnType.Check);
            column.Width = 80;
            grdReports.EditableColumn.Add(column);
            column = new EditableColumnItem(reports.ShortKey.GridFieldName, reports.ShortKey.Caption, EditableColumnItem.eColumnType.Combobox);
            column.EditValueList = shortKeys;
            column.Width = 70;
            grdReports.EditableColumn.Add(column);
            column = new EditableColumnItem(reports.PrintCount.GridFieldName, reports.PrintCount.Caption, EditableColumnItem.eColumnType.LongOrInt);
            column.Width = 70;
            grdReports.EditableColumn.Add(column);
            EditableColumnItem ShowInCategory = new EditableColumnItem(reports.IsDefaultPrint.GridFieldName, reports.IsDefaultPrint.Caption, EditableColumnItem.eColumnType.Check);
            ShowInCategory.Width = 80;
            grdReports.EditableColumn.Add(ShowInCategory);
        }
        private void Grid_RowAndCellValidating(object sender, RowAndCellValidatingEventArgs ev)
        {
        }
        /// <summary>
        /// Saves the settings columns of an edited row straight away, so there is no separate save
        /// step.
        /// </summary>
        private void Grid_RowAndCellValidated(object sender, RowAndCellValidatedEventArgs e)
        {
            // Only completed row edits are saved. Cell-level validation events are ignored.
            if (e.Type == RowAndCellValidaEventArgs.eType.EditedRow)
            {
                bool isManagerReports = rbManagerReports.Checked;
                // A fresh record is built for each edit. The manager flag tells it which report
                // set the row belongs to.
                BaseOperationClass.System.Reports sr = new BaseOperationClass.System.Reports(FData.MiddleLayer, isManagerReports);
                // The row is looked up by the index given in the event, not taken from the current
                // row.
                DataRow currentRow = grdReports.GetRowWithRowIndex(e.RowIndex);
                List<TBaseOperation.FieldInfo> fifl = new List<TBaseOperation.FieldInfo>();
                sr.ReportId.Value = currentRow[sr.ReportId.GridFieldName];
                sr.ShortKey.Value = currentRow[sr.ShortKey.GridFieldName];
                sr.IsPrintToPrinter.Value = currentRow[sr.IsPrintToPrinter.GridFieldName];
                // An empty or invalid print count is saved as 1.
                sr.PrintCount.Value = currentRow[sr.PrintCount.GridFieldName].ToInt(1);
                sr.IsDefaultPrint.Value = currentRow[sr.IsDefaultPrint.GridFieldName];
                fifl.Add(sr.ReportId);
                fifl.Add(sr.ShortKey);
                fifl.Add(sr.IsPrintToPrinter);
                fifl.Add(sr.PrintCount);
                fifl.Add(sr.IsDefaultPrint);
                // Only these five settings columns are written, keyed by ReportId. The rest of the
                // report record is left as it is.
                sr.MainUpdate(FData.SessionId, fifl);
            }
        }
        #endregion

        /// <summary>
        /// The manager list is the one shown first each time the form opens.
        /// </summary>
        private void FrmPrintReport_Load(object obj, EventArgs eV)
        {
            // Checking this fires ReportType_CheckedChanged, which loads the manager report list
            // when the form opens.
            rbManagerReports.Checked = true;
        }

        #region _SendMail_And_Fax
        /// <summary>
        /// Builds one mail item per document, from index 0 up to idCount. Each item has the report
        /// output attached and the row's mail details, and the whole batch is sent through a single
        /// MailService.
        /// </summary>
        private void SendMail()
        {
            // No header id handler means no documents to mail, so the method stops before reading
            // the user's mail settings.
            if (GetHeaderId == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("برای ارسال ایمیل بایستی س.غ.د انتخاب شده پاشد", false);
                return;
            }
            // These locals are filled through ref by GetMailInfo, and the Sented handler reads and
            // updates some of them.
            string mailAdr = string.Empty;
            string pass = string.Empty;
            string server = string.Empty;
            string MailDataG = "";
            string bady = "";
            string subject = "";
            int PortNumber = 0;
            Types.CustomException exp = null;
            int tableid = 0;
            string ft = "";
            bool SSL = false;
            int UserMailId = 0;

            var currentRow = grdReports.GetCurrentRow();
            if (currentRow == null) return;

            // Reads the current user's mail account, server, port, SSL flag, default body and
            // subject, and the user mail id that is logged with each sent item.
            using (var SM = new BaseOperationClass.System.SysUserMail(FData.MiddleLayer))
            {
                var retVal = SM.GetMailInfo(FData.SessionId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, eMailKind.BySoft, ref mailAdr, ref pass, ref server, ref PortNumber, ref SSL, ref bady, ref subject, ref UserMailId);
                if (!retVal)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("در خواندن اطلاعات ایمیل کاربر مشکلی وجود دارد", null);
                    return;
                }
            }
            // One service carries every document's item and is sent once after the loop.
            MailService ms = new MailService(mailAdr, pass, bady, subject, server, PortNumber, SSL);
            ms.ForceToConfirm = true;
            ms.ShowSendFormType = MailService.eShowSendFormType.Auto;
            ms.VisualStyleManager = FData.StyleManager;

            // Send errors are only shown as messages. They do not stop the other items.
            ms.ErrorShowing += (obj, eventArg) =>
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(eventArg.Error.Message, false);
            };
            ms.Sented += (sender, e) =>
            {
                // Every sent mail is logged with the server's current date. The table id and form
                // title come from the last GetHeaderId call in the loop below.
                MailDataG = new BaseOperationClass.System.SysValue(FData.MiddleLayer).GetServerDateTimeMiladi(FData.SessionId);
                if (_SysMailData == null)
                    _SysMailData = new BaseOperationClass.System.SysMailData(FData.MiddleLayer);
                // Logs each item against its own header id. A logging failure is shown but does
                // not stop sending.
                exp = _SysMailData.InsertSentMailData(null, FData.SessionId, tableid, e.MailInfo.HeaderId, ft,
                                                      e, UserMailId, MailDataG, mailAdr, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserName);
                if (exp != null)
                    FData.MiddleLayer.MessageCenter.ShowMessageError(exp.Message, null);
            };
            ms.Complete += (obj, eventArg) =>
            {
                // The service disposes itself once sending completes. On the early-return paths
                // below it is disposed directly, except for the header id check.
                ms.Dispose();
            };
            // tableid and ft are overwritten on each pass, so after the loop they hold the last
            // document's values.
            for (int i = 0; i < idCount; i++)
            {
                int headerid = GetHeaderId(i, out tableid, out ft);
                // A header id of 0 anywhere in the loop stops the whole batch, and nothing is
                // sent.
                if (headerid == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("برای ارسال ایمیل باید حداقل یک سند نمایش داده شده باشد", false);
                    return;
                }
                string attachFile;
                // Each document is run with its own index i and no sort fields. The out value is
                // the file attached to the mail.
                ExceReportParam erp = ReportManager.CreateReportParam(FData, FData.SessionId, currentRow, false, eExecuteReportType.SendFax, i, null);
                if (!ReportManager.ExecReport(FData, FData.SessionId, erp, GetReportDataTable, GetCrystalParameterValue, "", out attachFile))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("در ایجاد گزارش ارسال ایمیل مشکلی پیدا شده است", null);
                    // Items built in earlier passes are dropped along with the service.
                    ms.Dispose(); return;
                }
                MailInfo mailInfo = null;
                if (GetRowMail != null)
                    mailInfo = GetRowMail(i);
                // If no per-row mail info is supplied, an empty MailInfo is used, so the item
                // still carries the attachment and header id.
                if (mailInfo == null)
                    mailInfo = new MailInfo();
                mailInfo.Attachfile.Add(attachFile);
                mailInfo.HeaderId = headerid;
                ms.Item.Add(mailInfo);
            }
            ms.Sent(tableid, ft);
        }

        /// <summary>
        /// Sends one fax entry per document, from index 0 up to idCount. Each entry runs the report
        /// with the last chosen sort order.
        /// </summary>
        private void SendFax()
        {
            // Unlike SendMail, nothing is built into a sending service here. The collected entries
            // are handed to frmFaxSending, which is shown once after the loop.
            if (GetHeaderId == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("برای ارسال فاکس بایستی یک سند انتخاب شده پاشد", false);
                return;
            }
            var currentRow = grdReports.GetCurrentRow();
            if (currentRow == null) return;
            // One three-string entry per document, in loop order.
            List<string[]> DocNumTables = new List<string[]>();
            string retPath = "";
            int tableid = 0;
            for (int i = 0; i < idCount; i++)
            {
                // retPath receives the form title from GetHeaderId, and that title is what
                // frmFaxSending is given.
                var headerid = GetHeaderId(i, out tableid, out retPath);
                if (headerid == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("برای ارسال فاکس باید حداقل یک سند نمایش داده شده باشد", false);
                    return;
                }
                // Stays empty when the owner supplies no GetRowFax delegate.
                string FaxNumber = string.Empty;
                string errStr;
                // The out string errStr is stored as the third item of the entry.
                if (!ReportManager.ExecReport(FData, FData.SessionId, ReportManager.CreateReportParam(FData, FData.SessionId, currentRow, false, eExecuteReportType.SendFax, i,_LastSortField), GetReportDataTable, GetCrystalParameterValue, "", out errStr))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("در ایجاد گزارش فاکس مشکلی پیدا شده است", null);
                    return;
                }
                if (GetRowFax != null)
                    FaxNumber = GetRowFax(i);
                /// اولی شماره سند دوم شماره تلفن و سوم مسیر فایل ضمیمه
                DocNumTables.Add(new string[] { headerid.ToString(), FaxNumber, errStr });
            }
            // The table id and title passed here are those returned for the last document in the
            // loop.
            frmFaxSending frmFaxSending1 = new frmFaxSending(FData, tableid, retPath, DocNumTables);
            frmFaxSending1.ShowDialog();
        }
        #endregion _SendMail_And_Fax
        /// <summary>
        /// پس از نمایش گزارش این متغیر باید مقدار اولیه را بگیرد تا در صورت تغییر در فرم جاری ترتیب جدیدی برای گزارش اعمال شود
        /// </summary>
        private void Grid_CurrentRowChanged(DataRow sad)
        {
            // The sort order chosen in the order dialog belongs to one report only. It is reset
            // whenever another report row becomes current.
            _LastSortField = null;
        }
        #region Dispose
        /// <summary>
        /// Disposes the designer's component container, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows_Form_Designer

        #region Radio_Buttons
        private Janus.Windows.EditControls.UIRadioButton rbGeneralReports;
        /// <summary>
        /// Checking either button loads its list through ReportType_CheckedChanged. The checked
        /// button also decides the copy-path prefix, the properties check and the record flag used
        /// when saving grid edits.
        /// </summary>
        private Janus.Windows.EditControls.UIRadioButton rbManagerReports;
        #endregion
        #region Command_Bars
        private Janus.Windows.UI.CommandBars.UICommandManager commandManager;
        private Janus.Windows.UI.CommandBars.UIRebar bottomRebar;
        private Janus.Windows.UI.CommandBars.UIRebar topRebar;
        private Janus.Windows.UI.CommandBars.UIRebar leftRebar;
        private Janus.Windows.UI.CommandBars.UIRebar rightRebar;
        private Janus.Windows.UI.CommandBars.UICommandBar mainCommandBar;
        /// <summary>
        /// Enabled or disabled each time the list loads, depending on the list type and user type.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand cmdProperties;
        private Janus.Windows.UI.CommandBars.UICommand cmdExit;
        /// <summary>
        /// Disabled until the first list load decides whether design is allowed.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand cmdDesign;
        private Janus.Windows.UI.CommandBars.UICommand cmdCopy;
        private Janus.Windows.UI.CommandBars.UICommand cmdSeparator;
        private Janus.Windows.UI.CommandBars.UICommand cmdPrint;
        private Janus.Windows.UI.CommandBars.UICommand cmdShow;
        private Janus.Windows.UI.CommandBars.UICommand cmdClose;
        private Janus.Windows.UI.CommandBars.UICommand cmdSendMailAll;
        private Janus.Windows.UI.CommandBars.UICommand cmdSortOrder;
        private Janus.Windows.UI.CommandBars.UICommand cmdFax;
        private Janus.Windows.UI.CommandBars.UICommand cmdSendMail;
        /// <summary>
        /// Hidden and not handled in CommandBar_CommandClick.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand cmdUserMail;
        /// <summary>
        /// Besides showing a caption, its Visible flag is what switches ReportType_CheckedChanged
        /// into custom-report mode.
        /// </summary>
        private System.Windows.Forms.Label CustomReports;
        #endregion
        #region Container
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Grid
        /// <summary>
        /// Bound by reports.SetDataGrid1. Its current row is the report every command works on, and
        /// its validated-row event saves the settings columns.
        /// </summary>
        private CustomControls.CustomGrid grdReports;
        #endregion
        #region InitializeComponent
        /// <summary>
        /// Wires both radio buttons to the same CheckedChanged handler, the command bar to
        /// CommandBar_CommandClick, the grid's current-row and validation events, and the form's
        /// Load event. It also sets shortcuts F2, F4, F6, F7 and F8 for properties, exit, design,
        /// show and print.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrintReport));
            this.rbGeneralReports = new Janus.Windows.EditControls.UIRadioButton();
            this.rbManagerReports = new Janus.Windows.EditControls.UIRadioButton();
            this.commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.bottomRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.mainCommandBar = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdProperties = new Janus.Windows.UI.CommandBars.UICommand("KyjlaRIWCJl");
            this.cmdExit = new Janus.Windows.UI.CommandBars.UICommand("l1Rl7hdWMN");
            this.cmdDesign = new Janus.Windows.UI.CommandBars.UICommand("TbSlCKpYdj");
            this.cmdCopy = new Janus.Windows.UI.CommandBars.UICommand("oukl3Ou8Hb");
            this.cmdSeparator = new Janus.Windows.UI.CommandBars.UICommand("UICommand1");
            this.cmdPrint = new Janus.Windows.UI.CommandBars.UICommand("Fxmlh93Sus");
            this.cmdShow = new Janus.Windows.UI.CommandBars.UICommand("WqWlYPQxSx");
            this.cmdSendMailAll = new Janus.Windows.UI.CommandBars.UICommand("UICommand4");
            this.cmdSendMail = new Janus.Windows.UI.CommandBars.UICommand("SS4MZLaLVYRykkz0k");
            this.cmdUserMail = new Janus.Windows.UI.CommandBars.UICommand("Sy7IwZM4nvSFJgB1t");
            this.cmdFax = new Janus.Windows.UI.CommandBars.UICommand("uvHlvCOnzk");
            this.cmdSortOrder = new Janus.Windows.UI.CommandBars.UICommand("PazlVTrqd0");
            this.cmdClose = new Janus.Windows.UI.CommandBars.UICommand("&Close");
            this.leftRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.rightRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.topRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.CustomReports = new System.Windows.Forms.Label();
            this.grdReports = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainCommandBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topRebar)).BeginInit();
            this.topRebar.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // rbGeneralReports
            // 
            this.rbGeneralReports.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbGeneralReports.BackColor = System.Drawing.Color.Transparent;
            this.rbGeneralReports.Location = new System.Drawing.Point(539, 2);
            this.rbGeneralReports.Name = "GNllB3958B";
            this.rbGeneralReports.Size = new System.Drawing.Size(104, 20);
            this.rbGeneralReports.TabIndex = 1;
            this.rbGeneralReports.Text = "گزارشات عمومی";
            this.rbGeneralReports.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
            this.rbGeneralReports.CheckedChanged += new System.EventHandler(this.ReportType_CheckedChanged);
            // 
            // rbManagerReports
            // 
            this.rbManagerReports.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbManagerReports.BackColor = System.Drawing.Color.Transparent;
            this.rbManagerReports.Location = new System.Drawing.Point(649, 2);
            this.rbManagerReports.Name = "sPKllAonBf";
            this.rbManagerReports.Size = new System.Drawing.Size(104, 20);
            this.rbManagerReports.TabIndex = 0;
            this.rbManagerReports.Text = "گزارشات مدیریتی";
            this.rbManagerReports.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
            this.rbManagerReports.CheckedChanged += new System.EventHandler(this.ReportType_CheckedChanged);
            // 
            // commandManager
            // 
            this.commandManager.BottomRebar = this.bottomRebar;
            this.commandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.mainCommandBar});
            this.commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdClose});
            this.commandManager.ContainerControl = this;
            this.commandManager.Id = new System.Guid("a51f468d-3a2f-4aec-8744-6c87dac1063b");
            this.commandManager.LeftRebar = this.leftRebar;
            this.commandManager.RightRebar = this.rightRebar;
            this.commandManager.TopRebar = this.topRebar;
            this.commandManager.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
            // 
            // bottomRebar
            // 
            this.bottomRebar.CommandManager = this.commandManager;
            this.bottomRebar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomRebar.Location = new System.Drawing.Point(0, 309);
            this.bottomRebar.Name = "IVfl7la5On";
            this.bottomRebar.Size = new System.Drawing.Size(490, 0);
            // 
            // mainCommandBar
            // 
            this.mainCommandBar.CommandManager = this.commandManager;
            this.mainCommandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdProperties,
            this.cmdExit,
            this.cmdDesign,
            this.cmdCopy,
            this.cmdSeparator,
            this.cmdPrint,
            this.cmdShow,
            this.cmdSendMailAll,
            this.cmdSendMail,
            this.cmdUserMail,
            this.cmdFax,
            this.cmdSortOrder});
            this.mainCommandBar.Key = "X7cl8yE2B1";
            this.mainCommandBar.Location = new System.Drawing.Point(0, 0);
            this.mainCommandBar.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this.mainCommandBar.Name = "PLCl8FDgsl";
            this.mainCommandBar.RowIndex = 0;
            this.mainCommandBar.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.mainCommandBar.Size = new System.Drawing.Size(238, 28);
            this.mainCommandBar.Text = "OqFlZxeYs4";
            this.mainCommandBar.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBar_CommandClick);
            // 
            // cmdProperties
            // 
            this.cmdProperties.Image = ((System.Drawing.Image)(resources.GetObject("RpGl4av5Ma.Image")));
            this.cmdProperties.Key = "KyjlaRIWCJl";
            this.cmdProperties.Name = "RpGl4av5Ma";
            this.cmdProperties.Shortcut = System.Windows.Forms.Shortcut.F2;
            this.cmdProperties.ToolTipText = "مشخصات گزارش";
            // 
            // cmdExit
            // 
            this.cmdExit.Image = ((System.Drawing.Image)(resources.GetObject("hQGlJOJeEY.Image")));
            this.cmdExit.Key = "l1Rl7hdWMN";
            this.cmdExit.Name = "hQGlJOJeEY";
            this.cmdExit.Shortcut = System.Windows.Forms.Shortcut.F4;
            this.cmdExit.ToolTipText = "خروج از گزارش";
            // 
            // cmdDesign
            // 
            this.cmdDesign.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdDesign.Image = ((System.Drawing.Image)(resources.GetObject("VNdlapRxym.Image")));
            this.cmdDesign.Key = "TbSlCKpYdj";
            this.cmdDesign.Name = "VNdlapRxym";
            this.cmdDesign.Shortcut = System.Windows.Forms.Shortcut.F6;
            this.cmdDesign.ToolTipText = "طراحی گزارش";
            // 
            // cmdCopy
            // 
            this.cmdCopy.Image = ((System.Drawing.Image)(resources.GetObject("vHTld22d7P.Image")));
            this.cmdCopy.Key = "oukl3Ou8Hb";
            this.cmdCopy.Name = "vHTld22d7P";
            this.cmdCopy.ToolTipText = "کپی برای گزارش";
            // 
            // cmdSeparator
            // 
            this.cmdSeparator.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.cmdSeparator.Key = "UICommand1";
            this.cmdSeparator.Name = "SRFlSAVH3t";
            // 
            // cmdPrint
            // 
            this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("nkLl1kdjYd.Image")));
            this.cmdPrint.Key = "Fxmlh93Sus";
            this.cmdPrint.Name = "nkLl1kdjYd";
            this.cmdPrint.Shortcut = System.Windows.Forms.Shortcut.F8;
            this.cmdPrint.ToolTipText = "چاپ گزارش";
            // 
            // cmdShow
            // 
            this.cmdShow.Image = ((System.Drawing.Image)(resources.GetObject("YGPlTQZZPF.Image")));
            this.cmdShow.Key = "WqWlYPQxSx";
            this.cmdShow.Name = "YGPlTQZZPF";
            this.cmdShow.Shortcut = System.Windows.Forms.Shortcut.F7;
            this.cmdShow.ToolTipText = "نمایش گزارش";
            // 
            // cmdSendMailAll
            // 
            this.cmdSendMailAll.Image = ((System.Drawing.Image)(resources.GetObject("cvF0IRs0jm.Image")));
            this.cmdSendMailAll.Key = "UICommand4";
            this.cmdSendMailAll.Name = "cvF0IRs0jm";
            this.cmdSendMailAll.ToolTipText = "امکان تغییر ترتیب گزارش";
            // 
            // cmdSendMail
            // 
            this.cmdSendMail.Image = ((System.Drawing.Image)(resources.GetObject("H4c0bsIY3K.Image")));
            this.cmdSendMail.Key = "SS4MZLaLVYRykkz0k";
            this.cmdSendMail.Name = "H4c0bsIY3K";
            this.cmdSendMail.ToolTipText = "ارسال گزارش با ایمیل";
            // 
            // cmdUserMail
            // 
            this.cmdUserMail.Image = ((System.Drawing.Image)(resources.GetObject("vg40e6b1CG.Image")));
            this.cmdUserMail.Key = "Sy7IwZM4nvSFJgB1t";
            this.cmdUserMail.Name = "vg40e6b1CG";
            this.cmdUserMail.ToolTipText = "انتخاب ایمیل معرف کاربر";
            this.cmdUserMail.Visible = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // cmdFax
            // 
            this.cmdFax.Image = ((System.Drawing.Image)(resources.GetObject("Ct20KLmhmV.Image")));
            this.cmdFax.Key = "uvHlvCOnzk";
            this.cmdFax.Name = "Ct20KLmhmV";
            this.cmdFax.ToolTipText = "ارسال گزارش با فکس";
            // 
            // cmdSortOrder
            // 
            this.cmdSortOrder.Image = ((System.Drawing.Image)(resources.GetObject("E9Z02QwXPk.Image")));
            this.cmdSortOrder.Key = "PazlVTrqd0";
            this.cmdSortOrder.Name = "E9Z02QwXPk";
            this.cmdSortOrder.ToolTipText = "نمایش گزارش";
            // 
            // cmdClose
            // 
            this.cmdClose.Key = "&Close";
            this.cmdClose.Name = "aLalrDAkkU";
            // 
            // leftRebar
            // 
            this.leftRebar.CommandManager = this.commandManager;
            this.leftRebar.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftRebar.Location = new System.Drawing.Point(0, 26);
            this.leftRebar.Name = "xrGlzws0QR";
            this.leftRebar.Size = new System.Drawing.Size(0, 283);
            // 
            // rightRebar
            // 
            this.rightRebar.CommandManager = this.commandManager;
            this.rightRebar.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightRebar.Location = new System.Drawing.Point(490, 26);
            this.rightRebar.Name = "yi50OSnrAs";
            this.rightRebar.Size = new System.Drawing.Size(0, 283);
            // 
            // topRebar
            // 
            this.topRebar.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.mainCommandBar});
            this.topRebar.CommandManager = this.commandManager;
            this.topRebar.Controls.Add(this.CustomReports);
            this.topRebar.Controls.Add(this.rbGeneralReports);
            this.topRebar.Controls.Add(this.rbManagerReports);
            this.topRebar.Controls.Add(this.mainCommandBar);
            this.topRebar.Dock = System.Windows.Forms.DockStyle.Top;
            this.topRebar.Location = new System.Drawing.Point(0, 0);
            this.topRebar.Name = "UcslUekVdy";
            this.topRebar.Size = new System.Drawing.Size(756, 28);
            // 
            // CustomReports
            // 
            this.CustomReports.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomReports.AutoSize = true;
            this.CustomReports.BackColor = System.Drawing.Color.Transparent;
            this.CustomReports.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomReports.ForeColor = System.Drawing.Color.Maroon;
            this.CustomReports.Location = new System.Drawing.Point(325, 6);
            this.CustomReports.Name = "CustomReports";
            this.CustomReports.Size = new System.Drawing.Size(203, 13);
            this.CustomReports.TabIndex = 2;
            this.CustomReports.Text = "نمایش گزارشات خلاصه سند انتخاب شده";
            this.CustomReports.Visible = false;
            // 
            // grdReports
            // 
            this.grdReports.CustomCultureInfo = null;
            this.grdReports.DataSource = null;
            this.grdReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReports.DoFilterWithCurrentRowChange = false;
            this.grdReports.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdReports.FuncMiladyToShamsi = null;
            this.grdReports.FuncShamsiToMiladi = null;
            this.grdReports.GetDate = null;
            this.grdReports.GetTime = null;
            this.grdReports.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdReports.ImageList = null;
            this.grdReports.janusSuperTip = null;
            this.grdReports.KeyFieldName = null;
            this.grdReports.Location = new System.Drawing.Point(0, 28);
            this.grdReports.MustSaveColumn = false;
            this.grdReports.MustSaveSort = true;
            this.grdReports.Name = "lEblAsG4Vy";
            this.grdReports.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.ShowForce;
            this.grdReports.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdReports.ShowAddButton = false;
            this.grdReports.ShowCancelButton = false;
            this.grdReports.ShowChartButton = false;
            this.grdReports.ShowColumnHeader = true;
            this.grdReports.ShowColumnSettingButton = true;
            this.grdReports.ShowConfirmButton = false;
            this.grdReports.ShowFilterButton = true;
            this.grdReports.ShowFilterEditor = false;
            this.grdReports.ShowGroupButton = true;
            this.grdReports.ShowPrintButton = true;
            this.grdReports.ShowRefreshButton = false;
            this.grdReports.ShowSaveButton = false;
            this.grdReports.ShowSearchPanel = false;
            this.grdReports.ShowSelectorButton = true;
            this.grdReports.ShowSumPanel = false;
            this.grdReports.ShowToolBarPanel = false;
            this.grdReports.ShowToolTip = true;
            this.grdReports.ShowTotalRow = false;
            this.grdReports.ShowUsageButton = true;
            this.grdReports.ShowViewButton = true;
            this.grdReports.Size = new System.Drawing.Size(756, 422);
            this.grdReports.TabIndex = 5;
            this.grdReports.TagSaveColumn = "";
            this.grdReports.VisualFilter = null;
            this.grdReports.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.Grid_CurrentRowChanged);
            this.grdReports.RowAndCellValidating += new CustomControls.CustomGrid.OnRowAndCellValidating(this.Grid_RowAndCellValidating);
            this.grdReports.RowAndCellValidated += new CustomControls.CustomGrid.OnRowAndCellValidated(this.Grid_RowAndCellValidated);
            // 
            // FrmPrintReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(756, 450);
            this.Controls.Add(this.grdReports);
            this.Controls.Add(this.topRebar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrintReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارشات";
            this.Load += new System.EventHandler(this.FrmPrintReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainCommandBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topRebar)).EndInit();
            this.topRebar.ResumeLayout(false);
            this.topRebar.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
