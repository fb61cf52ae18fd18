using System.Linq;
using System.Windows.Forms;
using DataApp;
using Main;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// Behind the licence check: a session from the middle layer's connect, the user set as a
    /// successful login sets it, then the main window as the start builds it.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowShowsAndOpensAFormByItsDllAndFormNames()
        {
            TData data = Db.Connect();
            Assert.True(data.MiddleLayer.GetSession(data.SessionId).SetUserInfo(1, 0, 1));
            LocalClasses.FData = data;
            // The window's own message boxes (the ribbon's error with the hidden-string
            // placeholders, ...) are answered as a user closes them.
            Timer closer = Ui.Answer(Ui.IsMessageBox, box => box.Close());
            using (var main = new TFrmMain())
            {
                data.MainForm = main;
                main.Show();
                Application.DoEvents();
                Assert.True(main.Visible);

                var form = main.Do_Show("BaseF2.dll", "BaseF2.FrmBackup", "", 7, false, null, null, null, true, false, null) as Form;
                Assert.NotNull(form);
                Assert.Equal("FrmBackup", form.GetType().Name);
                Assert.Contains(form, Application.OpenForms.Cast<Form>());
                main.PrepareForClose();
            }
            closer.Stop();
        }
    }
}
