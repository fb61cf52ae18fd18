/*
 * Loads portal connection settings into shared application state, installs login callbacks, and
 * then polls schedules on a timer, turning the returned rows into alarm messages shown on the
 * owner form's UI thread. The constructor starts a background thread that runs Initialize, which
 * fills the settings, assigns UserLogin and MasterLogin, and starts a two-second timer. Each tick
 * starts a new background thread running CheckSchedules. The first check sets the interval to one
 * minute, and each row becomes a CMessage whose click either opens a form through OpenForm or
 * invokes a static method. Dispose disables and releases the timer and aborts the setup thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using MHEncDec;
using System.Text;
using CustomControls;
using Types;
using DataApp;
using BaseOperationClass;
using System.Timers;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;

namespace PortalSync
{
    class PortalSyncHost : IDisposable
    {
        /// <summary>
        /// Callback the host uses to ask the application to open a form; alarm click handlers pass
        /// empty DLL, type and caption strings when FormId and constructor arguments alone identify
        /// the form.
        /// </summary>
        public delegate object FormOpenHandler(string DllName, string Typestring, string FormCaption, int FormId, bool IsShowDialog, System.Drawing.Icon icon, int? HeaderId, int? DetialId, bool ShowForm = true, bool ShowOnlyHeaederPanel = false, object[] ctorParam = null);
        /// <summary>
        /// Must be assigned before any alarm is clicked, since the handlers call Invoke on it
        /// directly and a null delegate throws.
        /// </summary>
        public FormOpenHandler OpenForm;
        /// <summary>
        /// Target of Invoke in CheckSchedules, so every alarm display runs on the thread that owns
        /// this form.
        /// </summary>
        private Form ownerForm;
        private Thread workerThread;
        /// <summary>
        /// Starts at a 2000 ms interval and is switched to 60000 ms after the first check;
        /// CheckSchedules reads the interval to tell the first run from later ones.
        /// </summary>
        private System.Timers.Timer scheduleTimer;

        [DllImport("user32", EntryPoint = "SetParent")]
        public static extern int SetParent(int hWndChild, int hWndNewParent);

        /// <summary>
        /// Returns at once; settings, login callbacks and the timer are set up later on the worker
        /// thread, so callers cannot rely on them right after construction.
        /// </summary>
        public PortalSyncHost(Form owner)
        {
            scheduleTimer = null;
            workerThread = new Thread(Initialize);
            ownerForm = owner;
            workerThread.IsBackground = true;
            workerThread.Start();
        }

        void LoadPortalSettings()
        {
            try
            {
                // The result array must have at least four entries: index 0 goes to PortalUN, 3 to
                // PortalPS, 1 to CompanyName and 2 to CompanyId. A shorter array throws, and the
                // empty catch below ends the method with only the earlier fields set.
                BaseOperationClass.System.SysValue tOperation = new BaseOperationClass.System.SysValue(Main.LocalClasses.FData.MiddleLayer); string[] PData = tOperation.GetPortalInfo(Main.LocalClasses.FData.SessionId);
                Main.LocalClasses.FData.PortalSetting.PortalUN = PData[0];
                Main.LocalClasses.FData.PortalSetting.PortalPS = PData[3];
                Main.LocalClasses.FData.PortalSetting.CompanyName = PData[1];
                Main.LocalClasses.FData.PortalSetting.OperratorName = Main.LocalClasses.FData.MiddleLayer.GetSessionInfo(Main.LocalClasses.FData.SessionId).UserName;
                Main.LocalClasses.FData.PortalSetting.AccessLevel = (int)(Main.LocalClasses.FData.MiddleLayer.GetSessionInfo(Main.LocalClasses.FData.SessionId).UserType);
                Main.LocalClasses.FData.PortalSetting.UserId = Main.LocalClasses.FData.MiddleLayer.GetSessionInfo(Main.LocalClasses.FData.SessionId).UserId;
                // A non-numeric entry leaves CompanyId at 0; for example "12" gives 12 and "abc"
                // gives 0.
                int tId = 0; int.TryParse(PData[2], out tId); Main.LocalClasses.FData.PortalSetting.CompanyId = tId;

                BaseOperationClass.Auto.PortalConnectionSetting connectionSetting = new BaseOperationClass.Auto.PortalConnectionSetting(Main.LocalClasses.FData.MiddleLayer);
                // Loads the connection row for the current session user into MainTable.
                connectionSetting.ShowForUser(Main.LocalClasses.FData.SessionId, Main.LocalClasses.FData.MiddleLayer.GetSessionInfo(Main.LocalClasses.FData.SessionId).UserId);

                Main.LocalClasses.FData.PortalSetting.PortalPath = Main.LocalClasses.FData.PortalPath;

                // With no row, the connection fields below keep whatever values they had before.
                if (connectionSetting.MainTable != null && connectionSetting.MainTable.Rows.Count > 0)
                {
                    // These direct casts throw on DBNull; only UseDefaultCredential checks for
                    // DBNull and falls back to false.
                    Main.LocalClasses.FData.PortalSetting.IsActiv = (bool)connectionSetting.IsActive.Value;
                    Main.LocalClasses.FData.PortalSetting.UsePassword = (bool)connectionSetting.UsePassword.Value;
                    Main.LocalClasses.FData.PortalSetting.ServerAddress = connectionSetting.ProxyAddress.Value.ToString();
                    Main.LocalClasses.FData.PortalSetting.Port = connectionSetting.AddressPort.Value.ToString();
                    // Password and user name are stored encrypted and are decrypted here with the
                    // string from GetPortalKey.
                    Main.LocalClasses.FData.PortalSetting.Password = TEncryption.Decrypt(connectionSetting.Password.Value.ToString(), GetPortalKey());
                    Main.LocalClasses.FData.PortalSetting.UserName = TEncryption.Decrypt(connectionSetting.UserName.Value.ToString(), GetPortalKey());
                    Main.LocalClasses.FData.PortalSetting.Domain = connectionSetting.Domain.Value.ToString();
                    Main.LocalClasses.FData.PortalSetting.UseDefaultCredential = connectionSetting.UseDefaultCredential.Value == DBNull.Value ? false : (bool)connectionSetting.UseDefaultCredential.Value;
                }
            }
            catch { }


        }

        /// <summary>
        /// Encodes a constant string to UTF-8 bytes and decodes it again, so the returned key
        /// equals that literal.
        /// </summary>
        string GetPortalKey()
        {
            byte[] keyArray = Encoding.UTF8.GetBytes("PORTAL_KEY_PLACEHOLDER");
            UTF8Encoding utf = new UTF8Encoding();

            return utf.GetString(keyArray);

        }

        void Initialize()
        {
            // Loads settings before the null check below, so a failed load still ends with a
            // PortalSetting object holding at least PortalPath.
            LoadPortalSettings();


            System.Threading.Thread.Sleep(1500);

            if (Main.LocalClasses.FData.PortalSetting == null) Main.LocalClasses.FData.PortalSetting = new Types.TPortalSetting();
            Main.LocalClasses.FData.PortalSetting.PortalPath = Main.LocalClasses.FData.PortalPath;

            // Fetches portal info again on every call and passes entries 0 and 3 to
            // FrmPortalGate.Login. An empty id from Login means failure, and the error text from
            // PErr is returned; an empty return means success.
            Main.LocalClasses.FData.UserLogin = () =>
            {
                using (BaseOperationClass.System.SysValue tOperation = new BaseOperationClass.System.SysValue(Main.LocalClasses.FData.MiddleLayer))
                {
                    string[] PData = tOperation.GetPortalInfo(Main.LocalClasses.FData.SessionId);

                    string oId = "";
                    string PErr = "";
                    if ((oId = CustomControls.FrmPortalGate.Login(Main.LocalClasses.FData.MiddleLayer.GetSessionInfo(Main.LocalClasses.FData.SessionId).UserId, Main.LocalClasses.FData.MiddleLayer.GetSessionInfo(Main.LocalClasses.FData.SessionId).UserName, PData[0], PData[3], ref PErr, Main.LocalClasses.FData.PortalSetting)) == "")
                        return PErr;
                    return "";
                }
            };
            // By the same convention, the empty string reports success unconditionally.
            Main.LocalClasses.FData.MasterLogin = () =>
            {
                return "";
            };
            // Creates the timer and attaches Elapsed only once, so the handler is never subscribed
            // twice.
            if (scheduleTimer == null)
            {
                scheduleTimer = new System.Timers.Timer();
                scheduleTimer.Elapsed += OnTimerElapsed;
            }

            scheduleTimer.Stop();
            // 2000 ms is below the 10000 ms threshold in CheckSchedules, so the first tick takes
            // the initial-run branch.
            scheduleTimer.Interval = 1000 * 2;
            scheduleTimer.Start();

        }

        /// <summary>
        /// Runs on a fresh background thread per tick. It fetches due schedule rows, builds
        /// messages with click actions, and hands them to the owner form. Any exception ends the
        /// pass silently.
        /// </summary>
        void CheckSchedules()
        {

            try
            {

                var fdata = Main.LocalClasses.FData;
                using (BaseOperationClass.Common.ComScheduleUsers scheduleUsers = new BaseOperationClass.Common.ComScheduleUsers(fdata.MiddleLayer))
                using (BaseOperationClass.Common.ComJobs jobs = new BaseOperationClass.Common.ComJobs(fdata.MiddleLayer))
                {
                    string err = null;
                    DataTable xTbl = null;
                    // First run: for example, 2000 < 10000, so the timer is stopped during the
                    // call with the first flag set to true, then set to 60000 ms and restarted.
                    // Later ticks see 60000 and take the else branch.
                    if (scheduleTimer.Interval < 1000 * 10)
                    {
                        scheduleTimer.Stop();
                        xTbl = scheduleUsers.RunSchedule(fdata.SessionId, true, false);
                        scheduleTimer.Interval = 1000 * 60;
                        scheduleTimer.Start();
                    }
                    else xTbl = scheduleUsers.RunSchedule(fdata.SessionId, false, false);

                    // Rows are split into these two lists by the column comparison at the end of
                    // the loop; the first goes to balloons and the second to dialog alarms.
                    List<CustomControls.BaseAlarm.CMessage> cMessages = new List<CustomControls.BaseAlarm.CMessage>();
                    List<CustomControls.BaseAlarm.CMessage> cMessages_PM = new List<CustomControls.BaseAlarm.CMessage>();

                    // Holds a copy of the result of the last flagged row; each later flagged row
                    // overwrites it, so at most one table is shown per pass.
                    DataTable pmTable = null;
                    var tTemp = false;
                    if (xTbl != null)
                        foreach (DataRow r in xTbl.Rows)
                        {
                            CustomControls.BaseAlarm.CMessage temp = new CustomControls.BaseAlarm.CMessage();
                            CustomControls.BaseAlarm.Fdata = Main.LocalClasses.FData;
                            tTemp = r[StringResources.StringDecoder.F9MfyjwcbO(66134)].ToString() == StringResources.StringDecoder.F9MfyjwcbO(66158);
                            object messageAfterExec = null;
                            // With a stored message the row's own column is used; otherwise the
                            // job's static method is invoked with fdata and the row to produce the
                            // message.
                            bool hasStoredMessage = r[StringResources.StringDecoder.F9MfyjwcbO(66204)].ToString() == StringResources.StringDecoder.F9MfyjwcbO(66230);
                            if (!(hasStoredMessage))
                                messageAfterExec = Types.CommonTask.GetStaticMethod(fdata.ExePath_EndedWithSlash, r[jobs.DllName.FieldName].ToString(), r[jobs.ClassName.FieldName].ToString(), r[jobs.MethodName.FieldName].ToString(), new object[] { fdata, r }, ref err);
                            else messageAfterExec = r[StringResources.StringDecoder.F9MfyjwcbO(66236)];
                            // For a flagged row the result must be a DataTable, since a failed
                            // cast ends the whole pass through the outer catch.
                            if (tTemp && (messageAfterExec != null)) pmTable = ((System.Data.DataTable)(messageAfterExec)).Copy();
                            // Skips a null computed result and an empty stored message; the next
                            // check also drops messages that are only whitespace.
                            if ((!(hasStoredMessage) && messageAfterExec != null) || (hasStoredMessage && (messageAfterExec.ToString() != "")))
                            {
                                temp.Message = messageAfterExec.ToString();
                                if (messageAfterExec.ToString().Trim() != "")
                                {
                                    temp.SchedaleUserId = r[scheduleUsers.ScheduleUserId.GridFieldName].ToInt(0);
                                    temp.ScheduleId = r[scheduleUsers.ScheduleId.GridFieldName].ToInt(0);
                                    // A non-null FormId makes a form-opening alarm; otherwise the
                                    // alarm runs the job's exec method when clicked.
                                    if (r[jobs.FormId.FieldName] != DBNull.Value)
                                    {
                                        temp.JobId = r[jobs.JobId.GridFieldName].ToInt(0);
                                        temp.JobName = r[jobs.JobName.GridFieldName].ToStringDBNULL();
                                        temp.DllName = r[jobs.OpenDllName.GridFieldName].ToString();
                                        temp.FormName = r[jobs.FormName.GridFieldName].ToString();
                                        // A positive value in the first decoded column selects the
                                        // form id from a decoded column; otherwise the job's
                                        // FormId is used.
                                        temp.FormId = r[StringResources.StringDecoder.F9MfyjwcbO(66256)].ToInt(0) > 0 ? r[StringResources.StringDecoder.F9MfyjwcbO(66282)].ToInt(0) : r[jobs.FormId.FieldName].ToInt(0);
                                        temp.FormCaption = r[jobs.FormCaption.GridFieldName].ToString();
                                        temp.AlarmHeaderId = r[StringResources.StringDecoder.F9MfyjwcbO(66308)].ToInt(0) != 0 ? r[StringResources.StringDecoder.F9MfyjwcbO(66358)].ToInt(0) : r[StringResources.StringDecoder.F9MfyjwcbO(66338)].ToInt(0);
                                        temp.AlarmDetailId = r[StringResources.StringDecoder.F9MfyjwcbO(66388)].ToInt(0);
                                        temp.Tag = r[StringResources.StringDecoder.F9MfyjwcbO(66418)].ToInt(0);
                                        temp.OtherInfo = r[StringResources.StringDecoder.F9MfyjwcbO(66428)].ToStringDBNULL();
                                        object[] ctorParam = null;
                                        // Form 649 alone gets constructor arguments here: fdata
                                        // and a string taken from the row.
                                        if (temp.FormId == 649)
                                            ctorParam = new object[] { fdata, r[StringResources.StringDecoder.F9MfyjwcbO(66450)].ToStringDBNULL() };
                                        // Header and detail both positive pass fdata, header,
                                        // detail and Tag. A positive header alone gives form 649
                                        // fdata, Tag and OtherInfo, and other forms the header as
                                        // HeaderId. A non-positive header opens by DLL and form
                                        // name with ctorParam.
                                        temp.OnClick += () =>
                                        {
                                            if (temp.AlarmHeaderId > 0)
                                                if (temp.AlarmDetailId > 0)
                                                    OpenForm.Invoke("", "", "", temp.FormId, false, null, null, null, true, false, new object[] { fdata, temp.AlarmHeaderId, temp.AlarmDetailId, temp.Tag });
                                                else
                                                {
                                                    if (temp.FormId == 649)
                                                        OpenForm.Invoke("", "", "", temp.FormId, false, null, null, null, true, false, new object[] { fdata, temp.Tag, temp.OtherInfo });
                                                    else OpenForm.Invoke("", "", "", temp.FormId, false, null, temp.AlarmHeaderId, null, true, false);
                                                }
                                            else
                                                OpenForm.Invoke(temp.DllName, temp.FormName, temp.FormCaption, temp.FormId, false, null, null, null, true, false, ctorParam);
                                        };
                                    }
                                    else
                                    {
                                        temp.DllName = r[jobs.ExecDllName.FieldName].ToString();
                                        temp.ClassName = r[jobs.ExecClassName.FieldName].ToString();
                                        temp.MethodName = r[jobs.ExecMethodName.FieldName].ToString();
                                        // The handler captures this row and reruns the exec method
                                        // with it only when the alarm is clicked.
                                        temp.OnClick += () =>
                                        {
                                            Types.CommonTask.GetStaticMethod(fdata.ExePath_EndedWithSlash, temp.DllName, temp.ClassName, temp.MethodName, new object[] { fdata, r }, ref err);
                                        };
                                    }
                                    if (r[StringResources.StringDecoder.F9MfyjwcbO(66472)].ToString() == StringResources.StringDecoder.F9MfyjwcbO(66498))
                                        cMessages_PM.Add(temp);
                                    else cMessages.Add(temp);
                                }
                            }
                        }
                    // Invoke is synchronous, so this thread waits while each display runs on the
                    // UI thread. ParameterizedThreadStart serves only as a delegate type that
                    // takes one object argument.
                    if (pmTable != null)
                        ownerForm.Invoke(new ParameterizedThreadStart(ShowPmAlarmDialog), new object[] { pmTable });
                    if (cMessages.Count > 0)
                        ownerForm.Invoke(new ParameterizedThreadStart(ShowBalloons), new object[] { cMessages });
                    if (cMessages_PM.Count > 0)
                        ownerForm.Invoke(new ParameterizedThreadStart(ShowDialogAlarms), new object[] { cMessages_PM });
                }
            }
            catch { }
        }




        /// <summary>
        /// Arguments of any other type are ignored without error.
        /// </summary>
        void ShowDialogAlarms(object tObj)
        {
            if (tObj is List<CustomControls.BaseAlarm.CMessage>)
                CustomControls.BaseAlarm.ShowDialogAlarm(tObj as List<CustomControls.BaseAlarm.CMessage>);
        }

        void ShowBalloons(object tObj)
        {
            if (tObj is List<CustomControls.BaseAlarm.CMessage>)
                CustomControls.BaseAlarm.ShowBallon(tObj as List<CustomControls.BaseAlarm.CMessage>);
        }

        /// <summary>
        /// The parenting and Show calls run even when the argument is not a DataTable, so dialogPM
        /// must already exist then.
        /// </summary>
        void ShowPmAlarmDialog(object tObj)
        {
            if (tObj is DataTable)
            {
                CustomControls.BaseAlarm.ShowDialogPMAlarm(Main.LocalClasses.FData, tObj as DataTable, Main.LocalClasses.FData.ExePath_EndedWithSlash);
            }
            Main.LocalClasses.FData.SetParentForm((int)CustomControls.BaseAlarm.dialogPM.Handle);
            CustomControls.BaseAlarm.dialogPM.Show();
        }

        /// <summary>
        /// Disables the timer before disposing it so no new ticks start; check threads that are
        /// already running are not stopped.
        /// </summary>
        public void Dispose()
        {
            if (scheduleTimer != null)
            {
                scheduleTimer.Enabled = false;
                scheduleTimer.Dispose();
            }

            workerThread.Abort();
        }
        /// <summary>
        /// Stops new ticks but keeps the timer object.
        /// </summary>
        public void PausePolling()
        {
            if (scheduleTimer != null)
                scheduleTimer.Enabled = false;
        }

        /// <summary>
        /// A new thread per tick keeps the timer callback short. After the first run the timer
        /// keeps running, so a check longer than a minute overlaps the next one.
        /// </summary>
        void OnTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Thread thread = new Thread(CheckSchedules);
            thread.IsBackground = true;
            thread.Start();
        }
    }


}
