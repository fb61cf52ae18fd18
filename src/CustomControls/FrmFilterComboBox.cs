/*
 * Drop-down list form for a FilterComboBox that shows the combo's DataTable in a grid, filters the
 * rows as text is typed and writes the chosen DataRow back to the combo. Keystrokes that reach the
 * nested grid, except navigation keys, are also posted to the combo's text box, so typing
 * continues there while the list is open. Enter or a double-click selects the current row; Escape
 * or losing activation closes without selecting, unless a Deactiving handler sets Cancel. On every
 * close path, the form found from OwnerHandle is reactivated after the popup closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Janus.Windows.GridEX;
using Janus.Windows.Common;

namespace CustomControls
{
    public partial class FrmFilterComboBox : Form , ISupportVisualStyles,IOwnerForm
    {
        #region Fields

        private const int CS_DROPSHADOW = 0x00020000;
        private FilterComboBox _FilterComboBox;
        private BindingSource _bindingSource;
        private VisualStyleManager _visualStyleManager;

        #endregion

        #region Public
        /// <summary>
        /// The class constructor
        /// </summary>
        public FrmFilterComboBox(FilterComboBox filterComboBox, int Col1Width, int FormWidth)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            _FilterComboBox = filterComboBox;
           // The grid forwards keys to this text box; while it is null, the grid skips its
           // key-down forwarding.
           grid.TextBox = filterComboBox;

            _bindingSource = new BindingSource();
            grid.KeyDown += new KeyEventHandler(grid_KeyDown);
            grid.MouseDoubleClick += new MouseEventHandler(grid_MouseDoubleClick);
            grid.RowCountChanged += new EventHandler(grid_RowCountChanged);
            TopMost = true;
            
                
            // With no DataSource, the grid stays unbound and the designer size is kept.
            if (_FilterComboBox.DataSource != null)
            {
                DataTable dataSource = _FilterComboBox.DataSource;
                _bindingSource.DataSource = dataSource.DefaultView;
                
                
                // DisplayMember is a comma list matched case-insensitively against the table's
                // columns; the i-th name binds grid column i, and a name with no match leaves that
                // grid column as designed.
                string[] vs = _FilterComboBox.DisplayMember.Split(',');
                int i = 0;
                while (i < vs.Length)
                {
                    var col = dataSource.Columns.OfType<DataColumn>().Where(a => a.ColumnName.ToLower() == vs[i].ToLower()).FirstOrDefault();
                    if (col != null)
                    {
                        grid.RootTable.Columns[i].DataMember = col.ColumnName;
                        grid.RootTable.Columns[i].Visible = true;
                    }
                    i++;
                }
                if (grid.RootTable.Columns[0].Visible && Col1Width > 0)
                {
                    grid.RootTable.Columns[0].Width = Col1Width;
                }
                grid.DataSource = _bindingSource;
                // RowHeaderWidth serves as the per-row height unit: up to 8 rows gives rows plus
                // one units and more rows give 9, e.g. 3 rows at 20 is 80 and 50 rows at 20 is
                // 180.
                Height = dataSource.Rows.Count > 8 ? grid.RootTable.RowHeaderWidth * 9 : grid.RootTable.RowHeaderWidth * (dataSource.Rows.Count +1);
                Width = FormWidth > 0 ? FormWidth : Width;
            }
        }
        public string ColorScheme
        {
            get;
            set;
        }

        public VisualStyleManager VisualStyleManager { get { return _visualStyleManager; } set { _visualStyleManager = value; Common.CommonTools.SetTheme(value, Controls); } }
        

        public IntPtr OwnerHandle { get; set; }
        #endregion

        #region Private

        private void grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SelectRow();
        }

        /// <summary>
        /// Subscribers to Deactiving can set Cancel to keep the list open; otherwise the owner
        /// control is looked up before Close and its form is activated afterwards.
        /// </summary>
        private void FrmFilterComboBox_Deactivate(object sender, EventArgs e)
        {
            DeactivingEnentArgs args = new DeactivingEnentArgs();
            if (Deactiving != null)
                Deactiving(this, args);
            if (args.Cancel)
                return;
            Control c = Control.FromChildHandle(OwnerHandle);
            Close();
            if (c != null && c is Form)
            {
                (c as Form).Activate();
            }
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;    // add shadow
                return cp;
            }
        }
        /// <summary>
        /// Joins with OR one Contains condition for each grid column whose DataMember matches a
        /// name in the comma list, case-insensitively; "Code,Name" with "ab" keeps rows where
        /// either column contains "ab". If no name matches, fc stays null and null is assigned as
        /// the filter.
        /// </summary>
        public void DoFilter(string Desc1FieldName, string value)
        {

            var cols = Desc1FieldName.Split(',');
            GridEXFilterCondition fc = null;
            foreach (var colName in cols)
            {
                var col = grid.RootTable.Columns.OfType<GridEXColumn>().Where(a => a.DataMember.ToLower() == colName.ToLower()).FirstOrDefault();
                if (col != null)
                {
                    if (fc == null)
                    {
                        fc = new GridEXFilterCondition(col, ConditionOperator.Contains, value);
                    }
                    else { fc.AddCondition(LogicalOperator.Or, new GridEXFilterCondition(col, ConditionOperator.Contains, value)); }
                }
            }
                grid.RootTable.FilterCondition = fc;
            
        }

        public void SelectRow()
        {
            // When rows are shown, the binding source's current item supplies the DataRow; when
            // none are shown, the combo receives null.
            _FilterComboBox.SelectRow = grid.RowCount == 0 ? null : ((DataRowView)_bindingSource.Current).Row;
            Control c = Control.FromChildHandle(OwnerHandle);
            Close();
            if (c != null && c is Form)
            {
                ((Form)c).Activate();
            }
        }
        public void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectRow();
            }
            
        }
        /// <summary>
        /// After each change in row count, such as a new filter, the first row becomes current so
        /// Enter picks the top match.
        /// </summary>
        private void grid_RowCountChanged(object sender, EventArgs e)
        {
            if (grid.RowCount > 0)
            {
                grid.Row = 0;
            }
        }

        private void FrmFilterComboBox_FormClosed(object sender, FormClosedEventArgs e)
        {
            Common.CommonTools.UnSetTheme(Controls);
        }

        /// <summary>
        /// Column 1 is sized to its content only when the constructor made it visible.
        /// </summary>
        private void FrmFilterComboBox_Load(object sender, EventArgs e)
        {
            if (grid.RootTable.Columns[1].Visible)
                grid.RootTable.Columns[1].AutoSize();
        }

        private void grid_PressEscapeKey(object sender, EventArgs e)
        {
            
            Control c = Control.FromChildHandle(OwnerHandle);
            Close();
            if (c != null && c is Form)
            {
                ((Form)c).Activate();
            }
        }

        public event EventHandler<DeactivingEnentArgs> Deactiving;

        /// <summary>
        /// Cancel starts false, so the popup closes unless a handler sets it to keep the list open.
        /// </summary>
        public class DeactivingEnentArgs
        {
            public DeactivingEnentArgs()
            {
                Cancel = false;
            }

            public bool Cancel { get; set; }
        }

        /// <summary>
        /// Grid hosted by the popup that shares keyboard input with the combo's text box through
        /// posted window messages.
        /// </summary>
        private class GridFrmFilterComboBox : GridEX
        {
            public TextBox TextBox { get; set; }

            private const int WM_KEYUP = 0x0101;
            private const int WM_KEYDOWN = 0x0100;
            public event EventHandler PressEscapeKey;

            [DllImport("user32.dll")]
            public static extern bool PostMessage(IntPtr handleWnd, uint Msg, IntPtr wParam, IntPtr lParam);
            protected override void OnKeyUp(KeyEventArgs e)
            {
                base.OnKeyUp(e);
            }
            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WM_KEYDOWN)
                {
                    if (this.TextBox != null)
                    {
                        // Escape only raises PressEscapeKey and returns, so the grid itself never
                        // processes it.
                        if ((Keys)(int)m.WParam == Keys.Escape)
                        {
                            if (PressEscapeKey != null)
                                PressEscapeKey(this, new EventArgs());
                            return;
                        }

                        // Return and the navigation keys stay with the grid; other keys are posted
                        // to the text box and also passed to base.WndProc below.
                        if (!new Keys[] { Keys.Return, Keys.Up, Keys.Down, Keys.PageUp, Keys.PageDown }.Contains((Keys)(int)m.WParam))
                            PostMessage(this.TextBox.Handle, (uint)m.Msg, m.WParam, m.LParam);
                    }

                }
                else if (m.Msg == WM_KEYUP)
                {
                    // Every key-up is posted to the text box, navigation keys included.
                    PostMessage(this.TextBox.Handle, (uint)m.Msg, m.WParam, m.LParam);
                }
                base.WndProc(ref m);
            }
        }


        #endregion

        private void FrmFilterComboBox_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        
    }
}
