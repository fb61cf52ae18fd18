using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// A master-detail form as the main window opens it by its SysForms row (the price lists,
    /// frmPriceListBase on frmMasterDetail): its headers listed, a header saved with its detail
    /// rows, edited and deleted, and a header without its required start date refused.
    /// </summary>
    public class MasterDetailTests
    {
        /// <summary>A control or command of the form by its field (their names are hidden strings).</summary>
        static T Field<T>(Form form, string name)
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
                if (type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) is FieldInfo field)
                    return (T)field.GetValue(form);
            return default(T);
        }

        static void Type(Form form, string name, string text)
        {
            Control box = Field<Control>(form, name);
            form.Activate();
            box.Focus();
            Application.DoEvents();
            box.Text = text;
            Application.DoEvents();
        }

        static BaseOperationClass.SaleVoucher.PriceListHeader Main(Form form) => (BaseOperationClass.SaleVoucher.PriceListHeader)((BaseF2.frmMasterDetail)form).OperationClass;

        static void Click(Form form, string command)
        {
            string key = Field<UICommand>(form, command).Key;
            Ui.All(form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => (i.Tag as UICommand)?.Key == key).PerformClick();
            Application.DoEvents();
        }

        static DataRow Row(DataTable rows, int goods, decimal fee)
        {
            DataRow row = rows.NewRow();
            row["ServiceGoodsID"] = goods;
            row["PriceListFee"] = fee;
            return row;
        }

        static string Lists(TData data) => string.Join("; ", data.MiddleLayer.Open_CtrlQuery(null, data.SessionId,
            "SELECT h.PriceListDesc, d.PriceListFee FROM PriceListHeader h LEFT JOIN PriceListDetail d ON d.PriceListHeaderID = h.PriceListHeaderID WHERE h.IsDeleted = 0 ORDER BY h.PriceListHeaderID, d.RowNum", out string err)
            .Rows.Cast<DataRow>().Select(r => r[0] + " " + (r[1] is System.DBNull ? "-" : ((decimal)r[1]).ToString("0"))));

        [Fact]
        public void HeadersAreListedSavedWithTheirRowsEditedDeletedAndAnEmptyRequiredFieldRefused()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            using (var main = Ui.Main(out TData data, boxes))
            {
                data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "DELETE FROM PriceListDetail; DELETE FROM PriceListHeader;"
                    + " INSERT INTO PriceListHeader (VoucherNumber, VoucherDate, PriceListStartDate, PriceListDesc, YearId) VALUES (1, N'1405/01/01', N'1405/01/01', N'seed', 1)", out string err);
                var form = Ui.Open(main, "SaleF.frmPriceListBase", 45);
                // The list tab lists the headers.
                Field<Janus.Windows.UI.Tab.UITab>(form, "TabMain").SelectedTab = Field<Janus.Windows.UI.Tab.UITabPage>(form, "tpVoucherList");
                Application.DoEvents();
                var headers = Field<CustomGrid>(form, "GridTop");
                Assert.Equal(1, headers.GridMain.RowCount);

                Click(form, "btnNew");
                Type(form, "edPriceListDesc", "new");
                Type(form, "dpPriceListStartDate", "1405/02/01");
                var rows = (DataTable)Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                rows.Rows.Add(Row(rows, 1, 100m));
                rows.Rows.Add(Row(rows, 2, 200m));
                Click(form, "btnSave");
                Assert.Equal("seed -; new 100; new 200", Lists(data));

                Type(form, "edPriceListDesc", "edited");
                rows = (DataTable)Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                rows.Rows[0]["PriceListFee"] = 150m;
                Click(form, "btnSave");
                Assert.Equal("seed -; edited 150; edited 200", Lists(data));
                Assert.Empty(boxes);

                // Chosen in the list and deleted once the user confirms: marked deleted, out of the list.
                headers.selectRow("PriceListHeaderID", Main(form).GetKeyValue());
                Click(form, "btnDelete");
                Assert.Single(boxes);
                Assert.Equal("seed -", Lists(data));

                // A header without its start date is refused and the form stays new.
                Click(form, "btnNew");
                Type(form, "edPriceListDesc", "undated");
                Click(form, "btnSave");
                Assert.Equal("seed -", Lists(data));
                Assert.Equal(BaseF2.frmMasterDetail.eFormStat.fsNew, ((BaseF2.frmMasterDetail)form).FormStat);
                Assert.Single(boxes);
                form.Close();
            }
            answer.Stop();
        }
    }
}
