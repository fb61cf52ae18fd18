using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// The small window at the bottom of the screen that lists the alarm messages; its timer runs
    /// OnTick when the display time ends. Clicking a message runs its link.
    /// </summary>
    public class FrmBalloon : Form
    {
        public Timer _ballontimer;
        public Action OnTick;
        readonly ListBox lstMessages;

        public FrmBalloon()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            RightToLeft = RightToLeft.Yes;
            Size = new Size(300, 150);
            lstMessages = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Message" };
            lstMessages.DoubleClick += (s, e) => RunLink(lstMessages.SelectedItem as BaseAlarm.CMessage);
            Controls.Add(lstMessages);
            _ballontimer = new Timer { Interval = 10000 };
            _ballontimer.Tick += (s, e) => { _ballontimer.Stop(); if (OnTick != null) OnTick(); };
        }

        public void AddMessage(List<BaseAlarm.CMessage> messages)
        {
            foreach (BaseAlarm.CMessage message in messages)
                lstMessages.Items.Insert(0, message);
        }

        internal static void RunLink(BaseAlarm.CMessage message)
        {
            if (message != null && message.OnClick != null)
                message.OnClick();
        }
    }
}
