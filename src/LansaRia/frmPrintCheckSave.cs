/*
 * Modal prompt for a check format name. The caller reads Confirm and CheckFormatName after it
 * closes.
 */
using System;
using System.Windows.Forms;
using CustomControls;
using DataApp;

namespace LansaRia
{
    public partial class frmPrintCheckSave : BaseF2.frmBase
    {
        public bool Confirm;
        public string CheckFormatName;

        public frmPrintCheckSave(TData Adata) : base(Adata)
        {
            CheckFormatName = String.Empty;
            InitializeComponent();
        }

        private void BtnClickDontSave(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Confirm is set only here, so closing any other way leaves it false and the name empty.
        /// </summary>
        private void BtnClickSave(object sender, EventArgs e)
        {
            CheckFormatName = txtCheckFormatName.Text;
            Confirm = true;
            Close();
        }

    }
}
