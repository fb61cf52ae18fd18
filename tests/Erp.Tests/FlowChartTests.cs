using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseF2;
using CustomControls;
using DataApp;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The flow chart designer as the program opens it: an entity and a status of its ribbon
    /// dropped on a chart page and joined, the chart saved under the name its dialog takes, and
    /// read back from the open menu onto a page of its own.
    /// </summary>
    public class FlowChartTests
    {
        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) => items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        static ToolStripItem Command(Form form, Func<Janus.Windows.Ribbon.CommandBase, bool> match) =>
            Ui.All(form).OfType<ToolStrip>().SelectMany(t => Items(t.Items)).First(i => i.Tag is Janus.Windows.Ribbon.CommandBase c && match(c));

        static void Drop(ChartFlowPage page, Janus.Windows.Ribbon.CommandBase command, Point at)
        {
            Point screen = page.PointToScreen(at);
            var e = new DragEventArgs(new DataObject(command), 0, screen.X, screen.Y, DragDropEffects.Copy, DragDropEffects.Copy);
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { e });
        }

        [Fact]
        public void AChartIsDrawnSavedAndReadBack()
        {
            string name = "chart " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Ui.Run(44, "BaseF2.frmFlowCharts", (data, form, boxes) =>
            {
                // The name dialog takes the chart's name and is confirmed.
                Ui.Dialog(f => f is FrmFlowChartSave, dialog =>
                {
                    ((FrmFlowChartSave)dialog).txtProcess.Text = name;
                    Ui.All(dialog).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                });
                var templates = (List<CommonShape>)typeof(frmFlowCharts).GetField("mDragCommonShape", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                ChartFlowPage page = Ui.All(form).OfType<ChartFlowPage>().Single();
                Drop(page, templates.OfType<OpretionProcess>().Single(t => t.EntityId == 901).Button, new Point(40, 40));
                Drop(page, templates.OfType<ControlProcess>().Single(t => t.VoucherStatId == 6).Button, new Point(40, 200));
                var order = page.Controls.OfType<OpretionProcess>().Single();
                var refused = page.Controls.OfType<ControlProcess>().Single();
                Assert.Equal(new Point(40, 200), refused.Location);
                page.AddRelation(order, refused);

                Command(form, c => c.Key == "cmdFile1").PerformClick();
                Application.DoEvents();
                Assert.Single(Ui.Rows(data, "SELECT FlowProcessId FROM SysFlowProcess WHERE FlowProcessDesc = N'" + name + "'"));

                var open = (ToolStripDropDownItem)Command(form, c => c.Key == "cmdEditDropDown");
                open.ShowDropDown();
                Items(open.DropDownItems).First(i => i.Text == name).PerformClick();
                Application.DoEvents();
                ChartFlowPage read = Ui.All(form).OfType<ChartFlowPage>().Single(p => p != page);
                Assert.Equal(name, read.Parent.Text);
                Assert.Equal(new[] { "order", "refused" }, read.Controls.OfType<CommonShape>().Select(s => s.TitleText).OrderBy(t => t));
                var line = read._lstRelationInfo.Single();
                Assert.Equal(901, ((OpretionProcess)line.Shape1).EntityId);
                Assert.Equal(6, ((ControlProcess)line.Shape2).VoucherStatId);
                Assert.Equal(new Point(40, 200), line.Shape2.Location);
                Assert.Empty(boxes);
                form.Close();
            }, "DELETE FROM SysFlowsEntity WHERE EntityId = 901; DELETE FROM ComVoucherStat WHERE VoucherStatId = 6; DELETE FROM ComVoucherType WHERE VoucherTypeID = 9011;"
                + " INSERT INTO SysFlowsEntity (EntityId, DllName, ClassName, EntityCaption, SystemDesc, SystemId, DirectVoucherDeclatation) VALUES (901, N'BaseF2.dll', N'FrmBackup', N'order', N'sales', 1, 0);"
                + " INSERT INTO ComVoucherStat (VoucherStatId, VoucherStatDesc) VALUES (6, N'refused'); INSERT INTO ComVoucherType (VoucherTypeID, VoucherTypeDesc, EntityId) VALUES (9011, N'order type', 901)");
            System.Data.SqlClient.SqlConnection.ClearAllPools();
        }

        [Fact]
        public void AnOperationsRuleReadsBackTheVouchersItsStepRefersTo()
        {
            string name = "chart " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Ui.Run(44, "BaseF2.frmFlowCharts", (data, form, boxes) =>
            {
                Ui.Dialog(f => f is FrmFlowChartSave, dialog =>
                {
                    ((FrmFlowChartSave)dialog).txtProcess.Text = name;
                    Ui.All(dialog).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                });
                var templates = (List<CommonShape>)typeof(frmFlowCharts).GetField("mDragCommonShape", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                ChartFlowPage page = Ui.All(form).OfType<ChartFlowPage>().Single();
                Drop(page, templates.OfType<OpretionProcess>().Single(t => t.EntityId == 901).Button, new Point(40, 40));
                Drop(page, templates.OfType<OpretionProcess>().Single(t => t.EntityId == 902).Button, new Point(40, 200));
                var operations = page.Controls.OfType<OpretionProcess>().OrderBy(o => o.EntityId).ToArray();
                page.AddRelation(operations[0], operations[1]);
                Command(form, c => c.Key == "cmdFile1").PerformClick();
                Application.DoEvents();
                // The step of the rule between the two operations (no status change) refers to voucher type 9011 in entity 901.
                Ui.Query(data, "INSERT INTO SysFlowProcessChart (FlowProcessId, FlowChartId, EntityId, VoucherId, RefEntityId) SELECT FlowProcessId, 0, 902, 9011, 901 FROM SysFlowProcess WHERE FlowProcessDesc = N'" + name + "'");
                // A rule of a step, or of a change from status 1, that no relation of the chart holds is reported, and the chart still opens.
                Ui.Query(data, "INSERT INTO SysFlowProcessChart (FlowProcessId, FlowChartId, EntityId, VoucherId) SELECT FlowProcessId, 5, 902, 9011 FROM SysFlowProcess WHERE FlowProcessDesc = N'" + name + "'");
                Ui.Query(data, "INSERT INTO SysFlowProcessChart (FlowProcessId, FlowChartId, EntityId, VoucherId, OldVoucherStatId, NewVoucherStatId) SELECT FlowProcessId, 6, 902, 9011, 1, 6 FROM SysFlowProcess WHERE FlowProcessDesc = N'" + name + "'");

                var open = (ToolStripDropDownItem)Command(form, c => c.Key == "cmdEditDropDown");
                open.ShowDropDown();
                Items(open.DropDownItems).First(i => i.Text == name).PerformClick();
                Application.DoEvents();
                ChartFlowPage read = Ui.All(form).OfType<ChartFlowPage>().Single(p => p != page);
                var selected = Assert.Single(((OpretionProcess)read._lstRelationInfo.Single().Shape2).SaveSetting.SelectVoucher);
                Assert.Equal(9011, selected.VoucherId);
                Assert.Equal(new[] { 901 }, selected.RefId);
                Assert.Equal(new[] { "The relation for this rule was not found.", "The relation for this rule was not found." }, boxes);
                form.Close();
            }, "DELETE FROM SysFlowsEntity WHERE EntityId IN (901, 902); DELETE FROM ComVoucherType WHERE VoucherTypeID = 9011;"
                + " INSERT INTO SysFlowsEntity (EntityId, DllName, ClassName, EntityCaption, SystemDesc, SystemId, DirectVoucherDeclatation) VALUES (901, N'BaseF2.dll', N'FrmBackup', N'order', N'sales', 1, 0), (902, N'BaseF2.dll', N'FrmBackup', N'invoice', N'sales', 1, 0);"
                + " INSERT INTO ComVoucherType (VoucherTypeID, VoucherTypeDesc, EntityId) VALUES (9011, N'order type', 901)");
            System.Data.SqlClient.SqlConnection.ClearAllPools();
        }

        [Fact]
        public void AStoredChartHoldingAnotherTypeIsRefusedBeforeItIsMade()
        {
            string name = "chart " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var blob = new System.IO.MemoryStream();
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(blob, new System.Collections.ArrayList());
            Ui.Run(44, "BaseF2.frmFlowCharts", (data, form, boxes) =>
            {
                var open = (ToolStripDropDownItem)Command(form, c => c.Key == "cmdEditDropDown");
                open.ShowDropDown();
                Assert.Throws<System.Runtime.Serialization.SerializationException>(() => Items(open.DropDownItems).First(i => i.Text == name).PerformClick());
                form.Close();
            }, "INSERT INTO SysFlowProcess (FlowProcessDesc, PlaceId, FlowProcessXML) VALUES (N'" + name + "', 1, 0x" + BitConverter.ToString(blob.ToArray()).Replace("-", "") + ")");
            System.Data.SqlClient.SqlConnection.ClearAllPools();
        }
    }
}
