/*
 * Fills a shared message template with a contact's name and sends it as one automatic text
 * message, meant to run off the UI thread. If sending fails, the error is marshalled back to the
 * form. The form also copies the priority selection into the combo box's Tag and releases its
 * components on disposal.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseF2;
using DataApp;
using Janus.Windows.UI.StatusBar;
using Janus.Windows.EditControls;
using CustomControls.Ralbeto;
using Types;
using CustomControls;

namespace CrmF
{
    public partial class frmCrmInfo : frmBasicSimple
    {
        protected void SendAutoRalbeto_Thread(object obj)
        {
            Action<string> dlgSetErrorText = ShowErrorMessage;

            // The argument must be a list of at least five items in the order name, code,
            // receiver, mobile, nameFamily.
            List<object> input = obj as List<object>;
            string name = input[0].ToString();
            string code = input[1].ToString();
            string receiver = input[2].ToString();
            string mobile = input[3].ToString();
            string nameFamily = input[4].ToString();
            // For example, the template "Hi [Name]" with name "Ali" becomes "Hi Ali".
            string str = autoSendTemplate.Replace("[Name]", name);
            str = str.Replace("[nameFamily]", nameFamily);
            RalbetoAutoSend sa = new RalbetoAutoSend((object)null, autoSendId, accountId, senderName, password, originalPhones, senderNumber, 0, 0, SaveRalbetoLog);



            List<RalbetoOutInfo> ralbeto = new List<RalbetoOutInfo>();

            // With an empty mobile the list stays empty, and Send is still called.
            if (mobile != "")
            {

                ralbeto.Add(new RalbetoOutInfo(receiver, mobile, str, Types.CustomExtensions.ToInt(code, 0), 0));
            }


            string error = "";
            if (!sa.Send(ralbeto, ref error))
            {
                // The error is shown only when this runs off the UI thread.
                if (InvokeRequired)
                {
                    this.Invoke(dlgSetErrorText, error);
                }
            }
        }

        private void CopySelectedValueToTag(object sender, EventArgs e)
        {
            this.priorityComboBox.Tag = this.priorityComboBox.SelectedValue;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void HandlePlaceholderEvent(object sender, EventArgs e)
        {
        }

    }
}
