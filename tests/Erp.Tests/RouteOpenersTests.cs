using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseF2;
using CustomControls;
using CustomControls.RefReport;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The route window as the flow chart designer opens it: a chart's routes handed to it and
    /// saved as a route format, and the format opened again from the designer's format menu and deleted.
    /// </summary>
    public class RouteOpenersTests
    {
        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) => items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        static ToolStripItem Command(Form form, string key) =>
            Ui.All(form).OfType<ToolStrip>().SelectMany(t => Items(t.Items)).First(i => i.Tag is Janus.Windows.Ribbon.CommandBase c && c.Key == key);

        static void Drop(ChartFlowPage page, Janus.Windows.Ribbon.CommandBase command, Point at)
        {
            Point screen = page.PointToScreen(at);
            var e = new DragEventArgs(new DataObject(command), 0, screen.X, screen.Y, DragDropEffects.Copy, DragDropEffects.Copy);
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { e });
        }

        static string[][] Routes(frmSelectRoute form) =>
            Ui.Field<RouteSelector>(form, "RouteSelector").Routs.Cast<Route>().Select(r => r.Items.Cast<Item>().Select(i => i.SystemId + ":" + i.VoucherTypeId).ToArray()).ToArray();

        [Fact]
        public void AChartsRoutesAreSavedAsAFormatAndOpenedAgain()
        {
            string title = "route " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Ui.Run(44, "BaseF2.frmFlowCharts", (data, form, boxes) =>
            {
                var templates = Ui.Field<List<CommonShape>>(form, "mDragCommonShape");
                ChartFlowPage page = Ui.All(form).OfType<ChartFlowPage>().Single();
                Drop(page, templates.OfType<OpretionProcess>().Single(t => t.EntityId == 911).Button, new Point(40, 40));
                Drop(page, templates.OfType<OpretionProcess>().Single(t => t.EntityId == 912).Button, new Point(40, 200));
                var shapes = page.Controls.OfType<OpretionProcess>().OrderBy(s => s.Top).ToArray();
                page.AddRelation(shapes[0], shapes[1]);
                page.ProcessInfo.ProcessId = 7;

                // The chart's one route, an order then its invoice, is handed to the route window.
                Command(form, "btnFindRouts").PerformClick();
                Application.DoEvents();
                var routes = Application.OpenForms.OfType<frmSelectRoute>().Single();
                Assert.Same(data.MainForm, routes.MdiParent);
                Assert.Equal(new[] { new[] { "1:9111", "1:9121" } }, Routes(routes));

                // Chosen, titled and saved, it is a format of the chart's process in the designer's menu.
                Ui.All(routes).OfType<CustomCheckBox>().Single(c => c.Name == "chkSelect").Checked = true;
                Ui.Field<UICommand>(routes, "txtFormatCopyFrom").Control.Text = title;
                Ui.Click(routes, "btnSaveFormat");
                Assert.Single(Ui.Rows(data, "SELECT RefReportFormatID FROM SysRefReportFormat WHERE TitleRef = N'" + title + "' AND ProcessId = 7"));
                routes.Close();

                var open = (ToolStripDropDownItem)Command(form, "cmdOpenRouteFormat");
                open.ShowDropDown();
                Items(open.DropDownItems).First(i => i.Text == title).PerformClick();
                Application.DoEvents();
                var saved = Application.OpenForms.OfType<frmSelectRoute>().Single();
                Assert.Equal(title, Ui.Field<UICommand>(saved, "txtFormatCopyFrom").Control.Text);
                Assert.Equal(new[] { new[] { "1:9111", "1:9121" } }, Routes(saved));
                // Saved again, it stays a format of its process.
                Ui.Click(saved, "btnSaveFormat");
                Assert.Single(Ui.Rows(data, "SELECT RefReportFormatID FROM SysRefReportFormat WHERE TitleRef = N'" + title + "' AND ProcessId = 7"));
                Assert.Empty(boxes);

                // Deleted, once the user agrees, it leaves the table and the designer's menu, and its window closes.
                Ui.Click(saved, "btnDeleteFormat");
                Assert.Equal(new[] { "براى حذف فرمت مسیر جاری اطمینان دارید" }, boxes);
                Assert.Empty(Ui.Rows(data, "SELECT RefReportFormatID FROM SysRefReportFormat WHERE TitleRef = N'" + title + "'"));
                Assert.DoesNotContain(title, ((Janus.Windows.Ribbon.DropDownCommand)Command(form, "cmdOpenRouteFormat").Tag).Commands.Select(c => c.Text));
                Assert.Empty(Application.OpenForms.OfType<frmSelectRoute>());
                form.Close();
            }, "DELETE FROM SysFlowsEntity WHERE EntityId IN (911, 912); DELETE FROM ComVoucherType WHERE VoucherTypeID IN (9111, 9121);"
                + " INSERT INTO SysFlowsEntity (EntityId, DllName, ClassName, EntityCaption, SystemDesc, SystemId, DirectVoucherDeclatation) VALUES (911, N'BaseF2.dll', N'FrmBackup', N'order', N'sales', 1, 0), (912, N'BaseF2.dll', N'FrmBackup', N'invoice', N'sales', 1, 0);"
                + " INSERT INTO ComVoucherType (VoucherTypeID, VoucherTypeDesc, EntityId, SystemId) VALUES (9111, N'order type', 911, 1), (9121, N'invoice type', 912, 1)");
            System.Data.SqlClient.SqlConnection.ClearAllPools();
        }
    }
}
