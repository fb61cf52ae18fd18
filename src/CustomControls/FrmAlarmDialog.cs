using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// The alarm window that keeps the messages until the user closes it.
    /// </summary>
    public class FrmAlarmDialog : Form
    {
        readonly ListBox lstMessages;

        public FrmAlarmDialog()
        {
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            Size = new Size(400, 300);
            lstMessages = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Message" };
            lstMessages.DoubleClick += (s, e) => FrmBalloon.RunLink(lstMessages.SelectedItem as BaseAlarm.CMessage);
            Controls.Add(lstMessages);
        }

        public void AddMessage(List<BaseAlarm.CMessage> messages)
        {
            foreach (BaseAlarm.CMessage message in messages)
                lstMessages.Items.Add(message);
        }
    }
}
