namespace SaleF
{
    partial class frmSaleProforma
    {
        private System.ComponentModel.IContainer components = null;
    }
}
