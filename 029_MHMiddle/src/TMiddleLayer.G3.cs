using System;
using System.Data;
using System.Data.Common;
using System.Text;

namespace MHMiddle
{
    public partial class TMiddleLayer
    {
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
