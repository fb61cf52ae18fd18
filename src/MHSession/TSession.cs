/*
 * Keeps an in-memory list of SQL Server sessions, each identified by a number taken from a
 * process-wide counter and holding its connection parameters and a SessionInformation record.
 * Connect opens a connection, registers a session and returns its id. Callers then pass that id to
 * the lookup methods and to Login. Login checks the credentials against SyUser, calls Check_SyUser
 * in SyUser.dll and Login in aspguard.dll through reflection, raises AfterSuccessLogin, and can
 * write a LogLogin row through the operation interface. Every lookup by id is a linear scan of the
 * list, and Dispose disposes each entry still held.
 */
using OBTERO;
using MHEncDec;
using WelreVel;
using WelreVelInterface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Types;

namespace MHSession
{
    public class TSession : IDisposable
    {
        /// <summary>
        /// Owns the session entries. DeleteSessionById and Dispose call Dispose on an entry before
        /// dropping it, while DeleteSession only removes it from the list.
        /// </summary>
        private List<TSession.TSessionInfo> FSessions;
        /// <summary>
        /// Used only by Login, to insert the LogLogin row after a successful sign-in.
        /// </summary>
        private TOperationInterface FOperationInterface;
        /// <summary>
        /// Copied into each new session by Connect and placed in that session's connection string
        /// as ApplicationName, so a change made through SetAppName affects only sessions created
        /// afterwards.
        /// </summary>
        private string FAppName;

        public TSession(TOperationInterface oi)
        {
            this.FSessions = new List<TSession.TSessionInfo>();
            this.FOperationInterface = oi;
            // Default application name, used until SetAppName replaces it.
            this.FAppName = "Smart CMS";
        }

        /// <summary>
        /// Disposes every entry and then sets the list to null, so any later call that reads
        /// FSessions (Connect, the lookups, GetAllSessions) throws NullReferenceException; the
        /// instance must not be used after Dispose.
        /// </summary>
        public void Dispose()
        {
            if (this.FSessions != null)
            {
                foreach (TSession.TSessionInfo session in this.FSessions)
                    session.Dispose();
                this.FSessions.Clear();
            }
            this.FSessions = null;
        }

        /// <summary>
        /// Login treats a false return as a veto. With several handlers attached, the delegate
        /// invocation yields only the last handler's result.
        /// </summary>
        public event TSession.TAfterSuccessLogin AfterSuccessLogin;

        public string AppName
        {
            get
            {
                return this.FAppName;
            }
        }

        /// <summary>
        /// Returns a new list, so the caller can enumerate it while sessions are added or removed;
        /// the entries themselves are shared, not copied.
        /// </summary>
        public List<TSession.TSessionInfo> GetAllSessions()
        {
            return this.FSessions.ToList<TSession.TSessionInfo>();
        }

        public void SetAppName(string appname)
        {
            this.FAppName = appname;
        }

        /// <returns>
        /// Returns negative number if session was not found otherwise return found session index in list if session
        /// </returns>
        private int FindSessionById(long n)
        {
            // Returns the first match. Ids come from a counter that only increases, so no two
            // entries share one.
            for (int index = 0; index < this.FSessions.Count; ++index)
            {
                if (this.FSessions[index].SessionId == n)
                    return index;
            }
            return -1;
        }

        /// <summary>
        /// Returns the stored SessionInformation object itself, so changes the caller makes are
        /// seen by the session. Returns null, with an English message, when no entry has the id.
        /// </summary>
        public SessionInformation GetSessionInfo(long SessionId, out string ErrMsg)
        {
            ErrMsg = "";
            for (int SessionIndex = 0; SessionIndex < this.FSessions.Count; ++SessionIndex)
            {
                if (this.FSessions[SessionIndex].SessionId == SessionId)
                    return this.FSessions[SessionIndex].SessionInformation;
            }
            ErrMsg = "Session not found";
            return null;
        }

        /// <summary>
        /// Hands si and the stored SessionInformation to CommonTask.CopyObject_Fields, along with a
        /// list that names only CmnBeginDate. Returns true as soon as the id matches, whatever the
        /// helper did.
        /// </summary>
        public bool CopySessionInfo(long SessionId, SessionInformation si, out string ErrMsg)
        {
            ErrMsg = "";
            for (int SessionIndex = 0; SessionIndex < this.FSessions.Count; ++SessionIndex)
            {
                if (this.FSessions[SessionIndex].SessionId == SessionId)
                {
                    CommonTask.CopyObject_Fields((object)si, (object)this.FSessions[SessionIndex].SessionInformation, new List<string>()
          {
            "CmnBeginDate"
          });
                    return true;
                }
            }
            // On a miss this sets a fixed Persian message, unlike GetSessionInfo's English one.
            ErrMsg = "شمارنده اتصال وجود ندارد";
            return false;
        }

