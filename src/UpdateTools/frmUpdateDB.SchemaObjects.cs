/*
 * Rebuilds database schema objects inside one caller-supplied transaction. It drops procedures,
 * functions, triggers and views, then drops foreign keys. It drops or creates indexes from the
 * "UniqIndex" section of _Xe and adds foreign keys from its "Relationship" section. Each stage
 * bumps progressBar1 by one and finds its own _dtSetup row by the Remark column. It shows that
 * row's Result and ProgressCount in label9 and label10, sizes progressBar2 to the item count, then
 * runs one SQL statement per item. Failures go to AddErrorLog and make the stage return false, and
 * most loops continue after an error; GetDBIndex supplies the existing-index catalog that the
 * index stages compare against the XML.
 */
namespace UpdateTools
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using Telerik.WinControls.UI;
    using Types;

    public partial class frmUpdateDB : BaseF2.frmBase
    {
        /// <summary>
        /// Drops every procedure, function, trigger and view returned by getSPorFunObjectNames. The
        /// first column selects the DROP keyword (1 PROCEDURE, 2 and 3 FUNCTION, 4 TRIGGER, 5 VIEW).
        /// An error is logged for each object, and the loop continues.
        /// </summary>
        private bool CreateOrAlterProceduresOrFunctions(DbTransaction scTransaction)
        {
            // Starts true and turns false on the first failed drop; it is never reset, so one
            // failure makes the whole stage report false.
            bool flag = true;
            string msg = string.Empty;
            this.FreshProcessList();
            // The outer bar moves one step per stage; the bound check keeps Value from passing
            // Maximum, which a WinForms ProgressBar rejects with ArgumentOutOfRangeException.
            if ((this.progressBar1.Value + 1) <= this.progressBar1.Maximum)
            {
                this.progressBar1.Value++;
            }
            // Exactly one _dtSetup row must carry Remark PROCEDURE, compared in upper case so
            // stored casing does not matter; two matches make SingleOrDefault throw, and none
            // leaves row null so the next line fails.
            DataRow row = this._dtSetup.AsEnumerable().Where<DataRow>(st => st["Remark"].ToString().ToUpper() == "PROCEDURE").SingleOrDefault<DataRow>();
            this.label9.Text = row["Result"].ToString();
            // getSPorFunObjectNames runs once here, but the projection over its rows is lazy and
            // is walked twice, by Count and by foreach; column 0 must hold an int and column 1 a
            // string, or Field<T> throws during enumeration.
            var allList = from st in this.getSPorFunObjectNames(scTransaction).AsEnumerable()
                          select new { id = st.Field<int>(0), name = st.Field<string>(1) };
            string drop = string.Empty;
            row["ProgressCount"] = (allList == null) ? 0 : allList.Count();
            this.label10.Text = row["ProgressCount"].ToString();
            this.progressBar2.Maximum = (int)row["ProgressCount"];
            this.progressBar2.Value = 0;
            foreach (var item in allList)
            {
                try
                {
                    if (item.id == 1)
                    {
                        drop = "PROCEDURE";
                    }
                    else if (item.id == 2)
                    {
                        drop = "FUNCTION";
                    }
                    else if (item.id == 3)
                    {
                        drop = "FUNCTION";
                    }
                    else if (item.id == 4)
                    {
                        drop = "TRIGGER";
                    }
                    else if (item.id == 5)
                    {
                        drop = "VIEW";
                    }
                    // For example id 2 and name dbo.fnTotal give "DROP FUNCTION dbo.fnTotal;". A
                    // false return is turned into an exception so it reaches the same catch, and
                    // the same logging, as any other error.
                    if (!this.ExecuteSetupSql("DROP " + drop + " " + item.name + ";", scTransaction, row, eObjectType.none, "", out msg, true))
                    {
                        throw new Exception(msg);
                    }
                    // The loop runs on the UI thread; DoEvents lets the labels and bars repaint
                    // between statements.
                    Application.DoEvents();
                }
                catch (Exception exception)
                {
                    this.AddErrorLog("drop", item.name, exception.Message, item.name, true);
                    flag = false;
                }
            }
            return flag;
        }

        /// <summary>
        /// Drops every foreign key now in the database, one ALTER TABLE per key, using the same
        /// progress and error-log pattern as the other stages.
        /// </summary>
        private bool CreateOrAlterTables(DbTransaction scTransaction)
        {
            this.FreshProcessList();
            if ((this.progressBar1.Value + 1) <= this.progressBar1.Maximum)
            {
                this.progressBar1.Value++;
            }
            bool flag = true;
            string msg = string.Empty;
            DataTable table = new DataTable();
            // parent_object_id is the table that owns the key, which is the table the DROP
            // CONSTRAINT has to target.
            string selectSql = "SELECT fk.name AS FkName, OBJECT_NAME(fk.parent_object_id) AS MTable FROM sys.foreign_keys fk";
            this.FillDataTable(selectSql, scTransaction, table, out msg);
            DataRow row = this._dtSetup.AsEnumerable().Where<DataRow>(st => st["Remark"].ToString().ToUpper() == "TABLE").SingleOrDefault<DataRow>();
            this.label9.Text = row["Result"].ToString();
            var fkList = from st in table.AsEnumerable()
                         select new { FkName = st.Field<string>("FkName"), MTable = st.Field<string>("MTable") };
            // The IF OBJECT_ID guard turns a key that is already gone into a no-op instead of an
            // error.
            string cmdText = "IF OBJECT_ID('{0}') IS NOT NULL ALTER TABLE {1} DROP CONSTRAINT {2}";
            string createSql = string.Empty;
            row["ProgressCount"] = (fkList != null) ? fkList.Count() : 0;
            this.label10.Text = row["ProgressCount"].ToString();
            this.progressBar2.Value = 0;
            this.progressBar2.Maximum = (int)row["ProgressCount"];
            foreach (var fk in fkList)
            {
                try
                {
                    Application.DoEvents();
                    // The key name fills both {0} and {2}; for key FK_Order_Customer on table
                    // Orders this gives "IF OBJECT_ID('FK_Order_Customer') IS NOT NULL ALTER TABLE
                    // Orders DROP CONSTRAINT FK_Order_Customer".
                    createSql = string.Format(cmdText, fk.FkName, fk.MTable, fk.FkName);
                    if (!this.ExecuteSetupSql(createSql, scTransaction, row, eObjectType.none, "", out msg, true))
                    {
                        throw new Exception(msg);
                    }
                }
                catch (Exception exception)
                {
                    // The full statement is logged so the failed drop can be rerun by hand.
                    this.AddErrorLog("create", fk.FkName, exception.Message, createSql, true);
                    flag = false;
                }
            }
            return flag;
        }

        /// <summary>
        /// With bAlter false, drops the database indexes whose names are not listed in the
        /// UniqIndex XML and stops at the first failed drop. With bAlter true, reads existing
        /// unique non-primary-key indexes and issues one statement each, logging failures and going
        /// on.
        /// </summary>
        private bool CreateOrAlterUniqueIndexs(DbTransaction scTransaction, bool bAlter)
        {
            string msg;
            if (!bAlter)
            {
                // A null result means GetDBIndex already logged its own error, so this stage just
                // reports failure.
                DataTable uniqIndexInf = this.GetDBIndex(scTransaction, out msg);
                if (uniqIndexInf == null)
                {
                    return false;
                }
                EnumerableRowCollection<DataRow> enumerable = uniqIndexInf.AsEnumerable();
                var enumerable2 = from p in this._Xe.Element("UniqIndex").Elements()
                                  select new
                                  {
                                      indName = p.Attribute("Name").Value,
                                      tableName = p.Element("TableName").Value,
                                      colName = p.Element("Fields").Value,
                                      groupName = p.Element("Group").Value,
                                      isPk = Convert.ToInt32(p.Element("IsPK").Value),
                                      IsUnique = Convert.ToInt32(p.Element("IsUnique").Value),
                                      IncludeNames = p.Element("IncludedColumns").Value,
                                      Filter = p.Element("Filter").Value
                                  };
                // ToList reads the XML once. A missing element throws NullReferenceException and a
                // non-numeric IsPK or IsUnique throws FormatException here, before the try, so
                // both leave the method instead of being logged.
                var listToAdd = enumerable2.ToList();
                try
                {
                    // Keeps database rows whose index name is absent from the XML, compared as
                    // exact, case-sensitive strings; if the XML lists IX_A and the database has
                    // IX_A and IX_B, only IX_B's rows remain.
                    var innerKeys = from row in enumerable.Where<DataRow>(t => !listToAdd.Select(p => p.indName).ToList<string>().Contains(t.Field<string>("indName")))
                                    select new { TableName = row.Field<string>("tableName"), indName = row.Field<string>("indName"), IsPK = row.Field<int>("IS_PRIMARY_KEY"), IsUnique = row.Field<int>("IS_UNIQUE") };
                    // Anonymous types compare by value over all four properties, so the several
                    // rows GetDBIndex returns for a multi-column index collapse into one drop.
                    var list2 = innerKeys.Distinct().ToList();
                    string droptablename = "";
                    foreach (var item2 in list2)
                    {
                        // Primary keys and names in _lstItems are dropped as constraints; all
                        // other indexes use DROP INDEX ... ON dbo.table.
                        droptablename = ((item2.IsPK == 1) || this._lstItems.Contains(item2.indName)) ? ("alter table dbo." + item2.TableName + " drop constraint " + item2.indName) : ("drop index " + item2.indName + " on dbo." + item2.TableName);
                        if (!this.ExecuteSqlCommand(droptablename, scTransaction, out msg, null))
                        {
                            this.AddErrorLog("error", "", msg, droptablename, true);
                            return false;
                        }
                    }
                    // True here means every unlisted index was dropped, or there was none to drop.
                    return true;
                }
                catch (Exception exception)
                {
                    this.AddErrorLog("error", "", exception.Message, "", true);
                    return false;
                }
            }
            // From here on the bAlter true path runs: it records failures per index and keeps
            // going.
            bool allCreated = true;
            msg = string.Empty;
            this.FreshProcessList();
            if ((this.progressBar1.Value + 1) <= this.progressBar1.Maximum)
            {
                this.progressBar1.Value++;
            }
            string cmdText = "SELECT i.name AS indName,tbl.name AS tableName,si.catalog_group_name AS Groupname FROM sys.indexes AS i INNER JOIN sys.tables AS tbl ON tbl.object_id=i.object_id AND tbl.Type='U' INNER JOIN sys.stats AS st ON st.object_id = tbl.object_id WHERE i.is_disabled = 0 and i.type in(1,2,3) and i.is_primary_key=0 and i.is_unique=1 and tbl.name <>'sysdiagrams' and i.name <> '_WA_Sys_table_number_0'";
            DataTable table2 = new DataTable();
            this.FillDataTable(cmdText, scTransaction, table2, out msg);
            // One row per key column of each nonclustered index on a user table; this table is
            // read only by the test inside the loop.
            cmdText = "SELECT c.name AS colName,t.name AS TableName,i.name AS indName,ic.is_included_column AS IsIncluded   FROM sys.indexes AS i INNER JOIN sys.tables AS t ON t.object_id = i.object_id AND i.type =2   and t.Type='U' INNER JOIN sys.index_columns AS ic ON i.object_id = ic.object_id AND i.index_id = ic.index_id AND ic.is_included_column = 0   INNER JOIN sys.columns AS c ON c.column_id = ic.column_id AND c.object_id = ic.object_id";
            DataTable table3 = new DataTable();
            this.FillDataTable(cmdText, scTransaction, table3, out msg);
            // Needs exactly one _dtSetup row with Remark UNIQINDEX, on the same rule as the other
            // stages.
            DataRow drSubstepResult = this._dtSetup.AsEnumerable().Where<DataRow>(t => t["Remark"].ToString().ToUpper() == "UNIQINDEX").SingleOrDefault<DataRow>();
            this.label9.Text = drSubstepResult["Result"].ToString();
            cmdText = "CREATE INDEX {0} on dbo.{1} ({2})";
            string str2 = string.Empty;
            string cmdTXT = string.Empty;
            // Progress is counted in rows of the index query, so the bar advances per row, not per
            // distinct index.
            drSubstepResult["ProgressCount"] = (table2 == null) ? 0 : table2.Rows.Count;
            this.label10.Text = drSubstepResult["ProgressCount"].ToString();
            this.progressBar2.Value = 0;
            this.progressBar2.Maximum = (int)drSubstepResult["ProgressCount"];
            foreach (DataRow row3 in table2.Rows)
            {
                try
                {
                    Application.DoEvents();
                    // An index is sent to the alternate pattern when its column is used as an
                    // included column in an index on that table, or when its name is in
                    // _lstItems.
                    if (table3.AsEnumerable().Where<DataRow>(x => ((x.Field<string>("tableName") == row3["TableName"].ToString()) && (x.Field<string>("colName") == row3["ColName"].ToString())) && (x.Field<int>("IsIncluded") == 1)).Any<DataRow>() || this._lstItems.Contains(row3["indName"].ToString()))
                    {
                        cmdTXT = string.Format(str2, row3["indName"].ToString(), row3["TableName"].ToString());
                    }
                    else
                    {
                        cmdTXT = string.Format(cmdText, row3["indName"].ToString(), row3["TableName"].ToString());
                    }
                    // The message is rethrown so the catch logs it together with the index name
                    // and the statement that was tried.
                    if (!this.ExecuteSetupSql(cmdTXT, scTransaction, drSubstepResult, eObjectType.none, "", out msg, true))
                    {
                        throw new Exception(msg + Environment.NewLine + msg);
                    }
                }
                catch (Exception exception2)
                {
                    this.AddErrorLog("create", row3["indName"].ToString(), exception2.Message, cmdTXT, true);
                    allCreated = false;
                }
            }
            return allCreated;
        }

        /// <summary>
        /// Creates indexes from the UniqIndex XML by calling CreateOrAlterUniqueIndex once per
        /// entry. It passes the existing-index rows along so that each call can skip an index that
        /// already exists or replace a duplicate.
        /// </summary>
        private bool CreateOrAlterUniqueIndexs1(DbTransaction scTransaction, bool bAlter)
        {
            this.FreshProcessList();
            string msg = "";
            DataTable dBIndex = new DataTable();
            if (!bAlter)
            {
                // The catalog is fetched only when bAlter is false; otherwise dBIndex stays an
                // empty table, which the per-index call never reads in that mode.
                dBIndex = this.GetDBIndex(scTransaction, out msg);
                if (dBIndex == null)
                {
                    return false;
                }
            }
            var allindexRows = dBIndex.AsEnumerable();
            if ((this.progressBar1.Value + 1) <= this.progressBar1.Maximum)
            {
                this.progressBar1.Value++;
            }
            bool flag = true;
            var enumerable2 = from p in this._Xe.Element("UniqIndex").Elements()
                              select new
                              {
                                  indName = p.Attribute("Name").Value,
                                  tableName = p.Element("TableName").Value,
                                  colName = p.Element("Fields").Value,
                                  groupName = p.Element("Group").Value,
                                  isPk = Convert.ToInt32(p.Element("IsPK").Value),
                                  IsUnique = Convert.ToInt32(p.Element("IsUnique").Value),
                                  IncludeNames = p.Element("IncludedColumns").Value,
                                  Filter = p.Element("Filter").Value
                              };
            var uniqIndexSettings = enumerable2.ToList();
            // Same UNIQINDEX row lookup as the other index stage; its ProgressCount here is the
            // number of XML entries.
            DataRow drSubstepResult = this._dtSetup.AsEnumerable().Where<DataRow>(t => t["Remark"].ToString().ToUpper() == "UNIQINDEX").SingleOrDefault<DataRow>();
            this.label9.Text = drSubstepResult["Result"].ToString();
            string createSql = string.Empty;
            drSubstepResult["ProgressCount"] = (uniqIndexSettings == null) ? 0 : uniqIndexSettings.Count();
            this.label10.Text = drSubstepResult["ProgressCount"].ToString();
            this.progressBar2.Value = 0;
            this.progressBar2.Maximum = (int)drSubstepResult["ProgressCount"];
            // Every entry is tried whatever happened before; the callee logs its own errors, so
            // only the overall flag is kept here.
            foreach (var setting in uniqIndexSettings)
            {
                Application.DoEvents();
                if (!this.CreateOrAlterUniqueIndex(scTransaction, drSubstepResult, setting.tableName, setting.indName, setting.colName, setting.groupName, setting.isPk, setting.IsUnique, setting.IncludeNames, setting.Filter, bAlter, allindexRows))
                {
                    flag = false;
                }
            }
            return flag;
        }

        /// <summary>
        /// Builds and runs the statement for one XML index entry and returns false only if it
        /// logged an error. Without bAlter, an index already present by table and name counts as
        /// done, and another index with the same column list is dropped first. The template is then
        /// chosen from isPk and IsUnique.
        /// </summary>
        private bool CreateOrAlterUniqueIndex(DbTransaction scTransaction, DataRow drSubstepResult, string tableName, string indName, string fieldStr, string groupName, int isPk, int IsUnique, string IncludeFieldStr, string filter, bool bAlter, EnumerableRowCollection<DataRow> DBIndex)
        {
            bool flag = true;
            string createSql = string.Empty;
            string msg = string.Empty;
            if (!bAlter)
            {
                // For table Orders and index IX_Orders_No, an existing matching row makes the
                // method return true with no SQL, which the caller counts as success.
                EnumerableRowCollection<DataRow> query = from row in DBIndex
                                                         where (row.Field<string>("tableName") == tableName) && (row.Field<string>("indName") == indName)
                                                         select row;
                if ((query == null) || (query.Count<DataRow>() > 0))
                {
                    return true;
                }
                // colName is compared as one whole string with fieldStr, so a match needs the XML
                // Fields text to equal GetDBIndex's column list exactly, including order and
                // separators.
                EnumerableRowCollection<DataRow> onlyfk = from row in DBIndex
                                                          where (row.Field<string>("tableName") == tableName) && (row.Field<string>("colName") == fieldStr)
                                                          select row;
                // Another index on the same table with the same column list is dropped first so
                // the new one does not duplicate it. A primary key or a name listed in _lstItems
                // is a constraint and needs ALTER TABLE ... DROP CONSTRAINT; anything else uses
                // DROP INDEX.
                if ((onlyfk != null) && (onlyfk.Count<DataRow>() > 0))
                {
                    string dropsql = "";
                    dropsql = ((onlyfk.First<DataRow>().Field<int>("IsPrimaryKey") == 1) || this._lstItems.Contains(indName)) ? ("alter table " + tableName + " drop constraint " + indName) : ("drop index " + indName + " on " + tableName);
                    if (!this.ExecuteSqlCommand(dropsql, scTransaction, out msg, null))
                    {
                        // The drop statement is logged as both the object and the SQL, and the
                        // method stops before any create is tried.
                        this.AddErrorLog("error", dropsql, msg, dropsql, true);
                        return false;
                    }
                }
            }
            string sqlCreateClusteredIndex = "CREATE Clustered INDEX {0} ON {1} ({2})  ON {3}";
            string sqlCreateUniqueIndex = "ALTER TABLE {1} ADD CONSTRAINT {0} PRIMARY KEY CLUSTERED ({2})  ON {3}";
            string sqlCreateIndex = "CREATE UNIQUE NONCLUSTERED INDEX {0} ON {1} ({2}) {4}  ON {5}";
            // A filter such as "Status = 1" becomes "WHERE Status = 1"; null or empty becomes an
            // empty string.
            filter = string.IsNullOrEmpty(filter) ? "" : ("WHERE " + filter);
            // isPk 1 takes the clustered template, isPk 0 with IsUnique 1 takes the constraint
            // template, and any other pair falls through to the unique nonclustered template.
            if (isPk == 1)
            {
                createSql = string.Format(sqlCreateClusteredIndex, new object[] { tableName, indName, fieldStr, groupName });
            }
            else if ((isPk == 0) && (IsUnique == 1))
            {
                // A blank or whitespace-only list passes an empty string in the include slot;
                // XElement.Value is never null, so Trim is always safe to call here.
                if (IncludeFieldStr.Trim() == "" || IncludeFieldStr == string.Empty)
                {
                    createSql = string.Format(sqlCreateUniqueIndex, new object[] { indName, tableName, fieldStr, "", groupName, filter });
                }
                else
                {
                    // For example "Amount, Qty" becomes "INCLUDE (Amount, Qty) ", with the
                    // trailing space kept as a separator before the next clause.
                    IncludeFieldStr = "INCLUDE (" + IncludeFieldStr + ") ";
                    createSql = string.Format(sqlCreateUniqueIndex, new object[] { indName, tableName, fieldStr, IncludeFieldStr, groupName, filter });
                }
            }
            else
            {
                if (IncludeFieldStr.Trim() == "" || IncludeFieldStr == string.Empty)
                {
                    createSql = string.Format(sqlCreateIndex, new object[] { indName, tableName, fieldStr, "", groupName, filter });
                }
                else
                {
                    IncludeFieldStr = "INCLUDE (" + IncludeFieldStr + ") ";
                    createSql = string.Format(sqlCreateIndex, new object[] { indName, tableName, fieldStr, IncludeFieldStr, groupName, filter });
                }
            }
            // ExecuteSetupSql gets the stage row so the outcome is recorded against UNIQINDEX; a
            // failure is logged with the index name and the statement.
            if (!this.ExecuteSetupSql(createSql, scTransaction, drSubstepResult, eObjectType.none, "", out msg, true))
            {
                flag = false;
                this.AddErrorLog("create", indName, msg, createSql, true);
            }
            return flag;
        }

        /// <summary>
        /// Reads existing indexes on the caller's transaction with a 480-second timeout; the
        /// as-casts mean the connection and transaction must be SqlClient types. The inner query
        /// returns one row per column of each nonclustered index, skipping sysdiagrams and column
        /// names that match 'DF_%', where _ is a LIKE wildcard. Key and included columns are joined
        /// with FOR XML PATH(''), commas become spaces and the last character is cut. On any
        /// exception it logs, sets msg and returns null, which callers treat as failure.
        /// </summary>
        protected DataTable GetDBIndex(DbTransaction tran, out string msg)
        {
            try
            {
                SqlCommand command = new SqlCommand();
                command.CommandTimeout = 480;
                command.Connection = tran.Connection as SqlConnection;
                command.Transaction = tran as SqlTransaction;
                command.CommandText = "SELECT sys.objects.name AS indName ,sys.objects.parent_object_id ,tbl.name AS TableName ,sys.objects.type_desc AS IndType ,st.auto_created AS IsAutoCreate ,si.index_id ,sys.objects.type ,si.Name AS IndexName ,sys.indexes.is_unique AS IS_UNIQUE ,sys.indexes.is_primary_key AS IS_PRIMARY_KEY ,sc.name + ' ' AS colNameLarge ,CASE WHEN sc.colstring IS NULL THEN sc.name + ' ' ELSE LEFT(replace(rtrim(sc.colstring) ,',' ,' '),Len(replace(rtrim(sc.colstring) ,',' ,' ')) - 1) END AS colName ,CASE WHEN sc.IncludedColumns IS NULL THEN sc.IncludedColumns ELSE LEFT(replace(rtrim(sc.IncludedColumns) ,',' ,' '),Len(replace(rtrim(sc.IncludedColumns) ,',' ,' ')) - 1) END AS IncludedColumns ,si.catalog_group_name AS Groupname FROM sys.objects INNER JOIN sys.tables AS tbl ON tbl.object_id = sys.objects.parent_object_id AND tbl.Type = 'U' INNER JOIN sys.stats AS st ON st.object_id = tbl.object_id INNER JOIN sys.indexes ON tbl.object_id = sys.indexes.object_id AND st.stats_id = sys.indexes.index_id INNER JOIN (SELECT c.object_id ,c.index_id ,c.index_column_id ,t.name AS tableName ,t.type_desc AS Tabletype ,i.name AS indName ,( SELECT cast(z.name AS VARCHAR(255)) + ',' FROM sys.columns z WHERE z.object_id = t.object_id AND ( SELECT is_included_column FROM sys.index_columns WHERE sys.index_columns.object_id = c.object_id AND sys.index_columns.index_id = c.index_id AND sys.index_columns.is_included_column = 0 AND sys.index_columns.column_id = z.column_id ) = 0 AND z.name NOT LIKE 'DF_%' GROUP BY z.name FOR XML PATH('') ) AS colstring ,( SELECT cast(z.name AS VARCHAR(255)) + ',' FROM sys.columns z WHERE z.object_id = t.object_id AND ( SELECT is_included_column FROM sys.index_columns WHERE sys.index_columns.object_id = c.object_id AND sys.index_columns.index_id = c.index_id AND sys.index_columns.is_included_column = 1 AND sys.index_columns.column_id = z.column_id ) = 1 AND z.name NOT LIKE 'DF_%' GROUP BY z.name FOR XML PATH('') ) AS IncludedColumns ,ic.is_descending_key ,ic.is_included_column ,c.name FROM sys.indexes AS i INNER JOIN sys.tables AS t ON t.object_id = i.object_id And t.name <> 'sysdiagrams' and i.name <>'_WA_Sys_table_number_0' AND i.type = 2 INNER JOIN sys.index_columns AS ic ON i.object_id = ic.object_id AND i.index_id = ic.index_id INNER JOIN sys.columns AS c ON c.column_id = ic.column_id AND c.object_id = ic.object_id) AS sc ON sc.object_id = sys.indexes.object_id AND sys.indexes.index_id = sc.index_id ORDER BY tbl.name,sys.indexes.name";
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable table = new DataTable();
                adapter.Fill(table);
                msg = "";
                return table;
            }
            catch (Exception exception)
            {
                msg = exception.Message;
                this.AddErrorLog("sql", "sql", msg, "", true);
            }
            return null;
        }

        /// <summary>
        /// Reads statistics rather than indexes: sys.stats rows with object_id above 100 whose name
        /// contains _WA_Sys, the name prefix SQL Server gives auto-created column statistics; in
        /// LIKE the underscores also match any single character. Errors are logged and give null
        /// with msg set.
        /// </summary>
        protected DataTable GetUniqIndexs(DbTransaction tran, out string msg)
        {
            try
            {
                SqlCommand command = new SqlCommand();
                command.CommandTimeout = 480;
                command.Connection = tran.Connection as SqlConnection;
                command.Transaction = tran as SqlTransaction;
                command.CommandText = "SELECT  name , Type as IndType, auto_created FROM sys.stats WHERE object_id > 100 and name like '%_WA_Sys%'";
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable table = new DataTable();
                adapter.Fill(table);
                msg = "";
                return table;
            }
            catch (Exception exception)
            {
                msg = exception.Message;
                this.AddErrorLog("sql", "sql", msg, "", true);
            }
            return null;
        }

        /// <summary>
        /// Adds one foreign key per Relationship element of _Xe and then passes each key to DepFK.
        /// Failures from either step are logged per key and the loop continues.
        /// </summary>
        private bool CreateOrAlterForeignKeyCascades(DbTransaction scTransaction)
        {
            CustomException exception = null;
            this.FreshProcessList();
            if ((this.progressBar1.Value + 1) <= this.progressBar1.Maximum)
            {
                this.progressBar1.Value++;
            }
            bool flag = true;
            string msg = string.Empty;
            DataTable table = new DataTable();
            // {6} takes the delete clause and {5} the update clause, so the delete text comes
            // first; Stable Orders, name FK_O_C, Scol CustId, Mtable Customer, Mcol Id and CasDel
            // 1 give "ALTER TABLE Orders ADD CONSTRAINT FK_O_C FOREIGN KEY (CustId) REFERENCES
            // Customer (Id) ON DELETE CASCADE ".
            string cmdText = "ALTER TABLE {0} ADD CONSTRAINT {1} FOREIGN KEY ({2}) REFERENCES {3} ({4}) {6} {5}";
            var enumerable = from p in this._Xe.Element("Relationship").Elements()
                             select new
                             {
                                 name = p.Attribute("Name").Value,
                                 Stable = p.Element("Stable").Value,
                                 Scol = p.Element("Scol").Value,
                                 Mtable = p.Element("Mtable").Value,
                                 Mcol = p.Element("Mcol").Value,
                                 CasDel = Convert.ToInt32(p.Element("CasDel").Value),
                                 CasUpdate = Convert.ToInt32(p.Element("CasUpdate").Value),
                                 Desc = p.Element("Desc").Value
                             };
            DataRow drSubResult = this._dtSetup.AsEnumerable().Where<DataRow>(t => t["Remark"].ToString().ToUpper() == "FK").SingleOrDefault<DataRow>();
            this.label9.Text = drSubResult["Result"].ToString();
            string createSql = string.Empty;
            string tmpdrop = string.Empty;
            string tmpDis = string.Empty;
            // Count walks the lazy XML query, and the foreach walks it again; a non-numeric CasDel
            // or CasUpdate throws during either walk, outside the try, and leaves the method
            // unlogged.
            drSubResult["ProgressCount"] = (enumerable == null) ? 0 : enumerable.Count();
            this.label10.Text = drSubResult["ProgressCount"].ToString();
            this.progressBar2.Value = 0;
            this.progressBar2.Maximum = (int)drSubResult["ProgressCount"];
            foreach (var item in enumerable)
            {
                Application.DoEvents();
                try
                {
                    if (item.CasDel == 1)
                    {
                        tmpdrop = "ON DELETE CASCADE";
                    }
                    else
                    {
                        tmpdrop = "";
                    }
                    if (item.CasUpdate == 1)
                    {
                        tmpDis = "ON UPDATE CASCADE";
                    }
                    else
                    {
                        tmpDis = "";
                    }
                    createSql = string.Format(cmdText, new object[] { item.Stable, item.name, item.Scol, item.Mtable, item.Mcol, tmpDis, tmpdrop });
                    if (!this.ExecuteSetupSql(createSql, scTransaction, drSubResult, eObjectType.none, "", out msg, true))
                    {
                        throw new Exception(msg);
                    }
                    // DepFK runs only after the constraint statement succeeded; a non-null
                    // CustomException it returns is thrown so it is logged like a SQL failure.
                    exception = this.DepFK(item.Desc, item.Stable, item.name, scTransaction);
                    if (exception != null)
                    {
                        throw exception;
                    }
                }
                catch (Exception exception2)
                {
                    // createSql still holds this key's ALTER statement, so the log shows it even
                    // when the error came from DepFK.
                    this.AddErrorLog("create", item.name, exception2.Message, createSql, true);
                    flag = false;
                }
            }
            return flag;
        }
    }
}
