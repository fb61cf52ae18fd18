using System;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.stfVoucher;

namespace StfF
{
    /// <summary>
    /// The insurance disks saved (their employer rows, StfKar00History), listed; a row double-clicked
    /// is handed to FillFromThisId, with the rows listed, for the disks form to show it again.
    /// </summary>
    public class FrmInsurranceHistory : frmBase
    {
        public delegate void OnFillFromThisId(DataRow Row, DataTable Rows);
        public event OnFillFromThisId FillFromThisId;
        readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RightToLeft = RightToLeft.Yes };

        public FrmInsurranceHistory(DataApp.TData AData) : base(AData)
        {
            Text = "سوابق دیسکت بیمه";
            Controls.Add(Grid);
            DataTable rows = new StfKar00History(FData.MiddleLayer).ShowHeader(FData.SessionId, null, null);
            Grid.DataSource = rows;
            Grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && FillFromThisId != null)
                    FillFromThisId(((DataRowView)Grid.Rows[e.RowIndex].DataBoundItem).Row, rows);
            };
        }
    }
}