        /// <summary>
        /// Returns the live entry, so its connection parameters and timeout can be changed through
        /// it.
        /// </summary>
        public TSession.TSessionInfo GetSession(long SessionId, out string ErrMsg)
        {
            ErrMsg = "";
            for (int SessionIndex = 0; SessionIndex < this.FSessions.Count; ++SessionIndex)
            {
                if (this.FSessions[SessionIndex].SessionId == SessionId)
                    return this.FSessions[SessionIndex];
            }
            ErrMsg = "شمارنده اتصال وجود ندارد";
            return null;
        }

        /// <summary>
        /// CreateConnectionSting reads ConnectionTimeOut only while it builds a string, so the new
        /// value affects connections created afterwards and not ones already open.
        /// </summary>
        public bool SetConnectionTimeOut(long SessionId, int TimeOut, out string ErrMsg)
        {
            int index = this.FindSessionById(SessionId);
            if (index < 0)
            {
                ErrMsg = "SessionId is Not Found";
                return false;
            }
            ErrMsg = "";
            this.FSessions[index].ConnectionTimeOut = TimeOut;
            return true;
        }

        /// <summary>
        /// Returns 0 when the id is unknown, so callers must check ErrMsg to tell a miss from a
        /// stored value of 0. GetLogLoginId, GetServerName and GetDBName follow the same pattern,
        /// returning 0 or an empty string.
        /// </summary>
        public int GetUserId(long SessionId, out string ErrMsg)
        {
            int index = this.FindSessionById(SessionId);
            if (index < 0)
            {
                ErrMsg = "SessionId is Not Found";
                return 0;
            }
            ErrMsg = "";
            return this.FSessions[index].SessionInformation.UserId;
        }

        public int GetLogLoginId(long SessionId, out string ErrMsg)
        {
            int index = this.FindSessionById(SessionId);
            if (index < 0)
            {
                ErrMsg = "SessionId is Not Found";
                return 0;
            }
            ErrMsg = "";
            return this.FSessions[index].SessionInformation.LogLoginId;
        }

        public string GetServerName(long SessionId, out string ErrMsg)
        {
            int index = this.FindSessionById(SessionId);
            if (index < 0)
            {
                ErrMsg = "SessionId is Not Found";
                return "";
            }
            ErrMsg = "";
            return this.FSessions[index].SessionInformation.ServerName;
        }

        public string GetDBName(long SessionId, out string ErrMsg)
        {
            int index = this.FindSessionById(SessionId);
            if (index < 0)
            {
                ErrMsg = "SessionId is Not Found";
                return "";
            }
            ErrMsg = "";
            return this.FSessions[index].SessionInformation.DBName;
        }

        /// <summary>
        /// Does nothing for an unknown id. Otherwise the entry is disposed before removal so that
        /// its SqlConnection is released.
        /// </summary>
        private void DeleteSessionById(long SessionId)
        {
            int index = this.FindSessionById(SessionId);
            if (index <= -1)
                return;
            this.FSessions[index].Dispose();
            this.FSessions.RemoveAt(index);
        }

        /// <summary>
        /// On success returns the new id, which is at least 1 because the counter is incremented
        /// before it is assigned, and hands the opened SqlConnection back through Connection for
        /// the caller to own. Returns 0 on any failure, so 0 is never a valid id.
        /// </summary>
        public long Connect(bool WindowsMode, string ServerName, string DataBase, string UserName, string Password, out string ErrorMessage, out int MiliSec, ref DbConnection Connection, bool PoolingDisable)
        {
            MiliSec = 0;
            try
            {
                // The entry is added to the list only after its Connect succeeds, so a failed
                // attempt leaves no entry and uses up no id.
                TSession.TSessionInfo Sqlsi = new TSession.TSQLSessionInfo();
                // Must come before Connect, because the connection string built inside Connect
                // reads the entry's AppName.
                Sqlsi.SetAppName(this.AppName);
                if (!Sqlsi.Connect(ServerName, DataBase, WindowsMode, UserName, Password, out ErrorMessage, out MiliSec, ref Connection, PoolingDisable))
                {
                    return 0;
                }
                ErrorMessage = "";
                this.FSessions.Add(Sqlsi);
                return Sqlsi.SessionId;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return 0;
            }
        }

