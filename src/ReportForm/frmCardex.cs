using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataApp;

namespace ReportForm
{
    /// <summary>
    /// The window of a goods' stock card: the titles its opener gives (goods code, description,
    /// stock, unit, ...) over the rows of the card that Cardex computes.
    /// </summary>
    public class frmCardex : Form
    {
        private readonly TData FData;
        private readonly InvCardex Cardex;
        private readonly Label lblTitle = new Label { Dock = DockStyle.Top, Height = 40, RightToLeft = RightToLeft.Yes };
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RightToLeft = RightToLeft.Yes };

        public frmCardex(TData FData, InvCardex Cardex, object ParentFilter, string TilteExtra, string TitleExtra2, string tilteExtra3, string TitleExtra4, string TitleExtra5)
        {
            this.FData = FData;
            this.Cardex = Cardex;
            Text = "کاردکس کالا";
            RightToLeft = RightToLeft.Yes;
            Width = 700; Height = 450;
            lblTitle.Text = string.Join(" - ", new[] { TilteExtra, TitleExtra2, tilteExtra3, TitleExtra4, TitleExtra5 }.Where(t => !string.IsNullOrEmpty(t)));
            Controls.Add(grid);
            Controls.Add(lblTitle);
            Load += (s, e) => ShowCardex();
        }

        public DataGridView Grid { get { return grid; } }

        private void ShowCardex()
        {
            DataTable dt = Cardex.MainShow();
            if (dt == null)
            {
                FData.MiddleLayer.ShowError(Cardex.ErrorMessage);
                return;
            }
            grid.DataSource = dt;
        }
    }
}
