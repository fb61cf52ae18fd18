/*
 * A text box that acts as a filtering combo: an editable box with online search on opens a
 * FrmFilterComboBox popup below itself on a search key, and each later text change asks that popup
 * to filter on DisplayMember. The popup stays open while this box holds focus, because its
 * Deactiving event is cancelled then. Assigning SelectRow raises RowSelected with the new row
 * before the row is stored. Pastes are intercepted so that newlines become spaces. OwnerHandle,
 * VisualStyleManager, Column1Width and FormWidth are copied to the popup only when it is created,
 * so they must be set before the first search key.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Janus.Windows.GridEX;
using Types;
using Janus.Windows.Common;
using Janus.Windows.GridEX.EditControls;

namespace CustomControls
{
    public class FilterComboBox : TextBox, ISupportVisualStyles, IOwnerForm
    {
        private FrmFilterComboBox frmFilterComboBox;
        private string _DisplayMember;
        private string _ValueMember;
        /// <summary>
        /// Raised only for keys that start an online search, before any popup is created;
        /// InternalPasted is raised after a paste.
        /// </summary>
        internal event KeyEventHandler InternalKeyDown;
        internal event EventHandler InternalPasted;
        private DataRow _selectRow;
        private VisualStyleManager _visualStyleManager;

        public FilterComboBox()
            : base()
        {
            this.AutoSize = false;
            AllowOnlineSearch = true;
        }

        public string DisplayMember
        {
            get { return _DisplayMember; }
            set { _DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return _ValueMember; }
            set { _ValueMember = value; }
        }

        /// <summary>
        /// Returns the first comma-separated name in DisplayMember, so "Name,Code" gives "Name",
        /// and returns an empty string when DisplayMember is null.
        /// </summary>
        public string desc1FieldName
        {
            get
            {
                if (DisplayMember != null)
                    return DisplayMember.Split(',')[0];
                return "";
            }
        }

        public DataRow SelectRow
        {
            get { return _selectRow; }
            set
            {
                // The event fires before the field is assigned, so a handler that reads SelectRow
                // still gets the previous row, and the new one is in e.DataRow.
                if (RowSelected != null)
                {
                    RowSelectedEventArgs e = new RowSelectedEventArgs(value);
                    RowSelected(this, e);
                }
                _selectRow = value; 
            }
        }

        public DataTable DataSource { get; set; }

        public string ColorScheme { get; set; }
        public VisualStyleManager VisualStyleManager
        {
            get
            {
                return _visualStyleManager;
            }
            set
            {
                _visualStyleManager = value;
            }
        }

        /// <summary>
        /// Column1Width and FormWidth are passed to the popup's constructor and are not reapplied
        /// to an open popup.
        /// </summary>
        public int Column1Width { get; set; }
        public int FormWidth { get; set; }
 
        public bool AllowOnlineSearch { get; set; }

        private void frmFilterComboBox_Deactiving(object sender, FrmFilterComboBox.DeactivingEnentArgs e) {
            // Cancelling the popup's deactivation while this box is focused keeps it open as the
            // user keeps typing.
            e.Cancel = this.Focused;
        }

        public event OnRowSelected RowSelected;

        public delegate void OnRowSelected(object sender, RowSelectedEventArgs e);

        public class RowSelectedEventArgs : EventArgs
        {
            private DataRow _dataRow;

            public RowSelectedEventArgs(DataRow datarow)
            {
                _dataRow = datarow;
            }

            public DataRow DataRow
            {
                get { return _dataRow; }
            }
        }


        protected override void OnTextChanged(EventArgs e)
        {
            // Until the popup exists, text changes filter nothing; a search key creates it in
            // KeyDown, before the text itself changes.
            if (frmFilterComboBox != null)
                frmFilterComboBox.DoFilter(DisplayMember, this.Text);
            base.OnTextChanged(e);
        }

        public IntPtr OwnerHandle
        {
            get;
            set;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Online search works only when it is allowed and the box is editable, and only for
            // keys accepted by CommonTask.IsLetterOrDigit, Backspace or Delete.
            if (AllowOnlineSearch && !ReadOnly)
            {
                if (
                    CommonTask.IsLetterOrDigit(e.KeyCode) ||
                    e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete
                    )
                {
                    if (InternalKeyDown != null)
                        InternalKeyDown(this, e);
                    // A closed, disposed popup is replaced by a new one on the next search key.
                    if (frmFilterComboBox == null || frmFilterComboBox.IsDisposed)
                    {
                        frmFilterComboBox = new FrmFilterComboBox(this, Column1Width, FormWidth);
                        frmFilterComboBox.OwnerHandle = OwnerHandle;
                        frmFilterComboBox.VisualStyleManager = VisualStyleManager;
                        frmFilterComboBox.Deactiving += frmFilterComboBox_Deactiving;

                        // Location is relative to Parent, so it is converted to screen
                        // coordinates; with the box at (300,200), height 20 and width 150 and a
                        // popup 400 wide, the popup goes to (50,220), and its right edge at 450
                        // lines up with the box's right edge.
                        Point point = this.Parent.PointToScreen(this.Location);

                        point.Y += this.Height;
                        point.X -= frmFilterComboBox.Width - this.Width;

                        frmFilterComboBox.Show();

                        frmFilterComboBox.Location = point;
                    }
                }
            }
            base.OnKeyDown(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            // Selecting everything on entry means the first keystroke replaces the old text.
            this.SelectAll();
        }

        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            base.OnMouseCaptureChanged(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
        }

        protected override void WndProc(ref Message m)
        {
            // Only '\n' is replaced with a space, and base WndProc is skipped for this message, so
            // the default paste does not run as well.
            if (m.Msg == WM.PASTE)
            {
                this.SelectedText = Clipboard.GetText().Replace('\n', ' ');
                if (InternalPasted != null)
                    InternalPasted(this, new EventArgs());
            }
            else
                base.WndProc(ref m);
        }
    }

}
