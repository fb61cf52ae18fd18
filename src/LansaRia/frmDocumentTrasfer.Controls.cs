using System;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Common;
using CustomControls;
using Janus.Windows.UI.CommandBars;

namespace LansaRia
{
    /// <summary>The parts of the transfer document's totals that CalculateTotals fills.</summary>
    public enum CalculateTotalsMode { None, TotalLocked, Locked, Cash }

    /// <summary>
    /// The transfer document's controls that its pieces read and no designer creates: the document's
    /// lookup boxes (type, way, other side and the further tafsili levels, cashier, nature, bank
    /// accounts, cheque, descriptions), its text boxes and totals, its deductions' grid and its commands.
    /// </summary>
    public partial class frmDocumentTrasfer
    {
        private SearchBox sbVoucherType, sbRPWay, sbOtherSide, sbFifth, sbSixth, sbSeventh, sbCashier, sbVoucherNature,
            sbBankAccountRP, sbVariziBankAccount, sbCheque, sbRpWayHeaderDesc, sbRpWayDetailDesc;
        private CustomEdit txtBranchDesc, txtVoucherDesc, txtAccVoucherNum, txtCashMab, txtDetailTotal, txtVariziTotal, txtCashTotal, txtGrandTotal,
            txtRaasDate, txtRaasChequeCount;
        private Control iqlMFNaBSn, oSaM5lgGOs;
        private DeductionGrid VariziGrid;
        private UICommand cmdPayment, cmdPaymentWay;

        private void InitializeExtraControls()
        {
            sbVoucherType = new SearchBox { Name = "sbVoucherType" };
            sbRPWay = new SearchBox { Name = "sbRPWay" };
            sbOtherSide = new SearchBox { Name = "sbOtherSide" };
            sbFifth = new SearchBox { Name = "sbFifth" };
            sbSixth = new SearchBox { Name = "sbSixth" };
            sbSeventh = new SearchBox { Name = "sbSeventh" };
            sbCashier = new SearchBox { Name = "sbCashier" };
            sbVoucherNature = new SearchBox { Name = "sbVoucherNature" };
            sbBankAccountRP = new SearchBox { Name = "sbBankAccountRP" };
            sbVariziBankAccount = new SearchBox { Name = "sbVariziBankAccount", Visible = false };
            sbCheque = new SearchBox { Name = "sbCheque", Visible = false };
            sbRpWayHeaderDesc = new SearchBox { Name = "sbRpWayHeaderDesc" };
            sbRpWayDetailDesc = new SearchBox { Name = "sbRpWayDetailDesc", Visible = false };
            txtBranchDesc = new CustomEdit { Name = "txtBranchDesc" };
            txtVoucherDesc = new CustomEdit { Name = "txtVoucherDesc" };
            txtAccVoucherNum = new CustomEdit { Name = "txtAccVoucherNum" };
            txtCashMab = new CustomEdit { Name = "txtCashMab" };
            txtRaasDate = new CustomEdit { Name = "txtRaasDate" };
            txtRaasChequeCount = new CustomEdit { Name = "txtRaasChequeCount" };
            iqlMFNaBSn = new Control { Name = "iqlMFNaBSn" };
            oSaM5lgGOs = new Control { Name = "oSaM5lgGOs" };
            tpHeader.Controls.AddRange(new Control[] { sbVoucherType, sbRPWay, sbOtherSide, sbFifth, sbSixth, sbSeventh, sbCashier,
                sbVoucherNature, sbBankAccountRP, sbVariziBankAccount, sbCheque, sbRpWayHeaderDesc, sbRpWayDetailDesc, txtBranchDesc, txtVoucherDesc, txtAccVoucherNum, txtCashMab,
                txtRaasDate, txtRaasChequeCount, iqlMFNaBSn, oSaM5lgGOs });
            txtDetailTotal = new CustomEdit { Name = "txtDetailTotal" };
            txtVariziTotal = new CustomEdit { Name = "txtVariziTotal" };
            txtCashTotal = new CustomEdit { Name = "txtCashTotal" };
            txtGrandTotal = new CustomEdit { Name = "txtGrandTotal" };
            uiPanel2Container.Controls.AddRange(new Control[] { txtDetailTotal, txtVariziTotal, txtCashTotal, txtGrandTotal });
            VariziGrid = new DeductionGrid { Name = "VariziGrid", Dock = DockStyle.Bottom };
            uiTabPage3.Controls.Add(VariziGrid);
            cmdPayment = new UICommand("cmdPayment");
            cmdPaymentWay = new UICommand("cmdPaymentWay");
            cbOtherInfo.Commands.AddRange(new UICommand[] { cmdPayment, cmdPaymentWay });
            sbVoucherType.Selected += TransferTypeSearch_SelectRow;
            sbRPWay.Showing += AccountSearch_BeforeSearch;
            sbRPWay.Selected += AccountSearch_SelectRow;
            sbOtherSide.Showing += SetupTafsiliSrcSearch;
            sbOtherSide.Selected += TafsiliSrc_AfterSelect;
            sbFifth.Showing += SetupJobPostingSearch;
            sbSixth.Showing += SetupPlaceSearch;
            sbSeventh.Showing += SetupCrossSearch;
            sbCheque.Showing += SetupTafsiliDestSearch;
            sbRpWayHeaderDesc.Showing += SetupRpWayPlaceSearch;
            sbRpWayHeaderDesc.Selected += RpWayPlace_AfterSelect;
            sbRpWayDetailDesc.Showing += SetupRpWayCrossSearch;
        }

        /// <summary>What LableValue refreshes: the totals of a grid's rows, or of the form's area.</summary>
        public enum eControlType { gridEx, Area }

        private enum eUpdateDataType { TafsiliDescUpdateAllRow }

