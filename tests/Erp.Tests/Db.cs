using System.Data.Common;
using DataApp;
using Types;
using Xunit;

namespace Erp.Tests
{
    /// <summary>A session on the SQL Server stand-in, opened through the middle layer as the program's start builds it.</summary>
    static class Db
    {
        public static TData Connect()
        {
            var data = new TData(false, eDBType.DevTest);
            string err = "";
            DbConnection connection = null;
            data.SessionId = data.MiddleLayer.Connect(data.ServerName, data.DataBaseName, data.WindowsAuthenticationMode,
                data.DBUserName(data.ServerName, data.DataBaseName), data.DBPassWord(data.ServerName, data.DataBaseName), ref err, ref connection, false);
            Assert.True(data.SessionId != 0, err);
            return data;
        }
    }
}
