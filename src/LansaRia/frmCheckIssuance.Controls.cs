namespace LansaRia
{
    public partial class frmCheckIssuance
    {
        // The controls that InitializeComponent creates and that no other piece declares.
        private CustomControls.CustomEdit txtSumAmount;
        private CustomControls.SearchBox sbDetailFilter;
        private Janus.Windows.UI.CommandBars.UICommandBar cbCheckCommands;
        private Janus.Windows.UI.CommandBars.UICommand cmdCheckAction1, cmdCheckAction2, cmdOtherInfo2, cmdOtherInfo3, cmdManagerExtra;
        private Janus.Windows.EditControls.UIButton btnSaveAccNumber;

        // The lookups whose names the other side's box takes for each voucher type.
        private CustomControls.SearchBox sbTafsili = new CustomControls.SearchBox { Name = "sbTafsili" };
        private CustomControls.SearchBox sbBank = new CustomControls.SearchBox { Name = "sbBank" };
        private CustomControls.SearchBox sbCashCurrency = new CustomControls.SearchBox { Name = "sbCashCurrency" };
        private CustomControls.SearchBox sbTankhahCurrency = new CustomControls.SearchBox { Name = "sbTankhahCurrency" };
    }
}
