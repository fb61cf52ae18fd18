/*
 * Shows a borderless calculator popup beside a CustomEdit, passes keystrokes to the embedded Calc
 * control and, on Return, copies the calculator's ShowValue into that edit. The form stays
 * invisible until OnShown has moved it into place. It closes on Return, on Escape or when it loses
 * activation, and each of these first reactivates the form found from the owner handle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.Common;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;

namespace CustomControls
{
    public partial class FrmCalculate : Form, ISupportVisualStyles
    {
        private const int CS_DROPSHADOW = 0x00020000;
        private VisualStyleManager _visualStyleManager;
        /// <summary>
        /// ParentCustomEdit decides where the popup is placed and receives the result; OwnerHandle
        /// is resolved to the form that gets focus back on close.
        /// </summary>
        public FrmCalculate(CustomEdit ParentCustomEdit, IntPtr OwnerHandle)
        {
            InitializeComponent();
            this.parentCustomEdit = ParentCustomEdit;
            this.ownerHandle = OwnerHandle;
        }

        private CustomEdit parentCustomEdit { get; set; }
        private IntPtr ownerHandle { get; set; }

        #region ISupportVisualStyles Members

        public string ColorScheme { get; set; }

        public VisualStyleManager VisualStyleManager { get { return _visualStyleManager; } set { _visualStyleManager = value; Common.CommonTools.SetTheme(value, Controls); } }

        #endregion
        protected override void OnShown(EventArgs e)
        {
            Point p = parentCustomEdit.Parent.PointToScreen(parentCustomEdit.Location);
            // The popup goes above the edit when it would run past the bottom of the primary
            // screen, otherwise just below it; e.g. with a screen height of 768, an edit top at
            // 700 and a form height of 145, 845 > 768, so Y becomes 555.
            if ((p.Y + this.Height) > Screen.PrimaryScreen.Bounds.Height)
            {
                //بالا برو
                p.Y -= this.Height;
            }
            else
            {
                //پایین برو
                p.Y += parentCustomEdit.Height;
            }
            // X is kept when the edit's right edge lies left of the popup width; otherwise the
            // popup shifts left so both right edges line up: an edit at X 500 with width 100 and a
            // popup of 214 gives 500 - 114 = 386, right edge 600.
            if ((p.X + parentCustomEdit.Width) < this.Width)
            {
                p.X = p.X;
            }
            else
            {
                p.X -= this.Width - parentCustomEdit.Width;
            }

            Location = p;
            Opacity = 100;
            base.OnShown(e);
        }
        /// <summary>
        /// Losing activation closes the popup without copying the value.
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            Control c = Control.FromChildHandle(ownerHandle);
            if (c != null && c is Form)
            {
                (c as Form).Activate();
            }
            Close();
            base.OnDeactivate(e);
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
        protected override void OnLoad(EventArgs e)
        {
            // Zero opacity keeps the form from appearing at its default location before OnShown
            // repositions it.
            Opacity = 0;
            base.OnLoad(e);
        }

        /// <summary>
        /// Return and Escape return false without calling the base; every other key goes to the
        /// calculator first and then to normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                Control c = Control.FromChildHandle(ownerHandle);
                if (c != null && c is Form)
                {
                    (c as Form).Activate();
                }
                Close();

                // The value is read after Close, and the caret is then put at the end of the new
                // text.
                parentCustomEdit.Text = calc1.ShowValue;
                parentCustomEdit.SelectionStart = parentCustomEdit.Text.Length;
                return false;
            }
            if (keyData == Keys.Escape)
            {
                Control c = Control.FromChildHandle(ownerHandle);
                if (c != null && c is Form)
                {
                    (c as Form).Activate();
                }
                Close();
                return false;
            }
            calc1.InvokePressButton(keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void calc1_KeyDown(object sender, KeyEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine(e.KeyCode.ToString());
        }


        private void FrmCalculate_FormClosed(object sender, FormClosedEventArgs e)
        {
            Common.CommonTools.UnSetTheme(Controls);
        }
    }
}
