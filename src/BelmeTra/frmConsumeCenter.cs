/*
 * Form built on frmBasicSimple that holds ComConsumeCenters and AccAccount instances; its
 * constructor lays out the designer's controls, then calls ThisIntitial.
 */
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using DataApp;
using Types;

namespace BelmeTra
{
    public partial class frmConsumeCenter : frmBasicSimple
    {
        private ComConsumeCenters mClsBase = new ComConsumeCenters();
        private AccAccount mAccAccountClass = new AccAccount();

        public frmConsumeCenter()
        {
            InitializeComponent();
            // Called after InitializeComponent, so every designer control already exists when it
            // runs.
            this.ThisIntitial();
        }
    }
}
