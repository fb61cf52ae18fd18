using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseF2;
using CustomControls;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// A state shape's controls (frmEntityControl), opened from its menu in the flow chart designer
    /// for the operations that lead to it: a control turned on is saved on its own row and shown again.
    /// </summary>
    public class EntityControlOpenerTests
    {
        static void Drop(ChartFlowPage page, Janus.Windows.Ribbon.CommandBase command, Point at)
        {
            Point screen = page.PointToScreen(at);
            var e = new DragEventArgs(new DataObject(command), 0, screen.X, screen.Y, DragDropEffects.Copy, DragDropEffects.Copy);
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { e });
        }

        [Fact]
        public void AStateShapesControlIsSavedAndShownAgain()
        {
            Ui.Run(44, "BaseF2.frmFlowCharts", (data, form, boxes) =>
            {
                var shown = new List<string>();
                Ui.Dialog(f => f is frmEntityControl, dialog =>
                {
                    var grids = Ui.All(dialog).OfType<CustomGrid>().OrderBy(g => g.Name).ToList();
                    shown.Add(string.Join(",", grids[0].gridMain.GetRows().Select(r => r.Cells["Name"].Value))
                        + "|" + string.Join(",", grids[2].gridMain.GetRows().Select(r => r.Cells["Active"].Value)));
                    if (shown.Count == 1)
                    {
                        // The user ticks the second control and leaves its list: that row is saved.
                        DataGridView view = Ui.All(grids[2]).OfType<DataGridView>().First();
                        view.CurrentCell = view[view.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as Janus.Windows.GridEX.GridEXColumn)?.DataMember == "Active").Index, 1];
                        view.Focus();
                        view.CurrentCell.Value = true;
                        Application.DoEvents();
                        grids[1].Focus();
                        Application.DoEvents();
                    }
                    dialog.Close();
                });
                var templates = (List<CommonShape>)typeof(frmFlowCharts).GetField("mDragCommonShape", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                ChartFlowPage page = Ui.All(form).OfType<ChartFlowPage>().Single();
                Drop(page, templates.OfType<OpretionProcess>().Single(t => t.EntityId == 902).Button, new Point(40, 40));
                Drop(page, templates.OfType<ControlProcess>().Single(t => t.VoucherStatId == 7).Button, new Point(40, 200));
                var state = page.Controls.OfType<ControlProcess>().Single();
                page.AddRelation(page.Controls.OfType<OpretionProcess>().Single(), state);

                ToolStripItem item = state.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "کنترل ها");
                item.PerformClick();
                Assert.Equal(new[] { "False", "True" }, Ui.Rows(data, "SELECT Active FROM SysEntityControl WHERE EntityId = 902 AND VoucherStatId = 7 ORDER BY EntityControlId"));
                item.PerformClick();
                // A state that no operation leads to opens its controls with no entity and none listed.
                Drop(page, templates.OfType<ControlProcess>().Single(t => t.VoucherStatId == 7).Button, new Point(200, 200));
                page.Controls.OfType<ControlProcess>().Single(c => c != state).ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "کنترل ها").PerformClick();
                Assert.Equal(new[] { "invoice|False,False", "invoice|False,True", "|" }, shown);
                Assert.Empty(boxes);
                form.Close();
            }, "DELETE FROM SysFlowsEntity WHERE EntityId = 902; DELETE FROM ComVoucherStat WHERE VoucherStatId = 7; DELETE FROM ComVoucherType WHERE VoucherTypeID = 9021; DELETE FROM SysEntityControl WHERE EntityId = 902;"
                + " INSERT INTO SysFlowsEntity (EntityId, DllName, ClassName, EntityCaption, SystemDesc, SystemId, DirectVoucherDeclatation) VALUES (902, N'BaseF2.dll', N'FrmBackup', N'invoice', N'sales', 1, 0);"
                + " INSERT INTO ComVoucherStat (VoucherStatId, VoucherStatDesc) VALUES (7, N'checked'); INSERT INTO ComVoucherType (VoucherTypeID, VoucherTypeDesc, EntityId) VALUES (9021, N'invoice type', 902);"
                + " INSERT INTO SysEntityControl (Active, EntityId, VoucherTypeId, VoucherStatId) VALUES (0, 902, 9021, 7), (0, 902, 9021, 7)");
            System.Data.SqlClient.SqlConnection.ClearAllPools();
        }
    }
}
