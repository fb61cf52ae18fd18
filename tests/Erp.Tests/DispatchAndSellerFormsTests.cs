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
    /// The office automation part's portal request form, its download form, a dispatch's cost and a
    /// customer's daily work report, and the sales part's sellers and salesmen's marketing: each opened
    /// from the main window or its opener, as the program opens it, behind the licence check.
    /// </summary>
    public class DispatchAndSellerFormsTests
    {
        static string Portal => System.Environment.GetEnvironmentVariable("ERP_PORTAL_PATH") ?? "http://127.0.0.1:8090/";

        /// <summary>Lets the form's background work end (its controls enabled again).</summary>
        static void Wait(System.Func<bool> Done)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            do { Application.DoEvents(); System.Threading.Thread.Sleep(20); } while (!Done() && watch.ElapsedMilliseconds < 10000);
        }

        [Fact]
        public void PortalQuestionIsSavedAndListedAgain()
        {
            string[] listed = null;
            using (var portal = new PortalStandIn.Portal(Portal))
            {
                string session = portal.OpenSession(1, "Admin");
                List<string> boxes = Ui.Run(0, "AutoF.FrmAQ", (data, form, seen) =>
                {
                    Panel main = Ui.Field<Panel>(form, "pnlMain");
                    Wait(() => main.Enabled);
                    // No code gives the program a portal session (its sign-in gate refuses): the first list is refused.
                    Assert.Contains("no portal session", Assert.Single(seen));
                    data.WebUserSessionId = session;
                    Ui.Click(form, "btnAdd");
                    Ui.Choose(form, "SBOX_SystemId", "اتوماسیون اداری");
                    Ui.Choose(form, "SBOX_FormId", "نامه وارده");
                    Ui.Type(form, "txt_Description", "how is a letter sent?");
                    Ui.Click(form, "btnSave");
                    Wait(() => main.Enabled);
                    Assert.Equal("ذخیره گردید", seen.Last());
                    Ui.Click(form, "btnRefresh");
                    Wait(() => main.Enabled);
                    listed = Ui.Field<CustomGrid>(form, "grdProcess").GridMain.GetRows().Select(r => r.Cells["FFormId"].Value + "|" + r.Cells["PersonName"].Value)
                        .Select(r => r + "|" + Ui.Field<RichTextBox>(form, "rtb_text").Text).ToArray();
                }, null, Ui.Session, 114003);
                Assert.Equal(2, boxes.Count);
            }
            Assert.Equal(new[] { "634|Admin|how is a letter sent?" }, listed);
        }

        [Fact]
        public void DownloadListStopsAtTheDataViewThatMonoLacks()
        {
            List<string> boxes = Ui.Run(249, "AutoF.FrmDownloadFile", (data, form, seen) =>
            {
                Assert.Empty(seen);
                Ui.Field<Janus.Windows.Ribbon.ButtonCommand>(form, "btnTabAutomation").PerformClick();
            });
            // The section's list is bound through DataTableExtensions.AsDataView, which Mono doesn't hold: the form's box
            // (hidden 27030) says so before the portal is asked.
            string box = Assert.Single(boxes);
            Assert.Contains("00000000000000000000000000027030", box);
            Assert.Contains("not supported", box);
        }

        [Fact]
        public void DispatchCostIsEnteredFromTheDispatchResultAndSavedWithIt()
        {
            string error = null;
            string[] result = null, costs = null;
            List<string> boxes = Ui.Run(822, "AutoF.frmDispatchResult", (data, opened, seen) =>
            {
                var form = (AutoF.frmDispatchResult)opened;
                string staff = Ui.Rows(data, "SELECT StaffID FROM StfStaff WHERE StaffCode = N'DC1'")[0];
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "CustomEditDispatchDate", "1403/02/11");
                Ui.Type(form, "UIEditResultDesc", "repaired");
                ((SearchBox)Ui.All(form).First(c => c.Name == "CustomEditProcessDesc")).KeyValue = int.Parse(staff);
                // The result's cost button opens the cost dialog; a cost line is typed and confirmed.
                Ui.Dialog(f => f is AutoF.frmDispatchCost, f =>
                {
                    var rows = (DataTable)Ui.Field<StringGridEX>(f, "gridCosts").stringGrid.DataSource;
                    DataRow row = rows.NewRow();
                    row["CostDesc"] = "bus";
                    row["InsureCost"] = 80m;
                    rows.Rows.Add(row);
                    // The confirm hands the lines on, then checks each line by the columns of hidden 20738 and 20758
                    // and stops (the program shows the error in a box); the user closes the dialog.
                    try { Ui.Click(f, "cmdOk"); } catch (System.ArgumentException e) { error = e.Message; }
                    f.Close();
                });
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "UIButton1").PerformClick();
                Application.DoEvents();
                Assert.Equal("80", Ui.Field<Control>(form, "UIEditTransferCost").Text);
                Ui.Click(form, "btnBaseSave");
                result = Ui.Rows(data, "SELECT DispatchDate, ResultDesc FROM AutoDispatchResult");
                costs = Ui.Rows(data, "SELECT CostDesc, CAST(InsureCost AS int) FROM AutoDispatchResultCost WHERE DispatchResultId = (SELECT max(DispatchResultId) FROM AutoDispatchResult)");
                Ui.Rows(data, "DELETE FROM StfStaff WHERE StaffCode = N'DC1'; DELETE FROM AutoDispatchResult; DELETE FROM AutoDispatchResultCost");
            }, "DELETE FROM AutoDispatchResult; DELETE FROM AutoDispatchResultCost; INSERT INTO StfStaff (StaffCode, PersonID) VALUES (N'DC1', 2)");
            Assert.Empty(boxes);
            Assert.Contains("00000000000000000000000000020738", error);
            Assert.Equal(new[] { "1403/02/11|repaired" }, result);
            Assert.Equal(new[] { "bus|80" }, costs);
        }

        [Fact]
        public void CustomerReportShowsTheDoubleClickedCustomersRows()
        {
            string[] shown = null;
            List<string> boxes = Ui.Run(206, "AutoF.frmDailyWorkReport", (data, form, seen) =>
            {
                Ui.Type(form, "txtDateFrom", "1403/04/01");
                Ui.Type(form, "txtDateTo", "1403/06/01");
                Ui.Control<Button>(form, "btnRefresh").PerformClick();
                Application.DoEvents();
                var view = Ui.All(Ui.Control<CustomGrid>(form, "dgShow")).OfType<DataGridView>().First();
                Ui.DoubleClick(view);
                Application.DoEvents();
                var report = Application.OpenForms.OfType<AutoF.frmCustomerReport>().Single();
                shown = Ui.Control<CustomGrid>(report, "gridAllDailyWorkInfo").GridMain.GetRows().Select(r => r.Cells["DetailDesc"].Value + "|" + report.Text).ToArray();
                report.Dispose();
                Ui.Rows(data, "DELETE FROM AutoDailyWork; DELETE FROM AutoDailyWorkDetail; DELETE FROM AccTafsili WHERE TafsiliId IN (950, 951)");
            }, "DELETE FROM AutoDailyWork; DELETE FROM AutoDailyWorkDetail; INSERT INTO AccTafsili (TafsiliId, TafsiliCode, TafsiliDesc) VALUES (950, N'950', N'Parsa'), (951, N'951', N'Sina');"
                + " INSERT INTO AutoDailyWork (PersonID, VoucherDate) VALUES (1, N'1403/05/01');"
                + " INSERT INTO AutoDailyWorkDetail (DailyWorkID, RowNum, TafsiliId, DetailDesc) SELECT max(DailyWorkID), 1, 950, N'met' FROM AutoDailyWork;"
                + " INSERT INTO AutoDailyWorkDetail (DailyWorkID, RowNum, TafsiliId, DetailDesc) SELECT max(DailyWorkID), 2, 951, N'called' FROM AutoDailyWork");
            Assert.Empty(boxes);
            Assert.Equal(new[] { "met|Parsa" }, shown);
        }

        [Fact]
        public void SellerVisitorShownByItsTypeIsMadeInactive()
        {
            string label = null;
            string[] saved = null;
            List<string> boxes = Ui.Run(2022, "frmSellerVisitor", (data, form, seen) =>
            {
                Assert.Equal(1, Ui.Control<CustomGrid>(form, "MainGrid").GridMain.RowCount);
                // The listed salesman's row names the class box after its type.
                label = Ui.Control<SearchBox>(form, "sbCustomerClass").LabelText;
                Ui.Control<CustomControls.CustomCheckBox>(form, "ChkInActive").Checked = true;
                Ui.Click(form, "btnBaseSave");
                saved = Ui.Rows(data, "SELECT PersonID, PersonTypeID, InActive, IsSellerVisitor FROM SaleSellerVisitor");
                Ui.Query(data, "DELETE FROM SaleSellerVisitor");
            }, "DELETE FROM SaleSellerVisitor; INSERT INTO SaleSellerVisitor (PersonID, PersonTypeID, IsSellerVisitor, InActive) VALUES (1, 130, 1, 0)");
            Assert.Empty(boxes);
            Assert.Equal("طبقه فروشنده بازاریاب", label);
            Assert.Equal(new[] { "1|130|True|True" }, saved);
        }

        [Fact]
        public void SalesmenMarketingSavesASalesmansVoucherWithItsGoods()
        {
            Ui.Run(2010, "frmSaleMarketer_SaleMan", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                object command(string name) => typeof(BaseF2.frmMasterDetail).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                void Command(string name)
                {
                    Ui.All(form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Tag == command(name)).PerformClick();
                    Application.DoEvents();
                }
                Command("btnNew");
                Ui.Type(form, "dpStartDate", "1405/02/01");
                Ui.Type(form, "dpEndDate", "1405/03/31");
                Ui.Type(form, "txtLimitMab", "500");
                DataTable rows = (DataTable)Ui.All(form).OfType<StringGridEX>().First().stringGrid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsId"] = 1;
                row["QuantityFormul"] = "Q";
                rows.Rows.Add(row);
                Command("btnSave");
                string[] header = Ui.Rows(data, "SELECT MarketerTypeId, StartDate, EndDate FROM SaleMarketerHeader");
                string[] detail = Ui.Rows(data, "SELECT H.MarketerTypeId, D.ServiceGoodsId, D.QuantityFormul FROM SaleMarketerDetail D JOIN SaleMarketerHeader H ON H.MarketerHeaderId = D.MarketerHeaderId");
                Ui.Query(data, "DELETE FROM SaleMarketerDetail; DELETE FROM SaleMarketerHeader");
                Assert.Equal(new[] { BaseOperationClass.Sale.SaleCustomerClass.SaleManType + "|1405/02/01|1405/03/31" }, header);
                Assert.Equal(new[] { BaseOperationClass.Sale.SaleCustomerClass.SaleManType + "|1|Q" }, detail);
                Assert.Empty(boxes);
            });
        }

        /// <summary>Types Text into search box Name's description and chooses the row it finds, as a user does.</summary>
        static void TypeAndChoose(Form Form, string Name, string Text)
        {
            TextBox description = Ui.All(Ui.Control<SearchBox>(Form, Name)).OfType<TextBox>().First();
            description.Focus();
            description.Text = Text;
            Ui.Choose(Form, Name, Text);
        }

        [Fact]
        public void PortalRequestIsSavedAndListedAgain()
        {
            string[] listed = null;
            using (var portal = new PortalStandIn.Portal(Portal))
            {
                string session = portal.OpenSession(1, "Admin");
                List<string> boxes = Ui.Run(0, "AutoF.FrmAQ", (data, form, seen) =>
                {
                    Panel main = Ui.Field<Panel>(form, "pnlMain");
                    Wait(() => main.Enabled);
                    data.WebUserSessionId = session;
                    Ui.Click(form, "btnAdd");
                    Ui.Choose(form, "SBOX_SystemId", "اتوماسیون اداری");
                    Ui.Choose(form, "SBOX_FormId", "نامه وارده");
                    Ui.Type(form, "txt_Description", "a letter's form");
                    Ui.Click(form, "btnSave");
                    Wait(() => main.Enabled);
                    Ui.Click(form, "btnRefresh");
                    Wait(() => main.Enabled);
                    string[] Listed() => Ui.Field<CustomGrid>(form, "grdProcess").GridMain.GetRows().Select(r => r.Cells["FFormId"].Value + "|" + r.Cells["ProcessTypeId"].Value).ToArray();
                    listed = Listed();
                    // With the form box cleared, the list is asked for the requests of every form.
                    Ui.Click(form, "btnAdd");
                    Ui.Click(form, "btnRefresh");
                    Wait(() => main.Enabled);
                    Assert.Equal(listed, Listed());
                }, null, Ui.Session, 114001);
                // The first list, asked with the form box's first key, is refused for want of a portal session.
                Assert.Equal(new[] { "no portal session", "ذخیره گردید" }, boxes.Select(b => b.Split('\n').Last()));
            }
            Assert.Equal(new[] { "634|114001" }, listed);
        }

        [Fact]
        public void NewSellerIsMadeOfAPersonOfTheChosenType()
        {
            string[] saved = null;
            int offered = -1;
            List<string> boxes = Ui.Run(2022, "frmSellerVisitor", (data, form, seen) =>
            {
                Ui.Click(form, "btnBaseNew");
                // Before a type is chosen, the persons' list opens and offers no one.
                Ui.Dialog(f => f is FrmSearchBox, f => { offered = Ui.All(f).OfType<CustomGrid>().First().GridMain.RowCount; f.Close(); });
                TypeAndChoose(form, "sbPersonCompany", "سارا فروشنده");
                TypeAndChoose(form, "sbPersonType", "بازاریاب");
                TypeAndChoose(form, "sbPersonCompany", "سارا فروشنده");
                TypeAndChoose(form, "sbCustomerClass", "بازاریابان شمال");
                Ui.Click(form, "btnBaseSave");
                saved = Ui.Rows(data, "SELECT P.PersonCode, S.PersonTypeID, C.CustomerClassDesc, S.IsSellerVisitor FROM SaleSellerVisitor S"
                    + " JOIN PersonCompnay P ON P.PersonId = S.PersonID JOIN SaleCustomerClass C ON C.CustomerClassID = S.CustomerClassID");
                Ui.Query(data, "DELETE FROM SaleSellerVisitor; DELETE FROM PersonCompnay WHERE PersonCode = N'2201'; DELETE FROM SaleCustomerClass WHERE CustomerClassCode = N'2201'; DELETE FROM CommonInfo WHERE CommonId = 130");
            }, "DELETE FROM SaleSellerVisitor; DELETE FROM CommonInfo WHERE CommonId = 130; INSERT INTO CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (130, N'4', N'بازاریاب', 34);"
                + " INSERT INTO PersonCompnay (PersonCode, PersonFName, PersonLName, IsPerson, InActive, PersonTypeId) VALUES (N'2201', N'سارا', N'فروشنده', 1, 0, 130);"
                + " INSERT INTO SaleCustomerClass (CustomerClassCode, CustomerClassDesc, CustomerClassLevel, PersonTypeId, InActive) VALUES (N'2201', N'بازاریابان شمال', 0, 130, 0)");
            Assert.Empty(boxes);
            Assert.Equal(0, offered);
            Assert.Equal(new[] { "2201|130|بازاریابان شمال|True" }, saved);
        }
    }
}
