using System.Data;
using DataApp;
using Types;
using WelreVel;
using Xunit;

namespace Erp.Tests
{
    /// <summary>The middle layer as the program's start builds it, against the SQL Server stand-in.</summary>
    public class MiddleLayerTests
    {
        static TOperation Operation(TData data, TOperation.TOperationType type, params string[] fieldsAndValues)
        {
            var op = new TOperation { Tablename = "LogLogin", KeyName = "Id", OperationType = type, SessionId = data.SessionId };
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
                op.AddInfo(fieldsAndValues[i], fieldsAndValues[i + 1], "", out string err);
            return op;
        }

        [Fact]
        public void OpenCtrlQueryGivesRowsOrNullWithTheError()
        {
            TData data = Db.Connect();
            DataTable users = data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "SELECT syUserName FROM SyUser", out string err);
            Assert.Equal("Admin", users.Rows[0]["syUserName"]);

            Assert.Null(data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "SELECT * FROM NoSuchTable", out err));
            Assert.Contains("NoSuchTable", err);
        }

        [Fact]
        public void DoOperationInsertsThenUpdatesARow()
        {
            TData data = Db.Connect();
            TOperation insert = Operation(data, TOperation.TOperationType.otInsert, "UserIDS", "1", "PlaceIP", "host IP:127.0.0.1");
            Assert.True(data.MiddleLayer.DoOperation(insert), insert.ControlMessages.ToString());
            Assert.True(insert.LastId > 0);

            TOperation update = Operation(data, TOperation.TOperationType.otUpdate, "Id", insert.LastId.ToString(), "Logout", "1");
            Assert.True(data.MiddleLayer.DoOperation(update), update.ControlMessages.ToString());
            Assert.Equal(1, update.RowNumberEffect);

            DataTable row = data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "SELECT UserIDS, Logout FROM LogLogin WHERE Id = " + insert.LastId, out string err);
            Assert.True(row != null, err);
            Assert.Equal(1, row.Rows[0]["UserIDS"]);
            Assert.Equal(true, row.Rows[0]["Logout"]);

            TOperation noKey = Operation(data, TOperation.TOperationType.otUpdate, "Logout", "0");
            Assert.False(data.MiddleLayer.DoOperation(noKey));
        }

        /// <summary>An operation's hook joins its running transaction; a read on another thread meanwhile (the alarms' timer) does not, as one connection serves one command at a time.</summary>
        [Fact]
        public void OnlyTheOperationsOwnThreadJoinsItsTransaction()
        {
            TData data = Db.Connect();
            TOperation insert = Operation(data, TOperation.TOperationType.otInsert, "UserIDS", "1", "PlaceIP", "host IP:127.0.0.1");
            object own = null, other = "not read";
            insert.OnBeforExec = (object trans, TOperation op, TOperation previous, out string err) =>
            {
                own = data.MiddleLayer.RunningTransaction(data.SessionId);
                other = System.Threading.Tasks.Task.Run(() => data.MiddleLayer.RunningTransaction(data.SessionId)).Result;
                err = "";
                return true;
            };
            Assert.True(data.MiddleLayer.DoOperation(insert), insert.ControlMessages.ToString());
            Assert.NotNull(own);
            Assert.Null(other);
        }

        [Fact]
        public void ShamsiAndMiladiDatesConvertBothWays()
        {
            TData data = Db.Connect();
            Assert.True(data.MiddleLayer.ShamsiToMiladi(data.SessionId, "1399/01/01", "", out string miladi));
            Assert.StartsWith("2020/03/20", miladi.Replace('-', '/'));
            string shamsi = "";
            Assert.True(data.MiddleLayer.MiladiToShamsi(data.SessionId, "2021/03/20", false, ref shamsi));
            Assert.Equal("1399/12/30", shamsi);
        }
    }
}
