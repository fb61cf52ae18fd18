using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass.System;
using CustomControls;
using CustomControls.BankDisk;
using DataApp;
using Types;
using Xunit;

namespace Erp.Tests
{
    /// <summary>The shared controls of CustomControls doing their jobs.</summary>
    public class CustomControlsTests
    {
        [Fact]
        public void SearchBoxFindsAFormByCodeAndByName()
        {
            TData data = Db.Connect();
            var forms = new SysForms(data.MiddleLayer);
            var box = new SearchBox { KeyFieldName = "FormId", Desc1FieldName = "FormName", Desc2FieldName = "FormCaption" };
            box.MethodGetData = filter => forms.GetUserForms(data.SessionId, 1, false, null);
            SearchFormOutputData selected = null;
            box.Selected += (sender, e) => selected = e;

            box.Search("BaseF2.FrmBackup", true);
            Assert.Equal(7, Convert.ToInt32(selected.SelectRow.Rows[0]["FormId"]));
            Assert.Equal(7, Convert.ToInt32(box.KeyValue));

            box.Search("دسترسی کاربران", false);
            Assert.Equal(8, Convert.ToInt32(selected.SelectRow.Rows[0]["FormId"]));
        }

        /// <summary>In a multi-select box, the row that the user double-clicks is taken.</summary>
        [Fact]
        public void MultiSelectSearchBoxTakesTheDoubleClickedRow()
        {
            var table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("Name");
            table.Rows.Add(1, "Alpha");
            table.Rows.Add(2, "Beta");
            var box = new SearchBox { KeyFieldName = "ID", Desc1FieldName = "Name", MultiSelect = true, MethodGetData = filter => table };
            SearchFormOutputData selected = null;
            box.Selected += (sender, e) => selected = e;
            var answer = Ui.Answer(f => f is FrmSearchBox, f => Ui.DoubleClick(f));
            box.Search("", false);
            answer.Stop();
            Assert.Equal(new[] { 1 }, selected.SelectRow.Rows.Cast<DataRow>().Select(r => (int)r["ID"]));
        }

        /// <summary>A text file's row is read across the format's lines: each line's items take the row's next columns.</summary>
        [Fact]
        public void TextFormatReadsEachLineFromTheNextColumns()
        {
            var fields = new DataTable();
            fields.Columns.Add("FileToDocId", typeof(int));
            fields.Columns.Add("FieldInfoFieldName");
            fields.Columns.Add("IsHeader", typeof(bool));
            fields.Columns.Add("SysClassMethodId", typeof(int));
            fields.Rows.Add(1, "VoucherNo", true, 0);
            fields.Rows.Add(2, "Quantity", false, 0);
            var format = new CustomControls.FileToDoc.Format(fields);
            foreach (int id in new[] { 1, 2 })
            {
                var line = new CustomControls.FileToDoc.Line();
                format.Lines.Add(line);
                line.Items.Add(new CustomControls.FileToDoc.Item { FileToDocID = id, StaticValue = "" });
            }
            var input = new DataTable();
            input.Columns.Add("A");
            input.Columns.Add("B");
            input.Rows.Add("12", "5");
            DataTable output = format.GetTable(input, CustomControls.FileToDoc.eFileType.TextFile, null);
            Assert.Equal(new object[] { "12", "5" }, output.Rows[0].ItemArray);
        }

