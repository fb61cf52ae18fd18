using System;
using System.Drawing;
using System.Windows.Forms;
using Types;

namespace Main
{
    /// <summary>The window that lists the messages and errors of the session, newest first; each new one shows it.</summary>
    public class FrmShowMessage : Form
    {
        private readonly ListView lstMessages;

        public FrmShowMessage()
        {
            Text = "پیامها";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Size = new Size(500, 250);
            lstMessages = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            lstMessages.Columns.Add("زمان", 120);
            lstMessages.Columns.Add("عنوان", 100);
            lstMessages.Columns.Add("پیام", 260);
            Controls.Add(lstMessages);
        }

        public void GetError(long SessionId, TMessageType MessageType, string Message, DateTime Time, int Code, string Title)
        {
            var item = new ListViewItem(new[] { Time.ToString(), Title, Code != 0 ? Message + " (" + Code + ")" : Message });
            item.ForeColor = MessageType == TMessageType.Error ? Color.Red : SystemColors.WindowText;
            lstMessages.Items.Insert(0, item);
            Show();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The window is kept for the next message: closing only hides it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
