/*
 * Shows editable multiline condition text and hands the edited text back once the form closes.
 */
using System;
using System.Windows.Forms;
using DataApp;

namespace BaseF2
{
    public partial class FrmEntityControlCondidtion : frmBase
    {
        /// <summary>
        /// Set only in FormClosing, so GetCondition returns null until the form has closed.
        /// </summary>
        protected string _Condition;

        #region Constructors

        public FrmEntityControlCondidtion()
        {
            InitializeComponent();
        }

        public FrmEntityControlCondidtion(TData AData, string Condition)
            : base(AData)
        {
            InitializeComponent();
            // Pre-fills the box, while the parameterless constructor leaves it empty.
            txtCondition.Text = Condition;
        }

        #endregion Constructors

        #region Functions

        public String GetCondition()
        {
            return _Condition;
        }

        #endregion Functions

        #region Events

        private void frmEntityControlCondidtion_FormClosing(object sender, FormClosingEventArgs e)
        {
            _Condition = txtCondition.Text;
        }

        #endregion Events
    }
}
