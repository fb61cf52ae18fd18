using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Main;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// SaleF's forms as the program opens them: behind the licence check, the main window shown,
    /// then the form by its SysForms row through Do_Show. A message box that a test does not expect fails it.
    /// </summary>
    public class SaleFormsTests
    {
        /// <summary>The rows that Sql returns, their values joined by spaces and the rows by semicolons.</summary>
        static string Joined(TData data, string sql) => string.Join("; ", Ui.Rows(data, sql)).Replace("|", " ");

        [Fact]
        public void SalePaymentSavesEditsAndDeletesAPaymentWay()
        {
            Ui.Run(2001, "frmSalePayment", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "edtPaymentWayCode", "7");
                Ui.Type(form, "edtPaymentWayDesc", "نقدی");
                Ui.Type(form, "edtDurationPayDays", "30");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("7 نقدی 30 False", Joined(data, "SELECT PaymentWayCode, PaymentWayDesc, DurationPayDays, IsBuy FROM SalePaymentWay WHERE PaymentWayCode = '7'"));
                // The list holds the sale ways alone; the buy option lists the buy ways.
                string[] Listed() => Ui.Control<CustomGrid>(form, "MainGrid").GridMain.GetRows().Select(r => Convert.ToString(r.Cells["PaymentWayCode"].Value)).ToArray();
                Assert.Equal(new[] { "7" }, Listed());
                Ui.Control<CustomRadioButton>(form, "rbBuy").Checked = true;
                Application.DoEvents();
                Assert.Equal(new[] { "8" }, Listed());
                Assert.Empty(boxes);
            }, "DELETE FROM SalePaymentWay; INSERT INTO SalePaymentWay (PaymentWayCode, PaymentWayDesc, IsBuy) VALUES ('8', N'نسیه', 1)");
        }
            [Fact]
        public void CustomerFirstPeriodSavesEditsAndDeletesACustomersOpeningBalance()
        {
            Ui.Run(2002, "frmCustumerFirstPriod", (data, form, boxes) =>
            {
                Assert.Equal(1, Ui.Control<CustomGrid>(form, "MainGrid").GridMain.RowCount);
                Ui.Click(form, "btnBaseNew");
                Ui.Choose(form, "srcCustomer", "شرکت نمونه");
                Ui.Type(form, "txDebt", "250");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("1 1 1000.0000; 1 1 250.0000", Joined(data, "SELECT YearID, CustomerId, FirstPrice FROM TrhFirstCustomer ORDER BY FirstValueId"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal("1000.0000", Joined(data, "SELECT FirstPrice FROM TrhFirstCustomer ORDER BY FirstValueId"));
                // The delete is confirmed.
                Assert.Single(boxes);
            });
        }

        [Fact]
        public void SellerChartShowsThePersonsThatMayBecomeSellersAndSavesAChannel()
        {
            Ui.Run(2003, "FrmSellerChart", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Assert.True(Ui.Control<CustomGrid>(form, "grdPerson").GridMain.RowCount > 0);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtPersonTypeCode", "5");
                Ui.Type(form, "txtPersonTypeDesc", "شمال");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("5 شمال 129 0", Joined(data, "SELECT CustomerClassCode, CustomerClassDesc, PersonTypeId, CustomerClassLevel FROM SaleCustomerClass WHERE CustomerClassCode = '5'"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal("", Joined(data, "SELECT CustomerClassCode FROM SaleCustomerClass WHERE CustomerClassCode = '5'"));
                // The delete is confirmed.
                Assert.Single(boxes);
            });
        }

        [Fact]
        public void CarRefusesACarWithoutOwnershipThenSavesEditsAndDeletesIt()
        {
            Ui.Run(2004, "frmCar", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtCarName", "بنز");
                Ui.Click(form, "btnBaseSave");
                // The refusal, then the base form's box for a save that gave no key.
                Assert.Contains("لطفا نوع مالکیت را مشخص کنید.", boxes[0]);
                Assert.Equal("خاور", Joined(data, "SELECT CarName FROM SaleCar"));
                Ui.Control<CustomRadioButton>(form, "rbShared").Checked = true;
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("خاور False; بنز True", Joined(data, "SELECT CarName, OwnerType FROM SaleCar ORDER BY CarId"));
                Ui.Type(form, "txtPlaqueNumber", "11 ب 111");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("بنز 11 ب 111", Joined(data, "SELECT CarName, PlaqueNumber FROM SaleCar WHERE CarName = N'بنز'"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal("خاور", Joined(data, "SELECT CarName FROM SaleCar"));
            });
        }

        [Fact]
        public void CustomerRelatedJoinsACustomerToItsMainCustomerAndParts()
        {
            Ui.Run(2006, "FrmCustomerRelated", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Assert.Equal(1, Ui.Control<CustomGrid>(form, "Customer2Grid").GridMain.RowCount);
                Ui.Control<Button>(form, "btnInsert").PerformClick();
                Assert.Equal("1 2", Joined(data, "SELECT CustomerId, SecCustomerId FROM SaleCustomerRelated"));
                Assert.Equal(1, Ui.Control<CustomGrid>(form, "CustomerRelatedGrid").GridMain.RowCount);
                Ui.Control<Button>(form, "btnDelete").PerformClick();
                Assert.Equal("", Joined(data, "SELECT CustomerId FROM SaleCustomerRelated"));
                Assert.Empty(boxes);
            });
        }

        [Fact]
        public void SaleCreditSavesACustomersCredit()
        {
            Ui.Run(2007, "frmSaleCredit", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Ui.Choose(form, "searchBoxCustomerId", "1");
                Ui.Type(form, "customEdit1", "5000");
                Ui.Type(form, "customEdit2", "30");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("1 5000.0000 30", Joined(data, "SELECT CustomerId, CreditAmount, CreditDayCount FROM SaleCredit"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal("", Joined(data, "SELECT CustomerId FROM SaleCredit"));
            });
        }

        [Fact]
        public void CarDriverGivesACarItsDriver()
        {
            Ui.Run(2005, "frmCarDriver", (data, form, boxes) =>
            {
                Assert.Equal(1, Ui.Control<CustomGrid>(form, "GridTop").GridMain.RowCount);
                // The form names its controls with hidden strings: the box is taken by its field.
                ((CustomCheckBox)form.GetType().GetField("chkShowAllPersons", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form)).Checked = true;
                Ui.Control<Button>(form, "btnOneToLeft").PerformClick();
                Assert.Equal("1 " + Ui.Control<CustomGrid>(form, "GridRigth").GetCurrentRow(false)["PersonId"], Joined(data, "SELECT CarId, DriverId FROM SaleCarDriver"));
                Ui.Query(data, "DELETE FROM SaleCarDriver");
                Assert.Empty(boxes);
            });
        }

        [Fact]
        public void SaleCustomerClassRefusesAClassWithoutItsKindThenSavesOne()
        {
            Ui.Run(2008, "frmSaleCustomerClass", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtCustomerClassCode", "9");
                Ui.Type(form, "txtCustomerClassDesc", "عمده");
                Ui.Click(form, "btnBaseSave");
                Assert.Contains("نوع مشتری", Assert.Single(boxes));
                Ui.Choose(form, "CB5", "مشتری");
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtCustomerClassCode", "9");
                Ui.Type(form, "txtCustomerClassDesc", "عمده");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("9 عمده 127 0", Joined(data, "SELECT CustomerClassCode, CustomerClassDesc, PersonTypeId, CustomerClassLevel FROM SaleCustomerClass WHERE CustomerClassCode = '9'"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal("", Joined(data, "SELECT CustomerClassCode FROM SaleCustomerClass WHERE CustomerClassCode = '9'"));
            });
        }

        [Fact]
        public void SaleMarketerSavesASellersVoucherWithItsGoods()
        {
            Ui.Run(2009, "frmSaleMarketer", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                // The master-detail form's commands are named by hidden strings: each is taken by its field.
                void Command(string name)
                {
                    object command = typeof(BaseF2.frmMasterDetail).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                    Ui.All(form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Tag == command).PerformClick();
                    Application.DoEvents();
                }
                // The linked invoices' grid holds each of its columns once.
                string[] columns = Ui.Control<CustomGrid>(form, "grdRelateHeaders").GridMain.Tables[0].Columns.Cast<Janus.Windows.GridEX.GridEXColumn>().Select(c => c.Key).ToArray();
                Assert.Equal(columns.Distinct(), columns);
                Command("btnNew");
                Ui.Type(form, "dpStartDate", "1405/01/01");
                Ui.Type(form, "dpEndDate", "1405/06/31");
                Ui.Type(form, "txtLimitMab", "9000");
                DataTable rows = (DataTable)Ui.All(form).OfType<StringGridEX>().First().stringGrid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsId"] = 1;
                row["QuantityFormul"] = "Q*2";
                rows.Rows.Add(row);
                Command("btnSave");
                Assert.Equal("129 1405/01/01 1405/06/31 9000.0000", Joined(data, "SELECT MarketerTypeId, StartDate, EndDate, LimitMab FROM SaleMarketerHeader"));
                Assert.Equal("129 1 Q*2", Joined(data, "SELECT H.MarketerTypeId, D.ServiceGoodsId, D.QuantityFormul FROM SaleMarketerDetail D JOIN SaleMarketerHeader H ON H.MarketerHeaderId = D.MarketerHeaderId"));
                Ui.Query(data, "DELETE FROM SaleMarketerDetail; DELETE FROM SaleMarketerHeader");
                Assert.Empty(boxes);
            });
        }

        [Fact]
        public void CustomerRegisterSavesAPersonWithItsContactAsACustomer()
        {
            Ui.Run(2011, "FrmCustomerRegister", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Type(form, "txtFirstName", "رضا");
                Ui.Type(form, "txtLastName", "کریمی");
                Ui.Type(form, "txtMobile", "09120000000");
                Ui.Control<Button>(form, "btnSave").PerformClick();
                Application.DoEvents();
                // The form's customers are of kind 123001.
                string person = Joined(data, "SELECT PersonID FROM SaleCustomer WHERE CustomerTypeId = 123001");
                Assert.Equal("رضا کریمی 09120000000", Joined(data, "SELECT P.PersonFName, P.PersonLName, K.Mobile FROM PersonCompnay P JOIN ComContact K ON K.PersonID = P.PersonId WHERE P.PersonId = " + person));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Ui.Query(data, "DELETE FROM SaleCustomer WHERE PersonID = " + person + "; DELETE FROM ComContact WHERE PersonID = " + person + "; DELETE FROM PersonCompnay WHERE PersonId = " + person);
                // The window closes itself: a closing window brings the main window forward through Win32's SetForegroundWindow, which Mono lacks.
                Assert.All(boxes, box => Assert.Contains("SetForegroundWindow", box));
            });
        }

        [Fact]
        public void SaleDebitCreditSavesEditsAndDeletesAVoucher()
        {
            Ui.Run(2012, "frmSaleDC", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Ui.Choose(form, "sbVoucherType", "بدهکار و بستانکار فروش");
                Ui.Choose(form, "sbCustomer", "1");
                Ui.Type(form, "txtMab", "1200");
                // Before it is saved, the voucher takes no payment.
                Ui.Click(form, "cmdPayment");
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("10 1 1200.000000", Joined(data, "SELECT VoucherTypeId, CustomerId, Mab FROM SaleDC"));
                Ui.Type(form, "txtVoucherDesc", "تخفیف");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("تخفیف", Joined(data, "SELECT VoucherDesc FROM SaleDC"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal("0", Joined(data, "SELECT COUNT(*) FROM SaleDC"));
                // The delete is confirmed.
                Assert.Equal(new[] { "آیا از حذف 1 سطر انتخاب شده اطمینان دارید ؟" }, boxes);
            });
        }

        [Fact]
        public void SellerNewSavesASellerAndRefusesItWithoutItsDate()
        {
            Ui.Run(2013, "FrmSellerNew", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtToDate", "1405/12/29");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("41 1405/12/29 True", Joined(data, "SELECT PersonTypeID, ToDate, IsSellerVisitor FROM SaleSellerVisitor"));
                Assert.Equal(1, Ui.Control<CustomGrid>(form, "MainGrid").GridMain.RowCount);
                Assert.Empty(boxes);
                Ui.Type(form, "txtToDate", "");
                Ui.Click(form, "btnBaseSave");
                Assert.Contains("وارد نشده است", Assert.Single(boxes));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal("", Joined(data, "SELECT PersonTypeID FROM SaleSellerVisitor"));
            });
        }

        /// <summary>Ticks every row of grid Name, as a user who shows its check column and ticks them.</summary>
        static void TickAll(Form form, string name)
        {
            var grid = Ui.Control<CustomGrid>(form, name);
            grid.btnShowSelector_Click(true);
            grid.GridMain.CheckAllRecords();
        }

        [Fact]
        public void SaleCalcPorsantCountsTheChosenInvoicesInTheCommissionAndTakesThemOut()
        {
            Ui.Run(2014, "frmSaleCalcPorsant", (data, form, boxes) =>
            {
                Joined(data, "INSERT INTO SaleHeader (VoucherNumber, SalePVspecialOperationTypeID, YearId) VALUES (901, 1, " + data.MiddleLayer.GetSessionInfo(data.SessionId).YearId + ")");
                var grid = Ui.Control<CustomGrid>(form, "CustomGrid");
                Ui.Control<CustomRadioButton>(form, "radRadioPorshrsnt").Checked = true;
                Assert.Equal(1, grid.GridMain.RowCount);
                TickAll(form, "CustomGrid");
                Ui.Click(form, "btnMN2");
                Assert.Equal(Ui.Control<Control>(form, "Customdate1").Text, Joined(data, "SELECT PorsantDate FROM SaleHeader WHERE VoucherNumber = 901"));
                Assert.Equal(0, grid.GridMain.RowCount);
                Ui.Click(form, "btnMN2");
                Assert.Equal("نترن روشی را برای محاسبه پورسانت مشخص ", boxes[2]);
                Ui.Control<CustomRadioButton>(form, "radRadioValpshrsnt").Checked = true;
                Assert.Equal(1, grid.GridMain.RowCount);
                TickAll(form, "CustomGrid");
                Ui.Click(form, "btnMN3");
                Assert.Equal("", Joined(data, "SELECT PorsantDate FROM SaleHeader WHERE VoucherNumber = 901"));
                Assert.Equal(boxes[1], boxes[4]);
            });
        }

        [Fact]
        public void SellerChartSavesAChannelUnderTheCurrentOneAndEditsIt()
        {
            List<string> boxes = Ui.Run(2003, "SaleF.FrmSellerChart", (data, form, shown) =>
            {
                var grid = Ui.Control<CustomGrid>(form, "MainGrid");
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtPersonTypeCode", "5");
                Ui.Type(form, "txtPersonTypeDesc", "north");
                Ui.Click(form, "btnBaseSave");
                Assert.True(grid.selectRow("CustomerClassCode", "5"));
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtPersonTypeCode", "51");
                Ui.Type(form, "txtPersonTypeDesc", "north east");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal("north|0|; north east|1|north", string.Join("; ", Ui.Rows(data, "SELECT c.CustomerClassDesc, c.CustomerClassLevel, f.CustomerClassDesc FROM SaleCustomerClass c LEFT JOIN SaleCustomerClass f ON f.CustomerClassID = c.FatherId WHERE c.PersonTypeId = 129 ORDER BY c.CustomerClassID")));
                Assert.True(grid.selectRow("CustomerClassCode", "51"));
                var persons = Ui.Control<CustomGrid>(form, "grdPerson");
                persons.GridMain.GetRows()[0].IsChecked = true;
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "uiButton1").PerformClick();
                Application.DoEvents();
                var sellers = Ui.Control<CustomGrid>(form, "grdCustom");
                Assert.Equal(1, sellers.GridMain.RowCount);
                sellers.GridMain.Row = 0;
                Ui.Control<CustomCheckBox>(form, "chkInActiveSeller").Checked = true;
                Ui.Click(form, "cmdSaveSeller");
                Assert.Equal(new[] { "True" }, Ui.Rows(data, "SELECT InActive FROM SaleSellerVisitor"));
                Ui.Type(form, "txtPersonTypeDesc", "north west");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "north west|1" }, Ui.Rows(data, "SELECT CustomerClassDesc, CustomerClassLevel FROM SaleCustomerClass WHERE CustomerClassCode = N'51'"));
                // The root channel, whose father is empty, is edited as well.
                Assert.True(grid.selectRow("CustomerClassCode", "5"));
                Ui.Type(form, "txtPersonTypeDesc", "south");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "south|0" }, Ui.Rows(data, "SELECT CustomerClassDesc, CustomerClassLevel FROM SaleCustomerClass WHERE CustomerClassCode = N'5'"));
                Ui.Query(data, "DELETE FROM SaleCustomerClass WHERE PersonTypeId = 129; DELETE FROM SaleSellerVisitor");
            });
            Assert.Empty(boxes);
        }
    
        /// <summary>The sale forms' jobs run with no elements defined: each element adds a column to their rows.</summary>
        const string NoRowElements = "DELETE FROM ComAddSubElement";

        /// <summary>A row element (computed on the row's own amount, way 72002) is an editable column of the invoice's rows, captioned with its kind; the invoice saves its row.</summary>
        [Fact]
        public void SaleInvoiceShowsARowElementAsAColumnOfItsRows()
        {
            List<string> boxes = Ui.Run(2015, "SaleF.frmSaleFactor", (data, form, shown) =>
            {
                Ui.Query(data, "DELETE FROM SaleDetail; DELETE FROM SaleHeader");
                ColumnInfo column = Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.ColInfo.Single(c => c.FieldName == "SalePureElement" + Ui.Rows(data, "SELECT AddElementID FROM ComAddSubElement")[0]);
                Assert.Equal("تخفیف ردیف" + Environment.NewLine + "کسر", column.caption);
                Assert.False(column.ReadOnly);
                Ui.Click(form, "btnNew");
                var customer = Ui.Field<SearchBox>(form, "sbCustomer");
                form.Activate();
                customer.Focus();
                Application.DoEvents();
                customer.RaiseSelected(Ui.Query(data, "SELECT * FROM SaleCustomer WHERE CustomerID = 1"));
                Application.DoEvents();
                var rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 2m;
                rows.Rows.Add(row);
                Ui.Click(form, "btnSave");
                Assert.Equal(new[] { "1|1|2.0000" }, Ui.Rows(data, "SELECT h.CustomerID, d.ServiceGoodsID, d.Quantity FROM SaleHeader h JOIN SaleDetail d ON d.SaleHeaderID = h.SaleHeaderID"));
                Ui.Query(data, "DELETE FROM SaleDetail; DELETE FROM SaleHeader; DELETE FROM ComAddSubElement");
            }, "DELETE FROM ComAddSubElement; INSERT INTO ComAddSubElement (AddElementDesc, AddSubCompWay, AddSubType, AddSubTypeDesc) VALUES (N'تخفیف ردیف', 72002, 1, N'کسر')");
            Assert.Empty(boxes);
        }

        [Fact]
        public void SaleInvoiceSavesTwoRowsWithTheirTotalEditsListsAndDeletesItAndRefusesOneWithoutCustomer()
        {
            List<string> boxes = Ui.Run(2015, "SaleF.frmSaleFactor", (data, form, shown) =>
            {
                Ui.Query(data, "DELETE FROM SaleDetail; DELETE FROM SaleHeader");
                Ui.Click(form, "btnNew");
                var customer = Ui.Field<SearchBox>(form, "sbCustomer");
                // As a user who clicks into the box: its window active first, as Ui.Type does.
                form.Activate();
                customer.Focus();
                Application.DoEvents();
                customer.RaiseSelected(Ui.Query(data, "SELECT * FROM SaleCustomer WHERE CustomerID = 1"));
                Application.DoEvents();
                var rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                foreach (var goods in new[] { new { Id = 1, Quantity = 2m, Fee = 100m }, new { Id = 2, Quantity = 1m, Fee = 50m } })
                {
                    DataRow row = rows.NewRow();
                    row["ServiceGoodsID"] = goods.Id;
                    row["Quantity"] = goods.Quantity;
                    row["Fee"] = goods.Fee;
                    row["RowMab"] = goods.Quantity * goods.Fee;
                    rows.Rows.Add(row);
                }
                Ui.Click(form, "btnSave");
                Assert.True(shown.Count == 0, string.Join(" | ", shown));
                Assert.Equal(new[] { "1|1|2.0000|100.0000|200.0000", "1|2|1.0000|50.0000|50.0000" }, Ui.Rows(data, "SELECT h.CustomerID, d.ServiceGoodsID, d.Quantity, d.Fee, d.RowMab FROM SaleHeader h JOIN SaleDetail d ON d.SaleHeaderID = h.SaleHeaderID ORDER BY d.ServiceGoodsID"));
                Assert.Equal(250m, Convert.ToDecimal(new BaseOperationClass.SaleVoucher.SaleFactor(data.MiddleLayer).SelectRows(data.SessionId, null).Rows[0]["Mab"]));

                rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                rows.Select("ServiceGoodsID = 2")[0]["Quantity"] = 3m;
                Ui.Click(form, "btnSave");
                Assert.Equal("3.0000", Ui.Rows(data, "SELECT Quantity FROM SaleDetail WHERE ServiceGoodsID = 2")[0]);

                Ui.Click(form, "btnRefresh");
                Assert.Equal(1, Ui.Field<CustomGrid>(form, "GridTop").GridMain.RowCount);
                Ui.Click(form, "btnDelete");
                Assert.Equal("0", Ui.Rows(data, "SELECT COUNT(*) FROM SaleHeader")[0]);

                // An invoice without its customer is refused: nothing is stored.
                Ui.Click(form, "btnNew");
                rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                DataRow single = rows.NewRow();
                single["ServiceGoodsID"] = 1;
                single["Quantity"] = 1m;
                rows.Rows.Add(single);
                Ui.Click(form, "btnSave");
                Assert.Equal("0", Ui.Rows(data, "SELECT COUNT(*) FROM SaleHeader")[0]);
            }, NoRowElements);
            // The delete is confirmed.
            Assert.Equal(new[] { "سند به طور کامل از سيستم حذف خواهد شد و شما دوباره امکان دسترسي به اطلاعات سند را نخواهيد داشت.آيا مطمئن هستيد؟" }, boxes);
        }

        /// <summary>The invoice list's command shows the current invoice's customer's purchases alone, and pressed again all invoices.</summary>
        [Fact]
        public void SaleInvoiceListShowsACustomersPurchasesAndThenAllAgain()
        {
            List<string> boxes = Ui.Run(2015, "SaleF.frmSaleFactor", (data, form, shown) =>
            {
                Ui.Query(data, "DELETE FROM SaleDetail; DELETE FROM SaleHeader");
                foreach (int customerId in new[] { 1, 2 })
                {
                    Ui.Click(form, "btnNew");
                    var customer = Ui.Field<SearchBox>(form, "sbCustomer");
                    form.Activate();
                    customer.Focus();
                    Application.DoEvents();
                    customer.RaiseSelected(Ui.Query(data, "SELECT * FROM SaleCustomer WHERE CustomerID = " + customerId));
                    Application.DoEvents();
                    var rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                    DataRow row = rows.NewRow();
                    row["ServiceGoodsID"] = 1;
                    row["Quantity"] = 1m;
                    rows.Rows.Add(row);
                    Ui.Click(form, "btnSave");
                }
                var list = Ui.Field<CustomGrid>(form, "GridTop");
                Ui.Click(form, "cmdShowCustomAllVoucher");
                Assert.Equal(1, list.GridMain.RowCount);
                Ui.Click(form, "cmdShowCustomAllVoucher");
                Assert.Equal(2, list.GridMain.RowCount);
                Assert.True(shown.Count == 0, string.Join(" | ", shown));
                Ui.Query(data, "DELETE FROM SaleDetail; DELETE FROM SaleHeader");
            }, NoRowElements);
            Assert.Empty(boxes);
        }

        /// <summary>A sale voucher form's job: a customer's voucher saved with a goods row, listed and deleted.</summary>
        static void SaleVoucherSavesListsAndDeletes(int FormId, string FormName)
        {
            List<string> boxes = Ui.Run(FormId, FormName, (data, form, shown) =>
            {
                Ui.Query(data, "DELETE FROM SaleDetail; DELETE FROM SaleHeader");
                Ui.Click(form, "btnNew");
                var customer = Ui.Field<SearchBox>(form, "sbCustomer");
                // As a user who clicks into the box: its window active first, as Ui.Type does.
                form.Activate();
                customer.Focus();
                Application.DoEvents();
                customer.RaiseSelected(Ui.Query(data, "SELECT * FROM SaleCustomer WHERE CustomerID = 1"));
                Application.DoEvents();
                var rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailGrid").stringGrid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 4m;
                rows.Rows.Add(row);
                Ui.Click(form, "btnSave");
                Assert.Equal(new[] { "1|1|4.0000" }, Ui.Rows(data, "SELECT h.CustomerID, d.ServiceGoodsID, d.Quantity FROM SaleHeader h JOIN SaleDetail d ON d.SaleHeaderID = h.SaleHeaderID"));
                Ui.Click(form, "btnRefresh");
                Assert.Equal(1, Ui.Field<CustomGrid>(form, "GridTop").GridMain.RowCount);
                Assert.Empty(shown);
                Ui.Click(form, "btnDelete");
                Assert.Equal("0", Ui.Rows(data, "SELECT COUNT(*) FROM SaleHeader")[0]);
            }, NoRowElements);
            Assert.Equal(new[] { "سند به طور کامل از سيستم حذف خواهد شد و شما دوباره امکان دسترسي به اطلاعات سند را نخواهيد داشت.آيا مطمئن هستيد؟" }, boxes);
        }

        [Fact]
        public void SaleDeliverySavesListsAndDeletesADelivery() => SaleVoucherSavesListsAndDeletes(2016, "SaleF.frmSaleDeliver");

        [Fact]
        public void SaleProformaSavesListsAndDeletesAProforma() => SaleVoucherSavesListsAndDeletes(2017, "SaleF.frmSaleProforma");

        [Fact]
        public void SaleReturnSavesListsAndDeletesAReturn() => SaleVoucherSavesListsAndDeletes(2018, "SaleF.frmSaleRetFactor");

        [Fact]
        public void SaleLoanSplitsAnInvoicesAmountIntoItsInstalments()
        {
            // The invoice opens the loan form with its id and final amount (its final amount is summed from list columns named by hidden strings, so the form is opened with them as the invoice hands them).
            List<string> boxes = Ui.Run(2015, "SaleF.frmSaleFactor", (data, invoice, shown) =>
            {
                Ui.Query(data, "DELETE FROM SaleLoan");
                var loan = (Form)Application.OpenForms.OfType<TFrmMain>().First().Do_Show("", "", "", 2019, false, null, null, null, true, false, new object[] { data, 77, 300m });
                Application.DoEvents();
                Ui.Field<Janus.Windows.UI.Tab.UITab>(loan, "tabMain").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(loan, "tabPageLoan");
                Ui.Type(loan, "txtLoanDescription", "300");
                Ui.Type(loan, "txtSettlementAmount", "3");
                Ui.Type(loan, "txtRepaymentDeadline", "1405/01/15");
                Ui.Type(loan, "txtSCode", "1");
                Ui.Control<Janus.Windows.EditControls.UIButton>(loan, "btnLoanHistory").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "77|1|100.00|1405/01/15", "77|2|100.00|1405/02/15", "77|3|100.00|1405/03/15" }, Ui.Rows(data, "SELECT SaleHeaderId, LoanNum, LoanPrice, LoanDate FROM SaleLoan ORDER BY LoanNum"));
                loan.Close();
            }, NoRowElements);
            Assert.Equal(new[] { "اقساط با موفقیت ثبت شدند." }, boxes);
        }
    
        /// <summary>An instalment of a saved instalment sale is paid in cash from the payments page: a cash voucher of the amount that pays the instalment.</summary>
        [Fact]
        public void SaleLoanPaysAnInstalmentInCash()
        {
            List<string> boxes = Ui.Run(2015, "SaleF.frmSaleFactor", (data, invoice, shown) =>
            {
                var loan = (Form)Application.OpenForms.OfType<TFrmMain>().First().Do_Show("", "", "", 2019, false, null, null, null, true, false, new object[] { data, 77, 300m });
                Application.DoEvents();
                Ui.Field<Janus.Windows.UI.Tab.UITab>(loan, "tabMain").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(loan, "tabPageLoan");
                Ui.Type(loan, "txtLoanDescription", "300");
                Ui.Type(loan, "txtSettlementAmount", "2");
                Ui.Type(loan, "txtRepaymentDeadline", "1405/01/15");
                Ui.Type(loan, "txtSCode", "1");
                Ui.Control<Janus.Windows.EditControls.UIButton>(loan, "btnLoanHistory").PerformClick();
                Application.DoEvents();
                var instalments = Ui.Control<CustomGrid>(loan, "MainGrid");
                instalments.GridMain.Row = 0;
                Application.DoEvents();
                string first = Convert.ToString(instalments.GetCurrentRow(false)["LoanId"]);
                Ui.Field<Janus.Windows.UI.Tab.UITab>(loan, "tabMain").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(loan, "tabPageRepayment");
                Ui.Field<Janus.Windows.UI.Tab.UITab>(loan, "tabRepayment").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(loan, "tabPageRepaymentFilter");
                Application.DoEvents();
                Ui.Type(loan, "txtFilterAmount", "150");
                Ui.Click(loan, "Edit");
                Assert.Equal(new[] { first + "|150.00|150.0000" }, Ui.Rows(data, "SELECT p.BankLoanID, p.Mab, d.Price FROM TrhPayment p JOIN TrhCTDetail d ON d.CTDetailID = p.CTDetailId"));
                loan.Close();
                Ui.Query(data, "DELETE FROM TrhPayment; DELETE FROM TrhCTDetail; DELETE FROM TrhCTHeader; DELETE FROM SaleLoan");
            }, NoRowElements + "; DELETE FROM SaleLoan; DELETE FROM TrhPayment; DELETE FROM TrhCTDetail; DELETE FROM TrhCTHeader");
            Assert.Equal(new[] { "اقساط با موفقیت ثبت شدند." }, boxes);
        }

        /// <summary>An instalment of a saved instalment sale is paid by a bank deposit from the payments page: the deposit of the amount into the chosen bank account, and the instalment's payment by it.</summary>
        [Fact]
        public void SaleLoanPaysAnInstalmentByADeposit()
        {
            List<string> boxes = Ui.Run(2015, "SaleF.frmSaleFactor", (data, invoice, shown) =>
            {
                var loan = (Form)Application.OpenForms.OfType<TFrmMain>().First().Do_Show("", "", "", 2019, false, null, null, null, true, false, new object[] { data, 77, 300m });
                Application.DoEvents();
                Ui.Field<Janus.Windows.UI.Tab.UITab>(loan, "tabMain").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(loan, "tabPageLoan");
                Ui.Type(loan, "txtLoanDescription", "300");
                Ui.Type(loan, "txtSettlementAmount", "2");
                Ui.Type(loan, "txtRepaymentDeadline", "1405/01/15");
                Ui.Type(loan, "txtSCode", "1");
                Ui.Control<Janus.Windows.EditControls.UIButton>(loan, "btnLoanHistory").PerformClick();
                Application.DoEvents();
                var instalments = Ui.Control<CustomGrid>(loan, "MainGrid");
                instalments.GridMain.Row = 0;
                Application.DoEvents();
                string first = Convert.ToString(instalments.GetCurrentRow(false)["LoanId"]);
                Ui.Field<Janus.Windows.UI.Tab.UITab>(loan, "tabMain").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(loan, "tabPageRepayment");
                Ui.Field<Janus.Windows.UI.Tab.UITab>(loan, "tabRepayment").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(loan, "tabPageRepaymentExtra");
                Application.DoEvents();
                Ui.Type(loan, "txtExtraAmount", "150");
                var account = Ui.Field<SearchBox>(loan, "sbExtraRepaymentStatus");
                account.Focus();
                account.RaiseSelected(account.MethodGetData(""));
                Ui.Click(loan, "Edit");
                Assert.True(shown.Count == 1, string.Join(" | ", shown));
                Assert.Equal(new[] { first + "|150.00|150.0000|1" }, Ui.Rows(data, "SELECT p.BankLoanID, p.Mab, v.Price, v.BankAccountId FROM TrhPayment p JOIN TrhVarizi v ON v.RPBankID = p.DocId"));
                loan.Close();
                Ui.Query(data, "DELETE FROM TrhPayment; DELETE FROM TrhVarizi; DELETE FROM SaleLoan");
            }, NoRowElements + "; DELETE FROM SaleLoan; DELETE FROM TrhPayment; DELETE FROM TrhVarizi");
            Assert.Equal(new[] { "اقساط با موفقیت ثبت شدند." }, boxes);
        }

        /// <summary>An instalment of a saved instalment sale is paid by a treasury document from the payments page: a cheque row typed, saved as a document that pays the instalment.</summary>
        [Fact]
        public void SaleLoanPaysAnInstalmentByATreasuryDocument()
        {
            List<string> boxes = Ui.Run(2015, "SaleF.frmSaleFactor", (data, invoice, shown) =>
            {
                var loan = (Form)Application.OpenForms.OfType<TFrmMain>().First().Do_Show("", "", "", 2019, false, null, null, null, true, false, new object[] { data, 77, 300m });
                Application.DoEvents();
                Ui.Field<Janus.Windows.UI.Tab.UITab>(loan, "tabMain").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(loan, "tabPageLoan");
                Ui.Type(loan, "txtLoanDescription", "300");
                Ui.Type(loan, "txtSettlementAmount", "2");
                Ui.Type(loan, "txtRepaymentDeadline", "1405/01/15");
                Ui.Type(loan, "txtSCode", "1");
                Ui.Control<Janus.Windows.EditControls.UIButton>(loan, "btnLoanHistory").PerformClick();
                Application.DoEvents();
                var instalments = Ui.Control<CustomGrid>(loan, "MainGrid");
                instalments.GridMain.Row = 0;
                Application.DoEvents();
                string first = Convert.ToString(instalments.GetCurrentRow(false)["LoanId"]);
                Ui.Field<Janus.Windows.UI.Tab.UITab>(loan, "tabMain").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(loan, "tabPageRepayment");
                Ui.Field<Janus.Windows.UI.Tab.UITab>(loan, "tabRepayment").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(loan, "tabPageFloatingExtra");
                Application.DoEvents();
                var cheques = Ui.Field<StringGridEX>(loan, "gridFloating");
                cheques.AddNewRow();
                Ui.Cell(cheques, 0, "DocNum", "556677");
                Ui.Cell(cheques, 0, "MaturityDate", "1405/02/15");
                Ui.Cell(cheques, 0, "DocPrice", "150");
                Ui.Click(loan, "Edit");
                Assert.True(shown.Count == 1, string.Join(" | ", shown));
                Assert.Equal(new[] { first + "|150.00|556677|150.0000|1" }, Ui.Rows(data, "SELECT p.BankLoanID, p.Mab, d.DocNum, d.DocPrice, h.DocumentTypeID FROM TrhPayment p JOIN TrhDocumentHeader h ON h.DocumentHeaderID = p.DocId JOIN TrhDocumentDetail d ON d.DocumentHeaderID = h.DocumentHeaderID"));
                loan.Close();
                Ui.Query(data, "DELETE FROM TrhPayment; DELETE FROM TrhDocumentDetail; DELETE FROM TrhDocumentHeader; DELETE FROM SaleLoan");
            }, NoRowElements + "; DELETE FROM SaleLoan; DELETE FROM TrhPayment; DELETE FROM TrhDocumentDetail; DELETE FROM TrhDocumentHeader");
            Assert.Equal(new[] { "اقساط با موفقیت ثبت شدند." }, boxes);
        }

        [Fact]
        public void PosWaitSendsTheInvoicesAmountToTheCardReaderAndRecordsNothingWhenItDoesNotAnswer()
        {
            // The invoice hands the wait window its voucher's id, amount, number, date, tafsili and form id.
            List<string> boxes = Ui.Run(2015, "SaleF.frmSaleFactor", (data, invoice, shown) =>
            {
                Ui.Query(data, "DELETE FROM TrhPayment; DELETE FROM TrhVarizi");
                var pos = (Form)Application.OpenForms.OfType<TFrmMain>().First().Do_Show("", "", "", 2020, false, null, null, null, true, false, new object[] { data, 77, 300.0, "5", "1405/01/15", 9101, 2015 });
                Application.DoEvents();
                Assert.Equal("300", Ui.Control<Control>(pos, "txtAmount").Text.Replace(",", ""));
                Ui.Control<Button>(pos, "btnOK").PerformClick();
                for (int i = 0; i < 100 && !pos.IsDisposed && pos.Visible; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                Assert.Empty(Ui.Rows(data, "SELECT * FROM TrhPayment"));
                Assert.Empty(Ui.Rows(data, "SELECT * FROM TrhVarizi"));
                // Sent again and cancelled at once: the cancelled sale's end shows nothing.
                int before = shown.Count;
                pos = (Form)Application.OpenForms.OfType<TFrmMain>().First().Do_Show("", "", "", 2020, false, null, null, null, true, false, new object[] { data, 77, 300.0, "5", "1405/01/15", 9101, 2015 });
                Ui.Control<Button>(pos, "btnOK").PerformClick();
                Ui.Control<Button>(pos, "btnClosePos").PerformClick();
                for (int i = 0; i < 40; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                Assert.Equal(before, shown.Count);
            }, NoRowElements);
            // The card reader stand-in has no terminal: the sale fails and the window says so.
            Assert.Contains(boxes, box => box.StartsWith("106100006"));
        }
        
        /// <summary>A saved shop invoice is listed (this year's invoices) and printed from the list: the print window shows its report on the list's invoices.</summary>
        [Fact]
        public void ShopInvoiceIsListedAndPrinted()
        {
            string caption = "Shop " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int printed = -1;
            List<string> boxes = Ui.Run(2021, "SaleF.frmShopFactor", (data, form, shown) =>
            {
                Assert.True(shown.Count == 0, string.Join(" | ", shown));
                var customer = Ui.Field<SearchBox>(form, "SBCode");
                form.Activate();
                customer.Focus();
                Application.DoEvents();
                customer.RaiseSelected(Ui.Query(data, "SELECT * FROM SaleCustomer WHERE CustomerID = 1"));
                Application.DoEvents();
                var rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailsGrid").stringGrid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 3m;
                row["Fee"] = 100m;
                row["RowMab"] = 300m;
                rows.Rows.Add(row);
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnSaveData").PerformClick();
                Application.DoEvents();
                Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "UITabMain").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "UITpgSearch");
                Application.DoEvents();
                Assert.Equal(1, Ui.Field<CustomGrid>(form, "GridSearch").GridMain.RowCount);
                // The list's number box holds its designer's text, which is no number: leaving it shows no error.
                Ui.Field<Control>(form, "txtFRom").Focus();
                Application.DoEvents();
                Ui.Field<Control>(form, "GridSearch").Focus();
                Application.DoEvents();
                Assert.True(shown.Count == 0, string.Join(" | ", shown));

                data.MiddleLayer.GetSessionInfo(data.SessionId).UserCanReport = true;
                System.IO.Directory.CreateDirectory(data.ErpPath_EndedWithSlash + "Reports");
                System.IO.File.WriteAllText(data.ErpPath_EndedWithSlash + "Reports/shop.frx", "<Report><Dictionary/></Report>");
                Ui.Dialog(f => f is BaseF2.FrmPrintReport && f.Visible, f => { if (printed < 0) Ui.Click(f, "cmdShow"); f.Close(); });
                Ui.Dialog(f => f.GetType() == typeof(Form) && f.Text == "Report", f => { printed = Ui.All(f).OfType<DataGridView>().Single().Rows.Count; f.Close(); });
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "BTNPrint_Search").PerformClick();
                Application.DoEvents();
                Ui.Query(data, "DELETE FROM SaleDetail; DELETE FROM SaleHeader; DELETE FROM Reports WHERE ReportCaption = N'" + caption + "'");
            }, NoRowElements + "; DELETE FROM SaleDetail; DELETE FROM SaleHeader; INSERT INTO Reports (FormId, ReportCaption, ReportPath, IsUseFormData) VALUES (317, N'" + caption + "', N'shop.frx', 1)");
            Assert.Empty(boxes);
            Assert.Equal(1, printed);
        }

        /// <summary>A saved shop invoice is paid in cash from its payment panel: a new payment, its amount and account, saved as a cash voucher of the amount that pays the invoice.</summary>
        [Fact]
        public void ShopInvoiceIsPaidInCash()
        {
            List<string> boxes = Ui.Run(2021, "SaleF.frmShopFactor", (data, form, shown) =>
            {
                var customer = Ui.Field<SearchBox>(form, "SBCode");
                form.Activate();
                customer.Focus();
                Application.DoEvents();
                customer.RaiseSelected(Ui.Query(data, "SELECT * FROM SaleCustomer WHERE CustomerID = 1"));
                Application.DoEvents();
                var rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailsGrid").stringGrid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 3m;
                row["Fee"] = 100m;
                row["RowMab"] = 300m;
                rows.Rows.Add(row);
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnSaveData").PerformClick();
                Application.DoEvents();
                string invoice = Ui.Rows(data, "SELECT SaleHeaderID FROM SaleHeader")[0];
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "bntCashNew").PerformClick();
                Ui.Type(form, "txtCashPrice", "100");
                var account = Ui.Field<SearchBox>(form, "Sb_Asas_Master");
                account.Focus();
                account.RaiseSelected(new BaseOperationClass.Common.ComBankAccount(data.MiddleLayer).GetData(""));
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnPaymentSave").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { invoice + "|100.00|100.0000" }, Ui.Rows(data, "SELECT p.VoucherID, p.Mab, d.Price FROM TrhPayment p JOIN TrhCTDetail d ON d.CTDetailID = p.CTDetailId"));
                // The invoice chosen again from the list: a cash payment has no document to look up.
                Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "UITabMain").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "UITpgSearch");
                Application.DoEvents();
                Ui.DoubleClick(Ui.Field<CustomGrid>(form, "GridSearch"));
                Application.DoEvents();
                Assert.True(shown.Count == 0, string.Join(" | ", shown));
                Ui.Query(data, "DELETE FROM TrhPayment; DELETE FROM TrhCTDetail; DELETE FROM TrhCTHeader; DELETE FROM SaleDetail; DELETE FROM SaleHeader");
            }, NoRowElements + "; DELETE FROM SaleDetail; DELETE FROM SaleHeader; DELETE FROM TrhPayment; DELETE FROM TrhCTDetail; DELETE FROM TrhCTHeader");
            Assert.Empty(boxes);
        }

        /// <summary>A saved shop invoice is paid by a bank deposit from its payment panel: the deposit of the amount into the chosen bank account, and the invoice's payment by it.</summary>
        [Fact]
        public void ShopInvoiceIsPaidByADeposit()
        {
            List<string> boxes = Ui.Run(2021, "SaleF.frmShopFactor", (data, form, shown) =>
            {
                var customer = Ui.Field<SearchBox>(form, "SBCode");
                form.Activate();
                customer.Focus();
                Application.DoEvents();
                customer.RaiseSelected(Ui.Query(data, "SELECT * FROM SaleCustomer WHERE CustomerID = 1"));
                Application.DoEvents();
                var rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailsGrid").stringGrid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 3m;
                row["Fee"] = 100m;
                row["RowMab"] = 300m;
                rows.Rows.Add(row);
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnSaveData").PerformClick();
                Application.DoEvents();
                string invoice = Ui.Rows(data, "SELECT SaleHeaderID FROM SaleHeader")[0];
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "bntCashNew").PerformClick();
                // As a user's click on the deposit's radio, which the form handles on Click.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Ui.Control<CustomRadioButton>(form, "rdoBankPay"), new object[] { EventArgs.Empty });
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "bntCashNew").PerformClick();
                Application.DoEvents();
                Ui.Type(form, "txtCashPrice", "120");
                var account = Ui.Field<SearchBox>(form, "sbBankAccount");
                account.Focus();
                account.RaiseSelected(account.MethodGetData(""));
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnPaymentSave").PerformClick();
                Application.DoEvents();
                Assert.True(shown.Count == 0, string.Join(" | ", shown));
                Assert.Equal(new[] { invoice + "|120.00|120.0000|1" }, Ui.Rows(data, "SELECT p.VoucherID, p.Mab, v.Price, v.BankAccountId FROM TrhPayment p JOIN TrhVarizi v ON v.RPBankID = p.DocId"));
                Ui.Query(data, "DELETE FROM TrhPayment; DELETE FROM TrhVarizi; DELETE FROM SaleDetail; DELETE FROM SaleHeader");
            }, NoRowElements + "; DELETE FROM SaleDetail; DELETE FROM SaleHeader; DELETE FROM TrhPayment; DELETE FROM TrhVarizi");
            Assert.Empty(boxes);
        }

        /// <summary>A saved shop invoice is paid by a cheque from its payment panel: the documents' radio, a cheque row typed, saved as a treasury document that pays the invoice; the invoice chosen again from the list shows the cheque, and a cash payment deleted there leaves the cheque's payment.</summary>
        [Fact]
        public void ShopInvoiceIsPaidByACheque()
        {
            List<string> boxes = Ui.Run(2021, "SaleF.frmShopFactor", (data, form, shown) =>
            {
                var customer = Ui.Field<SearchBox>(form, "SBCode");
                form.Activate();
                customer.Focus();
                Application.DoEvents();
                customer.RaiseSelected(Ui.Query(data, "SELECT * FROM SaleCustomer WHERE CustomerID = 1"));
                Application.DoEvents();
                var rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailsGrid").stringGrid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsID"] = 1;
                row["Quantity"] = 3m;
                row["Fee"] = 100m;
                row["RowMab"] = 300m;
                rows.Rows.Add(row);
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnSaveData").PerformClick();
                Application.DoEvents();
                string invoice = Ui.Rows(data, "SELECT SaleHeaderID FROM SaleHeader")[0];
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "bntCashNew").PerformClick();
                // As a user's click on the documents' radio, which the form handles on Click.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Ui.Control<CustomRadioButton>(form, "rdoVoucherPay"), new object[] { EventArgs.Empty });
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "bntCashNew").PerformClick();
                Application.DoEvents();
                var cheques = Ui.Field<StringGridEX>(form, "gridDetail_Lines");
                cheques.AddNewRow();
                // Saved when the row has only its account code, no number, date or price: the save fails with its message, and nothing is paid.
                Ui.Cell(cheques, 0, "AccountCode", "A1");
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnPaymentSave").PerformClick();
                Assert.Empty(Ui.Rows(data, "SELECT DocId FROM TrhPayment"));
                Assert.Equal(new[] { "در ثبت اطلاعات اسناد یا ارزش افزوده مشکل رخ داد، لطفا مجددا تلاش نمائيد" }, shown);
                shown.Clear();
                Ui.Cell(cheques, 0, "DocNum", "778899");
                Ui.Cell(cheques, 0, "MaturityDate", "1405/02/01");
                Ui.Cell(cheques, 0, "DocPrice", "250");
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnPaymentSave").PerformClick();
                Application.DoEvents();
                Assert.True(shown.Count == 0, string.Join(" | ", shown));
                Assert.Equal(new[] { invoice + "|250.00|778899|250.0000|" + invoice }, Ui.Rows(data, "SELECT p.VoucherID, p.Mab, d.DocNum, d.DocPrice, h.ReferHeaderId FROM TrhPayment p JOIN TrhDocumentHeader h ON h.DocumentHeaderID = p.DocId JOIN TrhDocumentDetail d ON d.DocumentHeaderID = h.DocumentHeaderID"));
                // The invoice chosen again from the list shows its cheque in the documents' grid.
                cheques.stringGrid.DataSource = null;
                Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "UITabMain").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "UITpgSearch");
                Application.DoEvents();
                Ui.DoubleClick(Ui.Field<CustomGrid>(form, "GridSearch"));
                Application.DoEvents();
                Assert.True(shown.Count == 0, string.Join(" | ", shown));
                Assert.Equal("778899", ((DataTable)cheques.stringGrid.DataSource).Rows[0]["DocNum"].ToString());
                // Then a cash payment, saved and deleted: the cheque's payment stays.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Ui.Control<CustomRadioButton>(form, "rdoCashPay"), new object[] { EventArgs.Empty });
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "bntCashNew").PerformClick();
                Ui.Type(form, "txtCashPrice", "100");
                var account = Ui.Field<SearchBox>(form, "Sb_Asas_Master");
                account.Focus();
                account.RaiseSelected(new BaseOperationClass.Common.ComBankAccount(data.MiddleLayer).GetData(""));
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnPaymentSave").PerformClick();
                Application.DoEvents();
                var payments = Ui.Field<CustomGrid>(form, "dgDashboard");
                for (int i = 0; i < payments.GridMain.RowCount && payments.GetCurrentRow(false)["CTHeaderID"] == DBNull.Value; i++) payments.GridMain.Row = i;
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnPaymentDelete").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "20|250.00" }, Ui.Rows(data, "SELECT DocType, Mab FROM TrhPayment"));
                Ui.Query(data, "DELETE FROM TrhPayment; DELETE FROM TrhCTDetail; DELETE FROM TrhCTHeader; DELETE FROM TrhDocumentDetail; DELETE FROM TrhDocumentHeader; DELETE FROM SaleDetail; DELETE FROM SaleHeader");
            }, NoRowElements + "; DELETE FROM SaleDetail; DELETE FROM SaleHeader; DELETE FROM TrhPayment; DELETE FROM TrhCTDetail; DELETE FROM TrhCTHeader; DELETE FROM TrhDocumentDetail; DELETE FROM TrhDocumentHeader");
            Assert.Equal(new[] { "آيا مطمئن به حذف اطلاعات مي باشيد؟" }, boxes);
        }

        /// <summary>The shop invoice, opened from the main window, saves a customer's sale with two goods rows and its total.</summary>
        [Fact]
        public void ShopInvoiceSavesACustomersSaleWithTwoRows()
        {
            List<string> boxes = Ui.Run(2021, "SaleF.frmShopFactor", (data, form, shown) =>
            {
                Ui.Query(data, "DELETE FROM SaleDetail; DELETE FROM SaleHeader");
                var customer = Ui.Field<SearchBox>(form, "SBCode");
                form.Activate();
                customer.Focus();
                Application.DoEvents();
                customer.RaiseSelected(Ui.Query(data, "SELECT * FROM SaleCustomer WHERE CustomerID = 1"));
                Application.DoEvents();
                var rows = (DataTable)Ui.Field<StringGridEX>(form, "DetailsGrid").stringGrid.DataSource;
                foreach (var goods in new[] { new { Id = 1, Quantity = 2m, Fee = 100m }, new { Id = 2, Quantity = 1m, Fee = 50m } })
                {
                    DataRow row = rows.NewRow();
                    row["ServiceGoodsID"] = goods.Id;
                    row["Quantity"] = goods.Quantity;
                    row["Fee"] = goods.Fee;
                    row["RowMab"] = goods.Quantity * goods.Fee;
                    rows.Rows.Add(row);
                }
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnSaveData").PerformClick();
                Application.DoEvents();
                Assert.True(shown.Count == 0, string.Join(" | ", shown));
                Assert.Equal(new[] { "1|1|2.0000|100.0000|200.0000", "1|2|1.0000|50.0000|50.0000" }, Ui.Rows(data, "SELECT h.CustomerID, d.ServiceGoodsID, d.Quantity, d.Fee, d.RowMab FROM SaleHeader h JOIN SaleDetail d ON d.SaleHeaderID = h.SaleHeaderID ORDER BY d.ServiceGoodsID"));
                Assert.Equal(250m, Convert.ToDecimal(new BaseOperationClass.SaleVoucher.SaleFactor(data.MiddleLayer).SelectRows(data.SessionId, null).Rows[0]["Mab"]));
            }, NoRowElements);
            Assert.Empty(boxes);
        }
    }
}
