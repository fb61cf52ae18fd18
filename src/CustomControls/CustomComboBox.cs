/*
 * Combo box from the Janus library that carries its own InterNalLabel, shown beside or above the
 * box and following its visibility and enabled state. The constructor first adds the label to the
 * box's own controls. OnParentChanged then moves the label to the box's parent, so the positions
 * ChangeLocationLabel computes from the box's Left and Top are in the label's own coordinate
 * space. Moves and resizes re-run ChangeLocationLabel, and AllowChangeItem can stop the list from
 * dropping down.
 */
using System;

namespace CustomControls
{
    public class CustomComboBox : Janus.Windows.EditControls.UIComboBox, ILabelShowed
    {

        /// <summary>
        /// Created once in the constructor, before any property setter that reads it, and set to
        /// null on Dispose.
        /// </summary>
        InterNalLabel Label;
        bool _LabelVisable;
        Common.eLabelPosition _LabelPosition;
        public CustomComboBox()
        {

            if (Label == null)
            {
                Label = new InterNalLabel();
                Label.TextChanged += new EventHandler(Label_TextChanged);
                this.Controls.Add(Label);
                // The label's Visible follows the box's Visible ANDed with LabelVisable, so a
                // visible box with LabelVisable false keeps its label hidden.
                Label.DataBindings.Add("Visible", this, "Visible").Format += (s, e) => e.Value = (bool)e.Value && _LabelVisable;
                Label.DataBindings.Add("Enabled", this, "Enabled");
            }
            // Runs after the label exists, since the LabelVisable and LabelPosition setters write
            // to it; AllowChangeItem starts true, so the list opens unless a caller turns it off.
            LabelVisable = true;
            AllowChangeItem = true;
            LabelPosition = Common.eLabelPosition.Right;
            this.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;

        }
        public bool LabelVisable
        {
            get { return _LabelVisable; }
            // Writes the label directly as well as the field; the field is what the visibility
            // binding and OnVisibleChanged consult later.
            set
            {
                Label.Visible = value;
                _LabelVisable = value;
            }
        }
        public new string LabelText
        {
            get
            {
                return Label.Text;
            }
            set
            {
                Label.Text = value;
            }
        }
        public InterNalLabel ILabel
        {
            get
            {
                return Label;
            }
        }
        public bool AllowChangeItem { get; set; }

        public Common.eLabelPosition LabelPosition
        {
            get
            {
                return _LabelPosition;
            }
            set
            {
                _LabelPosition = value;
                ChangeLocationLabel();
            }
        }
        void Label_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Places the label in the parent's coordinates. For Right, a box at Left 100, Width 120
        /// and Top 50 puts the label at 220, 54. For Top, a label 40 wide goes to Left 180,
        /// right-aligned with the box, and for Height 21 to Top 33, one box height up plus 4. Any
        /// other position leaves the label where it is.
        /// </summary>
        public void ChangeLocationLabel()
        {
            if (Label != null)
            {
                if (LabelPosition == Common.eLabelPosition.Right)
                {
                    Label.Left = this.Left + this.Width;
                    Label.Top = this.Top + 4;
                }
                else if (LabelPosition == Common.eLabelPosition.Top)
                {
                    Label.Left = this.Left + (this.Width - Label.Width);
                    Label.Top = this.Top - this.Height + 4;
                }
            }
        }
        protected override void OnLocationChanged(EventArgs e)
        {
            this.ChangeLocationLabel();
            base.OnLocationChanged(e);
        }
        protected override void OnResize(EventArgs e)
        {
            this.ChangeLocationLabel();
            base.OnResize(e);
        }
        protected override void Dispose(bool disposing)
        {
            // Only when disposed: from the finalizer the label is no longer this control's to free.
            if (disposing && Label != null)
            {
                Label.Dispose();
                Label = null;
            }
            base.Dispose(disposing);
        }
        protected override void OnParentChanged(EventArgs e)
        {
            // Moves the label into the box's new parent; when the box is removed and Parent is
            // null, the label keeps its old parent.
            if (this.Parent != null)
            {
                Label.Parent = this.Parent;
            }
            base.OnParentChanged(e);
        }
        protected override void OnDroppingDown(System.ComponentModel.CancelEventArgs e)
        {
            // With AllowChangeItem false the drop-down is cancelled and the base handler doesn't
            // run, so the list cannot open.
            if (AllowChangeItem)
            {
                base.OnDroppingDown(e);
            }
            else
            {
                e.Cancel = true;
            }
        }
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The label follows the box's visibility only while LabelVisable is true; otherwise it
            // stays hidden.
            if (LabelVisable && Label != null) Label.Visible = Visible;
            base.OnVisibleChanged(e);
        }
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (LabelVisable && Label != null) Label.Enabled = Enabled;
            base.OnEnabledChanged(e);
        }
    }
}
