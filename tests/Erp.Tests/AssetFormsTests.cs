using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The fixed assets part's forms, each opened from the main window by its SysForms row as the
    /// program opens it, behind the licence check.
    /// </summary>
    public class AssetFormsTests
    {
        /// <summary>
        /// Runs Seed, opens form FormId from the running main window, and checks that it shows one
        /// row, refuses a new record without its description (Desc left empty), saves it with one,
        /// edits it and deletes it; Columns (of a table) show each step. Fill fills the record's other
        /// controls, which Extra shows after the code and the description.
        /// </summary>
        static void ShowSaveEditDelete(int FormId, string FormName, string Seed, string Code, string Desc, string Columns, System.Action<Form> Fill = null, string Extra = "") =>
            Ui.Run(FormId, FormName, (data, form, boxes) =>
            {
                string select = "SELECT " + Columns + " ORDER BY 1";
                Assert.Empty(boxes);
                Assert.Equal(1, Ui.Control<CustomGrid>(form, "MainGrid").GridMain.RowCount);
                string[] before = Ui.Rows(data, select);

                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, Code, "7");
                Fill?.Invoke(form);
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Equal(before, Ui.Rows(data, select));

                Ui.Type(form, Desc, "new");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(before.Concat(new[] { "7|new" + Extra }), Ui.Rows(data, select));

                Ui.Type(form, Desc, "edited");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(before.Concat(new[] { "7|edited" + Extra }), Ui.Rows(data, select));

                Ui.Click(form, "btnBaseDelete");
                Assert.Equal(before, Ui.Rows(data, select));
                // The refusal of the empty description, then the delete's confirmation.
                Assert.Equal(2, boxes.Count);
            }, Seed);

        [Fact]
        public void AssetGroupsShowSaveEditDeleteAndRefuseAnEmptyDescription()
        {
            ShowSaveEditDelete(101, "AstF.frmAssetGroup", "DELETE FROM AstAssetGroup; INSERT INTO AstAssetGroup (AssetGroupCode, AssetGroupDesc) VALUES (1, N'buildings')",
                "txtTitle", "txtCode", "AssetGroupCode, AssetGroupDesc FROM AstAssetGroup");
        }

        [Fact]
        public void AssetPlacesShowSaveEditDeleteAndRefuseAnEmptyDescription()
        {
            ShowSaveEditDelete(102, "AstF.frmAstSettingPlace", "DELETE FROM AstAssetPlace; INSERT INTO AstAssetPlace (AssetPlaceCode, AssetPlaceDesc, PlaceLevel) VALUES (N'1', N'office', 1)",
                "Text_SnPlaceCodeF", "Text_SnPlaceDescF", "AssetPlaceCode, AssetPlaceDesc FROM AstAssetPlace");
        }

        [Fact]
        public void DepreciationRulesSaveTheirStructureAndMethodAndRefuseAnEmptyDescription()
        {
            ShowSaveEditDelete(103, "AstF.frmDepriciationRule", "DELETE FROM AstDepRule; INSERT INTO AstDepRule (RuleCode, RuleDesc, DepPercent, GroupId, DepId) VALUES (N'1', N'buildings', N'7', 1, 116)",
                "txtRuleCode", "txtRuleDesc", "RuleCode, RuleDesc, DepPercent, GroupId, DepId FROM AstDepRule", form =>
                {
                    Ui.Type(form, "txtDepPercent", "10");
                    foreach (var (box, text) in new[] { ("sbSelRuleGroup", "1"), ("sbDepreciationRuleMethod", "خط مستقیم") })
                    {
                        var search = (SearchBox)Ui.All(form).First(c => c.Name == box);
                        search.Focus();
                        search.Search(text, true);
                        Application.DoEvents();
                    }
                }, "|10|1|115");
        }

        [Fact]
        public void AssetHoldersSaveThePersonChosenAndRefuseAnEmptyStartDate()
        {
            Ui.Run(104, "AstF.frmAssetJamdar", (data, form, boxes) =>
            {
                const string select = "SELECT PersonID, StartDate, DisposeDate FROM AstAssetJamdar ORDER BY AssetJamdarId";
                Assert.Empty(boxes);
                Assert.Equal(1, ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.RowCount);

                Ui.Click(form, "btnBaseNew");
                var person = (SearchBox)Ui.All(form).First(c => c.Name == "PersonName");
                person.Focus();
                person.Search("علی رضایی", true);
                Application.DoEvents();
                Ui.Type(form, "txtEndDate", "1403/03/01");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Equal(new[] { "1|1401/01/01|" }, Ui.Rows(data, select));

                Ui.Type(form, "txtStartDate", "1402/02/01");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "1|1401/01/01|", "2|1402/02/01|1403/03/01" }, Ui.Rows(data, select));

                Ui.Type(form, "txtEndDate", "1404/04/01");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "1|1401/01/01|", "2|1402/02/01|1404/04/01" }, Ui.Rows(data, select));

                Ui.Click(form, "btnBaseDelete");
                Assert.Equal(new[] { "1|1401/01/01|" }, Ui.Rows(data, select));
                Assert.Equal(2, boxes.Count);
            }, "DELETE FROM AstAssetJamdar; INSERT INTO AstAssetJamdar (PersonID, StartDate) VALUES (1, N'1401/01/01')");
        }

        const string Assets = "DELETE FROM AstAssetVoucher; DELETE FROM AstWorkedPlane; DELETE FROM AstAsset;"
            + " INSERT INTO AstAsset (AssetCode, AssetDesc, CostCenterID, AssetPlaceID, DepId, MuchWorked) VALUES (N'1', N'lathe', 1, 1, 510, 100);"
            + " INSERT INTO AstAsset (AssetCode, AssetDesc, DepId) VALUES (N'2', N'press', 510)";

        [Fact]
        public void WorkedPlanAddsTheHoursToTheAssetsTotalAndWarnsBeforeTheRepair()
        {
            Ui.Run(105, "AstF.frmWorkedPlane", (data, form, boxes) =>
            {
                const string select = "SELECT AssetCode, WorkedDate, WorkedTime, MuchWorkedTotal, WorkedDesc FROM AstWorkedPlane JOIN AstAsset ON AstAsset.AssetID = AstWorkedPlane.AssetId ORDER BY WorkedPlaneId";
                Assert.Empty(boxes);
                Assert.Equal(1, ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.RowCount);

                // The form's controls go by the names that its designer gives them: the asset, time, date and description.
                Ui.Click(form, "btnBaseNew");
                var asset = (SearchBox)Ui.All(form).First(c => c.Name == "lBMuyBq3Qg");
                asset.Focus();
                asset.Search("1", true);
                Application.DoEvents();
                Ui.Type(form, "d9kuRYZg6Z", "10:20");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Single(Ui.Rows(data, select));

                Ui.Type(form, "ALyufkZhZC", "1402/02/01");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "1|1402/01/01|80:50|80:50|", "1|1402/02/01|10:20|91:10|" }, Ui.Rows(data, select));
                // The refusal of the empty date, then the warning: 100 hours to the repair, 91 done.
                Assert.Equal(2, boxes.Count);
                Assert.Contains(" 9 ", boxes[1]);

                Ui.Type(form, "VSsuatAiy5", "edited");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("1|1402/02/01|10:20|91:10|edited", Ui.Rows(data, select)[1]);

                Ui.Click(form, "btnBaseDelete");
                Assert.Single(Ui.Rows(data, select));
            }, Assets + "; INSERT INTO AstWorkedPlane (AssetId, WorkedDate, WorkedTime, MuchWorkedTotal) SELECT AssetID, N'1402/01/01', N'80:50', N'80:50' FROM AstAsset WHERE AssetCode = N'1'");
        }

        [Fact]
        public void ValueChangeSavesTheChosenAssetWhereItStandsAndRefusesAnEmptyDate()
        {
            Ui.Run(106, "AstF.frmIncDec", (data, form, boxes) =>
            {
                const string select = "SELECT VoucherNumber, VoucherTypeID, AssetCode, AstAssetVoucher.CostCenterID, AstAssetVoucher.AssetPlaceID, DisposeCost, VoucherDate, VoucherDesc FROM AstAssetVoucher JOIN AstAsset ON AstAsset.AssetID = AstAssetVoucher.AssetID ORDER BY VoucherHeaderId";
                Assert.Empty(boxes);
                Assert.Equal(1, ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.RowCount);
                // The voucher shown on opening keeps its number when it is edited.
                Ui.Type(form, "m_VoucherDesc", "seen");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "1|16013|2||||1402/01/01|seen" }, Ui.Rows(data, select));

                Ui.Click(form, "btnBaseNew");
                var asset = (SearchBox)Ui.All(form).First(c => c.Name == "m_AssetID");
                asset.Focus();
                asset.Search("1", true);
                Application.DoEvents();
                Ui.Type(form, "m_DisposeCost", "500");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Single(Ui.Rows(data, select));

                Ui.Type(form, "m_VoucherDatePersianEdit", "1402/03/01");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("2|16013|1|1|1|500|1402/03/01|", Ui.Rows(data, select)[1].Replace(".00", ""));

                Ui.Type(form, "m_VoucherDesc", "edited");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("2|16013|1|1|1|500|1402/03/01|edited", Ui.Rows(data, select)[1].Replace(".00", ""));

                Ui.Click(form, "btnBaseDelete");
                Assert.Single(Ui.Rows(data, select));
                Assert.Equal(2, boxes.Count);
            }, Assets + "; INSERT INTO AstAssetVoucher (VoucherNumber, VoucherDate, VoucherTypeID, AssetID) SELECT 1, N'1402/01/01', 16013, AssetID FROM AstAsset WHERE AssetCode = N'2'");
        }

        [Fact]
        public void DisposalTakesTheAssetOutOfTheListAndStartsTheNextVoucher()
        {
            Ui.Run(107, "AstF.frmAssetDispose", (data, form, boxes) =>
            {
                const string select = "SELECT VoucherNumber, VoucherTypeID, AssetCode, AstAssetVoucher.CostCenterID, DisposeCost, VoucherDate, VoucherDesc, YearID FROM AstAssetVoucher JOIN AstAsset ON AstAsset.AssetID = AstAssetVoucher.AssetID ORDER BY VoucherHeaderId";
                var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid");
                Assert.Empty(boxes);
                // The exclusions' tab: its voucher takes the asset out and has an amount.
                var tabs = (Janus.Windows.UI.Tab.UITab)Ui.All(form).First(c => c.Name == "uiTab1");
                Assert.Equal(0, grid.GridMain.RowCount);
                tabs.SelectedTab = tabs.TabPages.Cast<Janus.Windows.UI.Tab.UITabPage>().First(p => (string)p.Tag == "16007");
                Application.DoEvents();
                Assert.Equal(1, grid.GridMain.RowCount);

                Ui.Click(form, "btnBaseNew");
                var asset = (SearchBox)Ui.All(form).First(c => c.Name == "sbAsset");
                DataTable offered = asset.MethodGetData("");
                Assert.Equal(2, offered.Rows.Count);
                asset.RaiseSelected(offered.Select("AssetCode = '1'").CopyToDataTable());
                Ui.Type(form, "edtVoucherDesc", "scrapped");
                Ui.Type(form, "edtDisposeCost", "700");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Single(Ui.Rows(data, select));

                Ui.Type(form, "MedVoucherDate", "1402/04/01");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("2|16007|1|1|700|1402/04/01|scrapped|1", Ui.Rows(data, select)[1].Replace(".00", ""));
                Assert.Equal(2, grid.GridMain.RowCount);
                // Ready for the next voucher, where the disposed asset is no longer offered.
                Assert.Equal("3", Ui.All(form).First(c => c.Name == "edtAccVoucherNum").Text);
                Assert.Equal(new[] { "2" }, asset.MethodGetData("").Rows.Cast<DataRow>().Select(r => r["AssetCode"].ToString()));
                Assert.Single(boxes);
            }, Assets + "; INSERT INTO AstAsset (AssetCode, AssetDesc) VALUES (N'3', N'old'); INSERT INTO AstAssetVoucher (VoucherNumber, VoucherDate, VoucherTypeID, AssetID, YearID)"
                + " SELECT 1, N'1402/01/01', 16007, AssetID, 1 FROM AstAsset WHERE AssetCode = N'3'");
        }

        [Fact]
        public void GiftSavesThePersonAndTakesTheAssetOutAndRefusesNoPerson()
        {
            Ui.Run(108, "AstF.frmAssetGift", (data, form, boxes) =>
            {
                const string select = "SELECT VoucherTypeID, AssetCode, ConsumerID, AstAssetVoucher.CostCenterID, AstAssetVoucher.AssetPlaceID, VoucherDate, VoucherDesc FROM AstAssetVoucher JOIN AstAsset ON AstAsset.AssetID = AstAssetVoucher.AssetID";
                Assert.Empty(boxes);

                Ui.Click(form, "btnBaseNew");
                var asset = (SearchBox)Ui.All(form).First(c => c.Name == "sbAsset");
                DataTable offered = asset.MethodGetData("");
                asset.RaiseSelected(offered.Select("AssetCode = '1'").CopyToDataTable());
                Ui.Type(form, "cmbVoucherDate", "1402/05/01");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Empty(Ui.Rows(data, select));

                var person = (SearchBox)Ui.All(form).First(c => c.Name == "sbPersonFullName");
                person.Focus();
                person.Search("علی رضایی", true);
                Application.DoEvents();
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "16004|1|2|1|1|1402/05/01|اهدا" }, Ui.Rows(data, select));
                Assert.Equal(new[] { "2" }, asset.MethodGetData("").Rows.Cast<DataRow>().Select(r => r["AssetCode"].ToString()));

                Ui.Type(form, "cmbVoucherDate", "1402/05/02");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "16004|1|2|1|1|1402/05/02|اهدا" }, Ui.Rows(data, select));

                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, select));
                Assert.Equal(2, boxes.Count);
            }, Assets);
        }

        [Fact]
        public void SaleSavesItsAssetsRowsAndTakesThemOutAndRefusesNoBuyer()
        {
            Ui.Run(109, "AstF.AssetSale", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                // The master-detail form's commands and date box go by hidden names: they are found by their fields.
                Ui.Click(form, "btnNew");
                Ui.Field<Control>(form, "dpVoucherDate").Text = "1402/06/01";
                Ui.Type(form, "txtSalePrice", "900");
                var asset = (SearchBox)Ui.All(form).First(c => c.Name == "sbAsset");
                DataRow chosen = asset.MethodGetData("").Select("AssetCode = '1'").Single();
                DataTable rows = (DataTable)Ui.All(form).OfType<StringGridEX>().First().stringGrid.DataSource;
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "AssetId", "AssetCode", "AssetDesc", "OfficePrice", "FinalDepreciation", "EndPrice" })
                    row[column] = chosen[column == "AssetId" ? "AssetID" : column];
                rows.Rows.Add(row);
                Ui.Click(form, "btnSave");
                // Refused without its buyer: the form keeps the failure's message out of a box.
                Assert.Empty(boxes);
                Assert.Empty(Ui.Rows(data, "SELECT * FROM AstSaleHeader"));

                var buyer = (SearchBox)Ui.All(form).First(c => c.Name == "sbCustomer");
                buyer.Focus();
                buyer.Search("علی رضایی", true);
                Application.DoEvents();
                Ui.Click(form, "btnSave");
                Assert.Equal(new[] { "1|1402/06/01|900|2" }, Ui.Rows(data, "SELECT VoucherNumber, VoucherDate, CAST(SalePrice AS int), CustomerId FROM AstSaleHeader"));
                Assert.Equal(new[] { "1|1000|300|700" }, Ui.Rows(data, "SELECT AssetCode, CAST(AstSaleDetail.OfficePrice AS int), CAST(AstSaleDetail.FinalDepreciation AS int), CAST(EndPrice AS int) FROM AstSaleDetail JOIN AstAsset ON AstAsset.AssetID = AstSaleDetail.AssetId"));
                Assert.Equal(new[] { "2" }, asset.MethodGetData("").Rows.Cast<DataRow>().Select(r => r["AssetCode"].ToString()));
                Assert.Empty(boxes);
            }, Assets + "; DELETE FROM AstSaleDetail; DELETE FROM AstSaleHeader; UPDATE AstAsset SET OfficePrice = 1000, FinalDepreciation = 300");
        }

        [Fact]
        public void TransferKeepsWhereTheAssetStoodMovesItAndRefusesNoPlace()
        {
            Ui.Run(110, "AstF.frmAssetTransfer", (data, form, boxes) =>
            {
                const string select = "SELECT VoucherTypeID, VoucherDate, TrCostCenterCode, TrAssetPlaceDesc, TrConsumer, CostCenterID FROM AstAssetVoucher";
                const string where = "SELECT AssetCode, CostCenterID, AssetPlaceDesc FROM AstAsset JOIN AstAssetPlace ON AstAssetPlace.AssetPlaceID = AstAsset.AssetPlaceID";
                Assert.Empty(boxes);

                Ui.Click(form, "btnBaseNew");
                foreach (var (box, code) in new[] { ("sbAsset", "1"), ("sbCostCenter", "1001") })
                {
                    var search = (SearchBox)Ui.All(form).First(c => c.Name == box);
                    search.Focus();
                    search.Search(code, true);
                    Application.DoEvents();
                }
                Ui.Type(form, "edVoucherDate", "1402/07/01");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Empty(Ui.Rows(data, select));

                var place = (SearchBox)Ui.All(form).First(c => c.Name == "sbLastAssetPlace");
                place.Focus();
                place.Search("B", true);
                Application.DoEvents();
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "16010|1402/07/01|10|office|علی رضایی|2" }, Ui.Rows(data, select));
                Assert.Equal(new[] { "1|2|store" }, Ui.Rows(data, where));

                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, select));
                Assert.Equal(2, boxes.Count);
            }, Assets + "; DELETE FROM AstAssetPlace; INSERT INTO AstAssetPlace (AssetPlaceCode, AssetPlaceDesc, PlaceLevel) VALUES (N'A', N'office', 1), (N'B', N'store', 1);"
                + " UPDATE AstAsset SET UserID = 2, AssetPlaceID = (SELECT AssetPlaceID FROM AstAssetPlace WHERE AssetPlaceCode = N'A') WHERE AssetCode = N'1'");
        }

        [Fact]
        public void GroupsTakeAGroupUnderTheRootAndAChildWithItsDepreciationAndRefuseAnEmptyName()
        {
            Ui.Run(111, "AstF.frmAssetCategory", (data, form, boxes) =>
            {
                const string select = "SELECT c.AssetCategoryCode, c.AssetCategoryDesc, f.AssetCategoryCode, c.DepPercent FROM AstAssetCategory c LEFT JOIN AstAssetCategory f ON f.AssetCategoryId = c.AssetCategoryFatherId ORDER BY c.AssetCategoryId";
                Assert.Empty(boxes);
                var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid");
                Assert.Equal(1, grid.GridMain.RowCount);

                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "FLaypazir", "7");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Ui.Type(form, "FCoding1", "machines");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "0|گروه های دارایی||", "7|machines||" }, Ui.Rows(data, select));

                // Under the new group, a child group with its first depreciation.
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "FLaypazir", "71");
                Ui.Type(form, "FCoding1", "lathes");
                Ui.Type(form, "fDepPercent", "10");
                Ui.Type(form, "txtEnterDate", "1402/01/01");
                var method = (SearchBox)Ui.All(form).First(c => c.Name == "fEnterMethodId");
                method.Focus();
                method.Search("خط مستقیم", true);
                Application.DoEvents();
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("71|lathes|7|10", Ui.Rows(data, select)[2].Replace(".00", ""));
                Assert.Equal(new[] { "1402/01/01|6901|10" }, Ui.Rows(data, "SELECT EffectDate, DepId, CAST(DepPercent AS int) FROM AstAssetCategoryDep"));
                Assert.Single(boxes);
            }, "DELETE FROM AstAssetCategoryDep; DELETE FROM AstAssetCategory WHERE AssetCategoryId <> 0");
        }

        [Fact]
        public void RepairMakesTheNewAssetWithItsPropertiesAndRefusesAnEmptyDate()
        {
            Ui.Run(112, "AstF.frmZenleNiaRepair", (data, form, boxes) =>
            {
                const string select = "SELECT AssetCode, RepairDate, CAST(Price AS int), (SELECT AssetCode FROM AstAsset n WHERE n.AssetID = NewAssetId) FROM AstAssetRepair JOIN AstAsset ON AstAsset.AssetID = AstAssetRepair.AssetId";
                Assert.Empty(boxes);

                // The form's controls go by the names that its designer gives them: the asset, new asset code, price and repair date.
                Ui.Click(form, "btnBaseNew");
                var asset = (SearchBox)Ui.All(form).First(c => c.Name == "tEq7zLif4ZAtEtEBSC");
                asset.Focus();
                asset.Search("1", true);
                Application.DoEvents();
                Assert.Equal("3", Ui.All(form).First(c => c.Name == "PsxBLd4RUDIJODU0Bm").Text);
                Ui.Type(form, "LEKC3zxwc7UlTJklz8", "500");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Empty(Ui.Rows(data, select));

                Ui.Type(form, "PLOts4KP9hdeGp7vrH", "1402/03/01");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "1|1402/03/01|500|3" }, Ui.Rows(data, select));
                Assert.Equal(new[] { "colour|red" }, Ui.Rows(data, "SELECT PropertyDesc, InfoValue FROM AstAssetInfo JOIN AstAsset ON AstAsset.AssetID = AstAssetInfo.AssetId WHERE AssetCode = N'3'"));

                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, select));
                Assert.Equal(2, boxes.Count);
                Ui.Rows(data, "DELETE FROM AstAssetInfo; DELETE FROM AstAssetCategory WHERE AssetCategoryCode = N'9'");
            }, Assets + "; DELETE FROM AstAssetRepair; DELETE FROM AstAssetInfo; INSERT INTO AstAssetCategory (AssetCategoryCode, AssetCategoryDesc, CategoryTypeId) VALUES (N'9', N'machines', 141001);"
                + " UPDATE AstAsset SET DepId = 7, AssetsCategoryID = (SELECT AssetCategoryId FROM AstAssetCategory WHERE AssetCategoryCode = N'9');"
                + " INSERT INTO AstAssetInfo (AssetId, PropertyDesc, InfoValue, CommonTypeId, CommonId) SELECT AssetID, N'colour', N'red', 0, 0 FROM AstAsset WHERE AssetCode = N'1'");
        }
    

        [Fact]
        public void ReceiptFromOthersMakesOneAssetForEachOfItsQuantityAndRefusesAnEmptyDescription()
        {
            Ui.Run(113, "AstF.frmReciveFromOther", (data, form, boxes) =>
            {
                const string select = "SELECT VoucherTypeID, VoucherDate, AssetCode, AssetDesc, CAST(OfficePrice AS int), ReceiveDate, DepComputeDate FROM AstAssetVoucher JOIN AstAsset ON AstAsset.AssetID = AstAssetVoucher.AssetID ORDER BY AssetCode";
                Assert.Empty(boxes);

                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtAssetCode", "5");
                Ui.Type(form, "txtVoucherDate", "1402/08/01");
                Ui.Type(form, "txtReceiveDate", "1402/07/20");
                // Released after the 15th: depreciation counts from the next month.
                Ui.Type(form, "txtReleaseDate", "1402/07/20");
                Ui.Type(form, "txtQuantity", "2");
                Ui.Type(form, "BuyPrice", "1000");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Empty(Ui.Rows(data, select));

                // Two assets, the second under the next free code, each at half the price.
                Ui.Type(form, "txtAssetDesc", "chairs");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "16005|1402/08/01|5|chairs|500|1402/07/20|1402/08/01", "16005|1402/08/01|6|chairs|500|1402/07/20|1402/08/01" }, Ui.Rows(data, select));

                Ui.Type(form, "txtAssetDesc", "desks");
                Ui.Click(form, "btnBaseSave");
                Assert.Contains("16005|1402/08/01|5|desks|500|1402/07/20|1402/08/01", Ui.Rows(data, select));

                Ui.Click(form, "btnBaseDelete");
                Assert.Single(Ui.Rows(data, select));
                Assert.Equal(new[] { "1", "2", "6" }, Ui.Rows(data, "SELECT AssetCode FROM AstAsset ORDER BY AssetCode"));
                Assert.Equal(2, boxes.Count);
            }, Assets);
        }
    

        [Fact]
        public void ReceiptFromOthersSavesTheSellerAndTheConsumerEachFromItsOwnBox()
        {
            Ui.Run(113, "AstF.frmReciveFromOther", (data, form, boxes) =>
            {
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtAssetCode", "5");
                Ui.Type(form, "txtAssetDesc", "chairs");
                Ui.Type(form, "txtVoucherDate", "1402/08/01");
                // A quantity of 0 makes one asset.
                Ui.Type(form, "txtQuantity", "0");
                Ui.Type(form, "BuyPrice", "1000");
                // The first person is the seller, the second the consumer.
                var ids = new string[2];
                for (int i = 0; i < 2; i++)
                {
                    var box = Ui.Control<SearchBox>(form, i == 0 ? "srchSeller" : "ctrlsrchConsumer");
                    DataTable people = box.MethodGetData("");
                    box.RaiseSelected(people.AsEnumerable().Skip(i).Take(1).CopyToDataTable());
                    ids[i] = people.Rows[i][box.KeyFieldName].ToString();
                }
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { string.Join("|", ids) }, Ui.Rows(data, "SELECT SellerID, ConsumerID FROM AstAssetVoucher JOIN AstAsset ON AstAsset.AssetID = AstAssetVoucher.AssetID"));
                Assert.Empty(boxes);
            }, Assets);
        }


        [Fact]
        public void DepreciationComputesTheMonthsSharesShowsAndDeletesThemAndAsksForTheMonths()
        {
            Ui.Run(114, "AstF.frmComputeDepreciation", (data, form, boxes) =>
            {
                string[] months = Ui.Rows(data, "SELECT ComputeYearID FROM StfComputeYears ORDER BY ComputeYearID");
                const string select = "SELECT AssetCode, CAST(Amount AS int), CAST(FinalDepreciation AS int) FROM AstDepreciation JOIN AstAsset ON AstAsset.AssetID = AstDepreciation.AssetId ORDER BY DepreciationId";
                // The form's controls have hidden names: they are found by their fields.
                var grid = Ui.Field<CustomGrid>(form, "grdData");
                Assert.Equal(2, grid.GridMain.RowCount);
                var to = Ui.Field<SearchBox>(form, "toMonthSearchBox");
                System.Action<string> click = name => { Ui.Field<Button>(form, name).PerformClick(); Application.DoEvents(); };
                to.KeyValue = null;
                click("btnConfirm");
                Assert.Single(boxes);
                Assert.Empty(Ui.Rows(data, select));

                to.KeyValue = int.Parse(months[1]);
                click("btnConfirm");
                Assert.Equal(new[] { "1|12000|24000", "1|12000|24000" }, Ui.Rows(data, select));
                Assert.Equal("24000", grid.GridMain.GetRow(0).Cells["ComputedDepreciation"].Value.ToString().Replace(".00", ""));

                click("uiButton2");
                Form shown = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "frmCalcuteDepShow");
                Assert.Equal(2, Ui.All(shown).OfType<CustomGrid>().Single().GridMain.RowCount);
                shown.Close();

                click("cmdDelete");
                Assert.Empty(Ui.Rows(data, select));
                Assert.Equal(new[] { "0" }, Ui.Rows(data, "SELECT CAST(FinalDepreciation AS int) FROM AstAsset WHERE AssetCode = N'1'"));
                // The months' refusal, the question and the success of the computation and of the delete.
                Assert.Equal(5, boxes.Count);
                Ui.Rows(data, "DELETE FROM AstAssetCategoryDep; DELETE FROM AstAssetCategory WHERE AssetCategoryCode = N'9'; DELETE FROM StfComputeYears");
            },
            // A group at 12 % a year, straight; the asset bought for 1,200,000 counts from the first month.
            Assets + "; DELETE FROM AstDepreciation; DELETE FROM StfComputeYears; DELETE FROM AstAssetCategoryDep;"
                + " INSERT INTO StfComputeYears (ComputeYear, MonthNumber, DescMonth, StartDate, EndDate) VALUES (N'1405', N'1', N'farvardin', N'1405/01/01', N'1405/01/31'),"
                + " (N'1405', N'2', N'ordibehesht', N'1405/02/01', N'1405/02/31');"
                + " INSERT INTO AstAssetCategory (AssetCategoryCode, AssetCategoryDesc, DepPercent) VALUES (N'9', N'machines', 12);"
                + " INSERT INTO AstAssetCategoryDep (AssetCategoryId, EffectDate, DepId, DepPercent) SELECT AssetCategoryId, N'1405/01/01', 6901, 12 FROM AstAssetCategory WHERE AssetCategoryCode = N'9';"
                + " UPDATE AstAsset SET OfficePrice = 1200000, DepComputeDate = N'1405/01/01', AssetsCategoryID = (SELECT AssetCategoryId FROM AstAssetCategory WHERE AssetCategoryCode = N'9') WHERE AssetCode = N'1'", (System.Func<TData, object>)(data =>
            {
                // The session's computing year, as the login sets it, the first month, before the form opens with the session.
                data.MiddleLayer.GetSessionInfo(data.SessionId).ComputeYearId = int.Parse(Ui.Rows(data, "SELECT min(ComputeYearID) FROM StfComputeYears")[0]);
                return data;
            }));
        }
    

        [Fact]
        public void AssetVoucherSavesAnAssetWithItsHolderAndCostCentre()
        {
            List<string> boxes = Ui.Run(115, "AstF.frmAssetVoucher", (data, form, shown) =>
            {
                Assert.Empty(shown);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtAssetCode", "31");
                Ui.Type(form, "txtAssetDesc", "truck");
                Ui.Type(form, "txtVoucherDate", "1402/08/01");
                Ui.Control<SearchBox>(form, "sbJamdar").KeyValue = 1;
                Ui.Control<SearchBox>(form, "sbCostCenter").KeyValue = 1;
                // A quantity of 0 makes one asset, at the whole price.
                Ui.Type(form, "txtQuantity", "0");
                Ui.Type(form, "txtBuyPrice", "1000");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "16001|1402/08/01|1|1|31|truck|1000" }, Ui.Rows(data, "SELECT VoucherTypeID, VoucherDate, AssetJamdarId, AstAssetVoucher.CostCenterID, AssetCode, AssetDesc, CAST(OfficePrice AS int)"
                    + " FROM AstAssetVoucher JOIN AstAsset ON AstAsset.AssetID = AstAssetVoucher.AssetID"));
            }, Assets + "; DELETE FROM AstAssetJamdar; INSERT INTO AstAssetJamdar (PersonID, StartDate) VALUES (1, N'1402/01/01')");
            Assert.Empty(boxes);
        }
    

        [Fact]
        public void AssetVoucherSavesEachEditOfAPropertyOverTheLast()
        {
            Ui.Run(115, "AstF.frmAssetVoucher", (data, form, boxes) =>
            {
                // The group chosen again on the listed asset brings its properties into the grid.
                Ui.Choose(form, "sbAssetCat", "9");
                foreach (string colour in new[] { "blue", "green" })
                {
                    Ui.Cell(Ui.Control<Control>(form, "GridPropertyInfo"), 0, "InfoValue", colour);
                    Ui.Click(form, "btnBaseSave");
                    Assert.Equal(new[] { colour }, Ui.Rows(data, "SELECT InfoValue FROM AstAssetInfo"));
                }
                Assert.Empty(boxes);
            }, Assets + "; DELETE FROM AstAssetInfo; DELETE FROM AstAssetCategory WHERE AssetCategoryCode = N'9'; INSERT INTO AstAssetCategory (AssetCategoryCode, AssetCategoryDesc, AssetCategoryFatherId) VALUES (N'9', N'machines', 0);"
                + " INSERT INTO AstAssetVoucher (AssetID, VoucherTypeID, VoucherDate) SELECT AssetID, 16001, N'1402/08/01' FROM AstAsset WHERE AssetCode = N'1';"
                + " INSERT INTO AstAssetInfo (AssetId, PropertyDesc, InfoValue, CommonTypeId, CommonId) SELECT AssetID, N'colour', N'red', 0, 335 FROM AstAsset WHERE AssetCode = N'1'");
        }

        [Fact]
        public void AssetPartsFormSavesItsRecordOnAnAsset()
        {
            List<string> boxes = Ui.Run(116, "AstF.frmZenleNia", (data, form, shown) =>
            {
                Assert.Empty(shown);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtAssetCode", "41");
                Ui.Type(form, "txtAssetDesc", "engine");
                Ui.Type(form, "txtVoucherDate", "1402/08/01");
                Ui.Control<SearchBox>(form, "sbAssetCat").KeyValue = int.Parse(Ui.Rows(data, "SELECT AssetCategoryId FROM AstAssetCategory WHERE AssetCategoryCode = N'9'")[0]);
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "16001|41|engine|9" }, Ui.Rows(data, "SELECT VoucherTypeID, AssetCode, AssetDesc, AssetCategoryCode FROM AstAssetVoucher"
                    + " JOIN AstAsset ON AstAsset.AssetID = AstAssetVoucher.AssetID JOIN AstAssetCategory ON AstAssetCategory.AssetCategoryId = AstAsset.AssetsCategoryID"));
            }, Assets + "; DELETE FROM AstAssetCategory WHERE AssetCategoryCode = N'9'; INSERT INTO AstAssetCategory (AssetCategoryCode, AssetCategoryDesc, CategoryTypeId) VALUES (N'9', N'machines', 7001)");
            // The saved record's part quantity, bound again, marks the record changed: closing asks whether to leave it.
            Assert.Single(boxes);
        }
    

        [Fact]
        public void AssetPartsFormsLookupOnAPartsValueListsTheEntriesOfItsType()
        {
            Ui.Run(116, "AstF.frmZenleNia", (data, form, boxes) =>
            {
                // Presses the value button on a grid's first row and reads the lookup's list.
                string[] PressValueButton(Janus.Windows.GridEX.GridEX grid)
                {
                    grid.Row = 0;
                    typeof(Janus.Windows.GridEX.GridEX).GetMethod("OnColumnButtonClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(grid, new object[] { new Janus.Windows.GridEX.ColumnActionEventArgs(grid.RootTable.Columns["InfoValue"]) });
                    return Ui.Field<SearchBox>(form, "sbCommonInfo").MethodGetData("").AsEnumerable().Select(r => r["CommonDesc"].ToString()).ToArray();
                }
                // The form lists the one voucher it opens with, 16000; its asset's part is of the colours' type: its value's button opens the colours.
                Assert.Equal(new[] { "blue", "red" }, PressValueButton(Ui.Field<StringGridEX>(form, "dgvParts").stringGrid));

                // The general grid's value button opens the same lookup again (cleared first, so the click must set it).
                Ui.Field<SearchBox>(form, "sbCommonInfo").MethodGetData = null;
                Assert.Equal(new[] { "blue", "red" }, PressValueButton(Ui.Field<StringGridEX>(form, "dgvLandinger").stringGrid));
            }, Assets + "; DELETE FROM AstAssetInfo; DELETE FROM AstAssetCategory WHERE AssetCategoryCode = N'9'; DELETE FROM CommonInfo WHERE CommonCode IN (N'kind', N'colours', N'red', N'blue');"
                + " INSERT INTO CommonInfo (CommonCode, CommonDesc, CommonType) VALUES (N'kind', N'machines', 141002), (N'colours', N'colours', 0);"
                + " INSERT INTO CommonInfo (CommonCode, CommonDesc, CommonTypeId) SELECT N'red', N'red', CommonId FROM CommonInfo WHERE CommonCode = N'colours';"
                + " INSERT INTO CommonInfo (CommonCode, CommonDesc, CommonTypeId) SELECT N'blue', N'blue', CommonId FROM CommonInfo WHERE CommonCode = N'colours';"
                + " INSERT INTO AstAssetCategory (AssetCategoryCode, AssetCategoryDesc, CategoryTypeId) SELECT N'9', N'machines', CommonId FROM CommonInfo WHERE CommonCode = N'kind';"
                + " UPDATE AstAsset SET AssetsCategoryID = (SELECT AssetCategoryId FROM AstAssetCategory WHERE AssetCategoryCode = N'9') WHERE AssetCode = N'1';"
                + " INSERT INTO AstAssetVoucher (VoucherHeaderId, AssetID, VoucherTypeID, VoucherDate, MainPartQuantity) SELECT 16000, AssetID, 16001, N'1402/08/01', 1 FROM AstAsset WHERE AssetCode = N'1';"
                + " INSERT INTO AstAssetInfo (AssetId, PropertyDesc, InfoValue, CommonTypeId, CommonId) SELECT AssetID, N'colour', N'red', (SELECT CommonId FROM CommonInfo WHERE CommonCode = N'colours'),"
                + " (SELECT CommonId FROM CommonInfo WHERE CommonCode = N'red') FROM AstAsset WHERE AssetCode = N'1';"
                + " INSERT INTO AstAssetInfo (AssetId, PropertyDesc, InfoValue, CommonTypeId, CommonId) SELECT CommonId, N'colour', N'blue', (SELECT CommonId FROM CommonInfo WHERE CommonCode = N'colours'),"
                + " (SELECT CommonId FROM CommonInfo WHERE CommonCode = N'blue') FROM CommonInfo WHERE CommonCode = N'kind'");
        }

        [Fact]
        public void AssetBuyVoucherSavesListsEditsAndDeletesAPurchaseOfTwoAssetsAndRefusesNoDescription()
        {
            const string select = "SELECT VoucherTypeID, VoucherDate, AssetCode, AssetDesc, CAST(OfficePrice AS int) FROM AstAssetVoucher JOIN AstAsset ON AstAsset.AssetID = AstAssetVoucher.AssetID ORDER BY AssetCode";
            List<string> boxes = Ui.Run(117, "AstF.frmAssetBuyVoucher", (data, form, shown) =>
            {
                var grid = Ui.Control<CustomGrid>(form, "MainGrid");
                Assert.Empty(shown);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtAssetCode", "51");
                Ui.Type(form, "dtVoucherDate", "1402/08/01");
                Ui.Type(form, "txtQuantity", "2");
                Ui.Field<decimal[]>(form, "_costs")[5] = 1000;
                Ui.Click(form, "btnBaseSave");
                Assert.Single(shown);
                Assert.Empty(Ui.Rows(data, select));

                // Two assets, the second under the next free code, each at half the price; both listed.
                Ui.Type(form, "txtAssetDesc", "cars");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "16002|1402/08/01|51|cars|500", "16002|1402/08/01|52|cars|500" }, Ui.Rows(data, select));
                Assert.Equal(2, grid.GridMain.RowCount);

                Ui.Type(form, "txtAssetDesc", "vans");
                Ui.Click(form, "btnBaseSave");
                Assert.Contains("16002|1402/08/01|51|vans|500", Ui.Rows(data, select));

                Ui.Click(form, "btnBaseDelete");
                Assert.Single(Ui.Rows(data, select));

                // On the buy tab too, delete takes the voucher.
                Ui.Control<Janus.Windows.UI.Tab.UITab>(form, "tabMain").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "tabPageBuyInfo");
                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, select));
            }, Assets);
            // The refusal of the empty description, then each delete's confirmation.
            Assert.Equal(3, boxes.Count);
        }
    

        [Fact]
        public void AssetBuyVoucherWithTheCustodiansSettingListsItsAssetsCarAndEstate()
        {
            Ui.Run(117, "AstF.frmAssetBuyVoucher", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtAssetCode", "61");
                Ui.Type(form, "txtAssetDesc", "truck");
                Ui.Type(form, "dtVoucherDate", "1402/08/01");
                Ui.Click(form, "btnBaseSave");
                Ui.Query(data, "INSERT INTO AstAssetCar (AssetId, CarModel) SELECT AssetID, N'1400' FROM AstAsset WHERE AssetCode = N'61'");
                Ui.Click(form, "btnBaseRefresh");
                Assert.Equal("1400", Ui.Control<CustomGrid>(form, "MainGrid").GetCurrentRow(false)["CarModel"]);
                Assert.Empty(boxes);
            }, Assets + "; DELETE FROM AstAssetCar", (System.Func<TData, object>)(data =>
            {
                // The asset custodians' setting on, before the form opens with the session: the list shows each asset's car and estate.
                data.SysSetting.AstSetting.IsAminAmval = true;
                return data;
            }));
        }

        [Fact]
        public void AssetBuyVoucherWithTheCustodiansSettingSavesACarOnItsCarTab()
        {
            Ui.Run(117, "AstF.frmAssetBuyVoucher", (data, form, boxes) =>
            {
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtAssetCode", "71");
                // A group of the car kind shows the car tab.
                Ui.Control<SearchBox>(form, "sbAssetCategory").KeyValue = int.Parse(Ui.Rows(data, "SELECT AssetCategoryId FROM AstAssetCategory WHERE AssetCategoryCode = N'8'")[0]);
                Ui.Type(form, "txtAssetDesc", "cars");
                Ui.Type(form, "dtVoucherDate", "1402/08/01");
                Ui.Type(form, "txtQuantity", "2");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(2, Ui.Rows(data, "SELECT AssetID FROM AstAssetVoucher").Length);

                // The other asset chosen in the list and given a car on the car tab: the car tab's save makes its car row.
                var grid = Ui.Control<CustomGrid>(form, "MainGrid");
                grid.GridMain.Row = grid.GridMain.Row == 0 ? 1 : 0;
                Application.DoEvents();
                string assetCode = (string)grid.GetCurrentRow(false)["AssetCode"];
                Ui.Control<Janus.Windows.UI.Tab.UITab>(form, "tabMain").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "tabPageCar");
                Ui.Type(form, "txtCarModel", "1400");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { assetCode + "|1400" }, Ui.Rows(data, "SELECT AssetCode, CarModel FROM AstAssetCar JOIN AstAsset ON AstAsset.AssetID = AstAssetCar.AssetId"));
                Assert.Empty(boxes);
            }, Assets + "; DELETE FROM AstAssetCar; DELETE FROM AstAssetCategory WHERE AssetCategoryCode = N'8'; INSERT INTO AstAssetCategory (AssetCategoryCode, AssetCategoryDesc, CategoryTypeId) VALUES (N'8', N'cars', 141004)", (System.Func<TData, object>)(data =>
            {
                data.SysSetting.AstSetting.IsAminAmval = true;
                return data;
            }));
        }
    }
}
