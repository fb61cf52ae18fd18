using System;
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
    /// BuyF's forms as the program opens them: behind the licence check, the main window shown,
    /// then the form by its SysForms row through Do_Show. A message box that a test does not expect fails it.
    /// </summary>
    public class BuyFormsTests
    {
        /// <summary>A new invoice of the open buy form (its New, the provider list's pick, buy type 1); its rows' table.</summary>
        static DataTable NewInvoice(TData data, Form form)
        {
            Ui.Click(form, "btnNew");
            var provider = Ui.Control<SearchBox>(form, "sbProvider");
            provider.Focus();
            provider.RaiseSelected(new BaseOperationClass.Buy.BuyProvider(data.MiddleLayer).MainShowSelect(data.SessionId, null));
            Application.DoEvents();
            Ui.Choose(form, "sbBuyType", "1");
            return (DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
        }

        /// <summary>The rows that Sql returns, their values (an amount without its decimals) joined by spaces and the rows by semicolons.</summary>
        static string Joined(TData data, string sql) => string.Join("; ", Ui.Query(data, sql).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray.Select(v => v is decimal d ? d.ToString("0") : v.ToString()))));

        [Fact]
        public void ProviderFirstPeriodSavesEditsAndDeletesAProvidersOpeningBalance()
        {
            List<string> boxes = Ui.Run(408, "frmProviderFirstPriod", (data, form, shown) =>
            {
                Assert.Equal(1, Ui.Control<CustomGrid>(form, "MainGrid").GridMain.RowCount);
                Ui.Click(form, "btnBaseNew");
                Ui.Choose(form, "sbProvider", "شرکت نمونه");
                Ui.Type(form, "txtFirstPrice", "250");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("1 1 1000; 1 1 250", Joined(data, "SELECT YearID, ProviderId, FirstPrice FROM TrhFirstProvider ORDER BY FirstValueId"));
                // Checked as negative, the amount turns -250 and is saved so.
                var negative = Ui.Control<CheckBox>(form, "chkNegative");
                form.Activate();
                negative.Focus();
                Application.DoEvents();
                negative.Checked = true;
                Application.DoEvents();
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("1000; -250", Joined(data, "SELECT FirstPrice FROM TrhFirstProvider ORDER BY FirstValueId"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal("1000", Joined(data, "SELECT FirstPrice FROM TrhFirstProvider ORDER BY FirstValueId"));
            });
            // The delete is confirmed.
            Assert.Single(boxes);
        }

        [Fact]
        public void BuyContractSavesItsRowsAndRefusesOneWithoutProvider()
        {
            Ui.Run(405, "frmCMRBuyContract", (data, form, shown) =>
            {
                Ui.Query(data, "DELETE FROM BuyProformaDetail; DELETE FROM BuyProformaVoucher");
                Ui.Click(form, "btnNew");
                // The provider list filters by a column whose name is a hidden string, so the provider is picked as the list's pick hands it on.
                var provider = Ui.Control<SearchBox>(form, "sbProvider");
                provider.Focus();
                provider.RaiseSelected(new BaseOperationClass.Buy.BuyProvider(data.MiddleLayer).MainShowSelect(data.SessionId, null));
                Application.DoEvents();
                var rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 2m;
                row["Fee"] = 100m;
                rows.Rows.Add(row);
                // An element (a discount of 5 percent by default) is added in the elements' panel: a new row, the element's name typed and found in the panel's list.
                Ui.Query(data, "INSERT INTO ComAddSubElement (AddElementDesc, AddSubCompWay, AddSubType, ElValue) VALUES (N'تخفیف خرید', 0, 1, 5)");
                var elements = Ui.Control<BaseF2.AddSubElement>(form, "addSubElementSale").ElementGrid;
                elements.MenuStringGrid.MenuItem_Click(elements.MenuStringGrid.GetMenuItemWithShortKey(Keys.Insert), EventArgs.Empty);
                Ui.Cell(elements, 0, "AddElementDesc", "تخفیف خرید");
                Ui.Click(form, "btnSave");
                Assert.Equal("1 1 2 100", Joined(data, "SELECT h.ProviderID, d.ServiceGoodsID, d.Quantity, d.Fee FROM BuyProformaVoucher h JOIN BuyProformaDetail d ON d.ProformaHeaderId = h.ProformaHeaderId"));
                Assert.Equal("تخفیف خرید 5", Joined(data, "SELECT e.AddElementDesc, e.PercentValue FROM ComAddElementValue e JOIN BuyProformaVoucher h ON h.ProformaHeaderId = e.HeaderId WHERE e.SystemKind = 'CMR'"));
                Assert.Empty(shown);

                // A contract without its provider is refused: nothing more is stored.
                Ui.Click(form, "btnNew");
                Ui.Click(form, "btnSave");
                Assert.Equal("1", Joined(data, "SELECT COUNT(*) FROM BuyProformaVoucher"));
                Ui.Query(data, "DELETE FROM ComAddElementValue; DELETE FROM ComAddSubElement WHERE AddElementDesc = N'تخفیف خرید'");
            });
        }

        [Fact]
        public void ProviderClassGoodsAddsAndRemovesTheChosenGoodsOfAClass()
        {
            List<string> boxes = Ui.Run(407, "frmProviderClassGoods", (data, form, shown) =>
            {
                Ui.Query(data, "DELETE FROM SaleCustomerClassGoods");
                var classes = Ui.Control<CustomGrid>(form, "GridTop");
                var goods = Ui.Control<CustomGrid>(form, "GridRigth");
                Assert.True(classes.GridMain.RowCount > 0);
                Assert.True(goods.GridMain.RowCount > 0);
                classes.GridMain.Row = 0;
                goods.GridMain.Row = 0;
                Application.DoEvents();
                Ui.Control<Button>(form, "btnOneToLeft").PerformClick();
                Application.DoEvents();
                Assert.Equal("1", Joined(data, "SELECT COUNT(*) FROM SaleCustomerClassGoods"));
                goods.GridMain.Row = 0;
                Application.DoEvents();
                Ui.Control<Button>(form, "btnOneToLeft").PerformClick();
                Application.DoEvents();
                Assert.Equal("1", Joined(data, "SELECT COUNT(*) FROM SaleCustomerClassGoods"));
                Ui.Control<CustomGrid>(form, "GridLeft").GridMain.Row = 0;
                Ui.Control<Button>(form, "btnOneToRigth").PerformClick();
                Application.DoEvents();
                Assert.Equal("0", Joined(data, "SELECT COUNT(*) FROM SaleCustomerClassGoods"));
            });
            // The second add of the same goods is refused as a repeat.
            Assert.Equal(new[] { "选择的编码中有重复项" }, boxes);
        }
    

        [Fact]
        public void BuyInvoiceSavesEditsListsAndDeletesAnInvoiceWithItsRows()
        {
            List<string> boxes = Ui.Run(401, "frmBuyFactor", (data, form, shown) =>
            {
                Ui.Query(data, "DELETE FROM BuyDetail; DELETE FROM BuyHeader");
                var rows = NewInvoice(data, form);
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 3m;
                row["Fee"] = 50m;
                rows.Rows.Add(row);
                Ui.Click(form, "btnSave");
                Assert.Equal("1 1 True 1 3 50", Joined(data, "SELECT h.ProviderId, h.BuyTypeID, h.IsAccMode, d.ServiceGoodsID, d.Quantity, d.Fee FROM BuyHeader h JOIN BuyDetail d ON d.BuyHeaderId = h.BuyHeaderId"));

                rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                rows.Rows[0]["Quantity"] = 4m;
                Ui.Click(form, "btnSave");
                Assert.Equal("4", Joined(data, "SELECT Quantity FROM BuyDetail"));

                Ui.Click(form, "btnRefresh");
                Assert.Equal(1, Ui.Field<CustomGrid>(form, "GridTop").GridMain.RowCount);
                Assert.Empty(shown);
                Ui.Click(form, "btnDelete");
                Assert.Equal("0", Joined(data, "SELECT COUNT(*) FROM BuyHeader"));
            });
            Assert.Equal(new[] { "سند به طور کامل از سيستم حذف خواهد شد و شما دوباره امکان دسترسي به اطلاعات سند را نخواهيد داشت.آيا مطمئن هستيد؟" }, boxes);
        }
    

        /// <summary>A currency rate with decimals, typed after a saved row is deleted, gives the other row its currency amount.</summary>
        [Fact]
        public void BuyInvoiceTakesARateWithDecimalsPastADeletedRow()
        {
            List<string> boxes = Ui.Run(401, "frmBuyFactor", (data, form, shown) =>
            {
                Ui.Query(data, "DELETE FROM BuyDetail; DELETE FROM BuyHeader");
                var rows = NewInvoice(data, form);
                foreach (decimal fee in new[] { 50m, 70m })
                {
                    DataRow row = rows.NewRow();
                    row["ServiceGoodsID"] = 1;
                    row["Quantity"] = 2m;
                    row["Fee"] = fee;
                    row["RowMab"] = 2 * fee;
                    rows.Rows.Add(row);
                }
                Ui.Click(form, "btnSave");
                rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                rows.Rows[0].Delete();
                Ui.Type(form, "txtCurrencyRate", "2.5");
                Assert.Equal("140 350", string.Join(" ", new[] { "RowMab", "CurrencyRowMab" }.Select(c => Convert.ToDecimal(rows.Rows[1][c]).ToString("0"))));
            });
            Assert.Empty(boxes);
        }

        /// <summary>A row element (computed on the row's own amount, way 72002) is an editable column of the invoice's rows; an element of another way is not; the invoice saves its row.</summary>
        [Fact]
        public void BuyInvoiceShowsARowElementAsAColumnOfItsRows()
        {
            List<string> boxes = Ui.Run(401, "frmBuyFactor", (data, form, shown) =>
            {
                Ui.Query(data, "DELETE FROM BuyDetail; DELETE FROM BuyHeader");
                var grid = Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid;
                ColumnInfo column = Assert.Single(grid.ColInfo, c => c.FieldName.StartsWith("el-"));
                Assert.Equal("el-" + Joined(data, "SELECT AddElementID FROM ComAddSubElement WHERE AddSubCompWay = 72002"), column.FieldName);
                Assert.Equal("تخفیف ردیف" + Environment.NewLine + "کسر", column.caption);
                Assert.False(column.ReadOnly);
                var rows = NewInvoice(data, form);
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 3m;
                rows.Rows.Add(row);
                Ui.Click(form, "btnSave");
                Assert.Equal("1 1 3", Joined(data, "SELECT h.ProviderId, d.ServiceGoodsID, d.Quantity FROM BuyHeader h JOIN BuyDetail d ON d.BuyHeaderId = h.BuyHeaderId"));
                Ui.Query(data, "DELETE FROM BuyDetail; DELETE FROM BuyHeader; DELETE FROM ComAddSubElement");
            }, "DELETE FROM ComAddSubElement; INSERT INTO ComAddSubElement (AddElementDesc, AddSubCompWay, AddSubType, AddSubTypeDesc) VALUES (N'تخفیف ردیف', 72002, 1, N'کسر'), (N'حمل', 1, 0, N'اضافه')");
            Assert.Empty(boxes);
        }

        [Fact]
        public void BuyReturnSavesAReturnWithItsRowsAndDeletesIt()
        {
            List<string> boxes = Ui.Run(402, "frmBuyRetFactor", (data, form, shown) =>
            {
                Ui.Query(data, "DELETE FROM BuyDetail; DELETE FROM BuyHeader");
                var rows = NewInvoice(data, form);
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 2m;
                row["Fee"] = 70m;
                rows.Rows.Add(row);
                Ui.Click(form, "btnSave");
                Assert.Equal("1 1 2 70", Joined(data, "SELECT h.ProviderId, d.ServiceGoodsID, d.Quantity, d.Fee FROM BuyHeader h JOIN BuyDetail d ON d.BuyHeaderId = h.BuyHeaderId"));
                Ui.Click(form, "btnRefresh");
                Assert.Equal(1, Ui.Field<CustomGrid>(form, "GridTop").GridMain.RowCount);
                Assert.Empty(shown);
                Ui.Click(form, "btnDelete");
                Assert.Equal("0", Joined(data, "SELECT COUNT(*) FROM BuyHeader"));
            });
            Assert.Single(boxes);
        }

        [Fact]
        public void BuyDebitCreditSavesEditsAndDeletesAVoucher()
        {
            List<string> boxes = Ui.Run(403, "frmBuyDC", (data, form, shown) =>
            {
                Ui.Click(form, "btnBaseNew");
                Ui.Choose(form, "VoucherTypeControl", "بدهکار و بستانکار خرید");
                var provider = Ui.Control<SearchBox>(form, "txtSanadCode");
                provider.Focus();
                provider.RaiseSelected(new BaseOperationClass.Buy.BuyProvider(data.MiddleLayer).MainShowSelect(data.SessionId, null));
                Ui.Type(form, "txtFactorNumber", "1200");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("819 1 1200", Joined(data, "SELECT VoucherTypeId, ProviderId, Mab FROM BuyDC"));
                Assert.Equal(1, Ui.Control<CustomGrid>(form, "MainGrid").GridMain.RowCount);

                Ui.Type(form, "txtDesc", "برگشت تخفیف");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("برگشت تخفیف", Joined(data, "SELECT VoucherDesc FROM BuyDC"));
                Assert.Empty(shown);
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal("0", Joined(data, "SELECT COUNT(*) FROM BuyDC"));
            });
            Assert.Equal(new[] { "آیا از حذف 1 سطر انتخاب شده اطمینان دارید ؟" }, boxes);
        }
    }
}
