using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using MHSession;
using OBTERO;
using Types;
using WelreVel;
using WelreVelInterface;

namespace MHMiddle
{
    /// <summary>
    /// The layer between the forms and the database: it owns the sessions, opens a connection of
    /// a session for each call, runs queries, procedures and operations through the database
    /// layer, and shows messages through its message center.
    /// </summary>
    public partial class TMiddleLayer : IDisposable
    {
        public delegate void TExecutingJob(int number_zerobase, string JobDesc, bool IsFinished, bool Res);

        /// <summary>Raised for each step of a job that runs in several steps, such as the login.</summary>
        public event TExecutingJob ExecutingJob;

        protected TSession FSessions;
        protected TOperationInterface FOperationInterface;
        private global::MessageCenter.TMessageCenter FMessageCenter;
        private DataTable FAutoNumbers;
        private DataTable FFormDefaults;
        private DataTable FSysTables;
        private DataTable FComVoucherType;

        /// <summary>Whether DoOperations runs its operations in one transaction (a restore of the database cannot).</summary>
        public bool _UseTranscation = true;

        /// <summary>Which places may use which controls of which forms, as _GetPlaceFormAccess last read it.</summary>
        public DataTable _SysPlaceFormAccess;

        public TMiddleLayer(TOperationInterface OperationInterface)
        {
            FOperationInterface = OperationInterface;
            FSessions = new TSession(OperationInterface);
            FMessageCenter = new global::MessageCenter.TMessageCenter();
        }

        public void Dispose()
        {
            if (FSessions != null)
                FSessions.Dispose();
            FSessions = null;
        }

        public TSession Sessions
        {
            get { return FSessions; }
        }

        public global::MessageCenter.TMessageCenter MessageCenter
        {
            get { return FMessageCenter; }
        }

        protected void DoExecutingJob(int number_zerobase, string JobDesc, bool IsFinished, bool Res)
        {
            if (ExecutingJob != null)
                ExecutingJob(number_zerobase, JobDesc, IsFinished, Res);
        }

        /// <summary>The database layer that runs the SQL of a connection.</summary>
        protected virtual BaseDBLayer CreateDBLayer(DbConnection Connection)
        {
            return new SQLDBLayer(Connection);
        }

        /// <summary>Opens a new session on the server and database; returns its id, or 0 with the error.</summary>
        public long Connect(string ServerName, string DataBase, bool WindowsMode, string UserName, string Password, ref string ErrorMessage, ref DbConnection Connection, bool PoolingDisable)
        {
            int ms;
            return FSessions.Connect(WindowsMode, ServerName, DataBase, UserName, Password, out ErrorMessage, out ms, ref Connection, PoolingDisable);
        }

        /// <summary>Opens a new connection of the session.</summary>
        public bool ConnectAndBeOpen(long SessionId, ref string ErrorMessage, ref DbConnection Connection)
        {
            return FSessions.ReOpen(SessionId, out ErrorMessage, ref Connection);
        }

        /// <summary>Opens a new connection of the session, on DataBase when one is named.</summary>
        public bool DoReOpenConnection(long SessionId, string DataBase, ref string ErrorMessage, ref DbConnection Connection)
        {
            if (!FSessions.ReOpen(SessionId, out ErrorMessage, ref Connection))
                return false;
            if (!string.IsNullOrEmpty(DataBase))
                Connection.ChangeDatabase(DataBase);
            return true;
        }

        public void DisConnectAndDispose(ref DbConnection Connection)
        {
            string err;
            FSessions.DisConnect(ref Connection, out err);
        }

        public SessionInformation GetSessionInfo(long SessionId)
        {
            string err;
            return FSessions.GetSessionInfo(SessionId, out err);
        }

        public TSession.TSessionInfo GetSession(long SessionId)
        {
            string err;
            return FSessions.GetSession(SessionId, out err);
        }

        public bool SetConnectionTimeOut(long SessionId, int TimeOut)
        {
            string err;
            return FSessions.SetConnectionTimeOut(SessionId, TimeOut, out err);
        }

