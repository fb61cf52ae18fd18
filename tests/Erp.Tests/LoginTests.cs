using System.Windows.Forms;
using DataApp;
using Main;
using Types;
using Xunit;

namespace Erp.Tests
{
    /// <summary>The login window as the start shows it, on the SQL Server stand-in's seeded user.</summary>
    public class LoginTests
    {
        static string Login(string userName, string password, out bool succeeded)
        {
            bool ok = false;
            using (var form = new frmLogin(new TData(false, eDBType.DevTest)))
            {
                form.SuccessFullLogin += (sender, e) => ok = true;
                form.Show();
                form.Controls["txtUserName"].Text = userName;
                form.Controls["txtPassword"].Text = password;
                ((Button)form.Controls["btnOk"]).PerformClick();
                succeeded = ok;
                return form.lblJobDesc.Text;
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheSessionsMessage()
        {
            Assert.Equal("نام کاربری یا رمز عبور وارد شده صحیح نمی باشد", Login("admin", "wrong", out bool succeeded));
            Assert.False(succeeded);
        }

        [Fact]
        public void RightPasswordReachesTheLicenceCheckAndIsRefusedThere()
        {
            string refusal = Login("admin", "admin", out bool succeeded);
            Assert.False(succeeded);
            Assert.Contains("SyUser.dll", refusal);
        }
    }
}
