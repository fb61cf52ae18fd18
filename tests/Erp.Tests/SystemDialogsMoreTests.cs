using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseF2;
using CustomControls;
using Janus.Windows.GridEX;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The condition of an entity's control (FrmEntityControlCondidtion), from the control list of an
    /// operation (frmOperationConstControl) that the flow chart designer opens for its selected operation.
    /// </summary>
    public class SystemDialogsMoreTests
    {
        const string Seed = "DELETE FROM SysFlowsEntity WHERE EntityId = 903; DELETE FROM ComVoucherType WHERE VoucherTypeID = 9031;"
            + " DELETE FROM SysFlowEntityConstControl WHERE EntityId = 903; DELETE FROM SysFlowChartConstControl WHERE EntityId = 903;"
            + " INSERT INTO SysFlowsEntity (EntityId, DllName, ClassName, EntityCaption, SystemDesc, SystemId, DirectVoucherDeclatation) VALUES (903, N'BaseF2.dll', N'FrmBackup', N'invoice', N'sales', 1, 0);"
            + " INSERT INTO ComVoucherType (VoucherTypeID, VoucherTypeDesc, EntityId) VALUES (9031, N'invoice type', 903);"
            + " INSERT INTO SysFlowEntityConstControl (ConstControlDesc, EntityId) VALUES (N'credit limit', 903), (N'stock', 903)";

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) => items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        /// <summary>The flow chart's operation command (its tools tab's first) for its selected operation, as a user clicks it.</summary>
        static void ControlsOfSelected(Form Form) =>
            Ui.All(Form).OfType<ToolStrip>().SelectMany(t => Items(t.Items)).First(i => i.Tag is Janus.Windows.Ribbon.CommandBase c && c.Key == "cmdTools1").PerformClick();

        [Fact]
        public void AnEntitysControlIsSavedWithItsCondition()
        {
            Ui.Run(44, "BaseF2.frmFlowCharts", (data, opened, boxes) =>
            {
                // The tools tab shows to an administrator, whose type the login hands on to the session: the
                // designer is opened again for him.
                data.MiddleLayer.GetSessionInfo(data.SessionId).UserType = Types.eUserType.Administrator;
                Form form = Ui.Open(data, 44, "BaseF2.frmFlowCharts");
                var templates = (List<CommonShape>)typeof(frmFlowCharts).GetField("mDragCommonShape", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                ChartFlowPage page = Ui.All(form).OfType<ChartFlowPage>().Single();
                Point at = page.PointToScreen(new Point(40, 40));
                typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { new DragEventArgs(
                    new DataObject(templates.OfType<OpretionProcess>().Single(t => t.EntityId == 903).Button), 0, at.X, at.Y, DragDropEffects.Copy, DragDropEffects.Copy) });
                var invoice = page.Controls.OfType<OpretionProcess>().Single();
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(invoice, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                string credit = Ui.Rows(data, "SELECT ConstControlId FROM SysFlowEntityConstControl WHERE ConstControlDesc = N'credit limit'")[0];

                // The control is checked, its condition typed in its dialog, and the list saved.
                Ui.Dialog(f => f is FrmEntityControlCondidtion, dialog =>
                {
                    Ui.Control<TextBox>(dialog, "txtCondition").Text = "Amount > 100";
                    dialog.Close();
                });
                // The list is answered once its load has given the condition column its button, its last step.
                GridEX Grid(Form dialog) => Ui.Field<CustomGrid>(dialog, "grdConstControl").gridMain;
                GridEXColumn Condition(GridEX grid) => grid.RootTable.Columns.Cast<GridEXColumn>().FirstOrDefault(c => c.DataMember == "Condition");
                Ui.Dialog(f => f is frmOperationConstControl && Condition(Grid(f))?.ButtonStyle == ButtonStyle.DropDown, dialog =>
                {
                    GridEX grid = Grid(dialog);
                    GridEXRow row = grid.GetRows().First(r => ((DataRowView)r.DataRow)["ConstControlDesc"].ToString() == "credit limit");
                    grid.Row = row.Position;
                    row.CheckState = RowCheckState.Checked;
                    typeof(GridEX).GetMethod("OnColumnButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new ColumnActionEventArgs(Condition(grid)) });
                    Assert.Equal("Amount > 100", ((DataRowView)row.DataRow)["Condition"]);
                    Ui.All(dialog).OfType<Button>().First(b => b.Text == "ذخیره").PerformClick();
                    dialog.Close();
                });
                ControlsOfSelected(form);
                Assert.Equal(new[] { credit + "|903||Amount > 100" }, Ui.Rows(data, "SELECT ConstControlId, EntityId, VoucherTypeId, Condition FROM SysFlowChartConstControl WHERE EntityId = 903"));

                Assert.Empty(boxes);
                form.Close();
            }, Seed);
        }
    }
}