        /// <summary>
        /// Login user
        /// </summary>
        /// <param name="InsertLogLogin_DeleteSession"> When this value is true, logging and deleting sessions are automatically. When this value is false, the operator is responsible for logging and deleting sessions.
        ///</param>
        /// <param name="IP_forWEB">When it is not running through WEB, the value of the string is sent otherwise the value of IP.
        ///</param>
        /// <param name="PassWrong">Specified when the password is entered incorrectly
        ///</param>
        public bool Login(long SessionId, DbConnection Connection, string ErpPath, string ExePath, object Middle, BaseDBLayer DBLayer, string UserName, string Password, string PK, string PlaceDesc, out string ErrMessage, bool ShowMessage, bool InsertLogLogin_DeleteSession, string IP_forWEB, eLoginType LoginType, out bool PassWrong, bool WinUser)
        {
            // ErrorMessage collects messages from helper calls, while ErrMessage is what the
            // caller receives. Each failure path returns false, and only some of them remove the
            // session.
            string ErrorMessage = "";
            try
            {
                // Stays false on every path except the one where no user row matches the
                // credentials.
                PassWrong = false;
                // The result is cast with as string, so any non-string return from Encrypt counts
                // as an encryption failure and removes the session.
                string enc_md5_Username = TEncryption.Encrypt(UserName, PK) as string;
                if (enc_md5_Username == null)
                {
                    ErrMessage = "Encryption Error in Username : No Core DLL";
                    this.DeleteSessionById(SessionId);
                    return false;
                }
                string enc_md5_Password = TEncryption.Encrypt(Password, PK) as string;
                if (enc_md5_Password == null)
                {
                    ErrMessage = "Encryption Error in Password : No Core DLL";
                    this.DeleteSessionById(SessionId);
                    return false;
                }
                string passcolname = "syUserPass";
                // May change passcolname to the name of another password column. If the check
                // throws, its message is shown in a message box whatever ShowMessage says, and
                // login goes on with passcolname as it stood.
                CustomException customException = this.CheckCustomPassword(SessionId, Connection, DBLayer, ref passcolname);
                if (customException != null)
                {
                    MessageBox.Show(customException.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Doubles each single quote so the encrypted values fit inside the quoted literals
                // of the query: ab'c becomes ab''c.
                string safeUsername = enc_md5_Username.Replace("'", "''");
                string safePassword = enc_md5_Password.Replace("'", "''");
                // Query for Use Type Login
                string query2 = "Select SyUserId, SyUserYearId, SyUserUserType , syUserDirectLogin, syUserName, syUserBorkerName, ChangePasswordInFirstLogin , syUserProvince, syUserCity , syuserPermissions From SyUser Where syuserErase = 0 and (syUserUserName = '" + safeUsername + "' or syUserWindowsUserName = '" + safeUsername + "') and " + passcolname + " = '" + safePassword + "'";
                // The query matches the encrypted name against either syUserUserName or
                // syUserWindowsUserName, skips erased users, and compares the password column
                // chosen above. A null table means the DB layer failed, and its ErrorMessage is
                // returned.
                using (DataTable dataTable = DBLayer.OpenQuery_DataTable(SessionId, (DbTransaction)null, Connection, query2))
                {
                    if (dataTable == null)
                    {
                        this.DeleteSessionById(SessionId);
                        ErrMessage = DBLayer.ErrorMessage.ToString();
                        return false;
                    }
                    // No row means wrong credentials. The session is removed only when
                    // InsertLogLogin_DeleteSession is true, so otherwise the caller can retry on
                    // the same id.
                    if (dataTable.Rows.Count == 0)
                    {
                        if (InsertLogLogin_DeleteSession)
                            this.DeleteSessionById(SessionId);
                        string query3 = "Select syUserId From SyUser Where (syUserUserName='" + safeUsername + "' or syUserWindowsUserName ='" + safeUsername + "') and syUserErase = 0";
                        // Marks the newest LogLogin row for that user that has no ErrorTime and
                        // Logout 0, stamping the server's getdate() into it.
                        string exec_stm = "Update [LogLogin] set ErrorTime = getdate() Where Id = (Select max(Id) from LogLogin where ErrorTime is null and Logout = 0 and UserId = (" + query3 + "))";
                        using (DataTable sqlDataTable = DBLayer.OpenQuery_DataTable(SessionId, (DbTransaction)null, Connection, query3))
                        {
                            // The update runs only when the user name exists. If it fails, the
                            // method returns with PassWrong still false.
                            if (sqlDataTable.Rows.Count > 0 && !DBLayer.ExecQuery(SessionId, (DbTransaction)null, Connection, exec_stm))
                            {
                                ErrMessage = DBLayer.ErrorMessage.ToString();
                                return false;
                            }
                        }
                        PassWrong = true;
                        ErrMessage = "نام کاربری یا رمز عبور وارد شده صحیح نمی باشد";
                        return false;
                    }
                    // The last slot is a placeholder for an error text. When the target parameter
                    // is ref or out, reflection writes the value back into this array, which is
                    // why args1[3] is read on failure.
                    object[] args1 = new object[4] { null, SessionId, dataTable.Rows[0]["syUserName"], ErrorMessage };
                    // Creates SyUser.TSum with Middle as its constructor argument and calls
                    // Check_SyUser on it. The result is used both as a boolean and as a number.
                    object checkResult = this.CreateObjectFromDll(Middle, ExePath, "SyUser.dll", "SyUser.TSum", "Check_SyUser", args1, out ErrorMessage);
                    // A null result or one that converts to false (for example 0) fails the login.
                    // This path and the serial check below return without removing the session.
                    if (checkResult == null || Convert.ToBoolean(checkResult) == false)
                    {
                        ErrMessage = ErrorMessage + "\r\nدليل خطا در تابع سئاری کاربر" + args1[args1.Count<object>() - 1].ToString();
                        return false;
                    }
                    int userTypeValue = Convert.ToInt32(dataTable.Rows[0]["syUserUserType"]);
                    // The check result must also equal the user's type. A result of 3, for
                    // instance, passes the boolean test above and is then compared with a
                    // syUserUserType of 3.
                    if (userTypeValue != Convert.ToInt32(checkResult))
                    {
                        ErrMessage = "Invalid Serial!";
                        return false;
                    }
                    // Column 0 is SyUserId, unboxed directly, so it must come back as an int.
                    int userId = (int)dataTable.Rows[0][0];
                    int yearId = Convert.ToInt32(dataTable.Rows[0]["syUserYearId"]);
                    int provinceId = CustomExtensions.ToInt(dataTable.Rows[0]["syUserProvince"], 0);
                    int cityId = CustomExtensions.ToInt(dataTable.Rows[0]["syUserCity"], 0);
                    eUserType userType = (eUserType)Enum.ToObject(typeof(eUserType), userTypeValue);
                    // A DBNull broker value becomes 0.
                    byte brokerName = dataTable.Rows[0]["syUserBorkerName"] == DBNull.Value ? (byte)0 : Convert.ToByte(dataTable.Rows[0]["syUserBorkerName"]);
                    string changePasswordInFirstLogin = CustomExtensions.ToStringDBNULL(dataTable.Rows[0]["ChangePasswordInFirstLogin"]);
                    string permissions = CustomExtensions.ToStringDBNULL(dataTable.Rows[0]["syuserPermissions"]);
                    // Captured here and used again later, for the UserType test after the aspguard
                    // call and for storing the LogLogin id.
                    SessionInformation sessionInfo = this.GetSessionInfo(SessionId, out ErrorMessage);
                    // The permissions string grants access by position: index 0 for Web, 1 for
                    // WindowsApp, 2 for MobileApp, each enabled by the character '1'. For example,
                    // "101" allows Web and MobileApp but rejects WindowsApp. Any other LoginType
                    // is not checked here.
                    if (LoginType == eLoginType.Web && (permissions.Length == 0 || permissions[0] != '1') || LoginType == eLoginType.WindowsApp && (permissions.Length < 2 || permissions[1] != '1') || LoginType == eLoginType.MobileApp && (permissions.Length < 3 || permissions[2] != '1'))
                    {
                        string messagePrefix = "کاربر اجازه دسترسی به برنامه مورد نظر را ندارد : ";
                        string programName;
                        // Picks the program name for the message. Because only these three login
                        // types can reach this point, the default case stands for MobileApp.
                        switch (LoginType)
                        {
                            case eLoginType.WindowsApp:
                                programName = "برنامه کامپیوتر";
                                break;
                            case eLoginType.Web:
                                programName = "برنامه تحت وب";
                                break;
                            default:
                                programName = "برنامه موبایل";
                                break;
                        }
                        ErrMessage = messagePrefix + programName + "!";
                        return false;
                    }
                    bool checkPassword = false;
                    // These columns are optional. When the result set lacks them, the values stay
                    // false and 120.
                    if (dataTable.Columns.Contains("chkpass"))
                        checkPassword = dataTable.Rows[0]["chkpass"] != DBNull.Value && Convert.ToBoolean(dataTable.Rows[0]["chkpass"]);
                    int limitDayMessageBox = 120;
                    if (dataTable.Columns.Contains("LimitDayMessageBox"))
                        limitDayMessageBox = dataTable.Rows[0]["LimitDayMessageBox"] == DBNull.Value ? 120 : Convert.ToInt32(dataTable.Rows[0]["LimitDayMessageBox"]);
                    // Runs only when a handler is attached. A false return removes the session and
                    // returns false with an empty message.
                    if (this.AfterSuccessLogin != null && !this.AfterSuccessLogin(SessionId, Connection, userId, userType))
                    {
                        ErrMessage = "";
                        this.DeleteSessionById(SessionId);
                        return false;
                    }
                    // Closes and disposes the caller's connection and sets it to null through ref.
                    // Until ReOpen runs, the caller holds no open connection.
                    this.DisConnect(ref Connection, out ErrorMessage);
                    string IP_AddressPort = "";
                    // The order and count (16) must match the parameters of
                    // aspguard.Application.Login, because reflection binds the arguments by
                    // position.
                    object[] args2 = new object[16]
                    {
            Middle,
            this.GetSessionInfo(SessionId, out ErrorMessage),
            SessionId,
            userId,
            UserName,
            changePasswordInFirstLogin,
            yearId,
            userType,
            brokerName,
            PlaceDesc,
            ShowMessage,
            checkPassword,
            limitDayMessageBox,
            provinceId,
            cityId,
            IP_AddressPort
                    };
                    // This overload invokes a static method, so no instance of
                    // aspguard.Application is created.
                    object loginResult = this.CreateObjectFromDll(ExePath, "aspguard.dll", "aspguard.Application", "Login", args2, out ErrorMessage);
                    // The message appends the last element of args2, which may have been updated
                    // through reflection. For users of type FruitType or FruitComType the failure
                    // is recorded but login continues; for every other type the session is
                    // removed.
                    if (loginResult == null || !Convert.ToBoolean(loginResult))
                    {
                        int count = ((IEnumerable<object>)args2).Count<object>();
                        ErrMessage = "در برنامه تحت وب با خطای 2 رو برو شد" + ErrorMessage + args2[count - 1]?.ToString();
                        if (sessionInfo.UserType != eUserType.FruitType && sessionInfo.UserType != eUserType.FruitComType)
                        {
                            this.DeleteSessionById(SessionId);
                            return false;
                        }
                    }
                    // Only in this mode does Login open a new connection and record the sign-in;
                    // otherwise the caller is responsible for logging.
                    if (InsertLogLogin_DeleteSession)
                    {
                        // Builds and opens a fresh connection from the session's stored parameters
                        // and returns it through Connection. Its result is not checked before the
                        // insert below.
                        this.ReOpen(SessionId, out IP_AddressPort, ref Connection);
                        TOperation operation = new TOperation();
                        operation.Tablename = "LogLogin";
                        operation.OperationDesc = "Log for Towards User After Login";
                        operation.OperationType = TOperation.TOperationType.otInsert;
                        operation.KeyName = "Id";
                        operation.TableId = 5;
                        operation.Tablename = "LogLogin";
                        operation.AddInfo("UserIDS", userId.ToString(), "", out ErrorMessage);
                        operation.AddInfo("PlaceIP", !(IP_forWEB == "") ? IP_forWEB : Environment.MachineName + "IP:" + CommonTask.GetIP(), "", out ErrorMessage);
                        // If the insert fails, the connection is closed and false is returned, but
                        // the session stays registered.
                        if (!this.FOperationInterface.ExecuteOperation((object)Connection, (object)this.GetSessionInfo(SessionId, out ErrorMessage), (object)DBLayer, ref operation))
                        {
                            ErrMessage = "خطا در ثبت اطلاعات لاگین  : " + operation.ControlMessages.ToString();
                            this.DisConnect(ref Connection, out ErrorMessage);
                            return false;
                        }
                        this.DisConnect(ref Connection, out ErrorMessage);
                        // Stores the new row's id so that GetLogLoginId returns it for this
                        // session.
                        sessionInfo.SetLogLoginId(operation.LastId);
                    }
                    ErrMessage = "";
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the login with its message and leaves the session in the
                // list.
                ErrMessage = ex.Message;
                PassWrong = false;
                return false;
            }
        }

        /// <summary>
        /// Looks in SyColumns for a non-erased row that describes SyUser.syUserPass. The query
        /// selects the constant 1, so when such a row exists the column name becomes "syUserPass1".
        /// Exceptions are wrapped in a CustomException and returned, not thrown.
        /// </summary>
        private CustomException CheckCustomPassword(long sessionId, DbConnection connection, BaseDBLayer dbLayer, ref string passColName)
        {
            CustomException customException = null;
            try
            {
                string query = "Select 1 From SyColumns Where (syColTableName = 'SyUser') and (syColColName = 'syUserPass') and (syColErase =0)";
                DataTable dataTable = dbLayer.OpenQuery_DataTable(sessionId, (DbTransaction)null, connection, query);
                // A null table or no rows leaves passColName unchanged.
                if (dataTable != null && dataTable.Rows.Count > 0)
                    passColName += dataTable.Rows[0][0]?.ToString();
            }
            catch (Exception ex)
            {
                customException = new CustomException("در هنگام بررسی دسترسی کاربران خطا رخ داده است : " + ex.Message);
            }
            return customException;
        }

        /// <summary>
        /// A null connection counts as success. Otherwise the connection is closed, disposed, and
        /// the caller's variable is set to null through ref.
        /// </summary>
        public bool DisConnect(ref DbConnection Connection, out string ErrorMessage)
        {
            try
            {
                ErrorMessage = "";
                if (Connection == null)
                    return true;
                Connection.Close();
                Connection.Dispose();
                Connection = null;
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Removes the entry without calling its Dispose, unlike DeleteSessionById.
        /// </summary>
        public bool DeleteSession(long SessionId, out string ErrorMessage)
        {
            try
            {
                int index = this.FindSessionById(SessionId);
                if (index >= 0)
                {
                    this.FSessions.RemoveAt(index);
                    ErrorMessage = "";
                    return true;
                }
                ErrorMessage = "Session Not Found!";
                return false;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Each call creates a new connection, so the caller owns it and must close it, for example
        /// through DisConnect.
        /// </summary>
        public bool ReOpen(long SessionId, out string Error, ref DbConnection Connection)
        {
            Error = "";
            try
            {
                int index = this.FindSessionById(SessionId);
                if (index >= 0)
                {
                    // The base TSessionInfo.CreateConnection returns null, which would make Open
                    // throw. That exception is caught and reported through Error.
                    Connection = this.FSessions[index].CreateConnection();
                    Connection.Open();
                    return true;
                }
                Error = "Session Is not Open : " + SessionId.ToString();
                return false;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// exepath and appname are joined without a separator, so exepath must end with one.
        /// GetType is called with throwOnError set, and Invoke gets a null target, so the named
        /// method must be static. Any failure, including an ambiguous method name, returns null
        /// with a message that includes the full path.
        /// </summary>
        private object CreateObjectFromDll(string exepath, string appname, string typename, string methodname, object[] args, out string ErrMes)
        {
            ErrMes = "";
            try
            {
                return Assembly.LoadFrom(exepath + appname).GetType(typename, true).GetMethod(methodname).Invoke(null, args);
            }
            catch (Exception ex)
            {
                ErrMes = "خطا در فراخوانی تابع به دلیل بروز خطای زیر : " + ex.Message + "\r\n" + exepath + appname;
                return null;
            }
        }

        /// <summary>
        /// Creates the type through a constructor that takes Middle, calls the method on that
        /// instance, and disposes the instance afterwards if it implements IDisposable.
        /// </summary>
        private object CreateObjectFromDll(object Middle, string exepath, string appname, string typename, string methodname, object[] args, out string ErrMes)
        {
            ErrMes = "";
            try
            {
                Type type = Assembly.LoadFrom(exepath + appname).GetType(typename, true);
                MethodInfo method = type.GetMethod(methodname);
                object instance = Activator.CreateInstance(type, new object[1]
                {
          Middle
                });
                object obj = method.Invoke(instance, args);
                if (instance is IDisposable disposable)
                    disposable.Dispose();
                return obj;
            }
            catch (Exception ex)
            {
                ErrMes = "خطا در فراخوانی تابع به دلیل بروز خطای زیر : " + ex.Message + "\r\n" + exepath + appname;
                return null;
            }
        }

        /// <summary>
        /// Holds everything needed to rebuild a connection for one session, plus its
        /// SessionInformation. Subclasses supply CreateConnection.
        /// </summary>
        public abstract class TSessionInfo : IDisposable
        {
            /// <summary>
            /// Created in the constructor and disposed in Dispose. The connections that Connect and
            /// CreateConnection hand out are separate objects.
            /// </summary>
            protected DbConnection FConnection;
            protected long FSessionId;
            /// <summary>
            /// Static, so all sessions in the process share one counter, whichever TSession holds
            /// them.
            /// </summary>
            protected static long FStaticSessionId = 0;
            public SessionInformation SessionInformation;
            /// <summary>
            /// Kept after Connect so that CreateConnection can build new connections later without
            /// asking for the credentials again.
            /// </summary>
            protected string _Password;
            protected string _UserName;
            protected string _DataBase;
            protected string _ServerName;
            protected bool _WindowsMode;
            protected bool _PoolingDisable;
            private int FConnectionTimeOut;
            private string FAppName;

            /// <summary>
            /// Defaults are a 90-second connect timeout and the application name "SessionClient".
            /// </summary>
            public TSessionInfo()
            {
                this.FConnection = new SqlConnection();
                this.SessionInformation = new SessionInformation();
                this.ConnectionTimeOut = 90;
                this.FAppName = "SessionClient";
            }
            public void Dispose()
            {
                if (this.FConnection is IDisposable)
                    this.FConnection.Dispose();
                this.SessionInformation = null;
            }

            /// <summary>مدت زمان منتظر مانی سمت سرور بصورت ثانیه</summary>
            public int ConnectionTimeOut
            {
                get
                {
                    return this.FConnectionTimeOut;
                }
                set
                {
                    this.FConnectionTimeOut = value;
                }
            }

            /// <summary>
            /// 0 until Connect succeeds.
            /// </summary>
            public long SessionId
            {
                get
                {
                    return this.FSessionId;
                }
            }

            public string AppName
            {
                get
                {
                    return this.FAppName;
                }
            }

            public void SetAppName(string appname)
            {
                this.FAppName = appname;
            }

            public virtual DbConnection CreateConnection()
            {
                return null;
            }

            /// <summary>
            /// Uses the pooling choice stored by the last Connect.
            /// </summary>
            public string CreateConnectionSting(bool WindowsMode)
            {
                return this.CreateConnectionSting(WindowsMode, this._PoolingDisable);
            }

            /// <summary>
            /// Null fields become empty strings. With WindowsMode on, IntegratedSecurity makes
            /// SqlClient authenticate with the Windows account rather than the user name and
            /// password. Pooling is turned off only when asked; otherwise the builder's default
            /// pooled setting stays.
            /// </summary>
            public string CreateConnectionSting(bool WindowsMode, bool PoolingDisable)
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                builder.Password = this._Password ?? "";
                builder.UserID = this._UserName ?? "";
                builder.ApplicationName = this.AppName ?? "";
                // SqlClient reads this value in seconds.
                builder.ConnectTimeout = this.ConnectionTimeOut;
                builder.InitialCatalog = this._DataBase ?? "";
                builder.DataSource = this._ServerName ?? "";
                if (WindowsMode)
                    builder.IntegratedSecurity = true;
                if (PoolingDisable)
                    builder.Pooling = false;
                return builder.ConnectionString;
            }

            /// <summary>
            /// The parameters are stored before the open, so they are kept even when it fails. Ms
            /// reports the elapsed time in both outcomes.
            /// </summary>
            public bool Connect(string ServerName, string DataBase, bool WindowsMode, string UserName, string Password, out string ErrorMessage, out int Ms, ref DbConnection Connection, bool PoolingDisable)
            {
                DateTime now = DateTime.Now;
                try
                {
                    this._Password = Password;
                    this._UserName = UserName;
                    this._DataBase = DataBase;
                    this._ServerName = ServerName;
                    this._WindowsMode = WindowsMode;
                    this._PoolingDisable = PoolingDisable;
                    // A new connection is handed to the caller; FConnection is not used here.
                    Connection = new SqlConnection();
                    Connection.ConnectionString = this.CreateConnectionSting(WindowsMode);
                    Connection.Open();
                    Ms = (int)(DateTime.Now - now).TotalMilliseconds;
                    // The id is taken only after Open succeeds: the first successful Connect in
                    // the process gets 1, the next gets 2.
                    TSession.TSessionInfo.FStaticSessionId = TSession.TSessionInfo.FStaticSessionId + 1L;
                    this.FSessionId = TSession.TSessionInfo.FStaticSessionId;
                    this.SessionInformation.SetServerDb(ServerName, DataBase);
                    ErrorMessage = "";
                    return true;
                }
                catch (Exception ex)
                {
                    ErrorMessage = ex.Message;
                    Ms = (int)(DateTime.Now - now).TotalMilliseconds;
                    return false;
                }
            }

            /// <summary>
            /// Opens a fresh connection of its own and fills the year and user details through
            /// parameterised queries. A missing row leaves those fields as they were. Returns true
            /// or throws, since nothing here catches exceptions.
            /// </summary>
            public bool SetUserInfo(int AUserId, int LogLoginId, int AYearId)
            {
                this.SessionInformation.UserId = AUserId;
                this.SessionInformation.SetLogLoginId(LogLoginId);
                this.SessionInformation.YearId = AYearId;
                // The year's description and dates, from its row.
                using (DbConnection connection = this.CreateConnection())
                using (DbCommand command = connection.CreateCommand())
                {
                    connection.Open();
                    command.CommandText = "SELECT YearDesc, StartDate, FinishDate FROM ComYear WHERE YearID = @YearID";
                    DbParameter year = command.CreateParameter();
                    year.ParameterName = "@YearID";
                    year.Value = AYearId;
                    command.Parameters.Add(year);
                    using (DbDataReader reader = command.ExecuteReader())
                        if (reader.Read())
                        {
                            this.SessionInformation.YearDesc = CustomExtensions.ToStringDBNULL(reader[0]);
                            this.SessionInformation.YearStartDate = CustomExtensions.ToStringDBNULL(reader[1]);
                            this.SessionInformation.YearEndDate = CustomExtensions.ToStringDBNULL(reader[2]);
                        }
                    // The user's name and person, which the forms read from the session.
                    command.CommandText = "SELECT syUserName, PersonId FROM SyUser WHERE SyUserId = @UserId";
                    // Clears @YearID before the command is reused, so that only @UserId is sent
                    // with the second query.
                    command.Parameters.Clear();
                    DbParameter user = command.CreateParameter();
                    user.ParameterName = "@UserId";
                    user.Value = AUserId;
                    command.Parameters.Add(user);
                    using (DbDataReader reader = command.ExecuteReader())
                        if (reader.Read())
                        {
                            this.SessionInformation.UserName = CustomExtensions.ToStringDBNULL(reader[0]);
                            // A DBNull PersonId becomes 0.
                            this.SessionInformation.PersonId = reader[1] == DBNull.Value ? 0 : Convert.ToInt32(reader[1]);
                        }
                }
                return true;
            }
        }

        /// <summary>
        /// Its constructor runs after the base constructor, so it replaces the SqlConnection and
        /// SessionInformation the base already created. It leaves AppName at "SessionClient" until
        /// SetAppName is called.
        /// </summary>
        public class TSQLSessionInfo : TSession.TSessionInfo
        {
            public TSQLSessionInfo()
            {
                this.FConnection = new SqlConnection();
                this.SessionInformation = new SessionInformation();
                this.ConnectionTimeOut = 90;
            }

            /// <summary>
            /// Each call returns a new connection that is not yet open, built from the stored
            /// server, database, credentials and WindowsMode.
            /// </summary>
            public override DbConnection CreateConnection()
            {
                return new SqlConnection()
                {
                    ConnectionString = this.CreateConnectionSting(this._WindowsMode)
                };
            }
        }

        /// <summary>
        /// Returning false from a handler makes Login remove the session and fail.
        /// </summary>
        public delegate bool TAfterSuccessLogin(long SessionId, DbConnection Connection, int UserId, eUserType UserType);
    }
}
