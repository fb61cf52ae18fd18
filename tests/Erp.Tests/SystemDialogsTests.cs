using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The system dialogs that a form's commands open: a form's control access per user
    /// (frmUserAccessForm), the list of a form's controls (FrmFormAccess) and the price lists'
    /// search by elements (frmElementSearch), each from the form that the main window opened.
    /// </summary>
    public class SystemDialogsTests
    {
        /// <summary>
        /// Clicks the form's command held in its field Field, in a bar or in a bar's menu, as a user does; a
        /// menu Menu that only the command manager holds is first put on bar Bar, as the bar's customize does.
        /// </summary>
        static void Press(Form Form, string Field, string Menu = null, string Bar = null)
        {
            if (Menu != null) Ui.Field<UICommandBar>(Form, Bar).Commands.Add(Ui.Field<UICommand>(Form, Menu));
            var command = Ui.Field<UICommand>(Form, Field);
            IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) => items.Cast<ToolStripItem>()
                .SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));
            Ui.All(Form).OfType<ToolStrip>().SelectMany(t => Items(t.Items)).First(i => i.Tag == command).PerformClick();
            Application.DoEvents();
        }

        static T Opened<T>() where T : Form => Application.OpenForms.OfType<T>().Single();

        [Fact]
        public void AUsersControlOfAFormIsTakenAndGivenBack()
        {
            Ui.Run(603, "Main.FrmUnit", (data, form, boxes) =>
            {
                // The login hands the user's type (the seeded admin's) from his row on to the session.
                data.MiddleLayer.GetSessionInfo(data.SessionId).UserType = (Types.eUserType)int.Parse(Ui.Rows(data, "SELECT SyUserUserType FROM SyUser WHERE SyUserId = 1")[0]);
                Press(form, "btnItemAccess", "cmdAccess", "CommandBarBaseSetting");
                var dialog = Opened<BaseF2.frmUserAccessForm>();
                var controls = Ui.Field<DataTable>(dialog, "_controlsTable");
                DataRow save = controls.Rows.Cast<DataRow>().First(r => (string)r["CompName"] == "btnBaseSave");
                var free = Ui.Field<CustomGrid>(dialog, "GridRigth");
                free.selectRow("ControlId", save["ControlId"]);
                Ui.Field<Janus.Windows.EditControls.UIButton>(dialog, "btnOneToLeft").PerformClick();
                Assert.Equal(new[] { "603|1|" + save["ControlId"] }, Ui.Rows(data, "SELECT FormId, UserId, ControlId FROM SysFormRestrictionControl"));
                Assert.True((bool)save["IsContainer"]);
                // Reopened, the dialog shows the control as taken, and only it.
                object taken = save["ControlId"];
                dialog.Close();
                Press(form, "btnItemAccess");
                dialog = Opened<BaseF2.frmUserAccessForm>();
                Assert.Equal(new[] { taken }, Ui.Field<DataTable>(dialog, "_controlsTable").Select("IsContainer = true").Select(r => r["ControlId"]));

                Ui.Field<CustomGrid>(dialog, "GridLeft").selectRow("ControlId", taken);
                Ui.Field<Janus.Windows.EditControls.UIButton>(dialog, "btnOneToRigth").PerformClick();
                Assert.Empty(Ui.Rows(data, "SELECT FormId FROM SysFormRestrictionControl"));
                Assert.Empty(boxes);
                dialog.Close();
                form.Close();
            });
        }

        [Fact]
        public void AFormsControlsAreListed()
        {
            Ui.Run(45, "SaleF.frmPriceListBase", (data, form, boxes) =>
            {
                Press(form, "btnAccessOther", "cmdAccess", "uiCommandBar2");
                var dialog = Opened<BaseF2.FrmFormAccess>();
                var controls = Ui.Field<DataTable>(dialog, "_Component");
                Assert.Contains(controls.Rows.Cast<DataRow>(), r => (string)r["Name"] == "edPriceListDesc" && r["Control"] == Ui.All(form).First(c => c.Name == "edPriceListDesc"));
                Assert.Empty(boxes);
                dialog.Close();
                form.Close();
            });
        }

        [Fact]
        public void ThePriceListsOfADateAreSearched()
        {
            Ui.Run(45, "SaleF.frmPriceListBase", (data, form, boxes) =>
            {
                Press(form, "cbOtherSearchDefaultInGridFields", "cmdOtherInfo", "cbOtherInfo");
                var dialog = Opened<BaseF2.frmElementSearch>();
                Ui.Type(dialog, "txtRequestDate", "1405/03/01");
                Ui.Field<Janus.Windows.EditControls.UIButton>(dialog, "btnShowList").PerformClick();
                Application.DoEvents();
                var found = Ui.All(Ui.Field<Control>(dialog, "gridBomForGoods")).OfType<DataGridView>().First();
                Assert.Equal(1, found.RowCount);
                Assert.Empty(boxes);
                dialog.Close();
                form.Close();
            }, "DELETE FROM PriceListDetail; DELETE FROM PriceListHeader;"
                + " INSERT INTO PriceListHeader (VoucherNumber, VoucherDate, PriceListStartDate, PriceListDesc, YearId) VALUES (1, N'1405/01/01', N'1405/01/01', N'old', 1);"
                + " INSERT INTO PriceListHeader (VoucherNumber, VoucherDate, PriceListStartDate, PriceListDesc, YearId) VALUES (2, N'1405/04/01', N'1405/04/01', N'later', 1)");
        }

        [Fact]
        public void AColumnOfTheDetailGridIsConfigured()
        {
            Ui.Run(45, "SaleF.frmPriceListBase", (data, first, boxes) =>
            {
                // The design bar shows in design mode, as the form is opened.
                first.Close();
                data.IsDesignMode = true;
                var form = Ui.Open(data, 45, "SaleF.frmPriceListBase");
                Ui.Dialog(f => f is BaseF2.frmConfigureControl, f =>
                {
                    // The new column's caption and field typed in the field grid, then saved.
                    var fields = Ui.Field<DataTable>(f, "dtFieldInfo").Rows.Cast<DataRow>().ToList();
                    var grid = Ui.Field<Control>(f, "gridFieldInfo");
                    Ui.Cell(grid, fields.FindIndex(r => (string)r["FieldName"] == "Caption"), "PorprtyValue", "Fee two");
                    Ui.Cell(grid, fields.FindIndex(r => (string)r["FieldName"] == "FieldName"), "PorprtyValue", "PriceListFee2");
                    Ui.Field<Janus.Windows.EditControls.UIButton>(f, "cmdOK").PerformClick();
                    f.Close();
                });
                Press(form, "btnConfigureColumn");
                Assert.Empty(boxes);
                // The detail grid shows the new column; its typed fields and its name are kept for the form.
                Assert.Contains(Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.ColInfo, c => c.caption == "Fee two" && c.FieldName == "PriceListFee2");
                Assert.Equal(new[] { "SaleF.frmPriceListBase|1|Fee two", "SaleF.frmPriceListBase|1|PriceListFee2" }, Ui.Rows(data, "SELECT FormId, PorprtyValue, ColumnName FROM SysCfTableInfo ORDER BY ColumnName"));
                Assert.Equal(new[] { "45|Name|True" }, Ui.Rows(data, "SELECT FormId, FieldName, CanContinue FROM SysCfFormInfoName"));
                form.Close();
            }, "DELETE FROM SysCfTableInfo; DELETE FROM SysCfFormInfoName");
        }

        [Fact]
        public void ADocumentsRowsAreKeptAndBroughtBack()
        {
            Ui.Run(45, "SaleF.frmPriceListBase", (data, form, boxes) =>
            {
                DataTable Rows() => (DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                var menu = Ui.Field<MenuStringGrid>(form, "menuStringGrid1");
                Ui.Click(form, "btnNew");
                foreach (decimal fee in new[] { 100m, 200m })
                {
                    DataRow row = Rows().NewRow();
                    row["ServiceGoodsID"] = 1;
                    row["PriceListFee"] = fee;
                    Rows().Rows.Add(row);
                }
                Ui.MenuClick(menu, "tsmTempStore");
                Assert.Equal(new[] { "45|1" }, Ui.Rows(data, "SELECT FormId, UserId FROM SysTempSave"));

                Ui.Click(form, "btnNew");
                Assert.Equal(0, Rows().Rows.Count);
                Ui.MenuClick(menu, "tsmTempReStore");
                var dialog = Opened<BaseF2.FrmTempData>();
                // The kept rows double-clicked, and taken once the user confirms.
                Ui.DoubleClick(dialog);
                Assert.Equal(new[] { "100", "200" }, Rows().Rows.Cast<DataRow>().Select(r => ((decimal)r["PriceListFee"]).ToString("0")));
                // The new document's question on the unsaved rows, and the confirmation of the kept rows.
                Assert.Equal(2, boxes.Count);
                dialog.Close();
                form.Close();
            }, "DELETE FROM SysTempSave");
        }
    

        [Fact]
        public void AFormsCustomizingIsSavedAndReadBack()
        {
            Ui.Run(8, "BaseF2.frmUserAccess", (data, form, boxes) =>
            {
                // The form's row in the forms' tree double-clicked, as the mouse gives it.
                DataGridView view = Ui.All(Ui.Field<CustomGrid>(form, "FormGrid")).OfType<DataGridView>().First();
                int id = view.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as Janus.Windows.GridEX.GridEXColumn)?.DataMember == "Id").Index;
                int row = Enumerable.Range(0, view.RowCount).First(r => System.Convert.ToString(view[id, r].Value) == "8");
                view.CurrentCell = view[id, row];
                void Customize() => typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(view, new object[] { new DataGridViewCellEventArgs(id, row) });
                Customize();
                var dialog = Opened<BaseF2.FrmFormCustomize>();
                Ui.Type(dialog, "txtTitle", "Access");
                Ui.Field<CheckBox>(dialog, "chkParams").Checked = true;
                Ui.Field<Janus.Windows.EditControls.UIButton>(dialog, "btnConfirm").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "8||Access|True" }, Ui.Rows(data, "SELECT Id, [Group], Title, HasParams FROM sys.Forms"));

                // Opened again, it reads them back.
                Customize();
                dialog = Opened<BaseF2.FrmFormCustomize>();
                Assert.Equal("Access", Ui.Field<CustomEdit>(dialog, "txtTitle").Value);
                Assert.True(Ui.Field<CheckBox>(dialog, "chkParams").Checked);
                Assert.Empty(boxes);
                dialog.Close();
                form.Close();
            }, "DELETE FROM sys.Forms");
        }
    }
}
