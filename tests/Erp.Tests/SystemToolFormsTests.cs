using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomControls;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The base part's system tools (003_BaseF2, SysForms 301-310), each opened from the running main
    /// window by its SysForms row, behind the licence check, and its job run as a user runs it.
    /// </summary>
    public class SystemToolFormsTests
    {
        /// <summary>A click on the cell of column Column in the row whose KeyColumn holds Key, as the mouse gives it.</summary>
        static void ClickCell(CustomGrid Grid, string KeyColumn, object Key, string Column)
        {
            DataGridView view = Ui.All(Grid).OfType<DataGridView>().First();
            int Index(string name) => view.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as Janus.Windows.GridEX.GridEXColumn)?.DataMember == name).Index;
            int row = Enumerable.Range(0, view.RowCount).First(r => Convert.ToString(view[Index(KeyColumn), r].Value) == Convert.ToString(Key));
            view.CurrentCell = view[Index(Column), row];
            System.Drawing.Rectangle cell = view.GetCellDisplayRectangle(Index(Column), row, false);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 3, cell.Y + 3, 0) });
            Application.DoEvents();
        }

        static void Save(CustomGrid Grid) => Ui.All(Grid).OfType<Button>().First(b => b.Text == "ذخیره").PerformClick();

        /// <summary>Pumps the window's messages till Done holds (a job's own thread at work), at most a minute.</summary>
        static void WaitFor(Func<bool> Done)
        {
            DateTime end = DateTime.Now.AddMinutes(1);
            while (!Done() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Assert.True(Done(), "the job did not end");
        }

        [Fact]
        public void ATableIsLockedAndFreed()
        {
            Ui.Run(310, "BaseF2.frmLockTable", (data, form, boxes) =>
            {
                try
                {
                    var grid = Ui.Field<CustomGrid>(form, "MainGrid");
                    ClickCell(grid, "TableId", 9301, "IsCtrl");
                    Save(grid);
                    Assert.Equal(new[] { "True" }, Ui.Rows(data, "SELECT IsCtrl FROM SysTables WHERE TableId = 9301"));
                    // The user clicks another cell first, which ends the tick's edit.
                    ClickCell(grid, "TableId", 9301, "TableName");
                    ClickCell(grid, "TableId", 9301, "IsCtrl");
                    Save(grid);
                    Assert.Equal(new[] { "False" }, Ui.Rows(data, "SELECT IsCtrl FROM SysTables WHERE TableId = 9301"));
                    // Each save says it is done (hidden 93064).
                    Assert.Equal(new[] { 93064, 93064 }.Select(n => n.ToString("D32")), boxes);
                    form.Close();
                }
                finally { Ui.Rows(data, "DELETE FROM SysTables WHERE TableId = 9301"); }
            }, "INSERT INTO SysTables (TableId, TableName, Caption, IsCtrl) VALUES (9301, N'ComUnit', N'واحدها', 0)");
        }

        [Fact]
        public void TheDatabaseErrorsOfTheYearAndPlaceAreListed()
        {
            Ui.Run(305, "BaseF2.FrmShowDBError", (data, form, boxes) =>
            {
                try
                {
                    var grid = Ui.Field<CustomGrid>(form, "grdErrors");
                    Assert.Contains("خطای نمونه", Enumerable.Range(0, grid.GridMain.RowCount).Select(r => Convert.ToString(grid.GridMain.GetRow(r).Cells["ErrorText"].Value)));
                    Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                    form.Close();
                }
                finally { Ui.Rows(data, "DELETE FROM SysDBError WHERE ErrorText = N'خطای نمونه'"); }
            }, "INSERT INTO SysDBError (YearId, PlaceId, ErrorText) VALUES (1, 1, N'خطای نمونه')");
        }

        [Fact]
        public void TheVersionsChangesAreShown()
        {
            Ui.Run(306, "BaseF2.FrmShowVerChange", (data, form, boxes) =>
            {
                try
                {
                    var grid = Ui.Field<CustomGrid>(form, "gridLocalChanges");
                    Assert.Equal(1, grid.GridMain.RowCount);
                    Assert.Equal("گزارش تازه", grid.GridMain.GetRow(0).Cells["Changed"].Value);
                    Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                    form.Close();
                }
                finally { Ui.Rows(data, "DELETE FROM TblSysVersions"); }
            }, "INSERT INTO TblSysVersions (VsVersion_Sys_Proj_ProgramName, VsVersion_Sys_User_Code, VersionDate, Changed) VALUES ('0', '" + Application.ProductVersion + "', '1405/01/02', N'گزارش تازه')");
        }

        [Fact]
        public void TheLogIsSavedToFilesAndRestoredFromThem()
        {
            Ui.Run(304, "BaseF2.FrmSaveLog", (data, form, boxes) =>
            {
                string folder = data.ErpPath_EndedWithSlash + "Log";
                try
                {
                    Assert.Equal("3", Ui.Field<Control>(form, "Edit_TotalRcordsCount").Text);
                    Ui.Type(form, "Edit_RecordsPerFile", "2");
                    Assert.Equal("2", Ui.Field<Control>(form, "Edit_FileCount").Text);
                    var create = Ui.Field<Janus.Windows.EditControls.UIButton>(form, "Button_CreateLogFile");
                    create.PerformClick();
                    WaitFor(() => create.Enabled);
                    string[] files = Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f).ToArray();
                    Assert.Equal(new[] { "Log_1[1-2].txt", "Log_2[3-4].txt" }, files);

                    Ui.Rows(data, "DELETE FROM Log");
                    var list = Ui.Field<ListBox>(form, "ListView_RestoreFileNames");
                    foreach (string f in Directory.GetFiles(folder)) list.Items.Add(f);
                    var restore = Ui.Field<Janus.Windows.EditControls.UIButton>(form, "Button_Restore");
                    var tabs = Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "Tab_Main");
                    var page = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "TabPage_Restore");
                    tabs.SelectedTab = page;
                    Application.DoEvents();
                    // Shown, the tab's controls have their windows, which the restore's thread writes to.
                    Assert.All(Ui.All(page), c => Assert.NotEqual(IntPtr.Zero, c.Handle));
                    restore.Enabled = true;
                    restore.PerformClick();
                    // The restore's thread ends by hiding its busy picture.
                    var busy = Ui.Field<PictureBox>(form, "PictureCancelRestore");
                    WaitFor(() => restore.Enabled && !busy.Visible);
                    // A value that holds a line break comes back whole.
                    Assert.True(new[] { "1|اول", "1|دو\r\nم", "1|سوم" }.SequenceEqual(Ui.Rows(data, "SELECT UserId, LogText FROM Log ORDER BY LogDate")), string.Join(" | ", boxes));
                    // The questions (clear the folder, restore) and the export's end.
                    Assert.True(boxes.Count == 3, string.Join(" | ", boxes));
                    form.Close();
                }
                finally
                {
                    Ui.Rows(data, "DELETE FROM Log");
                    if (Directory.Exists(folder)) Directory.Delete(folder, true);
                }
            }, "INSERT INTO Log (LogDate, UserId, LogText) VALUES ('1405/01/01', 1, N'اول'); INSERT INTO Log (LogDate, UserId, LogText) VALUES ('1405/01/02', 1, N'دو\r\nم'); INSERT INTO Log (LogDate, UserId, LogText) VALUES ('1405/01/03', 1, N'سوم')");
        }

        [Fact]
        public void TheSerialPortSettingsAreSaved()
        {
            Ui.Run(308, "BaseF2.frmComPortSetting", (data, form, boxes) =>
            {
                try
                {
                    var tabs = Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "uiTab1");
                    tabs.SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "uiTabPageFormat");
                    Ui.Type(form, "edtFormatString", "W|");
                    tabs.SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "uiTabPagePos");
                    Ui.Type(form, "edtPosSerial", "SN-77");
                    Ui.Type(form, "edtPosAcceptorId", "12");
                    Ui.Type(form, "edtPosTermianlId", "34");
                    Ui.Control<Button>(form, "btnSave").PerformClick();
                    Application.DoEvents();
                    Assert.True(new[] { Environment.MachineName + "|1|W||SN-77|12|34" }.SequenceEqual(
                        Ui.Rows(data, "SELECT ComputerName, PersonId, FormatData, PosSerialNo, PosAcceptorId, PosTermianlId FROM SysPortSetting")), string.Join(" | ", boxes));
                    Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                    form.Close();
                    // Reopened, the form reads back the user's saved settings.
                    Form again = Ui.Open(data, 308, "BaseF2.frmComPortSetting");
                    Assert.True(again != null, string.Join(" | ", boxes));
                    Assert.Equal(new[] { "W|", "SN-77", "12", "34" }, new[] { "edtFormatString", "edtPosSerial", "edtPosAcceptorId", "edtPosTermianlId" }.Select(n => Ui.Control<Control>(again, n).Text));
                    Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                    again.Close();
                }
                finally { Ui.Rows(data, "DELETE FROM SysPortSetting"); }
            });
        }

        [Fact]
        public void AFormsReferIsSavedWithItsChosenFormsAndReadBack()
        {
            Ui.Run(309, "BaseF2.frmFillSysRefer", (data, form, boxes) =>
            {
                try
                {
                    Ui.Click(form, "btnBaseNew");
                    // The form box chooses many: its list comes up (with the keys that the box holds), the row is ticked and confirmed.
                    object keys = null;
                    Ui.Dialog(f => f.Text == "جستجو", f =>
                    {
                        keys = Ui.Control<SearchBox>(form, "searchBox2").KeyValue;
                        Ui.All(f).OfType<Janus.Windows.GridEX.GridEX>().First().CheckAllRecords();
                        Ui.All(f).OfType<Button>().First(b => b.Text == "تایید").PerformClick();
                    });
                    Ui.Choose(form, "searchBox2", "8");
                    Ui.Type(form, "customEdit3", "txtVoucherNo");
                    Ui.Type(form, "customEdit1", "Text");
                    Ui.Type(form, "customEdit2", "VoucherNumber");
                    Ui.Click(form, "btnBaseSave");
                    // The chosen keys are saved as the list that the form reads back.
                    Assert.Equal(new[] { "8|txtVoucherNo|Text|VoucherNumber" },
                        Ui.Rows(data, "SELECT FormId, ComponentName, PropertyName, FieldName FROM SysFormRefer"));
                    // Opened again, the form box's list comes up with the saved row's keys.
                    Ui.Choose(form, "searchBox2", "8");
                    Assert.Equal(new[] { 8 }, keys);
                    Assert.Empty(boxes);
                    form.Close();
                }
                finally { Ui.Rows(data, "DELETE FROM SysFormRefer; UPDATE SysForms SET StateID = NULL WHERE FormId = 8"); }
            }, "UPDATE SysForms SET StateID = 1 WHERE FormId = 8");
        }

        [Fact]
        public void TheServersMemoryItsCachedPagesItsSessionsAndTheDatabasesFileAreShown()
        {
            Ui.Run(302, "BaseF2.FrmMemoryInfo", (data, form, boxes) =>
            {
                var grid = Ui.Field<CustomGrid>(form, "grMaster");
                var tab = Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "uiTab1");
                string[] Column(string name) => Enumerable.Range(0, grid.GridMain.RowCount).Select(r => Convert.ToString(grid.GridMain.GetRow(r).Cells[name].Value)).ToArray();
                // The memory tab, loaded as the form opens: the server's clerks.
                Assert.NotEmpty(Column("type"));
                // The details: the pages of this database that the server caches.
                tab.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal(Ui.Rows(data, "SELECT DB_NAME()"), Column("DBName"));
                // The sessions: with both boxes unticked, all of the server's, this one's among them.
                string session = Ui.Rows(data, "SELECT @@SPID")[0];
                tab.SelectedIndex = 2;
                Ui.Field<CustomCheckBox>(form, "cmdCatched").Checked = false;
                Ui.Field<CustomCheckBox>(form, "cmdIencrypt").Checked = false;
                Application.DoEvents();
                Assert.Contains(session, Column("session_id"));
                tab.SelectedIndex = 3;
                Application.DoEvents();
                Assert.Equal(Ui.Rows(data, "SELECT physical_name FROM sys.database_files"), Column("physical_name"));
                Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                form.Close();
            });
        }

        [Fact]
        public void ATablesFieldsAreListedAndTheRowsMissingFromItAreCopied()
        {
            Ui.Run(307, "BaseF2.FrmSyncTable", (data, form, boxes) =>
            {
                try
                {
                    Ui.Type(form, "nudDataBase", Environment.GetEnvironmentVariable("ERP_DB_SERVER") ?? "127.0.0.1");
                    Ui.Field<Janus.Windows.EditControls.UIButton>(form, "btnTestConnect").PerformClick();
                    var databases = Ui.Field<Janus.Windows.EditControls.UIComboBox>(form, "cbxServer");
                    Assert.Equal(1, databases.Items.Count);
                    databases.SelectedIndex = 0;
                    Application.DoEvents();
                    var tables = Ui.Field<CustomGrid>(form, "dgAllTable");
                    Assert.Equal(Ui.Rows(data, "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE'")[0], tables.GridMain.RowCount.ToString());
                    // A table chosen lists its fields, its computed one left out.
                    tables.selectRow("TableName", "SyncTarget");
                    Application.DoEvents();
                    Assert.Equal(new[] { "SyncId", "Title" }, Ui.Field<DataTable>(form, "MainDataTable").AsEnumerable().Select(r => r["ItemName"].ToString()));
                    // The transfer tab lists the tables by name, and a table's fields, each ticked, its computed one left out.
                    Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "uiTab1").SelectedIndex = 1;
                    Application.DoEvents();
                    var listed = Ui.Field<CustomGrid>(form, "dgAllField");
                    listed.selectRow("TableName", "SyncTarget");
                    Application.DoEvents();
                    Assert.Equal("SyncTarget", listed.GridMain.GetRow().Cells["ItemName"].Value);
                    var fields = Ui.Field<CheckedListBox>(form, "checkedList");
                    Assert.Equal(new[] { "SyncId", "Title" }, fields.CheckedItems.Cast<DataRowView>().Select(r => (string)r["ItemName"]));
                    // The source table's rows that the ticked table lacks by its primary key are copied into it.
                    Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "uiTab1").SelectedIndex = 0;
                    Ui.Type(form, "nudbUser", "SyncSource");
                    tables.GridMain.GetRows().First(r => (string)r.GetDataRow()["TableName"] == "SyncTarget").IsChecked = true;
                    Ui.Field<CustomCheckBox>(form, "chSelectUpdate").Checked = true;
                    Ui.Field<Janus.Windows.EditControls.UIButton>(form, "btnSelectAll").PerformClick();
                    Assert.Equal(new[] { "1|old", "2|new" }, Ui.Rows(data, "SELECT SyncId, Title FROM SyncTarget ORDER BY SyncId"));
                    // A source table whose name holds a space is named as one table.
                    Ui.Type(form, "nudbUser", "Sync Source");
                    Ui.Field<Janus.Windows.EditControls.UIButton>(form, "btnSelectAll").PerformClick();
                    Assert.Equal(new[] { "1|old", "2|new", "3|third" }, Ui.Rows(data, "SELECT SyncId, Title FROM SyncTarget ORDER BY SyncId"));
                    Assert.True(boxes.Count == 4, string.Join(" | ", boxes));
                    form.Close();
                }
                finally { Ui.Rows(data, "DROP TABLE SyncTarget; DROP TABLE SyncSource; DROP TABLE [Sync Source]"); }
            }, "CREATE TABLE SyncTarget (SyncId int NOT NULL PRIMARY KEY, Title nvarchar(50) NULL, Twice AS (SyncId * 2));"
                + " CREATE TABLE SyncSource (SyncId int NOT NULL PRIMARY KEY, Title nvarchar(50) NULL);"
                + " INSERT INTO SyncTarget (SyncId, Title) VALUES (1, N'old'); INSERT INTO SyncSource VALUES (1, N'old'); INSERT INTO SyncSource VALUES (2, N'new');"
                + " CREATE TABLE [Sync Source] (SyncId int NOT NULL PRIMARY KEY, Title nvarchar(50) NULL); INSERT INTO [Sync Source] VALUES (3, N'third')");
        }

        [Fact]
        public void AnExcelFileIsReadThroughOleDbWhichMonoLacks()
        {
            Ui.Run(301, "BaseF2.FrmImportVoucher", (data, form, boxes) =>
            {
                Ui.Field<CustomEdit>(form, "edtFilePath").Text = "vouchers.xlsx";
                Assert.Throws<NotImplementedException>(() => ((BaseF2.FrmImportVoucher)form).ListSheetInExcel("vouchers.xlsx", ""));
                form.Close();
            });
        }

        [Fact]
        public void TheChosenKindsVouchersAreRenumbered()
        {
            Ui.Run(303, "BaseF2.FrmReNumberingVouchers", (data, form, boxes) =>
            {
                try
                {
                    Ui.Choose(form, "_SearchBox_LeftPanel", "اسناد انبار");
                    Assert.Equal(2, Ui.Field<CustomGrid>(form, "customGrid2").GridMain.RowCount);
                    Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
                    Ui.Type(form, "txtStartCode", "5");
                    Ui.Click(form, "uiCommand1");
                    Assert.True(new[] { "1|5", "1|6", "2|9" }.SequenceEqual(Ui.Rows(data, "SELECT YearId, VoucherNumber FROM InvVoucherHeader WHERE VoucherDesc = N'شماره مجدد' ORDER BY YearId, VoucherNumber")), string.Join(" | ", boxes));
                    // The confirmation and the end.
                    Assert.True(boxes.Count == 2, string.Join(" | ", boxes));
                    form.Close();
                }
                finally { Ui.Rows(data, "DELETE FROM SysReNumbering; DELETE FROM InvVoucherHeader WHERE VoucherDesc = N'شماره مجدد'"); }
            }, "INSERT INTO SysReNumbering (EntityCaption, DllName, ClassName, YearId) VALUES (N'اسناد انبار', 'Erp.exe', 'BaseOperationClass.InvVoucher.InvVoucherHeader', 1);"
                + " INSERT INTO InvVoucherHeader (VoucherNumber, YearId, VoucherDate, VoucherDesc) VALUES (12, 1, '1405/01/05', N'شماره مجدد');"
                + " INSERT INTO InvVoucherHeader (VoucherNumber, YearId, VoucherDate, VoucherDesc) VALUES (30, 1, '1405/01/09', N'شماره مجدد');"
                + " INSERT INTO InvVoucherHeader (VoucherNumber, YearId, VoucherDate, VoucherDesc) VALUES (9, 2, '1405/01/07', N'شماره مجدد')");
        }
    }
}
