/*
 * A borderless pop-up that copies a CustomEdit's text into a larger multiline box and writes the
 * text back to that edit when it closes. The constructor binds the parent edit, which sizes the
 * top strip and turns on a length hint. OnLoad hides the form and hooks text changes, and OnShown
 * places the form over the parent, flipping it upward if it would pass the bottom of the primary
 * screen. Losing focus or pressing Escape reactivates the owner form and closes, and closing cuts
 * the text to the parent's MaxLength when a limit applies.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls
{
    public partial class FrmText : Form
    {
        private CustomEdit _parentCustomEdit = null;
        /// <summary>
        /// Holds "typed-limit", e.g. "12-50", drawn centred in pnlHint.
        /// </summary>
        private string HintLenghtText = string.Empty;
        private IntPtr _ownerHandle;
        public FrmText(CustomEdit ParentCustomEdit_, IntPtr OwnerHandle)
        {
            InitializeComponent();
            parentCustomEdit = ParentCustomEdit_;
            this.edtMain.CanShowBigTextEdit = false;
            _ownerHandle = OwnerHandle;
        }
        public string Value
        {
            get { return edtMain.Text; }
            private set
            {
                edtMain.Text = value;
                edtMain.SelectionStart = value.Length;
            }
        }
        /// <summary>
        /// The setter needs a non-null edit; it matches the strip height to the parent so the strip
        /// sits over it, and shows the hint only when HasMaxLenght holds.
        /// </summary>
        private CustomEdit parentCustomEdit
        {
            get { return this._parentCustomEdit; }
            set
            {
                this._parentCustomEdit = value;
                Value = value.Text;
                pnlHide.Height = _parentCustomEdit.Height;
                if (HasMaxLenght)
                {
                    pnlHint.Visible = true;
                    HintLenghtText = edtMain.Text.Length.ToString() + "-" + parentCustomEdit.MaxLength.ToString();
                    pnlHint.Invalidate();
                }
            }
        }

        /// <summary>
        /// True only for a limit strictly between 0 and 32767; 0 or 32767 and above mean no limit
        /// and no hint.
        /// </summary>
        private bool HasMaxLenght
        {
            get
            {
                return parentCustomEdit.MaxLength < 32767 && parentCustomEdit.MaxLength > 0;
            }
        }
        protected override void OnShown(EventArgs e)
        {
            Width = parentCustomEdit.Width;
            Point loc = this.parentCustomEdit.Parent.PointToScreen(this.parentCustomEdit.Location);
            if (parentCustomEdit.Name == "txtFollowDescr")
            {
                this.Height = 200;
            }
            // Example: parent at screen Y 700 and 22 high, form 200 high, screen 768 high: 900 >
            // 768, so Y becomes 700 - 200 + 22 = 522 and the form's bottom lines up with the
            // parent's bottom, with the strip docked at the bottom over it.
            if (loc.Y + this.Height > Screen.PrimaryScreen.Bounds.Height)
            {
                loc.Y = loc.Y - this.Height + this.parentCustomEdit.Height;
                pnlHide.Dock = DockStyle.Bottom;
                pnlHint.Anchor = AnchorStyles.Left | AnchorStyles.Top;
            }
            else
            {
                pnlHide.Dock = DockStyle.Top;
                pnlHint.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            }
            loc.X = loc.X - (this.Width - parentCustomEdit.Width);
            this.Location = loc;
            // Makes the form visible again only after it has been placed, since OnLoad set Opacity
            // to 0.
            Opacity = 100;
            base.OnShown(e);
        }
        protected override void OnClosing(CancelEventArgs e)
        {
            // Example: limit 50 and 60 typed characters, so the parent receives only the first 50.
            if (HasMaxLenght && this.Value.Length > parentCustomEdit.MaxLength)
            {
                parentCustomEdit.Text = this.Value.Substring(0, parentCustomEdit.MaxLength);
            }
            else
                parentCustomEdit.Text = this.Value;
            parentCustomEdit.SelectionStart = Value.Length;
            base.OnClosing(e);
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The owner form is activated before closing so focus returns to it; the key still
            // goes on to the base handler.
            if (keyData == Keys.Escape)
            {
                Control parent = Control.FromChildHandle(_ownerHandle);
                if (parent != null && parent is Form)
                {
                    (parent as Form).Activate();
                }
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        protected override void OnClosed(EventArgs e)
        {
            base.Dispose();
            base.OnClosed(e);
        }
        protected override void OnDeactivate(EventArgs e)
        {
            // Clicking anywhere outside closes the form, and OnClosing commits its text to the
            // parent.
            Control parent = Control.FromChildHandle(_ownerHandle);
            if (parent != null && parent is Form)
            {
                (parent as Form).Activate();
            }
            Close();
            base.OnDeactivate(e);
        }
        
        protected override void OnLoad(EventArgs e)
        {
            // The red form background becomes see-through through TransparencyKey, so the parent
            // edit shows under the strip; the hint takes the editor's colour so it is not made
            // transparent too.
            Opacity = 0;
            this.pnlHint.BackColor = edtMain.BackColor;
            this.TransparencyKey = Color.Red;
            this.edtMain.TextChanged += edtMain_TextChanged;
            base.OnLoad(e);
        }

        void edtMain_TextChanged(object sender, EventArgs e)
        {
            if (pnlHint.Visible)
            {
                // Only updated while the hint is visible, that is, when a length limit exists.
                HintLenghtText = edtMain.Text.Length.ToString() + "-" + parentCustomEdit.MaxLength.ToString();
                pnlHint.Invalidate();
            }
        }
        private void pnlHint_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(Brushes.Olive, 1))
            {
                p.DashStyle = DashStyle.Dash;
                // The dashed border is shrunk by one pixel so its right and bottom edges fall
                // inside the painted area.
                Rectangle rect = e.ClipRectangle;
                rect.Width -= 1;
                rect.Height -= 1;
                e.Graphics.DrawRectangle(p, rect);
            }
            using (Pen p = new Pen(Brushes.DarkGray))
            {
                using (Font fnt = new Font("tahoma", 8))
                {
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    e.Graphics.DrawString(HintLenghtText, fnt, Brushes.DarkGray, e.ClipRectangle, sf);
                }
            }
        }
    }
}
