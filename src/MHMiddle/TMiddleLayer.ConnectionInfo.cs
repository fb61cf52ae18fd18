using System;
using System.Data;
using System.Data.Common;
using System.Text;

namespace MHMiddle
{
    public partial class TMiddleLayer
    {
        /// <summary>Runs the statements (CommandText) of the check point's operations on a connection of the session; false at the first that fails.</summary>
        public bool CreateCheckPoint(long SessionId, System.Runtime.Serialization.ISerializable[] Operations, bool Wait)
        {
            foreach (WelreVel.TOperation op in Operations)
                if (Open_CtrlQuery(null, SessionId, op.CommandText, out string err) == null)
                    return false;
            return true;
        }

        /// <summary>
        /// Marks Connection (within Trans, where given) with the session's user and Info, as the
        /// server's context info, so that what runs on it can tell who ran it and why.
        /// </summary>
        public bool SetConnectionInfo(DbTransaction Trans, long SessionId, DbConnection Connection, string Info, ref string ErrorMessage)
        {
            try
            {
                byte[] info = Encoding.Unicode.GetBytes(GetSessionInfo(SessionId)?.UserId + ";" + Info);
                if (info.Length > 128) Array.Resize(ref info, 128);
                using (DbCommand command = Connection.CreateCommand())
                {
                    command.Transaction = Trans;
                    command.CommandText = "SET CONTEXT_INFO @Info";
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "@Info";
                    parameter.DbType = DbType.Binary;
                    parameter.Value = info;
                    command.Parameters.Add(parameter);
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }
    }
}
