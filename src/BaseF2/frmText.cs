using System;
using System.Windows.Forms;
using DataApp;

namespace BaseF2
{
    /// <summary>
    /// Dialog of the help creator that edits one text paragraph (eFormKind.text) or one list item
    /// (eFormKind.item); the caller passes the node and reads back Value, TagType and NodeType after
    /// the form closes. A cancelled or blank entry leaves the node untouched.
    /// </summary>
    public class frmText : frmBase
    {
        public enum eFormKind
        {
            text,
            item
        }

        private readonly HelpCommon.XmlNodeData XmlNodeData;
        private readonly eFormKind FormKind;
        private readonly int FormId;
        private readonly string FormName, HelpCreatorPath, HelpRootPath;
        private readonly TextBox txtValue = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, AcceptsReturn = true };
        private readonly Button cmdOk = new Button { Text = "OK", Dock = DockStyle.Left };
        private readonly Button cmdCansel = new Button { Text = "Cancel", Dock = DockStyle.Left };

        public frmText(TData AData, HelpCommon.XmlNodeData xmlNodeData, eFormKind formKind, int formId, string formName, string helpCreatorPath, string helpRootPath)
            : base(AData)
        {
            XmlNodeData = xmlNodeData;
            FormKind = formKind;
            FormId = formId;
            FormName = formName;
            HelpCreatorPath = helpCreatorPath;
            HelpRootPath = helpRootPath;
            Width = 600;
            Height = 400;
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.Add(cmdOk);
            buttons.Controls.Add(cmdCansel);
            Controls.Add(txtValue);
            Controls.Add(buttons);
            txtValue.BringToFront();
            cmdOk.Click += cmdOk_Click;
            cmdCansel.Click += (s, e) => Close();
            if (!XmlNodeData.isEmpty())
                txtValue.Text = XmlNodeData.Value;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            if (txtValue.Text.Trim().Length == 0)
                return;
            XmlNodeData.Value = txtValue.Text;
            if (FormKind == eFormKind.text)
            {
                XmlNodeData.TagType = HelpCommon.XmlNodeData.eTag.p;
                XmlNodeData.NodeType = HelpCommon.XmlNodeData.eNodeType.tag;
            }
            else
            {
                XmlNodeData.TagType = HelpCommon.XmlNodeData.eTag.none;
                XmlNodeData.NodeType = HelpCommon.XmlNodeData.eNodeType.item;
            }
            Close();
        }
    }
}
