using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// A voucher filled from an earlier one (003's frmMasterDetail): the kind of source chosen in the refer box
    /// (sbRefer, the kinds of SysRefer for the form's voucher type), a voucher of that kind in sbSelectReferHeader.
    /// </summary>
    public class ReferTests
    {
        /// <summary>A customer's proforma of four of goods 1, saved through the proforma form as a user saves it.</summary>
        static void SaveProforma(TData Data)
        {
            Form proforma = Ui.Open(Data, 2017, "SaleF.frmSaleProforma");
            Ui.Click(proforma, "btnNew");
            var customer = Ui.Field<SearchBox>(proforma, "sbCustomer");
            proforma.Activate();
            customer.Focus();
            Application.DoEvents();
            customer.RaiseSelected(Ui.Query(Data, "SELECT * FROM SaleCustomer WHERE CustomerID = 1"));
            var rows = (DataTable)Ui.Field<StringGridEX>(proforma, "DetailGrid").stringGrid.DataSource;
            DataRow row = rows.NewRow();
            row["ServiceGoodsID"] = 1;
            row["Quantity"] = 4m;
            rows.Rows.Add(row);
            Ui.Click(proforma, "btnSave");
            proforma.Close();
        }

        /// <summary>On a new voucher of Form, the kind captioned Kind chosen in sbRefer, then the vouchers whose ids are Ids in sbSelectReferHeader's list; the ids that list offered.</summary>
        static string[] Refer(Form Form, string Kind, params string[] Ids)
        {
            string[] offered = null;
            Ui.Dialog(f => f is FrmSearchBox, f =>
            {
                var rows = Ui.All(f).OfType<CustomGrid>().First().GridMain.GetRows();
                offered = rows.Select(r => r.GetDataRow()["SaleHeaderID"].ToString()).ToArray();
                foreach (var r in rows.Where(r => Ids.Contains(r.GetDataRow()["SaleHeaderID"].ToString())))
                    r.IsChecked = true;
                Ui.All(f).OfType<Button>().First(b => b.Text == "تایید").PerformClick();
            });
            var kind = Ui.Field<SearchBox>(Form, "sbRefer");
            Form.Activate();
            kind.Focus();
            kind.Search(Kind, false);
            var header = Ui.Field<SearchBox>(Form, "sbSelectReferHeader");
            header.Focus();
            header.Search("", false);
            Application.DoEvents();
            return offered;
        }

        /// <summary>A sale invoice filled from a saved proforma: the proforma's customer and row come over, and the invoice saves them, referring to the proforma's kind.</summary>
        [Fact]
        public void SaleInvoiceIsFilledFromASavedProformaAndSaved()
        {
            string[] offered = null, saved = null;
            List<string> boxes = Ui.Run(2015, "SaleF.frmSaleFactor", (data, form, shown) =>
            {
                try
                {
                    Ui.Query(data, "DELETE FROM SaleDetail; DELETE FROM SaleHeader");
                    SaveProforma(data);
                    string proforma = Ui.Rows(data, "SELECT SaleHeaderID FROM SaleHeader")[0];
                    Ui.Click(form, "btnNew");
                    offered = Refer(form, "پیش فاکتور", proforma);
                    Assert.Equal("1", Ui.Field<SearchBox>(form, "sbCustomer").KeyValue.ToString());
                    Ui.Click(form, "btnSave");
                    saved = Ui.Rows(data, "SELECT h.VoucherTypeID, h.CustomerID, h.ReferVoucherTypeId, d.ServiceGoodsID, d.Quantity FROM SaleHeader h JOIN SaleDetail d ON d.SaleHeaderID = h.SaleHeaderID ORDER BY h.SaleHeaderID");
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM SaleDetail; DELETE FROM SaleHeader");
                }
            }, "DELETE FROM ComAddSubElement");
            Assert.Empty(boxes);
            Assert.Single(offered);
            Assert.Equal(new[] { "3|1||1|4.0000", "123001|1|3|1|4.0000" }, saved);
        }

        /// <summary>A proforma with no row has nothing to refer: the invoice gets the refer's message and no row.</summary>
        [Fact]
        public void SaleInvoiceFromAProformaWithNoRowGetsItsMessageAndNoRow()
        {
            string[] offered = null;
            int rows = -1;
            List<string> boxes = Ui.Run(2015, "SaleF.frmSaleFactor", (data, form, shown) =>
            {
                try
                {
                    Ui.Click(form, "btnNew");
                    offered = Refer(form, "پیش فاکتور", Ui.Rows(data, "SELECT SaleHeaderID FROM SaleHeader"));
                    rows = ((DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource).Rows.Count;
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM SaleHeader");
                }
            }, "DELETE FROM SaleDetail; DELETE FROM SaleHeader; INSERT INTO SaleHeader (VoucherTypeID, CustomerID) VALUES (3, 1)");
            Assert.Single(offered);
            Assert.Equal(new[] { "ارجاع دنبال نداره به تغییرات ما" }, boxes);
            Assert.Equal(0, rows);
        }

        /// <summary>An inventory issue filled from a sale invoice: the invoice's row comes over, keeping the invoice row in its ReferId, and the issue saves it.</summary>
        [Fact]
        public void InventoryIssueIsFilledFromASaleInvoiceAndSaved()
        {
            string[] saved = null;
            List<string> boxes = Ui.Run(166, "InvF.FrmHavale", (data, form, shown) =>
            {
                try
                {
                    Ui.Click(form, "btnNew");
                    Ui.Field<SearchBox>(form, "sbVoucherType").RaiseSelected(new BaseOperationClass.Common.ComVoucherType(data.MiddleLayer).SelectRows(data.SessionId, null, "ComVoucherType.VoucherTypeID = @x0", 1502));
                    Refer(form, "فاکتور", Ui.Rows(data, "SELECT SaleHeaderID FROM SaleHeader"));
                    Ui.Field<SearchBox>(form, "sbStock").RaiseSelected(new BaseOperationClass.Common.ComStock(data.MiddleLayer).MainShowSelect(data.SessionId, null, false, null));
                    Ui.Click(form, "btnSave");
                    saved = Ui.Rows(data, "SELECT h.VoucherTypeID, d.ServiceGoodsID, d.Quantity, d.ReferId = (SELECT SaleDetailID FROM SaleDetail) FROM InvVoucherHeader h JOIN InvVoucherDetail d ON d.VoucherHeaderId = h.VoucherHeaderId");
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM SaleDetail; DELETE FROM SaleHeader; DELETE FROM InvVoucherDetail; DELETE FROM InvVoucherHeader");
                }
            }, "DELETE FROM SaleDetail; DELETE FROM SaleHeader; DELETE FROM InvVoucherDetail; DELETE FROM InvVoucherHeader; INSERT INTO SaleHeader (VoucherTypeID, CustomerID) VALUES (123001, 1); INSERT INTO SaleDetail (SaleHeaderID, ServiceGoodsID, Quantity) SELECT MAX(SaleHeaderID), 1, 2 FROM SaleHeader");
            Assert.Empty(boxes);
            Assert.Equal(new[] { "1502|1|2.0000|1" }, saved);
        }
    }
}
