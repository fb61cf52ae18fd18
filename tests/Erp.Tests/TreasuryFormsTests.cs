using System;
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
    /// The treasury forms (LansaRia) as the program opens them: from the main window by their
    /// SysForms rows, behind the licence check.
    /// </summary>
    public class TreasuryFormsTests
    {
        [Fact]
        public void TheInstallmentsOfARowAreAddedAndTheirDueDateFound()
        {
            string[] dates = null;
            string rasDate = null;
            List<string> boxes = Ui.Run(2402, "LansaRia.FrmRasGiri", (data, form) =>
            {
                var grid = Ui.Control<StringGridEX>(form, "gridRas").stringGrid;
                var table = (DataTable)grid.DataSource;
                // The row as the grid keeps it once a user types its date: the Gregorian date beside it.
                data.MiddleLayer.ShamsiToMiladi(data.SessionId, "1405/01/01", "MiladyDate", out string miladi);
                table.Rows.Add(1, "1405/01/01", miladi, 1000m);
                Application.DoEvents();
                Ui.Type(form, "txtBaseDate", "1405/01/01");
                Ui.Type(form, "txtInstallmentCount", "2");
                Ui.Type(form, "txtInstallmentPeriod", "30");
                Ui.Control<Button>(form, "btnInstallment").PerformClick();
                Application.DoEvents();
                rasDate = Ui.Control<Control>(form, "txtRasDate").Text;
                dates = table.Rows.Cast<DataRow>().Select(r => r["DateShamsi"].ToString()).ToArray();
            });
            Assert.Empty(boxes);
            Assert.Equal(new[] { "1405/01/01", "1405/01/31", "1405/02/30" }, dates);
            Assert.Equal("1405/01/31", rasDate);
        }
    
        [Fact]
        public void AWaysDescriptionIsSavedUnderItsWayAndAnEmptyOneRefused()
        {
            DataTable saved = null;
            int shown = -1;
            var boxes = Ui.Run(2403, "LansaRia.frmRpWayDesc", (data, form, boxes) =>
            {
                // As frmRPWay opens it for the header descriptions of way 7.
                shown = Ui.Control<CustomGrid>(form, "MainGrid").GridMain.RowCount;
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "Code", "2");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Ui.Type(form, "Description", "second");
                Ui.Click(form, "btnBaseSave");
                saved = Ui.Query(data, "SELECT RpWayId, IsHeaderDesc, Code FROM TrhRpWayDesc WHERE Description = N'second'");
            }, "DELETE FROM TrhRpWayDesc; INSERT INTO TrhRpWayDesc (RpWayId, IsHeaderDesc, Code, Description) VALUES (7, 1, N'1', N'seed'); INSERT INTO TrhRpWayDesc (RpWayId, IsHeaderDesc, Code, Description) VALUES (8, 1, N'1', N'other')", Ui.Session, true, 7, "شرح");
            Assert.Equal(1, shown);
            Assert.Single(boxes);
            Assert.Equal(1, saved.Rows.Count);
            Assert.Equal(7, Convert.ToInt32(saved.Rows[0]["RpWayId"]));
            Assert.True(Convert.ToBoolean(saved.Rows[0]["IsHeaderDesc"]));
        }
    
        [Fact]
        public void ADocumentsPaymentIsSharedOverItsVouchersAndSaved()
        {
            DataTable saved = null;
            int remain = -1, related = -1, sale = 0, doc = 0;
            var boxes = Ui.Run(2404, "LansaRia.frmPayment", (data, form, boxes) =>
            {
                // As a treasury document opens it for the 1000 it received from tafsili 9901.
                sale = Convert.ToInt32(Ui.Query(data, "SELECT max(SaleHeaderID) FROM SaleHeader").Rows[0][0]);
                try
                {
                    var grid = Ui.Control<CustomGrid>(form, "MainGrid").gridMain;
                    remain = grid.RowCount;
                    Ui.Control<CustomRadioButton>(form, "rbRelatedDocs").Checked = true;
                    Application.DoEvents();
                    related = grid.RowCount;
                    grid.GetRows()[0].IsChecked = true;
                    Ui.Click(form, "cmdSave");
                    saved = Ui.Query(data, "SELECT DocType, DocId, VoucherID, Mab FROM TrhPayment");
                    Assert.Equal("300", Ui.Control<Control>(form, "txtRemainMab").Text);
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhPayment; DELETE FROM TrhDocumentHeader WHERE DocumentHeaderID = " + doc + "; DELETE FROM SaleDetail WHERE SaleHeaderID = " + sale + "; DELETE FROM SaleHeader WHERE SaleHeaderID = " + sale);
                }
            }, "DELETE FROM TrhPayment; INSERT INTO SaleHeader (VoucherNumber, VoucherDate, VoucherTypeID, TafsiliId) VALUES (9901, N'1405/01/01', 1, 9901); "
                + "INSERT INTO SaleDetail (SaleHeaderID, RowMab) SELECT max(SaleHeaderID), 700 FROM SaleHeader; INSERT INTO TrhDocumentHeader (VoucherNumber, ReferHeaderId) SELECT 9901, max(SaleHeaderID) FROM SaleHeader", Ui.Session, 0, (Func<TData, object>)(d => doc = Convert.ToInt32(Ui.Query(d, "SELECT max(DocumentHeaderID) FROM TrhDocumentHeader").Rows[0][0])), 9901, "x", (decimal?)1000m, 1, "1405/01/01");
            Assert.Equal(new[] { "ثبت اطلاعات با موفقیت انجام شد." }, boxes);
            Assert.Equal(1, remain);
            Assert.Equal(1, related);
            Assert.Equal(1, saved.Rows.Count);
            Assert.Equal(0, Convert.ToInt32(saved.Rows[0]["DocType"]));
            Assert.Equal(sale, Convert.ToInt32(saved.Rows[0]["VoucherID"]));
            Assert.Equal(700m, Convert.ToDecimal(saved.Rows[0]["Mab"]));
        }
    
        [Fact]
        public void AnAccountBecomesAWayOfTheVoucherTypeAndIsEditedAndTakenAway()
        {
            DataTable added = null, edited = null, left = null;
            List<string> boxes = Ui.Run(2405, "LansaRia.frmRPWay", (data, form) =>
            {
                try
                {
                    Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnOneToLeft").PerformClick();
                    Application.DoEvents();
                    added = Ui.Query(data, "SELECT VoucherTypeId, RPWayCode, RPWayDesc FROM TrhRPWay");
                    Ui.Type(form, "txtRPWayDesc", "cash");
                    Ui.Click(form, "Command2");
                    edited = Ui.Query(data, "SELECT RPWayDesc FROM TrhRPWay");
                    Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnOneToRigth").PerformClick();
                    Application.DoEvents();
                    left = Ui.Query(data, "SELECT RPWayId FROM TrhRPWay");
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhRPWay; DELETE FROM AccAccount WHERE AccountCode = N'9901'");
                }
            }, "DELETE FROM TrhRPWay; INSERT INTO AccAccount (AccountCode, AccountFullCode, AccountDesc, AccountLevel) VALUES (N'9901', N'1019901', N'cash box', 3)");
            Assert.Empty(boxes);
            Assert.Equal(1, added.Rows.Count);
            Assert.Equal(2401, Convert.ToInt32(added.Rows[0]["VoucherTypeId"]));
            Assert.Equal("9901", added.Rows[0]["RPWayCode"]);
            Assert.Equal("cash", edited.Rows[0]["RPWayDesc"]);
            Assert.Equal(0, left.Rows.Count);
        }
    
        /// <summary>A command of a form whose key is hidden: the key is the placeholder of its number.</summary>
        static string Hidden(int Number) => Number.ToString("D32");

        /// <summary>The control that the form's field Name holds, where its name is hidden.</summary>

        [Fact]
        public void AnIssuedChequeIsPassedOnItsDateAndAnotherVoidedButNotWithoutADate()
        {
            int all = -1, pending = -1;
            DataTable cheques = null;
            List<string> boxes = Ui.Run(2406, "LansaRia.frmTrhDocumentPayment", (data, form) =>
            {
                try
                {
                    var grid = Ui.Field<CustomGrid>(form, "MainGrid");
                    all = grid.gridMain.RowCount;
                    Ui.Field<CustomRadioButton>(form, "rdoPending").Checked = true;
                    Application.DoEvents();
                    pending = grid.gridMain.RowCount;
                    // Refused: no date given.
                    Ui.Click(form, Hidden(98388));
                    Ui.Field<CustomMaskEdit>(form, "txtDate").Text = "1405/02/01";
                    Ui.Click(form, Hidden(98388));
                    grid.gridMain.Row = 0;
                    Ui.Click(form, Hidden(98586));
                    cheques = Ui.Query(data, "SELECT DocNum, PaymentStatId, PassDate, FalseDate FROM TrhCheckIssuanceDetail ORDER BY DocNum");
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhCheckIssuanceDetail; DELETE FROM TrhCheckIssuanceHeader");
                }
            }, "DELETE FROM TrhCheckIssuanceDetail; DELETE FROM TrhCheckIssuanceHeader; INSERT INTO TrhCheckIssuanceHeader (VoucherNumber, VoucherDate) VALUES (1, N'1405/01/05'); "
                + "INSERT INTO TrhCheckIssuanceDetail (CheckIssuanceHeaderID, DocNum, MaturityDate, DocPrice) SELECT max(CheckIssuanceHeaderID), N'501', N'1405/01/10', 100 FROM TrhCheckIssuanceHeader; "
                + "INSERT INTO TrhCheckIssuanceDetail (CheckIssuanceHeaderID, DocNum, MaturityDate, DocPrice) SELECT max(CheckIssuanceHeaderID), N'502', N'1405/01/20', 200 FROM TrhCheckIssuanceHeader");
            Assert.Equal(new[] { Hidden(96898) }, boxes);
            Assert.Equal(2, all);
            Assert.Equal(2, pending);
            Assert.Equal(1, Convert.ToInt32(cheques.Rows[0]["PaymentStatId"]));
            Assert.Equal("1405/02/01", cheques.Rows[0]["PassDate"]);
            Assert.Equal(2, Convert.ToInt32(cheques.Rows[1]["PaymentStatId"]));
            Assert.Equal("1405/02/01", cheques.Rows[1]["FalseDate"]);
        }
    
        [Fact]
        public void ADueChequeIsSettledOnItsDateAndThenListedAsPassed()
        {
            int inCirculation = -1, due = -1, passed = -1;
            DataTable cheques = null;
            List<string> boxes = Ui.Run(2407, "LansaRia.frmDailyDocumentPayment", (data, form) =>
            {
                try
                {
                    var grid = Ui.Field<CustomGrid>(form, "MainGrid").gridMain;
                    inCirculation = grid.RowCount;
                    Ui.Control<CustomRadioButton>(form, "CustomRadioButtonVosool").Checked = true;
                    Application.DoEvents();
                    due = grid.RowCount;
                    // Refused: no date given.
                    Ui.Click(form, "UCommandVosool");
                    Ui.Control<Control>(form, "UMaskEditReceivedDate").Text = "1405/02/01";
                    Ui.Click(form, "UCommandVosool");
                    Ui.Control<CustomRadioButton>(form, "CustomRadioButtonBargasht").Checked = true;
                    Application.DoEvents();
                    passed = grid.RowCount;
                    cheques = Ui.Query(data, "SELECT DocNum, PaymentStatId, PassDate FROM TrhCheckIssuanceDetail ORDER BY DocNum");
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhCheckIssuanceDetail; DELETE FROM TrhCheckIssuanceHeader");
                }
            }, "DELETE FROM TrhCheckIssuanceDetail; DELETE FROM TrhCheckIssuanceHeader; INSERT INTO TrhCheckIssuanceHeader (VoucherNumber, VoucherDate, YearId) VALUES (1, N'1405/01/05', 1); "
                + "INSERT INTO TrhCheckIssuanceDetail (CheckIssuanceHeaderID, DocNum, MaturityDate, DocPrice) SELECT max(CheckIssuanceHeaderID), N'601', N'1405/01/10', 100 FROM TrhCheckIssuanceHeader; "
                + "INSERT INTO TrhCheckIssuanceDetail (CheckIssuanceHeaderID, DocNum, MaturityDate, DocPrice) SELECT max(CheckIssuanceHeaderID), N'602', N'1499/01/01', 200 FROM TrhCheckIssuanceHeader");
            Assert.Equal(new[] { "ThisDataInput" }, boxes);
            Assert.Equal(2, inCirculation);
            Assert.Equal(1, due);
            Assert.Equal(1, passed);
            Assert.Equal(1, Convert.ToInt32(cheques.Rows[0]["PaymentStatId"]));
            Assert.Equal("1405/02/01", cheques.Rows[0]["PassDate"]);
            Assert.Equal(DBNull.Value, cheques.Rows[1]["PaymentStatId"]);
        }
    
        [Fact]
        public void AChequeBookOfTenLeavesIsPlacedOnAnAccountButNotWithoutOne()
        {
            DataTable saved = null;
            int refused = -1;
            string[] other = null;
            List<string> boxes = Ui.Run(2410, "LansaRia.frmCheckPlaceMent", (data, form) =>
            {
                try
                {
                    int account = Convert.ToInt32(Ui.Query(data, "SELECT max(BankAccountID) FROM ComBankAccount WHERE AccountNumber = N'77-1'").Rows[0][0]);
                    Ui.Click(form, "btnBaseSave");
                    refused = Ui.Query(data, "SELECT CheckPlaceMentId FROM TrhCheckPlaceMent").Rows.Count;
                    Ui.Control<SearchBox>(form, "sbBankAccount").KeyValue = account;
                    Ui.Type(form, "txtCheckDuration", "101");
                    Ui.Click(form, "btnBaseSave");
                    saved = Ui.Query(data, "SELECT BankAccountId, FromNumber, ToNumber, Count FROM TrhCheckPlaceMent");
                    // A book of another count keeps the last number typed when its first number is edited.
                    Ui.Click(form, "btnBaseNew");
                    Ui.Control<SearchBox>(form, "sbBankAccount").KeyValue = account;
                    Ui.Control<CustomComboBox>(form, "cmbFormatDuration").SelectedIndex = 4;
                    Ui.Type(form, "txtToDuration", "130");
                    Ui.Type(form, "txtCheckDuration", "121");
                    Ui.Click(form, "btnBaseSave");
                    other = Ui.Rows(data, "SELECT FromNumber, ToNumber FROM TrhCheckPlaceMent WHERE FromNumber = 121");
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhCheckPlaceMent; DELETE FROM ComBankAccount WHERE AccountNumber = N'77-1'");
                }
            }, "DELETE FROM TrhCheckPlaceMent; INSERT INTO ComBankAccount (AccountNumber) VALUES (N'77-1')");
            Assert.Equal(0, refused);
            Assert.Equal(1, saved.Rows.Count);
            Assert.Equal(101, Convert.ToInt32(saved.Rows[0]["FromNumber"]));
            Assert.Equal(110, Convert.ToInt32(saved.Rows[0]["ToNumber"]));
            Assert.Equal(10, Convert.ToInt32(saved.Rows[0]["Count"]));
            Assert.Equal(new[] { "121|130" }, other);
            Assert.Single(boxes);
        }
    
        [Fact]
        public void AFundIsSavedOnItsAccountAndItsHolderWithTheCurrencyTickedButNotWithoutAnAccount()
        {
            DataTable fund = null, holder = null, currencies = null, undated = null;
            int refused = -1;
            List<string> boxes = Ui.Run(2411, "LansaRia.frmTankhah", (data, form) =>
            {
                try
                {
                    Ui.Type(form, "txtMax", "5000");
                    Ui.Click(form, "btnBaseSave");
                    refused = Ui.Query(data, "SELECT TankhahId FROM TrhTankhah").Rows.Count;
                    Ui.Control<SearchBox>(form, "M4052").KeyValue = Convert.ToInt32(Ui.Query(data, "SELECT max(AccountID) FROM AccAccount WHERE AccountCode = N'9902'").Rows[0][0]);
                    Ui.Click(form, "btnBaseSave");
                    fund = Ui.Query(data, "SELECT TankhahId, MaxMojodi FROM TrhTankhah");
                    Ui.Control<Janus.Windows.UI.Tab.UITab>(form, "TebTatPage").SelectedIndex = 1;
                    Application.DoEvents();
                    Ui.Control<SearchBox>(form, "CmbUser").KeyValue = Convert.ToInt32(Ui.Query(data, "SELECT max(PersonId) FROM PersonCompnay WHERE PersonCode = N'T-1'").Rows[0][0]);
                    // Saved first with "no end date" ticked and no date, then given its end date.
                    var noDate = Ui.Control<CustomCheckBox>(form, "NoDate");
                    noDate.Focus();
                    noDate.Checked = true;
                    Ui.Click(form, "btnBaseSave");
                    undated = Ui.Query(data, "SELECT EndDateG FROM TrhTankhahDar");
                    Ui.Type(form, "LastDate", "1405/12/29");
                    var table = (DataTable)Ui.Control<StringGridEX>(form, "StringGridEX").stringGrid.DataSource;
                    table.Rows.Cast<DataRow>().First(r => r["CurrencyDesc"].ToString() == "دلار")["HasCurrency"] = true;
                    Ui.Click(form, "btnBaseSave");
                    holder = Ui.Query(data, "SELECT TankhahDarID, TrhTankhahID, EndDateG FROM TrhTankhahDar");
                    // The holder edited by ticking the rial alone, as a user ticks its cell.
                    var view = Ui.All(Ui.Control<StringGridEX>(form, "StringGridEX")).OfType<DataGridView>().First();
                    int Index(string name) => view.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as Janus.Windows.GridEX.GridEXColumn)?.DataMember == name).Index;
                    int rial = Enumerable.Range(0, view.RowCount).First(r => Convert.ToString(view[Index("CurrencyDesc"), r].Value) == "ریال");
                    view.CurrentCell = view[Index("HasCurrency"), rial];
                    view[Index("HasCurrency"), rial].Value = true;
                    Ui.Click(form, "btnBaseSave");
                    currencies = Ui.Query(data, "SELECT C.CurrencyDesc FROM TrhTankhahDarCurrency D JOIN ComCurrency C ON C.CurrencyID = D.CurrencyID ORDER BY C.CurrencyDesc");
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhTankhahDarCurrency; DELETE FROM TrhTankhahDar; DELETE FROM TrhTankhah; DELETE FROM AccAccount WHERE AccountCode = N'9902'; DELETE FROM PersonCompnay WHERE PersonCode = N'T-1'");
                }
            }, "INSERT INTO AccAccount (AccountCode, AccountFullCode, AccountDesc, AccountLevel) VALUES (N'9902', N'1019902', N'petty cash', 3); INSERT INTO PersonCompnay (PersonCode, PersonFName, PersonLName) VALUES (N'T-1', N'Ali', N'Rezaei')");
            Assert.Equal(0, refused);
            Assert.Equal(1, fund.Rows.Count);
            Assert.Equal(5000m, Convert.ToDecimal(fund.Rows[0]["MaxMojodi"]));
            Assert.Equal(DBNull.Value, undated.Rows[0]["EndDateG"]);
            Assert.Equal(1, holder.Rows.Count);
            Assert.Equal(fund.Rows[0]["TankhahId"].ToString(), holder.Rows[0]["TrhTankhahID"].ToString());
            Assert.Equal("1405/12/29", holder.Rows[0]["EndDateG"]);
            Assert.Equal(new[] { "دلار", "ریال" }, currencies.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Single(boxes);
        }
    
        [Fact]
        public void AVoidLeafOfAChequeBookIsTickedAndSaved()
        {
            int leaves = -1;
            DataTable voids = null;
            var boxes = Ui.Run(2408, "LansaRia.frmTrhCheckFalse", (data, form, boxes) =>
            {
                try
                {
                    // As the cheque books' form opens it for its current book.
                    var table = (DataTable)Ui.Field<StringGridEX>(form, "stringGridMain").stringGrid.DataSource;
                    leaves = table.Rows.Count;
                    table.Rows[2]["DocExist"] = true;
                    table.Rows[2]["FalseDate"] = "1405/03/01";
                    Ui.Click(form, "cmdExcell");
                    voids = Ui.Query(data, "SELECT CheckPlaceMentId, DocNum, FalseDate FROM TrhCheckFalse");
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhCheckFalse; DELETE FROM TrhCheckPlaceMent");
                }
            }, "DELETE FROM TrhCheckFalse; DELETE FROM TrhCheckPlaceMent; INSERT INTO TrhCheckPlaceMent (FromNumber, ToNumber, Count) VALUES (1001, 1010, 10)", Ui.Session, (Func<TData, object>)(d => Convert.ToInt32(Ui.Query(d, "SELECT max(CheckPlaceMentId) FROM TrhCheckPlaceMent").Rows[0][0])));
            Assert.Equal(new[] { "اطلاعات با موفقیت ذخیره شد" }, boxes);
            Assert.Equal(10, leaves);
            Assert.Equal(1, voids.Rows.Count);
            Assert.Equal(1003, Convert.ToInt32(voids.Rows[0]["DocNum"]));
            Assert.Equal("1405/03/01", voids.Rows[0]["FalseDate"]);
        }
    
        [Fact]
        public void AChequesEditedFrontTextIsKeptWhenPrintedAndAMissingLayoutRefused()
        {
            string payee = null;
            int cheques = -1;
            DataTable kept = null;
            var boxes = Ui.Run(2409, "LansaRia.frmTrhPrintCheck", (data, form, boxes) =>
            {
                try
                {
                    // As the cheques' voucher opens it for its cheques.
                    payee = Ui.Control<Control>(form, "txtPayTafsiliDesc").Text;
                    var grid = Ui.Control<CustomGrid>(form, "gheckDetail");
                    cheques = grid.gridMain.RowCount;
                    Ui.Type(form, "txtDescription", "rent of farvardin");
                    Ui.All(grid).OfType<Button>().First(b => b.Text == "چاپ").PerformClick();
                    Application.DoEvents();
                    kept = Ui.Query(data, "SELECT CheckIssuanceDetailID, FrontPersonDesc, Descriptions FROM TrhPrintChequeChage");
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhPrintChequeChage; DELETE FROM TrhCheckIssuanceDetail; DELETE FROM TrhCheckIssuanceHeader; DELETE FROM AccTafsili WHERE TafsiliCode = N'9902'");
                }
            }, "DELETE FROM TrhPrintChequeChage; DELETE FROM TrhCheckIssuanceDetail; DELETE FROM TrhCheckIssuanceHeader; INSERT INTO AccTafsili (TafsiliCode, TafsiliDesc) VALUES (N'9902', N'payee'); "
                + "INSERT INTO TrhCheckIssuanceHeader (VoucherNumber, VoucherDate, TafsiliID, Description) SELECT 1, N'1405/01/05', max(TafsiliId), N'rent' FROM AccTafsili; "
                + "INSERT INTO TrhCheckIssuanceDetail (CheckIssuanceHeaderID, DocNum, MaturityDate, DocPrice) SELECT max(CheckIssuanceHeaderID), N'701', N'1405/02/01', 1250000 FROM TrhCheckIssuanceHeader; "
                + "INSERT INTO TrhCheckIssuanceDetail (CheckIssuanceHeaderID, DocNum, MaturityDate, DocPrice) SELECT max(CheckIssuanceHeaderID), N'702', N'1405/03/01', 1250000 FROM TrhCheckIssuanceHeader", Ui.Session, (Func<TData, object>)(d => Convert.ToInt32(Ui.Query(d, "SELECT max(CheckIssuanceHeaderID) FROM TrhCheckIssuanceHeader").Rows[0][0])));
            Assert.Equal(new[] { "الگوی چاپ چک موجود نیست" }, boxes);
            Assert.Equal("payee", payee);
            Assert.Equal(2, cheques);
            Assert.Equal(1, kept.Rows.Count);
            Assert.Equal("payee", kept.Rows[0]["FrontPersonDesc"]);
            Assert.Equal("rent of farvardin", kept.Rows[0]["Descriptions"]);
        }

        [Fact]
        public void AnIssuedChequeIsPrintedOnItsBooksSavedLayoutWithItsAmountAtTheAmountsPlace()
        {
            // The layout as frmPrintCheck saves it (the amount's field dropped at (40, 30)), its issuance's cheque book's format.
            var layout = new CustomControls.PrintCheck.DesignPrintCheck();
            layout.AddItem(new CustomControls.PrintCheck.BaseItem { Name = "CheckAmount", Kind = CustomControls.PrintCheck.BaseItem.eKind.cNumber, Location = new System.Drawing.Point(40, 30), Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10) });
            string hex = BitConverter.ToString(System.Text.Encoding.UTF8.GetBytes(layout.GetXml().ToString())).Replace("-", "");
            System.Drawing.Bitmap page = null;
            var boxes = Ui.Run(2409, "LansaRia.frmTrhPrintCheck", (data, form, boxes) =>
            {
                try
                {
                    // Mono makes no page without a printer ("No printers are installed."): the preview's
                    // document draws its first page on a picture, as the preview asks it to.
                    Ui.Dialog(f => f is PrintPreviewDialog && page == null, f =>
                    {
                        var document = ((PrintPreviewDialog)f).Document;
                        var draw = (System.Drawing.Printing.PrintPageEventHandler)document.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).First(x => x.FieldType == typeof(System.Drawing.Printing.PrintPageEventHandler)).GetValue(document);
                        page = new System.Drawing.Bitmap(400, 200);
                        using (var g = System.Drawing.Graphics.FromImage(page))
                            draw(document, new System.Drawing.Printing.PrintPageEventArgs(g, new System.Drawing.Rectangle(0, 0, 400, 200), new System.Drawing.Rectangle(0, 0, 400, 200), null));
                        f.Close();
                    });
                    Ui.All(Ui.Control<CustomGrid>(form, "gheckDetail")).OfType<Button>().First(b => b.Text == "چاپ").PerformClick();
                    Application.DoEvents();
                }
                finally
                {
                    // Mono's printing status window, left open by the refusal.
                    Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(System.Windows.Forms.PrintControllerWithStatusDialog)).ToList().ForEach(f => f.Close());
                    Ui.Query(data, "DELETE FROM TrhCheckIssuanceDetail; DELETE FROM TrhCheckIssuanceHeader; DELETE FROM TrhCheckPlaceMent; DELETE FROM TrhCheckFormat WHERE CheckFormatDesc = N'melli'");
                }
            }, "DELETE FROM TrhCheckIssuanceDetail; DELETE FROM TrhCheckIssuanceHeader; DELETE FROM TrhCheckPlaceMent; "
                + "INSERT INTO TrhCheckFormat (CheckFormatDesc, ImageFile) VALUES (N'melli', 0x" + hex + "); "
                + "INSERT INTO TrhCheckPlaceMent (CheckFormatId, FromNumber, ToNumber, Count) SELECT max(CheckFormatId), 701, 710, 10 FROM TrhCheckFormat; "
                + "INSERT INTO TrhCheckIssuanceHeader (VoucherNumber, VoucherDate, CheckPlaceMentID) SELECT 1, N'1405/01/05', max(CheckPlaceMentId) FROM TrhCheckPlaceMent; "
                + "INSERT INTO TrhCheckIssuanceDetail (CheckIssuanceHeaderID, DocNum, MaturityDate, DocPrice) SELECT max(CheckIssuanceHeaderID), N'701', N'1405/02/01', 1250000 FROM TrhCheckIssuanceHeader", Ui.Session, (Func<TData, object>)(d => Convert.ToInt32(Ui.Query(d, "SELECT max(CheckIssuanceHeaderID) FROM TrhCheckIssuanceHeader").Rows[0][0])));
            // Mono's print status box is read as its page line is written: "Page" or "Page 1 of document".
            Assert.All(boxes, b => Assert.True(b.StartsWith("Page") || b == "No printers are installed.", b));
            // The amount, as the layout's item draws it in its box, and nothing else on the page.
            var expected = new System.Drawing.Bitmap(400, 200);
            using (var g = System.Drawing.Graphics.FromImage(expected))
                layout.Items.First().Draw(g, "1,250,000", layout.Items.First().Bounds);
            Assert.NotNull(page);
            var ink = Enumerable.Range(0, 400 * 200).Where(p => page.GetPixel(p % 400, p / 400).A != 0).ToList();
            Assert.NotEmpty(ink);
            Assert.All(ink, p => Assert.True(new System.Drawing.Rectangle(40, 30, 120, 20).Contains(p % 400, p / 400)));
            Assert.Equal(ink.Select(p => expected.GetPixel(p % 400, p / 400)), ink.Select(p => page.GetPixel(p % 400, p / 400)));
        }
            [Fact]
        public void AnOpeningBankDocumentIsSavedWithItsChequeAndItsPaymentWaysButNotAWayRowWithoutItsWay()
        {
            DataTable document = null, ways = null, refused = null;
            bool errorsShown = false;
            string remain = null;
            Form dialogShown = null;
            List<string> boxes = Ui.Run(2412, "LansaRia.frmFirstDocumentBank", (data, form) =>
            {
                try
                {
                    int way = Convert.ToInt32(Ui.Query(data, "SELECT max(RPWayId) FROM TrhRPWay").Rows[0][0]);
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnNew").Key);
                    var type = Ui.Field<SearchBox>(form, "sbVoucherType");
                    type.Focus();
                    type.RaiseSelected(new BaseOperationClass.Common.ComVoucherType(data.MiddleLayer).SelectRows(data.SessionId, null, "ComVoucherType.VoucherTypeID = 48"));
                    Application.DoEvents();
                    var rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                    DataRow row = rows.NewRow();
                    row["DocNum"] = "881";
                    row["DocPrice"] = 500m;
                    rows.Rows.Add(row);
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnSave").Key);
                    document = Ui.Query(data, "SELECT H.DocumentHeaderID, H.VoucherTypeID, D.DocNum, D.DocPrice FROM TrhDocumentHeader H JOIN TrhDocumentDetail D ON D.DocumentHeaderID = H.DocumentHeaderID WHERE H.VoucherTypeID = 48");
                    var tabs = Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "TabMain");
                    tabs.SelectedTab = tabs.TabPages[1];
                    Application.DoEvents();
                    Ui.Field<CustomGrid>(form, "GridTop").selectRow("DocumentHeaderID", Convert.ToInt32(document.Rows[0]["DocumentHeaderID"]));
                    Application.DoEvents();
                    // The payment ways' dialog, as its command opens it (modal): a row without its way refused, then saved with it.
                    Ui.Dialog(f => f is LansaRia.frmPaymentWay && dialogShown == null, ways_ =>
                    {
                        dialogShown = ways_;
                        var table = (DataTable)Ui.Field<StringGridEX>(ways_, "stringGridEX").stringGrid.DataSource;
                        DataRow wayRow = table.NewRow();
                        wayRow["Price"] = 300L;
                        table.Rows.Add(wayRow);
                        Ui.Click(ways_, "cmdSave");
                        refused = Ui.Query(data, "SELECT PaymentWayId FROM TrhPaymentWay");
                        errorsShown = Ui.Field<CustomGrid>(ways_, "ErrorGrid").Visible;
                        wayRow["RPWayId"] = way;
                        Ui.Click(ways_, "cmdSave");
                        ways = Ui.Query(data, "SELECT DocKind, VoucherHeaderId, RPWayId, Price FROM TrhPaymentWay");
                        remain = Ui.Field<CustomEdit>(ways_, "txtRemain").Text;
                        ways_.Close();
                    });
                    Ui.Click(form, "cmdPaymentInfo");
                    // A closed modal form is the opener's to dispose.
                    dialogShown?.Dispose();
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhPaymentWay; DELETE FROM TrhDocumentDetail WHERE DocumentHeaderID IN (SELECT DocumentHeaderID FROM TrhDocumentHeader WHERE VoucherTypeID = 48); DELETE FROM TrhDocumentHeader WHERE VoucherTypeID = 48; DELETE FROM TrhRPWay");
                }
            }, "DELETE FROM TrhRPWay; INSERT INTO TrhRPWay (VoucherTypeId, RPWayCode, RPWayDesc) VALUES (48, N'1', N'bank')");
            Assert.Equal(new[] { "سند مالی تایید گردیده است.\nامکان ثبت وجود ندارد.\nبا اعلام واحد حسابداری امکان تغییر به عدم تایید وجود دارد.", "ذخیره شد" }, boxes);
            Assert.Equal(1, document.Rows.Count);
            Assert.Equal(48, Convert.ToInt32(document.Rows[0]["VoucherTypeID"]));
            Assert.Equal(500m, Convert.ToDecimal(document.Rows[0]["DocPrice"]));
            Assert.Equal(0, refused.Rows.Count);
            Assert.True(errorsShown);
            Assert.Equal(1, ways.Rows.Count);
            Assert.Equal(2, Convert.ToInt32(ways.Rows[0]["DocKind"]));
            Assert.Equal(document.Rows[0]["DocumentHeaderID"].ToString(), ways.Rows[0]["VoucherHeaderId"].ToString());
            Assert.Equal(300m, Convert.ToDecimal(ways.Rows[0]["Price"]));
            // The document's 500 less the rows' 300.
            Assert.Equal("200", remain);
        }
        
        [Fact]
        public void AChequesCirculationListsTheDocumentsThatHoldIt()
        {
            int rows = -1;
            string number = null;
            var boxes = Ui.Run(2413, "LansaRia.FrmCheckGardesh", (data, form, boxes) =>
            {
                try
                {
                    // As a treasury document opens it for the cheque of its current row.
                    rows = Ui.Field<CustomGrid>(form, "g1").gridMain.RowCount;
                    number = Ui.Field<CustomEdit>(form, "txtDocNum").Text;
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhDocumentDetail WHERE ChequeID IN (9877, 9878); DELETE FROM TrhDocumentHeader WHERE VoucherNumber IN (9801, 9802)");
                }
            }, "INSERT INTO TrhDocumentHeader (VoucherNumber, VoucherDate, VoucherTypeID) VALUES (9801, N'1405/01/05', 48); INSERT INTO TrhDocumentHeader (VoucherNumber, VoucherDate, VoucherTypeID) VALUES (9802, N'1405/02/05', 48); "
                + "INSERT INTO TrhDocumentDetail (DocumentHeaderID, ChequeID, DocNum) SELECT DocumentHeaderID, 9877, N'881' FROM TrhDocumentHeader WHERE VoucherNumber IN (9801, 9802); "
                + "INSERT INTO TrhDocumentDetail (DocumentHeaderID, ChequeID, DocNum) SELECT DocumentHeaderID, 9878, N'882' FROM TrhDocumentHeader WHERE VoucherNumber = 9801", Ui.Session, 9877, "881", "1405/03/01");
            Assert.Empty(boxes);
            Assert.Equal(2, rows);
            Assert.Equal("881", number);
        }

        [Fact]
        public void ACashBoxIsSavedOnItsAccountAndItsCashierWithTheCurrencyTickedButNotWithoutAnAccount()
        {
            DataTable cash = null, cashier = null, currencies = null, edited = null;
            int refused = -1, left = -1, orphan = -1;
            List<string> boxes = Ui.Run(2414, "LansaRia.frmCash", (data, form) =>
            {
                try
                {
                    // A cashier is refused while there is no cash box to own it.
                    Ui.Control<Janus.Windows.UI.Tab.UITab>(form, "tabMain").SelectedIndex = 1;
                    Application.DoEvents();
                    Ui.Type(form, "meEndDate", "1405/12/29");
                    Ui.Click(form, "btnBaseSave");
                    orphan = Ui.Query(data, "SELECT CashierID FROM TrhCashier").Rows.Count;
                    Ui.Control<Janus.Windows.UI.Tab.UITab>(form, "tabMain").SelectedIndex = 0;
                    Application.DoEvents();
                    Ui.Type(form, "edtPersianTitle", "Main cash");
                    Ui.Click(form, "btnBaseSave");
                    refused = Ui.Query(data, "SELECT CashId FROM TrhCash").Rows.Count;
                    Ui.Control<SearchBox>(form, "sbAccount1").KeyValue = Convert.ToInt32(Ui.Query(data, "SELECT max(AccountID) FROM AccAccount WHERE AccountCode = N'9903'").Rows[0][0]);
                    Ui.Click(form, "btnBaseSave");
                    cash = Ui.Query(data, "SELECT CashId, PersianTitle, IsCashPayment FROM TrhCash");
                    Ui.Control<Janus.Windows.UI.Tab.UITab>(form, "tabMain").SelectedIndex = 1;
                    Application.DoEvents();
                    Ui.Control<SearchBox>(form, "sbWorkUnit").KeyValue = Convert.ToInt32(Ui.Query(data, "SELECT max(PersonId) FROM PersonCompnay WHERE PersonCode = N'C-1'").Rows[0][0]);
                    Ui.Type(form, "meEndDate", "1405/12/29");
                    var table = (DataTable)Ui.Control<StringGridEX>(form, "sgCurrency").stringGrid.DataSource;
                    table.Rows.Cast<DataRow>().First(r => r["CurrencyDesc"].ToString() == "دلار")["HasCurrency"] = true;
                    Ui.Click(form, "btnBaseSave");
                    cashier = Ui.Query(data, "SELECT CashierID, CashId, EndDate FROM TrhCashier");
                    currencies = Ui.Query(data, "SELECT C.CurrencyDesc, D.CashierCurrencyID FROM TrhCashierCurrency D JOIN ComCurrency C ON C.CurrencyID = D.CurrencyID JOIN TrhCashier R ON R.CashierID = D.CashierID");
                    // The cashier edited: the rial ticked as well, the dollar's row keeping its key.
                    var view = Ui.All(Ui.Control<StringGridEX>(form, "sgCurrency")).OfType<DataGridView>().First();
                    int Index(string name) => view.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as Janus.Windows.GridEX.GridEXColumn)?.DataMember == name).Index;
                    int column = Index("HasCurrency");
                    int rial = Enumerable.Range(0, view.RowCount).First(r => Convert.ToString(view[Index("CurrencyDesc"), r].Value) == "ریال");
                    view.CurrentCell = view[column, rial];
                    view[column, rial].Value = true;
                    Ui.Click(form, "btnBaseSave");
                    edited = Ui.Query(data, "SELECT C.CurrencyDesc, D.CashierCurrencyID FROM TrhCashierCurrency D JOIN ComCurrency C ON C.CurrencyID = D.CurrencyID ORDER BY C.CurrencyDesc");
                    Ui.Click(form, "btnBaseDelete");
                    left = Ui.Query(data, "SELECT CashierID FROM TrhCashier").Rows.Count;
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhCashierCurrency; DELETE FROM TrhCashier; DELETE FROM TrhCash; DELETE FROM AccAccount WHERE AccountCode = N'9903'; DELETE FROM PersonCompnay WHERE PersonCode = N'C-1'");
                }
            }, "INSERT INTO AccAccount (AccountCode, AccountFullCode, AccountDesc, AccountLevel) VALUES (N'9903', N'1019903', N'cash', 3); INSERT INTO PersonCompnay (PersonCode, PersonFName, PersonLName) VALUES (N'C-1', N'Reza', N'Karimi')");
            Assert.Equal(0, refused);
            Assert.Equal(1, cash.Rows.Count);
            Assert.Equal("Main cash", cash.Rows[0]["PersianTitle"]);
            // A new cash box starts as a payment box.
            Assert.True(Convert.ToBoolean(cash.Rows[0]["IsCashPayment"]));
            Assert.Equal(1, cashier.Rows.Count);
            Assert.Equal(cash.Rows[0]["CashId"].ToString(), cashier.Rows[0]["CashId"].ToString());
            Assert.Equal("1405/12/29", cashier.Rows[0]["EndDate"]);
            Assert.Equal(new[] { "دلار" }, currencies.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal(new[] { "دلار", "ریال" }, edited.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal(currencies.Rows[0][1].ToString(), edited.Rows[0][1].ToString());
            Assert.Equal(0, left);
            Assert.Equal(0, orphan);
            // The two refusals and the question before the delete.
            Assert.Equal(3, boxes.Count);
        }

        [Fact]
        public void AReturnedChequesDocumentIsSavedEditedAndDeletedButNotWithoutItsCashier()
        {
            DataTable refused = null, saved = null, edited = null, deleted = null, bank = null;
            bool stayedNew = false;
            List<string> boxes = Ui.Run(2421, "LansaRia.frmReceiptReject", (data, form) =>
            {
                try
                {
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnNew").Key);
                    Ui.Field<SearchBox>(form, "sbVoucherType").RaiseSelected(new BaseOperationClass.Common.ComVoucherType(data.MiddleLayer).SelectRows(data.SessionId, null, "ComVoucherType.VoucherTypeID = 66"));
                    var rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                    DataRow row = rows.NewRow();
                    row["ChequeID"] = Ui.Query(data, "SELECT ChequeId FROM TrhDocumentCheque WHERE DocNum = N'7771'").Rows[0][0];
                    row["DocNum"] = "7771";
                    row["DocPrice"] = 900m;
                    row["DetailDesc"] = "returned";
                    rows.Rows.Add(row);
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnSave").Key);
                    // Type 66 names its cashier: without one the document stays new and unsaved.
                    refused = Ui.Query(data, "SELECT DocumentHeaderID FROM TrhDocumentHeader WHERE VoucherTypeID = 66");
                    stayedNew = ((BaseF2.frmMasterDetail)form).FormStat == BaseF2.frmMasterDetail.eFormStat.fsNew;
                    Ui.Field<SearchBox>(form, "sbCashierCurrency").RaiseSelected(new BaseOperationClass.Trh.TrhCashierCurrency(data.MiddleLayer).ShowForDocumentVoucher(data.SessionId, null));
                    // The bank account is found by its tafsili's code; the document takes the account and its tafsili from the chosen row.
                    Ui.Field<SearchBox>(form, "sbBankAccount").Search("B7001", true);
                    bank = Ui.Query(data, "SELECT B.BankAccountID, T.TafsiliId FROM ComBankAccount B JOIN AccTafsili T ON T.TafsiliCode = B.TafsiliCode WHERE B.TafsiliCode = N'B7001'");
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnSave").Key);
                    saved = Ui.Query(data, "SELECT H.DocumentHeaderID, H.VoucherTypeID, H.ToCashierCurrencyID, H.BankAccountID, H.TafsiliId, D.ChequeID, D.DocPrice FROM TrhDocumentHeader H JOIN TrhDocumentDetail D ON D.DocumentHeaderID = H.DocumentHeaderID WHERE H.VoucherTypeID = 66");
                    Ui.Type(form, "txtVoucherDesc", "sent back");
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnSave").Key);
                    edited = Ui.Query(data, "SELECT VoucherDesc FROM TrhDocumentHeader WHERE VoucherTypeID = 66");
                    // Chosen in the list and deleted once the user confirms.
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnRefresh").Key);
                    Ui.Field<CustomGrid>(form, "GridTop").selectRow("DocumentHeaderID", Convert.ToInt32(saved.Rows[0]["DocumentHeaderID"]));
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnDelete").Key);
                    deleted = Ui.Query(data, "SELECT DocumentHeaderID FROM TrhDocumentHeader WHERE VoucherTypeID = 66 AND isnull(IsDeleted, 0) = 0");
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhDocumentDetail WHERE DocumentHeaderID IN (SELECT DocumentHeaderID FROM TrhDocumentHeader WHERE VoucherTypeID = 66); DELETE FROM TrhDocumentHeader WHERE VoucherTypeID = 66; DELETE FROM TrhDocumentCheque WHERE DocNum = N'7771'; DELETE FROM TrhCashierCurrency WHERE CashierID = 7701; DELETE FROM ComBankAccount WHERE TafsiliCode = N'B7001'; DELETE FROM AccTafsili WHERE TafsiliCode = N'B7001'");
                }
            }, "INSERT INTO TrhDocumentCheque (DocNum, DocPrice, MaturityDate, VoucherTypeID) VALUES (N'7771', 900, N'1405/02/01', 66); INSERT INTO TrhCashierCurrency (CashierID, IsDocument) VALUES (7701, 1); "
                + "INSERT INTO AccTafsili (TafsiliCode, TafsiliDesc) VALUES (N'B7001', N'bank account'); INSERT INTO ComBankAccount (AccountNumber, TafsiliCode) VALUES (N'7001', N'B7001')");
            Assert.Equal(new[] { "سند به طور کامل از سيستم حذف خواهد شد و شما دوباره امکان دسترسي به اطلاعات سند را نخواهيد داشت.آيا مطمئن هستيد؟" }, boxes);
            Assert.Equal(0, refused.Rows.Count);
            Assert.True(stayedNew);
            Assert.Equal(1, saved.Rows.Count);
            Assert.NotEqual(DBNull.Value, saved.Rows[0]["ToCashierCurrencyID"]);
            Assert.Equal(saved.Rows[0]["BankAccountID"].ToString(), bank.Rows[0]["BankAccountID"].ToString());
            Assert.Equal(saved.Rows[0]["TafsiliId"].ToString(), bank.Rows[0]["TafsiliId"].ToString());
            Assert.Equal("900", Convert.ToInt32(saved.Rows[0]["DocPrice"]).ToString());
            Assert.Equal("sent back", edited.Rows[0][0]);
            Assert.Equal(0, deleted.Rows.Count);
        }

        /// <summary>
        /// A returned cheques document takes a payment order's way, places, cashier and description when the
        /// order is picked, and is locked to them.
        /// </summary>
        [Fact]
        public void AReturnedChequesDocumentTakesAPaymentOrdersWayAndPlaces()
        {
            List<string> boxes = Ui.Run(2421, "LansaRia.frmReceiptReject", (data, form) =>
            {
                try
                {
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnNew").Key);
                    Ui.Field<SearchBox>(form, "sbVoucherType").RaiseSelected(new BaseOperationClass.Common.ComVoucherType(data.MiddleLayer).SelectRows(data.SessionId, null, "ComVoucherType.VoucherTypeID = 66"));
                    Ui.Field<SearchBox>(form, "sbRecPay").RaiseSelected(new BaseOperationClass.Trh.TrhRecPayOrder(data.MiddleLayer).SelectForVoucherType(data.SessionId, 66, null));
                    Assert.Equal("order way", Ui.Field<SearchBox>(form, "sbRpWay").Desc1Value);
                    Assert.Equal("F5", Ui.Field<SearchBox>(form, "sbPlace5").Desc1Value);
                    // The document is bound to the order: its way and places are locked to the order's.
                    Assert.False(Ui.Field<SearchBox>(form, "sbRpWay").Enabled || Ui.Field<SearchBox>(form, "sbPlace5").Enabled);
                    Assert.Equal("main cashier", Ui.Field<SearchBox>(form, "sbCashierCurrency").Desc1Value);
                    Assert.Equal("paid back", Ui.Field<Control>(form, "txtVoucherDesc").Text);
                }
                finally { Ui.Query(data, "DELETE FROM TrhRecPayOrder"); }
            }, "INSERT INTO TrhRecPayOrder (VoucherNumber, VoucherTypeId, VoucherDesc, Price, RpWayId, RPWayDesc, HasFifth, HasSixth, FifthId, Place5Code, ToCashierCurrencyID, CashierFullName) "
                + "VALUES (1, 66, N'paid back', 900, 1, N'order way', 1, 0, 5, N'F5', 1, N'main cashier')");
            Assert.Empty(boxes);
        }

        [Fact]
        public void ACurrencyRateIsSavedEditedDeletedAndAnEmptyOneRefused()
        {
            DataTable rates = null, edited = null, deleted = null;
            int before = 0;
            List<string> boxes = Ui.Run(2401, "LansaRia.frmCurrencyRate", (data, form) =>
            {
                before = Ui.Query(data, "SELECT CurrencyRateID FROM TrhCurrencyRate").Rows.Count;
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtRate", "1");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(before, Ui.Query(data, "SELECT CurrencyRateID FROM TrhCurrencyRate").Rows.Count);
                Ui.Control<SearchBox>(form, "txtCurrency1").Search("دلار", true);
                Ui.Control<SearchBox>(form, "txtCurrency2").Search("ریال", true);
                Ui.Control<Control>(form, "txtRate").Text = "500000";
                Ui.Control<Control>(form, "mskDate").Text = "1405/01/10";
                Ui.Click(form, "btnBaseSave");
                rates = Ui.Query(data, "SELECT CurrencyID, ToCurrencyID, Rate FROM TrhCurrencyRate WHERE RateDate = N'1405/01/10'");
                Ui.Type(form, "txtRate", "600000");
                Ui.Click(form, "btnBaseSave");
                edited = Ui.Query(data, "SELECT Rate FROM TrhCurrencyRate WHERE RateDate = N'1405/01/10'");
                Ui.Click(form, "btnBaseDelete");
                deleted = Ui.Query(data, "SELECT Rate FROM TrhCurrencyRate WHERE RateDate = N'1405/01/10'");
            });
            Assert.Equal(1, rates.Rows.Count);
            Assert.Equal(500000m, Convert.ToDecimal(rates.Rows[0]["Rate"]));
            Assert.Equal(600000m, Convert.ToDecimal(edited.Rows[0]["Rate"]));
            Assert.Equal(0, deleted.Rows.Count);
            // The refusal of the empty currencies, then the delete's confirmation.
            Assert.Equal(2, boxes.Count);
        }
    
        [Fact]
        public void AnOpeningBalanceOfABankAccountIsSavedUnderTheSessionsYear()
        {
            string[] saved = null;
            int listed = -1;
            string[] refers = null;
            List<string> boxes = Ui.Run(2415, "LansaRia.frmFirstVoucher", (data, form) =>
            {
                try
                {
                    Ui.Click(form, "btnBaseNew");
                    // The account found by its number, as typed in the box: the base form's refer search
                    // runs first, over the view vwReferDetail (a voucher type is confirmed), then the tab's list.
                    Ui.Dialog(f => f is FrmSearchBox, f =>
                    {
                        refers = ((DataView)Ui.Field<CustomGrid>(f, "gridMain").DataSource).Cast<DataRowView>().Select(r => r["VoucherTypeId"] + "|" + r["EntityCaption"]).ToArray();
                        Ui.All(f).OfType<Button>().First(b => b.Text == "تایید").PerformClick();
                    });
                    var refer = Ui.Field<SearchBox>(form, "sbRefer");
                    refer.Focus();
                    refer.Search("0101010101", false);
                    Ui.Type(form, "txtFirstPrice", "2500");
                    Ui.Click(form, "btnBaseSave");
                    saved = Ui.Rows(data, "SELECT YearID, BankAccountID, FirstPrice FROM TrhFirstBankAccount");
                    // The list filters the year by the column that hidden 43092 names: it shows none.
                    listed = Ui.Control<CustomGrid>(form, "MainGrid").GridMain.RowCount;
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhFirstBankAccount");
                }
            });
            Assert.Empty(boxes);
            Assert.Contains("2401|دریافت", refers);
            Assert.Equal(new[] { "1|1|2500.0000" }, saved);
            Assert.Equal(0, listed);
        }

        [Fact]
        public void AChequeIssuancesPayeesAreSavedForItsDiskUnderTheIssuance()
        {
            string[] saved = null;
            string amount = null;
            List<string> boxes = Ui.Run(2416, "LansaRia.frmCheckIssuanceDisket", (data, form) =>
            {
                try
                {
                    // As frmCheckIssuance opens it for issuance 7 on cheque book 1, of 1500 in all.
                    var payees = (DataTable)Ui.Field<StringGridEX>(form, "StringGrid").stringGrid.DataSource;
                    DataRow row = payees.NewRow();
                    row["TafsiliId"] = 1;
                    row["AccountNumber"] = "0202";
                    row["Price"] = 1500m;
                    row["CheckNumber"] = "881";
                    payees.Rows.Add(row);
                    amount = Ui.Field<CustomEdit>(form, "CE_AmountPrices").Value;
                    // The letter's command saves the payees alone.
                    Ui.Field<Button>(form, "BTN_CallLetter").PerformClick();
                    Application.DoEvents();
                    saved = Ui.Rows(data, "SELECT CheckIssuanceHeaderId, TafsiliId, AccountNumber, Price, CheckNumber FROM TrhCheckIssuanceDisket");
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhCheckIssuanceDisket");
                }
            }, null, Ui.Session, 7, 1, 1500m);
            Assert.Equal(new[] { CustomControls.Common.LangResource.eLangResource.SaveSuccess }, boxes);
            Assert.Equal("1500", amount);
            Assert.Equal(new[] { "7|1|0202|1500.0000|881" }, saved);
        }

        [Fact]
        public void AChequeIssuancesDiskIsWrittenForTheChequeBookAndPayeeChosenInItsLookups()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "chequedisk" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            string representative = null;
            string layout = "<FormatBank><FormatFileName>cheques</FormatFileName><File><Index>0</Index><FileName>cheques.txt</FileName>"
                + "<Line><Index>0</Index><Kind>1</Kind><Seperator>,</Seperator><Item><GridFieldName>__count</GridFieldName></Item></Line>"
                + "<Line><Index>1</Index><Kind>2</Kind><Seperator>,</Seperator><Item><GridFieldName>accountno_</GridFieldName><Length>10</Length></Item><Item><GridFieldName>ElementValue</GridFieldName></Item></Line></File></FormatBank>";
            string hex = BitConverter.ToString(Types.CommonTask.Compress(System.Text.Encoding.UTF8.GetBytes(layout))).Replace("-", "");
            List<string> boxes = Ui.Run(2416, "LansaRia.frmCheckIssuanceDisket", (data, form) =>
            {
                try
                {
                    // As frmCheckIssuance opens it for issuance 7 of 1500; the book and the payee's tafsili and account chosen in their lookups.
                    Ui.Choose(form, "SB_CheckPlaceMent", "92-1 : 9201 - 9202");
                    representative = Ui.Field<CustomEdit>(form, "CE_representative").Text;
                    var tafsili = Ui.Field<SearchBox>(form, "SB_TafsiliCode");
                    var account = Ui.Field<SearchBox>(form, "SB_AccountNumber");
                    // The tafsili box chooses several: its list, the payee ticked and confirmed.
                    Ui.Dialog(f => f is FrmSearchBox, f =>
                    {
                        Ui.Field<CustomGrid>(f, "gridMain").gridMain.CheckAllRecords();
                        Ui.All(f).OfType<Button>().First(b => b.Text == "تایید").PerformClick();
                    });
                    Ui.Choose(form, "SB_TafsiliCode", "9931");
                    Ui.Choose(form, "SB_AccountNumber", "0303");
                    var payees = (DataTable)Ui.Field<StringGridEX>(form, "StringGrid").stringGrid.DataSource;
                    DataRow row = payees.NewRow();
                    row["TafsiliId"] = tafsili.GetSelectRows().Rows[0]["TafsiliId"];
                    row["TafsiliDesc"] = tafsili.GetSelectRows().Rows[0]["TafsiliDesc"];
                    row["AccountNumber"] = account.Desc1Value;
                    row["Price"] = 1500m;
                    row["CheckNumber"] = "9201";
                    payees.Rows.Add(row);
                    Ui.Type(form, "MEB_OrderDate", "1405/02/01");
                    // The disk's folder chosen in the folder dialog (OK).
                    Ui.Field<FolderBrowserDialog>(form, "FBD").SelectedPath = folder;
                    Ui.Dialog(f => Ui.All(f).OfType<TreeView>().Any(), dialog => Ui.All(dialog).OfType<Button>().First(b => b.Text == "OK").PerformClick());
                    Ui.Field<Button>(form, "btnSave").PerformClick();
                    Application.DoEvents();
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhCheckIssuanceDisket; DELETE FROM TrhCheckPlaceMent WHERE FromNumber = 9201; DELETE FROM ComBankAccount WHERE AccountNumber = N'92-1'; DELETE FROM StfBankFormat; "
                        + "DELETE FROM AccTafsiliAccount WHERE AccountCode = N'0303'; DELETE FROM AccTafsili WHERE TafsiliCode = N'9931'");
                }
            }, "DELETE FROM StfBankFormat; DELETE FROM TrhCheckPlaceMent WHERE FromNumber = 9201; DELETE FROM ComBankAccount WHERE AccountNumber = N'92-1'; DELETE FROM AccTafsiliAccount WHERE AccountCode = N'0303'; DELETE FROM AccTafsili WHERE TafsiliCode = N'9931'; "
                + "INSERT INTO ComBankAccount (AccountNumber, BankID) VALUES (N'92-1', (SELECT MIN(BankID) FROM ComBank)); "
                + "INSERT INTO TrhCheckPlaceMent (BankAccountId, FromNumber, ToNumber, Count) SELECT max(BankAccountID), 9201, 9202, 2 FROM ComBankAccount WHERE AccountNumber = N'92-1'; "
                + "INSERT INTO StfBankFormat (BankId, BankFormatDesc, OfficeCode, LogoInfor) VALUES ((SELECT MIN(BankID) FROM ComBank), N'cheques', N'7', 0x" + hex + "); "
                + "INSERT INTO AccTafsili (TafsiliCode, TafsiliDesc) VALUES (N'9931', N'payee'); INSERT INTO AccTafsiliAccount (TafsiliId, AccountCode) SELECT max(TafsiliId), N'0303' FROM AccTafsili WHERE TafsiliCode = N'9931'",
                Ui.Session, 7, 1, 1500m);
            Assert.Equal("7", representative);
            // The question of the rows' count, then the disk's success.
            Assert.Equal(new[] { CustomControls.Common.LangResource.eLangResource.Remind + "1" + CustomControls.Common.LangResource.eLangResource.question, CustomControls.Common.LangResource.eLangResource.InsertSuccessfull }, boxes);
            Assert.Equal(new[] { "1", "0000000303,1500" }, System.IO.File.ReadAllLines(System.IO.Path.Combine(folder, "cheques.txt")));
        }

        [Fact]
        public void AChequesNewLayoutWithItsAmountDroppedOnIsSavedAsAFormatUnderItsName()
        {
            string[] saved = null, fields = null;
            string tab = null;
            Form asked = null;
            List<string> boxes = Ui.Run(2417, "LansaRia.frmPrintCheck", (data, form) =>
            {
                try
                {
                    // The fields' buttons on the ribbon; the amount's dropped on the new layout (the drop that its button's drag ends in).
                    var buttons = Ui.Field<Janus.Windows.Ribbon.RibbonGroup>(form, "commandBarPrintCheckPlaceHolder").Commands.Cast<Janus.Windows.Ribbon.CommandBase>().ToList();
                    fields = buttons.Select(b => ((CustomControls.PrintCheck.DesignItemInfo)b.Tag).Name).ToArray();
                    var layout = Ui.All(form).OfType<CustomControls.PrintCheck.DesignPrintCheck>().First();
                    System.Drawing.Point at = layout.PointToScreen(new System.Drawing.Point(40, 30));
                    typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(layout,
                        new object[] { new DragEventArgs(new DataObject(buttons[1].Tag), 1, at.X, at.Y, DragDropEffects.Copy, DragDropEffects.Copy) });
                    // The save dialog (modal) answered with the format's name.
                    var name = new Timer { Interval = 300 };
                    name.Tick += (sender, e) =>
                    {
                        asked = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is LansaRia.frmPrintCheckSave);
                        if (asked == null) return;
                        name.Stop();
                        Ui.Type(asked, "txtCheckFormatName", "melli");
                        Ui.Field<Button>(asked, "btnSave").PerformClick();
                    };
                    name.Start();
                    Ui.Field<Janus.Windows.Ribbon.ButtonCommand>(form, "btnSave").PerformClick();
                    name.Stop();
                    Application.DoEvents();
                    saved = Ui.Rows(data, "SELECT CheckFormatDesc, CAST(ImageFile AS nvarchar(4000)) FROM TrhCheckFormat WHERE CheckFormatDesc = N'melli'");
                    tab = Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "utrpnlDocument").SelectedTab.Text;
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhCheckFormat WHERE CheckFormatDesc = N'melli'");
                }
            });
            Assert.Empty(boxes);
            Assert.NotNull(asked);
            Assert.Single(saved);
            Assert.StartsWith("melli|<", saved[0]);
            Assert.Matches(@"<Item>\s*<Name>CheckAmount</Name>\s*<Kind>" + (int)CustomControls.PrintCheck.BaseItem.eKind.cNumber + "</Kind>", saved[0]);
            Assert.Equal("melli", tab);
            Assert.Equal(new[] { "CheckDate", "CheckAmount", "AmountStr", "CheckNo", "InPayMent", "NationalCode", "CheckDesc", "RowDesc", "Desc" }, fields);
        }

        [Fact]
        public void TheReceiptDocumentsStopAtTheirFileDialogsHiddenFilters()
        {
            // Its designer sets the cheque file dialogs' filters to hidden 37812 and 37870: with
            // their placeholders the form is refused as it is made (the main window's box), before any job.
            var stop = Assert.ThrowsAny<Exception>(() => Ui.Run(2430, "LansaRia.frmDocumentHeader", (data, form) => { }));
            Assert.Contains("filter string is invalid", stop.Message);
        }

        [Fact]
        public void TheTransferDocumentsStopAtTheirFileDialogsHiddenFilters()
        {
            // Its designer sets the cheque file dialogs' filters to hidden 27630 and 27688: with
            // their placeholders the form is refused as it is made, before a document is transferred.
            var stop = Assert.ThrowsAny<Exception>(() => Ui.Run(2450, "LansaRia.frmDocumentTrasfer", (data, form) => { }));
            Assert.Contains("filter string is invalid", stop.Message);
        }

        [Fact]
        public void ChequesAreIssuedFromAChequeBookAndTheirNumbersLeaveIt()
        {
            DataTable saved = null;
            int[] free = null;
            string sum = null;
            List<string> boxes = Ui.Run(182, "LansaRia.frmCheckIssuance", (data, form) =>
            {
                try
                {
                    int book = Convert.ToInt32(Ui.Query(data, "SELECT max(CheckPlaceMentId) FROM TrhCheckPlaceMent WHERE FromNumber = 9101").Rows[0][0]);
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnNew").Key);
                    var placement = Ui.Field<SearchBox>(form, "sbCheckPlacement");
                    placement.RaiseSelected(new BaseOperationClass.Trh.TrhCheckPlaceMent(data.MiddleLayer).SelectRows(data.SessionId, null, "TrhCheckPlaceMent.CheckPlaceMentId = " + book));
                    placement.KeyValue = book;
                    var grid = Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid;
                    var rows = (DataTable)grid.DataSource;
                    foreach (var cheque in new[] { new object[] { "9101", 400m }, new object[] { "9102", 600m } })
                    {
                        DataRow row = rows.NewRow();
                        row["DocNum"] = cheque[0];
                        row["MaturityDate"] = "1405/03/01";
                        row["DocPrice"] = cheque[1];
                        rows.Rows.Add(row);
                        grid.RaiseChangedAnyValue(new ChangedAnyValueEventArgs());
                    }
                    sum = Ui.Field<CustomEdit>(form, "txtSumAmount").Value;
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnSave").Key);
                    saved = Ui.Query(data, "SELECT H.CheckPlaceMentID, D.DocNum, D.DocPrice FROM TrhCheckIssuanceHeader H JOIN TrhCheckIssuanceDetail D ON D.CheckIssuanceHeaderID = H.CheckIssuanceHeaderID WHERE H.CheckPlaceMentID = " + book + " ORDER BY D.DocNum");
                    // The rows' cheque number lookup lists the book's leaves that are left.
                    free = Ui.Field<BaseOperationClass.Trh.TrhCheckPlaceMent>(form, "_DocNum").GetKrCheckDT("").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["CheckNumber"])).ToArray();
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhCheckIssuanceDetail WHERE CheckIssuanceHeaderID IN (SELECT CheckIssuanceHeaderID FROM TrhCheckIssuanceHeader WHERE CheckPlaceMentID IN (SELECT CheckPlaceMentId FROM TrhCheckPlaceMent WHERE FromNumber = 9101)); "
                        + "DELETE FROM TrhCheckIssuanceHeader WHERE CheckPlaceMentID IN (SELECT CheckPlaceMentId FROM TrhCheckPlaceMent WHERE FromNumber = 9101); DELETE FROM TrhCheckPlaceMent WHERE FromNumber = 9101; DELETE FROM ComBankAccount WHERE AccountNumber = N'91-1'");
                }
            }, "INSERT INTO ComBankAccount (AccountNumber) VALUES (N'91-1'); INSERT INTO TrhCheckPlaceMent (BankAccountId, FromNumber, ToNumber, Count) SELECT max(BankAccountID), 9101, 9104, 4 FROM ComBankAccount WHERE AccountNumber = N'91-1'");
            Assert.Empty(boxes);
            Assert.Equal(new[] { "9101|400", "9102|600" }, saved.Rows.Cast<DataRow>().Select(r => r["DocNum"] + "|" + Convert.ToInt32(r["DocPrice"])).ToArray());
            Assert.Equal("1000", sum);
            Assert.Equal(new[] { 9103, 9104 }, free);
        }

        [Fact]
        public void ChequesTakenFromTheDueDateFormFillAnIssuanceWithNoRows()
        {
            string[] rows = null;
            List<string> boxes = Ui.Run(182, "LansaRia.frmCheckIssuance", (data, form) =>
            {
                Ui.Click(form, Ui.Field<UICommand>(form, "btnNew").Key);
                // A new issuance's grid has no rows, so no current row.
                var grid = Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid;
                var cheques = new DataTable();
                cheques.Columns.Add("Chqnum");
                cheques.Columns.Add("ChqTarikh");
                cheques.Rows.Add("9201", "1405/03/01");
                cheques.Rows.Add("9202", "1405/04/01");
                ((LansaRia.frmCheckIssuance)form).GetDataFromRas(cheques);
                rows = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["DocNum"] + "|" + r["MaturityDate"]).ToArray();
            });
            Assert.Empty(boxes);
            Assert.Equal(new[] { "9201|1405/03/01", "9202|1405/04/01" }, rows);
        }

        [Fact]
        public void APromissoryNoteIssuanceIsListedReopenedEditedAndDeleted()
        {
            string[] saved = null, edited = null, deleted = null;
            int listed = -1;
            string reopened = null;
            List<string> boxes = Ui.Run(182, "LansaRia.frmCheckIssuance", (data, form, boxes) =>
            {
                try
                {
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnNew").Key);
                    // Payment nature 50 and voucher type 76, the promissory notes: no cheque book, a note number on each row.
                    var type = Ui.Field<SearchBox>(form, "sbVoucherType");
                    Ui.Field<SearchBox>(form, "sbVoucherNature").KeyValue = 50;
                    type.KeyValue = 76;
                    type.RaiseSelected(new BaseOperationClass.Common.ComVoucherType(data.MiddleLayer).SelectRows(data.SessionId, null, "ComVoucherType.VoucherTypeID = 76"));
                    Ui.Type(form, "txtVoucherDesc", "note");
                    var grid = Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid;
                    var rows = (DataTable)grid.DataSource;
                    DataRow row = rows.NewRow();
                    row["SafteNum"] = "S-1";
                    row["MaturityDate"] = "1405/03/01";
                    row["DocPrice"] = 300m;
                    rows.Rows.Add(row);
                    grid.RaiseChangedAnyValue(new ChangedAnyValueEventArgs());
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnSave").Key);
                    saved = Ui.Rows(data, "SELECT H.VoucherTypeID, H.VoucherDesc, D.SafteNum FROM TrhCheckIssuanceHeader H JOIN TrhCheckIssuanceDetail D ON D.CheckIssuanceHeaderID = H.CheckIssuanceHeaderID");
                    int id = Convert.ToInt32(Ui.Rows(data, "SELECT CheckIssuanceHeaderID FROM TrhCheckIssuanceHeader")[0]);
                    // The list (type 76 and those under it) shows it; chosen there after a new voucher is begun, it is the voucher on the header tab.
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnNew").Key);
                    var tabs = Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "TabMain");
                    tabs.SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "tpVoucherList");
                    Application.DoEvents();
                    var list = Ui.Field<CustomGrid>(form, "GridTop");
                    listed = list.GridMain.RowCount;
                    list.selectRow("CheckIssuanceHeaderID", id);
                    tabs.SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "tpHeader");
                    Application.DoEvents();
                    reopened = Ui.Field<CustomEdit>(form, "txtVoucherDesc").Text;
                    Ui.Type(form, "txtVoucherDesc", "note 2");
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnSave").Key);
                    edited = Ui.Rows(data, "SELECT VoucherDesc FROM TrhCheckIssuanceHeader");
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnDelete").Key);
                    deleted = Ui.Rows(data, "SELECT CheckIssuanceHeaderID FROM TrhCheckIssuanceHeader");
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhCheckIssuanceDetail; DELETE FROM TrhCheckIssuanceHeader; DELETE FROM ComVoucherType WHERE VoucherTypeID = 76");
                }
            }, "DELETE FROM TrhCheckIssuanceDetail; DELETE FROM TrhCheckIssuanceHeader; INSERT INTO ComVoucherType (VoucherTypeID, SystemId, VoucherTypeDesc) VALUES (76, 24, N'سفته')");
            Assert.Equal(new[] { "76|note|S-1" }, saved);
            Assert.Equal(1, listed);
            Assert.Equal("note", reopened);
            Assert.Equal(new[] { "note 2" }, edited);
            Assert.Empty(deleted);
            // The delete's confirmation alone.
            Assert.Single(boxes);
        }

        [Fact]
        public void APettyCashVoucherIsSavedWithARowAndItsTotal()
        {
            DataTable saved = null;
            string sum = null;
            bool payment = true;
            List<string> boxes = Ui.Run(190, "LansaRia.frmBaseCashTankhahVoucher", (data, form) =>
            {
                try
                {
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnNew").Key);
                    Ui.Type(form, "txtVoucherDesc", "petty cash");
                    var grid = Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid;
                    var rows = (DataTable)grid.DataSource;
                    DataRow row = rows.NewRow();
                    row["Price"] = 500m;
                    // The row's description, in the column that the form edits as its VoucherDesc.
                    row[Ui.Field<BaseOperationClass.TrhVoucher.TrhCTHeader>(form, "_TrhCTHeader").Detail.VoucherDesc.GridFieldName] = "taxi";
                    rows.Rows.Add(row);
                    grid.RaiseChangedAnyValue(new ChangedAnyValueEventArgs { Column = grid["Price"].UsedDataRow, NewValue = 500m });
                    sum = Ui.Field<CustomEdit>(form, "txtSum").Text;
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnSave").Key);
                    saved = Ui.Query(data, "SELECT H.VoucherDate, D.Price, D.DetailDesc FROM TrhCTHeader H JOIN TrhCTDetail D ON D.CTHeaderID = H.CTHeaderID WHERE H.VoucherDesc = N'petty cash'");
                    // The row has no way, so its payment window stays shut.
                    Ui.Click(form, "EV9Cp24xh");
                    payment = Application.OpenForms.Cast<Form>().Any(f => f is LansaRia.frmPayment);
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhCTDetail WHERE CTHeaderID IN (SELECT CTHeaderID FROM TrhCTHeader WHERE VoucherDesc = N'petty cash'); DELETE FROM TrhCTHeader WHERE VoucherDesc = N'petty cash'");
                }
            });
            // The way's refusal alone.
            Assert.Single(boxes);
            Assert.False(payment);
            Assert.Equal("500", sum);
            Assert.Equal(new[] { "500|taxi" }, saved.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Price"]) + "|" + r["DetailDesc"]).ToArray());
            Assert.NotEqual("", saved.Rows[0]["VoucherDate"].ToString());
        }

        [Fact]
        public void APettyCashVouchersRowOpensItsPaymentWindowAndItsPaymentVouchersUnderTheChosenType()
        {
            string[] type = null;
            bool payment = false, vouchers = false;
            List<string> boxes = Ui.Run(190, "LansaRia.frmBaseCashTankhahVoucher", (data, form) =>
            {
                try
                {
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnNew").Key);
                    Ui.Type(form, "txtVoucherDesc", "petty pay");
                    var grid = Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid;
                    var rows = (DataTable)grid.DataSource;
                    DataRow row = rows.NewRow();
                    row["Price"] = 700m;
                    row["RPWayId"] = Convert.ToInt32(Ui.Rows(data, "SELECT max(RPWayId) FROM TrhRPWay WHERE RPWayCode = N'9970'")[0]);
                    rows.Rows.Add(row);
                    grid.RaiseChangedAnyValue(new ChangedAnyValueEventArgs { Column = grid["Price"].UsedDataRow, NewValue = 700m });
                    // The row's voucher type, chosen in its cell's box.
                    Ui.Field<SearchBox>(form, "sbvouchertype").RaiseSelected(new BaseOperationClass.Common.ComVoucherType(data.MiddleLayer).SelectRows(data.SessionId, null, "ComVoucherType.VoucherTypeID = 2402"));
                    Ui.Click(form, Ui.Field<UICommand>(form, "btnSave").Key);
                    type = Ui.Rows(data, "SELECT VoucherTypeID FROM TrhCTHeader WHERE VoucherDesc = N'petty pay'");
                    Ui.Click(form, "EV9Cp24xh");
                    payment = Application.OpenForms.Cast<Form>().Any(f => f is LansaRia.frmPayment);
                    Ui.Click(form, "qDqpIyIkU");
                    vouchers = Application.OpenForms.Cast<Form>().Any(f => f is BaseF2.FrmShowPaymentVoucher);
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM TrhCTDetail WHERE CTHeaderID IN (SELECT CTHeaderID FROM TrhCTHeader WHERE VoucherDesc = N'petty pay'); DELETE FROM TrhCTHeader WHERE VoucherDesc = N'petty pay'; DELETE FROM TrhRPWay WHERE RPWayCode = N'9970'");
                }
            }, "INSERT INTO TrhRPWay (RPWayCode, RPWayDesc, ReferVoucherTypeId) VALUES (N'9970', N'cash', 2402)");
            Assert.Empty(boxes);
            Assert.Equal(new[] { "2402" }, type);
            Assert.True(payment);
            Assert.True(vouchers);
        }

        [Fact]
        public void APaymentOrderIsSavedWithItsReceiverAndDestinationCashBoxChosenInTheirLookups()
        {
            string[] saved = null;
            int listed = -1;
            string wayLabel = null;
            List<string> boxes = Ui.Run(2470, "LansaRia.frmRecPayOrderPay", (data, form) =>
            {
                try
                {
                    wayLabel = Ui.Field<SearchBox>(form, "sbRPWay").LabelText;
                    Ui.Click(form, "btnBaseNew");
                    // The bank account's lookup, opened before a type is chosen, lists the bank accounts.
                    var bank = Ui.Field<SearchBox>(form, "sbBankAccount");
                    bank.Search("0101010101", false);
                    Assert.NotNull(bank.KeyValue);
                    // A type that sends to a cash box (Type1 1), then the receiver and the cash box found by name in their procedures' lists.
                    Ui.Choose(form, "sbVoucherType", "pay to box");
                    // The way found by its code among the ways of the chosen type only (another type's way has the same code).
                    Ui.Choose(form, "sbRPWay", "9971");
                    Ui.Field<SearchBox>(form, "sbSixth").Search("payee", false);
                    Ui.Field<SearchBox>(form, "sbToCashierCurrency").Search("cash box", false);
                    Ui.Type(form, "txtVoucherNumber", "7001");
                    Ui.Type(form, "txtPrice", "1500");
                    Ui.Type(form, "txtVoucherDesc", "rent");
                    Ui.Click(form, "btnBaseSave");
                    saved = Ui.Rows(data, "SELECT O.VoucherNumber, O.VoucherTypeDesc, O.Price, O.VoucherDesc, T.TafsiliDesc, O.ToCashierDesc, C.TafsiliId = B.TafsiliId, W.RPWayDesc FROM TrhRecPayOrder O "
                        + "JOIN AccTafsili T ON T.TafsiliId = O.SixthId JOIN TrhCashierCurrency C ON C.CashierCurrencyID = O.ToCashierCurrencyID JOIN AccTafsili B ON B.TafsiliCode = N'9902' JOIN TrhRPWay W ON W.RPWayId = O.RpWayId");
                    listed = Ui.Control<CustomGrid>(form, "MainGrid").GridMain.RowCount;
                }
                finally
                {
                    Ui.Query(data, PaymentOrderCleanup);
                }
            }, PaymentOrderSeed + "INSERT INTO TrhRecPayOrder (VoucherNumber, VoucherDate, VoucherTypeId, Price) VALUES (7000, N'1405/01/05', 2401, 10); "
                + "INSERT INTO AccAccount (AccountCode, AccountFullCode, AccountDesc, AccountLevel, HasTafsili, HasSixth) VALUES (N'9903', N'1019903', N'rent paid', 3, 1, 1); "
                + "INSERT INTO TrhRPWay (VoucherTypeId, AccountId, RPWayCode, RPWayDesc) SELECT 91, AccountID, N'9971', N'rent way' FROM AccAccount WHERE AccountCode = N'9903'; "
                + "INSERT INTO TrhRPWay (VoucherTypeId, AccountId, RPWayCode, RPWayDesc) SELECT 2401, AccountID, N'9971', N'receipt way' FROM AccAccount WHERE AccountCode = N'9903'");
            Assert.Empty(boxes);
            // The payment order's way is labelled with the payment wording.
            Assert.Equal("نام پرداختی:", wayLabel);
            // The receipt side's order (type 2401) is not among the payment orders listed.
            Assert.Equal(new[] { "7001|pay to box|1500.00|rent|payee|cash box|1|rent way" }, saved);
            Assert.Equal(1, listed);
        }

        const string PaymentOrderSeed = "INSERT INTO ComVoucherType (VoucherTypeID, CustomText, SystemId, VoucherTypeDesc, VoucherIdentityId, Type1, Type2, InOutType) VALUES (91, N'pay to box', 24, N'pay to box', 1, 1, 1, 2); "
            + "INSERT INTO AccTafsili (TafsiliCode, TafsiliDesc, TafsiliTypeId) VALUES (N'9901', N'payee', 86); INSERT INTO AccTafsili (TafsiliCode, TafsiliDesc, TafsiliTypeId) VALUES (N'9902', N'cash box', 1); "
            + "INSERT INTO TrhCashierCurrency (TafsiliId) SELECT TafsiliId FROM AccTafsili WHERE TafsiliCode = N'9902'; ";

        const string PaymentOrderCleanup = "DELETE FROM AccBudgetPayment; DELETE FROM AccBudgetItem; DELETE FROM TrhRecPayOrder; DELETE FROM ComVoucherType WHERE VoucherTypeID = 91; "
            + "DELETE FROM TrhRPWay WHERE RPWayCode = N'9971'; DELETE FROM AccAccount WHERE AccountCode = N'9903'; "
            + "DELETE FROM TrhCashierCurrency WHERE TafsiliId IN (SELECT TafsiliId FROM AccTafsili WHERE TafsiliCode LIKE N'99%'); DELETE FROM AccTafsili WHERE TafsiliCode LIKE N'99%'";

        [Fact]
        public void APaymentOrderIsPaidAgainstItsBudgetInGroupEditAndNotBeyondWhatIsLeftNorWhileBrowsed()
        {
            string refusal = null;
            string[] overBudget = null, paid = null, children = null;
            List<string> boxes = Ui.Run(2470, "LansaRia.frmRecPayOrderPay", (data, form) =>
            {
                try
                {
                    Ui.Click(form, "btnBaseNew");
                    Ui.Choose(form, "sbVoucherType", "پرداخت نقدی");
                    Ui.Type(form, "txtVoucherNumber", "7002");
                    Ui.Type(form, "txtPrice", "1500");
                    Ui.Click(form, "btnBaseSave");
                    // The saved order, browsed (the base's Browse, fsEdit), is refused with message 106007 before its budget check.
                    BelmeTraToolFormsTests.ClickMenuItem(form, "cmdBudgetPayment");
                    refusal = data.MiddleLayer.MessageCenter.ErrorMessage;
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is BaseF2.frmBudgetPayment);
                    // The order ticked in the list and put in group edit: its budget check (TDocument_CheckBudget) passes and the budget payment opens.
                    Ui.Control<CustomGrid>(form, "MainGrid").GridMain.GetRows()[0].IsChecked = true;
                    Ui.Click(form, "btnMultiEdit");
                    BelmeTraToolFormsTests.ClickMenuItem(form, "cmdBudgetPayment");
                    var budget = Application.OpenForms.Cast<Form>().OfType<BaseF2.frmBudgetPayment>().Single();
                    var grid = Ui.All(budget).OfType<StringGridEX>().First();
                    grid.AddNewRow();
                    DataRow item = Ui.Field<SearchBox>(budget, "SearchBoxItemCode").MethodGetData("").Select("ItemCode = 'B01'").Single();
                    DataRow row = ((DataTable)grid.stringGrid.DataSource).Rows[0];
                    foreach (string column in new[] { "ItemId", "ItemCode", "ItemDesc", "FatherId", "Mandeh" })
                        row[column] = item[column];
                    row["Mab"] = 6000;
                    Ui.Click(budget, "uiButtonSaveChange");
                    overBudget = Ui.Rows(data, "SELECT * FROM AccBudgetPayment");
                    // The error list shown below the items shrinks them, its splitter between the two.
                    var splitter = Ui.Field<Splitter>(budget, "splitterError");
                    Assert.True(splitter.Visible && grid.Bottom == splitter.Top && splitter.Bottom == Ui.Field<Control>(budget, "ErrorGrid").Top);
                    row["Mab"] = 1000;
                    Ui.Click(budget, "uiButtonSaveChange");
                    paid = Ui.Rows(data, "SELECT P.ItemCode, P.Mab, O.VoucherNumber FROM AccBudgetPayment P JOIN TrhRecPayOrder O ON O.RecPayOrderId = P.RecPayOrderId");
                    budget.Close();
                    // Opened again, the saved row's parent limits the code list to its children before any item list was read.
                    BelmeTraToolFormsTests.ClickMenuItem(form, "cmdBudgetPayment");
                    budget = Application.OpenForms.Cast<Form>().OfType<BaseF2.frmBudgetPayment>().Single();
                    grid = Ui.All(budget).OfType<StringGridEX>().First();
                    grid.AddNewRow();
                    grid.stringGrid.MoveFirst();
                    children = Ui.Field<SearchBox>(budget, "SearchBoxItemCode").MethodGetData("").AsEnumerable().Select(r => r["ItemCode"].ToString()).ToArray();
                    budget.Close();
                }
                finally
                {
                    Ui.Query(data, PaymentOrderCleanup);
                }
            }, "INSERT INTO AccBudgetItem (ItemCode, ItemDesc, ItemLevel, Mandeh) VALUES (N'B00', N'running costs', 1, 0); "
                + "INSERT INTO AccBudgetItem (ItemCode, ItemDesc, ItemLevel, Mandeh, FatherId) SELECT N'B01', N'rent budget', 2, 5000, ItemId FROM AccBudgetItem WHERE ItemCode = N'B00'; "
                + "INSERT INTO AccBudgetItem (ItemCode, ItemDesc, ItemLevel, Mandeh) VALUES (N'B02', N'fuel budget', 2, 5000)");
            Assert.Equal(MessageCenter.TMessageCenter.GetMessText(106007), refusal);
            Assert.Empty(overBudget);
            Assert.Equal(new[] { "B01|1000.00|7002" }, paid);
            Assert.Equal(new[] { "B01" }, children);
            Assert.Equal(new[] { "در حالت ویرایش گروهی لطفا پس از اعمال تغییرات جهت اعمال تغییرات بر روی سطر های انتخاب شده دکمه ذخیره را فشار دهید", "ارجاع بودجه با خطا مواجه شد", "ارجاع بودجه با موفقیت صورت گرفت" }, boxes);
        }
    }
}
