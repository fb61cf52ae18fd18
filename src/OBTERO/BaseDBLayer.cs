/*
 * Defines an abstract base for database access layers, plus a static helper that maps CLR types to
 * SQL Server column types. The base class holds a connection and per-call status (error text,
 * elapsed time, affected rows) and declares query and stored-procedure methods. In this class
 * those methods return false, null or a "Not support" message until a derived provider overrides
 * them. Shared helpers let derived classes copy output parameters back into caller lists and
 * render a stored-procedure call as readable T-SQL. They can also cancel a running command that
 * was registered in ListCommands under an identity number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data;
using Types;
using System.Data.SqlClient;

namespace OBTERO
{
/// <summary>
/// Base Layer Database
/// </summary>
    public abstract class BaseDBLayer : IDisposable
    {
        /// <summary>
        /// Signature for the GetExecText event, which carries a session id and a text. Nothing in
        /// this class raises it.
        /// </summary>
        public delegate void OnGetExecText(long SessionId, string Text);
        public virtual event OnGetExecText GetExecText;
        /// <summary>
        /// Parameter groups kept by derived classes. Dispose disposes each entry, while
        /// ClearParamInfo only empties the list.
        /// </summary>
        protected List<ParamInfo> _paraminfo;
        protected List<string[]> _types;
        protected DbConnection FConnection;
        protected StringBuilder FErrorMessage;
        protected int FTimeMS;
        protected int FRowNumberEffect;
        /// <summary>
        /// -1 means no paging window has been set. SetRecordCount replaces it.
        /// </summary>
        protected int _StartRecordNumber;
        protected int _RecordCount;
        private int _CommandTimeOut;
        /// <summary>
        /// Each entry is an object array whose element 0 is an identity, read through ToInt, and
        /// whose element 1 is a SqlCommand. DoCancelQuery depends on this layout.
        /// </summary>
        protected List<object[]> ListCommands;
        /// <summary>
        /// Callback that Connection_InfoMessage forwards server info messages to. It may stay null.
        /// </summary>
        protected Action<SqlInfoMessageEventArgs> _InfoMessage;
        /// <summary>
        /// Only reachable through the public constructor's this() chain, so every instance starts
        /// with non-null lists and an empty error builder.
        /// </summary>
        private BaseDBLayer()
        {
            _StartRecordNumber = -1;
            ListCommands = new List<object[]>();
            FErrorMessage = new System.Text.StringBuilder("");
            FTimeMS = 0;
            FRowNumberEffect = 0;
            _paraminfo = new List<ParamInfo>();
            _types = new List<string[]>();
        }
        public BaseDBLayer(DbConnection Connection)
            : this()
        {
            FConnection = Connection;
            // Every new layer starts with a CommandTimeOut of 60 until a caller changes it.
            CommandTimeOut = 60;
        }
        /// <summary>
        /// The layer owns the connection given to the constructor and disposes it here.
        /// FErrorMessage becomes null, so ClearStatus and DoError must not be called afterwards. A
        /// second Dispose finds the list and connection already null and skips them.
        /// </summary>
        public void Dispose()
        {
            if (_paraminfo != null)
            {
                foreach (var a in _paraminfo)
                {
                    a.Dispose();
                }
                _paraminfo.Clear();
            }
            _paraminfo = null;
            if (FConnection != null)
            {
                FConnection.Dispose();
                FConnection = null;
            }
            FErrorMessage = null;
        }
        public DbConnection Connection { get { return FConnection; } set { FConnection = value; } }
        public StringBuilder ErrorMessage { get { return FErrorMessage; } set { FErrorMessage = value; } }
        public int TimeMS { get { return FTimeMS; } set { FTimeMS = value; } }
        public int RowNumberEffect { get { return FRowNumberEffect; } set { FRowNumberEffect = value; } }
        public int CommandTimeOut { get { return _CommandTimeOut; } set { _CommandTimeOut = value; } }
        /// <summary>
        /// Empties the existing builder instead of replacing it, so a reference taken earlier from
        /// ErrorMessage also sees the cleared text.
        /// </summary>
        protected void ClearStatus()
        {
            if (FErrorMessage.Length > 0) FErrorMessage.Remove(0, FErrorMessage.Length);
            FTimeMS = 0;
            FRowNumberEffect = 0;
        }
        /// <summary>
        /// Only stores the paging window. Derived classes decide how to apply it.
        /// </summary>
        public void SetRecordCount(int StartNumber, int RecordCount)
        {
            _StartRecordNumber = StartNumber;
            _RecordCount = RecordCount;
        }
        /// <summary>
        /// When e is not null, its Message is used and str is ignored. Messages are appended
        /// without a separator, so several errors in one call run together. The query block is
        /// added only when ShowQuery is true.
        /// </summary>
        protected void DoError(System.Exception e, string str, string QueryText, bool ShowQuery = false)
        {
            if (e == null)
            {
                FErrorMessage.Append(str + (ShowQuery ? "\r\n------Query--------------\r\n" + QueryText + "\r\n------------------" : ""));
                return;
            }
            FErrorMessage.Append(e.Message + (ShowQuery ? "\r\n------Query--------------\r\n" + QueryText + "\r\n------------------" : ""));
        }
        /// <summary>
        /// Default for providers that cannot describe procedure parameters: it reports failure with
        /// a message.
        /// </summary>
        public virtual bool GetSpParam(DbCommand command, List<NameValue> TVPFN, out string ErrorMsg)
        {
            ErrorMsg = "Not support command object";
            return false;
        }
        protected virtual bool SetSpParam(SessionInformation si, DbCommand command, List<string> ParamsName, List<string> ParamsValue, List<NameValue> TVPFN, out string ErrorMsg)
        {
            ErrorMsg = "Not support command object";
            return false;
        }
        /// <summary>
        /// Forwards a SqlConnection info message to _InfoMessage, if one was set.
        /// </summary>
        protected void Connection_InfoMessage(object sender, SqlInfoMessageEventArgs e)
        {
            if (_InfoMessage != null) _InfoMessage(e);
        }
        protected void SetOutPutParamValue(DbCommand command, List<string> ParamsName, List<string> ParamsValue)
        {
            for (int i = 0; i < command.Parameters.Count; i++)
            {
                if (ParamsName != null && (command.Parameters[i].Direction == ParameterDirection.InputOutput | command.Parameters[i].Direction == ParameterDirection.Output))
                {
                    // IndexOf is case-sensitive; the caller names the parameter with or without its "@",
                    // as SetSpParam takes it. ParamsValue must line up index for index with ParamsName.
                    int index = ParamsName.IndexOf(command.Parameters[i].ParameterName);
                    // Retries without the leading "@". For example, a command parameter "@Total"
                    // matches a caller entry "Total" when no "@Total" entry exists. Names are
                    // matched case-sensitively.
                    if (index < 0) index = ParamsName.IndexOf(command.Parameters[i].ParameterName.TrimStart('@'));
                    // A DBNull output value becomes an empty string through ToString. Parameters
                    // with no matching name are left out.
                    if (index >= 0) ParamsValue[index] = command.Parameters[i].Value.ToString();
                }
            }
            //close DataTable inside SqlCommand
            if (command is SqlCommand)
            {
                // The "@content" match is case-insensitive, and only the first structured
                // parameter with that name is handled.
                SqlParameter param = (command as SqlCommand).Parameters.OfType<SqlParameter>().Where(z => z.SqlDbType == System.Data.SqlDbType.Structured && z.ParameterName.ToLower() == "@content").FirstOrDefault();
                if (param != null)
                {
                    DataTable dt = param.Value as DataTable;
                    if (dt != null)
                    {
                        dt.Clear();
                        dt.Dispose();
                        dt = null;
                    }
                }
            }
        }
        /// <summary>
        /// Parse Stored Procedure Text
        /// </summary>
        protected string GetSpText(DbCommand command, string SpName, System.Data.Common.DbParameterCollection param, List<NameValue> TVPFieldName, List<NameValue> BLobFieldName)
        {
            // Builds a human-readable script of the call rather than the command that is executed.
            // Each table-valued parameter becomes DECLARE @pN plus one INSERT per row, followed by
            // "exec SpName" with name=value pairs. Any exception returns "from GetSpText " plus
            // the message instead of throwing.
            try
            {
                StringBuilder s = new StringBuilder();
                List<string[]> TvpName = new List<string[]>();
                if (TVPFieldName != null && TVPFieldName != null)
                {
                    int count = 0;
                    foreach (var a in TVPFieldName)
                    {
                        count++;
                        // The type name comes from GetTypesName, which returns "" in this class,
                        // so the base output is "DECLARE @p1 []".
                        s.Append("DECLARE @p" + count.ToString() + " [" + GetTypesName(command, SpName, a.Name) + "] " + Environment.NewLine);
                        // Remembers which numbered variable stands for this table-valued
                        // parameter, so the exec line can refer to it.
                        TvpName.Add(new string[] { a.Name, count.ToString() });
                        if (a.Value != null)
                        {
                            foreach (DataRow d in (a.Value as DataTable).Rows)
                            {
                                string inset_value = "INSERT INTO @p" + count.ToString() + " VALUES (";

                                foreach (DataColumn dc in (a.Value as DataTable).Columns.OfType<DataColumn>())
                                {
                                    if (d[dc] == DBNull.Value)
                                    {
                                        inset_value += "null,";
                                        continue;
                                    }
                                    if (d[dc].GetType() == typeof(string))
                                    {
                                        // Strings are written as Unicode literals with quotes
                                        // doubled, e.g. O'Brien becomes N'O''Brien'. Other values
                                        // are written unquoted by ToString, so dates and decimals
                                        // follow the current culture's format.
                                        inset_value += "N'" + d[dc].ToString().Replace("'", "''") + "',";
                                    }
                                    else
                                    {
                                        inset_value += d[dc].ToString() + ",";
                                    }
                                }
                                // Drops the trailing comma. For example, a row ("a", DBNull, 5)
                                // becomes INSERT INTO @p1 VALUES (N'a',null,5).
                                s.Append(inset_value.Substring(0, inset_value.Length - 1) + ")" + Environment.NewLine);
                            }
                        }

                    }
                }//end if
                // Arguments are written in the command's parameter order, each by name.
                s.Append("exec " + SpName + " ");
                //send parameter by order
                for (int i = 0; i <= param.Count - 1; i++)
                {
                    // Table-valued entries are matched to parameters by name, ignoring case, so
                    // their Name must include the "@" just as the parameter name does.
                    var tvp = TvpName.Where(a => a[0].ToLower() == param[i].ParameterName.ToLower()).FirstOrDefault();
                    // DBNull is checked first, so it wins even over a table-valued match.
                    if (param[i].Value == DBNull.Value)
                    {
                        s.Append(param[i].ParameterName + "=null,");
                        continue;
                    }//end if
                    if (TVPFieldName != null && tvp != null)
                    {
                        s.Append(param[i].ParameterName + "=@p" + tvp[1] + ",");
                        continue;
                    }
                    if (param[i].Value != null)
                    {
                        // Every other non-null value is quoted as a Unicode string whatever its
                        // type. For example, @Id with value 5 becomes @Id=N'5'.
                        s.Append(param[i].ParameterName + "=N'" + param[i].Value.ToString().Replace("'", "''") + "',");
                        continue;
                    }
                    s.Append(param[i].ParameterName + "=null,");
                }//end for
                // Removes the last comma only when there are parameters. With none, the result
                // ends in "exec SpName ".
                return param.Count > 0 ? s.ToString().Substring(0, s.ToString().Length - 1) : s.ToString();
            }
            catch (Exception e)
            {
                return "from GetSpText " + e.Message;
            }
        }
        /// <summary>
        /// Providers override this to supply a table-valued parameter's type name. The base returns
        /// an empty string.
        /// </summary>
        protected virtual string GetTypesName(DbCommand command, string SPName, string ParamName)
        {
            return "";
        }
        /// <summary>
        /// Pairs a name with a parameter list. Dispose empties and drops the list but does not
        /// dispose the parameters themselves.
        /// </summary>
        protected internal class ParamInfo : IDisposable
        {
            public List<DbParameter> Parameters;
            public string Name;
            public ParamInfo()
            {
                Parameters = new List<DbParameter>();
            }
            public void Dispose()
            {
                Parameters.Clear();
                Parameters = null;
            }
        }
        /// <summary>
        /// Empties the list without disposing the entries, unlike Dispose. It throws if called
        /// after Dispose, because _paraminfo is then null.
        /// </summary>
        public void ClearParamInfo()
        {
            _paraminfo.Clear();
        }
        /// <summary>
        /// Takes the first registered command whose identity equals Identity, cancels and disposes
        /// it, and removes that entry. Returns false when no entry matches. Element 1 of each entry
        /// must be a SqlCommand.
        /// </summary>
        public bool DoCancelQuery(int Identity)
        {
            var rs = ListCommands.Where(a => a[0].ToInt(0) == Identity);
            if (rs.Count() > 0)
            {
                //cancel query
                (rs.First()[1] as SqlCommand).Cancel();
                (rs.First()[1] as SqlCommand).Cancel();
                (rs.First()[1] as SqlCommand).Cancel();
                (rs.First()[1] as SqlCommand).Cancel();
                //dispose
                (rs.First()[1] as SqlCommand).Dispose();
                ListCommands.Remove(rs.First());
                return true;
            }
            return false;
        }
        /// <summary>
        /// Query Select 
        /// </summary>
        public System.Data.DataTable OpenQuery_DataTable(long SessionId, DbTransaction Trans, DbConnection Connection, string QueryText)
        {
            // Same query with no info-message callback.
            return OpenQuery_DataTable(SessionId, Trans, Connection, QueryText, null);
        }
        /// <summary>
        /// Execute Query (Update,Insert, Delete , Create tables or anything
        /// </summary>
        public virtual bool ExecQuery(long SessionId, DbTransaction Trans, DbConnection Connection, string QueryText)
        {
            // Base reports failure. Providers override this to run non-query statements.
            return false;
        }
        /// <summary>
        /// Execute Stored Procudure
        /// </summary>
        public virtual bool ExecSp(SessionInformation si, long SessionId, DbTransaction Trans, DbConnection connection, string SPName, List<string> ParamsName, List<string> ParamsValue, List<NameValue> BLobFieldName, List<NameValue> TVPFieldName, Action<SqlInfoMessageEventArgs> InfoMessage)
        {
            // Base reports failure. Providers override this to run stored procedures.
            return false;
        }
        public virtual bool ExecSp(SessionInformation si, long SessionId, DbTransaction Trans, DbConnection connection, string SPName, List<string> ParamsName, List<string> ParamsValue, List<NameValue> BLobFieldName
            , List<NameValue> TVPFieldName)
        {
            // Same call with no info-message callback.
            return ExecSp(si, SessionId, Trans, connection, SPName, ParamsName, ParamsValue, BLobFieldName, TVPFieldName, null);
        }
        /// <summary>
        /// Execute Prepare DataTable
        /// </summary>
        public virtual System.Data.DataTable OpenQuery_DataTable(long SessionId, DbTransaction Trans, DbConnection Connection, string QueryText, Action<SqlInfoMessageEventArgs> InfoMessage)
        {
            return null;
        }
        /// <summary>
        /// Listing databases is unsupported in the base: err is set and the result is null.
        /// </summary>
        public virtual string[] GetDataBase(string ServerName, bool WindowsMode, string UserName, string Password, out string err)
        {
            err = "Not Support";
            return null;
        }
        /// <summary>
        /// Base returns null. Providers override this.
        /// </summary>
        public virtual DataTable GetPlaces(string ServerName, string DBName, bool WindowsMode, string UserName, string Password, int TimeOut)
        {
            return null;
        }

        public virtual DataTable OpenSp_DataTable(SessionInformation si, long SessionId, DbTransaction Trans, DbConnection Connection, string SPName, List<string> ParamsName, List<string> ParamsValue, List<NameValue> TVPFieldName)
        {
            // Forwards with no info-message callback and no blob field list.
            return OpenSp_DataTable(si, SessionId, Trans, Connection, SPName, ParamsName, ParamsValue, TVPFieldName, null, null);
        }
        /// <summary>
        /// Base returns null. Providers override this.
        /// </summary>
        public virtual DataTable OpenSp_DataTable(SessionInformation si, long SessionId, DbTransaction Trans, DbConnection Connection, string SPName, List<string> ParamsName, List<string> ParamsValue, List<NameValue> TVPFieldName, Action<SqlInfoMessageEventArgs> InfoMessage, List<NameValue> BLobFieldName)
        {
            return null;
        }
        /// <summary>
        /// Open Query for multiple table dataset
        /// </summary>
        public virtual DataSet OpenQuery_DataSet(long SessionId, int Identity, DbTransaction Trans, DbConnection Connection, string QueryText)
        {
            return null;
        }
        /// <summary>
        /// Open Query for dbdatareader
        /// </summary>
        public virtual DbDataReader OpenQuery_DataReder(long SessionId, string QueryText)
        {
            return null;
        }
        /// <summary>
        /// Open Query for multiple Tables Dataset
        /// </summary>
        public virtual DataSet OpenSp_DataSet(SessionInformation si, long SessionId, DbTransaction Trans, DbConnection Connection, string SPName, List<string> ParamsName,
            List<string> ParamsValue, List<NameValue> TVPFieldName)
        {
            return null;
        }

    }
    /// <summary>
    /// Maps a CLR type to the SqlDbType used for a SqlParameter.
    /// </summary>
    public static class SqlHelper
    {
        /// <summary>
        /// Filled once in the static constructor and only read afterwards. Note the choices decimal
        /// to Money, DateTime to DateTime2 and byte[] to Image.
        /// </summary>
        static Dictionary<Type, SqlDbType> type_map;

        static SqlHelper()
        {
            type_map = new Dictionary<Type, SqlDbType>();

            type_map[typeof(string)] = SqlDbType.NVarChar;
            type_map[typeof(char[])] = SqlDbType.NVarChar;
            type_map[typeof(byte)] = SqlDbType.TinyInt;
            type_map[typeof(short)] = SqlDbType.SmallInt;
            type_map[typeof(int)] = SqlDbType.Int;
            type_map[typeof(long)] = SqlDbType.BigInt;
            type_map[typeof(byte[])] = SqlDbType.Image;
            type_map[typeof(bool)] = SqlDbType.Bit;
            type_map[typeof(DateTime)] = SqlDbType.DateTime2;
            type_map[typeof(DateTimeOffset)] = SqlDbType.DateTimeOffset;
            type_map[typeof(decimal)] = SqlDbType.Money;
            type_map[typeof(float)] = SqlDbType.Real;
            type_map[typeof(double)] = SqlDbType.Float;
            type_map[typeof(TimeSpan)] = SqlDbType.Time;
        }
        public static SqlDbType GetDbType(Type giveType)
        {
            // Nullable types are unwrapped first, so int? maps the same way as int, to Int.
            giveType = Nullable.GetUnderlyingType(giveType) ?? giveType;

            if (type_map.ContainsKey(giveType))
            {
                return type_map[giveType];
            }

            // Any type not in the map, such as Guid, throws ArgumentException.
            throw new ArgumentException("type not shown:");
        }
        /// <summary>
        /// Generic form of the lookup, e.g. GetDbType&lt;long&gt;() returns BigInt.
        /// </summary>
        public static SqlDbType GetDbType<T>()
        {
            return GetDbType(typeof(T));
        }
    }
}
