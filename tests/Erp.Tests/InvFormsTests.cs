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
    /// The inventory forms (InvF) as the main window opens them by their desktop entries,
    /// behind the licence check: a session from the middle layer's connect and the user set.
    /// </summary>
    public class InvFormsTests
    {

        [Fact]
        public void ProductSharingCostShowsInsertsEditsDeletesAndRefusesAnEmptyWorkValue()
        {
            Ui.Run(1517, "frmProductSharingCost", (data, form, boxes) =>
            {
                Ui.Rows(data, "DELETE FROM InvProductSharingCost");
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "valPersonCount", "3");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Empty(Ui.Rows(data, "SELECT PersonCount FROM InvProductSharingCost"));

                Ui.Type(form, "valWorkValueHour", "1500");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Equal(new[] { "3" }, Ui.Rows(data, "SELECT PersonCount FROM InvProductSharingCost WHERE IsDetail = 0 AND ReferId = 0"));
                Assert.Equal(1, ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.RowCount);

                Ui.Type(form, "valPersonCount", "4");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "4" }, Ui.Rows(data, "SELECT PersonCount FROM InvProductSharingCost"));

                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, "SELECT PersonCount FROM InvProductSharingCost"));
                Assert.Equal(2, boxes.Count);
            });
        }

        [Fact]
        public void NumberingMethodInsertsEditsDeletesAndRefusesAnEmptyDescription()
        {
            Ui.Run(1516, "frmNumberingMethod", (data, form, boxes) =>
            {
                Ui.Rows(data, "DELETE FROM InvNumberingMethod");
                Ui.Click(form, "btnBaseNew");
                ((ComboBox)Ui.All(form).First(c => c.Name == "cboNumberingMethod")).SelectedIndex = 1;
                Application.DoEvents();
                Ui.Type(form, "edParam", "x");
                Ui.Type(form, "edParam", "");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Empty(Ui.Rows(data, "SELECT NumberingMethodDesc FROM InvNumberingMethod"));

                Ui.Type(form, "edParam", "by place");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "by place" }, Ui.Rows(data, "SELECT NumberingMethodDesc FROM InvNumberingMethod"));

                Ui.Type(form, "edParam", "by shelf");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "by shelf" }, Ui.Rows(data, "SELECT NumberingMethodDesc FROM InvNumberingMethod"));

                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, "SELECT NumberingMethodDesc FROM InvNumberingMethod"));
                Assert.Equal(2, boxes.Count);
            });
        }

        [Fact]
        public void StockNumberingSavesAStocksNumberingAndRefusesOneWithoutItsStock()
        {
            Ui.Run(1519, "frmStockNumbering", (data, form, boxes) =>
            {
                Ui.Rows(data, "DELETE FROM InvStockNumbering; DELETE FROM InvNumberingMethod; INSERT INTO InvNumberingMethod (NumberingCount, NumberingMethodDesc) VALUES (0, N'simple')");
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtStartTagNumber", "100");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Empty(Ui.Rows(data, "SELECT StartTagNumber FROM InvStockNumbering"));

                ((SearchBox)Ui.All(form).First(c => c.Name == "sbStock")).Search("انبار مرکزی", true);
                ((SearchBox)Ui.All(form).First(c => c.Name == "sbNumberingMethod")).Search("simple", true);
                Ui.Choose(form, "sbPerson", "علی رضایی");
                Application.DoEvents();
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Equal(new[] { "100 1 1002" }, Ui.Rows(data, "SELECT StartTagNumber || ' ' || StockId || ' ' || P.PersonCode FROM InvStockNumbering JOIN PersonCompnay P ON P.PersonId = InvStockNumbering.TafsiliId"));
                Assert.Equal("انبار مرکزی", ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.GetRow(0).Cells["StockDesc"].Value);
            });
        }

        [Fact]
        public void StockTagLinksAGoodsToAPlaceAndTakesItOff()
        {
            Ui.Run(1520, "frmStockTag", (data, form, boxes) =>
            {
                var places = Ui.Field<CustomGrid>(form, "GridTop");
                Assert.Equal(1, places.GridMain.RowCount);
                var goods = Ui.Field<CustomGrid>(form, "GridRigth");
                Assert.True(goods.GridMain.RowCount > 0);
                Ui.Field<Janus.Windows.EditControls.UIButton>(form, "btnOneToLeft").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "1" }, Ui.Rows(data, "SELECT COUNT(*) FROM InvStockTag t JOIN InvStockNumbering n ON n.StockNumeringId = t.FK_StockNumericId WHERE n.StartTagNumber = 700"));
                Assert.Equal(1, Ui.Field<CustomGrid>(form, "GridLeft").GridMain.RowCount);

                Ui.Field<Janus.Windows.EditControls.UIButton>(form, "btnOneToRigth").PerformClick();
                Application.DoEvents();
                Assert.Empty(Ui.Rows(data, "SELECT StockTagId FROM InvStockTag"));

                goods.GridMain.CheckAllRecords();
                Ui.Field<Janus.Windows.EditControls.UIButton>(form, "btnMultiToLeft").PerformClick();
                Application.DoEvents();
                Assert.True(Ui.Field<CustomGrid>(form, "GridLeft").GridMain.RowCount > 1);
                Ui.Field<CustomGrid>(form, "GridLeft").GridMain.CheckAllRecords();
                Ui.Field<Janus.Windows.EditControls.UIButton>(form, "btnMultiToRigth").PerformClick();
                Application.DoEvents();
                Assert.Empty(Ui.Rows(data, "SELECT StockTagId FROM InvStockTag"));
                Assert.Empty(boxes);
            }, "DELETE FROM InvStockTag; DELETE FROM InvStockNumbering; INSERT INTO InvStockNumbering (StockId, StartTagNumber, FP_StoreMangeMode) VALUES (1, 700, 1); INSERT INTO InvStockNumbering (StockId, StartTagNumber, FP_StoreMangeMode) VALUES (1, 800, 0)");
        }

        [Fact]
        public void PriceModificationListsTheVouchersRowsAndStopsItsSaveAtHiddenColumns()
        {
            Ui.Run(1515, "frmModifyShow", (data, form, boxes) =>
            {
                Assert.Equal(1, Ui.Field<CustomGrid>(form, "gridDetail").GridMain.RowCount);
                var prices = (DataTable)Ui.Field<StringGridEX>(form, "gridPrice").stringGrid.DataSource;
                DataRow price = prices.NewRow();
                price["Price"] = 10m;
                price["VoucherDate"] = "1403/02/01";
                prices.Rows.Add(price);
                // The save copies the changed prices into a table whose columns are hidden strings (31506 ...), read from the prices by 31676 ...
                Assert.Contains("00000000000000000000000000031676", Assert.Throws<ArgumentException>(() => Ui.Click(form, "cmdSave")).Message);
                Assert.Empty(Ui.Rows(data, "SELECT VoucherDetailPriceId FROM InvVoucherDetailPrice"));
                Assert.Empty(boxes);
            }, "DELETE FROM InvVoucherDetail; DELETE FROM InvVoucherHeader; INSERT INTO InvVoucherHeader (VoucherNumber, VoucherDate, StockID) VALUES (9601, N'1403/01/01', 1);"
                + " INSERT INTO InvVoucherDetail (VoucherHeaderId, ServiceGoodsID, Quantity) SELECT VoucherHeaderId, 1, 3 FROM InvVoucherHeader", Ui.Session, (Func<TData, object>)(data => int.Parse(Ui.Rows(data, "SELECT VoucherHeaderId FROM InvVoucherHeader")[0])), 1);
        }

        [Fact]
        public void StockCountDetailSavesARoundsCountOfATag()
        {
            Ui.Run(1518, "frmStockCountDetail", (data, form, boxes) =>
            {
                var grid = Ui.Field<CustomGrid>(form, "gridCustomMain");
                Assert.Equal(1, grid.GridMain.RowCount);
                Ui.Cell(grid, 0, "QuantityNo1", "4");
                Assert.Equal(new[] { "5 1 1 4" }, Ui.Rows(data, "SELECT StockTagId || ' ' || ServiceGoodsID || ' ' || NumberingType || ' ' || CAST(Quantity AS int) FROM InvStockCountDetail"));
                // The row is refreshed from the saved count: its surplus over the remaining quantity (0).
                Assert.Equal(4, Convert.ToInt32(grid.GetCurrentRow(false)["Ezafat"]));
                Assert.Empty(boxes);
            }, "DELETE FROM InvStockCountDetail; DELETE FROM InvStockCountHeader; INSERT INTO InvStockCountHeader (StockId, StockDesc) VALUES (1, N'main');"
                + " INSERT INTO InvStockCountDetail (StockCountHeaderId, StockTagId, ServiceGoodsID, NumberingType, Quantity) SELECT StockCountHeaderId, 5, 1, 1, 0 FROM InvStockCountHeader",
                Ui.Session, 1, (Func<TData, object>)(data => int.Parse(Ui.Rows(data, "SELECT StockCountHeaderId FROM InvStockCountHeader")[0])), "main", true, 1, "1403/01/01");
        }

        [Fact]
        public void PropertyFilterTakesAPropertysValueOnceAndGivesItUp()
        {
            Ui.Run(1507, "FrmSelectPropertyFilter", (data, form, boxes) =>
            {
                var filter = (InvF.FrmSelectPropertyFilter)form;
                var add = Ui.Field<Janus.Windows.EditControls.UIButton>(form, "button1");
                Ui.Type(form, "uiEdit", "12");
                add.PerformClick();
                Assert.Equal("|7,12|", filter.GetPropFilter());
                add.PerformClick();
                Assert.Equal("|7,12|", filter.GetPropFilter());
                Assert.Single(boxes);
                Ui.Field<Janus.Windows.EditControls.UIButton>(form, "button2").PerformClick();
                Assert.Equal("", filter.GetPropFilter());
            }, "DELETE FROM ComProperty; INSERT INTO ComProperty (FieldName, PropertyDesc, PropertyRef, PropetyTypeId) VALUES (N'Length', N'length', 7, 1)",
                Ui.Session, (Func<TData, object>)(data => new BaseOperationClass.Common.ComProperty(data.MiddleLayer).SelectRows(data.SessionId, null)), null);
        }

        [Fact]
        public void AutoDetectionOfAReceiptsRowAddsCopiesNumberedByAPartOfItsTitleAndTheVoucherSavesThem()
        {
            Ui.Run(163, "FrmResid", (data, form, boxes) =>
            {
                Ui.Rows(data, "DELETE FROM InvVoucherDetail; DELETE FROM InvVoucherHeader");
                Ui.Click(form, "btnNew");
                Pick(form, "sbVoucherType", new BaseOperationClass.Common.ComVoucherType(data.MiddleLayer).SelectRows(data.SessionId, null, "ComVoucherType.VoucherTypeID = @x0", 1501));
                Pick(form, "sbStock", new BaseOperationClass.Common.ComStock(data.MiddleLayer).MainShowSelect(data.SessionId, null, false, null));
                var grid = Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid;
                DataTable rows = (DataTable)grid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 5m;
                row["DetectionField1"] = "AB0012XY";
                rows.Rows.Add(row);
                grid.RaiseChangedAnyValue(new ChangedAnyValueEventArgs());
                form.GetType().GetMethod("SetDetectionVisible", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null);
                Application.DoEvents();
                // Two copies, numbered on from the four characters from the third (0012), as wide as they.
                Ui.Dialog(f => f is InvF.FrmAutoDetection, dialog =>
                {
                    // A refused count or title leaves the dialog open after its box: it is closed, and the rows are not there.
                    if (boxes.Count > 0) { dialog.Close(); return; }
                    Ui.Field<Janus.Windows.EditControls.UICheckBox>(dialog, "chkPartial").Checked = true;
                    Ui.Type(dialog, "txtCount", "2");
                    Ui.Type(dialog, "txtStartChar", "3");
                    Ui.Type(dialog, "txtCharCount", "4");
                    Ui.Field<Janus.Windows.EditControls.UIButton>(dialog, "btnOk").PerformClick();
                });
                var menu = Ui.Field<MenuStringGrid>(form, "menuStringGrid1");
                menu.MenuItem_Click(menu.Items.Cast<ToolStripItem>().First(i => i.Name == "DetectionBtn"), EventArgs.Empty);
                Ui.Click(form, "btnSave");
                Assert.Equal(new[] { "1 5 AB0012XY", "1 5 AB0013XY", "1 5 AB0014XY" }, Ui.Rows(data, "SELECT ServiceGoodsID || ' ' || CAST(Quantity AS int) || ' ' || DetectionField1 FROM InvVoucherDetail ORDER BY VoucherDetailId"));
                Assert.Empty(boxes);
                Ui.Rows(data, "DELETE FROM ComDetectionGoods");
            }, "DELETE FROM ComDetectionGoods; INSERT INTO ComDetectionGoods (DetectionSetupId, GoodsId) VALUES (1, 1)");
        }

        [Fact]
        public void RialResultShowsTheRowsItIsGiven()
        {
            var result = new DataTable();
            result.Columns.Add("VoucherNumber", typeof(int));
            result.Columns.Add("Mess", typeof(string));
            result.Rows.Add(12, "remain below zero");
            result.Rows.Add(13, "price changed");
            Ui.Run(1509, "FrmShowRialiResult", (data, form, boxes) =>
            {
                Assert.Equal(2, ((CustomGrid)Ui.All(form).OfType<CustomGrid>().First()).GridMain.RowCount);
                Assert.Empty(boxes);
            }, null, Ui.Session, result);
        }

        [Fact]
        public void ModifiedVoucherPricesListTheLaterVouchersOfTheRowsGoodsInItsStock()
        {
            Ui.Run(1508, "FrmShowModifiedVoucherPrice", (data, form, boxes) =>
            {
                var grid = Ui.All(form).OfType<CustomGrid>().First().GridMain;
                Assert.Equal(1, grid.RowCount);
                Assert.Equal(9502, Convert.ToInt32(grid.GetRow(0).Cells["VoucherNumber"].Value));
                Assert.Empty(boxes);
            }, "DELETE FROM InvVoucherDetail WHERE VoucherHeaderId IN (SELECT VoucherHeaderId FROM InvVoucherHeader WHERE VoucherNumber BETWEEN 9501 AND 9503); DELETE FROM InvVoucherHeader WHERE VoucherNumber BETWEEN 9501 AND 9503;"
                + " INSERT INTO InvVoucherHeader (VoucherNumber, VoucherDate, StockID) VALUES (9501, N'1403/01/01', 1);"
                + " INSERT INTO InvVoucherHeader (VoucherNumber, VoucherDate, StockID) VALUES (9502, N'1403/02/01', 1);"
                + " INSERT INTO InvVoucherHeader (VoucherNumber, VoucherDate, StockID) VALUES (9503, N'1402/12/01', 1);"
                + " INSERT INTO InvVoucherDetail (VoucherHeaderId, ServiceGoodsID, Quantity) SELECT VoucherHeaderId, 1, 2 FROM InvVoucherHeader WHERE VoucherNumber BETWEEN 9501 AND 9503", Ui.Session, (Func<TData, object>)(data => int.Parse(Ui.Rows(data, "SELECT d.VoucherDetailId FROM InvVoucherDetail d INNER JOIN InvVoucherHeader h ON (h.VoucherHeaderId = d.VoucherHeaderId) WHERE h.VoucherNumber = 9501")[0])), true);
        }

        [Fact]
        public void WaybillOfAVoucherIsSavedAndShownAgain()
        {
            Ui.Run(1502, "FrmBarName", (data, form, boxes) =>
            {
                Ui.Rows(data, "DELETE FROM InvBarName");
                Ui.Type(form, "txtDriverCode", "D-17");
                Ui.Type(form, "txtPelakSerial", "12ب345");
                ((Button)Ui.All(form).First(c => c.Name == "btnSave")).PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "D-17" }, Ui.Rows(data, "SELECT DriverCode FROM InvBarName WHERE InvHeaderId = 41"));
            }, null, Ui.Session, 41);
        }

        static void Pick(Form form, string box, DataTable rows)
        {
            var sb = Ui.Field<SearchBox>(form, box);
            sb.Focus();
            sb.RaiseSelected(rows);
            Application.DoEvents();
        }

        /// <summary>
        /// A voucher form's job: a voucher of type VoucherTypeId without its stock is refused; with it,
        /// it is saved with its row, its row's quantity edited, chosen in the list (where Saved runs on
        /// it) and deleted from there after the confirmation; the list's row change stops at hidden 5540 (a box).
        /// </summary>
        static void VoucherJob(string FormName, int FormId, int VoucherTypeId, Action<TData, Form> Saved = null)
        {
            Ui.Run(FormId, FormName, (data, form, boxes) =>
            {
                Ui.Rows(data, "DELETE FROM InvVoucherDetail; DELETE FROM InvVoucherHeader");
                Ui.Click(form, "btnNew");
                Pick(form, "sbVoucherType", new BaseOperationClass.Common.ComVoucherType(data.MiddleLayer).SelectRows(data.SessionId, null, "ComVoucherType.VoucherTypeID = @x0", VoucherTypeId));
                var grid = Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid;
                DataTable rows = (DataTable)grid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 5m;
                rows.Rows.Add(row);
                Ui.Click(form, "btnSave");
                Assert.Empty(Ui.Rows(data, "SELECT VoucherHeaderId FROM InvVoucherHeader"));

                Pick(form, "sbStock", new BaseOperationClass.Common.ComStock(data.MiddleLayer).MainShowSelect(data.SessionId, null, false, null));
                Ui.Click(form, "btnSave");
                Assert.Equal(new[] { VoucherTypeId + " 1 1 1 5" }, Ui.Rows(data, "SELECT h.VoucherTypeID || ' ' || h.YearId || ' ' || h.StockID || ' ' || d.ServiceGoodsID || ' ' || CAST(d.Quantity AS int) FROM InvVoucherHeader h JOIN InvVoucherDetail d ON d.VoucherHeaderId = h.VoucherHeaderId"));

                ((DataTable)grid.DataSource).Rows[0]["Quantity"] = 7m;
                ((DataTable)grid.DataSource).Rows[0]["UnitPriceCur"] = 2m;
                grid.RaiseChangedAnyValue(new ChangedAnyValueEventArgs());
                Assert.Equal(14m, decimal.Parse(Ui.Field<CustomEdit>(form, "txtSumMab").Text));
                Ui.Click(form, "btnSave");
                Assert.Equal(new[] { "7" }, Ui.Rows(data, "SELECT CAST(Quantity AS int) FROM InvVoucherDetail"));
                Assert.Empty(boxes);

                var tabs = Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "TabMain");
                tabs.SelectedTab = tabs.TabPages[1];
                Application.DoEvents();
                // The list binds the voucher, and its row change stops at the detail grid's column that hidden 5540 names (none there).
                Assert.Equal("Object reference not set to an instance of an object", Assert.Single(boxes));
                Ui.Field<CustomGrid>(form, "GridTop").selectRow("VoucherHeaderId", Ui.Rows(data, "SELECT VoucherHeaderId FROM InvVoucherHeader")[0].ToInt(0));
                Saved?.Invoke(data, form);
                Ui.Click(form, "btnDelete");
                Assert.Equal(2, boxes.Count);
                Assert.Empty(Ui.Rows(data, "SELECT VoucherHeaderId FROM InvVoucherHeader UNION ALL SELECT VoucherDetailId FROM InvVoucherDetail"));
            });
        }

        [Fact]
        public void ReceiptSavesItsRowsEditsAndDeletesAndRefusesOneWithoutItsStock() => VoucherJob("FrmResid", 163, 1501);

        [Fact]
        public void IssueSavesItsRowsEditsAndDeletesAndRefusesOneWithoutItsStock() => VoucherJob("FrmHavale", 166, 1502);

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
            Ui.Rows(data, "INSERT INTO ProdProductionChart (ServiceGoodsId, SubServiceGoodsId, Size) VALUES (1, 2, 3)");
            Ui.Field<MenuStringGrid>(form, "menuStringGrid1").MenuItem_Click(Ui.Field<CustomToolStripMenuItem>(form, "mnuConsumVoucher"), EventArgs.Empty);
            Application.DoEvents();
            var issue = Application.OpenForms.OfType<InvF.FrmHavale>().Single();
            Assert.Equal(new[] { "2 21" }, ((DataTable)Ui.Field<StringGridEX>(issue, "DetailGrid").stringGrid.DataSource).Rows.Cast<DataRow>().Select(r => r["ServiceGoodsID"] + " " + r["Quantity"].ToInt(0)).ToArray());
            Assert.Equal(3000, Ui.Field<SearchBox>(issue, "sbVoucherType").KeyValue.ToInt(0));
            issue.Close();
            Ui.Rows(data, "DELETE FROM ProdProductionChart");
        });

        [Fact]
        public void GoodsRequestIsSavedWithItsRowPastItsVoucherTypesHiddenEntityColumn()
        {
            Ui.Run(1514, "frmInvRequest", (data, form, boxes) =>
            {
                Ui.Rows(data, "DELETE FROM InvVoucherDetail; DELETE FROM InvVoucherHeader");
                Ui.Click(form, "btnNew");
                // The request's own handler of the voucher type reads its entity id by the column that hidden 26376 names.
                Assert.Contains("00000000000000000000000000026376", Assert.Throws<ArgumentException>(() => Pick(form, "sbVoucherType", new BaseOperationClass.Common.ComVoucherType(data.MiddleLayer).SelectRows(data.SessionId, null, "ComVoucherType.VoucherTypeID = @x0", 6001))).Message);
                var grid = Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid;
                DataTable rows = (DataTable)grid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 5m;
                rows.Rows.Add(row);
                Pick(form, "sbStock", new BaseOperationClass.Common.ComStock(data.MiddleLayer).MainShowSelect(data.SessionId, null, false, null));
                Ui.Click(form, "btnSave");
                Assert.Equal(new string[0], boxes.ToArray());
                Assert.Equal(new[] { "6001 1 1 5" }, Ui.Rows(data, "SELECT h.VoucherTypeID || ' ' || h.StockID || ' ' || d.ServiceGoodsID || ' ' || CAST(d.Quantity AS int) FROM InvVoucherHeader h JOIN InvVoucherDetail d ON d.VoucherHeaderId = h.VoucherHeaderId"));
            });
        }

        [Fact]
        public void ProductionReturnSavesItsRowsEditsAndDeletesAndRefusesOneWithoutItsStock() => VoucherJob("FrmTolid_Barghasht", 1511, 1502);
    }
}
