using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The users' rights on forms as the main window opens them (frmUserAccess, SysForms row 8):
    /// the user's rights on each form shown in the forms' tree, a right taken away and saved.
    /// </summary>
    public class UserAccessTests
    {
        /// <summary>A click on the cell of column Column in the row whose KeyColumn holds Key, as the mouse gives it.</summary>
        static void ClickCell(CustomGrid grid, string KeyColumn, object Key, string Column)
        {
            DataGridView view = Ui.All(grid).OfType<DataGridView>().First();
            int Index(string name) => view.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as Janus.Windows.GridEX.GridEXColumn)?.DataMember == name).Index;
            int row = Enumerable.Range(0, view.RowCount).First(r => System.Convert.ToString(view[Index(KeyColumn), r].Value) == System.Convert.ToString(Key));
            view.CurrentCell = view[Index(Column), row];
            System.Drawing.Rectangle cell = view.GetCellDisplayRectangle(Index(Column), row, false);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 3, cell.Y + 3, 0) });
            Application.DoEvents();
        }

        [Fact]
        public void AUsersRightsOnTheFormsAreShownAndChanged()
        {
            Ui.Run(8, "BaseF2.frmUserAccess", (data, form, boxes) =>
            {
                var tree = Ui.Field<DataTable>(form, "dtTree");
                DataRow rights = tree.Rows.Cast<DataRow>().Single(r => r["FormId"] is int id && id == 8);
                Assert.True((bool)rights["CanInsert"]);

                ClickCell(Ui.Field<CustomGrid>(form, "FormGrid"), "Id", 8, "CanInsert");
                Assert.False((bool)rights["CanInsert"]);
                var users = Ui.Field<CustomGrid>(form, "MainGrid");
                Ui.All(users).OfType<Button>().First(b => b.Text == "ذخیره").PerformClick();
                Assert.Equal(new[] { "True|False" }, Ui.Rows(data, "SELECT CanSee, CanInsert FROM SysUserAccess WHERE UserId = 1 AND FormId = 8"));
                Assert.Empty(boxes);
                form.Close();
            }, "UPDATE SysUserAccess SET CanInsert = 1 WHERE UserId = 1 AND FormId = 8");
        }
    }
}
