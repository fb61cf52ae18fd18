/*
 * Lists every control nested under an owner control in a grid. The main constructor builds a
 * DataTable with Name, Text and Control columns and adds grid columns for the first two. It then
 * walks the owner's control tree with FindComponent, adding one row per control, and binds the
 * grid to the table's default view. The Control column keeps each control object in the data but
 * has no grid column, so it is not shown.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using Types;

namespace BaseF2
{  
    public partial class FrmFormAccess: frmBase 
    {
        protected System.Windows.Forms.Control _Owner;
        /// <summary>
        /// Holds one row per control found under _Owner and is filled in the constructor.
        /// </summary>
        protected System.Data.DataTable _Component;

        public FrmFormAccess()
        {
            InitializeComponent();
        }

        public FrmFormAccess(TData AData, System.Windows.Forms.Control  Owner)
            : base(AData)
        {
            _MinimumLoadForm = true;
            InitializeComponent();
            _Owner = Owner;

            _Component = new DataTable();
            _Component.Columns.Add(new DataColumn("Name", typeof(string)));
            _Component.Columns.Add(new DataColumn("Text", typeof(string)));
            _Component.Columns.Add(new DataColumn("Control", typeof(object)));
           
            // nameof(Name) and nameof(Text) evaluate to "Name" and "Text", so these grid columns
            // bind to the matching DataTable columns added above.
            GridEXColumn colName2 = CreateCol(nameof(Name), 100, true, null,"نام کنترل");
            ((GridEX)gridMain.gridMain).Tables[0].Columns.Add(colName2);

            GridEXColumn colName3 = CreateCol(nameof(Text), 100, true, null, "عنوان کنترل");
            ((GridEX)gridMain.gridMain).Tables[0].Columns.Add(colName3);

            // Rows are collected before DataSource is set, so the grid binds to an already filled
            // table; a null Owner leaves it empty.
            FindComponent(Owner);

            ((GridEX)gridMain.gridMain).DataSource = _Component.DefaultView;
            
        }

        //ساخت ستون برای گرید
        public  GridEXColumn CreateCol(string GridFieldName, int width, bool Visible, BaseOperationClass.TBaseOperation.FieldInfo f, string caption)
        {
            // Key and DataMember both get GridFieldName, so the column is found and bound by one
            // name; f is only kept in Tag, and null is accepted.
            GridEXColumn col = new GridEXColumn();
            col.Key = GridFieldName;
            col.DataMember = GridFieldName;
            col.Width = width;
            col.Visible = Visible;
            col.Tag = f;
            col.Caption = caption;
            col.CompareTarget = ColumnCompareTarget.Value;
            return col;
        }

        //تابع بازگوشتی
        protected void FindComponent(System.Windows.Forms.Control  src)
        {
            // This is a pre-order depth-first walk: a control's row is added before its children
            // are visited. For example, a panel holding two buttons gives the rows panel, button,
            // button.
            if (src != null)
                foreach (System.Windows.Forms.Control control in src.Controls)
                {
                    string LabelText = "";
                    if (control is CustomControls.SearchBox) LabelText = ((control as CustomControls.SearchBox) as SearchBox).LabelText;


                    _Component.Rows.Add(new object[] { control.Name, control.Text, control });
                    FindComponent(control);
                }
        }

        ///بازنمایی متد حذف
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
