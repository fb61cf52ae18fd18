using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using OBTERO;
using Types;
using WelreVel;

namespace WelreVelInterface
{
    /// <summary>
    /// Executes one TOperation on an open connection for a session and a database layer.
    /// </summary>
    public abstract class TOperationInterface
    {
        public abstract bool ExecuteOperation(object Connection, object SessionInfo, object DBLayer, ref TOperation Operation);
    }

    /// <summary>
    /// Runs an operation on SQL Server: insert, update, delete or select of its table with its
    /// field values as parameters, or its stored procedure with the fields as the procedure's
    /// parameters. After an insert, LastId holds the new row's key.
    /// </summary>
    public class TSQLOperationInterface : TOperationInterface
    {
        public override bool ExecuteOperation(object Connection, object SessionInfo, object DBLayer, ref TOperation Operation)
        {
            DbConnection connection = Connection as DbConnection;
            BaseDBLayer dblayer = DBLayer as BaseDBLayer;
            TOperation op = Operation;
            DateTime start = DateTime.Now;
            op.SetStatus(TOperation.TOperationStatus.osProcessing);
            try
            {
                // An update that carries a table-valued parameter runs the procedure of its table's name,
                // its fields and the table as the procedure's parameters.
                switch (op.OperationType == TOperation.TOperationType.otUpdate && op.TVPFieldName != null && op.TVPFieldName.Count > 0 ? TOperation.TOperationType.otExecute : op.OperationType)
                {
                    case TOperation.TOperationType.otExecute:
                        if (!dblayer.ExecSp(SessionInfo as SessionInformation, op.SessionId, op.Transaction as DbTransaction, connection, op.Tablename,
                            op.FieldNames, op.FieldValues, op.BLobFieldName, op.TVPFieldName, op.InfoMessage))
                            return Fail(op, dblayer.ErrorMessage.ToString());
                        op.RowNumberEffect = dblayer.RowNumberEffect;
                        break;
                    case TOperation.TOperationType.otOpenSp:
                        op.DataTable = dblayer.OpenSp_DataTable(SessionInfo as SessionInformation, op.SessionId, op.Transaction as DbTransaction, connection, op.Tablename,
                            op.FieldNames, op.FieldValues, op.TVPFieldName, op.InfoMessage, op.BLobFieldName);
                        if (op.DataTable == null)
                            return Fail(op, dblayer.ErrorMessage.ToString());
                        break;
                    default:
                        using (DbCommand command = connection.CreateCommand())
                        {
                            command.Transaction = op.Transaction as DbTransaction;
                            if (dblayer != null)
                                command.CommandTimeout = dblayer.CommandTimeOut;
                            string err;
                            if (!BuildCommand(command, op, out err))
                                return Fail(op, err);
                            if (op.OperationType == TOperation.TOperationType.otSelect)
                            {
                                DataTable dt = new DataTable();
                                using (DbDataReader reader = command.ExecuteReader())
                                    dt.Load(reader);
                                op.DataTable = dt;
                                op.RowNumberEffect = dt.Rows.Count;
                            }
                            else if (op.OperationType == TOperation.TOperationType.otInsert)
                            {
                                // The new row's identity, or the key that the operation gave when the key is no identity.
                                object id = command.ExecuteScalar();
                                int key = string.IsNullOrEmpty(op.KeyName) ? -1 : op.FieldNames.FindIndex(a => a.Equals(op.KeyName, StringComparison.OrdinalIgnoreCase));
                                op.LastId = id == null || id == DBNull.Value ? (key >= 0 ? op.FieldValues[key].ToInt(0) : 0) : id.ToInt(0);
                                op.RowNumberEffect = 1;
                            }
                            else
                                op.RowNumberEffect = command.ExecuteNonQuery();
                        }
                        break;
                }
                op.ExecuteTime = (int)(DateTime.Now - start).TotalMilliseconds;
                op.SetStatus(TOperation.TOperationStatus.osOk);
                return true;
            }
            catch (Exception ex)
            {
                return Fail(op, ex.Message);
            }
        }

