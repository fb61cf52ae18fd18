/*
 * Specializes the complaint form by forwarding its data and record identifiers to the base
 * constructors with an added true flag, then giving the form its own caption.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DataApp;

namespace CrmF
{
    public class frmSaveCustomer : frmCrmComplaint
    {
        private IContainer components;

        public frmSaveCustomer()
        {
            InitializeComponent();
        }

        public frmSaveCustomer(TData AData) : base(AData,true)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Forwards header, detail and tag values to the base unchanged, adding the same true flag
        /// as the data-only constructor.
        /// </summary>
        public frmSaveCustomer(TData AData, int HeaderId, int DetailId, int Tag) : base(AData,HeaderId,DetailId,Tag,true)
        {
            InitializeComponent();
        }


        #region Windows Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = ResourceStrings.StringTable.U4vtCF2Exn(47590);
        }
        #endregion
    }
}
