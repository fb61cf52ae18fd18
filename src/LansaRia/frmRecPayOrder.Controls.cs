using System.Data;
using System.Windows.Forms;
using BaseOperationClass.Management;
using CustomControls;

namespace LansaRia
{
    /// <summary>
    /// The order form's members that its pieces read and no designer or piece declares: the lookup boxes of the
    /// cheque grid's columns and of the cheque numbers, the fifth tafsili's text and button, the program's defaults,
    /// the bank account lookups' data methods, and the handlers its designer wires that no piece holds.
    /// </summary>
    public partial class frmRecPayOrder
    {
        private SearchBox VoucherNumberTafsili5, VocherTafsili5, sbWarranty, sbSource, JKeEOSawbj;
        private CustomEdit txtTafsili5;
        private Button btSearchTafsili5;
        /// <summary>The program's defaults for a new order, which the main show puts in its fields.</summary>
        protected object AppProperties = new AppProperties();

        private void InitializeExtraControls()
        {
            VoucherNumberTafsili5 = new SearchBox { Name = "VoucherNumberTafsili5", Visible = false };
            VocherTafsili5 = new SearchBox { Name = "VocherTafsili5", Visible = false };
            sbWarranty = new SearchBox { Name = "sbWarranty", Visible = false };
            sbSource = new SearchBox { Name = "sbSource", Visible = false };
            JKeEOSawbj = new SearchBox { Name = "JKeEOSawbj", Visible = false };
            txtTafsili5 = new CustomEdit { Name = "txtTafsili5", Visible = false };
            btSearchTafsili5 = new Button { Name = "btSearchTafsili5", Visible = false };
            pnlBaseControl.Controls.AddRange(new Control[] { VoucherNumberTafsili5, VocherTafsili5, sbWarranty, sbSource, JKeEOSawbj, txtTafsili5, btSearchTafsili5 });
        }

        private DataTable BankAcc_OnGetData(string filterStr) => OpBankItem.GetData(filterStr);
        private DataTable sbToBankAccount_BankAcc_OnGetData(string filterStr) => OpBankItem.GetData(filterStr);
        private DataTable sbReciever_BankAcc_OnGetData(string filterStr) => OpBankItem.GetData(filterStr);

        /// <summary>No file says what the nature box's list or the other boxes take from the voucher type: its list is all natures (its MethodGetData).</summary>
        private void calcNatureCombo(short Type2, short VoucherTypeId) { }
        private void _OnrefreshSomeComboOnsbVoucheTypeSelectedEx(short? VoucherTypeId, short? Type1) { }

        // The designer's hidden boxes and grid menu items that no code reads, and the reference box, whose base handler is private: like the base's, they do nothing.
        private void sbRefer_Selected(object sender, SearchFormOutputData e) { }
        private void sbClearing_Selected(object sender, SearchFormOutputData e) { }
        private void sbClearing_Showing(object sender) { }
        private void sbAsrFilter_Selected(object sender, SearchFormOutputData e) { }
        private void sbAsrFilter_Showing(object sender) { }
        private void tsmiAcyShowCheque_Click(object sender, System.EventArgs e) { }
        private void tsmiUpDnShowSource_Click(object sender, System.EventArgs e) { }
    }
}