        /// <summary>
        /// Runs Query on a connection of the session (or on the transaction's connection) and
        /// returns its rows, or null with the error in ErrorMessage.
        /// </summary>
        public DataTable Open_CtrlQuery(DbTransaction Trans, long SessionId, string Query, out string ErrorMessage)
        {
            DbConnection connection = Trans != null ? Trans.Connection : null;
            ErrorMessage = "";
            if (connection == null && !FSessions.ReOpen(SessionId, out ErrorMessage, ref connection))
                return null;
            try
            {
                using (BaseDBLayer dblayer = CreateDBLayer(null))
                {
                    DataTable dt = dblayer.OpenQuery_DataTable(SessionId, Trans, connection, Query);
                    if (dt == null)
                        FMessageCenter.ErrorMessage = ErrorMessage = dblayer.ErrorMessage.ToString();
                    return dt;
                }
            }
            finally
            {
                if (Trans == null)
                    DisConnectAndDispose(ref connection);
            }
        }

        public DataTable Open_CtrlQuery(object Trans, long SessionId, string Query, ref string ErrorMessage)
        {
            return Open_CtrlQuery(Trans as DbTransaction, SessionId, Query, out ErrorMessage);
        }

        public DataTable Open_CtrlQuery(DbTransaction Trans, long SessionId, string Query, string QueryDesc, ref string ErrorMessage)
        {
            return Open_CtrlQuery(Trans, SessionId, Query, out ErrorMessage);
        }

        /// <summary>
        /// Runs the stored procedure SPName with its parameters on Connection, or on a connection
        /// of the session that it opens and closes when Connection is null.
        /// </summary>
        public bool Exec_CtrlProc(DbTransaction Trans, long SessionId, ref DbConnection Connection, string SPName, List<string> ParamsName, List<string> ParamsValue, ref string ErrorMessage)
        {
            DbConnection connection = Connection;
            if (connection == null && !FSessions.ReOpen(SessionId, out ErrorMessage, ref connection))
                return false;
            try
            {
                using (BaseDBLayer dblayer = CreateDBLayer(null))
                {
                    if (dblayer.ExecSp(GetSessionInfo(SessionId), SessionId, Trans, connection, SPName, ParamsName, ParamsValue, null, null))
                        return true;
                    FMessageCenter.ErrorMessage = ErrorMessage = dblayer.ErrorMessage.ToString();
                    return false;
                }
            }
            finally
            {
                if (Connection == null)
                    DisConnectAndDispose(ref connection);
            }
        }

        /// <summary>Executes one operation on its own connection of the operation's session.</summary>
        public bool DoOperation(TOperation Operation)
        {
            TOperations ops = new TOperations();
            ops.Add(Operation);
            string order = "";
            return DoOperations(ref ops, null, ref order);
        }

        /// <summary>
        /// Executes the operations in order in one transaction, with each one's before and after
        /// hooks; the first failure rolls all back. QueryOrder gets the executed tables in order.
        /// </summary>
        public bool DoOperations(ref TOperations Operations, DbTransaction Trans, ref string QueryOrder)
        {
            if (Operations == null || Operations.Count == 0)
                return true;
            long sessionId = Operations[0].SessionId;
            DbConnection connection = Trans != null ? Trans.Connection : null;
            string err = "";
            if (connection == null && !FSessions.ReOpen(sessionId, out err, ref connection))
            {
                Operations[0].AddMessage(err);
                Operations[0].SetStatus(TOperation.TOperationStatus.osError);
                return false;
            }
            DbTransaction trans = Trans ?? (_UseTranscation ? connection.BeginTransaction() : null);
            if (Trans == null && trans != null)
                lock (FRunning) FRunning[(sessionId, Environment.CurrentManagedThreadId)] = trans;
            try
            {
                using (BaseDBLayer dblayer = CreateDBLayer(null))
                {
                    for (int i = 0; i < Operations.Count; i++)
                    {
                        TOperation op = Operations[i];
                        op.Transaction = trans;
                        if (op.OnBeforExec != null && !op.OnBeforExec(trans, op, i > 0 ? Operations[i - 1] : null, out err))
                        {
                            op.AddMessage(err);
                            op.SetStatus(TOperation.TOperationStatus.osError);
                            break;
                        }
                        if (!FOperationInterface.ExecuteOperation(connection, GetSessionInfo(op.SessionId), dblayer, ref op))
                            break;
                        QueryOrder += op.Tablename + ";";
                        if (op.OnAfterExec != null && !op.OnAfterExec(trans, op, i < Operations.Count - 1 ? Operations[i + 1] : null, out err))
                        {
                            op.AddMessage(err);
                            op.SetStatus(TOperation.TOperationStatus.osError);
                            break;
                        }
                    }
                }
                bool ok = true;
                foreach (TOperation op in Operations)
                    ok &= op.OperationStatus == TOperation.TOperationStatus.osOk;
                if (!ok)
                    FMessageCenter.ErrorMessage = string.Join(Environment.NewLine, Operations.Cast<TOperation>().Select(a => a.ControlMessages.ToString().Trim()).Where(a => a != ""));
                if (Trans == null && trans != null)
                {
                    if (ok)
                        trans.Commit();
                    else
                        trans.Rollback();
                }
                return ok;
            }
            finally
            {
                if (Trans == null)
                {
                    if (trans != null)
                    {
                        lock (FRunning) FRunning.Remove((sessionId, Environment.CurrentManagedThreadId));
                        trans.Dispose();
                    }
                    DisConnectAndDispose(ref connection);
                }
            }
        }

