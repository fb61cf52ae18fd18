using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataApp;

namespace BaseF2
{
    /// <summary>
    /// The progress of a run of the constant controls: a row for each control of ConDT (its form
    /// and subject) with its state, 0 running, 1 done, 2 done with a message.
    /// </summary>
    public class FrmControlProgress : frmBase
    {
        private readonly DataTable _Rows;
        private readonly DataGridView gridProgress;

        public FrmControlProgress(TData AData, DataTable ConDT) : base(AData)
        {
            _Rows = ConDT.Copy();
            _Rows.Columns.Add("Status", typeof(int));
            gridProgress = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RightToLeft = RightToLeft.Yes, DataSource = _Rows };
            Controls.Add(gridProgress);
            ClientSize = new Size(500, 300);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Gives row Index its State and makes it the current row.</summary>
        public void SetRowIndex(int Index, int State)
        {
            _Rows.Rows[Index]["Status"] = State;
            gridProgress.CurrentCell = gridProgress.Rows[Index].Cells[0];
        }

        /// <summary>Marks the run failed; the form stays open so the user sees the row that stopped it.</summary>
        public void ShowErrorMode()
        {
            gridProgress.DefaultCellStyle.BackColor = Color.MistyRose;
        }
    }
}
