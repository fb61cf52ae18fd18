using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseOperationClass.Auto;

namespace AutoF
{
    /// <summary>
    /// The recognizance of a work instruction, which frmInstructionShow opens on a row of the
    /// user's instructions: the instruction is shown, and its acceptance is recorded for the user
    /// with the server's date, left in _AcceptanceDate ("" when the user does not accept it).
    /// </summary>
    public class frmInstRecognizance : Form
    {
        public string _AcceptanceDate = "";

        private readonly DataApp.TData FData;
        private readonly DataRow FRow;
        private readonly TextBox txtInstruction;
        private readonly Button btnAccept, btnCancel;

        public frmInstRecognizance(DataApp.TData AData, DataRow ARow)
        {
            FData = AData;
            FRow = ARow;
            var instruction = new AutoInstruction(FData.MiddleLayer);
            Text = "تعهد به دستورالعمل";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 220);
            txtInstruction = new TextBox { Name = "txtInstruction", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Location = new Point(10, 10), Size = new Size(400, 160),
                Text = ARow[instruction.InstructionName.GridFieldName] + Environment.NewLine + ARow[instruction.InstructionDesc.GridFieldName] };
            btnAccept = new Button { Name = "btnAccept", Text = "تایید", Location = new Point(330, 180), Size = new Size(80, 28) };
            btnCancel = new Button { Name = "btnCancel", Text = "انصراف", Location = new Point(240, 180), Size = new Size(80, 28), DialogResult = DialogResult.Cancel };
            btnAccept.Click += btnAccept_Click;
            Controls.AddRange(new Control[] { txtInstruction, btnAccept, btnCancel });
            CancelButton = btnCancel;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            var instruction = new AutoInstruction(FData.MiddleLayer);
            string date = new BaseOperationClass.System.SysValue(FData.MiddleLayer).GetServerDate(FData.SessionId);
            if (!instruction.AcceptInstruction(FData.SessionId, Convert.ToInt32(FRow[instruction.InstructionId.GridFieldName]), date))
            {
                FData.ShowMessageError();
                return;
            }
            _AcceptanceDate = date;
            DialogResult = DialogResult.OK;
        }
    }
}
