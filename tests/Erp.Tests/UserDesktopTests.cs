using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataApp;
using Janus.Windows.Ribbon;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The user's desktop as the main window opens it: the saved rows of the session's user show as one
    /// ribbon group a system, one drop-down a category and one entry a form, and no other user's;
    /// a category's delete entry, once confirmed, removes its rows and its drop-down.
    /// </summary>
    public class UserDesktopTests
    {
        const string Rows = "DELETE FROM UserDesktop WHERE UserId IN (1, 2);"
            + " INSERT INTO UserDesktop (UserId, SystemId, CategoryDesc, FormId) VALUES (1, 1, N'daily', 7);"
            + " INSERT INTO UserDesktop (UserId, SystemId, CategoryDesc, FormId) VALUES (1, 1, N'daily', 8);"
            + " INSERT INTO UserDesktop (UserId, SystemId, CategoryDesc, FormId) VALUES (2, 1, N'other', 7)";

        [Fact]
        public void DesktopShowsTheUsersSystemsCategoriesAndForms()
        {
            Ui.Run(0, "frmUserDesktop", (data, form, boxes) =>
            {
                RibbonGroup group = Ui.All(form).OfType<Ribbon>().Single().Tabs[0].Groups.Single();
                Assert.Equal("مدیریت سیستم", group.Text);
                var category = (DropDownCommand)group.Commands.Single();
                Assert.Equal("daily", category.Text);
                // The two forms, then the category's own three menu entries.
                Assert.Equal(new[] { "پشتیبان گیری", "دسترسی کاربران" }, category.Commands.Take(2).Select(c => c.Text));
                Assert.Equal(5, category.Commands.Count);
                Assert.Empty(boxes);
                form.Dispose();
            }, Rows);
        }

        [Fact]
        public void DeletingACategoryRemovesItsRowsAndItsDropDown()
        {
            // The confirmation is answered with its first button.
            Ui.Run(0, "frmUserDesktop", (data, form, boxes) =>
            {
                RibbonGroup group = Ui.All(form).OfType<Ribbon>().Single().Tabs[0].Groups.Single();
                ((DropDownCommand)group.Commands.Single()).Commands.Last().PerformClick();
                Assert.Empty(group.Commands);
                Assert.Single(boxes);
                form.Dispose();
                Assert.Equal(new[] { "2" }, Ui.Rows(data, "SELECT UserId FROM UserDesktop WHERE UserId IN (1, 2)"));
            }, Rows);
        }
    
        [Fact]
        public void AddingACategoryStoresTheChosenFormUnderIt()
        {
            Ui.Run(0, "frmUserDesktop", (data, desktop, boxes) =>
            {
                using (var form = new BaseF2.FrmGetCategoryForm(data, 1, 1, ""))
                {
                    form.Show();
                    Application.DoEvents();
                    Ui.All(form).First(c => c.Name == "txtCategoryName").Text = "weekly";
                    ((Janus.Windows.EditControls.UIButton)Ui.All(form).First(c => c.Name == "btnOneToLeft")).PerformClick();
                }
                Assert.Equal(new[] { "weekly|7" }, Ui.Rows(data, "SELECT CategoryDesc, FormId FROM UserDesktop WHERE UserId = 1"));
            }, "DELETE FROM UserDesktop WHERE UserId = 1");
        }
    }
}
