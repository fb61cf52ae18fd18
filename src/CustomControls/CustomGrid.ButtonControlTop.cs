using System.Windows.Forms;

namespace CustomControls
{
    public partial class CustomGrid
    {
        /// <summary>The bar of buttons above the grid.</summary>
        public Control ButtonControlTop { get { return pnlToolBar; } }
    }
}
