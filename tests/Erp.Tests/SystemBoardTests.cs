using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Erp.Tests.SystemMaintenanceFormsTests;

namespace Erp.Tests
{
    /// <summary>The control board (frmControl) as the main window opens it: what its rows give its history and step controls.</summary>
    public class SystemBoardTests
    {
        /// <summary>Lists the sale vouchers of the board and makes voucher Number the grid's current row.</summary>
        private static void ChooseSaleVoucher(Form Board, int Number)
        {
            Ui.Click(Board, "cmdNoReplyIncident");
            Ui.Control<CustomControls.CustomGrid>(Board, "MainGrid").GridMain.Row = Array.IndexOf(ListedVoucherNumbers(Board), Number);
            Application.DoEvents();
        }

        [Fact]
        public void AVoucherWhoseStepNeedsAControlLevelOpensTheBoardHistory()
        {
            int number = new Random().Next(100000, 999999);
            Ui.Run(321, "BaseF2.frmControl", (data, form, boxes) =>
            {
                // The user works in a place, as a login chooses one.
                data.MiddleLayer.GetSessionInfo(data.SessionId).PlaceId = 1;
                ChooseSaleVoucher(form, number);
                Assert.True(Ui.Field<Janus.Windows.Ribbon.ButtonCommand>(form, "cmdBoardHistory").Enabled);
                // The history asks for form 202 as a dialog, a show that OpenForm has no case for: nothing opens, and no error comes.
                Ui.Click(form, "cmdRestoreBelowMinimum");
                Assert.Empty(boxes);
                // The voucher's note, new since the row was chosen, taken to edit and kept: a new control of its own.
                Ui.Click(form, "cmdBoardHistory");
                Ui.Click(form, "cmdArchive");
                string id = Ui.Rows(data, "SELECT SaleHeaderID FROM SaleHeader WHERE VoucherNumber = " + number).Single();
                Assert.Equal(new[] { "78005" }, Ui.Rows(data, "SELECT DoTypeId FROM SysVoucherControl WHERE VoucherHeaderId = " + id));
                form.Close();
            }, ControlBoardEntities + SaleFlowStep + " UPDATE SysFlowChart SET MinConLevelToEdit = 1 WHERE EntityId = 1;"
                + " INSERT INTO SaleHeader (VoucherNumber, YearId, VoucherStatID) VALUES (" + number + ", 1, 1)");
        }

        [Fact]
        public void TheToolsCommandRecordsTheControlUnderTheVouchersEntity()
        {
            int number = new Random().Next(100000, 999999);
            Ui.Run(321, "BaseF2.frmControl", (data, form, boxes) =>
            {
                ChooseSaleVoucher(form, number);
                // Two vouchers ticked in one batch: each gets a control of its own.
                var grid = Ui.Control<CustomControls.CustomGrid>(form, "MainGrid").GridMain;
                foreach (int n in new[] { number, number + 1 })
                    grid.GetRow(Array.IndexOf(ListedVoucherNumbers(form), n)).IsChecked = true;
                Ui.Click(form, "cmdTools");
                foreach (int n in new[] { number, number + 1 })
                {
                    string id = Ui.Rows(data, "SELECT SaleHeaderID FROM SaleHeader WHERE VoucherNumber = " + n).Single();
                    Assert.Equal(new[] { "78003|1" }, Ui.Rows(data, "SELECT DoTypeId, FI_EntityId FROM SysVoucherControl WHERE VoucherHeaderId = " + id));
                }
                form.Close();
            }, ControlBoardEntities + " INSERT INTO SaleHeader (VoucherNumber, YearId, VoucherStatID) VALUES (" + number + ", 1, 1);"
                + " INSERT INTO SaleHeader (VoucherNumber, YearId, VoucherStatID) VALUES (" + (number + 1) + ", 1, 1)");
        }

        [Fact]
        public void AStepWithAControlRunsItsCheckBeforeMovingTheVoucher()
        {
            int number = new Random().Next(100000, 999999);
            Ui.Run(321, "BaseF2.frmControl", (data, form, boxes) =>
            {
                ChooseSaleVoucher(form, number);
                // The check's progress lists the step's control; the user closes it when its run is done.
                string[] progress = null;
                Ui.Dialog(f => f is BaseF2.FrmControlProgress, f =>
                {
                    System.Threading.Thread.Sleep(500);
                    Application.DoEvents();
                    progress = Ui.All(f).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SubjectDesc"].Value.ToString()).ToArray();
                    f.Close();
                });
                Ui.Click(form, "cmdNewList");
                Assert.Equal(new[] { "check" }, progress);
                Assert.Equal(new[] { "2" }, Ui.Rows(data, "SELECT VoucherStatID FROM SaleHeader WHERE VoucherNumber = " + number));
                Assert.Equal(new[] { "تعداد 1 ردیف انتخاب شده است. آیا از انجام عملیات موردنظر اطمینان دارید؟" }, boxes);
                form.Close();
            }, ControlBoardEntities + SaleFlowStep + " INSERT INTO SysFlowChartConstControl (ConstControlId, ConstControlDesc, FlowChartId, FlowFuncId, Active, EntityId, BLLAssemblyName, BLLClassName)"
                + " SELECT (SELECT COALESCE(MAX(ConstControlId), 0) + 1 FROM SysFlowChartConstControl), N'check', MAX(SysFlowChartId), 1, 1, 1, N'BaseOperationClass.dll', N'BaseOperationClass.SaleVoucher.SaleVoucher' FROM SysFlowChart;"
                + " INSERT INTO SaleHeader (VoucherNumber, YearId, VoucherStatID) VALUES (" + number + ", 1, 1)");
        }
    }
}
