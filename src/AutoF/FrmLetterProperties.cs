using System.Data;
using System.Windows.Forms;

namespace AutoF
{
    /// <summary>The properties of a letter that the sending form's list shows: each column of its row with its value.</summary>
    public class FrmLetterProperties : BaseF2.frmBase
    {
        public FrmLetterProperties(DataApp.TData AData, DataRow ARow) : base(AData)
        {
            var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, RightToLeftLayout = true, Name = "lstProperties" };
            list.Columns.Add("", 150);
            list.Columns.Add("", 300);
            foreach (DataColumn c in ARow.Table.Columns)
                list.Items.Add(new ListViewItem(new[] { c.ColumnName, ARow[c].ToString() }));
            Controls.Add(list);
            RightToLeft = RightToLeft.Yes;
            Width = 480;
            Height = 400;
        }
    }
}
