using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using Janus.Windows.UI.Tab;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The forms that the code opens by a record's SysForms id and the record's id (TData.CreateForm with FormId
    /// and HeaderId), opened from their openers as a user reaches them, on that record. A message box that a test
    /// does not expect fails it.
    /// </summary>
    public class RecordFormsByIdTests
    {
        /// <summary>The keys of the records that a record's form, opened on one, lists on its list tab.</summary>
        static string[] Listed(BaseF2.frmMasterDetail Form, string Key)
        {
            Ui.Field<UITab>(Form, "TabMain").SelectedTab = Form.tpVoucherList;
            Application.DoEvents();
            return Ui.Field<BaseOperationClass.TBaseOperation>(Form, "_operationclass").MainTable.Rows.Cast<DataRow>().Select(r => r[Key].ToString()).ToArray();
        }

        /// <summary>A shop invoice paid in cash: its payment's row, double-clicked in the settlement grid, opens the cash voucher (form 190) on the voucher that pays it.</summary>
        [Fact]
        public void AShopInvoicesCashPaymentOpensItsCashVoucher()
        {
            string[] listed = null, paying = null;
            string sum = null;
            List<string> boxes = Ui.Run(2021, "SaleF.frmShopFactor", (data, form, shown) =>
            {
                var customer = Ui.Field<SearchBox>(form, "SBCode");
                form.Activate();
                customer.Focus();
                Application.DoEvents();
                customer.RaiseSelected(Ui.Query(data, "SELECT * FROM SaleCustomer WHERE CustomerID = 1"));
                Application.DoEvents();
                var rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailsGrid").stringGrid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 3m;
                row["Fee"] = 100m;
                row["RowMab"] = 300m;
                rows.Rows.Add(row);
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnSaveData").PerformClick();
                Application.DoEvents();
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "bntCashNew").PerformClick();
                Ui.Type(form, "txtCashPrice", "100");
                var account = Ui.Field<SearchBox>(form, "Sb_Asas_Master");
                account.Focus();
                account.RaiseSelected(new BaseOperationClass.Common.ComBankAccount(data.MiddleLayer).GetData(""));
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnPaymentSave").PerformClick();
                Application.DoEvents();
                paying = Ui.Rows(data, "SELECT d.CTHeaderID FROM TrhPayment p JOIN TrhCTDetail d ON d.CTDetailID = p.CTDetailId");
                Ui.DoubleClick(Ui.Field<CustomGrid>(form, "dgDashboard"));
                Application.DoEvents();
                var voucher = Application.OpenForms.OfType<LansaRia.frmBaseCashTankhahVoucher>().Single();
                listed = Listed(voucher, "CTHeaderID");
                sum = Ui.Field<CustomEdit>(voucher, "txtSum").Text;
                Ui.Query(data, "DELETE FROM TrhPayment; DELETE FROM TrhCTDetail; DELETE FROM TrhCTHeader; DELETE FROM SaleDetail; DELETE FROM SaleHeader");
            }, "DELETE FROM ComAddSubElement; DELETE FROM SaleDetail; DELETE FROM SaleHeader; DELETE FROM TrhPayment; DELETE FROM TrhCTDetail; DELETE FROM TrhCTHeader; INSERT INTO TrhCTHeader (VoucherNumber, VoucherDesc) VALUES (9, N'another')");
            Assert.Empty(boxes);
            Assert.Equal(paying, listed);
            Assert.Equal("100", sum);
        }

        /// <summary>An issued cheque's view (its row double-clicked) in the issued cheques' form opens the cheque issuance (form 182) on the issuance that holds it.</summary>
        [Fact]
        public void AnIssuedChequesViewOpensItsIssuance()
        {
            string[] listed = null;
            string desc = null;
            List<string> boxes = Ui.Run(2406, "LansaRia.frmTrhDocumentPayment", (data, form) =>
            {
                var grid = Ui.Field<CustomGrid>(form, "MainGrid");
                grid.selectRow("DocNum", "502");
                Ui.DoubleClick(grid);
                Application.DoEvents();
                var issuance = Application.OpenForms.OfType<LansaRia.frmCheckIssuance>().Single();
                listed = Listed(issuance, "VoucherDesc");
                Ui.Field<UITab>(issuance, "TabMain").SelectedTab = issuance.tpHeader;
                Application.DoEvents();
                desc = Ui.Field<CustomEdit>(issuance, "txtVoucherDesc").Text;
                Ui.Query(data, "DELETE FROM TrhCheckIssuanceDetail; DELETE FROM TrhCheckIssuanceHeader; DELETE FROM ComVoucherType WHERE VoucherTypeID = 76");
            }, "DELETE FROM TrhCheckIssuanceDetail; DELETE FROM TrhCheckIssuanceHeader; INSERT INTO ComVoucherType (VoucherTypeID, SystemId, VoucherTypeDesc) VALUES (76, 24, N'سفته');"
                + " INSERT INTO TrhCheckIssuanceHeader (VoucherNumber, VoucherDate, VoucherTypeID, VoucherNature, VoucherDesc) VALUES (1, N'1405/01/05', 76, 50, N'first'), (2, N'1405/01/06', 76, 50, N'second');"
                + " INSERT INTO TrhCheckIssuanceDetail (CheckIssuanceHeaderID, DocNum, MaturityDate, DocPrice) SELECT CheckIssuanceHeaderID, N'50' + CAST(VoucherNumber AS nvarchar(10)), N'1405/01/10', 100 FROM TrhCheckIssuanceHeader");
            Assert.Empty(boxes);
            Assert.Equal(new[] { "second" }, listed);
            Assert.Equal("second", desc);
        }

        /// <summary>An establishment's service command opens the expert's dispatch result (form 822) for its customer and establishment, as a dialog.</summary>
        [Fact]
        public void AnEstablishmentsServiceCommandOpensItsDispatchResult()
        {
            AutoF.frmDispatchResult dispatch = null;
            List<string> boxes = Ui.Run(808, "frmEstablishment", (data, form) =>
            {
                Ui.Field<UITab>(form, "TabMain").SelectedTab = Ui.Field<UITabPage>(form, "tpVoucherList");
                Application.DoEvents();
                Ui.Field<CustomGrid>(form, "GridTop").selectRow("VoucherHeaderId", 2);
                Application.DoEvents();
                Ui.Dialog(f => f is AutoF.frmDispatchResult, f => { dispatch = (AutoF.frmDispatchResult)f; f.Close(); });
                // The command stands in the menu of the other information's command.
                var service = Ui.Field<Janus.Windows.UI.CommandBars.UICommand>(form, "cmdOpenService");
                Ui.All(form).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripDropDownItem>()).SelectMany(i => i.DropDownItems.Cast<ToolStripItem>()).First(i => i.Tag == service).PerformClick();
                Application.DoEvents();
            }, CrmFormsTests.OneEstablishment);
            Assert.Empty(boxes);
            Assert.Equal(2, Ui.Field<int?>(dispatch, "_EstablishmentHeaderId"));
            Assert.Equal(6, Ui.Field<int>(dispatch, "_DummyPersonId"));
        }

        /// <summary>A weighbridge slip of goods bought, double-clicked in its list, opens the receipt (form 163) on the inventory voucher that the slip sent.</summary>
        [Fact]
        public void ABuyWeighbridgeSlipOpensItsReceipt()
        {
            int opened = -1;
            string[] sent = null;
            List<string> boxes = Ui.Run(681, "BelmeTra.FrmBaskol_Buy", (data, form) =>
            {
                ((CustomRadioButton)Ui.All(form).First(c => c.Name == "rbShowMode1")).Checked = true;
                Application.DoEvents();
                Ui.DoubleClick(Ui.All(form).First(c => c.Name == "MainGrid"));
                Application.DoEvents();
                opened = Ui.Field<int>(Application.OpenForms.OfType<InvF.FrmResid>().Single(), "_headerId");
                sent = Ui.Rows(data, "SELECT VoucherHeaderId FROM InvVoucherHeader WHERE AutoSenderVoucherTypeId = 1001");
                Ui.Rows(data, "DELETE FROM InvVoucherHeader; DELETE FROM ComBaskol; DELETE FROM SaleCarDriver");
            }, "DELETE FROM InvVoucherDetail; DELETE FROM InvVoucherHeader; DELETE FROM ComBaskol; INSERT INTO SaleCarDriver (CarId, DriverId) VALUES (1, 1);"
                + " INSERT INTO ComBaskol (BaskolType, YearId, VoucherNumber, VoucherDate, CarDriverId, ServiceGoodsId, EmptyW, FullW, PureW) SELECT 1001, 1, 1, N'1405/01/05', max(CarDriverId), 1, 4300, 12500, 8200 FROM SaleCarDriver;"
                + " INSERT INTO InvVoucherHeader (VoucherNumber, VoucherTypeID) VALUES (7, 1001);"
                + " INSERT INTO InvVoucherHeader (VoucherNumber, VoucherTypeID, AutoSenderVoucherTypeId, AutoSenderVoucherId) SELECT 8, 1001, 1001, CAST(max(BaskolId) AS nvarchar(50)) FROM ComBaskol");
            Assert.Empty(boxes);
            Assert.Equal(sent, new[] { opened.ToString() });
        }
    }
}
