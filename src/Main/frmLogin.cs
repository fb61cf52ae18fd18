using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DataApp;
using OBTERO;
using Types;

namespace Main
{
    /// <summary>
    /// The login window: user name and password, on the server and database of the settings. It
    /// opens a session through the middle layer and logs in with TSession.Login; on success it
    /// raises SuccessFullLogin and closes with DialogResult OK, otherwise it shows the refusal under the buttons.
    /// </summary>
    public class frmLogin : Form
    {
        private readonly TData FData;
        private readonly TextBox txtUserName;
        private readonly TextBox txtPassword;
        private readonly Button btnOk;
        private readonly Button btnCancel;
        public readonly Label lblJobDesc;

        public event EventHandler SuccessFullLogin;

        public frmLogin(TData AData)
        {
            FData = AData;
            Text = "ورود به سیستم";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 170);
            Font = new Font("Tahoma", 8.25f);

            Controls.Add(new Label { Text = "نام کاربری", Location = new Point(250, 20), AutoSize = true });
            txtUserName = new TextBox { Name = "txtUserName", Location = new Point(20, 17), Width = 220 };
            Controls.Add(txtUserName);
            Controls.Add(new Label { Text = "رمز عبور", Location = new Point(250, 52), AutoSize = true });
            txtPassword = new TextBox { Name = "txtPassword", Location = new Point(20, 49), Width = 220, UseSystemPasswordChar = true };
            Controls.Add(txtPassword);
            btnOk = new Button { Name = "btnOk", Text = "ورود", Location = new Point(165, 84), Width = 75 };
            btnOk.Click += delegate { DoLogin(); };
            Controls.Add(btnOk);
            btnCancel = new Button { Name = "btnCancel", Text = "انصراف", Location = new Point(80, 84), Width = 75, DialogResult = DialogResult.Cancel };
            Controls.Add(btnCancel);
            lblJobDesc = new Label { Name = "lblJobDesc", Location = new Point(10, 120), Size = new Size(340, 40) };
            Controls.Add(lblJobDesc);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private bool DoLogin()
        {
            string err = "";
            DbConnection connection = null;
            long sessionId = FData.MiddleLayer.Connect(FData.ServerName, FData.DataBaseName, FData.WindowsAuthenticationMode,
                FData.DBUserName(FData.ServerName, FData.DataBaseName), FData.DBPassWord(FData.ServerName, FData.DataBaseName), ref err, ref connection, FData.PoolingDisable);
            bool passWrong = false;
            if (sessionId == 0 || !FData.MiddleLayer.Sessions.Login(sessionId, connection, FData.ErpPath_EndedWithSlash, FData.ExePath_EndedWithSlash, FData.MiddleLayer,
                new SQLDBLayer(connection), txtUserName.Text, txtPassword.Text, FData.MiddleLayer.UserKey1(), "", out err, true, true, "", eLoginType.WindowsApp, out passWrong, false))
            {
                lblJobDesc.Text = err;
                return false;
            }
            FData.SessionId = sessionId;
            if (SuccessFullLogin != null)
                SuccessFullLogin(this, EventArgs.Empty);
            DialogResult = DialogResult.OK;
            Close();
            return true;
        }
    }
}
