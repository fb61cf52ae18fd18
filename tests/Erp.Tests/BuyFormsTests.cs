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
    /// 004_BuyF's forms as the program opens them: behind the licence check, the main window shown,
    /// then the form by its SysForms row through Do_Show. A message box that a test does not expect fails it.
    /// </summary>
    public class BuyFormsTests
    {
        static T Find<T>(Control form, string name) where T : Control => (T)Ui.All(form).First(c => c.Name == name);

        /// <summary>Opens form FormName (FormId) from the main window; Job runs on it (with the boxes so far) while each message box's text is recorded and the box answered with its first button (OK, Yes). Returns the boxes that came.</summary>
        static List<string> Open(int FormId, string FormName, Action<TData, Form, List<string>> Job)
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    var form = Ui.Open(main, "BuyF." + FormName, FormId, "BuyF.dll");
                    Assert.NotNull(form);
                    Assert.Equal(FormName, form.GetType().Name);
                    Job(data, form, boxes);
                    List<string> seen = boxes.ToList();
                    main.PrepareForClose();
                    return seen;
                }
            }
            finally
            {
                answer.Stop();
            }
        }

        /// <summary>Chooses in search box Name the row whose first description (its code or name) is Text, as a user types it.</summary>
        static void Choose(Form form, string name, string text)
        {
            var box = Find<SearchBox>(form, name);
            box.Focus();
            box.Search(text, true);
            Application.DoEvents();
        }

        static string Rows(TData data, string sql) => string.Join("; ", data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, sql, out string err).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray.Select(v => v is decimal d ? d.ToString("0") : v.ToString()))));

        [Fact]
        public void ProviderFirstPeriodSavesEditsAndDeletesAProvidersOpeningBalance()
        {
            List<string> boxes = Open(408, "frmProviderFirstPriod", (data, form, shown) =>
            {
                Assert.Equal(1, Find<CustomGrid>(form, "MainGrid").GridMain.RowCount);
                Ui.Click(form, "btnBaseNew");
                Choose(form, "sbProvider", "شرکت نمونه");
                Ui.Type(form, "txtFirstPrice", "250");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("1 1 1000; 1 1 250", Rows(data, "SELECT YearID, ProviderId, FirstPrice FROM TrhFirstProvider ORDER BY FirstValueId"));
                // Checked as negative, the amount turns -250 and is saved so.
                var negative = Find<CheckBox>(form, "chkNegative");
                form.Activate();
                negative.Focus();
                Application.DoEvents();
                negative.Checked = true;
                Application.DoEvents();
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("1000; -250", Rows(data, "SELECT FirstPrice FROM TrhFirstProvider ORDER BY FirstValueId"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal("1000", Rows(data, "SELECT FirstPrice FROM TrhFirstProvider ORDER BY FirstValueId"));
            });
            // The delete is confirmed.
            Assert.Single(boxes);
        }

        /// <summary>A control or command of the form by its field (the base form's names are hidden strings).</summary>
        static T Field<T>(Form form, string name)
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
                if (type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly) is System.Reflection.FieldInfo field)
                    return (T)field.GetValue(form);
            return default(T);
        }

        static void Command(Form form, string command) => Ui.Click(form, Field<Janus.Windows.UI.CommandBars.UICommand>(form, command).Key);

        [Fact]
        public void BuyContractSavesItsRowsAndRefusesOneWithoutProvider()
        {
            Open(405, "frmCMRBuyContract", (data, form, shown) =>
            {
                data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "DELETE FROM BuyProformaDetail; DELETE FROM BuyProformaVoucher", out string err);
                Command(form, "btnNew");
                // The provider list filters by a column whose name is a hidden string, so the provider is picked as the list's pick hands it on.
                var provider = Find<SearchBox>(form, "sbProvider");
                provider.Focus();
                provider.RaiseSelected(new BaseOperationClass.Buy.BuyProvider(data.MiddleLayer).MainShowSelect(data.SessionId, null));
                Application.DoEvents();
                var rows = (DataTable)Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 2m;
                row["Fee"] = 100m;
                rows.Rows.Add(row);
                Command(form, "btnSave");
                Assert.Equal("1 1 2 100", Rows(data, "SELECT h.ProviderID, d.ServiceGoodsID, d.Quantity, d.Fee FROM BuyProformaVoucher h JOIN BuyProformaDetail d ON d.ProformaHeaderId = h.ProformaHeaderId"));
                Assert.Empty(shown);

                // A contract without its provider is refused: nothing more is stored.
                Command(form, "btnNew");
                Command(form, "btnSave");
                Assert.Equal("1", Rows(data, "SELECT COUNT(*) FROM BuyProformaVoucher"));
            });
        }

        [Fact]
        public void ProviderClassGoodsAddsAndRemovesTheChosenGoodsOfAClass()
        {
            List<string> boxes = Open(407, "frmProviderClassGoods", (data, form, shown) =>
            {
                data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "DELETE FROM SaleCustomerClassGoods", out string err);
                var classes = Find<CustomGrid>(form, "GridTop");
                var goods = Find<CustomGrid>(form, "GridRigth");
                Assert.True(classes.GridMain.RowCount > 0);
                Assert.True(goods.GridMain.RowCount > 0);
                classes.GridMain.Row = 0;
                goods.GridMain.Row = 0;
                Application.DoEvents();
                Find<Button>(form, "btnOneToLeft").PerformClick();
                Application.DoEvents();
                Assert.Equal("1", Rows(data, "SELECT COUNT(*) FROM SaleCustomerClassGoods"));
                goods.GridMain.Row = 0;
                Application.DoEvents();
                Find<Button>(form, "btnOneToLeft").PerformClick();
                Application.DoEvents();
                Assert.Equal("1", Rows(data, "SELECT COUNT(*) FROM SaleCustomerClassGoods"));
                Find<CustomGrid>(form, "GridLeft").GridMain.Row = 0;
                Find<Button>(form, "btnOneToRigth").PerformClick();
                Application.DoEvents();
                Assert.Equal("0", Rows(data, "SELECT COUNT(*) FROM SaleCustomerClassGoods"));
            });
            // The second add of the same goods is refused as a repeat.
            Assert.Equal(new[] { "选择的编码中有重复项" }, boxes);
        }
    

        [Fact]
        public void BuyInvoiceSavesEditsListsAndDeletesAnInvoiceWithItsRows()
        {
            List<string> boxes = Open(401, "frmBuyFactor", (data, form, shown) =>
            {
                data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "DELETE FROM BuyDetail; DELETE FROM BuyHeader", out string err);
                Command(form, "btnNew");
                var provider = Find<SearchBox>(form, "sbProvider");
                provider.Focus();
                provider.RaiseSelected(new BaseOperationClass.Buy.BuyProvider(data.MiddleLayer).MainShowSelect(data.SessionId, null));
                Application.DoEvents();
                Choose(form, "sbBuyType", "1");
                var rows = (DataTable)Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 3m;
                row["Fee"] = 50m;
                rows.Rows.Add(row);
                Command(form, "btnSave");
                Assert.Equal("1 1 True 1 3 50", Rows(data, "SELECT h.ProviderId, h.BuyTypeID, h.IsAccMode, d.ServiceGoodsID, d.Quantity, d.Fee FROM BuyHeader h JOIN BuyDetail d ON d.BuyHeaderId = h.BuyHeaderId"));

                rows = (DataTable)Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                rows.Rows[0]["Quantity"] = 4m;
                Command(form, "btnSave");
                Assert.Equal("4", Rows(data, "SELECT Quantity FROM BuyDetail"));

                Command(form, "btnRefresh");
                Assert.Equal(1, Field<CustomGrid>(form, "GridTop").GridMain.RowCount);
                Assert.Empty(shown);
                Command(form, "btnDelete");
                Assert.Equal("0", Rows(data, "SELECT COUNT(*) FROM BuyHeader"));
            });
            Assert.Equal(new[] { "سند به طور کامل از سيستم حذف خواهد شد و شما دوباره امکان دسترسي به اطلاعات سند را نخواهيد داشت.آيا مطمئن هستيد؟" }, boxes);
        }
    

        [Fact]
        public void BuyReturnSavesAReturnWithItsRowsAndDeletesIt()
        {
            List<string> boxes = Open(402, "frmBuyRetFactor", (data, form, shown) =>
            {
                data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "DELETE FROM BuyDetail; DELETE FROM BuyHeader", out string err);
                Command(form, "btnNew");
                var provider = Find<SearchBox>(form, "sbProvider");
                provider.Focus();
                provider.RaiseSelected(new BaseOperationClass.Buy.BuyProvider(data.MiddleLayer).MainShowSelect(data.SessionId, null));
                Application.DoEvents();
                Choose(form, "sbBuyType", "1");
                var rows = (DataTable)Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 2m;
                row["Fee"] = 70m;
                rows.Rows.Add(row);
                Command(form, "btnSave");
                Assert.Equal("1 1 2 70", Rows(data, "SELECT h.ProviderId, d.ServiceGoodsID, d.Quantity, d.Fee FROM BuyHeader h JOIN BuyDetail d ON d.BuyHeaderId = h.BuyHeaderId"));
                Command(form, "btnRefresh");
                Assert.Equal(1, Field<CustomGrid>(form, "GridTop").GridMain.RowCount);
                Assert.Empty(shown);
                Command(form, "btnDelete");
                Assert.Equal("0", Rows(data, "SELECT COUNT(*) FROM BuyHeader"));
            });
            Assert.Single(boxes);
        }

        [Fact]
        public void BuyDebitCreditSavesEditsAndDeletesAVoucher()
        {
            List<string> boxes = Open(403, "frmBuyDC", (data, form, shown) =>
            {
                Ui.Click(form, "btnBaseNew");
                Choose(form, "VoucherTypeControl", "بدهکار و بستانکار خرید");
                var provider = Find<SearchBox>(form, "txtSanadCode");
                provider.Focus();
                provider.RaiseSelected(new BaseOperationClass.Buy.BuyProvider(data.MiddleLayer).MainShowSelect(data.SessionId, null));
                Ui.Type(form, "txtFactorNumber", "1200");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("819 1 1200", Rows(data, "SELECT VoucherTypeId, ProviderId, Mab FROM BuyDC"));
                Assert.Equal(1, Find<CustomGrid>(form, "MainGrid").GridMain.RowCount);

                Ui.Type(form, "txtDesc", "برگشت تخفیف");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("برگشت تخفیف", Rows(data, "SELECT VoucherDesc FROM BuyDC"));
                Assert.Empty(shown);
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal("0", Rows(data, "SELECT COUNT(*) FROM BuyDC"));
            });
            Assert.Equal(new[] { "آیا از حذف 1 سطر انتخاب شده اطمینان دارید ؟" }, boxes);
        }
    }
}
