using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using MHSession;
using OBTERO;
using WelreVelInterface;
using Xunit;

namespace Erp.Tests
{
    /// <summary>The session and DB layer against the SQL Server stand-in (tests/run.sh starts it).</summary>
    public class SessionTests
    {
        static long Connect(TSession session, out DbConnection connection)
        {
            connection = null;
            long id = session.Connect(false, "127.0.0.1", "ErpDevTest", "sa", "", out string err, out int ms, ref connection, false);
            Assert.True(id != 0, err);
            return id;
        }

        [Fact]
        public void SessionOpensAndDbLayerQueriesTheSeededUser()
        {
            var session = new TSession(new TSQLOperationInterface());
            long id = Connect(session, out DbConnection connection);
            var layer = new SQLDBLayer(connection);

            DataTable users = layer.OpenQuery_DataTable(id, null, connection, "SELECT syUserName, SyUserYearId FROM dbo.SyUser WHERE syUserErase = 0", null);
            Assert.Contains(users.Rows.Cast<DataRow>(), r => (string)r["syUserName"] == "Admin" && (int)r["SyUserYearId"] == 1);

            Assert.True(layer.ExecQuery(id, null, connection, "UPDATE dbo.LogLogin SET Logout = 0 WHERE Id < 0"), layer.ErrorMessage.ToString());
            Assert.Equal(0, layer.RowNumberEffect);

            // A procedure with an OUTPUT parameter runs when called with no names.
            Assert.True(layer.ExecSp(null, id, null, connection, "dbo.TDocument_CheckBudget", null, null, null, null), layer.ErrorMessage.ToString());
            // A password with a semicolon lists the databases.
            Assert.True(layer.GetDataBase("127.0.0.1", false, "sa", "a;b", out string err) != null, err);

            using (var command = new SqlCommand("SELECT COUNT(*) FROM dbo.SyUser WHERE syUserName = @name", (SqlConnection)connection))
            {
                command.Parameters.AddWithValue("@name", "ADMIN");
                Assert.Equal(1, (int)command.ExecuteScalar());
            }
        }

        [Fact]
        public void BadTableComesBackAsTheSqlErrorMessage()
        {
            var session = new TSession(new TSQLOperationInterface());
            long id = Connect(session, out DbConnection connection);
            var layer = new SQLDBLayer(connection);

            Assert.Null(layer.OpenQuery_DataTable(id, null, connection, "SELECT * FROM dbo.NoSuchTable", null));
            Assert.Contains("NoSuchTable", layer.ErrorMessage.ToString());
        }
    }
}
