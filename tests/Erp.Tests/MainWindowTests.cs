using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataApp;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// Behind the licence check: the main window as the start builds it shows the session's year and opens the backup form by
    /// its SysForms row, which lists the server's database and backs it up into a file.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensTheBackupFormWhichBacksTheDatabaseUp()
        {
            Ui.Run(7, "BaseF2.FrmBackup", (data, form, boxes) =>
            {
                var main = data.MainForm;
                Assert.True(main.Visible);
                // The session's year from its row, in the info panel.
                Assert.Contains(Ui.All(main).OfType<Label>(), label => label.Text.Contains("سال 1405") && label.Text.Contains("1405/01/01 - 1405/12/29"));
                Assert.Contains(form, Application.OpenForms.Cast<Form>());
                var databases = (ComboBox)Ui.All(form).First(c => c.Name == "cmbDatabase");
                Assert.Equal(new object[] { data.DataBaseName }, databases.Items.Cast<object>());

                string file = Path.Combine(Path.GetTempPath(), "erp-backup-test.bak");
                File.Delete(file);
                Ui.All(form).First(c => c.Name == "txtBackupPath").Text = file;
                ((Button)Ui.All(form).First(c => c.Name == "btnBackup")).PerformClick();
                Application.DoEvents();
                Assert.True(File.Exists(file));
                // Only the form's own word that the backup is done.
                Assert.Equal(new[] { "تهیه نسخه پشتیبان بانک اطلاعاتی با موفقیت به اتمام رسید" }, boxes);
                form.Close();
            });
        }
    }
}
