using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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
            string table = "JobT" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string zip = Path.Combine(Path.GetTempPath(), table + ".zip");
            using (var file = new ZipFile())
            {
                file.Comment = Application.ProductVersion;
                file.AddEntry("update.xml", "<Root><Updates><Table Name=\"" + table + "\">CREATE TABLE dbo." + table + " (Id int NOT NULL, Name nvarchar(20) NULL)</Table>"
                    + "<InsertUpdate Name=\"rows\">INSERT INTO dbo." + table + " (Id, Name) VALUES (7, N'seven')</InsertUpdate></Updates></Root>");
                file.Save(zip);
            }
            Ui.Run(2501, "UpdateTools.frmUpdateDB", (data, form, boxes) =>
            {
                // The update file as a download hands it on.
                var update = (frmUpdateDB)form;
                update.FilAddress = zip;
                update.HowGetUpdateFile = frmUpdateDB.eHowGetUpdateFile.formLocalSystem;
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnLoadFile").PerformClick();
                Assert.Equal(new[] { "seven" }, Ui.Rows(data, "SELECT Name FROM " + table));
                Assert.Equal(new[] { Application.ProductVersion }, Ui.Rows(data, "SELECT Version FROM _DB_VERSION WHERE Program = 'E10'"));
                // The tool's question whether to see the update's changes first, then its word that the update is done.
                Assert.Equal("更新成功", boxes.Last());
                if (!form.IsDisposed) form.Close();
            });
        }
    }
}
