using System.Linq;
using System.Windows.Forms;
using CustomControls;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The basic information part's tool forms (BelmeTra) that a menu row or an opening form reaches:
    /// the system settings, the copy of a price list, a goods' other information, a process's report and a work's result.
    /// </summary>
    public class BelmeTraToolFormsTests
    {
        /// <summary>
        /// The system settings (640): the weighbridge's sale-voucher setting of system 6 turned on and saved;
        /// closed, the settings are read again, and the sales weighbridge (682) shows its sale type and payment.
        /// </summary>
        [Fact]
        public void SettingTurnedOnIsReadByTheWeighbridge()
        {
            Ui.Run(640, "BelmeTra.frmSysSetting", (data, form, boxes) =>
            {
                try
                {
                    var systems = Ui.Field<CustomGrid>(form, "GridTop");
                    systems.GridMain.Row = systems.GetCurrentRow(false).Table.Rows.Cast<System.Data.DataRow>().ToList().FindIndex(r => r["SystemID"].ToString() == "6");
                    Application.DoEvents();
                    CustomGrid off = Ui.Field<CustomGrid>(form, "GridRigth"), on = Ui.Field<CustomGrid>(form, "GridLeft");
                    Assert.Equal(2, off.GridMain.RowCount);
                    Assert.Equal(0, on.GridMain.RowCount);
                    off.GridMain.Row = off.GetCurrentRow(false).Table.Rows.Cast<System.Data.DataRow>().ToList().FindIndex(r => r["SettingID"].ToString() == "60001");
                    Application.DoEvents();
                    ((Button)Ui.Field<Control>(form, "btnOneToLeft")).PerformClick();
                    Application.DoEvents();
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    Assert.Equal(new[] { "1" }, Ui.Rows(data, "SELECT SettingValue FROM SysSetting WHERE SettingID = 60001"));
                    Assert.Equal(1, on.GridMain.RowCount);
                    Assert.Equal(1, off.GridMain.RowCount);
                    form.Close();
                    Application.DoEvents();
                    Assert.True(data.SysSetting.BaskoolSetting.Is_SaleVoucher);
                    Form sale = Ui.Open(data, 682, "BelmeTra.FrmBaskol_Sell");
                    Assert.True(Ui.Control<SearchBox>(sale, "sbSaleType").Visible);
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                }
                finally { Ui.Rows(data, "UPDATE SysSetting SET SettingValue = NULL"); data.SysSetting.BaskoolSetting.Is_SaleVoucher = false; }
            });
        }

        /// <summary>A setting that takes a number is not turned on without its number: the form asks for it and saves nothing.</summary>
        [Fact]
        public void NumberSettingWithoutItsNumberIsRefused()
        {
            Ui.Run(640, "BelmeTra.frmSysSetting", (data, form, boxes) =>
            {
                var systems = Ui.Field<CustomGrid>(form, "GridTop");
                systems.GridMain.Row = systems.GetCurrentRow(false).Table.Rows.Cast<System.Data.DataRow>().ToList().FindIndex(r => r["SystemID"].ToString() == "6");
                Application.DoEvents();
                var off = Ui.Field<CustomGrid>(form, "GridRigth");
                off.GridMain.Row = off.GetCurrentRow(false).Table.Rows.Cast<System.Data.DataRow>().ToList().FindIndex(r => r["SettingID"].ToString() == "60002");
                Application.DoEvents();
                ((Button)Ui.Field<Control>(form, "btnOneToLeft")).PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "أدخل القيمة المطلوب أدخالها" }, boxes);
                Assert.Equal(new[] { "" }, Ui.Rows(data, "SELECT SettingValue FROM SysSetting WHERE SettingID = 60002"));
            });
        }

        /// <summary>
        /// A setting whose value is one key of a lookup (type 3): the lookup's class and method come from the setting's
        /// ClassMethodName; the key chosen by its description is saved with that description.
        /// </summary>
        [Fact]
        public void LookupSettingSavesTheChosenKeyAndItsDescription()
        {
            Ui.Run(640, "BelmeTra.frmSysSetting", (data, form, boxes) =>
            {
                try
                {
                    var systems = Ui.Field<CustomGrid>(form, "GridTop");
                    systems.GridMain.Row = systems.GetCurrentRow(false).Table.Rows.Cast<System.Data.DataRow>().ToList().FindIndex(r => r["SystemID"].ToString() == "6");
                    Application.DoEvents();
                    var off = Ui.Field<CustomGrid>(form, "GridRigth");
                    off.GridMain.Row = off.GetCurrentRow(false).Table.Rows.Cast<System.Data.DataRow>().ToList().FindIndex(r => r["SettingID"].ToString() == "9301");
                    Application.DoEvents();
                    Ui.Choose(form, "searchValue", "تامین کنندگان کالا");
                    ((Button)Ui.Field<Control>(form, "btnOneToLeft")).PerformClick();
                    Application.DoEvents();
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    Assert.Equal(Ui.Rows(data, "SELECT CustomerClassID || '|' || CustomerClassDesc FROM SaleCustomerClass WHERE PersonTypeId = 128"),
                        Ui.Rows(data, "SELECT SettingValue, ValueDesc FROM SysSetting WHERE SettingID = 9301"));
                }
                finally { Ui.Rows(data, "DELETE FROM SysSetting WHERE SettingID = 9301"); }
            }, "INSERT INTO SysSetting (SettingID, SystemID, SettingName, SettingDesc, SettingType, ValueCaption, ClassMethodName, ClassMethodFieldName)"
              + " VALUES (9301, 6, N'SaleSetting.SaleFeeFormula', N'طبقه تامین کنندگان', 3, N'طبقه', N'BaseOperationClass.Sale.SaleCustomerClass.GetProviderClass', N'CustomerClassDesc')");
        }

        /// <summary>Clicks the item of the drop-down command Command (a field of Form) on its tool strips.</summary>
        internal static void ClickMenuItem(Form Form, string Command)
        {
            object command = Ui.Field<object>(Form, Command);
            ToolStripItem item = Ui.All(Form).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripDropDownItem>())
                .SelectMany(d => d.DropDownItems.Cast<ToolStripItem>()).FirstOrDefault(i => i.Tag == command);
            Assert.True(item != null, string.Join(" ", Ui.All(Form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Select(i => i.GetType().Name + ":" + (i.Tag as Janus.Windows.UI.CommandBars.UICommand)?.Key + "/" + ((i as ToolStripDropDownItem)?.DropDownItems.Count ?? -1))));
            item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// A price list copied (from the price lists' other-info menu): its goods chosen with 10 percent added,
        /// rounded to hundreds (1251 gives 1400), and saved as a new list of the system with its number and dates.
        /// </summary>
        [Fact]
        public void PriceListIsCopiedWithItsNewPrices()
        {
            Ui.Run(45, "SaleF.frmPriceListBase", (data, form, boxes) =>
            {
                ClickMenuItem(form, "cbOtherCopyPriceList");
                Form copy = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "frmCopyPriceList");
                try
                {
                    var source = Ui.Field<SearchBox>(copy, "searchBox1");
                    source.RaiseSelected(source.MethodGetData(""));
                    var goods = Ui.Field<CustomGrid>(copy, "cGrdServiceGoods");
                    Assert.Equal(1, goods.GridMain.RowCount);
                    goods.GridMain.GetRows()[0].IsChecked = true;
                    Ui.Type(copy, "txtServiceAdditionPercent", "10");
                    Ui.Type(copy, "txtArry", "2");
                    Ui.Field<Button>(copy, "cmdAddDetail").PerformClick();
                    Assert.Equal(1, Ui.Field<CustomGrid>(copy, "cGrdDenyDocs").GridMain.RowCount);
                    Ui.Type(copy, "txtVhRowId", "7");
                    Ui.Type(copy, "msk_VhDate", "1405/02/01");
                    Ui.Type(copy, "mskPriceListStartDate", "1405/02/01");
                    Ui.Click(copy, "UICommand1");
                    Assert.Equal(new[] { "عملیات با موفقیت انجام شد." }, boxes);
                    Assert.Equal(new[] { "1|1251.0000", "7|1400.0000" }, Ui.Rows(data,
                        "SELECT h.VoucherNumber, d.PriceListFee FROM PriceListHeader h JOIN PriceListDetail d ON d.PriceListHeaderID = h.PriceListHeaderID WHERE h.SystemId = 0 ORDER BY h.PriceListHeaderID"));
                }
                finally { copy.Close(); Ui.Rows(data, "DELETE FROM PriceListDetail; DELETE FROM PriceListHeader"); }
            }, "INSERT INTO PriceListHeader (VoucherNumber, VoucherDate, PriceListStartDate, SystemId) VALUES (1, '1405/01/01', '1405/01/01', 0);"
              + " INSERT INTO PriceListDetail (PriceListHeaderID, RowNum, ServiceGoodsID, PriceListFee) SELECT MAX(PriceListHeaderID), 1, 1, 1251 FROM PriceListHeader");
        }

        /// <summary>A goods' other information, shown from the goods card's other-info menu for its current goods, edited and saved.</summary>
        [Fact]
        public void GoodsOtherInformationIsShownAndSaved()
        {
            Ui.Run(698, "Main.frmGoods", (data, form, boxes) =>
            {
                Ui.Control<CustomGrid>(form, "MainGrid").GridMain.Row = 0;
                Ui.Dialog(f => f.GetType().Name == "FrmShowGoodsOtherInfo", other =>
                {
                    Assert.Equal("کالای نمونه", Ui.Field<Label>(other, "LbDesc").Text);
                    Assert.Equal("رنگ آبی", Ui.Field<Control>(other, "txtOtherInfo7").Text);
                    Ui.Type(other, "txtOtherInfo8", "وزن 5");
                    Ui.Field<Button>(other, "uibtnOk").PerformClick();
                });
                ClickMenuItem(form, "cmdGoodsOther");
                Assert.Equal(new[] { "修改成功！" }, boxes);
                Assert.Equal(new[] { "رنگ آبی|وزن 5" }, Ui.Rows(data, "SELECT OtherInfo7, OtherInfo8 FROM ServiceGoods WHERE ServiceGoodsId = 1"));
                Ui.Rows(data, "UPDATE ServiceGoods SET OtherInfo7 = NULL, OtherInfo8 = NULL");
            }, "UPDATE ServiceGoods SET OtherInfo7 = N'رنگ آبی' WHERE ServiceGoodsId = 1");
        }

        /// <summary>
        /// The logs' deletion (611): the logs counted as the form opens; an administrator's clear, confirmed,
        /// deletes them and the count shows none.
        /// </summary>
        [Fact]
        public void LogsAreCountedAndDeleted()
        {
            Ui.Run(611, "BelmeTra.FrmDeleteLogs", (data, form, boxes) =>
            {
                Assert.Equal("2 لاگ", Ui.Field<Control>(form, "CustomEdit9").Text);
                // The tab of counts and buttons takes the window (the designer's empty panel UIPanel1 leaves it the room).
                Assert.Same(Ui.Field<Control>(form, "UITab1"), form.GetChildAtPoint(new System.Drawing.Point(form.ClientSize.Width / 2, form.ClientSize.Height / 2), GetChildAtPointSkip.Invisible));
                data.MiddleLayer.GetSessionInfo(data.SessionId).UserType = Types.eUserType.Admin;
                Ui.Field<Button>(form, "btClear").PerformClick();
                Application.DoEvents();
                Assert.Equal(3, boxes.Count);
                Assert.Empty(Ui.Rows(data, "SELECT * FROM ComLogEvents"));
                Assert.Equal("0 لاگ", Ui.Field<Control>(form, "CustomEdit9").Text);
            }, "DELETE FROM ComLogEvents; INSERT INTO ComLogEvents (TableName, EventType) VALUES ('A', 1), ('B', 2)");
        }

        /// <summary>The credit allocation's count shows in its own box alone, not in the access group's or the exit's.</summary>
        [Fact]
        public void AllocationLogsAreCountedInTheirOwnBoxAlone()
        {
            Ui.Run(611, "BelmeTra.FrmDeleteLogs", (data, form, boxes) =>
            {
                try
                {
                    Assert.Equal("5 لاگ", Ui.Field<Control>(form, "CustomEdit6").Text);
                    Assert.Equal(new[] { "", "" }, new[] { "CustomEdit14", "CustomEdit11" }.Select(n => Ui.Field<Control>(form, n).Text));
                }
                finally { Ui.Query(data, "CREATE PROCEDURE BasicInfo.spCom_LoadLogEventCount AS SELECT N'Log' AS TbName, COUNT(*) AS NumberOfLogs FROM dbo.ComLogEvents"); }
            }, "CREATE PROCEDURE BasicInfo.spCom_LoadLogEventCount AS SELECT N'InvAllocation' AS TbName, 5 AS NumberOfLogs");
        }

        /// <summary>
        /// The voucher-type properties (639) open with no box; their voucher-type list filters the checked systems on the field
        /// that hidden 164598 names (a number here), so no voucher type is listed.
        /// </summary>
        [Fact]
        public void VoucherTypePropertiesListNoTypeByTheirHiddenFilterField()
        {
            var boxes = Ui.Run(639, "BelmeTra.frmVoucherTypeProperty", (data, form) =>
            {
                Assert.NotEmpty(Ui.Rows(data, "SELECT * FROM ComVoucherType"));
                Assert.Equal(0, Ui.Field<CustomGrid>(form, "grdAccMode").GridMain.RowCount);
            });
            Assert.Empty(boxes);
        }

        /// <summary>A work's full result, opened with its id: the work's row shown with its test result (passed).</summary>
        [Fact]
        public void WorkFullResultShowsTheWork()
        {
            Ui.Run(0, "BelmeTra.frmWorkFullResult", (data, form, boxes) =>
            {
                Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                var grid = Ui.Field<CustomGrid>(form, "gdSalary");
                Assert.Equal(1, grid.GridMain.RowCount);
                Assert.Equal("اصلاح فرم", grid.GetCurrentRow(false)["WorkDesc"]);
                Assert.True(Ui.Field<CustomRadioButton>(form, "r1").Checked);
                Ui.Rows(data, "DELETE FROM SysWork");
            }, "INSERT INTO SysWork (WorkDesc, Version, SystemId, IsOk) VALUES (N'اصلاح فرم', '1.2', 6, 1)", Ui.Session,
                (System.Func<DataApp.TData, object>)(d => int.Parse(Ui.Rows(d, "SELECT MAX(SysWorkId) FROM SysWork")[0])));
        }

        /// <summary>
        /// A report's chart, opened with the report's rows and columns, stops as its chart control is made:
        /// Mono's chart (System.Windows.Forms.DataVisualization) is not implemented.
        /// </summary>
        [Fact]
        public void ReportChartStopsAtMonosChart()
        {
            var report = new System.Data.DataTable();
            report.Columns.Add("Open", typeof(decimal));
            report.Rows.Add(-40m);
            var boxes = new System.Collections.Generic.List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out DataApp.TData data, boxes))
                {
                    Assert.Null(Ui.Open(data, 0, "BelmeTra.frmITChart", data, report, 0, 0, new System.Collections.Generic.List<string> { "Open" }, null, null, "گزارش"));
                    Assert.Equal(new[] { "The method or operation is not implemented." }, boxes);
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }
    }
}
