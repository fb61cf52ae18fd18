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
        static Form Open(Main.TFrmMain main, TData data)
        {
            data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "DELETE FROM UserDesktop WHERE UserId IN (1, 2);"
                + " INSERT INTO UserDesktop (UserId, SystemId, CategoryDesc, FormId) VALUES (1, 1, N'daily', 7);"
                + " INSERT INTO UserDesktop (UserId, SystemId, CategoryDesc, FormId) VALUES (1, 1, N'daily', 8);"
                + " INSERT INTO UserDesktop (UserId, SystemId, CategoryDesc, FormId) VALUES (2, 1, N'other', 7)", out string err);
            Assert.True(string.IsNullOrEmpty(err), err);
            return Ui.Open(main, "frmUserDesktop", 0);
        }

        [Fact]
        public void DesktopShowsTheUsersSystemsCategoriesAndForms()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            using (var main = Ui.Main(out TData data, boxes))
            using (Form form = Open(main, data))
            {
                RibbonGroup group = Ui.All(form).OfType<Ribbon>().Single().Tabs[0].Groups.Single();
                Assert.Equal("مدیریت سیستم", group.Text);
                var category = (DropDownCommand)group.Commands.Single();
                Assert.Equal("daily", category.Text);
                // The two forms, then the category's own three menu entries.
                Assert.Equal(new[] { "پشتیبان گیری", "دسترسی کاربران" }, category.Commands.Take(2).Select(c => c.Text));
                Assert.Equal(5, category.Commands.Count);
                Assert.Empty(boxes);
            }
            answer.Stop();
        }

        [Fact]
        public void DeletingACategoryRemovesItsRowsAndItsDropDown()
        {
            // The confirmation is answered with its first button.
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            TData data;
            using (var main = Ui.Main(out data, boxes))
            using (Form form = Open(main, data))
            {
                RibbonGroup group = Ui.All(form).OfType<Ribbon>().Single().Tabs[0].Groups.Single();
                ((DropDownCommand)group.Commands.Single()).Commands.Last().PerformClick();
                Assert.Empty(group.Commands);
                Assert.Single(boxes);
            }
            answer.Stop();
            DataTable rows = data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "SELECT UserId FROM UserDesktop WHERE UserId IN (1, 2)", out string err);
            Assert.Equal(new[] { 2 }, rows.Rows.Cast<DataRow>().Select(r => (int)r[0]));
        }
    
        [Fact]
        public void AddingACategoryStoresTheChosenFormUnderIt()
        {
            TData data = Db.Connect();
            data.MiddleLayer.GetSession(data.SessionId).SetUserInfo(1, 0, 1);
            data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "DELETE FROM UserDesktop WHERE UserId = 1", out string err);
            using (var form = new BaseF2.FrmGetCategoryForm(data, 1, 1, ""))
            {
                form.Show();
                Application.DoEvents();
                Ui.All(form).First(c => c.Name == "txtCategoryName").Text = "weekly";
                ((Janus.Windows.EditControls.UIButton)Ui.All(form).First(c => c.Name == "btnOneToLeft")).PerformClick();
            }
            DataTable rows = data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "SELECT CategoryDesc, FormId FROM UserDesktop WHERE UserId = 1", out err);
            Assert.Equal("weekly 7", string.Join("; ", rows.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1])));
        }
    }
}
