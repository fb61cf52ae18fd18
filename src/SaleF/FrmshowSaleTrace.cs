using System.Windows.Forms;
using BaseOperationClass.SaleVoucher;

namespace SaleF
{
    /// <summary>The trace of the sales: the sale vouchers (of customer CustomerId, all for 0) in a grid.</summary>
    public class FrmshowSaleTrace : Form
    {
        public FrmshowSaleTrace(DataApp.TData AData, int CustomerId)
        {
            Text = "ردیابی فروش";
            RightToLeft = RightToLeft.Yes;
            SaleVoucher voucher = new SaleVoucher(AData.MiddleLayer);
            DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            grid.DataSource = CustomerId == 0 ? voucher.MainShow(AData.SessionId) : voucher.SelectRows(AData.SessionId, null, "SaleHeader.CustomerID = @x0", CustomerId);
            Controls.Add(grid);
        }
    }
}