        readonly Dictionary<(long, int), DbTransaction> FRunning = new Dictionary<(long, int), DbTransaction>();

        /// <summary>The transaction that DoOperations runs for session SessionId on this thread, while it runs (null else): what the session reads and writes meanwhile on this thread, as the operations' hooks do, joins it; another thread's reads (a timer's, a worker's) keep their own connection, as a connection serves one command at a time.</summary>
        public DbTransaction RunningTransaction(long SessionId)
        {
            lock (FRunning) return FRunning.TryGetValue((SessionId, Environment.CurrentManagedThreadId), out DbTransaction trans) ? trans : null;
        }

        /// <summary>
        /// Reads the auto-numbering rules of the database on Connection; they are read again only
        /// when Reload is set.
        /// </summary>
        public bool Get_AutoNumber(long SessionId, bool Reload, DbConnection Connection)
        {
            if (FAutoNumbers != null && !Reload)
                return true;
            using (BaseDBLayer dblayer = CreateDBLayer(null))
            {
                DataTable dt = dblayer.OpenQuery_DataTable(SessionId, null, Connection, "Select * From SysAutoNumber");
                if (dt == null)
                    return false;
                FAutoNumbers = dt;
                return true;
            }
        }

        public string[] GetDataBase(string ServerName, bool WindowsMode, string UserName, string Password, out string ErrorMessage)
        {
            using (BaseDBLayer dblayer = CreateDBLayer(null))
                return dblayer.GetDataBase(ServerName, WindowsMode, UserName, Password, out ErrorMessage);
        }

        /// <summary>The keys of the stored secrets: users' passwords, the service's data and the portal's.</summary>
        public string UserKey1()
        {
            return "UserKey1";
        }

        public string UserKey2()
        {
            return "UserKey2";
        }

        public static string UserKey3()
        {
            return "UserKey3";
        }

        public void ShowError(string Message, string Title = "")
        {
            FMessageCenter.ShowError(Message, Title);
        }

        /// <summary>
        /// Shows message MessId of the message table with Args in its places ({0}, {1}, ...); as
        /// an error when showDescription is set. Without showMessageBox it only becomes the last
        /// error.
        /// </summary>
        public void ShowFormatedMess(int MessId, bool showDescription = false, bool showMessageBox = true, string[] Args = null)
        {
            string text = global::MessageCenter.TMessageCenter.GetMessText(MessId);
            if (Args != null && Args.Length > 0)
                text = string.Format(text, Args);
            if (!showMessageBox)
                FMessageCenter.ErrorMessage = text;
            else if (showDescription)
                FMessageCenter.ShowMessageError(text);
            else
                FMessageCenter.ShowMessage(text);
        }

        public bool ShowMess_YesNo(int MessId)
        {
            return FMessageCenter.ShowMessage_YesNo(global::MessageCenter.TMessageCenter.GetMessText(MessId));
        }

        public void ShowFormatedMess_OK()
        {
            FMessageCenter.ShowMessage("عملیات با موفقیت انجام شد");
        }

        public void ShowFormatedMess_Stop()
        {
            FMessageCenter.ShowWarning("عملیات متوقف شد");
        }

        public void ShowFormatedMess_SaveBeforeOp()
        {
            FMessageCenter.ShowWarning("ابتدا اطلاعات را ذخیره کنید");
        }

