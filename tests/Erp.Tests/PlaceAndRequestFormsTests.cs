using System.Collections.Generic;
using CustomControls;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The company record's form of the base information part (its place's code saved and read back),
    /// opened from the main window, as the program opens it, behind the licence check.
    /// </summary>
    public class PlaceAndRequestFormsTests
    {
        [Fact]
        public void CompanyRecordIsSavedAndReadBack()
        {
            string[] saved = null;
            List<string> boxes = Ui.Run(641, "frmSysPlace", (data, form, seen) =>
            {
                Assert.Equal("41", Ui.Control<CustomEdit>(form, "txtPlaceNo").Text);
                Ui.Type(form, "txtPlaceNo", "4101");
                Ui.Click(form, "btnBaseSave");
                saved = Ui.Rows(data, "SELECT PlaceCode, PlaceDesc FROM sysPlace");
            }, "DELETE FROM sysPlace; INSERT INTO sysPlace (PlaceCode, PlaceDesc, InActive) VALUES (N'41', N'the company', 0)");
            Assert.Empty(boxes);
            Assert.Equal(new[] { "4101|the company" }, saved);
        }
    }
}
