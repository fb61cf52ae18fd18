using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Janus.Windows.UI.CommandBars;
using Main;
using Types;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The inventory forms (015_InvF) as the main window opens them by their desktop entries,
    /// behind the licence check: a session from the middle layer's connect and the user set.
    /// </summary>
    public class InvFormsTests : IClassFixture<InvFormsTests.MainWindow>
    {

        /// <summary>A message box's text (Mono's box draws it, so it is no control's).</summary>
        static string Text(Form Box)
        {
            var f = Box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return f != null ? Convert.ToString(f.GetValue(Box)) : Box.Text;
        }

        static string[] Column(TData data, string sql)
        {
            DataTable t = data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, sql, out string err);
            Assert.True(t != null, err);
            return t.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray();
        }

        /// <summary>
        /// The running main window, one for the class: closing it leaves an ambient transaction
        /// behind, in which a later window's connections would enlist.
        /// </summary>
        public sealed class MainWindow : IDisposable
        {
            public readonly TData Data = Db.Connect();
            public readonly TFrmMain Main;

            public MainWindow()
            {
                Assert.True(Data.MiddleLayer.GetSession(Data.SessionId).SetUserInfo(1, 0, 1));
                LocalClasses.FData = Data;
                Timer closer = Ui.Answer(Ui.IsMessageBox, box => box.Close());
                Main = new TFrmMain();
                Data.MainForm = Main;
                Main.Show();
                Application.DoEvents();
                closer.Stop();
            }

            public void Dispose()
            {
                Main.PrepareForClose();
                Main.Dispose();
            }
        }

        readonly MainWindow Window;

        public InvFormsTests(MainWindow Window)
        {
            this.Window = Window;
        }

        /// <summary>Opens form FormName (desktop entry FormId) from the running main window; Boxes records the message boxes' texts, each answered with its first button.</summary>
        void Open(string FormName, int FormId, Action<TData, Form, System.Collections.Generic.List<string>> Job, params object[] CtorParam)
        {
            TData data = Window.Data;
            var boxes = new System.Collections.Generic.List<string>();
            Timer answer = Ui.Answer(Ui.IsMessageBox, box => { boxes.Add(Text(box)); Ui.All(box).OfType<Button>().First().PerformClick(); });
            try
            {
                var form = Window.Main.Do_Show("InvF.dll", "InvF." + FormName, "", FormId, false, null, null, null, true, false, CtorParam.Select(p => p is Func<TData, object> f ? f(data) : p).ToArray()) as Form;
                Application.DoEvents();
                Assert.NotNull(form);
                Assert.Equal(FormName, form.GetType().Name);
                Job(data, form, boxes);
                form.Close();
            }
            finally
            {
                answer.Stop();
            }
        }

        [Fact]
        public void ProductSharingCostShowsInsertsEditsDeletesAndRefusesAnEmptyWorkValue()
        {
            Open("frmProductSharingCost", 1517, (data, form, boxes) =>
            {
                Column(data, "DELETE FROM InvProductSharingCost");
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "valPersonCount", "3");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Empty(Column(data, "SELECT PersonCount FROM InvProductSharingCost"));

                Ui.Type(form, "valWorkValueHour", "1500");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Equal(new[] { "3" }, Column(data, "SELECT PersonCount FROM InvProductSharingCost WHERE IsDetail = 0 AND ReferId = 0"));
                Assert.Equal(1, ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.RowCount);

                Ui.Type(form, "valPersonCount", "4");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "4" }, Column(data, "SELECT PersonCount FROM InvProductSharingCost"));

                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Column(data, "SELECT PersonCount FROM InvProductSharingCost"));
                Assert.Equal(2, boxes.Count);
            });
        }

        [Fact]
        public void NumberingMethodInsertsEditsDeletesAndRefusesAnEmptyDescription()
        {
            Open("frmNumberingMethod", 1516, (data, form, boxes) =>
            {
                Column(data, "DELETE FROM InvNumberingMethod");
                Ui.Click(form, "btnBaseNew");
                ((ComboBox)Ui.All(form).First(c => c.Name == "cboNumberingMethod")).SelectedIndex = 1;
                Application.DoEvents();
                Ui.Type(form, "edParam", "x");
                Ui.Type(form, "edParam", "");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Empty(Column(data, "SELECT NumberingMethodDesc FROM InvNumberingMethod"));

                Ui.Type(form, "edParam", "by place");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "by place" }, Column(data, "SELECT NumberingMethodDesc FROM InvNumberingMethod"));

                Ui.Type(form, "edParam", "by shelf");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "by shelf" }, Column(data, "SELECT NumberingMethodDesc FROM InvNumberingMethod"));

                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Column(data, "SELECT NumberingMethodDesc FROM InvNumberingMethod"));
                Assert.Equal(2, boxes.Count);
            });
        }

        [Fact]
        public void StockNumberingSavesAStocksNumberingAndRefusesOneWithoutItsStock()
        {
            Open("frmStockNumbering", 1519, (data, form, boxes) =>
            {
                Column(data, "DELETE FROM InvStockNumbering; DELETE FROM InvNumberingMethod; INSERT INTO InvNumberingMethod (NumberingCount, NumberingMethodDesc) VALUES (0, N'simple')");
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtStartTagNumber", "100");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Empty(Column(data, "SELECT StartTagNumber FROM InvStockNumbering"));

                ((SearchBox)Ui.All(form).First(c => c.Name == "sbStock")).Search("انبار مرکزی", true);
                ((SearchBox)Ui.All(form).First(c => c.Name == "sbNumberingMethod")).Search("simple", true);
                Application.DoEvents();
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Equal(new[] { "100 1" }, Column(data, "SELECT StartTagNumber || ' ' || StockId FROM InvStockNumbering"));
                Assert.Equal("انبار مرکزی", ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.GetRow(0).Cells["StockDesc"].Value);
            });
        }

        [Fact]
        public void RialResultShowsTheRowsItIsGiven()
        {
            var result = new DataTable();
            result.Columns.Add("VoucherNumber", typeof(int));
            result.Columns.Add("Mess", typeof(string));
            result.Rows.Add(12, "remain below zero");
            result.Rows.Add(13, "price changed");
            Open("FrmShowRialiResult", 1509, (data, form, boxes) =>
            {
                Assert.Equal(2, ((CustomGrid)Ui.All(form).OfType<CustomGrid>().First()).GridMain.RowCount);
                Assert.Empty(boxes);
            }, (Func<TData, object>)(d => d), result);
        }

        [Fact]
        public void ModifiedVoucherPricesListTheLaterVouchersOfTheRowsGoodsInItsStock()
        {
            Column(Window.Data, "DELETE FROM InvVoucherDetail WHERE VoucherHeaderId IN (SELECT VoucherHeaderId FROM InvVoucherHeader WHERE VoucherNumber BETWEEN 9501 AND 9503); DELETE FROM InvVoucherHeader WHERE VoucherNumber BETWEEN 9501 AND 9503;"
                + " INSERT INTO InvVoucherHeader (VoucherNumber, VoucherDate, StockID) VALUES (9501, N'1403/01/01', 1);"
                + " INSERT INTO InvVoucherHeader (VoucherNumber, VoucherDate, StockID) VALUES (9502, N'1403/02/01', 1);"
                + " INSERT INTO InvVoucherHeader (VoucherNumber, VoucherDate, StockID) VALUES (9503, N'1402/12/01', 1);"
                + " INSERT INTO InvVoucherDetail (VoucherHeaderId, ServiceGoodsID, Quantity) SELECT VoucherHeaderId, 1, 2 FROM InvVoucherHeader WHERE VoucherNumber BETWEEN 9501 AND 9503");
            int row = int.Parse(Column(Window.Data, "SELECT d.VoucherDetailId FROM InvVoucherDetail d INNER JOIN InvVoucherHeader h ON (h.VoucherHeaderId = d.VoucherHeaderId) WHERE h.VoucherNumber = 9501")[0]);
            Open("FrmShowModifiedVoucherPrice", 1508, (data, form, boxes) =>
            {
                var grid = Ui.All(form).OfType<CustomGrid>().First().GridMain;
                Assert.Equal(1, grid.RowCount);
                Assert.Equal(9502, Convert.ToInt32(grid.GetRow(0).Cells["VoucherNumber"].Value));
                Assert.Empty(boxes);
            }, (Func<TData, object>)(d => d), row, true);
        }

        [Fact]
        public void WaybillOfAVoucherIsSavedAndShownAgain()
        {
            Open("FrmBarName", 1502, (data, form, boxes) =>
            {
                Column(data, "DELETE FROM InvBarName");
                Ui.Type(form, "txtDriverCode", "D-17");
                Ui.Type(form, "txtPelakSerial", "12ب345");
                ((Button)Ui.All(form).First(c => c.Name == "btnSave")).PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "D-17" }, Column(data, "SELECT DriverCode FROM InvBarName WHERE InvHeaderId = 41"));
            }, (Func<TData, object>)(d => d), 41);
        }

        /// <summary>A control or command of the form by its field (the voucher forms' names are hidden strings).</summary>
        static T Field<T>(Form form, string name)
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
                if (type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly) is System.Reflection.FieldInfo field)
                    return (T)field.GetValue(form);
            return default(T);
        }

        static void Command(Form form, string command) => Ui.Click(form, Field<UICommand>(form, command).Key);

        static void Pick(Form form, string box, DataTable rows)
        {
            var sb = Field<SearchBox>(form, box);
            sb.Focus();
            sb.RaiseSelected(rows);
            Application.DoEvents();
        }

        /// <summary>
        /// A voucher form's job: a voucher of type VoucherTypeId without its stock is refused; with it,
        /// it is saved with its row, its row's quantity edited, chosen in the list (where Saved runs on
        /// it) and deleted from there after the confirmation (the one box).
        /// </summary>
        void VoucherJob(string FormName, int FormId, int VoucherTypeId, Action<TData, Form> Saved = null)
        {
            Open(FormName, FormId, (data, form, boxes) =>
            {
                Column(data, "DELETE FROM InvVoucherDetail; DELETE FROM InvVoucherHeader");
                Command(form, "btnNew");
                Pick(form, "sbVoucherType", new BaseOperationClass.Common.ComVoucherType(data.MiddleLayer).SelectRows(data.SessionId, null, "ComVoucherType.VoucherTypeID = @x0", VoucherTypeId));
                var grid = Field<StringGridEX>(form, "DetailGrid").stringGrid;
                DataTable rows = (DataTable)grid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 5m;
                rows.Rows.Add(row);
                Command(form, "btnSave");
                Assert.Empty(Column(data, "SELECT VoucherHeaderId FROM InvVoucherHeader"));

                Pick(form, "sbStock", new BaseOperationClass.Common.ComStock(data.MiddleLayer).MainShowSelect(data.SessionId, null, false, null));
                Command(form, "btnSave");
                Assert.Equal(new[] { VoucherTypeId + " 1 1 1 5" }, Column(data, "SELECT h.VoucherTypeID || ' ' || h.YearId || ' ' || h.StockID || ' ' || d.ServiceGoodsID || ' ' || CAST(d.Quantity AS int) FROM InvVoucherHeader h JOIN InvVoucherDetail d ON d.VoucherHeaderId = h.VoucherHeaderId"));

                ((DataTable)grid.DataSource).Rows[0]["Quantity"] = 7m;
                grid.RaiseChangedAnyValue(new ChangedAnyValueEventArgs());
                Command(form, "btnSave");
                Assert.Equal(new[] { "7" }, Column(data, "SELECT CAST(Quantity AS int) FROM InvVoucherDetail"));
                Assert.Empty(boxes);

                var tabs = Field<Janus.Windows.UI.Tab.UITab>(form, "TabMain");
                tabs.SelectedTab = tabs.TabPages[1];
                Application.DoEvents();
                Field<CustomGrid>(form, "GridTop").selectRow("VoucherHeaderId", Column(data, "SELECT VoucherHeaderId FROM InvVoucherHeader")[0].ToInt(0));
                Saved?.Invoke(data, form);
                Command(form, "btnDelete");
                Assert.Single(boxes);
                Assert.Empty(Column(data, "SELECT VoucherHeaderId FROM InvVoucherHeader UNION ALL SELECT VoucherDetailId FROM InvVoucherDetail"));
            });
        }

        [Fact]
        public void ReceiptSavesItsRowsEditsAndDeletesAndRefusesOneWithoutItsStock() => VoucherJob("FrmResid", 1505, 1501);

        [Fact]
        public void IssueSavesItsRowsEditsAndDeletesAndRefusesOneWithoutItsStock() => VoucherJob("FrmHavale", 1503, 1502);

        [Fact]
        public void ReceiptReturnSavesItsRowsEditsAndDeletesAndRefusesOneWithoutItsStock() => VoucherJob("FrmResid_Barghasht", 1506, 1502);

        [Fact]
        public void AdditionsAndDeductionsSaveTheirRowsEditAndDeleteAndRefuseOneWithoutItsStock() => VoucherJob("frmInvEzafatKosorat", 1513, 1501);

        [Fact]
        public void IssueReturnSavesItsRowsEditsAndDeletesAndRefusesOneWithoutItsStock() => VoucherJob("FrmHavale_Barghasht", 1504, 1501);

        [Fact]
        public void ProductionSavesItsRowsEditsAndDeletesAndRefusesOneWithoutItsStockAndOpensTheConsumptionOfItsRow() => VoucherJob("FrmTolid", 1510, 1501, (data, form) =>
        {
            // Goods 1 is made of three of goods 2: the saved row of seven asks for 21.
            Column(data, "INSERT INTO ProdProductionChart (ServiceGoodsId, SubServiceGoodsId, Size) VALUES (1, 2, 3)");
            Field<MenuStringGrid>(form, "menuStringGrid1").MenuItem_Click(Field<CustomToolStripMenuItem>(form, "mnuConsumVoucher"), EventArgs.Empty);
            Application.DoEvents();
            var issue = Application.OpenForms.OfType<InvF.FrmHavale>().Single();
            Assert.Equal(new[] { "2 21" }, ((DataTable)Field<StringGridEX>(issue, "DetailGrid").stringGrid.DataSource).Rows.Cast<DataRow>().Select(r => r["ServiceGoodsID"] + " " + r["Quantity"].ToInt(0)).ToArray());
            Assert.Equal(3000, Field<SearchBox>(issue, "sbVoucherType").KeyValue.ToInt(0));
            issue.Close();
            Column(data, "DELETE FROM ProdProductionChart");
        });

        [Fact]
        public void ProductionReturnSavesItsRowsEditsAndDeletesAndRefusesOneWithoutItsStock() => VoucherJob("FrmTolid_Barghasht", 1511, 1502);
    }
}