        public void ShowFormatedMess_NoSelectAny()
        {
            FMessageCenter.ShowWarning("هیچ ردیفی انتخاب نشده است");
        }

        /// <summary>Reads the forms' default values of the database (SysFormDefaults) again.</summary>
        public bool GetFormDefault(long SessionId)
        {
            string err;
            DataTable dt = Open_CtrlQuery(null, SessionId, "Select * From SysFormDefaults", out err);
            if (dt == null)
                return false;
            FFormDefaults = dt;
            return true;
        }

        /// <summary>The forms' default values, read on first use.</summary>
        public DataTable GetFormDefaults(long SessionId)
        {
            if (FFormDefaults == null && !GetFormDefault(SessionId))
                return new DataTable();
            return FFormDefaults;
        }

        /// <summary>Days from one Shamsi date to another (negative when the second is earlier).</summary>
        public int GetShamsiDayDiffer(long SessionId, string FromShamsiDate, string ToShamsiDate)
        {
            string from, to;
            if (!ShamsiToMiladi(SessionId, FromShamsiDate, "false", out from) || !ShamsiToMiladi(SessionId, ToShamsiDate, "false", out to))
                return 0;
            return (int)(DateTime.Parse(to, CultureInfo.InvariantCulture) - DateTime.Parse(from, CultureInfo.InvariantCulture)).TotalDays;
        }

        /// <summary>A session of this layer, for the tables that all sessions share.</summary>
        private long AnySessionId
        {
            get { return FSessions.GetAllSessions().Select(a => a.SessionId).FirstOrDefault(); }
        }

        /// <summary>The database's tables (TableId, TableName, Caption, ...), read on first use.</summary>
        public DataTable SysTables
        {
            get
            {
                if (FSysTables == null)
                    using (BaseOperationClass.System.SysTables tables = new BaseOperationClass.System.SysTables(this))
                        FSysTables = tables.SelectRows(AnySessionId, null);
                return FSysTables ?? new DataTable();
            }
        }

        private DataTable FVoucherTypeDetection;

        /// <summary>The detection type of each voucher type (SysVoucherTypeDetection), read on first use; the voucher type also as voucherid, the detection type also as DetectionType.</summary>
        public DataTable _VoucherTypeDetection
        {
            get
            {
                if (FVoucherTypeDetection == null)
                {
                    string err;
                    FVoucherTypeDetection = Open_CtrlQuery(null, AnySessionId, "select VoucherTypeId, VoucherTypeId as voucherid, DetectionTypeId, DetectionTypeId as DetectionType"
                        + " from SysVoucherTypeDetection", out err);
                }
                return FVoucherTypeDetection ?? new DataTable();
            }
        }

        /// <summary>The voucher types, read on first use.</summary>
        public DataTable ComVoucherType
        {
            get
            {
                if (FComVoucherType == null)
                    using (BaseOperationClass.Common.ComVoucherType types = new BaseOperationClass.Common.ComVoucherType(this))
                        FComVoucherType = types.SelectRows(AnySessionId, null);
                return FComVoucherType ?? new DataTable();
            }
        }

        /// <summary>Reads again which places may use which controls of which forms into _SysPlaceFormAccess.</summary>
        public bool _GetPlaceFormAccess(DbTransaction Trans, long SessionId)
        {
            using (BaseOperationClass.System.SysPlaceFormAccess access = new BaseOperationClass.System.SysPlaceFormAccess(this))
            {
                DataTable dt = access.SelectRows(SessionId, null);
                if (dt == null)
                    return false;
                _SysPlaceFormAccess = dt;
                return true;
            }
        }

        /// <summary>The classes and methods that the forms' controls call (SysClassMethod) into Table.</summary>
        public bool GetClassMethod(long SessionId, DbTransaction Trans, ref DataTable Table, ref string ErrorMessage, bool ShowError)
        {
            using (BaseOperationClass.System.SysClassMethod methods = new BaseOperationClass.System.SysClassMethod(this))
                return FillTable(methods, methods.SelectRows(SessionId, null), ref Table, ref ErrorMessage, ShowError);
        }

