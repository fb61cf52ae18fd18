/*
 * Loads report layout files from the application's Reports folder and shows, prints or exports
 * them as PDF, picking the engine by file extension: Crystal Reports for .rpt, ReportViewer for
 * .rdlc, Stimulsoft for .mrt/.mrx/.mrd, FastReport for .frx and a PdfReport control for .repx. The
 * public Show/Print methods all go through Execute, which first fetches a missing layout from the
 * server and then calls one engine method with an eExecuteReportType. Each engine method fills a
 * fixed set of named parameters from the session (placedescription, placeshortcut, reportdate,
 * userid, reporttitle and, on most paths, loginid) and asks the ParamSetting event for every other
 * name. The static CreateReportParam and ExecReport build and run an ExceReportParam from a report
 * table row without needing an instance. Execute reports failures as false plus a message instead
 * of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using System.Data;
using DataApp;
using Types;

using Janus.Windows.Common;
using CustomControls;

using System.Security.AccessControl;
using System.Reflection;



namespace Reports
{
    /// <summary>
    /// Instance state is the TData and session id used for every path lookup and session query,
    /// plus TempPath and ShowMessageBox, which change where exports go and whether the user is
    /// prompted.
    /// </summary>
    public class ReportManager
    {
        /// <summary>
        /// A handler receives the parameter name in ParamSettingEventArgs and may set
        /// ParameterValue; when the value stays null, the report parameter is left as the layout
        /// defines it.
        /// </summary>
        public delegate void OnParamSetting(object sender, ParamSettingEventArgs e);

        /// <summary>
        /// Supplies ErpPath_EndedWithSlash for layout paths, MiddleLayer for session info and
        /// messages, and the DB credentials applied to Crystal tables.
        /// </summary>
        private TData FData;
        /// <summary>
        /// Passed to GetSessionInfo and to GetServerDate on every report run.
        /// </summary>
        private Int64 SessionId;
      
        /// <summary>
        /// Set only when FData.StyleManager is a Janus VisualStyleManager, otherwise null; handed
        /// to each FrmMain through InputData.
        /// </summary>
        private VisualStyleManager _VisualStyleManager;
        protected string _RepPathForDownload;
        protected bool _DownloadReportSuccess;
        /// <summary>
        /// Folder for exported PDFs; an empty string selects Path.GetTempPath(). Most paths add a
        /// backslash after it, but the FastReport path uses it as a bare prefix.
        /// </summary>
        public string TempPath{get;set;}
        /// <summary>
        /// True by default. When false, Execute does not download a missing layout, the Crystal
        /// install prompt and default-printer selection are skipped, and the Stimulsoft form gets
        /// the negated flag.
        /// </summary>
        public bool ShowMessageBox{get;set;}
              
        public event OnParamSetting ParamSetting;

        /// <summary>
        /// Created on the first Crystal run and then reused for later runs of the same instance.
        /// </summary>
        private CrystalDllManager _CrystalDllManager;
        private BaseOperationClass.System.SysScan scan;

        /// <summary>
        /// Copies one report table row into a new ExceReportParam, turning DBNull into an empty
        /// string or false. ISPRIVATE is optional: the Contains check guards the lookup, and only a
        /// value of 1 copies REPORTID into PrivateReportId. Example: ISPRIVATE 1 and REPORTID 42
        /// give PrivateReportId 42, while ISPRIVATE 0 leaves it unset.
        /// </summary>
        public static ExceReportParam CreateReportParam(TData AData, Int64 SessionId, DataRow dr, bool IsWeb, Types.eExecuteReportType et, int RowIndex, List<string> sort)
        {
            ExceReportParam param = new ExceReportParam();
            param.FData = AData;
            param.SessionId = SessionId;
            param.IsWEB = IsWeb;

            param.ReportCaption = dr[Types.enumTableReportFields.CAPTION.ToString()].ToStringDBNULL();
            param.ReportPath = dr[Types.enumTableReportFields.PATH.ToString()].ToStringDBNULL();
            param.DllName = dr[Types.enumTableReportFields.DLLNAME.ToString()].ToStringDBNULL();
            param.ClassName = dr[Types.enumTableReportFields.CLASS_NAME.ToString()].ToStringDBNULL();
            param.MethodName = dr[Types.enumTableReportFields.METHOD_NAME.ToString()].ToStringDBNULL();
            param.IsUseFormData = dr[Types.enumTableReportFields.ISUSEFORMDATA.ToString()].ToBoolDBNULL(false);
            param.ExecuteReportType = et;
            param.RowIndex = RowIndex;
            param.SortFields = sort;
            param.IsForDetail = dr[Types.enumTableReportFields.ISFORDETAIL.ToString()].ToBoolDBNULL(false);
            // The value 1 is passed to ToGeneral as the fallback for the print count.
            param.PrintCount = dr[Types.enumTableReportFields.PrintCnt.ToString()].ToGeneral<short>((short)1);

            param.ReportStat = dr[Types.enumTableReportFields.REPORT_STAT.ToString()].ToStringDBNULL();

            if (dr.Table.Columns.Contains(Types.enumTableReportFields.ISPRIVATE.ToString()) &&
                dr[Types.enumTableReportFields.ISPRIVATE.ToString()].ToInt(0) == 1)
                param.PrivateReportId = dr[Types.enumTableReportFields.REPORTID.ToString()].ToInt(0);

            return param;
        }

        /// <summary>
        /// Runs one report through a fresh ExceReport with the caller's data and parameter
        /// callbacks, writing output under OutPath. The error text is stored in Param.Err, and on
        /// failure it is also shown through MessageCenter.ShowError, whether or not the run is for
        /// the web.
        /// </summary>
        public static bool ExecReport(TData FData, Int64 SessionId, ExceReportParam Param, ExceReport.GetReportDataTable GetReportDataTable, ExceReport.GetCrystalParameterValue GetCrystalParameterValue, string OutPath, out string ReportOutPath)
        {
            ExceReport er = new ExceReport();
            er.TempPath = OutPath;
            string Err = "";

            er.OnGetReportDataTable += GetReportDataTable;
            er.OnGetCrystalParameterValue += GetCrystalParameterValue;

            // ExceReport gets message boxes only for desktop runs; IsWEB true turns them off.
            er.ShowMessageBox = !Param.IsWEB;

            bool b = er.ExecReport(Param, out ReportOutPath, out Err);
            Param.Err = Err;

            if (!b)
                FData.MiddleLayer.MessageCenter.ShowError(Err, DateTime.Now, 0, "", false);

            return b;
        }


        /// <summary>
        /// The Crystal manager is left null so the first Crystal report creates it. TempPath ""
        /// means the system temp folder.
        /// </summary>
        public ReportManager(TData AData, Int64 SessionId)
        {
            _CrystalDllManager = null;
            scan = null;
            this.FData = AData;
            this.SessionId = SessionId;
            TempPath = "";
            ShowMessageBox = true;

            // The is-check ensures the cast succeeds; for any other style manager type
            // _VisualStyleManager stays null.
            if (this.FData.StyleManager is Janus.Windows.Common.VisualStyleManager)
                _VisualStyleManager = (Janus.Windows.Common.VisualStyleManager)(object)this.FData.StyleManager;
        }

        /// <summary>
        /// Reuses one PrinterSettings, assigning each installed printer name in turn and returning
        /// the first whose IsDefaultPrinter is true. An empty string means none matched, and the
        /// Crystal path then keeps the printer stored in the layout.
        /// </summary>
        private string GetDefaultPrinter()
        {
            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                settings.PrinterName = printer;
                if (settings.IsDefaultPrinter)
                    return printer;
            }
            return string.Empty;
        }


        /// <summary>
        /// Builds a SysValue on the middle layer and returns the server's date string for this
        /// session, so reportdate follows the server and not the local clock. It is called once per
        /// reportdate parameter.
        /// </summary>
        private string GetServerDate()
        {
            BaseOperationClass.System.SysValue sv = new BaseOperationClass.System.SysValue(FData.MiddleLayer);

            return sv.GetServerDate(SessionId);
        }
        

        #region Show Print Report with File Extend

        /// <summary>
        /// The four entry points differ only in the mode: execute opens a viewer, print prints at
        /// once, printWithSetup shows a print dialog, and outputfile exports a PDF whose path comes
        /// back through the ref argument.
        /// </summary>
        public bool ShowReport(ShowRepInfo repInfo, out string errMsg)
        {
            return Execute(repInfo, Types.eExecuteReportType.execute, out errMsg);
        }

        public bool PrintReport(ShowRepInfo repInfo, out string errMsg)
        {
            return Execute(repInfo, Types.eExecuteReportType.print, out errMsg);
        }

        public bool PrintReport(ShowRepInfo repInfo, out string errMsg, ref string ReportOutFileName)
        {
            return Execute(repInfo, Types.eExecuteReportType.outputfile, out errMsg, ref ReportOutFileName);
        }

        public bool PrintReportWithSetup(ShowRepInfo repInfo, out string errMsg)
        {
            return Execute(repInfo, Types.eExecuteReportType.printWithSetup, out errMsg);
        }

        /// <summary>
        /// Overload for the modes that produce no file; the output name goes into a local and is
        /// discarded.
        /// </summary>
        private bool Execute(ShowRepInfo repInfo, Types.eExecuteReportType et, out string errMsg)
        {
            string s = "";
            return Execute(repInfo, et, out errMsg, ref s);
        }

        /// <summary>
        /// srs starts true and each branch may overwrite it. An extension not in the list runs no
        /// engine and still returns true. Every exception, including the CustomException returned
        /// by ShowCrystalReport, ends in the catch and becomes errMsg. The early returns for a
        /// missing file or printer trouble leave before GC.Collect.
        /// </summary>
        private bool Execute(ShowRepInfo repInfo, Types.eExecuteReportType et, out string errMsg,ref string ReportOutFileName)
        {
            bool srs = true;
            errMsg = string.Empty;
            try
            {
                // download report from server if not exists
                if (!File.Exists(this.FData.ErpPath_EndedWithSlash + "Reports\\" + repInfo.ReportPath))
                {
                    // The local check looks under Reports\, while the server request uses the
                    // relative path Data\Reports\. A false result from GetServerFile ends Execute
                    // with File Not Found and that path.
                    if (ShowMessageBox)
                    {
                        if (!ClientService.WebService.GetServerFile(FData, FData.ErpPath_EndedWithSlash, @"Data\Reports\" + repInfo.ReportPath, true))
                        {
                            errMsg = "File Not Found!" + Environment.NewLine + FData.ErpPath_EndedWithSlash + @"Data\Reports\" + repInfo.ReportPath + Environment.NewLine;
                            return false;
                        }
                    }
                    else
                    {
                        if (ShowMessageBox)
                            errMsg = "File Not Found!" + Environment.NewLine + @"Data\Reports\" + repInfo.ReportPath + Environment.NewLine;
                        else
                            errMsg = "File Not Found!";

                        return false;
                    }
                }

                // Lowercasing makes the comparisons below case-insensitive, so "Sales.RPT" gives
                // ".rpt". A path without an extension gives "", and nothing runs.
                string ext = Path.GetExtension(repInfo.ReportPath).ToLower();
                Types.CustomException acustomexception = null;

                if (ext == ".rpt")
                {
                    // The static LockObject lets only one ReportManager at a time query printer
                    // status; rendering runs outside the lock. Any non-empty status stops the run
                    // for every mode, including execute and outputfile.
                    lock (LockObject)
                    {
                        errMsg = CheckDefaultPrinterStatus();

                        if (!errMsg.IsNullorEmpty())
                        {
                            srs = false;
                            return false;
                        }
                    }

                    // ShowCrystalReport returns its error instead of throwing. Throwing it here
                    // sends it to the catch below, which formats it like any other failure.
                    acustomexception = ShowCrystalReport(repInfo, et, ref ReportOutFileName);

                    if (acustomexception != null)
                        throw acustomexception;
                }
                else if (ext == ".rdlc")
                    srs = ShowReportDlc(repInfo, et);
                else if (ext == ".mrt" || ext == ".mrx" || ext == ".mrd")
                {
                    // All three Stimulsoft extensions share one method.
                    srs = ShowStimulReport(repInfo, et, ref ReportOutFileName, out errMsg);
                }
                else if (ext == ".frx")
                {
                    srs = ShowFastReport(repInfo, et, ref ReportOutFileName, out errMsg);
                }
                else if (ext == ".repx")
                {
                    // .repx layouts always produce a PDF file, whatever the mode.
                    srs = ShowPdfReport(repInfo, et, ref ReportOutFileName, out errMsg);
                }
            }
            catch (Exception ex)
            {
                srs = false;
                // Appends the full InnerException text, stack included, when there is one;
                // otherwise only the message follows "Error: ".
                errMsg = "Error: " + ex.Message + Environment.NewLine + (ex.InnerException != null ? ex.InnerException.ToString() : "");
            }
            // Forces a full collection after every run that reaches this line, including runs that
            // failed in the catch above.
            GC.Collect();
            return srs;
        }

        #endregion


        /// <summary>
        /// Returns an empty string when the default queue looks usable, or a short reason
        /// otherwise. Failing to query it also yields "", so status errors never block a run.
        /// </summary>
        private string CheckDefaultPrinterStatus()
        {

            try
            {
                using (var server = new System.Printing.LocalPrintServer())
                {
                    System.Printing.PrintQueue queue = server.DefaultPrintQueue;


                    if (queue.NeedUserIntervention)
                        return @"Printer needs user intervention";

                    if (queue.HasPaperProblem)
                        return @"Paper problem";

                    // A busy queue is polled up to 20 times at 250 ms each, about five seconds in
                    // total. DoEvents keeps the UI pumping messages, and the queue is fetched
                    // again each round to get fresh status. Example: busy for one second ends
                    // after about four polls with "".
                    if (queue.IsBusy)
                    {
                        Int32 Count = 1;
                        while (queue.IsBusy && Count <= 20)
                        {
                            System.Threading.Thread.Sleep(250);
                            System.Windows.Forms.Application.DoEvents();
                            queue = server.DefaultPrintQueue;
                            Count += 1;
                        }
                        // A final fresh read decides. Only a queue still busy after the wait
                        // returns "Printer busy".
                        queue = server.DefaultPrintQueue;

                        if (queue.IsBusy)
                            return @"Printer busy";
                    }

                    return "";
                }
            }
            catch
            {
                // Any exception, such as a failed print server query, counts as no problem.
                return "";
            }
        }


        /// <summary>
        /// Ensures the Crystal runtime exists, loads the layout, points every table at the
        /// session's database, applies sort fields, binds repInfo.dw, fills parameters and then
        /// views, prints or exports according to et. It returns null on success and also when the
        /// install branch is taken, and a CustomException on failure. Execute throws that exception
        /// to report it.
        /// </summary>
        private Types.CustomException ShowCrystalReport(ShowRepInfo repInfo, Types.eExecuteReportType et, ref string ReportOutFileName)
        {
            Types.CustomException acustomexception = null;
            CrystalDecisions.CrystalReports.Engine.ReportDocument crystalReport1 = null;
            List<DataTable> dataTables = null;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (this._CrystalDllManager == null)
                    this._CrystalDllManager = new CrystalDllManager(FData);

                // When the runtime is missing and prompts are allowed, the user is asked whether
                // to install it. Whatever the answer, null is returned and nothing is shown, so
                // Execute reports success. With ShowMessageBox false the check is skipped and
                // loading goes ahead.
                if (ShowMessageBox && !this._CrystalDllManager.IsInstall())
                {
                    if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("برای نمایش گزارشات لازم است پکیج های Crystal Report نصب گردد" + Environment.NewLine +
                                                                "آیا مایل به نصب می باشید؟"))
                    {
                        // Both prerequisites are checked first. If either is missing, a second
                        // prompt asks whether to download them; declining returns null before any
                        // install. Otherwise the download form runs modally and InstallCrystalNew
                        // follows.
                        bool hasVC2015 = this._CrystalDllManager.IsExistsVC2015();
                        bool hasCR21 = this._CrystalDllManager.IsExistsCR21();

                        if (!hasVC2015 || !hasCR21)
                        {
                            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("برای نصب لازم است پیش نیازهای Crystal Report دریافت گردد. آیا مایل به دریافت می باشید؟"))
                                return null;

                            FrmDownLoad frmDownLoad = new FrmDownLoad(FData, hasVC2015, hasCR21);
                            frmDownLoad.ShowDialog();
                        }

                        string installErr;
                        this._CrystalDllManager.InstallCrystalNew(out installErr);
                    }

                    return null;
                }


                crystalReport1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                string ReportName = FData.ErpPath_EndedWithSlash + @"Reports\" + repInfo.ReportPath;

                crystalReport1.Load(ReportName);

                // Fetched once and reused for table logons and for the parameter values below.
                Types.SessionInformation si = FData.MiddleLayer.GetSessionInfo(SessionId);

                // Crystal keeps connection info per table, so each table of the main report gets
                // the session's server, database and credentials. DBUserName and DBPassWord are
                // looked up by server and database name.
                foreach (CrystalDecisions.CrystalReports.Engine.Table myTable in crystalReport1.Database.Tables)
                {
                    CrystalDecisions.Shared.TableLogOnInfo myLogonInfo = myTable.LogOnInfo;

                    myLogonInfo.ConnectionInfo.ServerName = si.ServerName;
                    myLogonInfo.ConnectionInfo.DatabaseName = si.DBName;
                    myLogonInfo.ConnectionInfo.UserID = FData.DBUserName(si.ServerName, si.DBName);
                    myLogonInfo.ConnectionInfo.Password = FData.DBPassWord(si.ServerName, si.DBName);


                    myTable.ApplyLogOnInfo(myLogonInfo);
                }

                // Subreports own separate table collections, so the same logon is applied to each
                // subreport's tables as well.
                foreach (CrystalDecisions.CrystalReports.Engine.ReportDocument RepDoc in crystalReport1.Subreports)
                {
                    foreach (CrystalDecisions.CrystalReports.Engine.Table myTable in RepDoc.Database.Tables)
                    {
                        CrystalDecisions.Shared.TableLogOnInfo myLogonInfo = myTable.LogOnInfo;
                        myLogonInfo.ConnectionInfo.ServerName = si.ServerName;
                        myLogonInfo.ConnectionInfo.DatabaseName = si.DBName;
                        myLogonInfo.ConnectionInfo.UserID = FData.DBUserName(si.ServerName, si.DBName);
                        myLogonInfo.ConnectionInfo.Password = FData.DBPassWord(si.ServerName, si.DBName);


                        myTable.ApplyLogOnInfo(myLogonInfo);
                    }
                }

                // Each name is looked up only among the fields of the first table, Tables[0].
                if (repInfo.SortFields != null)
                {
                    foreach (string field in repInfo.SortFields)
                    {
                        var sortFields = crystalReport1.DataDefinition.SortFields;
                        var dbField = crystalReport1.Database.Tables[0].Fields[field];

                        // A name that yields no field is skipped, and later names are still
                        // processed.
                        if (dbField == null)
                            continue;

                        var method = sortFields.GetType().GetMethod("New", BindingFlags.NonPublic | BindingFlags.Instance);
                        var sortField = method.Invoke(sortFields, Type.EmptyTypes);
                        var newMethod = sortField.GetType().GetMethod("CloneInternalTree");
                        // InternalSortField is looked up in the same assembly that defines the
                        // return type of the non-public New method. If any of these reflection
                        // lookups returns null, the next call throws, and the catch turns that
                        // into the returned CustomException.
                        var assembly = method.ReturnType.Assembly;
                        var type = assembly.GetType("CrystalDecisions.CrystalReports.Engine.InternalSortField");
                        var ctorInternalSortField = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);
                        var internalSortField = ctorInternalSortField.Invoke(new object[0]);

                        newMethod.Invoke(sortField, new[] { (internalSortField) });
                        var i = crystalReport1.DataDefinition.SortFields.Count - 1;

                        // The reflection above appends an empty sort field through the engine's
                        // non-public "New" and "CloneInternalTree" members, then assigns the field
                        // at the last slot, index Count - 1. With 3 sort fields after
                        // the append, i is 2 and slot 2 receives dbField. The index is tied to
                        // how that internal call grows the collection, so recheck it if the
                        // Crystal runtime changes.
                        sortFields[i].Field = dbField;
                    }
                }

                // InputData carries the style manager and TData into FrmMain.
                InputData input = new InputData();
                input.visualStyle = this._VisualStyleManager;
                input.FData = FData;

                FrmMain MainF = null;

                // Desktop runs build the viewer form for every mode; print and export close it
                // afterwards. For web runs MainF stays null.
                if (!repInfo.IsWEB)
                {
                    MainF = new FrmMain(input);
                    MainF.PrepareShow_Crystal();
                    MainF.Text = repInfo.Caption + @": " + ReportName + "'";
                }

                // In execute mode the form is shown and its grid filled with repInfo.dw before the
                // report is bound to the viewer.
                if (et == Types.eExecuteReportType.execute)
                {
                    MainF.Show();
                    MainF.ShowDataInGrid(repInfo.dw);
                    MainF.Refresh();
                }

                // The DataView is pushed only when the layout declares data source connections;
                // otherwise the report keeps its own source.
                if (crystalReport1.DataSourceConnections.Count > 0)
                {
                    crystalReport1.SetDataSource(repInfo.dw);
                }
                // Matching lowercases the layout's name, so "ReportDate" and "reportdate" match
                // alike. Built-in names take session or caption values and are set by index
                // through IndexOf. Any other name goes to ParamSetting, and with no handler or a
                // null value the parameter is not set.
                foreach (CrystalDecisions.Shared.ParameterField itemField in crystalReport1.ParameterFields)
                {
                    if (itemField.Name.ToLower() == "placedescription")
                        crystalReport1.SetParameterValue(crystalReport1.ParameterFields.IndexOf(itemField), si.PlaceDesc);
                    else if (itemField.Name.ToLower() == "placeshortcut")
                        crystalReport1.SetParameterValue(crystalReport1.ParameterFields.IndexOf(itemField), si.PlaceShortCut);
                    else if (itemField.Name.ToLower() == "reportdate")
                        crystalReport1.SetParameterValue(crystalReport1.ParameterFields.IndexOf(itemField), GetServerDate());
                    else if (itemField.Name.ToLower() == "userid")
                        crystalReport1.SetParameterValue(crystalReport1.ParameterFields.IndexOf(itemField), si.UserName);
                    else if (itemField.Name.ToLower() == "reporttitle")
                        crystalReport1.SetParameterValue(crystalReport1.ParameterFields.IndexOf(itemField), repInfo.Caption);
                    else if (itemField.Name.ToLower() == "loginid")
                        crystalReport1.SetParameterValue(crystalReport1.ParameterFields.IndexOf(itemField), si.LogLoginId);
                    else
                    {
                        if (ParamSetting != null)
                        {
                            ParamSettingEventArgs args = new ParamSettingEventArgs(itemField.Name);
                            ParamSetting(this, args);
                            if (args.ParameterValue != null)
                                crystalReport1.SetParameterValue(crystalReport1.ParameterFields.IndexOf(itemField), args.ParameterValue);
                        }
                    }
                }

                // Only when prompts are allowed is the Windows default printer forced on the
                // report; otherwise the printer saved in the layout stays.
                if (ShowMessageBox)
                {
                    string printer = GetDefaultPrinter();
                    if (!string.IsNullOrEmpty(printer))
                        crystalReport1.PrintOptions.PrinterName = printer;
                }

                // In execute mode the viewer takes the document, which stays open because the
                // viewer renders it.
                if (et == Types.eExecuteReportType.execute)
                {
                    ((CrystalDecisions.Windows.Forms.CrystalReportViewer)MainF._reportViewer).ReportSource = (object)crystalReport1;
                }
                else if (et == Types.eExecuteReportType.print)
                {
                    // Prints PrintCount collated copies; a start and end page of 0 print all
                    // pages. The document and form are closed right after.
                    crystalReport1.PrintToPrinter(repInfo.PrintCount, true, 0, 0);
                    crystalReport1.Close();
                    crystalReport1.Dispose();
                    if (MainF != null)
                        MainF.Close();
                }
                else if (et == Types.eExecuteReportType.printWithSetup)
                {
                    // The dialog starts with PrintCount copies. On OK the chosen printer and page
                    // settings are copied into the report and the copy count picked in the dialog
                    // is printed. Cancel prints nothing, and the document is disposed in both
                    // cases.
                    using (PrintDialog prntDlg = GetPrintDialog(repInfo.PrintCount))
                    {
                        if (prntDlg.ShowDialog() == DialogResult.OK)
                        {
                            crystalReport1.PrintOptions.CopyFrom(prntDlg.PrinterSettings, prntDlg.PrinterSettings.DefaultPageSettings);
                            crystalReport1.PrintToPrinter(prntDlg.PrinterSettings.Copies, true, 0, 0);
                        }
                    }
                    crystalReport1.Dispose();
                }
                else if (et == Types.eExecuteReportType.outputfile || et == Types.eExecuteReportType.outputfileFoxit)
                {
                    // Both output modes export a PDF to disk; the PdfRtfWordFormatOptions object
                    // is assigned with its default settings.
                    CrystalDecisions.Shared.ExportOptions expOption;
                    CrystalDecisions.Shared.DiskFileDestinationOptions destOption = new CrystalDecisions.Shared.DiskFileDestinationOptions();
                    CrystalDecisions.Shared.PdfRtfWordFormatOptions wordDocOption = new CrystalDecisions.Shared.PdfRtfWordFormatOptions();

                    var Rnd = new Random();
                    Int32 rnd = Rnd.Next(0, 100000);

                    // The name is the folder, a backslash, an optional "OutFileName~" prefix and a
                    // random number from 0 to 99999. Example: OutFileName "Invoice" and rnd 4711
                    // give a file named Invoice~4711.pdf in the temp folder.
                    ReportOutFileName = (TempPath == "" ? System.IO.Path.GetTempPath() : TempPath) + "\\" + (!repInfo.OutFileName.IsNullorEmpty() ? repInfo.OutFileName + "~" : "") + rnd.ToString() + ".pdf";

                    destOption.DiskFileName = ReportOutFileName;

                    expOption = crystalReport1.ExportOptions;
                    expOption.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
                    expOption.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                    expOption.DestinationOptions = destOption;
                    expOption.FormatOptions = wordDocOption;
                    crystalReport1.Export();
                    crystalReport1.Dispose();

                    if (MainF != null)
                        MainF.Close();
                }

                if (dataTables != null)
                {
                    foreach (DataTable item in dataTables)
                    {
                        item.Clear();
                        item.Dispose();
                    }
                }

            }
            catch (Exception ex)
            {
                // On failure the document is disposed and the message plus any inner exception
                // text is wrapped in a CustomException that is returned, not thrown.
                if (crystalReport1 != null)
                    crystalReport1.Dispose();

                if (dataTables != null)
                {
                    foreach (DataTable item in dataTables)
                    {
                        item.Clear();
                        item.Dispose();
                    }
                }

                acustomexception = new Types.CustomException("Error:" + ex.Message + Environment.NewLine + ex.InnerException?.ToString());
            }
            finally
            {
                // The finally block restores the cursor on every exit, including the returns in
                // the install branch.
                Cursor.Current = Cursors.Default;
            }
            return acustomexception;
        }

        /// <summary>
        /// Always builds the viewer form, even when printing, and points its LocalReport at the
        /// layout file. It fills parameters from the layout's list and binds repInfo.dw as
        /// "DataSet1" for the modes named below. It has no try block, so any failure reaches
        /// Execute's catch, and it returns true whenever it finishes.
        /// </summary>
        private bool ShowReportDlc(ShowRepInfo repInfo, Types.eExecuteReportType et)
        {
            string ReportName = FData.ErpPath_EndedWithSlash + @"Reports\" + repInfo.ReportPath;

            Types.SessionInformation si = FData.MiddleLayer.GetSessionInfo(SessionId);

            InputData input = new InputData();
            input.visualStyle = this._VisualStyleManager;
            input.FData = FData;
            FrmMain MainF = new FrmMain(input);
            MainF.PrepareShow_ReportBuilder();
            // Only execute shows the form, and it fills the grid before the layout path is
            // assigned.
            if (et == Types.eExecuteReportType.execute)
            {
                MainF.Show();
                MainF.ShowDataInGrid(repInfo.dw);
                MainF.Refresh();
            }
            
            ((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).LocalReport.ReportPath = ReportName;
            MainF.Text = repInfo.Caption + @"' " + ReportName + "'";

            // Parameters come from the layout's GetParameters, and each SetParameters call sends
            // one ReportParameter. Values are strings, so loginid is converted with ToString and
            // event values are passed through ToString().
            foreach (Microsoft.Reporting.WinForms.ReportParameterInfo itemField in ((Microsoft.Reporting.WinForms.Report)((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).LocalReport).GetParameters())
            {
                if (itemField.Name.ToLower() == "placedescription")
                    ((Microsoft.Reporting.WinForms.Report)((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).LocalReport).SetParameters(new Microsoft.Reporting.WinForms.ReportParameter(itemField.Name, si.PlaceDesc));
                else if (itemField.Name.ToLower() == "placeshortcut")
                    ((Microsoft.Reporting.WinForms.Report)((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).LocalReport).SetParameters(new Microsoft.Reporting.WinForms.ReportParameter(itemField.Name, si.PlaceShortCut));
                else if (itemField.Name.ToLower() == "reportdate")
                    ((Microsoft.Reporting.WinForms.Report)((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).LocalReport).SetParameters(new Microsoft.Reporting.WinForms.ReportParameter(itemField.Name, GetServerDate()));
                else if (itemField.Name.ToLower() == "userid")
                    ((Microsoft.Reporting.WinForms.Report)((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).LocalReport).SetParameters(new Microsoft.Reporting.WinForms.ReportParameter(itemField.Name, si.UserName));
                else if (itemField.Name.ToLower() == "reporttitle")
                    ((Microsoft.Reporting.WinForms.Report)((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).LocalReport).SetParameters(new Microsoft.Reporting.WinForms.ReportParameter(itemField.Name, repInfo.Caption));
                else if (itemField.Name.ToLower() == "loginid")
                    ((Microsoft.Reporting.WinForms.Report)((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).LocalReport).SetParameters(new Microsoft.Reporting.WinForms.ReportParameter(itemField.Name, si.LogLoginId.ToString()));
                else
                {
                    if (ParamSetting != null)
                    {
                        ParamSettingEventArgs args = new ParamSettingEventArgs(itemField.Name);
                        ParamSetting(this, args);
                        if (args.ParameterValue != null)
                            ((Microsoft.Reporting.WinForms.Report)((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).LocalReport).SetParameters(new Microsoft.Reporting.WinForms.ReportParameter(itemField.Name, args.ParameterValue.ToString()));
                    }
                }
            }
            
            // Data is bound for execute, printWithSetup and print. The data source name "DataSet1"
            // has to match the dataset name in the layout. Outputfile does nothing on this path.
            if (et == Types.eExecuteReportType.execute || et == Types.eExecuteReportType.printWithSetup)
            {
                // The copy count goes to the viewer's PrinterSettings. DataSources is cleared
                // before the add so only this view is bound under that name, and RefreshReport
                // renders the viewer.
                Microsoft.Reporting.WinForms.ReportDataSource s = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", repInfo.dw);
                ((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).PrinterSettings.Copies = repInfo.PrintCount;
                ((Microsoft.Reporting.WinForms.Report)((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).LocalReport).DataSources.Clear();
                ((Microsoft.Reporting.WinForms.Report)((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).LocalReport).DataSources.Add(s);

                ((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).RefreshReport();
            }
            else if (et == Types.eExecuteReportType.print)
            {
                // A new PrinterSettings carries PrintCount as the copy count into the viewer's
                // PrintDialog, so the user confirms printing in a dialog even in plain print mode.
                System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();

                printerSettings.Copies = repInfo.PrintCount;

                Microsoft.Reporting.WinForms.ReportDataSource s = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", repInfo.dw);
                ((Microsoft.Reporting.WinForms.Report)((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).LocalReport).DataSources.Clear();
                ((Microsoft.Reporting.WinForms.Report)((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).LocalReport).DataSources.Add(s);

                ((Microsoft.Reporting.WinForms.ReportViewer)MainF._ReportBuilderViewer).PrintDialog(printerSettings);
            }
            return true;
        }

        /// <summary>
        /// In execute mode the report object is the form's own _stiReport1, so the viewer and the
        /// parameters set below share one instance. Other modes use a standalone StiReport that is
        /// disposed after printing or export. The result is false only when an exception was
        /// caught, with its message and stack in errMsg.
        /// </summary>
        private bool ShowStimulReport(ShowRepInfo repInfo, Types.eExecuteReportType et, ref string ReportOutFileName, out string errMsg)
        {
            bool b = true;
            errMsg = "";
            FrmMain MainF = null;
            Stimulsoft.Report.StiReport sr = null;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string ReportName = FData.ErpPath_EndedWithSlash + @"Reports\" + repInfo.ReportPath;

                Types.SessionInformation si = FData.MiddleLayer.GetSessionInfo(SessionId);

                if (et == Types.eExecuteReportType.execute)
                {
                    InputData input = new InputData();
                    input.FData = FData;
                    input.visualStyle = _VisualStyleManager;
                    MainF = new FrmMain(input);
                    MainF.PrepareShow_StimulReport(!ShowMessageBox);
                    MainF.Show();
                    MainF.ShowDataInGrid(repInfo.dw);
                    MainF.Refresh();
                    sr = MainF._stiReport1 as Stimulsoft.Report.StiReport;
                }
                else
                    sr = new Stimulsoft.Report.StiReport();

                sr.Load(ReportName);

                // Every data source declared in the template is registered with the same
                // repInfo.dw, whatever its name.
                foreach (Stimulsoft.Report.Dictionary.StiDataSource itm in sr.DataSources)
                    sr.RegData(itm.Name, repInfo.dw);

                // The engine version is set after Load, so it replaces whatever the template
                // stored.
                sr.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;

                if (sr.Dictionary.Variables != null)
                {
                    foreach (Stimulsoft.Report.Dictionary.StiVariable itemField in sr.Dictionary.Variables)
                    {
                        // Names are lowercased before matching. Example: a variable "CustomerName"
                        // goes to ParamSetting as "@customername", and a non-null value is stored
                        // as its string form.
                        string name = itemField.Name.ToLower();

                        if (name == "placedescription")
                            itemField.Value = si.PlaceDesc;
                        else if (name == "placeshortcut")
                            itemField.Value = si.PlaceShortCut;
                        else if (name == "reportdate")
                            itemField.Value = GetServerDate();
                        else if (name == "userid")
                            itemField.Value = si.UserName;
                        else if (name == "reporttitle")
                            itemField.Value = repInfo.Caption;
                        else if (name == "loginid")
                            itemField.Value = si.LogLoginId.ToString();
                        else
                        {
                            if (ParamSetting != null)
                            {
                                ParamSettingEventArgs args = new ParamSettingEventArgs("@" + name);
                                ParamSetting(this, args);
                                if (args.ParameterValue != null)
                                    itemField.Value = args.ParameterValue.ToString();
                            }
                        }
                    }
                }

                if (et == Types.eExecuteReportType.execute)
                {
                    (MainF._stiViewerControl1 as Stimulsoft.Report.Viewer.StiViewerControl).Report = MainF._stiReport1 as Stimulsoft.Report.StiReport;
                    // Copies are set before Render so the viewer's print action starts with
                    // PrintCount.
                    sr.PrinterSettings.Copies = repInfo.PrintCount;
                    sr.Render();
                    (MainF._stiViewerControl1 as Stimulsoft.Report.Viewer.StiViewerControl).Refresh();
                }
                else if (et == Types.eExecuteReportType.print || et == Types.eExecuteReportType.printWithSetup)
                {
                    sr.PrinterSettings.Copies = repInfo.PrintCount;
                    // print and printWithSetup share this branch; only printWithSetup shows the
                    // Stimulsoft print dialog.
                    sr.PrinterSettings.ShowDialog = et == Types.eExecuteReportType.printWithSetup;
                    sr.Render();
                    sr.Print();
                    sr.Dispose();
                }
                else if (et == Types.eExecuteReportType.outputfile || et == Types.eExecuteReportType.outputfileFoxit)
                {
                    sr.Render(false);
                    var Rnd = new Random();
                    Int32 rnd = Rnd.Next(0, 100000);

                    // Same naming as the Crystal export: folder, backslash, optional
                    // "OutFileName~" and a number from 0 to 99999, with a .pdf extension.
                    ReportOutFileName = (TempPath == "" ? System.IO.Path.GetTempPath() : TempPath) + "\\" + (!repInfo.OutFileName.IsNullorEmpty() ? repInfo.OutFileName + "~" : "") + rnd.ToString() + ".pdf";
                    sr.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, ReportOutFileName);
                    sr.Dispose();
                }

                b = true;
            }
            catch (Exception ex)
            {
                b = false;
                errMsg = Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace.ToString();

                // On failure both the report and the form are disposed, so no viewer stays open.
                if (sr != null)
                    sr.Dispose();

                if (MainF != null)
                    MainF.Dispose();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            return b;
        }


        /// <summary>
        /// Loads the layout into a Report and copies repInfo.dw into a DataTable. Both are disposed
        /// by the using blocks when the method returns, including after the modal preview closes.
        /// The table is registered as "DataTable", so the layout must use that name.
        /// </summary>
        private bool ShowFastReport(ShowRepInfo repInfo, Types.eExecuteReportType et, ref string ReportOutFileName, out string errMsg)
        {
            bool b = true;
            errMsg = "";
            try
            {
                Cursor.Current = Cursors.WaitCursor;


                string ReportName = FData.ErpPath_EndedWithSlash + @"Reports\" + repInfo.ReportPath;

                Types.SessionInformation si = FData.MiddleLayer.GetSessionInfo(SessionId);

                using (FastReport.Report sr = new FastReport.Report())
                {
                    using (DataTable dt = repInfo.dw.ToTable())
                    {


                        sr.Load(ReportName);

                        sr.RegisterData(dt, "DataTable");

                        if (sr.Parameters != null)
                        {

                            foreach (FastReport.Data.Parameter itemField in sr.Parameters)
                            {
                                string name = itemField.Name.ToLower();

                                if (name == "placedescription")
                                    itemField.Value = si.PlaceDesc;
                                else if (name == "placeshortcut")
                                    itemField.Value = si.PlaceShortCut;
                                else if (name == "reportdate")
                                    itemField.Value = GetServerDate();
                                else if (name == "userid")
                                    itemField.Value = si.UserName;
                                else if (name == "reporttitle")
                                    itemField.Value = repInfo.Caption;
                                else if (name == "loginid")
                                    itemField.Value = si.LogLoginId.ToString();
                                else
                                {
                                    if (ParamSetting != null)
                                    {
                                        ParamSettingEventArgs args = new ParamSettingEventArgs("@" + name);
                                        ParamSetting(this, args);
                                        if (args.ParameterValue != null)
                                            itemField.Value = args.ParameterValue.ToString();
                                    }
                                }
                            }
                        }


                        // Show(true) opens the preview modally with PrintCount preset as the copy
                        // count.
                        if (et == Types.eExecuteReportType.execute)
                        {
                            sr.PrintSettings.Copies = repInfo.PrintCount;
                            sr.Show(true);
                        }
                        else if (et == Types.eExecuteReportType.print || et == Types.eExecuteReportType.printWithSetup)
                        {
                            // print and printWithSetup both print with the dialog turned off, so
                            // setup mode shows no dialog here.
                            sr.PrintSettings.ShowDialog = false;
                            sr.PrintSettings.Copies = repInfo.PrintCount;

                            sr.Print();
                        }
                        else if (et == Types.eExecuteReportType.outputfile || et == Types.eExecuteReportType.outputfileFoxit)
                        {
                            var Rnd = new Random();
                            Int32 rnd = Rnd.Next(0, 100000);

                            // No separator is added here, and the name is built from the tick
                            // count, the random number and "~80.pdf". Example: tick 123456 and rnd
                            // 78 in the default temp folder give 12345678~80.pdf.
                            ReportOutFileName = (TempPath == "" ? System.IO.Path.GetTempPath() : TempPath) + System.Environment.TickCount.ToString() + rnd.ToString() + "~80.pdf";

                            FastReport.Export.ExportBase pdfExport = new FastReport.Export.Pdf.PDFExport();
                            sr.Export(pdfExport, ReportOutFileName);
                        }

                        b = true;
                    }
                }
            }
            catch (Exception ex)
            {
                b = false;
                errMsg = Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace.ToString();
            }
            finally
            {
                Cursor.Current = Cursors.Default;

            }

            return b;
        }

        /// <summary>
        /// Builds a PDF from a .repx design for every mode, with repInfo.dw as the table source.
        /// Load and CreateReport return an Exception object instead of throwing, and its message
        /// ends the run with false. The output path comes back through the ref argument.
        /// </summary>
        private bool ShowPdfReport(ShowRepInfo repInfo, Types.eExecuteReportType et, ref string ReportOutFileName, out string errMsg)
        {
            errMsg = "";
            CustomControls.PdfReport.Report pdfReport = new CustomControls.PdfReport.Report();
            // The handler adds the session's logo to the header when the report is rendered.
            pdfReport.BeforePriview += new CustomControls.PdfReport.OnBeforePriview(PdfReport_BeforePriview);

            Exception ex = pdfReport.LoadReportDesignFromFile(FData.ErpPath_EndedWithSlash + @"Reports\" + repInfo.ReportPath);
            if (ex != null)
            {
                errMsg = ex.Message;
                return false;
            }

            pdfReport.Table.DataSource = repInfo.dw;

            if (ParamSetting != null)
            {
                ParamSettingEventArgs args = null;
                // ReportState "1" asks for @DetailTitle and any other value asks for @ReportTitle.
                // The header title changes only when a handler exists and returns a non-null
                // value.
                if (repInfo.ReportState == "1")
                    args = new ParamSettingEventArgs("@DetailTitle");
                else
                    args = new ParamSettingEventArgs("@ReportTitle");

                ParamSetting(this, args);
                if (args.ParameterValue != null)
                    pdfReport.Header.Title = args.ParameterValue.ToStringDBNULL();
            }

            // Folder, backslash, optional "OutFileName~" prefix, then a name from
            // GetRandomFileName.
            ReportOutFileName = (TempPath == "" ? System.IO.Path.GetTempPath() : TempPath) + "\\" + (!repInfo.OutFileName.IsNullorEmpty() ? repInfo.OutFileName + "~" : "") + pdfReport.GetRandomFileName();

            ex = pdfReport.CreateReport(ReportOutFileName);
            if (ex != null)
            {
                errMsg = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// When the session has PlaceLogo bytes, they are read into an Image for the header;
        /// GetSessionInfo is called once for the check and once for the bytes.
        /// </summary>
        private void PdfReport_BeforePriview(object sender, CustomControls.PdfReport.BeforePriviewEventArgs e)
        {
            if (FData.MiddleLayer.GetSessionInfo(SessionId).PlaceLogo != null)
            {
                using (MemoryStream logoStream = new MemoryStream(FData.MiddleLayer.GetSessionInfo(SessionId).PlaceLogo))
                {
                    e.HeaderImage = System.Drawing.Image.FromStream(logoStream);
                }
            }
        }

        /// <summary>
        /// Builds a print dialog that allows page ranges and selection but not current page or
        /// print to file, uses the newer EX style, and presets PrintCount copies. The caller owns
        /// it and must dispose it.
        /// </summary>
        protected PrintDialog GetPrintDialog(short PrintCount)
        {
            PrintDialog prntDlg1 = new PrintDialog();
            prntDlg1.AllowSomePages = true;
            prntDlg1.AllowCurrentPage = false;
            prntDlg1.AllowPrintToFile = false;
            prntDlg1.ShowHelp = true;
            prntDlg1.PrinterSettings.Copies = PrintCount;
            prntDlg1.UseEXDialog = true;
            prntDlg1.AllowPrintToFile = false;
            prntDlg1.AllowSelection = true;
            return prntDlg1;
        }


        #region ShowCrystalReport

        /// <summary>
        /// Loads the layout into the caller's ReportDocument and always binds repInfo.dw. It fills
        /// the built-in parameters except loginid, reading session info again for each one, and
        /// sends every other name to ParamSetting. A missing file throws inside the try. Errors
        /// come back as a CustomException: an existing one is returned as it is, and any other is
        /// wrapped with the original as inner exception.
        /// </summary>
        private Types.CustomException ShowCrystalReport(ShowRepInfo repInfo, ref CrystalDecisions.CrystalReports.Engine.ReportDocument ReportDoc)
        {
            Types.CustomException acustomexception = null;
            CrystalDecisions.CrystalReports.Engine.ReportDocument crystalReport1 = null;


            try
            {
                string ReportName = FData.ErpPath_EndedWithSlash + @"Reports\" + repInfo.ReportPath;

                if (!File.Exists(ReportName))
                    throw new Exception("File Not Found" + Environment.NewLine + ReportName);


                crystalReport1 = ReportDoc;
                crystalReport1.Load(ReportName);

                InputData input = new InputData();
                input.visualStyle = this._VisualStyleManager;
                input.FData = FData;

                // The form is built only to set its caption; this method does not show it.
                FrmMain mbFrm = new FrmMain(input);

                crystalReport1.SetDataSource(repInfo.dw);

                mbFrm.Text = repInfo.Caption + @" : " + ReportName + @"'";

                foreach (CrystalDecisions.Shared.ParameterField itemField in crystalReport1.ParameterFields)
                {
                    if (itemField.Name.ToLower() == "placedescription")
                        crystalReport1.SetParameterValue(crystalReport1.ParameterFields.IndexOf(itemField), FData.MiddleLayer.GetSessionInfo(SessionId).PlaceDesc);
                    else if (itemField.Name.ToLower() == "placeshortcut")
                        crystalReport1.SetParameterValue(crystalReport1.ParameterFields.IndexOf(itemField), FData.MiddleLayer.GetSessionInfo(SessionId).PlaceShortCut);
                    else if (itemField.Name.ToLower() == "reportdate")
                        crystalReport1.SetParameterValue(crystalReport1.ParameterFields.IndexOf(itemField), GetServerDate());
                    else if (itemField.Name.ToLower() == "userid")
                        crystalReport1.SetParameterValue(crystalReport1.ParameterFields.IndexOf(itemField), FData.MiddleLayer.GetSessionInfo(SessionId).UserName);
                    else if (itemField.Name.ToLower() == "reporttitle")
                        crystalReport1.SetParameterValue(crystalReport1.ParameterFields.IndexOf(itemField), repInfo.Caption);
                    else
                    {
                        if (ParamSetting != null)
                        {
                            ParamSettingEventArgs args = new ParamSettingEventArgs(itemField.Name);
                            ParamSetting(this, args);
                            if (args.ParameterValue != null)
                                crystalReport1.SetParameterValue(crystalReport1.ParameterFields.IndexOf(itemField), args.ParameterValue);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is Types.CustomException)
                    acustomexception = (Types.CustomException)ex;
                else
                    acustomexception = new Types.CustomException(ex.Message, ex);

            }

            return acustomexception;

        }

        #endregion


        /// <summary>
        /// Opens the layout file with its associated program through Process.Start. A missing file
        /// or a failed launch gives false with the exception message in errMsg.
        /// </summary>
        public bool ShowReportDesign(string filePath, out string errMsg)
        {
            bool b = true;
            errMsg = string.Empty;

            try
            {
                string ReportName = FData.ErpPath_EndedWithSlash + @"Reports\" + filePath;

                if (!System.IO.File.Exists(ReportName))
                    throw new Exception("File Not Found" + Environment.NewLine + ReportName);


                System.Diagnostics.Process.Start(ReportName);
            }
            catch (Exception ex)
            {
                b = false;
                errMsg = ex.Message;
            }

            return b;
        }


        /// <summary>
        /// Static, so every ReportManager in the process shares one lock around the printer status
        /// check in Execute.
        /// </summary>
        private static object LockObject = new object();

    }




}
