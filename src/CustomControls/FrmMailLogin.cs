using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Asks the mail user's password. SuccessRegister is set when the user confirms with a
    /// password; txtPwd keeps what was typed.
    /// </summary>
    public class FrmMailLogin : Form, Janus.Windows.Common.ISupportVisualStyles
    {
        public TextBox txtPwd;
        readonly Label lblUser;
        readonly Button btnOk;
        readonly Button btnCancel;

        public FrmMailLogin(string userName)
        {
            Text = "ورود به پست الکترونیک";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 100);
            lblUser = new Label { Text = userName, Location = new Point(10, 10), AutoSize = true };
            txtPwd = new TextBox { UseSystemPasswordChar = true, Location = new Point(10, 35), Width = 280 };
            btnOk = new Button { Text = "تایید", Location = new Point(10, 65), DialogResult = DialogResult.OK };
            btnCancel = new Button { Text = "انصراف", Location = new Point(95, 65), DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) => SuccessRegister = txtPwd.Text != "";
            Controls.AddRange(new Control[] { lblUser, txtPwd, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        public bool SuccessRegister { get; private set; }
        public Janus.Windows.Common.VisualStyleManager VisualStyleManager { get; set; }
    }
}