        /// <summary>The session user's saved visual filters (SysUserVisualFilters) into Table.</summary>
        public bool GetUserFilterTable(long SessionId, DbTransaction Trans, ref DataTable Table, ref string ErrorMessage, bool ShowError)
        {
            SessionInformation si = GetSessionInfo(SessionId);
            using (BaseOperationClass.System.SysUserVisualFilters filters = new BaseOperationClass.System.SysUserVisualFilters(this))
            {
                BaseOperationClass.TBaseOperation.TMethodInfo mi = new BaseOperationClass.TBaseOperation.TMethodInfo(this);
                mi.Filters.AddManualFilters(filters.UserId, si == null ? 0 : si.UserId, Types.FilterInfo.eOperationType.Equal);
                return FillTable(filters, filters.SelectRows(SessionId, mi), ref Table, ref ErrorMessage, ShowError);
            }
        }

        private bool FillTable(BaseOperationClass.TBaseOperation Operation, DataTable Rows, ref DataTable Table, ref string ErrorMessage, bool ShowError)
        {
            if (Rows == null)
            {
                FMessageCenter.ErrorMessage = ErrorMessage = Operation.ErrorMessage;
                if (ShowError)
                    FMessageCenter.ShowMessageError(ErrorMessage);
                return false;
            }
            if (Table == null)
                Table = Rows;
            else
                Table.Merge(Rows);
            return true;
        }

        /// <summary>The grid column of a default field: the name without its "GridFieldName" ending.</summary>
        public string GetDefaultFieldName(string Name)
        {
            return Name.EndsWith("GridFieldName") ? Name.Substring(0, Name.Length - "GridFieldName".Length) : Name;
        }

        public string GetSessionDBName(long SessionId)
        {
            string err;
            return FSessions.GetDBName(SessionId, out err);
        }

        /// <summary>
        /// Converts a Shamsi date (yyyy/MM/dd, with an optional time) to a Gregorian one in
        /// MiladiDate, with the time when WithTime is "true".
        /// </summary>
        public bool ShamsiToMiladi(long SessionId, string ShamsiDate, string WithTime, out string MiladiDate)
        {
            MiladiDate = "";
            try
            {
                string[] parts = ShamsiDate.Trim().Split(' ');
                string[] d = parts[0].Split('/', '-');
                DateTime date = new PersianCalendar().ToDateTime(int.Parse(d[0]), int.Parse(d[1]), int.Parse(d[2]), 0, 0, 0, 0);
                if (parts.Length > 1)
                    date = date.Add(TimeSpan.Parse(parts[1], CultureInfo.InvariantCulture));
                MiladiDate = date.ToString(string.Equals(WithTime, "true", StringComparison.OrdinalIgnoreCase) ? "yyyy/MM/dd HH:mm:ss" : "yyyy/MM/dd", CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception ex)
            {
                FMessageCenter.ShowMessageError(ex.Message);
                return false;
            }
        }

        public bool ShamsiToMiladi(long SessionId, string ShamsiDate, out string MiladiDate)
        {
            return ShamsiToMiladi(SessionId, ShamsiDate, "false", out MiladiDate);
        }

        public bool ShamsiToMiladi(long SessionId, string ShamsiDate, object WithTime, ref string MiladiDate)
        {
            return ShamsiToMiladi(SessionId, ShamsiDate, WithTime as string, out MiladiDate);
        }

        /// <summary>
        /// Converts a Gregorian date to Shamsi (yyyy/MM/dd), followed by the time when WithTime
        /// is set.
        /// </summary>
        public bool MiladiToShamsi(long SessionId, string MiladiDate, bool WithTime, ref string ShamsiDate)
        {
            try
            {
                DateTime date = DateTime.Parse(MiladiDate, CultureInfo.InvariantCulture);
                PersianCalendar pc = new PersianCalendar();
                ShamsiDate = pc.GetYear(date).ToString("0000") + "/" + pc.GetMonth(date).ToString("00") + "/" + pc.GetDayOfMonth(date).ToString("00")
                    + (WithTime ? " " + date.ToString("HH:mm:ss", CultureInfo.InvariantCulture) : "");
                return true;
            }
            catch (Exception ex)
            {
                FMessageCenter.ShowMessageError(ex.Message);
                return false;
            }
        }
    }

    /// <summary>The middle layer on Microsoft SQL Server.</summary>
    public class TMiddleLayer_SQL : TMiddleLayer
    {
        public TMiddleLayer_SQL(bool IsWeb)
            : base(new TSQLOperationInterface())
        {
        }
    }
}
