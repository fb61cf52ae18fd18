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

                    // A dependant of the staff on the sponsor tab.
                    var tab = (Janus.Windows.UI.Tab.UITab)Ui.All(form).First(c => c.Name == "MainTab");
                    tab.SelectedIndex = 3;
                    Application.DoEvents();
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
            Assert.Equal(new[] { "آیا از حذف 1 سطر انتخاب شده اطمینان دارید ؟" }, boxes);
        }
    }
}
