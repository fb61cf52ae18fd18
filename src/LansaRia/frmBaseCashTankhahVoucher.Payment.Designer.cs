namespace LansaRia
{
    // The payment commands that PaymentPanel_ItemCommand compares and no designer of the first commit makes:
    // the current row's payment window and its voucher list, on a command bar above the rows.
    partial class frmBaseCashTankhahVoucher
    {
        private Janus.Windows.UI.CommandBars.UICommandBar PaymentPanel;

        private void InitializePaymentPanel()
        {
            this.PaymentPanel = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.EV9Cp24xh = new Janus.Windows.UI.CommandBars.UICommand("EV9Cp24xh", "پرداخت");
            this.qDqpIyIkU = new Janus.Windows.UI.CommandBars.UICommand("qDqpIyIkU", "اسناد پرداخت");
            this.PaymentPanel.Name = "PaymentPanel";
            this.PaymentPanel.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { this.EV9Cp24xh, this.qDqpIyIkU });
            this.PaymentPanel.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.PaymentPanel_ItemCommand);
            this.uiPanel1Container.Controls.Add(this.PaymentPanel);
        }
    }
}
