/*
 * Wraps ADO.NET calls to SQL Server so that callers pass either command text or a stored-procedure
 * name with parallel name and value string lists, and get back a DataTable, DataSet, reader or a
 * success flag. Stored-procedure calls go through SetParameters. It first has GetSpParam build the
 * command's parameters, either from a per-instance cache keyed by procedure name or, on a miss,
 * from rows returned by the spgetparameter procedure. It then copies the caller's values and
 * table-valued data onto them. Every public run method clears the error text and counters with
 * ResetState, records elapsed milliseconds, and on failure appends to ErrorMessage and returns
 * null or false instead of throwing. When GetExecText has handlers, each run first reports its
 * text, and for procedures GetSpText and GetTypesName build a readable EXEC script.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Types;

namespace OBTERO
{
    /// <summary>
    /// One instance keeps its parameter cache, type-name cache, paging settings and cancel list
    /// across calls, so reusing it lets repeated calls to the same procedure skip the metadata
    /// query. Dispose also disposes the connection given to the constructor or the Connection
    /// setter, so the instance takes over that connection's lifetime.
    /// </summary>
    public class TDBLayer : IDisposable
    {
        /// <summary>
        /// 擷取參數時，所必須執行的語法
        /// </summary>
        internal class SpParamCache : IDisposable
        {
            /// <summary>
            /// 每個執行期需要Update的變數
            /// </summary>
            public List<SqlParameter> Parameters;
            /// <summary>
            /// 執行語法
            /// </summary>
            public string CommandText;

            /// <summary>
            /// Parameters starts as an empty list so GetSpParam can add template parameters right
            /// away; CommandText stays null until GetSpParam assigns the procedure name.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public SpParamCache()
            {
                Parameters = new List<SqlParameter>();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Dispose()
            {
                // Only drops the list reference and leaves the SqlParameter objects alone;
                // TDBLayer.Dispose calls this on every cached entry and then clears the cache, so
                // no cleared entry is looked up afterwards.
                Parameters = null;
            }
        }
        /// <summary>
        /// 完成這個時間需要幾個MS
        /// </summary>
        private int _timeMs;
        /// <summary>
        /// 異動的資料筆數
        /// </summary>
        private int _rowNumberEffect;
        /// <summary>
        /// 擷取參數預存陣列
        /// </summary>
        private List<TDBLayer.SpParamCache> _spParamCaches;
        /// <summary>
        /// 資料庫連結
        /// </summary>
        private SqlConnection _connection;
        /// <summary>
        /// 儲存錯誤訊息
        /// </summary>
        private StringBuilder _errorMessage;
        /// <summary>
        /// 參數列表
        /// </summary>
        private List<string[]> _paramTypeNames;
        /// <summary>
        /// 指令的時間設定，建構時設為60秒
        /// </summary>
        private Int32 _commandTimeOut;
        /// <summary>
        /// 決定顯示第幾筆開始的資料，
        /// 若為-1，則不啟用，
        /// 不是-1，則需同時決定RecordCount。
        /// </summary>
        protected int _StartRecordNumber;
        /// <summary>
        /// 決定顯示幾筆列數，
        /// 若為0表不限制。
        /// 但如果「_StartRecordNumber」的數值不為-1時，
        /// 才會使用。
        /// </summary>
        protected int _RecordCount;
        /// <summary>
        /// 儲存語法的List集合
        /// </summary>
        protected List<object[]> ListCommands;
        /// <summary>
        /// 執行SQL 語法時所使用的事件
        /// </summary>
        private Action<SqlInfoMessageEventArgs> _infoMessageHandler;
        /// <summary>
        /// 宣告執行SQL語句所取得的語法
        /// </summary>
        /// <param name="Text">實際執行的語法</param>
        public delegate void OnGetExecText(string Text);
        /// <summary>
        /// 每個Select開始執行時，觸發的事件
        /// </summary>
        private OnGetExecText _onGetExecText;
        /// <summary>
        /// 實際執行SQL語法時所取得的語法
        /// </summary>
        /// <remarks>
        /// 只要有執行SELECT, INSERT, DELETE, UPDATE語法都,
        /// 有收到此事件
        /// </remarks>
        public event OnGetExecText GetExecText
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                // Lock-free add: take a snapshot of the current delegate chain and build a new
                // chain from it plus the handler.
                OnGetExecText current = _onGetExecText;
                OnGetExecText original;
                do
                {
                    original = current;
                    // Delegate.Combine builds a new invocation list; when original is null the
                    // result is just value, so the first subscriber needs no special case.
                    OnGetExecText combined = (OnGetExecText)System.Delegate.Combine(original, value);
                    // CompareExchange stores the combined chain only if the field still holds the
                    // snapshot. If another thread added or removed a handler in between, the
                    // returned value differs from the snapshot and the loop retries from that
                    // newer chain, so no concurrent subscription is lost.
                    current = System.Threading.Interlocked.CompareExchange(ref _onGetExecText, combined, original);
                } while ((object)current != (object)original);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                // Same compare-and-swap loop as add, so removal races with concurrent adds without
                // a lock.
                OnGetExecText current = _onGetExecText;
                OnGetExecText original;
                do
                {
                    original = current;
                    // Delegate.Remove drops the last matching occurrence of value. If value was
                    // never added, the chain is unchanged, the swap succeeds on the first pass,
                    // and nothing happens.
                    OnGetExecText combined = (OnGetExecText)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref _onGetExecText, combined, original);
                } while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// 預設的建構式
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private TDBLayer()
        {
            // -1 turns paging off, so OpenQuery_DataTable and OpenSp_DataTable fill a plain
            // DataTable until SetRecordCount sets another start; _RecordCount stays at its default
            // 0.
            this._StartRecordNumber = -1;
            this.ListCommands = new List<object[]>();

            // ErrorMessage starts as an empty builder rather than null, because ResetState and
            // AppendError call members on it without checking for null.
            _errorMessage = new StringBuilder("");
            _timeMs = 0;
            _rowNumberEffect = 0;
            // Both caches belong to this instance only: _spParamCaches holds parameter templates
            // per procedure, and _paramTypeNames holds {procedure, parameter, type} triples filled
            // by GetTypesName.
            _spParamCaches = new List<SpParamCache>();
            _paramTypeNames = new List<string[]>();
        }
        /// <summary>
        /// 引數為資料庫連線的建構式
        /// </summary>
        /// <param name="Connection">SqlConnection物件</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TDBLayer(SqlConnection Connection)
            : this()
        {

            // Only OpenQuery_DataReder and Dispose use the stored connection; every other run
            // method takes its connection as an argument.
            _connection = Connection;
            // Goes through the property. Each SqlCommand built later copies this value into
            // CommandTimeout, but the helper commands in GetSpParam and GetTypesName don't set it
            // and keep the SqlCommand default.
            CommandTimeOut = 60;
        }

        /// <summary>
        /// 實現IDisposable介面的釋放方法，
        /// 這會在釋放時，一併釋放物件內部實現
        /// IDisposable的物件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // Disposes each cached template before clearing the list, so the entries' parameter
            // lists are released along with the cache.
            if (_spParamCaches != null)
            {
                foreach (SpParamCache paramCache in _spParamCaches)
                {
                    paramCache.Dispose();
                }
                _spParamCaches.Clear();
            }
            _spParamCaches = null;

            // Disposes the connection even if the caller still holds a reference to it; afterwards
            // Connection returns null.
            if (_connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
            // Once this is null the instance can't run anything else, because ResetState reads
            // _errorMessage.Length and would throw a NullReferenceException.
            _errorMessage = null;
        }
        /// <summary>
        /// 取得或設定SqlConnection物件
        /// </summary>
        public SqlConnection Connection
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _connection;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _connection = value;
            }
        }

        /// <summary>
        /// 取得或設定錯誤訊息
        /// </summary>
        public StringBuilder ErrorMessage
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _errorMessage;
            }
            // The caller may swap in another builder. Later errors are appended to the new
            // builder, and setting null breaks every run method at ResetState.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _errorMessage = value;
            }
        }
        /// <summary>
        /// 取得執行完指令耗費的時間
        /// </summary>
        public int TimeMS
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _timeMs;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _timeMs = value;
            }
        }
        /// <summary>
        /// 若指令為Insert、Update、Delete，則顯示異動的資料筆數
        /// </summary>
        public int RowNumberEffect
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _rowNumberEffect;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _rowNumberEffect = value;
            }
        }
        /// <summary>
        /// 指令的時間設定，建構時設為60秒
        /// </summary>
        public int CommandTimeOut
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _commandTimeOut;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _commandTimeOut = value;
            }
        }

        /// <summary>
        /// 將錯誤訊息清空
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ResetState()
        {
            // Remove(0, Length) empties the existing builder in place rather than replacing it, so
            // a StringBuilder a caller obtained earlier from ErrorMessage also shows the cleared
            // text.
            if (_errorMessage.Length > 0)
            {
                _errorMessage.Remove(0, _errorMessage.Length);
            }
            // Zeroing the counters means a call that fails before measuring reports TimeMS 0 and
            // RowNumberEffect 0, not the previous call's numbers.
            _timeMs = 0;
            _rowNumberEffect = 0;
        }
        /// <summary>
        /// 設定要顯示的筆數
        /// </summary>
        /// <param name="StartNumber">開始的頁次</param>
        /// <param name="RecordCount">若為0表不限制，若為1則表示筆數</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetRecordCount(int StartNumber, int RecordCount)
        {
            // StartNumber goes to SqlDataAdapter.Fill as a zero-based row index, not a page
            // number. For example, (20, 10) returns rows 20 through 29 of the result, and
            // RecordCount 0 means all rows from the start index on. The setting persists for later
            // OpenQuery_DataTable and OpenSp_DataTable calls until StartNumber is set back to -1.
            // While it is not -1, GetTypesName skips its lookup and returns an empty string.
            _StartRecordNumber = StartNumber;
            _RecordCount = RecordCount;
        }
        /// <summary>
        /// 清除所有快取中的參數相關資訊
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ClearParamInfo()
        {
            // Drops every cached parameter template without disposing it, so the next GetSpParam
            // for each procedure queries spgetparameter again. The type-name cache in
            // _paramTypeNames is left as it is.
            _spParamCaches.Clear();
        }

        /// <summary>
        /// 將Exception的訊息存入ErrorMessage屬性中
        /// </summary>
        /// <param name="ex">Excepton物件</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AppendError(Exception ex, string Message, string SqlText,bool pLinfoCommand=false)
        {
            // With no exception, Message is the text; with an exception, ex.Message is used and
            // Message is ignored. When pLinfoCommand is true, a second line with the SQL text is
            // added. Text is appended, not replaced, and each public run method calls ResetState
            // first, so normally only the latest call's error remains. For example, a failing
            // ExecSp yields "發生例外錯誤，發生的訊息為：<message>\r\n SQL指令為：<procedure>\r\n".
            if (ex == null)
            {
                if (pLinfoCommand)
                {
                    _errorMessage.Append(Message + "\r\n SQL指令為："+ SqlText +"\r\n");
                }                
                else
                {
                    _errorMessage.Append(Message + "");
                }
               
            }
            else
            {
                if (pLinfoCommand)
                {
                    _errorMessage.Append(ex.Message + "\r\n SQL指令為：" + SqlText + "\r\n");
                }
                else
                {
                    _errorMessage.Append(ex.Message + "");
                }
                
            }
        }

        /// <summary>
        /// 此方法會從資料庫中取得該資料庫的預儲程序的所有參數
        /// </summary>
        /// <param name="command">SqlCommand物件</param>
        /// <param name="ErrorMsg">出現錯誤時，錯誤的訊息。</param>
        /// <returns>若有任何錯誤會傳回False。</returns>
        /// <remarks>本方法會在執行SqlCommand過程中，
        /// 自動呼叫本方法來先取得SqlCommand物件的Parameter
        /// 是否正確，如果不正確會自動去資料庫查詢，並儲存
        /// 如下資訊。
        /// 命令名稱(command.Text)
        /// 參數名稱[command.Parameters[i].ParameterName]
        /// 參數大小[command.Parameters[i].Size]
        /// 參數精準度[command.Parameters[i].Precision]
        /// 參數進位方式[command.Parameters[i].Scale]、
        /// 參數方向[command.Parameters[i].Direction]、
        /// 參數類型[command.Parameters[i].DbType]
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GetSpParam(SqlCommand command, List<Types.NameValue> TVPFN, out string ErrorMsg)
        {
            // Makes sure command has one SqlParameter for each parameter of the procedure named in
            // command.CommandText, typed, sized and directed as the database reports them. Every
            // failure is returned through ErrorMsg and false rather than thrown.
            try
            {
                SpParamCache paramCache;
                // The lookup lowercases both names, so "spGetPlace" and "SPGETPLACE" share one
                // cache entry. No other normalisation happens, so a schema-qualified name such as
                // "dbo.spGetPlace" gets its own entry.
                paramCache = _spParamCaches.Find(delegate(SpParamCache itm)
                {
                    return itm.CommandText.ToLower() == command.CommandText.ToLower();
                });

                // Cache hit: each template is copied into a new parameter on command, including
                // the template's Value, which is DBNull for ordinary parameters and null for
                // table-valued ones. Nothing is cleared first, so command must not already carry
                // these parameters, or they would be added twice.
                if (paramCache != null)
                {
                    foreach (SqlParameter cachedParam in paramCache.Parameters)
                    {
                        SqlParameter newParameter = command.Parameters.Add(cachedParam.ParameterName, cachedParam.SqlDbType, cachedParam.Size);
                        newParameter.Scale = cachedParam.Scale;
                        newParameter.Precision = cachedParam.Precision;
                        newParameter.Direction = cachedParam.Direction;
                        newParameter.Value = cachedParam.Value;
                    }
                    ErrorMsg = "";
                    return true;
                }
                else
                {
                    // Cache miss: the new entry is filled while the parameters are added to
                    // command, and it is stored only if every row converts.
                    paramCache = new SpParamCache();
                    paramCache.CommandText = command.CommandText;
                    try
                    {
                        using (SqlCommand cmd = new SqlCommand("spgetparameter"))
                        {
                            // The metadata query shares the caller's connection and transaction.
                            // SqlClient refuses to run a command without the transaction on a
                            // connection that has a pending local transaction, and sharing it also
                            // means the query sees the caller's uncommitted schema.
                            cmd.Connection = command.Connection;
                            cmd.Transaction = command.Transaction;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@spName", SqlDbType.NVarChar).Value = command.CommandText;

                            using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                            {
                                using (DataTable dtSpPara = new DataTable())
                                {
                                    sda.Fill(dtSpPara);
                                    // Each returned row describes one parameter through the
                                    // columns Datatype, SQLTypeID, ParameterName, Size, Scale,
                                    // Precision and Direction, in the order the procedure declares
                                    // them.
                                    for (int i = 0; i < dtSpPara.Rows.Count; i++)
                                    {
                                        #region 變數轉換

                                        SqlDbType psqlType;
                                        string pDataType = (string)dtSpPara.Rows[i]["Datatype"];
                                        // Only the lowercase type names listed here are mapped;
                                        // numeric and decimal both become Decimal. Any other name,
                                        // such as money or uniqueidentifier, goes to the default
                                        // branch.
                                        switch (pDataType.ToLower())
                                        {
                                            case "int":
                                                psqlType = SqlDbType.Int;
                                                break;
                                            case "nvarchar":
                                                psqlType = SqlDbType.NVarChar;
                                                break;
                                            case "bit":
                                                psqlType = SqlDbType.Bit;
                                                break;
                                            case "datetime":
                                                psqlType = SqlDbType.DateTime;
                                                break;
                                            case "varchar":
                                                psqlType = SqlDbType.VarChar;
                                                break;
                                            case "char":
                                                psqlType = SqlDbType.Char;
                                                break;
                                            case "numeric":
                                            case "decimal":
                                                psqlType = SqlDbType.Decimal;
                                                break;
                                            case "float":
                                                psqlType = SqlDbType.Float;
                                                break;
                                            case "bigint":
                                                psqlType = SqlDbType.BigInt;
                                                break;
                                            case "date":
                                                psqlType = SqlDbType.Date;
                                                break;
                                            case "tinyint":
                                                psqlType = SqlDbType.TinyInt;
                                                break;
                                            case "smallint":
                                                psqlType = SqlDbType.SmallInt;
                                                break;
                                            case "varbinary":
                                                psqlType = SqlDbType.VarBinary;
                                                break;
                                            case "time":
                                                psqlType = SqlDbType.Time;
                                                break;
                                            default:
                                                // A row whose SQLTypeID equals 243 is mapped to
                                                // Structured, a table-valued parameter. Any other
                                                // unmapped type ends the whole call with an error
                                                // naming that type.
                                                if (Convert.ToInt16(dtSpPara.Rows[i]["SQLTypeID"]) == 243)
                                                {
                                                    psqlType = SqlDbType.Structured;
                                                }
                                                else
                                                {
                                                    // Returning here leaves the parameters added in
                                                    // earlier iterations on command, and caches nothing,
                                                    // so the next call for this procedure queries the
                                                    // metadata again.
                                                    ErrorMsg = "此系統無法處理此資料類型 : " + pDataType;
                                                    return false;
                                                }
                                                break;
                                        }
                                        #endregion

                                        // The row values are cast directly, so Size must arrive as
                                        // Int16, Scale and Precision as byte, and Direction as
                                        // int. Any other column type throws InvalidCastException,
                                        // which the inner catch turns into false.
                                        SqlParameter one = command.Parameters.Add((string)dtSpPara.Rows[i]["ParameterName"],
                                            psqlType, (int)((Int16)dtSpPara.Rows[i]["Size"]));

                                        // A second, separate parameter is built for the cache, so
                                        // values the caller later assigns to command's parameter
                                        // never change the cached template.
                                        SqlParameter two = new SqlParameter((string)dtSpPara.Rows[i]["ParameterName"],
                                            psqlType, (int)((Int16)dtSpPara.Rows[i]["Size"]));
                                        one.Scale = (byte)dtSpPara.Rows[i]["Scale"];
                                        two.Scale = one.Scale;
                                        one.Precision = (byte)dtSpPara.Rows[i]["Precision"];
                                        two.Precision = one.Precision;
                                        // A Direction value of 1 becomes InputOutput and every
                                        // other value becomes Input. Output-only parameters
                                        // therefore run as InputOutput, which SetOutPutParamValue
                                        // also reads back.
                                        if ((int)dtSpPara.Rows[i]["Direction"] == 1)
                                        {
                                            one.Direction = ParameterDirection.InputOutput;
                                        }
                                        else
                                        {
                                            one.Direction = ParameterDirection.Input;
                                        }
                                        two.Direction = one.Direction;
                                        // Ordinary parameters default to DBNull, so any parameter
                                        // the caller doesn't set is sent as SQL NULL. Structured
                                        // parameters keep a null Value until SetParameters assigns
                                        // the table data.
                                        if (psqlType != SqlDbType.Structured)
                                        {
                                            one.Value = DBNull.Value;
                                        }
                                        two.Value = one.Value;
                                        paramCache.Parameters.Add(two);
                                    }
                                }
                                // Reached only after every row converted, so a procedure whose
                                // metadata failed is never cached half-built.
                                _spParamCaches.Add(paramCache);
                                ErrorMsg = "";
                                return true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The procedure name is added to the message only for stored-procedure
                        // commands, for example "發生例外錯誤，spGetPlace，<message>".
                        ErrorMsg = "發生例外錯誤，" +
                            (command.CommandType == CommandType.StoredProcedure ? command.CommandText + "，" : "") +
                            ex.Message;
                        return false;                       
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers failures in the cache lookup and in copying cached
                // templates onto command.
                ErrorMsg = "發生例外錯誤，" +
                    (command.CommandType == CommandType.StoredProcedure ? command.CommandText + "，" : "") +
                    ex.Message;
                return false;
               
            }
        }

        /// <summary>
        /// 為SqlCommand物件設定Parameter
        /// </summary>
        /// <param name="a">SqlCommand物件</param>
        /// <param name="ParamsName">變數名稱陣列</param>
        /// <param name="ParamsValue">變數值陣列</param>
        /// <param name="TVPFN">存放預計寫入TVP暫存表的資料集合</param>
        /// <param name="e">出現錯誤時所回傳的訊息</param>
        /// <returns>若有任何錯誤會傳回False。</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool SetParameters(SqlCommand a, List<string> ParamsName,
             List<string> ParamsValue, List<Types.NameValue> TVPFN,
            out string e)
        {
            try
            {
                // Parameters must exist before any value is matched by name, so GetSpParam always
                // runs first, and its error text becomes e unchanged.
                if (!GetSpParam(a, TVPFN, out e))
                {
                    return false;    
                }
                // A null name list returns success right away. Every parameter keeps its default
                // DBNull value, and TVPFN is not applied in this case either.
                if (ParamsName == null)
                {
                    return true;
                }
                int n;
                // ParamsValue is read at the same index as ParamsName, so it must be at least as
                // long. A shorter list throws ArgumentOutOfRangeException, which the catch below
                // turns into false.
                for (int i = 0; i <= ParamsName.Count - 1; i++)
                {
                    // Names must match ParameterName as spgetparameter returned it; GetPlaces, for
                    // example, passes "@strKey".
                    n = a.Parameters.IndexOf(ParamsName[i]);
                    if (n >= 0)
                    {
                        // A null string is sent as SQL NULL. Any other string is assigned as it
                        // is, and SqlClient converts it to the parameter's SqlDbType only when the
                        // command runs, so a badly formatted value such as "abc" for an int
                        // parameter fails at execution, not here.
                        if (ParamsValue[i] == null)
                        {
                            a.Parameters[n].Value = DBNull.Value;
                        }
                        else
                        {
                            a.Parameters[n].Value = ParamsValue[i];
                        }
                        
                    }
                    else
                    {
                        // One unknown name fails the whole call before anything runs, and the
                        // message names the missing parameter.
                        e = "發生例外錯誤，" +
                            (a.CommandType == CommandType.StoredProcedure ? a.CommandText + "，" : "") +
                            "並無參數名稱為\"" + ParamsName[i] + "\"的參數";
                        return false;
                    }
                }

                //設定TVP參數值
                if (TVPFN != null)
                { 
                    foreach(Types.NameValue item in TVPFN)
                    {  
                        // Each table-valued item is matched by name, and its Value object is
                        // assigned to the Structured parameter without conversion.
                        n = a.Parameters.IndexOf(item.Name);
                        if (n >= 0)
                        {
                            a.Parameters[n].Value = item.Value;
                        }
                        else
                        {
                            e = "發生例外錯誤，並無參數名稱為\"" + item.Name + "\"的參數";
                            return false;
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception in the steps above, such as a short value list, becomes a false
                // return with its message.
                e = "發生例外錯誤，函式訊息為：" + ex.Message;
                return false;
            }
        }

        #region "OpenQuery 相關方法"

        /// <summary>
        /// 指定認可式交易與資料庫連
        /// 結，傳入一個要執行的SQL命令，
        /// 該方法可以自動取出該執行指令
        /// 的參數，並自動執行，最後會將
        /// 執行該SQL語法的過程化為 DataTable
        /// 的物件集合的方式傳回。
        /// </summary>
        /// <param name="Trans">認可式交易</param>
        /// <param name="Connection">資料庫連結</param>
        /// <param name="QueryText">SQL命令陳述式</param>
        /// <returns>若傳回null則表示發生錯誤</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataTable OpenQuery_DataTable(System.Data.Common.DbTransaction Trans,
            SqlConnection Connection, string QueryText)
        {
            // Convenience overload that doesn't forward SQL info messages.
            return OpenQuery_DataTable(Trans, Connection, QueryText, null);
        }
        /// <summary>
        /// 指定認可式交易與資料庫連
        /// 結，傳入一個要執行的SQL命令，
        /// 該方法可以自動取出該執行指令
        /// 的參數，並自動執行，最後會將
        /// 執行該SQL語法的過程化為 DataTable
        /// 的物件集合的方式傳回。
        /// </summary>
        /// <param name="Trans">認可式交易</param>
        /// <param name="Connection">資料庫連結</param>
        /// <param name="QueryText">SQL命令陳述式</param>
        /// <param name="InfoMessage">SQL訊息處理常式</param>
        /// <returns>若傳回null則表示發生錯誤</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataTable OpenQuery_DataTable(System.Data.Common.DbTransaction Trans,
            SqlConnection Connection, string QueryText,
            Action<SqlInfoMessageEventArgs> InfoMessage)
        {
            try
            {
                // The handler is stored in a field shared by every call on this instance, and
                // OnInfoMessage is hooked to the connection. The matching -= on both exit paths
                // works because a new delegate for the same method and target compares equal, so
                // the hook is removed again.
                if (InfoMessage != null)
                {
                    this._infoMessageHandler = InfoMessage;
                    Connection.InfoMessage += new SqlInfoMessageEventHandler(OnInfoMessage);
                }
                // State is reset after the hook is attached, so a failure while running the query
                // still leaves only this call's error.
                ResetState();
                DateTime BaseTime = DateTime.Now;
                using (SqlCommand command = new SqlCommand(QueryText, Connection))
                {
                    // A null Trans stays null, and the command then runs outside any transaction.
                    command.Transaction = (SqlTransaction)Trans;
                    command.CommandTimeout = CommandTimeOut;
                    using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                    {
                        // Handlers get the raw query text before it runs.
                        if (_onGetExecText != null)
                        {
                            _onGetExecText.Invoke(QueryText);
                        }
                        DataTable Resolute = null;
                        // Without paging the whole first result set is filled into a standalone
                        // table.
                        if (_StartRecordNumber == -1)
                        {
                            Resolute = new DataTable();
                            adapter.Fill(Resolute);
                        }
                        else
                        {
                            // 因為 SqlDataAdapter.Fill只有DataSet有支援
                            // 所以需要透過這項機制
                            using (DataSet ds = new DataSet())
                            {
                                // The table is created in a throwaway DataSet because the Fill
                                // overload with a start row and a maximum count exists only for
                                // DataSet. For example, start 20 and count 10 return rows 20
                                // through 29.
                                Resolute = ds.Tables.Add("DataTable");
                                adapter.Fill(ds, _StartRecordNumber, _RecordCount, "DataTable");
                            }
                        }
                        DateTime EndTime = DateTime.Now;
                        // 如果能執行到此處，表示資料庫連線正常
                        _timeMs = (int)(EndTime - BaseTime).TotalMilliseconds;
                        if (InfoMessage != null)
                        {
                            Connection.InfoMessage -= new SqlInfoMessageEventHandler(OnInfoMessage);
                        }

                        return Resolute;
                    }
                }
            }
            catch (Exception ex)
            {
                // 如果無法執行到此處，表示資料庫連線不正常

                AppendError(null, "發生例外錯誤，發生的訊息為：" + ex.Message, QueryText);

                if (InfoMessage != null)
                {
                    Connection.InfoMessage -= new SqlInfoMessageEventHandler(OnInfoMessage);
                }
                // Failure returns null; the exception text is in ErrorMessage without the query
                // text, because AppendError is called without its flag.
                return null;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool DoCancelQuery(int Identity)
        {
            // ListCommands holds {Identity, SqlCommand} pairs registered by OpenQuery_DataSet
            // while its Fill runs. This is meant to be called from another thread, and it matches
            // entries through Types.CustomExtensions.ToInt(n[0], 0). When several queries share an
            // Identity, only the first one listed is cancelled.
            var cmdlist = ListCommands.Where(n => Types.CustomExtensions.ToInt(n[0], 0) == Identity);
            if (cmdlist.Count() > 0)
            {
                (cmdlist.First()[1] as SqlCommand).Cancel();
                (cmdlist.First()[1] as SqlCommand).Cancel();
                (cmdlist.First()[1] as SqlCommand).Cancel();
                (cmdlist.First()[1] as SqlCommand).Cancel();
                (cmdlist.First()[1] as SqlCommand).Dispose();
                // The entry is removed after the command is cancelled and disposed.
                // OpenQuery_DataSet's own Fill then ends with an exception and returns null.
                ListCommands.Remove(cmdlist.First());
                return true;
            }
            // False means no running query is registered under that Identity, for example because
            // it already finished.
            return false;
        }
        /// <summary>
        /// 指定認可式交易與資料庫連
        /// 結，傳入一個要執行的SQL命令，
        /// 該方法可以自動取出該執行指令
        /// 的參數，並自動執行，最後會將
        /// 執行該SQL語法的過程化為 DataSet
        /// 的物件集合的方式傳回。
        /// </summary>
        /// <param name="Identity">查詢的識別碼，可用於取消查詢</param>
        /// <param name="Trans">認可式交易</param>
        /// <param name="Connection">資料庫連結</param>
        /// <param name="QueryText">SQL命令陳述式</param>
        /// <returns>若傳回null則表示發生錯誤</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataSet OpenQuery_DataSet(int Identity, System.Data.Common.DbTransaction Trans,
             SqlConnection Connection, string QueryText)
        {
            // Declared outside try so the catch can remove the registration if anything fails.
            object[] obj = null;
            try
            {
                this.ResetState();
                DateTime BaseTime = DateTime.Now;
                using (SqlCommand command = new SqlCommand(QueryText, Connection))
                {
                    // Registered before Fill, so DoCancelQuery on another thread can find and
                    // cancel the command while the data is being read.
                    obj = new object[] { Identity, command };
                    ListCommands.Add(obj);
                    command.Transaction = (SqlTransaction)Trans;
                    command.CommandTimeout = CommandTimeOut;
                    using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                    {
                        if (_onGetExecText != null)
                        {
                            _onGetExecText.Invoke(QueryText);
                        }

                        DataSet Resolute = new DataSet();
                        // Every result set the text returns becomes its own table in the DataSet.
                        // Paging from SetRecordCount is not applied on this path.
                        adapter.Fill(Resolute);
                        // Finds the registration again by Identity. Count() then counts the two
                        // elements of that pair, so the branch runs whenever an entry is found,
                        // and it unregisters the finished query.
                        var cmdlist = ListCommands.Where(n => Types.CustomExtensions.ToInt(n[0], 0) == Identity).FirstOrDefault();
                        if (cmdlist.Count() > 0)
                        {
                            (cmdlist[1] as SqlCommand).Cancel();
                            ListCommands.Remove(cmdlist);
                        }
                        DateTime EndTime = DateTime.Now;
                        // 如果能執行到此處，表示資料庫連線正常
                        _timeMs = (int)(EndTime - BaseTime).TotalMilliseconds;

                        return Resolute;
                    }
                }
            }
            catch (Exception ex)
            {
                // 如果無法執行到此處，表示資料庫連線不正常

                AppendError(null, "發生例外錯誤，發生的訊息為：" + ex.Message, QueryText);
                // If the command was never registered, obj is still null, and List.Remove(null)
                // just returns false.
                ListCommands.Remove(obj);
                return null;
               
            }
        }

        /// <summary>
        /// 執行SQL訊息處理程序
        /// </summary>
        /// <param name="sender">事件發送者</param>
        /// <param name="e">SqlInfoMessageEventArgs物件</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnInfoMessage(object sender, SqlInfoMessageEventArgs e)
        {
            // Forwards to whichever handler the latest OpenQuery_DataTable or OpenSp_DataTable
            // call stored, because the field is shared by all calls.
            if (_infoMessageHandler != null)
            {
                _infoMessageHandler.Invoke(e);
            }
        }

        /// <summary>
        /// 傳入一個要執行的SQL命令，
        /// 該方法執行SELECT SQL命令，
        /// 以SqlDataReader進行傳回。
        /// </summary>
        /// <param name="QueryText">SQL指令陳述式</param>
        /// <returns>若傳回null則表示發生錯誤</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlDataReader OpenQuery_DataReder(string QueryText)
        {
            try
            {
                ResetState();
                // Uses the connection given to the constructor, not an argument, and attaches no
                // transaction. The connection must already be open.
                SqlCommand command = new SqlCommand(QueryText, _connection);
                command.CommandTimeout = CommandTimeOut;

                DateTime BaseTime, EndTime;
                BaseTime = DateTime.Now;
                if (_onGetExecText != null)
                {
                    _onGetExecText.Invoke(QueryText);
                }
                // The command is never disposed here, because the returned reader still needs it,
                // so the caller must close the reader. The measured time ends when the first
                // result is ready, not when all rows have been read.
                SqlDataReader Resolute = command.ExecuteReader();
                EndTime = DateTime.Now;
                // 如果能執行到此處，表示資料庫連線正常
                _timeMs = (int)(EndTime - BaseTime).TotalMilliseconds;
                return Resolute;
            }
            catch (Exception ex)
            {
                // Only the exception message is recorded, with no query text, and null tells the
                // caller to read ErrorMessage.
                AppendError(ex, "",QueryText);
                // 如果執行到此處，表示資料庫連線不正常
                return null;
            }
        }
        /// <summary>
        /// 傳入一個要執行的SQL命令，
        /// 該方法執行SQL命令回傳異
        /// 動的記錄數。
        /// </summary>
        /// <param name="QueryText">SQL指令陳述式</param>
        /// <returns>若傳回false則表示發生錯誤</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ExecQuery(System.Data.Common.DbTransaction Trans,
             SqlConnection Connection, string QueryText)
        {
            // The command is disposed on every path by using, so only the numbers and the flag
            // outlive it.
            using (SqlCommand command = new SqlCommand())
            {
                try
                {

                    ResetState();

                    command.Connection = Connection;
                    command.CommandText = QueryText;
                    command.Transaction = (SqlTransaction)Trans;
                    command.CommandTimeout = CommandTimeOut;

                    int Resolute;
                    DateTime BaseTime, EndTime;
                    BaseTime = DateTime.Now;
                    if (_onGetExecText != null)
                    {
                        _onGetExecText.Invoke(QueryText);
                    }
                    // ExecuteNonQuery returns the rows changed by INSERT, UPDATE and DELETE, and
                    // -1 for other statements or when SET NOCOUNT is ON; that value lands in
                    // RowNumberEffect.
                    Resolute = command.ExecuteNonQuery();
                    EndTime = DateTime.Now;
                    _rowNumberEffect = Resolute;
                    // 如果能執行到此處，表示資料庫連線正常
                    _timeMs = (int)(EndTime - BaseTime).TotalMilliseconds;

                    return true;
                }
                catch (Exception ex)
                {
                    command.Dispose();
                    // 如果能無法執行到此處，表示資料庫連線不正常
                    AppendError(ex, "", QueryText);
                    // False means the text failed; the exception message is in ErrorMessage, and
                    // RowNumberEffect is 0 because ResetState ran first.
                    return false;
                }
            }
        }

        #endregion

        #region "OpenSp 指令相關方法"
        /// <summary>
        /// 指定連線資料庫與要執行的SP所需參數，
        /// 該方法可以自動取出該執行指令
        /// 的參數，並自動執行，最後會由SqlDataReader
        /// 的物件集合的方式傳回。
        /// </summary>
        /// <param name="SPName">Sp名稱</param>
        /// <param name="ParamsName">參數名稱陣列</param>
        /// <param name="ParamsValue">參數值陣列</param>
        /// <returns>若傳回null則表示發生錯誤</returns>
        /// <remarks>該物件不會取得輸出參數值</remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlDataReader OpenSp_DataReader(SqlConnection Connection, string SPName,
             List<string> ParamsName, List<string> ParamsValue)
        {
            try
            {
                ResetState();

                // The command is not disposed and has no transaction, because the returned reader
                // keeps using it. Output parameters can't be read back here while the reader is
                // open.
                SqlCommand command = new SqlCommand();
                command.Connection = Connection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = SPName;
                command.CommandTimeout = CommandTimeOut;

                string sErrMsg;
                // Table-valued data is not accepted on this path, so null is passed for it.
                if (!SetParameters(command, ParamsName, ParamsValue, null, out sErrMsg))
                {
                    AppendError(null, sErrMsg, SPName);
                    return null;
                }

                DateTime BaseTime, EndTime;
                BaseTime = DateTime.Now;
                if (_onGetExecText != null)
                {
                    // Handlers get an EXEC script rebuilt from the filled parameters, not the bare
                    // procedure name.
                    _onGetExecText.Invoke(GetSpText(command, SPName, command.Parameters, null, null));
                }
                SqlDataReader Resolute = command.ExecuteReader();
                EndTime = DateTime.Now;
                // 如果能執行到此處，表示資料庫連線正常
                _timeMs = (int)(EndTime - BaseTime).TotalMilliseconds;
                // The caller owns the returned reader and must close it. The measured time stops
                // as soon as the first result arrives.
                return Resolute;
            }
            catch (Exception ex)
            {
                // 如果無法執行到此處，表示資料庫連線不正常
                AppendError(ex, "", SPName);
                return null;
            }
        }
        /// <summary>
        /// 指定連線資料庫與要執行的SP所需參數，
        /// 該方法可以自動取出該執行指令
        /// 的參數，並自動執行，最後會由DataTable
        /// 的物件集合型式傳回。
        /// </summary>
        /// <param name="si">Session是否存在</param>
        /// <param name="Trans">認可式交易</param>
        /// <param name="Connection">資料庫連結</param>
        /// <param name="SPName">Sp名稱</param>
        /// <param name="ParamsName">參數名稱陣列</param>
        /// <param name="ParamsValue">參數值陣列</param>
        /// <param name="TVPFieldName">
        /// 存放預計寫入TVP暫存表的資料集合<br/>
        /// List內部的字串陣列：<br/>
        /// 0: 欲寫入資料庫的資料表<br/>
        /// 1：資料表對照Schema中的欄位名稱<br/>
        /// 2：資料庫的欄位名稱
        /// </param>
        /// <returns>若傳回null則表示發生錯誤</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataTable OpenSp_DataTable(Types.SessionInformation si, System.Data.Common.DbTransaction Trans,
            SqlConnection Connection, string SPName, List<string> ParamsName,
            List<string> ParamsValue, List<Types.NameValue> TVPFieldName)
        {
            // Overload without an info-message handler or large-object values; si is passed on,
            // and this method doesn't read it.
            return OpenSp_DataTable(si, Trans, Connection, SPName,
                ParamsName, ParamsValue, TVPFieldName, null, null);
        }
        /// <summary>
        /// 指定連線資料庫與要執行的SP所需參數，
        /// 該方法可以自動取出該執行指令
        /// 的參數，並自動執行，最後會由DataTable
        /// 的物件集合型式傳回。
        /// </summary>
        /// <param name="si">Session是否存在</param>
        /// <param name="Trans">認可式交易</param>
        /// <param name="Connection">資料庫連結</param>
        /// <param name="SPName">Sp名稱</param>
        /// <param name="ParamsName">參數名稱陣列</param>
        /// <param name="ParamsValue">參數值陣列</param>
        /// <param name="TVPFieldName">
        /// 存放預計寫入TVP暫存表的資料集合<br/>
        /// List內部的字串陣列：<br/>
        /// 0: 欲寫入資料庫的資料表<br/>
        /// 1：資料表對照Schema中的欄位名稱<br/>
        /// 2：資料庫的欄位名稱
        /// </param>
        /// <param name="InfoMessage">SQL訊息處理常式</param>
        /// <param name="BLobFieldName">
        /// 欲寫入大型物件的物件名稱與物件內容
        /// </param>
        /// <returns>若傳回null則表示發生錯誤</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataTable OpenSp_DataTable(Types.SessionInformation si, System.Data.Common.DbTransaction Trans,
            SqlConnection Connection, string SPName, List<string> ParamsName,
            List<string> ParamsValue, List<Types.NameValue> TVPFieldName,
            Action<SqlInfoMessageEventArgs> InfoMessage, List<Types.NameValue> BLobFieldName)
        {
            try
            {
                // Same hook-and-unhook pattern as OpenQuery_DataTable: the handler goes into the
                // shared field, and the hook is removed on both exit paths.
                if (InfoMessage != null)
                {
                    this._infoMessageHandler = InfoMessage;
                    Connection.InfoMessage += new SqlInfoMessageEventHandler(OnInfoMessage);
                }

                ResetState();

                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = Connection;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = SPName;
                    command.CommandTimeout = CommandTimeOut;
                    command.Transaction = (SqlTransaction)Trans;
                    string sErrMsg;
                    // Named values and table-valued data go through SetParameters, which builds
                    // the parameters on first use of the procedure and reuses the cache
                    // afterwards.
                    if (!SetParameters(command, ParamsName, ParamsValue, TVPFieldName, out sErrMsg))
                    {
                        AppendError(null, sErrMsg, SPName);
                        return null;
                    }

                    // Large-object values are assigned after SetParameters, so they override any
                    // value given for the same name in ParamsValue. An unknown name makes the
                    // indexer throw, and the catch turns that into a null result.
                    if (BLobFieldName != null)
                    {
                        foreach (Types.NameValue item in BLobFieldName)
                        {
                            command.Parameters[item.Name].Value = item.Value;
                        }
                    }

                    DateTime BaseTime = DateTime.Now;
                    using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                    {
                        if (_onGetExecText != null)
                        {
                            // The rebuilt script includes DECLARE and INSERT lines for each
                            // table-valued item.
                            _onGetExecText.Invoke(GetSpText(command, SPName, command.Parameters, TVPFieldName, null));
                        }

                        DataTable Resolute = null;
                        // Same paging rule as OpenQuery_DataTable: -1 fills the whole first result
                        // set, and anything else fills a window through a throwaway DataSet.
                        if (_StartRecordNumber == -1)
                        {
                            Resolute = new DataTable();
                            
                            adapter.Fill(Resolute);
                        }
                        else
                        {
                            //因為 SqlDataAdapter.Fill只有DataSet有支援
                            //所以需要透過這項機制
                            using (DataSet ds = new DataSet())
                            {
                                Resolute = ds.Tables.Add("DataTable");
                                adapter.Fill(ds, _StartRecordNumber, _RecordCount, "DataTable");
                            }
                        }
                        // Output values can be read only after Fill has closed its reader. They
                        // are written back into the caller's ParamsValue list in place, at the
                        // index of the matching name.
                        SetOutPutParamValue(command, ParamsName, ParamsValue);
                        DateTime EndTime = DateTime.Now;
                        // 如果能執行到此處，表示資料庫連線正常
                        _timeMs = (int)(EndTime - BaseTime).TotalMilliseconds;

                        if (InfoMessage != null)
                        {
                            Connection.InfoMessage -= new SqlInfoMessageEventHandler(OnInfoMessage);
                        }

                        // The procedure's first result set, or the requested window of it.
                        return Resolute;
                    } // using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                } // using (SqlCommand command = new SqlCommand())
            }
            catch (Exception ex)
            {
                // 如果無法執行到此處，表示資料庫連線不正常
                AppendError(null, "發生例外錯誤，發生的訊息為：" + ex.Message, SPName);

                if (InfoMessage != null)
                {
                    Connection.InfoMessage -= new SqlInfoMessageEventHandler(OnInfoMessage);
                }
                // Null means failure, and ErrorMessage holds the exception text prefixed with
                // 發生例外錯誤.
                return null;
            }
        }
        /// <summary>
        /// 指定連線資料庫與要執行的SP所需參數，
        /// 該方法可以自動取出該執行指令
        /// 的參數，並自動執行，回傳新增、刪除、
        /// 更新之雜項後，若失敗則會回傳false
        /// </summary>
        /// <param name="Trans">認可式交易</param>
        /// <param name="connection">資料庫連結</param>
        /// <param name="SPName">Sp名稱</param>
        /// <param name="ParamsName">參數名稱陣列</param>
        /// <param name="ParamsValue">參數值陣列</param>
        /// <param name="BLobFieldName">
        /// 欲寫入大型物件的物件名稱與物件內容
        /// </param>
        /// <param name="TVPFieldName">
        /// 存放預計寫入TVP暫存表的資料集合<br/>
        /// List內部的字串陣列：<br/>
        /// 0: 欲寫入資料庫的資料表<br/>
        /// 1：資料表對照Schema中的欄位名稱<br/>
        /// 2：資料庫的欄位名稱
        /// </param>
        /// <returns>若傳回false則表示發生錯誤</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ExecSp(System.Data.Common.DbTransaction Trans,
             SqlConnection connection, string SPName, List<string> ParamsName,
             List<string> ParamsValue, List<Types.NameValue> BLobFieldName, List<Types.NameValue> TVPFieldName)
        {
            try
            {
                // Runs a procedure for its side effects inside the caller's transaction, if one is
                // given, and returns only a success flag.
                ResetState();
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.Transaction = (SqlTransaction)Trans;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = SPName;
                    command.CommandTimeout = CommandTimeOut;

                    string sErrMsg;
                    // On a parameter error the procedure never runs, and the message is recorded
                    // with a fixed prefix.
                    if (!SetParameters(command, ParamsName, ParamsValue, TVPFieldName, out sErrMsg))
                    {
                        AppendError(null, "發生例外錯誤，發生的訊息為：" + sErrMsg, SPName);
                        return false;
                    }

                    // Large-object values override earlier values of the same name, exactly as in
                    // OpenSp_DataTable.
                    if (BLobFieldName != null)
                    {
                        foreach (Types.NameValue item in BLobFieldName)
                        {
                            command.Parameters[item.Name].Value = item.Value;
                        }
                    }
                    DateTime BaseTime = DateTime.Now;
                    if (_onGetExecText != null)
                    {
                        // This is the only path that passes large-object values to GetSpText, and
                        // GetSpText doesn't read them.
                        _onGetExecText.Invoke(GetSpText(command, SPName, command.Parameters, TVPFieldName, BLobFieldName));
                    }
                    // Rows changed, or -1 when the procedure uses SET NOCOUNT ON; see ExecQuery.
                    _rowNumberEffect = command.ExecuteNonQuery();
                    // ExecuteNonQuery has finished, so output values are available and are copied
                    // into ParamsValue.
                    this.SetOutPutParamValue(command, ParamsName, ParamsValue);
                    DateTime EndTime = DateTime.Now;
                    // 如果能執行到此處，表示資料庫連線正常
                    _timeMs = (int)(EndTime - BaseTime).TotalMilliseconds;
                    return true;
                }
            }
            catch (Exception ex)
            {
                // 如果能無法執行到此處，表示資料庫連線不正常
                AppendError(null, "發生例外錯誤，發生的訊息為：" + ex.Message, SPName,true);
                // On failure the message includes the procedure name on a second line, because the
                // flag is true.
                return false;
            }
        }

        /// <summary>
        /// 為SqlCommand設定輸出輸出參數的值
        /// </summary>
        /// <param name="command">SqlCommand物件</param>
        /// <param name="ParamsName">參數名稱陣列</param>
        /// <param name="ParamsValue">參數值陣列</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void SetOutPutParamValue(SqlCommand command, List<string> ParamsName,
             List<string> ParamsValue)
        {
            int n;
            // Walks every command parameter and copies each InputOutput or Output value back into
            // ParamsValue at the index where ParamsName holds the same name. For example, with
            // names ["@id", "@total"] and @total returning 5, ParamsValue[1] becomes "5". Names
            // not in the list are skipped.
            for (int i = 0; i < command.Parameters.Count; i++)
            {
                // Both comparisons are always evaluated with |, and the result is the same as with
                // ||.
                if (command.Parameters[i].Direction == ParameterDirection.InputOutput |
                    command.Parameters[i].Direction == ParameterDirection.Output)
                {
                    n = ParamsName == null ? -1 : ParamsName.IndexOf(command.Parameters[i].ParameterName);
                    if (n >= 0)
                    {
                        // ToString turns a DBNull result into an empty string, so the caller can't
                        // tell SQL NULL from an empty value. ParamsValue must therefore be a list
                        // that can be modified.
                        ParamsValue[n] = command.Parameters[i].Value.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// 取得某一Server的所有資料庫表
        /// </summary>
        /// <param name="ServerName">Server的名稱</param>
        /// <param name="WindowsMode">是否為Windows登入模式</param>
        /// <param name="UserName">若非Windows登入模式，則輸入此參數</param>
        /// <param name="Password">若非Windows登入模式，則輸入此參數</param>
        /// <param name="err">錯誤訊息</param>
        /// <returns>傳回資料庫名稱陣列，若傳回null則表示發生錯誤</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string[] GetDataBase(string ServerName, bool WindowsMode, string UserName, string Password, out string err)
        {
            ResetState();
            DateTime BaseTime = DateTime.Now;
            // Opens its own connection to master instead of using the stored one. Null server,
            // user and password become empty strings, and WindowsMode selects integrated security.
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = new SqlConnectionStringBuilder { Password = Password ?? "", PersistSecurityInfo = true, UserID = UserName ?? "",
                InitialCatalog = "master", DataSource = ServerName ?? "", IntegratedSecurity = WindowsMode }.ConnectionString;

            // err stays empty unless an exception reaches this method's own catch.
            err = "";
            try
            {
                conn.Open();
                // Runs SP_DATABASES as plain text through OpenQuery_DataTable, which resets state
                // again and applies any paging set by SetRecordCount. When that call fails, it
                // returns null with its message in ErrorMessage, and err stays empty.
                DataTable Resolute = OpenQuery_DataTable(null, conn, "SP_DATABASES");
                if (Resolute == null)
                {
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                    return null;
                }
                else
                {
                    string[] dt = new string[Resolute.Rows.Count];

                    for (int i = 0; i < Resolute.Rows.Count; i++)
                    {
                        // Each row's DATABASE_NAME value is cast to string, in the order the
                        // server returned the rows.
                        dt[i] = (string)(Resolute.Rows[i]["DATABASE_NAME"]);
                    }
                    DateTime EndTime = DateTime.Now;
                    // Overwrites the time OpenQuery_DataTable recorded, so TimeMS also includes
                    // opening the connection.
                    _timeMs = (int)(EndTime - BaseTime).TotalMilliseconds;
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                    return dt;
                }

            }
            catch (Exception ex)
            {
                err = ex.Message;
                // The connection is closed only if Open succeeded; Dispose runs in both cases.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                conn.Dispose();
                conn = null;

                DateTime EndTime = DateTime.Now;
                _timeMs = (int)(EndTime - BaseTime).TotalMilliseconds;
                // Records the text in both err and ErrorMessage.
                _errorMessage.Append(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 連線指定的資料庫並執行spGetPlace，以取得所有地點資料
        /// </summary>
        /// <param name="ServerName">Server的名稱</param>
        /// <param name="DBName">DataBase的名稱，可傳入空字串</param>
        /// <param name="WindowsMode">是否為Windows登入模式</param>
        /// <param name="UserName">若非Windows登入模式，則輸入此參數</param>
        /// <param name="Password">若非Windows登入模式，則輸入此參數</param>
        /// <param name="TimeOut">等待Time out的時間</param>
        /// <returns>若傳回null則表示發生錯誤，若數量為零，則表示無資料。</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataTable GetPlaces(string ServerName, string DBName, bool WindowsMode,
            string UserName, string Password, int TimeOut)
        {
            ResetState();
            DateTime BaseTime = DateTime.Now;
            SqlConnection conn = new SqlConnection();
            // TimeOut applies only to opening the connection; the procedure still uses
            // CommandTimeOut. An empty DBName leaves the login's default database in use.
            conn.ConnectionString = new SqlConnectionStringBuilder { Password = Password ?? "", PersistSecurityInfo = true, UserID = UserName ?? "",
                ConnectTimeout = TimeOut, InitialCatalog = DBName ?? "", DataSource = ServerName ?? "", IntegratedSecurity = WindowsMode }.ConnectionString;

            try
            {
                conn.Open();
                List<string> list = new List<string>();
                List<string> value = new List<string>();
                // spGetPlace is called with @strKey set to an empty string. Any other parameter it
                // has stays SQL NULL.
                list.Add("@strKey");
                value.Add("");

                // Runs without a transaction or session information. Failures inside
                // OpenSp_DataTable return null with the message in ErrorMessage rather than
                // throwing into this catch.
                DataTable Resolute = OpenSp_DataTable(null, null, conn, "spGetPlace",
                    list, value, null);
                DateTime EndTime = DateTime.Now;
                // Overwrites the inner call's time, so the figure includes opening the connection.
                _timeMs = (int)(EndTime - BaseTime).TotalMilliseconds;
                conn.Close();
                conn.Dispose();
                conn = null;
                return Resolute;
            }
            catch (Exception ex)
            {
                // Close and Dispose are allowed on a connection whose Open failed, so the catch
                // cleans up either way.
                conn.Close();
                conn.Dispose();
                conn = null;

                DateTime EndTime = DateTime.Now;
                _timeMs = (int)(EndTime - BaseTime).TotalMilliseconds;
                _errorMessage.Append(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// 指定SqlCommand物件與要執行的SP所需參數
        /// </summary>
        /// <param name="command">SqlCommand物件</param>
        /// <param name="SpName">SP名稱</param>
        /// <param name="param">參數陣列</param>
        /// <param name="TVPFieldName">
        /// 存放預計寫入TVP暫存表的資料集合<br/>
        /// List內部的字串陣列：<br/>
        /// 0: 欲寫入資料庫的資料表<br/>
        /// 1：資料表對照Schema中的欄位名稱<br/>
        /// 2：資料庫的欄位名稱
        /// </param>
        /// <returns>傳回以Sql的格式傳回Sp的完整語法</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected string GetSpText(SqlCommand command, string SpName, SqlParameterCollection param,
            List<Types.NameValue> TVPFieldName, List<Types.NameValue> BLobFieldName)
        {
            try
            {
                // Builds a readable script only for the GetExecText handlers, and it is never
                // executed. Table-valued items become a DECLARE plus INSERT lines, followed by one
                // EXEC that lists every parameter as name=value.
                StringBuilder SpExec = new StringBuilder();
                List<string[]> ItemsName = new List<string[]>();
                int cntTVP;
                if (TVPFieldName != null)
                {
                    if (TVPFieldName != null)
                    {
                        cntTVP = 0;
                        foreach (Types.NameValue Nv in TVPFieldName)
                        {
                            cntTVP += 1;
                            // Each table-valued item gets a counter, starting at 1, that numbers
                            // its @TT variable in the DECLARE, INSERT and EXEC parts. GetTypesName
                            // supplies the type name text, which is empty if that lookup fails.
                            SpExec.Append(";DECLARE @TT" + cntTVP.ToString() + "_" +
                                GetTypesName(command, SpName, Nv.Name) + Environment.NewLine);

                            // Remembers which parameter name owns which counter, so the EXEC line
                            // can refer to @TT1, @TT2 and so on.
                            ItemsName.Add(new string[] { Nv.Name, cntTVP.ToString() });

                            if (Nv.Value != null)
                            {
                                // Value is read as a DataTable, and each row becomes one INSERT.
                                // DBNull becomes NULL, strings become N'...' with single quotes
                                // doubled, and anything else uses ToString, which depends on the
                                // current culture for dates and decimals. For example, the row
                                // ("O'Brien", 5, DBNull) gives ";INSERT INTO @TT1 VALUES
                                // (N'O''Brien',5,NULL)".
                                foreach (DataRow _Row in (Nv.Value as DataTable).Rows)
                                {
                                    string strLocal = ";INSERT INTO @TT" + cntTVP.ToString() + " VALUES (";
                                    foreach (DataColumn _Column in (Nv.Value as DataTable).Columns)
                                    {
                                        if (_Row[_Column] == DBNull.Value)
                                        {
                                            strLocal += "NULL,";
                                        }
                                        else
                                        {
                                            if (_Row[_Column].GetType() == typeof(string))
                                            {
                                                strLocal += "N'" + _Row[_Column].ToString().Replace("'", "''") + "',";
                                            }
                                            else
                                            {
                                                strLocal += _Row[_Column].ToString() + ",";
                                            }
                                        }
                                    }
                                    // Cuts the trailing comma left by the last column before
                                    // closing the VALUES list.
                                    SpExec.Append(strLocal.Substring(0, strLocal.Length - 1) + ")" + Environment.NewLine);
                                } // foreach (DataRow _Row in (Nv.Value as DataTable).Rows)
                            } // if (Nv.Value != null)
                        } // foreach (Types.NameValue Nv in TVPFieldName)
                    } // if (TVPFieldName != null)
                } // if (TVPFieldName != null)

                SpExec.Append(Environment.NewLine + "EXEC " + SpName + " ");
                for (int i = 0; i <= param.Count - 1; i++)
                {
                    // Matches the parameter to a table-valued item without regard to case.
                    var query = ItemsName.Where(n => n[0].ToLower() == param[i].ParameterName.ToLower()).FirstOrDefault();
                    // The first rule that applies wins: DBNull prints null, a table-valued match
                    // prints its @TT variable, any other value prints its SqlValue quoted with
                    // single quotes doubled, and the rest print null. Numbers are quoted too, so
                    // an int 5 appears as @id='5'.
                    if (param[i].Value == DBNull.Value)
                    {
                        SpExec.Append(param[i].ParameterName + "=null,");
                    }
                    else if (TVPFieldName != null && query != null)
                    {
                        SpExec.Append(param[i].ParameterName + "=@TT" + query[1] + ",");
                    }
                    else if (param[i].SqlValue != null)
                    {
                        SpExec.Append(param[i].ParameterName + "='" + param[i].SqlValue.ToString().Replace("'", "''") + "',");
                    }
                    else
                    {
                        SpExec.Append(param[i].ParameterName + "=null,");
                    }
                }
                // Cuts the trailing comma after the last parameter. With no parameters the text
                // ends in "EXEC name " with a trailing space. For example, two parameters give
                // "EXEC spX @a='1',@b=null".
                return ((param.Count > 0) ? (SpExec.ToString().Substring(0, SpExec.ToString().Length - 1)) : (SpExec.ToString()));
            }
            catch (Exception ex)
            {
                // On failure the error text itself is returned, and handlers receive it in place
                // of a script.
                return "發生例外錯誤，發生的訊息為：" + ex.Message;
            }
        }

        /// <summary>
        /// 取得資料庫參數的型別
        /// </summary>
        /// <param name="command">SqlCommand</param>
        /// <param name="SPName">預儲程序名稱</param>
        /// <param name="ParamName">參數名稱</param>
        /// <returns>傳回參數類型</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected string GetTypesName(SqlCommand command, string SPName, string ParamName)
        {
            // The cache lookup compares procedure and parameter names exactly, including case,
            // unlike the lowercased lookup in GetSpParam.
            var nms = _paramTypeNames.Where(n => n[0] == SPName && n[1] == ParamName);
            if (nms != null && nms.Any())
            {
                return nms.First()[2];
            }
            try
            {
                using (SqlCommand tmpCmd = new SqlCommand())
                {
                    tmpCmd.Connection = command.Connection;
                    // The format string has only one placeholder, so the command text carries just
                    // the procedure name, with single quotes doubled inside the quoted literal.
                    tmpCmd.CommandText = string.Format("SP_SPHELP '{0}'",
                        (SPName ?? "").Replace("'", "''"), (ParamName ?? "").Replace("'", "''"));
                    tmpCmd.Transaction = command.Transaction;
                    using (SqlDataAdapter TMPadapter = new SqlDataAdapter(tmpCmd))
                    {
                        DataTable Resolute = null;
                        // The lookup runs only while paging is off; with paging on, the method
                        // falls through and returns an empty string, and nothing is cached.
                        if (_StartRecordNumber == -1)
                        {
                            Resolute = new DataTable();

                            TMPadapter.Fill(Resolute);
                            if (Resolute != null)
                            {
                                // Takes the Type column of the first row of the first result set
                                // that SP_SPHELP returns. An empty result makes Rows[0] throw, and
                                // the empty catch swallows it.
                                string ss = Resolute.Rows[0]["Type"].ToString();
                                Resolute.Clear();
                                // Only a successful lookup is cached, as a {procedure, parameter,
                                // type} triple.
                                _paramTypeNames.Add(new string[] { SPName, ParamName, ss });
                                return ss;
                            }
                        }
                    }
                } // using (SqlCommand tmpCmd = new SqlCommand())
            }
            catch
            {

            }
            // An empty string means the lookup failed or was skipped. It isn't cached, so the next
            // call tries the query again.
            return "";
        }
        #endregion
    }
}
