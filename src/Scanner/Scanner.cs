/*
 * Holds the FormScanner to show along with table, key field, voucher status and owner settings,
 * and opens that form modally on request. The component can be added to a designer container,
 * which then disposes it. ShowScanForm needs ScannerForm to be set first.
 */
using System.ComponentModel;
using System.Windows.Forms;
using BaseF2;

namespace Scanner
{
    public  class Scanner : Component  
    {

        #region Designer generated code
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region variables

        private FormScanner scannerform;

        private string tablename="";
        private string keyfieldmame = "";
        private string vouchersataid = "";
        /// <summary>
        /// Unlike the three strings above, which start empty, this starts as null until it is set.
        /// </summary>
        private string ownerid;
         #endregion


        public Scanner() : base()
         {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        /// <summary>
        /// Adding itself to the container first means that disposing the container also disposes
        /// this component.
        /// </summary>
        public Scanner(System.ComponentModel.IContainer container): base()
        {
            ///<summary>
            ///Required for Windows.Forms Class Composition Designer support  
            ///</summary>
            container.Add(this);
            InitializeComponent();
        }
        //Component overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
                // Only an explicit Dispose call passes true, so the container is not touched on
                // the finalizer path.
                if (disposing && components != null)
                {
                components.Dispose();
                }
            base.Dispose(disposing);
        }
        //Required method for Designer support - do not modify
         ///the contents of this method with the code editor.
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #region Property 

        public FormScanner ScannerForm
        {
            set
            {
                // Stores the given form as is, without copying it or checking it.
                this.scannerform = value;
            }
            get { return scannerform; }
        }
        public string TableName
        {
            set { this.tablename = value; }
            get { return tablename; }
        }
        public string  KeyFieldName
        {
            set { this.keyfieldmame = value; }
            get { return keyfieldmame; }
        }
        public string VoucherStatId
        {
            set { this.vouchersataid = value; }
            get { return vouchersataid; }
        }
       public  string OwnerId
        {
            get { return ownerid; }
            set { ownerid = value; }
        }
        #endregion

        #region Function

        public void ShowScanForm()
        {

            // Blocks until the form closes and ignores the DialogResult. If ScannerForm was never
            // set, this throws NullReferenceException.
            scannerform.ShowDialog();
        }
        private void InsertImg()
        { 

        }
        #endregion       
    }
}
