namespace BaseF2
{
    using System.Windows.Forms;

    public partial class frmBasicSelect : frmBase
    {
        /// <summary>
        /// The designer needs this to open derived forms.
        /// </summary>
        public frmBasicSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// AData reaches the base before these controls exist.
        /// </summary>
        public frmBasicSelect(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hooks the form's events; a select form's designer wires its load and move buttons in
        /// InitializeComponent, so nothing is left to hook here.
        /// </summary>
        protected void OnSetEvent()
        {
        }
    }
}
