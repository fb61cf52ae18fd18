using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The system's maintenance forms as the main window opens them by their SysForms rows: a database
    /// restored from FrmBackup's backup, a stored procedure run, a place chosen for a form, a route
    /// format saved, the mask window shown, a procedure copied from the customer service.
    /// </summary>
    public class SystemMaintenanceFormsTests
    {
        [Fact]
        public void RestoringABackupMadeByTheBackupFormStopsAtTheHiddenPasswordKeyOfItsConnection()
        {
            string file = Path.Combine(Path.GetTempPath(), "erp-restore-test.bak");
            File.Delete(file);
            Ui.Run(325, "BaseF2.frmRestoreDB", (data, form, boxes) =>
            {
                Form backup = Ui.Open(data, 7, "BaseF2.FrmBackup");
                Ui.All(backup).First(c => c.Name == "txtBackupPath").Text = file;
                ((Button)Ui.All(backup).First(c => c.Name == "btnBackup")).PerformClick();
                Application.DoEvents();
                Assert.True(File.Exists(file));
                backup.Close();
                boxes.Clear();

                Ui.Field<CustomControls.CustomRadioButton>(form, "ctrlRestoreFromFile").Checked = true;
                Ui.Field<CustomControls.CustomCheckBox>(form, "chkRestoreFromShared").Checked = true;
                Ui.Type(form, "edtNewDatabaseName", "ErpRestored");
                Ui.Type(form, "edtBackupFilePath", file);
                Button browse = Ui.All(Ui.Field<Control>(form, "edtBackupFilePath")).OfType<Button>().Single();
                Assert.True(browse.Visible);
                browse.PerformClick();
                Application.DoEvents();
                // The file's groups are read over a connection whose password key is hidden 156562.
                Assert.Single(boxes);
                Assert.StartsWith(156652.ToString("D32"), boxes[0]);
                Assert.Null(Ui.Field<CustomControls.CustomGrid>(form, "grdFileGroups").gridMain.DataSource);
                form.Close();
            });
        }

        [Fact]
        public void AStoredProcedureOfTheListIsShownWithItsParametersAndRunByItsCommand()
        {
            string proc = "pSpExecute" + Guid.NewGuid().ToString("N").Substring(0, 8);
            TData seed = Db.Connect();
            Ui.Query(seed, "CREATE PROCEDURE dbo." + proc + " @FormId int = 327 AS SELECT FormId, FormCaption FROM SysForms WHERE FormId = @FormId");
            seed.Dispose();
            Ui.Run(327, "BaseF2.frmSpExecute", (data, form, boxes) =>
            {
                var list = Ui.Control<CustomControls.CustomGrid>(form, "MainGrid");
                Assert.Contains(proc, list.GetCurrentRow()["TfReport_ReportFile"].ToString());
                // sp_help of the current procedure: its name row.
                var detail = (DataTable)Ui.Control<CustomControls.StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                Assert.Equal(proc, detail.Rows[0]["Name"]);

                Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "uiTab1").SelectedIndex = 1;
                Ui.Type(form, "txtQuery", "EXEC dbo." + proc + " @FormId = 7");
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "uiButtonSave").PerformClick();
                var result = (DataTable)Ui.Control<DataGridView>(form, "dgContent").DataSource;
                Assert.Equal("7|پشتیبان گیری", string.Join("|", result.Rows[0].ItemArray));

                Ui.Type(form, "txtQuery", "DELETE FROM SysForms");
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "uiButtonSave").PerformClick();
                Assert.Equal(new[] { "فرمان های حذف و ویرایش مجاز نمی باشد" }, boxes);
                form.Close();
            }, "DELETE FROM qnr_StoredProctypeReport; INSERT INTO qnr_StoredProctypeReport (Name_, Descr__, Type__, InsdateShamsi) VALUES (N'" + proc + "', N'فهرست فرم ها', 1, N'1405/02/01');"
             + " DELETE FROM code_ClosePeriods; INSERT INTO code_ClosePeriods (Code) VALUES (N'1405/01/01')");
        }

        [Fact]
        public void APlaceChosenForTheFormsBackgroundIsSaved()
        {
            string place = "Place" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Ui.Run(328, "BaseF2.frmSysPlaceSearchBox", (data, form, boxes) =>
            {
                var places = Ui.Control<CustomControls.CustomGrid>(form, "gridMain");
                var row = places.gridMain.GetRows().Single(r => r.GetDataRow()["PlaceDesc"].ToString() == place);
                row.IsChecked = true;
                Ui.All(places).OfType<Button>().Single(b => b.Text == "ذخیره").PerformClick();
                string id = Ui.Rows(data, "SELECT PlaceID FROM sysPlace WHERE PlaceDesc = N'" + place + "'").Single();
                Assert.Contains("0||" + id + ",|3", Ui.Rows(data, "SELECT FormId, ControlName, PlaceIds, AccessType FROM SysPlaceFormAccess"));
                Assert.Empty(boxes);
                form.Close();
            }, "UPDATE sysPlace SET InActive = 1; INSERT INTO sysPlace (PlaceCode, PlaceDesc) VALUES (N'1', N'" + place + "')");
        }

        [Fact]
        public void TheRouteWindowOpenedFromTheMenuHasNoRouteToSaveOrReport()
        {
            Ui.Run(326, "BaseF2.frmSelectRoute", (data, form, boxes) =>
            {
                Ui.Field<UICommand>(form, "txtFormatCopyFrom").Control.Text = "مسیر فروش";
                Ui.Click(form, "btnSaveFormat");
                Ui.Click(form, "btnEqualReport");
                Assert.Equal(new[] { "حداقل یک دسته از مسیرها جهت ساخت گزارش باید تعیین گردد" + Environment.NewLine, "گزارشی جهت برداشت اطلاعات تعریف نشده است" }, boxes);
                Assert.Empty(Ui.Rows(data, "SELECT RefReportFormatID FROM SysRefReportFormat WHERE TitleRef = N'مسیر فروش'"));
                form.Close();
            });
        }

        [Fact]
        public void TheMaskWindowShowsInTheMainWindow()
        {
            Ui.Run(324, "BaseF2.frmMaskInfo", (data, form, boxes) =>
            {
                Assert.True(form.Visible);
                Assert.Same(data.MainForm, form.MdiParent);
                // Its two panels of a caption and seven keys and values each.
                Assert.Equal(15, Ui.Field<Panel>(form, "pnlLeft").Controls.OfType<Label>().Count());
                Assert.Equal(15, Ui.Field<Panel>(form, "pnlRight").Controls.OfType<Label>().Count());
                Assert.True(Ui.Field<Label>(form, "lblRightValue7").Visible);
                Assert.Empty(boxes);
                form.Close();
            });
        }

        [Fact]
        public void CopyingAProcedureStopsWhereTheCustomerServiceDoesNotAnswer()
        {
            string proc = "pGetTable" + Guid.NewGuid().ToString("N").Substring(0, 8);
            TData seed = Db.Connect();
            Ui.Query(seed, "CREATE PROCEDURE dbo." + proc + " AS SELECT 1 AS One");
            seed.Dispose();
            Ui.Run(501, "ClientService.FrmGetTableData", (data, form, boxes) =>
            {
                var tabs = Ui.Control<Janus.Windows.UI.Tab.UITab>(form, "MainTab");
                tabs.SelectedTab = tabs.TabPages.Cast<Janus.Windows.UI.Tab.UITabPage>().Single(p => p.Name == "tpSP");
                Application.DoEvents();
                var list = Ui.Control<CustomControls.CustomGrid>(form, "TopGrid");
                var row = list.gridMain.GetRows().Single(r => r.GetDataRow()["name"].ToString() == proc);
                row.IsChecked = true;
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "uiButton2").PerformClick();
                Assert.Equal(3, boxes.Count);
                Assert.Equal("عملیات درج اطلاعات انجام شد", boxes[2]);
                // The definition was not fetched, so the local procedure was neither dropped nor replaced.
                Assert.Single(Ui.Rows(data, "SELECT name FROM sysobjects WHERE xtype = 'p' AND name = N'" + proc + "'"));
                form.Close();
            });
        }

        /// <summary>The entities of the control board: sale vouchers (entity 1, system 1) and buy vouchers (entity 5000, system 5) that the seeded user may see.</summary>
        internal const string ControlBoardEntities = "DELETE FROM SysEntityUser WHERE EntityId IN (1, 5000); DELETE FROM SysFlowsEntity WHERE EntityId IN (1, 5000);"
            + " INSERT INTO SysFlowsEntity (EntityId, DllName, ClassName, EntityCaption, SystemDesc, SystemId) VALUES (1, N'BaseOperationClass.dll', N'BaseOperationClass.SaleVoucher.SaleVoucher', N'sale', N'sales', 1);"
            + " INSERT INTO SysFlowsEntity (EntityId, DllName, ClassName, EntityCaption, SystemDesc, SystemId) VALUES (5000, N'BaseOperationClass.dll', N'BaseOperationClass.BuyVoucher.BuyVoucher', N'buy', N'buys', 5);"
            + " INSERT INTO SysEntityUser (EntityId, UserId, CanSee) VALUES (1, 1, 1); INSERT INTO SysEntityUser (EntityId, UserId, CanSee) VALUES (5000, 1, 1);";

        internal static object[] ListedVoucherNumbers(Form Form) =>
            Ui.Control<CustomControls.CustomGrid>(Form, "MainGrid").gridMain.GetRows().Select(r => r.GetDataRow()["VoucherNumber"]).ToArray();

        [Fact]
        public void TheControlBoardCountsANewSaleVoucherOfTheYearAndListsItsSystemsVouchers()
        {
            int number = new Random().Next(100000, 999999);
            Ui.Run(321, "BaseF2.frmControl", (data, form, boxes) =>
            {
                string count = Ui.Rows(data, "SELECT COUNT(*) FROM SaleHeader WHERE YearId = 1 AND VoucherStatID = 1 AND (IsDeleted IS NULL OR IsDeleted = 0)").Single();
                var command = Ui.Field<Janus.Windows.Ribbon.ButtonCommand>(form, "cmdNoReplyIncident");
                Assert.Equal("ارسال جدید" + Environment.NewLine + count, command.Text);
                Ui.Click(form, "cmdNoReplyIncident");
                Assert.Contains(number, ListedVoucherNumbers(form));
                // The year's filter: the voucher of year 2 is neither counted nor listed.
                Assert.DoesNotContain(number + 1, ListedVoucherNumbers(form));
                Assert.Empty(boxes);
                form.Close();
            }, ControlBoardEntities + " INSERT INTO SaleHeader (VoucherNumber, YearId, VoucherStatID) VALUES (" + number + ", 1, 1);"
                + " INSERT INTO SaleHeader (VoucherNumber, YearId, VoucherStatID) VALUES (" + (number + 1) + ", 2, 1)");
        }

        [Fact]
        public void TheAccountingControlBoardCountsTheBuyVouchersWaitingForTheirAccountingVoucher()
        {
            int number = new Random().Next(100000, 999999);
            Ui.Run(502, "BaseF2.frmControl_Acc", (data, form, boxes) =>
            {
                string count = Ui.Rows(data, "SELECT COUNT(*) FROM BuyHeader WHERE YearId = 1 AND VoucherStatID = 5 AND (IsDeleted IS NULL OR IsDeleted = 0)").Single();
                Assert.Equal("ثبت سند حسابداری" + Environment.NewLine + count, Ui.Field<Janus.Windows.Ribbon.ButtonCommand>(form, "cmdNoReply").Text);
                Ui.Click(form, "cmdNoReply");
                Assert.Contains(number, ListedVoucherNumbers(form));
                Assert.Empty(boxes);
                form.Close();
            }, ControlBoardEntities + " INSERT INTO BuyHeader (VoucherNumber, YearId, VoucherStatID) VALUES (" + number + ", 1, 5);"
                + " INSERT INTO BuyHeader (VoucherNumber, YearId, VoucherStatID) VALUES (" + (number + 1) + ", 1, 4)");
        }

        /// <summary>The flow step of the sale vouchers (entity 1) from state 1 to state 2, in a process of its own, run by the vouchers' class's on_create.</summary>
        internal const string SaleFlowStep = " DELETE FROM SysFlowControl WHERE FlowChartId IN (SELECT SysFlowChartId FROM SysFlowChart WHERE EntityId = 1);"
            + " DELETE FROM SysFlowProcessChart WHERE EntityId = 1; DELETE FROM SysFlowChart WHERE EntityId = 1;"
            + " INSERT INTO SysFlowChart (EntityId, VoucherStatId, VoucherStatId2, FlowFuncId) VALUES (1, 1, 2, 1);"
            + " DELETE FROM SysFlowProcess WHERE FlowProcessDesc = N'board sale flow'; INSERT INTO SysFlowProcess (FlowProcessDesc) VALUES (N'board sale flow');"
            + " INSERT INTO SysFlowProcessChart (FlowProcessId, FlowChartId, EntityId, OldVoucherStatId, NewVoucherStatId) SELECT (SELECT MAX(FlowProcessId) FROM SysFlowProcess), MAX(SysFlowChartId), 1, 1, 2 FROM SysFlowChart;"
            + " INSERT INTO SysFlowControl (FlowChartId, MethodName, ShowForm) SELECT MAX(SysFlowChartId), N'on_create', 0 FROM SysFlowChart;";

        [Fact]
        public void TheControlBoardsFlowStepMovesAChosenSaleVoucherToItsNextState()
        {
            int number = new Random().Next(100000, 999999);
            Ui.Run(321, "BaseF2.frmControl", (data, form, boxes) =>
            {
                string NewCount(Form board) => Ui.Field<Janus.Windows.Ribbon.ButtonCommand>(board, "cmdNoReplyIncident").Text;
                int before = int.Parse(NewCount(form).Split('\n').Last());
                Ui.Click(form, "cmdNoReplyIncident");
                Ui.Control<CustomControls.CustomGrid>(form, "MainGrid").GridMain.Row = Array.IndexOf(ListedVoucherNumbers(form), number);
                Application.DoEvents();
                Ui.Click(form, "cmdNewList");
                Assert.Equal(new[] { "2" }, Ui.Rows(data, "SELECT VoucherStatID FROM SaleHeader WHERE VoucherNumber = " + number));
                Assert.DoesNotContain(number, ListedVoucherNumbers(form));
                Assert.Equal(new[] { "تعداد 1 ردیف انتخاب شده است. آیا از انجام عملیات موردنظر اطمینان دارید؟" }, boxes);
                form.Close();
                Form again = Ui.Open(data, 321, "BaseF2.frmControl");
                Assert.Equal("ارسال جدید" + Environment.NewLine + (before - 1), NewCount(again));
                again.Close();
            }, ControlBoardEntities + SaleFlowStep + " INSERT INTO SaleHeader (VoucherNumber, YearId, VoucherStatID) VALUES (" + number + ", 1, 1)");
        }

        [Fact]
        public void TheControlBoardsInfoPanelShowsTheChosenVoucher()
        {
            int number = new Random().Next(100000, 999999);
            Ui.Run(321, "BaseF2.frmControl", (data, form, boxes) =>
            {
                Ui.Click(form, "cmdNoReplyIncident");
                Ui.Control<CustomControls.CustomGrid>(form, "MainGrid").GridMain.Row = Array.IndexOf(ListedVoucherNumbers(form), number);
                Application.DoEvents();
                Ui.Click(form, "cmdBackColor");
                var panel = Ui.Field<CustomControls.CustomGrid>(form, "gridDetail");
                Assert.True(panel.Visible);
                Assert.Equal(new object[] { number }, panel.gridMain.GetRows().Select(r => r.GetDataRow()["VoucherNumber"]).ToArray());
                Assert.Empty(boxes);
                form.Close();
            }, ControlBoardEntities + " INSERT INTO SaleHeader (VoucherNumber, YearId, VoucherStatID) VALUES (" + number + ", 1, 1)");
        }

        [Fact]
        public void TheControlBoardsToolsCommandSetsAsideTheChosenVoucherAndRecordsItsControl()
        {
            int number = new Random().Next(100000, 999999);
            Ui.Run(321, "BaseF2.frmControl", (data, form, boxes) =>
            {
                Ui.Click(form, "cmdNoReplyIncident");
                Ui.Field<Janus.Windows.EditControls.UIRadioButton>(form, "rdoAll").Checked = true;
                Ui.Control<CustomControls.CustomGrid>(form, "MainGrid").GridMain.Row = Array.IndexOf(ListedVoucherNumbers(form), number);
                Application.DoEvents();
                Ui.Click(form, "cmdTools");
                string id = Ui.Rows(data, "SELECT SaleHeaderID FROM SaleHeader WHERE VoucherNumber = " + number + " AND IsDeleted = 1").Single();
                Assert.Equal(new[] { "78003" }, Ui.Rows(data, "SELECT DoTypeId FROM SysVoucherControl WHERE VoucherHeaderId = " + id));
                Assert.DoesNotContain(number, ListedVoucherNumbers(form));
                Assert.Equal(new[] { "تعداد 1 ردیف انتخاب شده است. آیا از انجام عملیات موردنظر اطمینان دارید؟" }, boxes);
                form.Close();
            }, ControlBoardEntities + " INSERT INTO SaleHeader (VoucherNumber, YearId, VoucherStatID) VALUES (" + number + ", 1, 1)");
        }

        [Fact]
        public void TheControlBoardsDeletedViewRestoresAVoucherSetAside()
        {
            int number = new Random().Next(100000, 999999);
            Ui.Run(321, "BaseF2.frmControl", (data, form, boxes) =>
            {
                Ui.Click(form, "cmdNoReplyIncident");
                Assert.DoesNotContain(number, ListedVoucherNumbers(form));
                Ui.Field<Janus.Windows.EditControls.UIRadioButton>(form, "rdoStatistical").Checked = true;
                Ui.Control<CustomControls.CustomGrid>(form, "MainGrid").GridMain.Row = Array.IndexOf(ListedVoucherNumbers(form), number);
                Application.DoEvents();
                Ui.Click(form, "cmdRalbeto");
                string id = Ui.Rows(data, "SELECT SaleHeaderID FROM SaleHeader WHERE VoucherNumber = " + number + " AND IsDeleted = 0").Single();
                Assert.Equal(new[] { "78004" }, Ui.Rows(data, "SELECT DoTypeId FROM SysVoucherControl WHERE VoucherHeaderId = " + id));
                Assert.DoesNotContain(number, ListedVoucherNumbers(form));
                Assert.Equal(new[] { "تعداد 1 ردیف انتخاب شده است. آیا از انجام عملیات موردنظر اطمینان دارید؟" }, boxes);
                form.Close();
            }, ControlBoardEntities + " INSERT INTO SaleHeader (VoucherNumber, YearId, VoucherStatID, IsDeleted) VALUES (" + number + ", 1, 1, 1)");
        }

        [Fact]
        public void TheControlBoardsArchiveCommandStoresANoteOfTheChosenVoucher()
        {
            int number = new Random().Next(100000, 999999);
            Ui.Run(321, "BaseF2.frmControl", (data, form, boxes) =>
            {
                Ui.Click(form, "cmdNoReplyIncident");
                Ui.Control<CustomControls.CustomGrid>(form, "MainGrid").GridMain.Row = Array.IndexOf(ListedVoucherNumbers(form), number);
                Application.DoEvents();
                // The first click edits the voucher's last note (none yet), the second stores a new one.
                Ui.Click(form, "cmdArchive");
                Ui.Click(form, "cmdArchive");
                string id = Ui.Rows(data, "SELECT SaleHeaderID FROM SaleHeader WHERE VoucherNumber = " + number).Single();
                Assert.Equal(new[] { "78005|1|1|1" }, Ui.Rows(data, "SELECT DoTypeId, FI_EntityId, VoucherStatId, DoUserId FROM SysVoucherControl WHERE VoucherHeaderId = " + id));
                Assert.Equal(new[] { "300092", "300090" }, boxes);
                form.Close();
            }, ControlBoardEntities + " INSERT INTO SaleHeader (VoucherNumber, YearId, VoucherStatID) VALUES (" + number + ", 1, 1)");
        }

        [Fact]
        public void TheControlBoardRefusesTheStepOfAVoucherWhoseStepIsInNoProcess()
        {
            int number = new Random().Next(100000, 999999);
            Ui.Run(321, "BaseF2.frmControl", (data, form, boxes) =>
            {
                Ui.Click(form, "cmdNoReplyIncident");
                Ui.Control<CustomControls.CustomGrid>(form, "MainGrid").GridMain.Row = Array.IndexOf(ListedVoucherNumbers(form), number);
                Application.DoEvents();
                Ui.Click(form, "cmdNewList");
                Assert.Equal(new[] { "3" }, Ui.Rows(data, "SELECT VoucherStatID FROM SaleHeader WHERE VoucherNumber = " + number));
                Assert.Equal("تعداد جهت ردیف برای تائید. به مسئول پاسخگو ارجاع داده شود.", boxes.Last());
                form.Close();
            }, ControlBoardEntities + SaleFlowStep + " INSERT INTO SysFlowChart (EntityId, VoucherStatId, VoucherStatId2, FlowFuncId) VALUES (1, 3, 4, 1);"
                + " INSERT INTO SaleHeader (VoucherNumber, YearId, VoucherStatID) VALUES (" + number + ", 1, 3)");
        }
    }
}
