using System;
using System.Drawing;
using System.Windows.Forms;
using Types;

namespace MessageCenter
{
    /// <summary>
    /// Shows the program's messages, errors and questions to the user as message boxes, right to
    /// left, and keeps the last error's text.
    /// </summary>
    public partial class TMessageCenter
    {
        private const MessageBoxOptions RtlOptions = MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading;

        /// <summary>The text of the last error.</summary>
        public string ErrorMessage { get; set; }

        private DialogResult Show(string Message, string Caption, MessageBoxButtons Buttons, MessageBoxIcon Icon, MessageBoxDefaultButton DefaultButton = MessageBoxDefaultButton.Button1)
        {
            return MessageBox.Show(Message ?? "", Caption, Buttons, Icon, DefaultButton, RtlOptions);
        }

        public void ShowMessage(string Message)
        {
            Show(Message, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void ShowMessage(string Message, bool showMessage)
        {
            Show(Message, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Shows message MessId of the message table.</summary>
        public void ShowMessage(int MessId, bool showMessage)
        {
            ShowMessage(GetMessText(MessId), showMessage);
        }

        /// <summary>Shows message MessId of the message table with Text after it.</summary>
        public void ShowMessage(int MessId, string Text)
        {
            ShowMessage(GetMessText(MessId) + " " + Text);
        }

        public void ShowMessage(string Message, Exception Ex)
        {
            ShowMessageError(Message, Ex);
        }

        /// <summary>
        /// Asks with one button for each of Buttons, right to left; returns the chosen button's
        /// number counted from 1, or 0 when the window is closed without a choice.
        /// </summary>
        public int ShowMessage(string Message, params string[] Buttons)
        {
            using (Form form = new Form())
            {
                form.Text = "پیام";
                form.RightToLeft = RightToLeft.Yes;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                Label label = new Label { Text = Message ?? "", AutoSize = true, MaximumSize = new Size(480, 0), Padding = new Padding(12) };
                FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Bottom, Padding = new Padding(8), FlowDirection = FlowDirection.RightToLeft };
                int result = 0;
                for (int i = 0; i < Buttons.Length; i++)
                {
                    int number = i + 1;
                    Button button = new Button { Text = Buttons[i], AutoSize = true };
                    button.Click += (s, e) => { result = number; form.Close(); };
                    panel.Controls.Add(button);
                }
                form.Controls.Add(panel);
                form.Controls.Add(label);
                form.ClientSize = new Size(Math.Max(260, Math.Max(label.PreferredSize.Width, panel.PreferredSize.Width) + 16),
                    label.PreferredSize.Height + panel.PreferredSize.Height + 16);
                label.Location = new Point(form.ClientSize.Width - label.PreferredSize.Width, 0);
                form.ShowDialog();
                return result;
            }
        }

        public void ShowMessageError(string Message, Exception Ex = null)
        {
            ErrorMessage = Message;
            Show(Message + (Ex != null && Ex.Message != Message ? Environment.NewLine + Ex.Message : ""), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowMessageError(string Message, bool showMessage)
        {
            ShowMessageError(Message);
        }

        public void ShowError(string Message, string mMessageTitle = "")
        {
            ErrorMessage = Message;
            Show(Message, string.IsNullOrEmpty(mMessageTitle) ? "خطا" : mMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Shows an error with the time it happened and its code.</summary>
        public void ShowError(string Message, DateTime Time, int Code, string mMessageTitle = "", bool showMessage = true)
        {
            ShowError(Message + Environment.NewLine + Time.ToString() + (Code != 0 ? " (" + Code + ")" : ""), mMessageTitle);
        }

        public void ShowInfo(string Message, DateTime Time, int Code)
        {
            Show(Message, "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void ShowWarning(string Message)
        {
            Show(Message, "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void ShowWarning(string Message, DateTime Time, int Code, string mMessageTitle, bool showMessage)
        {
            Show(Message, string.IsNullOrEmpty(mMessageTitle) ? "هشدار" : mMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void ShowWarning(string Message, DateTime Time, int Code, MessageCenterEnum.eShowMessageType MessageType, bool showMessage)
        {
            if (MessageType == MessageCenterEnum.eShowMessageType.Error)
                ShowError(Message);
            else
                ShowWarning(Message);
        }

        /// <summary>Asks a yes/no question with Yes as the default; true for Yes.</summary>
        public bool ShowMessage_YesNo(string Message)
        {
            return Show(Message, "سوال", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>The text of message MessId of the message table, or its number when the table lacks it.</summary>
        public static string GetMessText(int MessId)
        {
            try
            {
                return Lang.Lang.GetMess(MessId) ?? MessId.ToString();
            }
            catch (System.Resources.MissingManifestResourceException)
            {
                return MessId.ToString();
            }
        }

        /// <summary>Asks question MessId of the message table.</summary>
        public bool ShowMessage_YesNo(int MessId)
        {
            return ShowMessage_YesNo(GetMessText(MessId));
        }

        /// <summary>Asks a yes/no question with No as the default; true for Yes.</summary>
        public bool ShowMessage_NoYes(string Message)
        {
            return Show(Message, "سوال", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }
    }
}
