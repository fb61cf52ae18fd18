using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataApp;
using Ionic.Zip;
using UpdateTools;
using Xunit;

namespace Erp.Tests
{
    /// <summary>The database update tool applying an update file to the SQL Server stand-in.</summary>
    public class UpdateToolTests
    {
        [Fact]
        public void UpdateToolAppliesTheScriptsOfItsUpdateFile()
        {
            TData data = Db.Connect();
            data.MiddleLayer.GetSession(data.SessionId).SetUserInfo(1, 0, 1);
            data.MainForm = new Form();
            string table = "JobT" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string zip = Path.Combine(Path.GetTempPath(), table + ".zip");
            using (var file = new ZipFile())
            {
                file.Comment = Application.ProductVersion;
                file.AddEntry("update.xml", "<Root><Updates><Table Name=\"" + table + "\">CREATE TABLE dbo." + table + " (Id int NOT NULL, Name nvarchar(20) NULL)</Table>"
                    + "<InsertUpdate Name=\"rows\">INSERT INTO dbo." + table + " (Id, Name) VALUES (7, N'seven')</InsertUpdate></Updates></Root>");
                file.Save(zip);
            }
            Timer closer = Ui.Answer(Ui.IsMessageBox, box => box.Close());
            using (var form = new frmUpdateDB(data) { FilAddress = zip, HowGetUpdateFile = frmUpdateDB.eHowGetUpdateFile.formLocalSystem })
            {
                form.Show();
                var load = (Button)typeof(frmUpdateDB).GetField("btnLoadFile", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                load.PerformClick();
            }
            closer.Stop();

            DataTable rows = data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "SELECT Id, Name FROM " + table, out string err);
            Assert.True(rows != null, err);
            Assert.Equal("seven", rows.Rows.Cast<DataRow>().Single()["Name"]);
            DataTable version = data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "SELECT Version FROM _DB_VERSION WHERE Program = 'E10'", out err);
            Assert.Equal(Application.ProductVersion, version.Rows[0]["Version"]);
            data.MainForm.Dispose();
            data.Dispose();
            System.Data.SqlClient.SqlConnection.ClearAllPools();
        }
    }
}