        /// <summary>
        /// A string grid's group insert works each formula over its own column's value; a group edit,
        /// pressed again on the same window, edits the rows from the chosen row down once more.
        /// </summary>
        [Fact]
        public void GroupInsertWorksEachFormulaOverItsOwnColumn()
        {
            var table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("A", typeof(decimal));
            table.Columns.Add("B", typeof(decimal));
            table.Rows.Add(1, 10m, 100m);
            table.Rows.Add(2, 20m, 200m);
            table.Rows.Add(3, 30m, 300m);
            using (var form = new Form())
            {
                var grid = new StringGridEX { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                grid.stringGrid.ColInfo.Add(new ColumnInfo("ID") { IsKey = true, ReadOnly = true });
                grid.stringGrid.ColInfo.Add(new ColumnInfo("A", "A") { ColumnType = ColumnInfo.eColumnType.number });
                grid.stringGrid.ColInfo.Add(new ColumnInfo("B", "B") { ColumnType = ColumnInfo.eColumnType.number });
                grid.stringGrid.DataSource = table;
                form.Show();
                Application.DoEvents();
                using (var rows = new FrmStringGridRow(grid))
                {
                    rows.Show();
                    var fields = (DataTable)Ui.Field<StringGridEX>(rows, "stringGridEX1").stringGrid.DataSource;
                    foreach (DataRow field in fields.Rows)
                    {
                        field["NewValue"] = field["ColName"].Equals("A") ? "n+1" : "n*2";
                        field["IsFormul"] = true;
                    }
                    Ui.Field<Janus.Windows.EditControls.UIRadioButton>(rows, "rbInsert").Checked = true;
                    Ui.Field<CustomEdit>(rows, "txtRowCount").Text = "1";
                    var answer = Ui.Answer(f => Ui.IsMessageBox(f) && f != form, box => Ui.All(box).OfType<Button>().First().PerformClick());
                    Ui.Field<Janus.Windows.EditControls.UIButton>(rows, "uiButton1").PerformClick();
                    Assert.Equal(new object[] { 11m, 200m }, new[] { table.Rows[3]["A"], table.Rows[3]["B"] });

                    Ui.Field<Janus.Windows.EditControls.UIRadioButton>(rows, "rbInsert").Checked = false;
                    Ui.Field<Janus.Windows.EditControls.UIRadioButton>(rows, "rbEdit").Checked = true;
                    Ui.Field<CustomEdit>(rows, "txtRowCount").Text = "2";
                    DataRow fieldA = fields.Select("ColName = 'A'")[0];
                    fieldA["IsSel"] = true;
                    fieldA["IsFormul"] = false;
                    foreach (string value in new[] { "7", "8" })
                    {
                        fieldA["NewValue"] = value;
                        Ui.Field<Janus.Windows.EditControls.UIButton>(rows, "uiButton1").PerformClick();
                    }
                    answer.Stop();
                }
                Assert.Equal(new object[] { 8m, 8m, 30m }, table.Rows.Cast<DataRow>().Take(3).Select(r => r["A"]));
            }
        }

        [Fact]
        public void CustomGridShowsItsBoundRows()
        {
            var table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("Name");
            table.Rows.Add(1, "Alpha");
            table.Rows.Add(2, "Beta");
            table.Rows.Add(3, "Gamma");
            using (var form = new Form())
            {
                var grid = new CustomGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                grid.DataSource = table;
                form.Show();
                Application.DoEvents();
                Assert.Equal(3, grid.gridMain.RowCount);
                Assert.Equal("Beta", grid.GetRowWithRowIndex(1)["Name"]);
            }
        }

        [Fact]
        public void BankDiskWritesTheHeaderAndOneLineARow()
        {
            var columns = new DataTable();
            columns.Columns.Add("GridFieldName");
            columns.Columns.Add("ControlName");
            columns.Columns.Add("ControlProp");
            var bank = new FormatBank(columns);
            var file = new FormatFile(columns) { FileName = "bank.txt" };
            bank.FormatFiles.Add(file);
            var header = new FormatLine(columns) { Kind = FormatLine.eKind.Header, Seperator = "," };
            file.FormatLines.Add(header);
            header.Items.Add(new Item(columns) { Caption = "Count", GridFieldName = "__count", Length = 3 });
            header.Items.Add(new Item(columns) { Caption = "Sum", GridFieldName = "__elementvalue", Length = 8 });
            var detail = new FormatLine(columns) { Kind = FormatLine.eKind.Detail, Seperator = "," };
            file.FormatLines.Add(detail);
            detail.Items.Add(new Item(columns) { Caption = "Row", GridFieldName = "__rownumber", Length = 2 });
            detail.Items.Add(new Item(columns) { Caption = "Account", GridFieldName = "Account", Length = 6 });
            detail.Items.Add(new Item(columns) { Caption = "Amount", GridFieldName = "ElementValue", Length = 8 });
            bank.ItemValueRequest += (sender, e) => e.Value = "";
            var people = new DataTable();
            people.Columns.Add("Account");
            people.Columns.Add("ElementValue", typeof(decimal));
            people.Rows.Add("1234", 1500m);
            people.Rows.Add("987654321", 250m);
            string dir = Path.Combine(Path.GetTempPath(), "bankdisk" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);

            Assert.Null(bank.CreateFiles(dir, people, null));
            string written = File.ReadAllText(Directory.GetFiles(dir).Single());
            Assert.Equal(new[] { "002,00001750", "01,001234,00001500", "02,987654,00000250" },
                written.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>Two files, each with its one line of rows, are both written.</summary>
        [Fact]
        public void BankDiskWritesTwoFilesEachWithItsLineOfRows()
        {
            var columns = new DataTable();
            columns.Columns.Add("GridFieldName");
            columns.Columns.Add("ControlName");
            columns.Columns.Add("ControlProp");
            var bank = new FormatBank(columns);
            foreach (string name in new[] { "a.txt", "b.txt" })
            {
                var file = new FormatFile(columns) { FileName = name };
                bank.FormatFiles.Add(file);
                var detail = new FormatLine(columns) { Kind = FormatLine.eKind.Detail, Seperator = "," };
                file.FormatLines.Add(detail);
                detail.Items.Add(new Item(columns) { Caption = "Amount", GridFieldName = "ElementValue", Length = 4 });
            }
            bank.ItemValueRequest += (sender, e) => e.Value = "";
            var people = new DataTable();
            people.Columns.Add("ElementValue", typeof(decimal));
            people.Rows.Add(15m);
            string dir = Path.Combine(Path.GetTempPath(), "bankdisk" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);

            Assert.Null(bank.CreateFiles(dir, people, null));
            Assert.Equal(new[] { "0015", "0015" }, Directory.GetFiles(dir).Select(f => File.ReadAllText(f).Trim()));
        }

        [Fact]
        public void CalculatorTakesADecimalPoint()
        {
            var calc = new Calc();
            foreach (Keys key in new[] { Keys.D1, Keys.Decimal, Keys.D5 })
                calc.InvokePressButton(key);
            Assert.Equal("1.5", calc.ShowValue);
        }

        /// <summary>A download whose body breaks off (here a chunk the server garbles) is no success.</summary>
        [Fact]
        public void DownloadThatBreaksOffIsReportedFailed()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var server = System.Threading.Tasks.Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    stream.Read(new byte[4096], 0, 4096);
                    byte[] answer = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nTransfer-Encoding: chunked\r\n\r\n10\r\n0123456789abcdef\r\nzz\r\n");
                    stream.Write(answer, 0, answer.Length);
                    System.Threading.Thread.Sleep(300);
                }
            });
            var upload = new Upload(new TPortalSetting { PortalPath = "http://" + listener.LocalEndpoint + "/" });
            var result = new CTransferResult();
            Assert.False(upload.SynDownload("fi=1", ref result));
            server.Wait();
            listener.Stop();
        }
    }
}
