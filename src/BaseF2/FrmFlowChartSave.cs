using System;
using System.Windows.Forms;
using DataApp;

namespace BaseF2
{
    /// <summary>What the flow chart's name dialog hands back: whether it was confirmed, and the name.</summary>
    public class outputValue
    {
        public bool isConfirm;
        public string ProcessName;
    }

    /// <summary>
    /// Dialog that names a flow chart (a process) before it is first saved, or renames it; the
    /// caller reads outputValue after the form closes. Cancel leaves isConfirm false.
    /// </summary>
    public class FrmFlowChartSave : frmBase
    {
        public TextBox txtProcess = new TextBox { Dock = DockStyle.Top };
        private readonly Button cmdOk = new Button { Text = "OK", Dock = DockStyle.Left };
        private readonly Button cmdCansel = new Button { Text = "Cancel", Dock = DockStyle.Left };

        public outputValue outputValue = new outputValue();

        public FrmFlowChartSave(TData AData)
            : base(AData)
        {
            Text = "ذخیره فرآیند";
            Width = 400;
            Height = 110;
            StartPosition = FormStartPosition.CenterParent;
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.Add(cmdOk);
            buttons.Controls.Add(cmdCansel);
            Controls.Add(txtProcess);
            Controls.Add(buttons);
            AcceptButton = cmdOk;
            cmdOk.Click += cmdOk_Click;
            cmdCansel.Click += (s, e) => Close();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            outputValue.isConfirm = true;
            outputValue.ProcessName = txtProcess.Text;
            Close();
        }
    }
}
