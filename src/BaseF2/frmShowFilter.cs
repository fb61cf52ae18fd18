/*
 * Tells the user through the message center when no filter data is found; otherwise it adds two
 * 110-pixel columns, one for the filtered field name and one for its condition, to the first grid
 * table and binds the table's default view.
 */
using System.Data;
using System.Windows.Forms;
using DataApp;
using BaseOperationClass;
using Janus.Windows.GridEX;

namespace BaseF2
{
    public partial class frmShowFilter : frmBasicShow
    {
        public frmShowFilter(TData AData)
            : base(AData)
        {
            InitializeComponent();
        }

        public void ShowFilter(TBaseOperation oc)
        {
            DataTable data = null;
            if (data == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("هيچ داده‌اي براي نمايش FILTER اعمال شده يافت نشد.");
            }
            else
            {
                // Each column's Key and DataMember share one name, so the bound DataTable must
                // expose columns with exactly these names.
                GridEXColumn tmp = new Janus.Windows.GridEX.GridEXColumn();
                tmp.Key = "Filter_FieldName";
                tmp.DataMember = "Filter_FieldName";
                tmp.Caption = "نام فيلد اعمال شده";
                tmp.Width = 110;
                MainGrid.GridMain.Tables[0].Columns.Add(tmp);

                tmp = new Janus.Windows.GridEX.GridEXColumn();
                tmp.Key = "Filter_Condition";
                tmp.DataMember = "Filter_Condition";
                tmp.Caption = "Filter شرط اعمال شده";
                tmp.Width = 110;
                MainGrid.GridMain.Tables[0].Columns.Add(tmp);

                // Binding the DefaultView rather than the table lets the grid follow the view's
                // sorting and row filtering.
                MainGrid.DataSource = data.DefaultView;
            }
        }
    }
}
