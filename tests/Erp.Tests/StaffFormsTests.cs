using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Janus.Windows.UI.CommandBars;
using Main;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The staff part's forms, each opened from the main window by its SysForms row as the
    /// program opens it, behind the licence check.
    /// </summary>
    public class StaffFormsTests
    {
        [Fact]
        public void CommissionFormShowsSavesEditsDeletesAndRefusesAnEmptyDate()
        {
            Ui.Run(2201, "frmCommission", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Assert.Equal(1, ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.RowCount);

                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txt2AC7", "C-2");
                Ui.Click(form, "btnBaseSave");
                Assert.StartsWith("تهیه فیش حقوقی", boxes.First());
                Assert.Equal(new[] { "C-1" }, Ui.Rows(data, "SELECT CommissionCode FROM StfCommission ORDER BY StfCommissionId"));

                boxes.Clear();
                Ui.Type(form, "txttarikh2", "1402/02/01");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "C-1", "C-2" }, Ui.Rows(data, "SELECT CommissionCode FROM StfCommission ORDER BY StfCommissionId"));

                Ui.Type(form, "txt2AC9", "second");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "C-1|first", "C-2|second" }, Ui.Rows(data, "SELECT CommissionCode, CommissionDesc FROM StfCommission ORDER BY StfCommissionId"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal(new[] { "C-1" }, Ui.Rows(data, "SELECT CommissionCode FROM StfCommission ORDER BY StfCommissionId"));
                Assert.Equal(new[] { "آیا از حذف 1 سطر انتخاب شده اطمینان دارید ؟" }, boxes);
            }, "DELETE FROM StfCommission; INSERT INTO StfCommission (StaffID, CommissionCode, CommissionDesc) VALUES (5, N'C-1', N'first')");
        }
    

        [Fact]
        public void StaffCardSavesEditsAndDeletesAStaffWithADependantAndRefusesAScanWhileBrowsing()
        {
            var boxes = Ui.Run(2202, "StfF.frmStaff", (data, form, boxes) =>
            {
                try
                {
                    Assert.Empty(boxes);
                    Assert.Equal(1, ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.RowCount);

                    // Scanning a photo while a staff is only shown is refused.
                    ((Janus.Windows.EditControls.UIButton)Ui.All(form).First(c => c.Name == "PieceCancel")).PerformClick();
                    Application.DoEvents();
                    Assert.Equal(new[] { "ابتدا یک کارمند را انتخاب نمایید" }, boxes);
                    boxes.Clear();

                    Ui.Click(form, "btnBaseNew");
                    var person = (SearchBox)Ui.All(form).First(c => c.Name == "PersonSearchBox");
                    person.Focus();
                    person.Search("علی رضایی", true);
                    Application.DoEvents();
                    Assert.Equal("0012345678", Ui.All(form).First(c => c.Name == "NationalCodeEdit").Text);
                    Ui.Click(form, "btnBaseSave");
                    Assert.Equal(new[] { "1|1", "2|2" }, Ui.Rows(data, "SELECT StaffCode, PersonID FROM StfStaff ORDER BY StaffID"));

                    var religion = (SearchBox)Ui.All(form).First(c => c.Name == "Religon");
                    form.Activate();
                    religion.Focus();
                    Application.DoEvents();
                    // Typed into the box, then looked up, as a user types a value and presses Enter.
                    Ui.All(religion).OfType<TextBox>().First().Text = "اسلام";
                    religion.Search("اسلام", true);
                    Ui.Click(form, "btnBaseSave");
                    Assert.Equal(new[] { "2|اسلام" }, Ui.Rows(data, "SELECT PersonID, (SELECT CommonDesc FROM CommonInfo WHERE CommonId = ReligionId) FROM StfStaff WHERE ReligionId IS NOT NULL"));

                    // A change left unsaved is saved when the user leaves the tab and answers Yes.
                    var inactive = (CustomCheckBox)Ui.All(form).First(c => c.Name == "RankOfService");
                    inactive.Focus();
                    inactive.Checked = true;
                    // A dependant of the staff on the sponsor tab.
                    var tab = (Janus.Windows.UI.Tab.UITab)Ui.All(form).First(c => c.Name == "MainTab");
                    tab.SelectedIndex = 3;
                    Application.DoEvents();
                    Assert.Equal(new[] { "2" }, Ui.Rows(data, "SELECT PersonID FROM StfStaff WHERE InActive = 1"));
                    Ui.Click(form, "btnBaseNew");
                    Ui.Type(form, "PosShare", "مریم");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Equal(new[] { "2|مریم" }, Ui.Rows(data, "SELECT s.PersonID, p.SponsorFName FROM StfStaffSponsor p JOIN StfStaff s ON s.StaffID = p.StaffID"));
                    Assert.Equal(1, ((CustomGrid)Ui.All(form).First(c => c.Name == "DetailGrid")).GridMain.RowCount);
                    tab.SelectedIndex = 0;
                    Application.DoEvents();
                    Ui.Click(form, "btnBaseDelete");
                    Assert.Equal(new[] { "1" }, Ui.Rows(data, "SELECT PersonID FROM StfStaff"));
                }
                finally
                {
                    Ui.Rows(data, "DELETE FROM StfStaff; DELETE FROM StfStaffSponsor");
                }
            }, "DELETE FROM StfStaff; INSERT INTO StfStaff (StaffCode, PersonID) VALUES (N'1', 1)");
            Assert.Equal(new[] { "آیا تغییرات به وجود آمده در این فرم ذخیره گردد؟", "آیا از حذف 1 سطر انتخاب شده اطمینان دارید ؟" }, boxes);
        }

        /// <summary>A month (1399/05) of two staff's pay rows, their pay places' accounts, and a bank format whose layout writes a
        /// header of the count and total and a line a row of the account (10 digits) and the amount.</summary>
        static string PayrollSeed()
        {
            string layout = "<FormatBank><FormatFileName>test</FormatFileName><File><Index>0</Index><FileName>pay.txt</FileName>"
                + "<Line><Index>0</Index><Kind>1</Kind><Seperator>,</Seperator><Item><GridFieldName>__count</GridFieldName></Item><Item><GridFieldName>__elementvalue</GridFieldName></Item></Line>"
                + "<Line><Index>1</Index><Kind>2</Kind><Seperator>,</Seperator><Item><GridFieldName>To</GridFieldName><Length>10</Length></Item><Item><GridFieldName>ElementValue</GridFieldName></Item></Line></File></FormatBank>";
            string hex = BitConverter.ToString(Types.CommonTask.Compress(System.Text.Encoding.UTF8.GetBytes(layout))).Replace("-", "");
            return "DELETE FROM StfSalary; DELETE FROM StfBankDisketHistory; DELETE FROM StfBankDisketHistoryHeader; DELETE FROM StfComputeYears WHERE ComputeYearID = 901; DELETE FROM StfStaff WHERE StaffID IN (901, 902); "
                + "DELETE FROM StfStaffPayPlace WHERE StaffID IN (901, 902); DELETE FROM StfBankFormat WHERE BankFormatId = 901; "
                + "INSERT INTO StfComputeYears (ComputeYearID, ComputeYear, MonthNumber, DescMonth) VALUES (901, N'1399', N'05', N'مرداد'); "
                + "INSERT INTO StfStaff (StaffID, StaffCode, PersonID) VALUES (901, N'P1', 2); INSERT INTO StfStaff (StaffID, StaffCode, PersonID) VALUES (902, N'P2', 1); "
                + "INSERT INTO StfBankFormat (BankFormatId, BankId, BankFormatDesc, BranchCode, BranchDesc, OfficeCode, LogoInfor) VALUES (901, (SELECT MIN(BankID) FROM ComBank), N'فرمت آزمون', N'12', N'مرکزی', N'7', 0x" + hex + "); "
                + "INSERT INTO StfStaffPayPlace (StaffID, BankFormatId, ComputeYearId, AccountNumber) VALUES (901, 901, 901, N'101'); "
                + "INSERT INTO StfStaffPayPlace (StaffID, BankFormatId, ComputeYearId, AccountNumber) VALUES (902, 901, 901, N'202'); "
                + "INSERT INTO StfSalary (ComputeYearId, StaffId, _Indn, ElementDesc, Price) VALUES (901, 901, 1, N'حقوق', 15000000); "
                + "INSERT INTO StfSalary (ComputeYearId, StaffId, _Indn, ElementDesc, Price) VALUES (901, 902, 1, N'حقوق', 12000000)";
        }

        [Fact]
        public void TheBankDiskOfAMonthIsWrittenFromItsPayRows()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bankdisk" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            string[] history = null;
            List<string> boxes = Ui.Run(2203, "StfF.frmDiskettes", (data, form, seen) =>
            {
                var tabs = Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "MainTabs");
                tabs.SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "tabBankHistory");
                Application.DoEvents();
                Ui.Field<SearchBox>(form, "ContractSearchBox").Search("1399", true);
                Ui.Field<SearchBox>(form, "salaryElementSearch").Search("فرمت آزمون", false);
                // The pay element ticked in the multi-select list, as a user confirms it.
                var element = Ui.Field<SearchBox>(form, "CompanySearch");
                element.RaiseSelected(element.MethodGetData("").Select("_Indn = 1").CopyToDataTable());
                Ui.Type(form, "RegisterCodeMask", "1234567890");
                var grid = Ui.Field<CustomGrid>(form, "DataGrid");
                Assert.Equal(2, grid.gridMain.RowCount);
                grid.gridMain.CheckAllRecords();
                // The disk's folder chosen in the folder dialog (OK).
                Ui.Field<FolderBrowserDialog>(form, "DestinationFolderDialog").SelectedPath = folder;
                Ui.Dialog(f => Ui.All(f).OfType<TreeView>().Any(), dialog => Ui.All(dialog).OfType<Button>().First(b => b.Text == "OK").PerformClick());
                Ui.Click(form, "CreateFileCommand");
                history = Ui.Rows(data, "SELECT H.ComputeYearId, D.PersonnelNo, D.Price FROM StfBankDisketHistory D JOIN StfBankDisketHistoryHeader H ON H.HeaderId = D.HeaderId ORDER BY D.PersonnelNo");
            }, PayrollSeed());
            Assert.Equal(new[] { "دیسکت بانکی قبلا ذخیره و اطاعات در سوابق ذخیره شد" }, boxes);
            Assert.Equal(new[] { "2,27000000", "0000000101,15000000", "0000000202,12000000" }, System.IO.File.ReadAllLines(System.IO.Path.Combine(folder, "pay.txt")));
            Assert.Equal(new[] { "901|P1|15000000", "901|P2|12000000" }, history);
        }
    

        [Fact]
        public void TheTaxDiskWritesItsSummaryToTheKFileAndAStaffLineToTheHFile()
        {
            string[] kLines = null, hLines = null;
            Ui.Run(2203, "StfF.frmDiskettes", (data, form) =>
            {
                Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "MainTabs").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "tabTax");
                Application.DoEvents();
                Ui.Field<SearchBox>(form, "ContractSearchBox").Search("1399", true);
                Ui.Field<SearchBox>(form, "TaxCenterSearch").Search("شرکت نمونه", true);
                Ui.Type(form, "DisketteNumberEdit", "7");
                Ui.Click(form, "CreateFileCommand");
                string folder = data.ErpPath_EndedWithSlash + "Disket/1399/5/7/";
                kLines = System.IO.File.ReadAllLines(System.IO.Directory.GetFiles(folder, "SABK*").Single());
                hLines = System.IO.File.ReadAllLines(System.IO.Directory.GetFiles(folder, "SABH*").Single());
                System.IO.Directory.Delete(data.ErpPath_EndedWithSlash + "Disket", true);
            }, PayrollSeed() + "; UPDATE StfSalary SET TaxableIncome = Price, TaxPrice = Price / 10");
            Assert.StartsWith("7SABK", Assert.Single(kLines));
            Assert.Equal(new[] { "P1", "P2" }, hLines.Select(l => l.Split(',')[0]));
        }

        [Fact]
        public void ABankDiskWithNoMonthChosenIsRefused()
        {
            string[] history = null;
            List<string> boxes = Ui.Run(2203, "StfF.frmDiskettes", (data, form) =>
            {
                Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "MainTabs").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "tabBankHistory");
                Application.DoEvents();
                Ui.Field<SearchBox>(form, "salaryElementSearch").Search("فرمت آزمون", false);
                var element = Ui.Field<SearchBox>(form, "CompanySearch");
                element.RaiseSelected(element.MethodGetData("").Select("_Indn = 1").CopyToDataTable());
                Ui.Type(form, "RegisterCodeMask", "1234567890");
                Ui.Field<CustomGrid>(form, "DataGrid").gridMain.CheckAllRecords();
                Ui.Click(form, "CreateFileCommand");
                history = Ui.Rows(data, "SELECT HeaderId FROM StfBankDisketHistoryHeader");
            }, PayrollSeed());
            Assert.Equal(new[] { "لطفا به خطای زیر توجه کنید\r\nهیچ ردیفی انتخاب نشده است" }, boxes);
            Assert.Empty(history);
        }
    

        [Fact]
        public void TheDayWorkReportOpensOnItsSummaryWithItsFilterLinesAndNoBox()
        {
            string[] lines = null;
            int tab = -1;
            List<string> boxes = Ui.Run(2204, "StfF.frmDayWorkReport_new", (data, form) =>
            {
                lines = Ui.Field<VisualFilter>(form, "YearFilter").GetAllFilters().Select(f => f.ItemType.ToString()).ToArray();
                tab = Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "Tabs").SelectedIndex;
            });
            Assert.Empty(boxes);
            Assert.Equal(1, tab);
            Assert.Equal(new[] { "Date", "Year", "OfSearchExt", "OfSearchExt" }, lines);
        }
    }
}
