using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// A master-detail form as the main window opens it by its SysForms row (the price lists,
    /// frmPriceListBase on frmMasterDetail): its headers listed, a header saved with its detail
    /// rows, edited, its checked detail rows reported, and deleted, and a header without its required start
    /// date refused.
    /// </summary>
    public class MasterDetailTests
    {
        static BaseOperationClass.SaleVoucher.PriceListHeader Main(Form form) => (BaseOperationClass.SaleVoucher.PriceListHeader)((BaseF2.frmMasterDetail)form).OperationClass;

        static DataRow Row(DataTable rows, int goods, decimal fee)
        {
            DataRow row = rows.NewRow();
            row["ServiceGoodsID"] = goods;
            row["PriceListFee"] = fee;
            return row;
        }

        static string Lists(TData data) => string.Join("; ", Ui.Query(data,
            "SELECT h.PriceListDesc, d.PriceListFee FROM PriceListHeader h LEFT JOIN PriceListDetail d ON d.PriceListHeaderID = h.PriceListHeaderID WHERE h.IsDeleted = 0 ORDER BY h.PriceListHeaderID, d.RowNum")
            .Rows.Cast<DataRow>().Select(r => r[0] + " " + (r[1] is System.DBNull ? "-" : ((decimal)r[1]).ToString("0"))));

        [Fact]
        public void HeadersAreListedSavedWithTheirRowsEditedDeletedAndAnEmptyRequiredFieldRefused()
        {
            Ui.Run(45, "SaleF.frmPriceListBase", (data, form, boxes) =>
            {
                // The list tab lists the headers.
                Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "TabMain").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "tpVoucherList");
                Application.DoEvents();
                var headers = Ui.Field<CustomGrid>(form, "GridTop");
                Assert.Equal(1, headers.GridMain.RowCount);

                Ui.Click(form, "btnNew");
                Ui.Type(form, "edPriceListDesc", "new");
                Ui.Type(form, "dpPriceListStartDate", "1405/02/01");
                var rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                rows.Rows.Add(Row(rows, 1, 100m));
                rows.Rows.Add(Row(rows, 2, 200m));
                Ui.Click(form, "btnSave");
                Assert.Equal("seed -; new 100; new 200", Lists(data));

                Ui.Type(form, "edPriceListDesc", "edited");
                rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                rows.Rows[0]["PriceListFee"] = 150m;
                Ui.Click(form, "btnSave");
                Assert.Equal("seed -; edited 150; edited 200", Lists(data));
                Assert.Empty(boxes);

                // A detail report of the saved header prints the detail row that is checked.
                data.MiddleLayer.GetSessionInfo(data.SessionId).UserCanReport = true;
                Directory.CreateDirectory(data.ErpPath_EndedWithSlash + "Reports");
                File.WriteAllText(data.ErpPath_EndedWithSlash + "Reports/detail.frx", "<Report><Dictionary/></Report>");
                int printed = -1;
                Ui.Dialog(f => f is BaseF2.FrmPrintReport && f.Visible, f => { if (printed < 0) Ui.Click(f, "cmdShow"); f.Close(); });
                Ui.Dialog(f => f.GetType() == typeof(Form) && f.Text == "Report", f => { printed = Ui.All(f).OfType<DataGridView>().Single().Rows.Count; f.Close(); });
                Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.GetRow(1).IsChecked = true;
                Ui.Click(form, "btnPrint");
                Application.DoEvents();
                Assert.Equal(1, printed);
                Assert.Empty(boxes);

                // Chosen in the list and deleted once the user confirms: marked deleted, out of the list.
                headers.selectRow("PriceListHeaderID", Main(form).GetKeyValue());
                Ui.Click(form, "btnDelete");
                Assert.Single(boxes);
                Assert.Equal("seed -", Lists(data));

                // A header without its start date is refused and the form stays new.
                Ui.Click(form, "btnNew");
                Ui.Type(form, "edPriceListDesc", "undated");
                Ui.Click(form, "btnSave");
                Assert.Equal("seed -", Lists(data));
                Assert.Equal(BaseF2.frmMasterDetail.eFormStat.fsNew, ((BaseF2.frmMasterDetail)form).FormStat);
                Assert.Single(boxes);
                form.Close();
            }, "DELETE FROM PriceListDetail; DELETE FROM PriceListHeader;"
                + " INSERT INTO PriceListHeader (VoucherNumber, VoucherDate, PriceListStartDate, PriceListDesc, YearId) VALUES (1, N'1405/01/01', N'1405/01/01', N'seed', 1);"
                + " DELETE FROM Reports WHERE FormId = 45; INSERT INTO Reports (FormId, ReportCaption, ReportPath, IsUseFormData, IsForDetail) VALUES (45, N'detail', N'detail.frx', 1, 1)");
        }

        [Fact]
        public void ClosingWithUnsavedChangesStaysOpenOnCancelAndClosesWithoutSavingOnNo()
        {
            Ui.Run(45, "SaleF.frmPriceListBase", (data, form, boxes) =>
            {
                string answer = "انصراف";
                Ui.Dialog(f => f.GetType() == typeof(Form) && Ui.Text(f).Contains("ذخیره شدن"), box => Ui.All(box).OfType<Button>().First(b => b.Text == answer).PerformClick());
                Ui.Click(form, "btnNew");
                Ui.Type(form, "edPriceListDesc", "unsaved");
                form.Close();
                Assert.True(form.Visible);
                answer = "خیر";
                form.Close();
                Assert.True(form.IsDisposed);
                Assert.Equal("", Lists(data));
                Assert.Empty(boxes);
            }, "DELETE FROM PriceListDetail; DELETE FROM PriceListHeader;");
        }
    }
}
