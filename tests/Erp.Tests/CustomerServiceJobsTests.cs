using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using CustomControls;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The jobs that reach the customer service (its stand-in at the program's address, setting
    /// ERP_WCF_SERVER): a reference table's rows and a procedure's text fetched and copied into the local
    /// database and a report's file downloaded (FrmGetTableData), the server's version changes shown
    /// (FrmShowVerChange), a message to a supporter answered and a factor's score sent (FrmChat).
    /// </summary>
    public class CustomerServiceJobsTests
    {
        static CustomerServiceStandIn.CustomerService Service() =>
            new CustomerServiceStandIn.CustomerService(Environment.GetEnvironmentVariable("ERP_WCF_SERVER") ?? "127.0.0.1:8190");

        static void Tab(Form Form, string Tabs, string Page)
        {
            var tabs = Ui.Control<Janus.Windows.UI.Tab.UITab>(Form, Tabs);
            tabs.SelectedTab = tabs.TabPages.Cast<Janus.Windows.UI.Tab.UITabPage>().Single(p => p.Name == Page);
            Application.DoEvents();
        }

        [Fact]
        public void AReferenceTablesRowsAreFetchedAndCopiedOverTheLocalOnes()
        {
            string table = "RefCopy" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var rows = new DataTable(table);
            rows.Columns.Add("Code", typeof(string));
            rows.Columns.Add("Title", typeof(string));
            rows.Rows.Add("A", "new");
            rows.Rows.Add("B", "second");
            string Code(string text) => MHEncDec.TEncryption.Encrypt(text, "ENCRYPTION_KEY_PLACEHOLDER");
            using (var service = Service())
            {
                service.PutTable(3580901, rows);
                service.PutTable(3580902, rows);
                Ui.Run(501, "ClientService.FrmGetTableData", (data, form, boxes) =>
                {
                    Tab(form, "MainTab", "tpSP");
                    Tab(form, "MainTab", "tpTable");
                    var list = Ui.Control<CustomGrid>(form, "TopGrid");
                    // The list's first row is current when it is bound, before a fetch follows the current row: a user moves to another row and back.
                    foreach (string id in new[] { "3580902", "3580901" })
                        list.gridMain.MoveTo(list.gridMain.GetRows().Single(r => r.GetDataRow()["CommonId"].ToString() == id));
                    Application.DoEvents();
                    var fetched = Ui.Control<CustomGrid>(form, "DataGrid");
                    Assert.Equal(new[] { "A|new", "B|second" }, fetched.gridMain.GetRows().Select(r => string.Join("|", r.GetDataRow().ItemArray)).ToArray());
                    foreach (var row in fetched.gridMain.GetRows()) row.IsChecked = true;
                    Ui.Control<Janus.Windows.EditControls.UIButton>(form, "uiButton2").PerformClick();
                    Assert.Equal("عملیات درج اطلاعات انجام شد", boxes.Last());
                    Assert.Equal(2, boxes.Count);
                    Assert.Equal(new[] { "A|new", "B|second" }, Ui.Rows(data, "SELECT Code, Title FROM " + table + " ORDER BY Code"));
                    form.Close();
                }, "CREATE TABLE dbo." + table + " (Code nvarchar(20), Title nvarchar(50)); INSERT INTO dbo." + table + " (Code, Title) VALUES (N'A', N'old');"
                    + " DELETE FROM CommonInfo WHERE CommonId IN (3580901, 3580902); INSERT INTO CommonInfo (CommonId, CommonTypeId, CommonDesc, CommonCode, CommonTagStr)"
                    + " VALUES (3580901, 358, N'جدول نمونه', N'" + Code(table) + "', N'" + Code("Code") + "'), (3580902, 358, N'جدول دوم', N'" + Code(table) + "', N'" + Code("Code") + "')");
            }
        }

        [Fact]
        public void AReportFileOfTheReportsTableIsDownloaded()
        {
            var reports = new DataTable("Reports");
            reports.Columns.Add("ReportPath", typeof(string));
            reports.Rows.Add("Sale.rpt");
            string Code(string text) => MHEncDec.TEncryption.Encrypt(text, "ENCRYPTION_KEY_PLACEHOLDER");
            using (var service = Service())
            {
                service.PutTable(3580001, reports);
                service.PutTable(3580002, reports);
                service.PutFile("Reports\\Sale.rpt", new byte[] { 1, 2, 3 });
                Ui.Run(501, "ClientService.FrmGetTableData", (data, form, boxes) =>
                {
                    string file = data.ErpPath_EndedWithSlash + "Reports\\Sale.rpt";
                    Tab(form, "MainTab", "tpSP");
                    Tab(form, "MainTab", "tpTable");
                    var list = Ui.Control<CustomGrid>(form, "TopGrid");
                    foreach (string id in new[] { "3580002", "3580001" })
                        list.gridMain.MoveTo(list.gridMain.GetRows().Single(r => r.GetDataRow()["CommonId"].ToString() == id));
                    Application.DoEvents();
                    Ui.Control<CustomGrid>(form, "DataGrid").gridMain.GetRow(0).IsChecked = true;
                    Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnGetFile").PerformClick();
                    Assert.True(boxes.Count == 2 && boxes[1] == "عملیات دریافت فایل انجام شد", string.Join(" | ", boxes));
                    Assert.Equal(new byte[] { 1, 2, 3 }, System.IO.File.ReadAllBytes(file));
                    System.IO.File.Delete(file);
                    form.Close();
                }, "DELETE FROM CommonInfo WHERE CommonId IN (3580001, 3580002); INSERT INTO CommonInfo (CommonId, CommonTypeId, CommonDesc, CommonCode, CommonTagStr)"
                    + " VALUES (3580001, 358, N'گزارش ها', N'" + Code("Reports") + "', N'" + Code("ReportPath") + "'), (3580002, 358, N'گزارش ها دو', N'" + Code("Reports") + "', N'" + Code("ReportPath") + "')");
            }
        }

        [Fact]
        public void AProceduresTextIsFetchedAndReplacesTheLocalProcedure()
        {
            string proc = "pFetched" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var service = Service())
            {
                service.PutObject(proc, "CREATE PROCEDURE dbo." + proc + " AS SELECT 2 AS Two");
                Ui.Run(501, "ClientService.FrmGetTableData", (data, form, boxes) =>
                {
                    Tab(form, "MainTab", "tpSP");
                    var list = Ui.Control<CustomGrid>(form, "TopGrid");
                    list.gridMain.GetRows().Single(r => r.GetDataRow()["name"].ToString() == proc).IsChecked = true;
                    Ui.Control<Janus.Windows.EditControls.UIButton>(form, "uiButton2").PerformClick();
                    Assert.Equal(2, boxes.Count);
                    Assert.Equal("عملیات درج اطلاعات انجام شد", boxes[1]);
                    Assert.Equal(new[] { "2" }, Ui.Rows(data, "EXEC dbo." + proc));
                    form.Close();
                }, "CREATE PROCEDURE dbo." + proc + " AS SELECT 1 AS One");
            }
        }

        [Fact]
        public void TheServersChangesOfTheRunningVersionAreShown()
        {
            using (var service = Service())
            {
                service.PutVersionChange(Application.ProductVersion, "1405/02/03", "گزارش سرور");
                service.PutVersionChange("0.0.0.1", "1400/01/01", "نسخه دیگر");
                Ui.Run(306, "BaseF2.FrmShowVerChange", (data, form, boxes) =>
                {
                    Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "tabMain").SelectedIndex = 1;
                    Application.DoEvents();
                    var grid = Ui.Field<CustomGrid>(form, "gridServerChanges");
                    Assert.Equal(1, grid.GridMain.RowCount);
                    Assert.Equal("گزارش سرور", grid.GridMain.GetRow(0).Cells["Changed"].Value);
                    Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                    form.Close();
                });
            }
        }
        [Fact]
        public void AMessageGoesToTheChosenSupporterAndHisAnswerComesBack()
        {
            using (var service = Service())
            {
                service.PutSupporter(7, "پشتیبان فروش", "Sara");
                Ui.Run(614, "BelmeTra.FrmChat", (data, form, boxes) =>
                {
                    void Until(Func<bool> done) { for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); } }
                    var supporters = Ui.Field<CustomGrid>(form, "CustomGridSupporter");
                    Until(() => supporters.GridMain.RowCount == 1);
                    Assert.True(supporters.GridMain.RowCount == 1, string.Join(" | ", boxes));
                    Ui.Field<CustomEdit>(form, "textMessage").Text = "سلام";
                    Ui.Field<Janus.Windows.EditControls.UIButton>(form, "cusBtnSend").PerformClick();
                    Until(() => service.Received(7).Length == 1);
                    Assert.Equal(new[] { "1|0|1|سلام" }, service.Received(7));
                    service.Answer(7, 0, 1, "بفرمایید");
                    var chat = Ui.Field<CustomGrid>(form, "CustomGridChat");
                    // The poll brings the answer, and the supporter's read of the message sent.
                    Until(() => chat.GridMain.RowCount == 2 && (bool)chat.GridMain.GetRow(0).GetDataRow()["IsRead"]);
                    Assert.Equal("سلام", chat.GridMain.GetRow(0).GetDataRow()["Caption"]);
                    Assert.Contains("بفرمایید", chat.GridMain.GetRow(1).GetDataRow().ItemArray);
                    Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                    form.Close();
                });
            }
        }

        [Fact]
        public void AFactorsScoreIsChosenAndSentToTheSupporter()
        {
            var factors = new DataTable("Factors");
            factors.Columns.Add("Id", typeof(int));
            factors.Columns.Add("Caption", typeof(string));
            factors.Columns.Add("PersonFullName", typeof(string));
            factors.Columns.Add("ConcernedSupporter", typeof(int));
            factors.Columns.Add("ConcernedScore", typeof(string));
            factors.Columns.Add("ConcernedScoreAccId", typeof(int));
            factors.Columns.Add("HasNew", typeof(bool));
            factors.Columns.Add("SupporterHasNew", typeof(bool));
            factors.Rows.Add(1, "factor 12", "Ali", 7, null, null, true, true);
            factors.Rows.Add(2, "factor 13", "Reza", 0, null, null, true, true);
            var scores = new DataTable("Scores");
            scores.Columns.Add("ScoreId", typeof(int));
            scores.Columns.Add("Caption", typeof(string));
            scores.Columns.Add("PersonFullName", typeof(string));
            scores.Rows.Add(40, "good", "Ali card");
            using (var service = Service())
            {
                service.PutSupporter(7, "پشتیبان فروش", "Sara");
                service.PutFactors(factors, scores);
                Ui.Run(614, "BelmeTra.FrmChat", (data, form, boxes) =>
                {
                    void Until(Func<bool> done) { for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); } }
                    Until(() => Ui.Field<CustomGrid>(form, "CustomGridSupporter").GridMain.RowCount == 1);
                    Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "tabControl1").SelectedIndex = 1;
                    var grid = Ui.Field<CustomGrid>(form, "CustomGridFactor");
                    Until(() => grid.GridMain.RowCount == 2);
                    Assert.True(grid.GridMain.RowCount == 2, string.Join(" | ", boxes));
                    Ui.Cell(grid, 0, "ConcernedScore", "Ali card");
                    Ui.Field<Janus.Windows.EditControls.UIButton>(form, "btnYes").PerformClick();
                    Assert.True(boxes.Count == 2 && boxes[1] == "ثبت پیام ها با موفقیت انجام گردید", string.Join(" | ", boxes));
                    Assert.Equal(new[] { "7|0|1|factor 12|Ali|7|Ali card|40|True" }, service.FactorsSent());
                    form.Close();
                });
            }
        }
    }
}
