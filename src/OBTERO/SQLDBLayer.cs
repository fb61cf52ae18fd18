/*
 * Runs SQL text and stored procedures against SQL Server over a caller-supplied connection and
 * transaction, and returns a success flag, a DataTable, a DataSet or an open reader. For stored
 * procedures the Exec/Open methods build a command and call SetSpParam, which first calls
 * GetSpParam to discover the parameter list through sp_sproc_columns_90 and caches it per
 * procedure name in _paraminfo. SetSpParam then fills values from parallel name/value lists, a
 * paging table and a table-valued parameter list. After execution the methods store elapsed
 * milliseconds in FTimeMS (ExecQuery and ExecSp also store affected rows in FRowNumberEffect).
 * Failures are reported through DoError or an error string rather than thrown. An optional
 * info-message callback is attached to the connection only for the duration of one call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Types;

namespace OBTERO
{
    /// <summary>
    /// Most members cast the DbConnection/DbCommand arguments to their SqlClient types, so they
    /// expect SQL Server objects; connection state, status fields and the parameter and type caches
    /// come from BaseDBLayer.
    /// </summary>
    public class SQLDBLayer : BaseDBLayer
    {
        /// <summary>
        /// Schema template for the paging table-valued parameter. SetSpParam clones it per call, so
        /// rows are never added to this shared instance. Rows are added by position, so the column
        /// order PageSize, PageNumber, Sort_Col, Filter_Res must match the order of values in
        /// SetSpParam.
        /// </summary>
        protected DataTable _PagingParamDt;
        /// <summary>
        /// Builds the four-column paging schema once per layer instance.
        /// </summary>
        public SQLDBLayer(DbConnection Connection) : base(Connection)
        {
            this._PagingParamDt = new DataTable();
            this._PagingParamDt.Columns.Add(new DataColumn("PageSize", typeof(int)));
            this._PagingParamDt.Columns.Add(new DataColumn("PageNumber", typeof(int)));
            this._PagingParamDt.Columns.Add(new DataColumn("Sort_Col", typeof(string)));
            this._PagingParamDt.Columns.Add(new DataColumn("Filter_Res", typeof(string)));
        }
        /// <summary>
        /// Converts a DataTable into a list of SqlDataRecord, the form SqlClient accepts as the
        /// value of a Structured parameter. A null table yields null. A table with columns but no
        /// rows yields an empty list.
        /// </summary>
        protected System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> CreateSQLDataRecord(DataTable dt)
        {
            if (dt == null)
                return null;
            int dataTypeNum = 0;
            dataTypeNum = dt.Columns.Count;
            // One metadata array is built from the columns and shared by every record, so each
            // record has the same shape as the table.
            Microsoft.SqlServer.Server.SqlMetaData[] mdArr = new Microsoft.SqlServer.Server.SqlMetaData[dataTypeNum];
            for (int i = 0; i < dataTypeNum; i++)
            {
                DataColumn dc = dt.Columns[i];
                // A column that SqlHelper.GetDbType maps to NVarChar needs a length, so
                // dc.MaxLength is passed. That property is -1 when no limit was set, which
                // SqlMetaData takes as max length. For example, a string column with MaxLength 50
                // becomes NVarChar(50). Other types use the constructor that takes no length.
                if(SqlHelper.GetDbType(dc.DataType) == SqlDbType.NVarChar)
                    mdArr[i] = new Microsoft.SqlServer.Server.SqlMetaData(dc.ColumnName, SqlHelper.GetDbType(dc.DataType),dc.MaxLength);
                else
                    mdArr[i] = new Microsoft.SqlServer.Server.SqlMetaData(dc.ColumnName, SqlHelper.GetDbType(dc.DataType));
            }
            // Each record is added to the list before it is filled. Values are then copied by
            // ordinal, so record column j always corresponds to table column j.
            List<Microsoft.SqlServer.Server.SqlDataRecord> listRecords = new List<Microsoft.SqlServer.Server.SqlDataRecord>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Microsoft.SqlServer.Server.SqlDataRecord sdr = new Microsoft.SqlServer.Server.SqlDataRecord(mdArr);
                listRecords.Add(sdr);
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // The row value is passed as it is, DBNull included, and must be convertible
                    // to the column's SqlDbType or SetValue throws.
                    sdr.SetValue(j, dt.Rows[i][j]);
                }
            }
            return listRecords;

        }
        /// <summary>
        /// Fills command.Parameters for the procedure named in CommandText, either from the
        /// _paraminfo cache or by asking the server. Any exception is caught and returned as false
        /// with a message.
        /// </summary>
        public override bool GetSpParam(DbCommand Command, List<NameValue> TVPFN, out string ErrorMsg)
        {
            SqlCommand command = Command as SqlCommand;
            try
            {
                // The names are lowercased before comparing, so "MyProc" and "myproc" share one
                // cache entry. A schema-qualified name is a separate entry.
                ParamInfo pi = this._paraminfo.Find(p => p.Name.ToLower() == command.CommandText.ToLower());
                if (pi != null)
                {
                    // On a cache hit, each cached template is copied into a new parameter on this
                    // command. A SqlParameter cannot belong to two parameter collections, so the
                    // templates themselves are never attached to a command.
                    foreach (DbParameter sp0 in pi.Parameters)
                    {
                        SqlParameter sp = sp0 as SqlParameter;
                        SqlParameter spnew = command.Parameters.Add(sp.ParameterName, sp.SqlDbType, sp.Size);
                        spnew.Scale = sp.Scale;
                        spnew.Precision = sp.Precision;
                        spnew.Direction = sp.Direction;
                        // The copied value is whatever the template holds: DBNull for ordinary
                        // parameters, and no value for Structured ones.
                        spnew.Value = sp.Value;
                    }
                    ErrorMsg = "";
                    return true;
                }

                // On a cache miss, the parameter metadata is read from the server and both the
                // command and a new cache entry are built in one pass.
                pi = new ParamInfo();
                pi.Name = command.CommandText;
                string sSQL = @"EXEC sp_sproc_columns_90 @ProcName";//Find Parameter Information
                using (SqlCommand comm = new SqlCommand(sSQL))
                {
                    comm.Parameters.AddWithValue("@ProcName", (object)command.CommandText ?? "");
                    // The lookup runs on the target command's connection and transaction.
                    // SqlClient rejects a command on a connection with a pending transaction
                    // unless that transaction is assigned to it.
                    comm.Connection = command.Connection;
                    comm.Transaction = command.Transaction;
                    using (SqlDataAdapter ad = new SqlDataAdapter(comm))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            ad.Fill(dt);

                            // Each result row describes one parameter. Parameters are added in the
                            // order the rows come back.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                string Param = (string)dt.Rows[i]["COLUMN_NAME"];
                                SqlDbType dbtype;
                                // The TYPE_NAME is lowercased before matching, so "NVarChar" and
                                // "nvarchar" both map to SqlDbType.NVarChar. A type not listed is
                                // accepted only when COLUMN_TYPE is 243, which the code treats as
                                // Structured.
                                switch (((string)dt.Rows[i]["TYPE_NAME"]).ToLower())
                                {
                                    case "int":
                                        dbtype = SqlDbType.Int;
                                        break;
                                    case "nvarchar":
                                        dbtype = SqlDbType.NVarChar;
                                        break;
                                    case "bit":
                                        dbtype = SqlDbType.Bit;
                                        break;
                                    case "datetime":
                                        dbtype = SqlDbType.DateTime;
                                        break;
                                    case "varchar":
                                        dbtype = SqlDbType.VarChar;
                                        break;
                                    case "char":
                                        dbtype = SqlDbType.Char;
                                        break;
                                    case "decimal":
                                        dbtype = SqlDbType.Decimal;
                                        break;
                                    case "float":
                                        dbtype = SqlDbType.Float;
                                        break;
                                    case "bigint":
                                        dbtype = SqlDbType.BigInt;
                                        break;
                                    case "date":
                                        dbtype = SqlDbType.Date;
                                        break;
                                    case "tinyint":
                                        dbtype = SqlDbType.TinyInt;
                                        break;
                                    case "smallint":
                                        dbtype = SqlDbType.SmallInt;
                                        break;
                                    case "varbinary":
                                        dbtype = SqlDbType.VarBinary;
                                        break;
                                    case "time":
                                        dbtype = SqlDbType.Time;
                                        break;
                                    default:
                                        if (Convert.ToInt16(dt.Rows[i]["COLUMN_TYPE"]) == 243)
                                            dbtype = SqlDbType.Structured;
                                        else
                                        {
                                            // An unsupported type returns false at once.
                                            // Parameters from earlier rows stay on the command,
                                            // and nothing is cached for this procedure.
                                            ErrorMsg = " نوع پارامتر پشتیبالی نمیشود " + Param;
                                            return false;
                                        }
                                        break;
                                }
                                // Two parameters are made from each row: sp goes on the command
                                // and spnew is the cached template. The unboxing casts to short
                                // and byte need LENGTH, SCALE and PRECISION to come back with
                                // exactly those types; otherwise the cast throws and the catch
                                // below reports it.
                                SqlParameter sp = command.Parameters.Add((string)dt.Rows[i]["COLUMN_NAME"], dbtype, (short)dt.Rows[i]["LENGTH"]);
                                SqlParameter spnew = new SqlParameter((string)dt.Rows[i]["COLUMN_NAME"], dbtype, (short)dt.Rows[i]["LENGTH"]);
                                sp.Scale = (byte)dt.Rows[i]["SCALE"];
                                spnew.Scale = sp.Scale;
                                sp.Precision = (byte)dt.Rows[i]["PRECISION"];
                                spnew.Precision = sp.Precision;
                                // A COL_MODE of 1 makes the parameter InputOutput, so its server
                                // value can be read back after execution. Any other mode is Input.
                                if ((int)dt.Rows[i]["COL_MODE"] == 1)
                                    sp.Direction = ParameterDirection.InputOutput;
                                else
                                    sp.Direction = ParameterDirection.Input;
                                spnew.Direction = sp.Direction;

                                // Ordinary parameters start as DBNull, so those the caller never
                                // names are sent as NULL. Structured parameters keep no value
                                // here; SetSpParam fills them from the paging table or the TVP
                                // list.
                                if (dbtype != SqlDbType.Structured)
                                    sp.Value = DBNull.Value;
                                spnew.Value = sp.Value;
                                pi.Parameters.Add(spnew);
                            }
                        }
                        // The entry is cached only after every row has been mapped. A failed
                        // discovery is therefore retried on the next call.
                        this._paraminfo.Add(pi);
                        ErrorMsg = "";
                        return true;
                    }
                }
            }
            catch (Exception exception)
            {
                // The procedure name is added to the message only when the command type is
                // StoredProcedure.
                ErrorMsg = @"خطا در تشخیص پارامترهای ورودی روتین " + (command.CommandType == CommandType.StoredProcedure ? command.CommandText + @")" : "") + exception.Message;
                return false;
            }
        }
        /// <summary>
        /// Fills the command's parameters in a fixed order: discovery, caller name/value pairs,
        /// then the paging table, then TVP values. Later steps overwrite earlier ones for the same
        /// parameter. When ParamsName is null it returns right after discovery, so the paging and
        /// TVP steps are skipped too.
        /// </summary>
        protected override bool SetSpParam(SessionInformation si, DbCommand command, List<string> ParamsName, List<string> ParamsValue, List<NameValue> TVPFN, out string ErrorMsg)
        {
            try
            {
                if (!GetSpParam(command, TVPFN, out ErrorMsg))
                    return false;
                if (ParamsName == null)
                    return true;
                int index;
                // Names and values are paired by index, so ParamsValue needs at least as many
                // entries as ParamsName. A shorter list throws, and the catch below reports it.
                for (int i = 0; i <= ParamsName.Count - 1; i++)
                {
                    // The discovered parameters carry the "@" prefix; callers name them with or without it.
                    if ((index = command.Parameters.IndexOf(ParamsName[i])) >= 0 || (index = command.Parameters.IndexOf("@" + ParamsName[i])) >= 0)
                    {
                        // A null entry is sent as DBNull. Other values stay strings, and SqlClient
                        // converts them to the parameter's SqlDbType when the command executes;
                        // for example, "5" goes to an Int parameter as 5.
                        if (ParamsValue[i] == null)
                            command.Parameters[index].Value = DBNull.Value;
                        else
                            command.Parameters[index].Value = ParamsValue[i];
                    }
                    else
                    {
                        // The first unknown name stops the loop. Values already assigned stay on
                        // the command.
                        ErrorMsg = @"روال فرستنده پارامتر اشتباه می باشد " + (command.CommandType == CommandType.StoredProcedure ? command.CommandText + @")" : "") + @" در روال " + ParamsName[i];
                        return false;
                    }
                }

                // Paging applies only when the session asks for it and the procedure has a
                // Structured parameter named @trolocal_paging (matched case-insensitively).
                // Procedures without that parameter run unchanged.
                if ((si != null) && si.EnablePaging)
                {
                    SqlParameter sqp = command.Parameters.OfType<SqlParameter>().Where(a => a.SqlDbType == SqlDbType.Structured && a.ParameterName.ToLower() == "@trolocal_paging").FirstOrDefault();
                    if (sqp != null)
                    {
                        // Clone copies only the schema, so the table sent holds exactly one row.
                        DataTable dt2 = _PagingParamDt.Clone();
                        // Values are given in the template's column order. With DisablePaging_Only
                        // set, the row is PageSize "1" and PageNumber "0". Otherwise, for example,
                        // PageSize 20 and PageNum 3 give (20, 3, Sort_Col, Filter_Res); the
                        // strings are converted to the int columns when the row is added.
                        dt2.Rows.Add(si.EnablePaging ? (si.DisablePaging_Only ? "1" : si.PageSize.ToString()) : null,
                            si.EnablePaging ? (si.DisablePaging_Only ? "0" : si.PageNum.ToString()) : null,
                            si.Sort_Col,
                            si.Filter_Res
                             );
                        sqp.Value = dt2;
                    }
                }
                if (TVPFN != null)
                {
                    // TVP values are assigned after the paging table, so a TVP entry naming
                    // @trolocal_paging would replace it. Names are matched with or without the "@"
                    // prefix, as for ParamsName.
                    foreach (NameValue nv in TVPFN)
                    {
                        if ((index = command.Parameters.IndexOf(nv.Name)) >= 0 || (index = command.Parameters.IndexOf("@" + nv.Name)) >= 0)
                        {
                            command.Parameters[index].Value = nv.Value;
                        }
                        else
                        {
                            // An unmatched TVP name stops processing with an error. Values
                            // assigned before it remain on the command.
                            ErrorMsg = @"پارامتر اشتباه میباشد " + nv.Name + @" در روال ";
                            return false;
                        }
                    }
                }

                return true;
            }
            catch (Exception exception)
            {
                // Errors from any step, including discovery, end up here as a false result with
                // the exception text.
                ErrorMsg = @"خطا در ارسال پارامترها " + exception.Message;
                return false;
            }
        }
        /// <summary>
        /// Raised before execution in each method that checks it, with the session id and either
        /// the raw query text or the text GetSpText builds for a procedure call. Listeners
        /// therefore see the statement even when it then fails.
        /// </summary>
        public override event OnGetExecText GetExecText;
        protected override string GetTypesName(DbCommand tcommand, string SPName, string ParamName)
        {
            SqlCommand command = tcommand as SqlCommand;
            IEnumerable<string[]> ies = _types
                .Where(a => a[0] == SPName && a[1] == ParamName);

            if ((ies != null) && ies.Any())
                return ies.First()[2];

            try
            {
                using (SqlCommand Query = new SqlCommand())
                {
                    Query.Connection = command.Connection;
                    // Only SPECIFIC_NAME is compared, with no schema, and the lookup uses the
                    // caller's connection and transaction.
                    Query.CommandText = @"SELECT DATA_TYPE  FROM INFORMATION_SCHEMA.PARAMETERS WHERE SPECIFIC_NAME = @SpecificName AND PARAMETER_NAME = @ParameterName";
                    Query.Parameters.AddWithValue("@SpecificName", (object)SPName ?? "");
                    Query.Parameters.AddWithValue("@ParameterName", (object)ParamName ?? "");
                    Query.Transaction = command.Transaction;
                    using (SqlDataAdapter da = new SqlDataAdapter(Query))
                    {
                        DataTable dt = null;
                        // The server is queried only when _StartRecordNumber is -1. Otherwise no
                        // query runs and the method falls through to return "".
                        if (_StartRecordNumber == -1)
                        {
                            dt = new DataTable();
                            da.Fill(dt);
                            if (dt != null)
                            {
                                // The first row is used. When no parameter matches, there is no
                                // row, the indexer throws, and the empty catch makes the method
                                // return "" without caching anything.
                                String type = dt.Rows[0]["Data_Type"].ToString();
                                dt.Clear();
                                _types.Add(new string[] { SPName, ParamName, type });
                                return type;
                            }
                        }
                    }
                }
            }
            catch { }

            return "";
        }
        /// <summary>
        /// Runs QueryText as a non-query on the given connection and transaction, and records
        /// affected rows and elapsed time. On failure, DoError receives the exception and the
        /// result is false.
        /// </summary>
        public override bool ExecQuery(long SessionId, DbTransaction Trans, DbConnection AConnection, string QueryText)
        {
            SqlConnection connection = AConnection as SqlConnection;
            using (SqlCommand Query = new SqlCommand())
            {
                try
                {
                    ClearStatus();
                    Query.Connection = connection;
                    Query.CommandText = QueryText;
                    Query.Transaction = (SqlTransaction)Trans;
                    Query.CommandTimeout = CommandTimeOut;

                    int RowNumber;
                    DateTime time1 = DateTime.Now;
                    if (GetExecText != null)
                        GetExecText(SessionId, QueryText);
                    // SqlClient returns -1 here for statements that report no row count, such as
                    // DDL or batches under SET NOCOUNT ON.
                    RowNumber = Query.ExecuteNonQuery();
                    DateTime time2 = DateTime.Now;
                    this.FRowNumberEffect = RowNumber;
                    // Elapsed time is taken from the TimeSpan, so 1.25 seconds gives 1250.
                    this.FTimeMS = (int)((time2 - time1).TotalMilliseconds);

                    return true;
                }
                catch (Exception ex)
                {
                    Query.Dispose();
                    DoError(ex, "", QueryText, false);
                    return false;
                }

            }
        }
        /// <summary>
        /// Executes a stored procedure as a non-query. Parameters are set through SetSpParam, then
        /// BLOB values are applied, the command runs, and output values are read back. Every return
        /// path detaches the info-message handler it attached.
        /// </summary>
        public override bool ExecSp(SessionInformation si, long SessionId, DbTransaction Trans, DbConnection connection, string SPName, List<string> ParamsName, List<string> ParamsValue,List<NameValue> BLobFieldName,List<NameValue> TVPFieldName, Action<SqlInfoMessageEventArgs> InfoMessage)
        {
            SqlConnection sqlconnection = connection as SqlConnection;
            try
            {
                ClearStatus();
                // With a callback, FireInfoMessageEventOnUserErrors is turned on, so low-severity
                // server errors reach Connection_InfoMessage as messages instead of aborting with
                // an exception. The flag is turned off again on each exit path.
                if (InfoMessage != null)
                {
                    _InfoMessage = InfoMessage;
                    sqlconnection.FireInfoMessageEventOnUserErrors = true;
                    sqlconnection.InfoMessage += Connection_InfoMessage;
                }
                using (SqlCommand Query = new SqlCommand())
                {
                    Query.Connection = connection as SqlConnection;
                    Query.Transaction = (SqlTransaction)Trans;
                    Query.CommandType = CommandType.StoredProcedure;
                    Query.CommandText = SPName;
                    Query.CommandTimeout = CommandTimeOut;
                    String SpErrorMessage;
                    if (!SetSpParam(si,Query, ParamsName, ParamsValue, TVPFieldName, out SpErrorMessage))
                    {
                        if (InfoMessage != null)
                        {
                            sqlconnection.InfoMessage -= Connection_InfoMessage;
                            sqlconnection.FireInfoMessageEventOnUserErrors = false;
                        }
                        DoError(null, "خطا در ارسال پارامتر " + SpErrorMessage, SPName, false);
                        return false;
                    }
                    // BLOB values are looked up by exact parameter name with no "@" fallback. A
                    // missing name makes the collection indexer throw, and the outer catch reports
                    // it.
                    if (BLobFieldName != null)
                        foreach (NameValue nv in BLobFieldName)
                        {
                            Query.Parameters[nv.Name].Value = nv.Value;
                        }

                    DateTime time1 = DateTime.Now;
                    if (GetExecText != null)
                        GetExecText(SessionId, GetSpText(Query,SPName,Query.Parameters, TVPFieldName, BLobFieldName));
                    this.FRowNumberEffect = Query.ExecuteNonQuery();

                    // Output values are read only after ExecuteNonQuery, when InputOutput
                    // parameters hold the server's values. This step falls inside the timed
                    // interval.
                    SetOutPutParamValue(Query, ParamsName, ParamsValue);
                    DateTime time2 = DateTime.Now;
                    this.FTimeMS = (int)((time2 - time1).TotalMilliseconds);

                    if (InfoMessage != null)
                    {
                        sqlconnection.InfoMessage -= Connection_InfoMessage;
                        sqlconnection.FireInfoMessageEventOnUserErrors = false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (InfoMessage != null)
                {
                    sqlconnection.InfoMessage -= Connection_InfoMessage;
                    sqlconnection.FireInfoMessageEventOnUserErrors = false;
                }
                // This is the one error path that passes true as DoError's last argument.
                DoError(null, "خطا در اجرای روال " + ex.Message, SPName,true);
                return false;
            }
        }

        /// <summary>
        /// Convenience overload that runs the procedure without an info-message callback.
        /// </summary>
        public virtual bool ExecSp(SessionInformation si,long SessionId, DbTransaction Trans, DbConnection connection, string SPName, List<string> ParamsName, List<string> ParamsValue,List<NameValue> BLobFieldName, List<NameValue> TVPFieldName)
        {
            return this.ExecSp(si,SessionId, Trans, connection, SPName, ParamsName, ParamsValue, BLobFieldName,TVPFieldName, null);
        }
        /// <summary>
        /// Runs QueryText and returns its first result as a DataTable, or null after DoError on
        /// failure. Like ExecSp, it turns on FireInfoMessageEventOnUserErrors while a callback is
        /// attached.
        /// </summary>
        public override DataTable OpenQuery_DataTable(long SessionId, DbTransaction Trans, DbConnection AConnection, string QueryText, Action<SqlInfoMessageEventArgs> InfoMessage)
        {
            SqlConnection connection = AConnection as SqlConnection;
            try
            {
                if (InfoMessage != null)
                {
                    _InfoMessage = InfoMessage;
                    connection.FireInfoMessageEventOnUserErrors = true;
                    connection.InfoMessage += Connection_InfoMessage;
                }
                ClearStatus();
                DateTime time1 = DateTime.Now;
                using (SqlCommand Query = new SqlCommand(QueryText, connection))
                {
                    Query.Transaction = (SqlTransaction)Trans;
                    Query.CommandTimeout = CommandTimeOut;
                    using (SqlDataAdapter da = new SqlDataAdapter(Query))
                    {
                        if (GetExecText != null)
                            GetExecText(SessionId, QueryText);
                        DataTable dt = null;
                        // -1 means load every row. Any other value loads a window of the rows:
                        // with _StartRecordNumber 40 and _RecordCount 20, the adapter skips 40
                        // records and keeps the next 20.
                        if (_StartRecordNumber == -1)
                        {
                            dt = new DataTable();
                            da.Fill(dt);
                        }
                        else
                        {
                            using (DataSet ds = new DataSet())
                            {
                                // The ranged Fill overload needs a DataSet and a source table
                                // name, so a table is created in a temporary DataSet and that
                                // table is returned.
                                dt = ds.Tables.Add(@"not-filtred_table");
                                da.Fill(ds, _StartRecordNumber, _RecordCount, @"not-filtred_table");
                            }
                        }
                        DateTime time2 = DateTime.Now;
                        this.FTimeMS = (int)((time2 - time1).TotalMilliseconds);
                        if (InfoMessage != null)
                        {
                            connection.InfoMessage -= Connection_InfoMessage;
                            connection.FireInfoMessageEventOnUserErrors = false;
                        }
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                DoError(null, @"خطا در مرحله اجرا متن " + ex.Message, QueryText, false);
                if (InfoMessage != null)
                {
                    connection.InfoMessage -= Connection_InfoMessage;
                    connection.FireInfoMessageEventOnUserErrors = false;
                }
                return null;
            }

        }
        /// <summary>
        /// Opens its own connection from the given credentials and lists the databases whose
        /// database_id is above 4, which leaves out the built-in system databases. It returns null
        /// with err set on failure, and closes and disposes the connection on both paths.
        /// </summary>
        public override string[] GetDataBase(string ServerName, bool WindowsMode, string UserName, string Password, out string err)
        {
            ClearStatus();
            DateTime time1 = DateTime.Now;

            SqlConnection Connection = new SqlConnection();

            // The connection string is built with a connection string builder. Under Windows mode pooling
            // is turned off, so each call opens a new physical connection.
            Connection.ConnectionString = new SqlConnectionStringBuilder { Password = Password ?? "", UserID = UserName ?? "", IntegratedSecurity = WindowsMode, DataSource = ServerName ?? "", Pooling = !WindowsMode }.ConnectionString;
            err = "";
            try
            {
                Connection.Open();
                // A null table means OpenQuery_DataTable has already reported the error through
                // DoError. Only the connection cleanup is left here.
                DataTable dt = OpenQuery_DataTable(0, null, Connection, @"SELECT Name FROM sys.databases WHERE database_id > 4");
                if (dt == null)
                {
                    Connection.Close();
                    Connection.Dispose();
                    Connection = null;
                    return null;
                }
                string[] DataBases = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                    DataBases[i] = (string)dt.Rows[i]["Name"];
                DateTime time2 = DateTime.Now;
                // Elapsed time is built from the minute, second and millisecond parts. For
                // example, 10:00:59.900 to 10:01:00.100 gives (100-900) + (0-59)*1000 +
                // (1-0)*60000 = 200.
                this.FTimeMS = time2.Millisecond - time1.Millisecond + (time2.Second - time1.Second) * 1000 + (time2.Minute - time1.Minute) * 1000 * 60;

                Connection.Close();
                Connection.Dispose();
                Connection = null;
                return DataBases;
            }
            catch (Exception exception)
            {
                // The exception text goes both to err and to FErrorMessage. The connection is
                // closed only if Open succeeded.
                err = exception.Message;
                if (Connection.State == ConnectionState.Open)
                    Connection.Close();
                Connection.Dispose();
                Connection = null;
                DateTime time2 = DateTime.Now;
                time2.Subtract(time1);
                this.FTimeMS = time2.Millisecond - time1.Millisecond + (time2.Second - time1.Second) * 1000 + (time2.Minute - time1.Minute) * 1000 * 60;
                this.FErrorMessage.Append(exception.Message);
                return null;
            }
        }

        public override DataTable GetPlaces(string ServerName,string DBName, bool WindowsMode, string UserName, string Password, int TimeOut)
        {
            ClearStatus();
            DateTime time1 = DateTime.Now;

            using(SqlConnection connection = new SqlConnection())
            { 
                connection.ConnectionString = new SqlConnectionStringBuilder { Password = Password ?? "", UserID = UserName ?? "", ConnectTimeout = TimeOut, InitialCatalog = DBName ?? "", IntegratedSecurity = WindowsMode, DataSource = ServerName ?? "", Pooling = !WindowsMode }.ConnectionString;

                try
                {
                    connection.Open();
                    List<string> ParamName = new List<string>();
                    List<string> ParamValue = new List<string>();
                    ParamName.Add(@"@top");
                    ParamValue.Add( "1");
                    // No session information is passed, so SetSpParam skips paging. A null table
                    // from a failed call is returned as it is.
                    DataTable dt = this.OpenSp_DataTable(null,0, null,connection,@"Select_Source_Places",ParamName,ParamValue,null);

                    DateTime time2 = DateTime.Now;
                    this.FTimeMS = time2.Millisecond - time1.Millisecond + (time2.Second - time1.Second) * 1000 + (time2.Minute - time1.Minute) * 1000 * 60;
                    return dt;
                }
                catch (Exception exception)
                {
                    DateTime time2 = DateTime.Now;
                    time2.Subtract(time1);
                    this.FTimeMS = time2.Millisecond - time1.Millisecond + (time2.Second - time1.Second) * 1000 + (time2.Minute - time1.Minute) * 1000 * 60;
                    this.FErrorMessage.Append(exception.Message);
                    return null;
                }
            }
        }
        /// <summary>
        /// Runs a stored procedure and returns its first result as a DataTable, or null on failure.
        /// Unlike ExecSp it only subscribes the info handler and leaves
        /// FireInfoMessageEventOnUserErrors unchanged, so server errors still arrive as exceptions.
        /// </summary>
        public override DataTable OpenSp_DataTable(SessionInformation si, long SessionId, DbTransaction Trans, DbConnection AConnection, string SPName, List<string> ParamsName, List<string> ParamsValue, List<NameValue> TVPFieldName, Action<SqlInfoMessageEventArgs> InfoMessage,List<NameValue> BLobFieldName)
        {
            SqlConnection connection = AConnection as SqlConnection;
            try
            {
                if (InfoMessage != null)
                {
                    _InfoMessage = InfoMessage;
                    connection.InfoMessage += Connection_InfoMessage;
                }
                ClearStatus();
                using (SqlCommand Query = new SqlCommand())
                {
                    Query.Connection = connection;
                    Query.CommandType = CommandType.StoredProcedure;
                    Query.CommandText = SPName;
                    Query.CommandTimeout = CommandTimeOut;
                    Query.Transaction = (SqlTransaction)Trans;

                    string SpErrorMessage;
                    if (!SetSpParam(si,Query, ParamsName, ParamsValue,TVPFieldName, out SpErrorMessage))
                    {
                        if (InfoMessage != null)
                            connection.InfoMessage -= Connection_InfoMessage;
                        DoError(null, SpErrorMessage, SPName, false);
                        return null;
                    }
                    // BLOB values need the exact parameter name, as in ExecSp.
                    if (BLobFieldName != null)
                        foreach (NameValue nv in BLobFieldName)
                        {
                            Query.Parameters[nv.Name].Value = nv.Value;
                        }

                    DateTime time1 = DateTime.Now;
                    using (SqlDataAdapter da = new SqlDataAdapter(Query))
                    {
                        if (GetExecText != null)
                            GetExecText(SessionId, GetSpText(Query, SPName,Query.Parameters, TVPFieldName,null));
                        DataTable dt = null;
                        // Row windowing follows _StartRecordNumber and _RecordCount in the same
                        // way as OpenQuery_DataTable.
                        if (_StartRecordNumber == -1)
                        {
                            dt = new DataTable();
                            da.Fill(dt);
                        }
                        else
                        {
                            using (DataSet ds = new DataSet())
                            {
                                dt = ds.Tables.Add(@"not-filtred_table");
                                da.Fill(ds, _StartRecordNumber, _RecordCount, @"not-filtred_table");
                            }
                        }

                        // Output values are read after Fill, because the adapter has closed its
                        // reader by then and SqlClient only fills output parameters once the
                        // reader is closed.
                        SetOutPutParamValue(Query, ParamsName, ParamsValue);
                        DateTime time2 = DateTime.Now;
                        this.FTimeMS = (int)((time2 - time1).TotalMilliseconds);
                        if (InfoMessage != null)
                        {
                            connection.InfoMessage -= Connection_InfoMessage;
                        }

                        return dt;
                    }
                }
            }
            catch (Exception exception)
            {
                DoError(null, @"خطا در اجرای روال " + exception.Message, SPName, false);
                if (InfoMessage != null)
                {
                    connection.InfoMessage -= Connection_InfoMessage;
                }
                return null;
            }
        }

        /// <summary>
        /// Runs QueryText and loads every result set into a DataSet. While the fill runs, the pair
        /// {Identity, command} sits in ListCommands, so the running command can be found by
        /// Identity.
        /// </summary>
        public override DataSet OpenQuery_DataSet(long SessionId, int Identity, DbTransaction Trans, DbConnection AConnection, string QueryText)
        {
            SqlConnection connection = AConnection as SqlConnection;
            object[] item = null;
            try
            {
                ClearStatus();

                DateTime time1 = DateTime.Now;
                using (SqlCommand Query = new SqlCommand(QueryText, connection))
                {
                    item = new object[] { Identity, Query };
                    this.ListCommands.Add(item);
                  
                    Query.Transaction = (SqlTransaction)Trans;
                    Query.CommandTimeout = CommandTimeOut;
                    using (SqlDataAdapter da = new SqlDataAdapter(Query))
                    {
                        if (GetExecText != null)
                            GetExecText(SessionId, QueryText);
                        DataSet dt = new DataSet();
                        da.Fill(dt);
                        // After the fill, the first entry whose Identity matches is cancelled and
                        // removed. If two calls share an Identity, the entry removed can be the
                        // one the other call registered.
                        object[] ObjCommand = this.ListCommands.Where(a => CustomExtensions.ToInt(a[0], 0) == Identity).FirstOrDefault();
                        if (ObjCommand.Count() > 0)
                        {
                            (ObjCommand[1] as SqlCommand).Cancel();
                            this.ListCommands.Remove(ObjCommand);
                        }
                        DateTime time2 = DateTime.Now;
                        this.FTimeMS = (int)((time2 - time1).TotalMilliseconds);
                        return dt;
                    }
                }
            }
            catch (Exception e)
            {
                DoError(null, @"خطا در مرحله اجرا متن " + e.Message, QueryText, false);
                // On failure, the entry this call added is removed by reference, so ListCommands
                // does not keep the disposed command.
                this.ListCommands.Remove(item);
                return null;
            }

        }
        /// <summary>
        /// Executes QueryText on the layer's own FConnection with no transaction, and returns an
        /// open reader. The caller owns the reader and must close it; the command is not disposed
        /// here, and FConnection must already be open.
        /// </summary>
        public override DbDataReader OpenQuery_DataReder(long SessionId, string QueryText)
        {
            try
            {
                ClearStatus();
                SqlCommand cmd = new SqlCommand(QueryText, this.FConnection as SqlConnection);
                cmd.CommandTimeout = this.CommandTimeOut;

                DateTime time1 = DateTime.Now;
                if (GetExecText != null)
                    GetExecText(SessionId, QueryText);
                SqlDataReader dataReader = cmd.ExecuteReader();
                DateTime time2 = DateTime.Now;
                // Only the time to ExecuteReader returning is measured, not the time to read the
                // rows. It uses the same minute/second/millisecond arithmetic as GetDataBase.
                this.FTimeMS = time2.Millisecond - time1.Millisecond + (time2.Second - time1.Second) * 1000 + (time2.Minute - time1.Minute) * 1000 * 60;
                return dataReader;

            }
            catch (Exception exception)
            {
                DoError(exception, "", QueryText, false);
                return null;
            }
        }
        /// <summary>
        /// Runs a stored procedure and returns all its result sets in a DataSet, or null after
        /// DoError on failure. It takes no info-message callback and does not apply the
        /// _StartRecordNumber window.
        /// </summary>
        public override DataSet OpenSp_DataSet(SessionInformation si, long SessionId, DbTransaction Trans, DbConnection AConnection, string SPName, List<string> ParamsName, List<string> ParamsValue, List<NameValue> TVPFieldName)
        {
            SqlConnection connection = AConnection as SqlConnection;
            try
            {
                ClearStatus();
                using (SqlCommand Query = new SqlCommand())
                {
                    Query.Connection = connection;
                    Query.CommandType = CommandType.StoredProcedure;
                    Query.CommandText = SPName;
                    Query.CommandTimeout = CommandTimeOut;
                    Query.Transaction = (SqlTransaction)Trans;
                    string SpErrorMessage;
                    if (!SetSpParam(si,Query, ParamsName, ParamsValue,TVPFieldName, out SpErrorMessage))
                    {
                        DoError(null, SpErrorMessage, SPName, false);
                        return null;
                    }

                    // TVP values are assigned again here by exact name. An entry that matched in
                    // SetSpParam only through the "@" fallback makes this indexer throw, and the
                    // catch reports it as an execution error.
                    if (TVPFieldName != null)
                        foreach (NameValue nv in TVPFieldName)
                        {
                            Query.Parameters[nv.Name].Value = nv.Value;
                        }

                    DateTime time1 = DateTime.Now;
                    using (SqlDataAdapter da = new SqlDataAdapter(Query))
                    {
                        if (GetExecText != null)
                            GetExecText(SessionId, GetSpText(Query, SPName,Query.Parameters,TVPFieldName,null));
                        DataSet dt = new DataSet();
                        // Fill adds one table per result set, named Table, Table1 and so on.
                        da.Fill(dt);

                        // Output values are read once all result sets are loaded and the reader is
                        // closed.
                        SetOutPutParamValue(Query, ParamsName, ParamsValue);
                        DateTime time2 = DateTime.Now;
                        this.FTimeMS = (int)((time2 - time1).TotalMilliseconds);
                        return dt;
                    }
                }
            }
            catch (Exception exception)
            {
                DoError(null, @"خطا در اجرای روال " + exception.Message, SPName, false);
                return null;
            }
        }
    }
}