        private static bool Fail(TOperation op, string message)
        {
            op.AddMessage(message);
            op.SetStatus(TOperation.TOperationStatus.osError);
            return false;
        }

        private static void AddParameter(DbCommand command, string name, string value)
        {
            DbParameter p = command.CreateParameter();
            p.ParameterName = name;
            p.Value = (object)value ?? DBNull.Value;
            command.Parameters.Add(p);
        }

        /// <summary>
        /// Writes the statement of an insert, update, delete or select. The row is found by the
        /// key field's value when the fields hold it, otherwise by the operation's filter.
        /// </summary>
        private static bool BuildCommand(DbCommand command, TOperation op, out string err)
        {
            err = "";
            string table = "[" + op.Tablename + "]";
            List<int> fields = Enumerable.Range(0, op.FieldNames.Count).ToList();
            int key = string.IsNullOrEmpty(op.KeyName) ? -1 : op.FieldNames.FindIndex(a => a.Equals(op.KeyName, StringComparison.OrdinalIgnoreCase));
            string where = "";
            if (op.OperationType != TOperation.TOperationType.otInsert)
            {
                if (key >= 0)
                {
                    where = " WHERE [" + op.KeyName + "] = @Key";
                    AddParameter(command, "@Key", op.FieldValues[key]);
                    fields.Remove(key);
                }
                else if (op.Filter.Length > 0)
                    where = " WHERE " + op.Filter.ToString();
                else if (op.OperationType != TOperation.TOperationType.otSelect)
                {
                    err = "Operation on " + op.Tablename + " has neither the key " + op.KeyName + " nor a filter";
                    return false;
                }
            }
            StringBuilder sql = new StringBuilder();
            // The blob fields (byte[] values) are set beside the others, as parameters @B0, @B1, ...
            List<NameValue> blobs = op.BLobFieldName ?? new List<NameValue>();
            List<string> columns = fields.Select(i => "[" + op.FieldNames[i] + "]").Concat(blobs.Select(b => "[" + b.Name + "]")).ToList();
            List<string> values = fields.Select(i => "@P" + i).Concat(blobs.Select((b, j) => "@B" + j)).ToList();
            switch (op.OperationType)
            {
                case TOperation.TOperationType.otInsert:
                    sql.Append("INSERT INTO " + table + (columns.Count == 0 ? " DEFAULT VALUES" : " (" + string.Join(", ", columns) + ") VALUES ("
                        + string.Join(", ", values) + ")") + "; SELECT SCOPE_IDENTITY()");
                    break;
                case TOperation.TOperationType.otUpdate:
                    if (columns.Count == 0)
                    {
                        err = "Update of " + op.Tablename + " has no field to set";
                        return false;
                    }
                    sql.Append("UPDATE " + table + " SET " + string.Join(", ", columns.Select((c, j) => c + " = " + values[j])) + where);
                    break;
                case TOperation.TOperationType.otDelete:
                    sql.Append("DELETE FROM " + table + where);
                    break;
                case TOperation.TOperationType.otSelect:
                    sql.Append("SELECT * FROM " + table + where);
                    break;
                default:
                    err = "Operation type " + op.OperationType + " is not supported";
                    return false;
            }
            if (op.OperationType == TOperation.TOperationType.otInsert || op.OperationType == TOperation.TOperationType.otUpdate)
            {
                foreach (int i in fields)
                    AddParameter(command, "@P" + i, op.FieldValues[i]);
                for (int j = 0; j < blobs.Count; j++)
                {
                    DbParameter p = command.CreateParameter();
                    p.ParameterName = "@B" + j;
                    p.Value = blobs[j].Value ?? DBNull.Value;
                    command.Parameters.Add(p);
                }
            }
            command.CommandText = sql.ToString();
            return true;
        }
    }
}
