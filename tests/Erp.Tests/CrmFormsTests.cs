using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using Main;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The customer relations part's forms, each opened from the main window by its SysForms row as
    /// the program opens it, behind the licence check.
    /// </summary>
    public class CrmFormsTests
    {
        const string OneStation = "DELETE FROM CRMFormStat; INSERT INTO CRMFormStat (CRMStatId, FormId, State, InActive, ByProperty) VALUES (800, 44, 0, 0, 0)";

        [Fact]
        public void UserStationsShowTheFormsTheUserMaySee()
        {
            Ui.Run(801, "frmCRMUserInfo", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                DataTable tree = (DataTable)Ui.Control<CustomGrid>(form, "customGrid1").gridMain.DataSource;
                Assert.Equal(new[] { "ایستگاه پذیرش", "نمودار گردش" }, tree.Rows.Cast<DataRow>().Select(r => r["SDESC"].ToString()).ToArray());
            }, OneStation);
        }

        [Fact]
        public void StationFormsMoveBetweenTheStationAndTheOtherForms()
        {
            Ui.Run(802, "frmCrmFormState", (data, form, boxes) =>
            {
                Application.DoEvents();
                Assert.Empty(boxes);
                CustomGrid left = Ui.Control<CustomGrid>(form, "GridLeft"), right = Ui.Control<CustomGrid>(form, "GridRigth");
                Assert.Equal(1, left.gridMain.RowCount);
                // A form checked in the right grid joins the station; the station's own form leaves it.
                GridEXRow moved = right.gridMain.GetRow(right.gridMain.RowCount - 1);
                string movedId = moved.Cells["FormId"].Value.ToString();
                moved.IsChecked = true;
                Ui.All(form).OfType<Button>().First(b => b.Name == "btnOneToLeft").PerformClick();
                left.gridMain.GetRow(0).IsChecked = true;
                Ui.All(form).OfType<Button>().First(b => b.Name == "btnOneToRigth").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { movedId }, Ui.Rows(data, "SELECT FormId FROM CRMFormStat WHERE CRMStatId = 800"));
                Assert.Empty(boxes);
            }, OneStation);
        }

        [Fact]
        public void CallsReportShowsTheCallsOfTheGivenKinds()
        {
            // Inner and outgoing calls are checked, busy calls and the customers' last calls are not.
            Ui.Run(803, "frmRepContactInfo", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                CustomGrid grid = Ui.Control<CustomGrid>(form, "gridContacts");
                string[] Shown() => ((DataTable)grid.gridMain.DataSource).Rows.Cast<DataRow>().Select(r => r["CallerNumber"].ToString()).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "111", "222", "333" }, Shown());
                ((Janus.Windows.EditControls.UICheckBox)Ui.All(form).First(c => c.Name == "chkLastCustomerCall")).Checked = true;
                Ui.All(form).First(c => c.Name == "buttonBarMode").Controls.OfType<Button>().First(b => ((Janus.Windows.ButtonBar.ButtonBarItem)b.Tag).Key == "1000").PerformClick();
                Assert.Equal(new[] { "111", "222", "333", "444" }, Shown());
                Assert.Empty(boxes);
            }, "DELETE FROM ComContactPhone; INSERT INTO ComContactPhone (CallerNumber, CallStatus, TelephoneRelationEnum) VALUES (N'111', 3, 0), (N'222', 4, 0), (N'333', 5, 0), (N'444', 3, 2)");
        }

        /// <summary>
        /// A voucher of the master-detail form FormId (tables Header and Detail) is saved in new
        /// mode with its customer and one row, then its description edited and saved again.
        /// </summary>
        static void SavesWithRowsAndEdits(int FormId, string Name, string Header, string Detail)
        {
            Ui.Run(FormId, Name, (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnNew");
                Ui.Type(form, "txtVoucherDesc", "D-1");
                var customer = (SearchBox)Ui.All(form).First(c => c.Name == "sbCustomer");
                customer.Desc1Value = "C5";
                customer.KeyValue = "5";
                DataTable rows = (DataTable)Ui.All(form).OfType<StringGridEX>().First().stringGrid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsCode"] = "G1";
                row["Quantity"] = 2;
                rows.Rows.Add(row);
                Ui.Click(form, "btnSave");
                string header = Ui.Rows(data, "SELECT VoucherHeaderId FROM " + Header).Single();
                Assert.Equal(new[] { "5|C5|D-1" }, Ui.Rows(data, "SELECT CustomerId, CustomerName, VoucherDesc FROM " + Header));
                Assert.Equal(new[] { header + "|G1|2" }, Ui.Rows(data, "SELECT VoucherHeaderId, ServiceGoodsCode, CAST(Quantity AS int) FROM " + Detail));

                Ui.Type(form, "txtVoucherDesc", "D-2");
                Ui.Click(form, "btnSave");
                Assert.Equal(new[] { "D-2" }, Ui.Rows(data, "SELECT VoucherDesc FROM " + Header));
                Assert.Empty(boxes);
            }, "DELETE FROM " + Detail + "; DELETE FROM " + Header);
        }

        [Fact]
        public void SetupVoucherSavesWithItsRowsAndEdits() => SavesWithRowsAndEdits(804, "frmSetup", "CrmSetupHeader", "CrmSetupDetail");

        [Fact]
        public void SetupRequestSavesWithItsRowsAndEdits() => SavesWithRowsAndEdits(805, "frmRequestSetup", "CrmRequestSetupHeader", "CrmRequestSetupDetail");

        [Fact]
        public void EstablishmentRequestSavesWithItsRowsAndEdits() => SavesWithRowsAndEdits(806, "frmReuestEstablishment", "CrmRequestEstablishmentHeader", "CrmRequestEstablishmentDetail");

        [Fact]
        public void EstablishmentScheduleSavesWithItsRowsAndEdits() => SavesWithRowsAndEdits(807, "frmScheduleEstablishment", "CrmScheduleEstablishmentHeader", "CrmScheduleEstablishmentDetail");

        static string[] Shown(CustomGrid grid, string Column) => ((grid.gridMain.DataSource as DataTable) ?? ((DataView)grid.gridMain.DataSource).Table).Rows.Cast<DataRow>().Select(r => r[Column].ToString()).ToArray();

        /// <summary>A request of two rows (software 7 and 8), an establishment on it with one session of its first row and another establishment.</summary>
        internal const string OneEstablishment = "DELETE FROM CrmRequestEstablishmentDetail; DELETE FROM CrmRequestEstablishmentHeader; DELETE FROM CrmEstablishmentDetail; DELETE FROM CrmEstablishmentHeader;"
            + " INSERT INTO CrmRequestEstablishmentHeader (VoucherHeaderId, VoucherNumber, CustomerId, CustomerName) VALUES (1, 1, 5, N'C5');"
            + " INSERT INTO CrmRequestEstablishmentDetail (VoucherDetailId, VoucherHeaderId, RowNum, ServiceGoodsId, ServiceGoodsDesc, Quantity) VALUES (1, 1, 1, 7, N'S7', 1), (2, 1, 2, 8, N'S8', 1);"
            + " INSERT INTO CrmEstablishmentHeader (VoucherHeaderId, VoucherNumber, ReferVoucherTypeId, ReferHeaderId, CustomerId, CustomerName, VoucherDesc) VALUES (1, 1, 990005, 1, 5, N'C5', N'E-1'), (2, 2, 0, 0, 6, N'C6', N'E-2');"
            + " INSERT INTO CrmEstablishmentDetail (VoucherHeaderId, RowNum, ReferId, ServiceGoodsId, Quantity, DetailDate, StartTime, EndTime, EPercent, SectionName, DetailDesc) VALUES (1, 1, 1, 7, 1, N'1405/09/03', N'08:00', N'10:30', 40, N'Sec', N'first')";

        [Fact]
        public void EstablishmentShowsTheRequestRowsAndSavesTheirSessions()
        {
            Ui.Run(808, "frmEstablishment", (data, form, boxes) =>
            {
                Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "TabMain").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "tpVoucherList");
                Application.DoEvents();
                Ui.Field<CustomGrid>(form, "GridTop").selectRow("VoucherHeaderId", 1);
                Application.DoEvents();
                // The request's rows, the first with its session's share and date.
                CustomGrid registration = Ui.Field<CustomGrid>(form, "AllRegistration");
                Assert.Equal(new[] { "S7|40|1405/09/03", "S8||" }, ((registration.gridMain.DataSource as DataTable) ?? ((DataView)registration.gridMain.DataSource).Table).Rows.Cast<DataRow>()
                    .Select(r => r["ServiceGoodsDesc"] + "|" + (r["SumPercent"] is System.DBNull ? "" : System.Convert.ToDecimal(r["SumPercent"]).ToString("0")) + "|" + r["LastDetailDate"]).ToArray());
                Ui.Field<Control>(form, "txtDetailDesc").Text = "edited";
                Ui.Click(form, "btnSave");
                Assert.Equal(new[] { "1|edited" }, Ui.Rows(data, "SELECT ReferId, DetailDesc FROM CrmEstablishmentDetail"));

                // The second row's first session.
                registration.gridMain.Row = 1;
                Application.DoEvents();
                Ui.Field<Control>(form, "txtDetailDesc").Text = "second";
                Ui.Click(form, "btnSave");
                Assert.Equal(new[] { "1|edited", "2|second" }, Ui.Rows(data, "SELECT ReferId, DetailDesc FROM CrmEstablishmentDetail ORDER BY ReferId"));
                Assert.Empty(boxes);
            }, OneEstablishment);
        }

        [Fact]
        public void EstablishmentChartShowsTheSessionsOfTheCustomersSoftware()
        {
            Ui.Run(809, "frmEstablishmentRep", (data, form, boxes) =>
            {
                Assert.Equal(new[] { "first" }, Shown(Ui.Field<CustomGrid>(form, "gridReport"), "DetailDesc"));
                Assert.Empty(boxes);
            }, OneEstablishment + "; INSERT INTO CrmEstablishmentDetail (VoucherHeaderId, ReferId, ServiceGoodsId, DetailDesc) VALUES (1, 2, 8, N'other')", Ui.Session, 5, 7);
        }

        [Fact]
        public void CustomerEstablishmentReportShowsTheChosenSessionsTexts()
        {
            Ui.Run(810, "frmCrmReportSetup", (data, form, boxes) =>
            {
                CustomGrid grid = Ui.Field<CustomGrid>(form, "MainGrid");
                // The list stands at its designed width above the texts' panel.
                Control list = Ui.Field<Control>(form, "pnlList"), texts = Ui.Field<Control>(form, "pnlRegion");
                Assert.True(list.Width == 911 && list.Bottom == texts.Top, list.Bounds + " above " + texts.Bounds);
                Assert.Equal(new[] { "first", "other" }, Shown(grid, "DetailDesc").OrderBy(d => d));
                grid.gridMain.Row = System.Array.IndexOf(Shown(grid, "DetailDesc"), "first");
                grid.gridMain.Row = System.Array.IndexOf(Shown(grid, "DetailDesc"), "other");
                Application.DoEvents();
                Assert.Equal(new[] { "other", "late", "E-1" }, new[] { "txtDetailDesc", "txtCancelDesc", "txtVoucherTextZoom" }.Select(n => Ui.Field<Control>(form, n).Text).ToArray());
                Assert.Empty(boxes);
            }, OneEstablishment + "; INSERT INTO CrmEstablishmentDetail (VoucherHeaderId, ReferId, ServiceGoodsId, DetailDesc, CancelDesc) VALUES (1, 2, 8, N'other', N'late'), (2, 1, 7, N'of C6', NULL)", Ui.Session, 5);
        }

        [Fact]
        public void ContractsAreCopiedWithTheirRowsIntoTheGivenYearAndDate()
        {
            var source = new DataTable();
            source.Columns.Add("SourceId", typeof(int));
            source.Rows.Add(1);
            Ui.Run(811, "frmCopyContract", (data, form, boxes) =>
            {
                Ui.Field<Control>(form, "txtDate").Text = "1405/01/15";
                Ui.Field<SearchBox>(form, "lsBudget").KeyValue = 2;
                Ui.Field<Janus.Windows.EditControls.UIButton>(form, "btnSee").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "3|1405/01/15|2|1" }, Ui.Rows(data, "SELECT ID, VoucherDate, YearID, SourceId FROM SaleContractHeader WHERE ID > 2"));
                Assert.Equal(new[] { "3|7|2", "3|8|3" }, Ui.Rows(data, "SELECT HeaderID, ServiceGoodsId, CAST(Quantity AS int) FROM SaleContractDetail WHERE HeaderID > 2 ORDER BY ServiceGoodsId"));
                Assert.Equal(new[] { "تعداد 1 قرارداد کپی شد" }, boxes);
            }, "DELETE FROM SaleContractDetail; DELETE FROM SaleContractHeader; INSERT INTO SaleContractHeader (ID, VoucherDate, YearID) VALUES (1, N'1404/05/01', 1), (2, N'1404/06/01', 1);"
                + " INSERT INTO SaleContractDetail (HeaderID, ServiceGoodsId, Quantity) VALUES (1, 7, 2), (1, 8, 3), (2, 9, 1)", Ui.Session, source);
        }

        [Fact]
        public void AppointmentsFormShowsTheDaysMeetingAndMakesANewOne()
        {
            Ui.Run(649, "frmCrmAppointment", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                StringGridEX day = Ui.All(form).OfType<StringGridEX>().First(g => g.Name == "stringgridMain");
                Assert.DoesNotContain(((DataTable)day.stringGrid.DataSource).Rows.Cast<DataRow>(), r => (int)r["IsInEvent"] == 1);
                // The 10:00 slot's new meeting, made in the appointment dialog for person 1.
                day.stringGrid.Row = ((DataTable)day.stringGrid.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => (string)r["Times"] == "10:00");
                // The dialog is disposed, not closed: frmBase's closing calls user32's SetForegroundWindow, which Mono lacks.
                Ui.Dialog(f => f is AutoF.FrmNewApp, f =>
                {
                    ((SearchBox)Ui.All(f).First(c => c.Name == "seUser")).KeyValue = new object[] { 1 };
                    Ui.All(f).First(c => c.Name == "teSubject").Text = "visit";
                    Ui.Click(f, "tbSave");
                    f.Dispose();
                });
                Ui.Field<Janus.Windows.Ribbon.ButtonCommand>(form, "ribbonItemNext").PerformClick();
                Assert.Empty(boxes);
                string today = new BaseOperationClass.System.SysValue(data.MiddleLayer).GetServerDate(data.SessionId);
                Assert.Equal(new[] { today + " 10:00|visit" }, Ui.Rows(data, "SELECT StartTime, Subject FROM AutoAppointment"));
                DataTable shown = (DataTable)day.stringGrid.DataSource;
                Assert.Equal(new[] { "10:00" }, shown.Rows.Cast<DataRow>().Where(r => (int)r["IsInEvent"] == 1).Select(r => (string)r["Times"]).ToArray());
                // A drag from the 09:00 slot dropped on 09:30 makes a meeting of those two slots.
                System.Func<string, int> slot = t => ((DataTable)day.stringGrid.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => (string)r["Times"] == t);
                System.Action<string, DragEventArgs> drag = (handler, args) => typeof(CrmF.frmCrmAppointment).GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(object), typeof(DragEventArgs) }, null).Invoke(form, new object[] { day, args });
                day.stringGrid.Row = slot("09:00");
                drag("OnDragOver", new DragEventArgs(null, 0, 0, 0, DragDropEffects.Link, DragDropEffects.None));
                DataGridView view = Ui.Field<DataGridView>(day.stringGrid, "view");
                System.Drawing.Rectangle cell = view.GetCellDisplayRectangle(view.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, slot("09:30"), false);
                System.Drawing.Point drop = view.PointToScreen(new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                drag("OnDragDrop", new DragEventArgs(null, 0, drop.X, drop.Y, DragDropEffects.Link, DragDropEffects.Link));
                Ui.Field<Janus.Windows.Ribbon.ButtonCommand>(form, "ribbonItemNext").PerformClick();
                Assert.Empty(boxes);
                Assert.Equal(new[] { today + " 09:00|" + today + " 10:00" }, Ui.Rows(data, "SELECT StartTime, EndTime FROM AutoAppointment WHERE StartTime LIKE '% 09:00'"));
                Ui.Rows(data, "DELETE FROM AutoAppointment; DELETE FROM AutoAppointmentPerson");
                form.Dispose();
            }, "DELETE FROM AutoAppointment; DELETE FROM AutoAppointmentPerson");
        }

        [Fact]
        public void InformationSavesANewCompanysRecordWithItsContactAndRefusesOneWithoutCompany()
        {
            const string Clean = "DELETE FROM CrmInfo; DELETE FROM ComContact WHERE Phone = N'021-5'; DELETE FROM PersonCompnay WHERE PersonFName = N'Acme'; DELETE FROM CommonInfo WHERE CommonId IN (9701, 9702)";
            Ui.Run(783, "frmCrmInfo", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                // The position lookup lists the persons' positions, not the countries.
                Ui.Choose(form, "PositionSearch", "مدیر");
                Assert.Equal(9701, Ui.Field<SearchBox>(form, "PositionSearch").KeyValue);
                Ui.Click(form, "btnBaseNew");
                Ui.Field<Control>(form, "voucherDescEdit").Text = "first call";
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "نام شرکت را انتخاب نمائید" }, boxes);
                Assert.Empty(Ui.Rows(data, "SELECT CrmInfoId FROM CrmInfo"));
                boxes.Clear();

                Ui.Field<SearchBox>(form, "CompanySearch").Desc1Value = "Acme";
                Ui.Field<Control>(form, "PhoneEdit").Text = "021-5";
                Ui.Field<Control>(form, "AddressEdit").Text = "Tehran";
                Ui.Choose(form, "acquaintanceSearch", "تبلیغات");
                // The saved record is then shown through a column whose name is a hidden string (21830): the form stops there.
                System.ArgumentException stop = Assert.Throws<System.ArgumentException>(() => Ui.Click(form, "btnBaseSave"));
                Assert.Contains("21830", stop.Message);
                Assert.Empty(boxes);
                Assert.Equal(new[] { "first call|Acme|Tehran|021-5|7401" }, Ui.Rows(data, "SELECT I.VoucherDesc, P.PersonFName, C.Address, C.Phone, I.AcquaintanceMethodId FROM CrmInfo I JOIN PersonCompnay P ON P.PersonId = I.CompanyId JOIN ComContact C ON C.ContactID = I.ContactID AND C.PersonID = P.PersonId"));
                Ui.Rows(data, Clean);
            }, Clean + "; INSERT INTO CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (9701, N'1', N'مدیر', 7), (9702, N'1', N'مدیر', 39)");
        }

        /// <summary>
        /// A call of form FormId (the complaints' or the saved customers') refused without its caller,
        /// then without Required (the control and the text of its refusal), then saved with a new company and its contact.
        /// </summary>
        static void SavesACallWithItsCompany(int FormId, string Name, string Required, string Refusal, object Value, string Saved)
        {
            const string Clean = "DELETE FROM CrmComplaint; DELETE FROM ComContact WHERE Phone = N'021-7'; DELETE FROM PersonCompnay WHERE PersonFName = N'Caller Co'";
            Ui.Run(FormId, Name, (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Control subject = Ui.Field<Control>(form, "codeEdit");
                form.Activate();
                subject.Focus();
                Application.DoEvents();
                subject.Text = "no answer";
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "اطلاعات تماس به طور کامل وارد نشده است" }, boxes);
                Ui.Field<SearchBox>(form, "customerSearchBox").Desc1Value = "Caller Co";
                Ui.Field<Control>(form, "nameEdit").Text = "021-7";
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "اطلاعات تماس به طور کامل وارد نشده است", Refusal }, boxes);
                Assert.Empty(Ui.Rows(data, "SELECT CrmComplaintId FROM CrmComplaint"));
                boxes.Clear();

                Control required = Ui.Field<Control>(form, Required);
                if (required is SearchBox search) { search.Desc1Value = "chosen"; search.KeyValue = Value; } else required.Text = (string)Value;
                var type = Ui.Field<SearchBox>(form, "customerSearch");
                type.Focus();
                type.Search("تاخیر در تحویل", true);
                // The list then shows the calls of the step that its radio's tag names; the tags are hidden strings (17810, 17858, 17920), so the saved call is not listed.
                Ui.Click(form, "btnBaseSave");
                Assert.Empty(boxes);
                Assert.Equal(new[] { Saved }, Ui.Rows(data, "SELECT P.PersonFName, C.Phone, I.IsSaveCustomer, I.CreateUserId, I.ComplaintTypeId FROM CrmComplaint I JOIN PersonCompnay P ON P.PersonId = I.CompanyId JOIN ComContact C ON C.ContactID = I.ContactID AND C.PersonID = P.PersonId"));
                Ui.Rows(data, Clean);
            }, Clean);
        }

        [Fact]
        public void ComplaintIsSavedWithItsCompanyAndRefusedWithoutCallerOrMobile() =>
            SavesACallWithItsCompany(329, "frmCrmComplaint", "serviceCodeEdit", "لطفا شماره تماس حضوری درصورتین که گیرنده مشتری می باشد را وارد نمایید ", "0912", "Caller Co|021-7|False|1|27401");

        [Fact]
        public void SavedCustomersCallIsSavedWithItsCompanyAndRefusedWithoutWorkType() =>
            SavesACallWithItsCompany(487, "frmSaveCustomer", "productSearch", "مقدار Value وارد نشده است", 5, "Caller Co|021-7|True|1|27401");
    }
}