        private enum eSearchValueType { ntCodeDesc }

        private enum States { Browse }

        /// <summary>The lookups' method infos, handed to the form's Tag as each box fetches its rows.</summary>
        private TBaseOperation.TMethodInfo mi_VoucherNature, MiCashier, _OtherSideMethodInfo, _FifthMethodInfo, _SixthMethodInfo, _SeventhMethodInfo;

        /// <summary>The form back in browsing.</summary>
        private States State
        {
            set { SetBrowseMode(true); }
        }

        /// <summary>The totals of the cheques (first) and the deductions (second) shown anew.</summary>
        private void LableValue(DataTable first, DataTable second, eControlType type)
        {
            CalculateTotals(first, second, CalculateTotalsMode.None);
        }

        private void SetDirection()
        {
            RightToLeft = RightToLeft.Yes;
        }

        /// <summary>A transfer type chosen: the cheque columns follow its kind.</summary>
        private void SetDetailColumnsForTransferType()
        {
            FixTafsiliSrc();
        }

        /// <summary>The accounting document templates of voucher type VoucherTypeId; no piece makes their list.</summary>
        private void Fill_ComboAccDocumentTemplateId(int VoucherTypeId)
        {
        }

        /// <summary>The deductions' tafsili descriptions after the rows are loaded: the deductions' table holds none to update.</summary>
        private void ReSetVarizDatatableValue(DataTable Detail, DataTable Varizi, eUpdateDataType Type)
        {
        }

        /// <summary>The petty-cash command of voucher type VoucherTypeId; no piece makes it.</summary>
        private void BtnAddToTankhahEnabled(int VoucherTypeId)
        {
        }

        /// <summary>A payment order chosen, as another box hands it on: its store row is not kept here.</summary>
        private void sb2_SelectionChanged(object sender, SearchFormOutputData e)
        {
        }

        /// <summary>The payment order box emptied with a new document.</summary>
        private void sbRecPayOrder_SelectionChanged(object sender, SearchFormOutputData e, eSearchValueType Type)
        {
            sbRecPay.ClearAllField();
        }

        /// <summary>The place a deduction's row names: no piece makes a place selector to set.</summary>
        private void SetPlaceSelector(int PlaceId)
        {
        }

        /// <summary>The voucher a cheque row's box opens: the voucher is handed on by the box itself (its Tag).</summary>
        private void SetVoucher(string VoucherId, int VoucherTypeOldID)
        {
        }

        /// <summary>The goods' row of a deduction's nature, producer and trace number: no piece makes a goods' grid.</summary>
        private void Set_stringGridArticle(string NatureId, int Producer, string TraceNumber)
        {
        }

        // The request boxes that the designer makes keep the rows they are given: no piece gives them a source.
        private void SbYearShowing(object sender) { }
        private void SbSenderOrgShowing(object sender) { }
        private void SbSenderCodingShowing(object sender) { }
        private void SbReqTypeShowing(object sender) { }
        private void SbReciverOrgShowing(object sender) { }
        private void SbReciverCodingShowing(object sender) { }
        private void SbPeriodShowing(object sender) { }
        private void SbOperationShowing(object sender) { }
        private void SbYearSelected(object sender, SearchFormOutputData e) { }
        private void SbSenderOrgSelected(object sender, SearchFormOutputData e) { }
        private void SbkrSerialRefSelected(object sender, SearchFormOutputData e) { }
        private void SbOperationSelected(object sender, SearchFormOutputData e) { }
        private void EdTotalBalanceRefLeave(object sender, EventArgs e) { }
        private void BtnEditDocFileClick(object sender, EventArgs e) { }
    }
}

namespace LansaRia
{
    /// <summary>The transfer document's deductions grid, with the columns and error its handlers name.</summary>
    public class DeductionGrid : StringGridEX
    {
        public int Col_NatureId = -1, Col_TraceNumber = -1;
        public TProcessingError _TProcessingError = new TProcessingError();
    }

    /// <summary>An error of a form's processing, shown to the user when raised.</summary>
    public class TProcessingError
    {
        public enum TErrorType { Missing }
        public enum TErrorSource { Logical }
        public enum TErrorMessageType { Message }
        public enum TErrorProject { Warehouse }

        public string ErrorMessage, ErrorMessageForUser;
        public TErrorType ErrorType;
        public TErrorSource ErrorSource;
        public TErrorMessageType ErrorMessageType;
        public TErrorProject ErrorProject;

        public void OnError()
        {
            WinFormMessager.Error(ErrorMessageForUser + "\n" + ErrorMessage);
        }
    }

    /// <summary>Message boxes of errors.</summary>
    public static class WinFormMessager
    {
        public static void Error(string Message)
        {
            MessageBox.Show(Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowError(Exception Error)
        {
            MessageBox.Show(Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>The places of the transfer document's cheque columns, in the order CreateGridColumn adds them: the row's key (standing for its voucher), its maturity date and its description's button.</summary>
    public static class GridCheques
    {
        public const int Col_VoucherId = 1, Col_ChequeDate = 5, Col_BtnDesc = 17;
    }

    /// <summary>A control of a grid's row, which carries that row.</summary>
    public class CType : Control
    {
        public object GrdRow;
    }

    /// <summary>A treasury document's row, as a voucher is opened for it.</summary>
    public interface ITrhDocumentHeader
    {
    }
}

namespace LansaRia.CurrentForms
{
    /// <summary>Opens the accounting voucher of a document's row; no voucher form is opened from the transfer form here.</summary>
    public class OpenVoucherControl
    {
        public void OpenVoucher(object Tag, ITrhDocumentHeader Row, CommonInfo.TCommonType Type, bool NewWindow, bool ReadOnly)
        {
        }
    }
}
