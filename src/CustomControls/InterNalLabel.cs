/*
 * Defines a transparent, auto-sized caption label, hidden from the toolbox, showing placeholder
 * text until set.
 */
using System.ComponentModel;

namespace CustomControls
{
    [ToolboxItem(false)]
    public class InterNalLabel: System.Windows.Forms.Label
    {
        public InterNalLabel():base()
        {
            this.BackColor = System.Drawing.Color.Transparent;
            this.AutoSize = true;
            this.Text = "***";
        }
    }
}
