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
        /// <summary>The text of a message box: Mono's box keeps it in a field of its own.</summary>
        static string Text(Form box)
        {
            var field = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            return field != null ? (string)field.GetValue(box) : string.Join(" ", Ui.All(box).Select(c => c.Text));
        }

        static string[] Rows(TData data, string sql)
        {
            DataTable t = data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, sql, out string err);
            Assert.True(t != null, err);
            return t.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        /// <summary>Clicks the master-detail form's command held in its field Command (its key is a hidden string).</summary>
        static void Click(Form form, string Command)
        {
            object command = typeof(BaseF2.frmMasterDetail).GetField(Command, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
            Ui.All(form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Tag == command).PerformClick();
            Application.DoEvents();
        }

        static CustomGrid Grid(Form form, string name) => (CustomGrid)Ui.All(form).First(c => c.Name == name);

        /// <summary>The form's field name (of its class or a base), for the controls whose names are hidden strings.</summary>
        static T Field<T>(Form form, string name)
        {
            for (System.Type t = form.GetType(); ; t = t.BaseType)
            {
                var f = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(form);
            }
        }

        const string OneStation = "DELETE FROM CRMFormStat; INSERT INTO CRMFormStat (CRMStatId, FormId, State, InActive, ByProperty) VALUES (800, 44, 0, 0, 0)";

        /// <summary>
        /// Runs Seed, opens form FormId from the running main window and hands it to Job; Boxes
        /// gets every message box's text.
        /// </summary>
        static void Open(int FormId, string Name, string Seed, System.Action<TData, Form, List<string>> Job, params object[] Args)
        {
            TData data = Db.Connect();
            Assert.True(data.MiddleLayer.GetSession(data.SessionId).SetUserInfo(1, 0, 1));
            LocalClasses.FData = data;
            Rows(data, Seed);
            var boxes = new List<string>();
            Timer answer = Ui.Answer(Ui.IsMessageBox, box => { boxes.Add(Text(box)); Ui.All(box).OfType<Button>().First().PerformClick(); });
            using (var main = new TFrmMain())
            {
                data.MainForm = main;
                main.Show();
                // The main window's own boxes (the hidden strings' placeholders) come before the form.
                for (int i = 0; i < 30; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                boxes.Clear();
                var form = main.Do_Show("", "", "", FormId, false, null, null, null, true, false, Args.Length == 0 ? null : new object[] { data }.Concat(Args).ToArray()) as Form;
                if (form == null) new CrmF.frmSetup(data);
                Assert.Equal(Name, form.GetType().Name);
                Application.DoEvents();
                Job(data, form, boxes);
                main.PrepareForClose();
            }
            answer.Stop();
        }

        [Fact]
        public void UserStationsShowTheFormsTheUserMaySee()
        {
            Open(801, "frmCRMUserInfo", OneStation, (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                DataTable tree = (DataTable)Grid(form, "customGrid1").gridMain.DataSource;
                Assert.Equal(new[] { "ایستگاه پذیرش", "نمودار گردش" }, tree.Rows.Cast<DataRow>().Select(r => r["SDESC"].ToString()).ToArray());
            });
        }

        [Fact]
        public void StationFormsMoveBetweenTheStationAndTheOtherForms()
        {
            Open(802, "frmCrmFormState", OneStation, (data, form, boxes) =>
            {
                Application.DoEvents();
                Assert.Empty(boxes);
                CustomGrid left = Grid(form, "GridLeft"), right = Grid(form, "GridRigth");
                Assert.Equal(1, left.gridMain.RowCount);
                // A form checked in the right grid joins the station; the station's own form leaves it.
                GridEXRow moved = right.gridMain.GetRow(right.gridMain.RowCount - 1);
                string movedId = moved.Cells["FormId"].Value.ToString();
                moved.IsChecked = true;
                Ui.All(form).OfType<Button>().First(b => b.Name == "btnOneToLeft").PerformClick();
                left.gridMain.GetRow(0).IsChecked = true;
                Ui.All(form).OfType<Button>().First(b => b.Name == "btnOneToRigth").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { movedId }, Rows(data, "SELECT FormId FROM CRMFormStat WHERE CRMStatId = 800"));
                Assert.Empty(boxes);
            });
        }

        [Fact]
        public void CallsReportShowsTheCallsOfTheGivenKinds()
        {
            // Inner and outgoing calls are checked, busy calls and the customers' last calls are not.
            Open(803, "frmRepContactInfo", "DELETE FROM ComContactPhone; INSERT INTO ComContactPhone (CallerNumber, CallStatus, TelephoneRelationEnum) VALUES (N'111', 3, 0), (N'222', 4, 0), (N'333', 5, 0), (N'444', 3, 2)", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                CustomGrid grid = Grid(form, "gridContacts");
                string[] Shown() => ((DataTable)grid.gridMain.DataSource).Rows.Cast<DataRow>().Select(r => r["CallerNumber"].ToString()).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "111", "222", "333" }, Shown());
                ((Janus.Windows.EditControls.UICheckBox)Ui.All(form).First(c => c.Name == "chkLastCustomerCall")).Checked = true;
                Ui.All(form).First(c => c.Name == "buttonBarMode").Controls.OfType<Button>().First(b => ((Janus.Windows.ButtonBar.ButtonBarItem)b.Tag).Key == "1000").PerformClick();
                Assert.Equal(new[] { "111", "222", "333", "444" }, Shown());
                Assert.Empty(boxes);
            });
        }

        /// <summary>
        /// A voucher of the master-detail form FormId (tables Header and Detail) is saved in new
        /// mode with its customer and one row, then its description edited and saved again.
        /// </summary>
        static void SavesWithRowsAndEdits(int FormId, string Name, string Header, string Detail)
        {
            Open(FormId, Name, "DELETE FROM " + Detail + "; DELETE FROM " + Header, (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Click(form, "btnNew");
                Ui.Type(form, "txtVoucherDesc", "D-1");
                var customer = (SearchBox)Ui.All(form).First(c => c.Name == "sbCustomer");
                customer.Desc1Value = "C5";
                customer.KeyValue = "5";
                DataTable rows = (DataTable)Ui.All(form).OfType<StringGridEX>().First().stringGrid.DataSource;
                DataRow row = rows.NewRow();
                row["ServiceGoodsCode"] = "G1";
                row["Quantity"] = 2;
                rows.Rows.Add(row);
                Click(form, "btnSave");
                string header = Rows(data, "SELECT VoucherHeaderId FROM " + Header).Single();
                Assert.Equal(new[] { "5|C5|D-1" }, Rows(data, "SELECT CustomerId, CustomerName, VoucherDesc FROM " + Header));
                Assert.Equal(new[] { header + "|G1|2" }, Rows(data, "SELECT VoucherHeaderId, ServiceGoodsCode, CAST(Quantity AS int) FROM " + Detail));

                Ui.Type(form, "txtVoucherDesc", "D-2");
                Click(form, "btnSave");
                Assert.Equal(new[] { "D-2" }, Rows(data, "SELECT VoucherDesc FROM " + Header));
                Assert.Empty(boxes);
            });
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
        const string OneEstablishment = "DELETE FROM CrmRequestEstablishmentDetail; DELETE FROM CrmRequestEstablishmentHeader; DELETE FROM CrmEstablishmentDetail; DELETE FROM CrmEstablishmentHeader;"
            + " INSERT INTO CrmRequestEstablishmentHeader (VoucherHeaderId, VoucherNumber, CustomerId, CustomerName) VALUES (1, 1, 5, N'C5');"
            + " INSERT INTO CrmRequestEstablishmentDetail (VoucherDetailId, VoucherHeaderId, RowNum, ServiceGoodsId, ServiceGoodsDesc, Quantity) VALUES (1, 1, 1, 7, N'S7', 1), (2, 1, 2, 8, N'S8', 1);"
            + " INSERT INTO CrmEstablishmentHeader (VoucherHeaderId, VoucherNumber, ReferVoucherTypeId, ReferHeaderId, CustomerId, CustomerName, VoucherDesc) VALUES (1, 1, 990005, 1, 5, N'C5', N'E-1'), (2, 2, 0, 0, 6, N'C6', N'E-2');"
            + " INSERT INTO CrmEstablishmentDetail (VoucherHeaderId, RowNum, ReferId, ServiceGoodsId, Quantity, DetailDate, StartTime, EndTime, EPercent, SectionName, DetailDesc) VALUES (1, 1, 1, 7, 1, N'1405/09/03', N'08:00', N'10:30', 40, N'Sec', N'first')";

        [Fact]
        public void EstablishmentShowsTheRequestRowsAndSavesTheirSessions()
        {
            Open(808, "frmEstablishment", OneEstablishment, (data, form, boxes) =>
            {
                Field<Janus.Windows.UI.Tab.UITab>(form, "TabMain").SelectedTab = Field<Janus.Windows.UI.Tab.UITabPage>(form, "tpVoucherList");
                Application.DoEvents();
                Field<CustomGrid>(form, "GridTop").selectRow("VoucherHeaderId", 2);
                Field<CustomGrid>(form, "GridTop").selectRow("VoucherHeaderId", 1);
                Application.DoEvents();
                // The request's rows, the first with its session's share and date.
                CustomGrid registration = Field<CustomGrid>(form, "AllRegistration");
                Assert.Equal(new[] { "S7|40|1405/09/03", "S8||" }, ((registration.gridMain.DataSource as DataTable) ?? ((DataView)registration.gridMain.DataSource).Table).Rows.Cast<DataRow>()
                    .Select(r => r["ServiceGoodsDesc"] + "|" + (r["SumPercent"] is System.DBNull ? "" : System.Convert.ToDecimal(r["SumPercent"]).ToString("0")) + "|" + r["LastDetailDate"]).ToArray());
                Field<Control>(form, "txtDetailDesc").Text = "edited";
                Click(form, "btnSave");
                Assert.Equal(new[] { "1|edited" }, Rows(data, "SELECT ReferId, DetailDesc FROM CrmEstablishmentDetail"));

                // The second row's first session.
                registration.gridMain.Row = 1;
                Application.DoEvents();
                Field<Control>(form, "txtDetailDesc").Text = "second";
                Click(form, "btnSave");
                Assert.Equal(new[] { "1|edited", "2|second" }, Rows(data, "SELECT ReferId, DetailDesc FROM CrmEstablishmentDetail ORDER BY ReferId"));
                Assert.Empty(boxes);
            });
        }

        [Fact]
        public void EstablishmentChartShowsTheSessionsOfTheCustomersSoftware()
        {
            Open(809, "frmEstablishmentRep", OneEstablishment + "; INSERT INTO CrmEstablishmentDetail (VoucherHeaderId, ReferId, ServiceGoodsId, DetailDesc) VALUES (1, 2, 8, N'other')", (data, form, boxes) =>
            {
                Assert.Equal(new[] { "first" }, Shown(Field<CustomGrid>(form, "gridReport"), "DetailDesc"));
                Assert.Empty(boxes);
            }, 5, 7);
        }

        [Fact]
        public void CustomerEstablishmentReportShowsTheChosenSessionsTexts()
        {
            Open(810, "frmCrmReportSetup", OneEstablishment + "; INSERT INTO CrmEstablishmentDetail (VoucherHeaderId, ReferId, ServiceGoodsId, DetailDesc, CancelDesc) VALUES (1, 2, 8, N'other', N'late'), (2, 1, 7, N'of C6', NULL)", (data, form, boxes) =>
            {
                CustomGrid grid = Field<CustomGrid>(form, "MainGrid");
                Assert.Equal(new[] { "first", "other" }, Shown(grid, "DetailDesc").OrderBy(d => d));
                grid.gridMain.Row = System.Array.IndexOf(Shown(grid, "DetailDesc"), "first");
                grid.gridMain.Row = System.Array.IndexOf(Shown(grid, "DetailDesc"), "other");
                Application.DoEvents();
                Assert.Equal(new[] { "other", "late", "E-1" }, new[] { "txtDetailDesc", "txtCancelDesc", "txtVoucherTextZoom" }.Select(n => Field<Control>(form, n).Text).ToArray());
                Assert.Empty(boxes);
            }, 5);
        }

        [Fact]
        public void ContractsAreCopiedWithTheirRowsIntoTheGivenYearAndDate()
        {
            var source = new DataTable();
            source.Columns.Add("SourceId", typeof(int));
            source.Rows.Add(1);
            Open(811, "frmCopyContract", "DELETE FROM SaleContractDetail; DELETE FROM SaleContractHeader; INSERT INTO SaleContractHeader (ID, VoucherDate, YearID) VALUES (1, N'1404/05/01', 1), (2, N'1404/06/01', 1);"
                + " INSERT INTO SaleContractDetail (HeaderID, ServiceGoodsId, Quantity) VALUES (1, 7, 2), (1, 8, 3), (2, 9, 1)", (data, form, boxes) =>
            {
                Field<Control>(form, "txtDate").Text = "1405/01/15";
                Field<SearchBox>(form, "lsBudget").KeyValue = 2;
                Field<Janus.Windows.EditControls.UIButton>(form, "btnSee").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "3|1405/01/15|2|1" }, Rows(data, "SELECT ID, VoucherDate, YearID, SourceId FROM SaleContractHeader WHERE ID > 2"));
                Assert.Equal(new[] { "3|7|2", "3|8|3" }, Rows(data, "SELECT HeaderID, ServiceGoodsId, CAST(Quantity AS int) FROM SaleContractDetail WHERE HeaderID > 2 ORDER BY ServiceGoodsId"));
                Assert.Equal(new[] { "تعداد 1 قرارداد کپی شد" }, boxes);
            }, source);
        }

        [Fact]
        public void AppointmentsFormShowsTheDaysMeetingAndMakesANewOne()
        {
            Open(812, "frmCrmAppointment", "DELETE FROM AutoAppointment; DELETE FROM AutoAppointmentPerson", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                StringGridEX day = Ui.All(form).OfType<StringGridEX>().First(g => g.Name == "stringgridMain");
                Assert.DoesNotContain(((DataTable)day.stringGrid.DataSource).Rows.Cast<DataRow>(), r => (int)r["IsInEvent"] == 1);
                // The 10:00 slot's new meeting, made in the appointment dialog for person 1.
                day.stringGrid.Row = ((DataTable)day.stringGrid.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => (string)r["Times"] == "10:00");
                // One timer answers both the dialog and the boxes (a second would stop the first).
                // The dialog is disposed, not closed: frmBase's closing calls user32's SetForegroundWindow, which Mono lacks.
                Timer dialog = Ui.Answer(f => f is AutoF.FrmNewApp || Ui.IsMessageBox(f), f =>
                {
                    if (Ui.IsMessageBox(f)) { boxes.Add(Text(f)); Ui.All(f).OfType<Button>().First().PerformClick(); return; }
                    ((SearchBox)Ui.All(f).First(c => c.Name == "seUser")).KeyValue = new object[] { 1 };
                    Ui.All(f).First(c => c.Name == "teSubject").Text = "visit";
                    Ui.All(f).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => (i.Tag as Janus.Windows.UI.CommandBars.UICommand)?.Key == "tbSave").PerformClick();
                    f.Dispose();
                });
                try { Field<Janus.Windows.Ribbon.ButtonCommand>(form, "ribbonItemNext").PerformClick(); }
                finally { dialog.Stop(); }
                Assert.Empty(boxes);
                string today = new BaseOperationClass.System.SysValue(data.MiddleLayer).GetServerDate(data.SessionId);
                Assert.Equal(new[] { today + " 10:00|visit" }, Rows(data, "SELECT StartTime, Subject FROM AutoAppointment"));
                DataTable shown = (DataTable)day.stringGrid.DataSource;
                Assert.Equal(new[] { "10:00" }, shown.Rows.Cast<DataRow>().Where(r => (int)r["IsInEvent"] == 1).Select(r => (string)r["Times"]).ToArray());
                Rows(data, "DELETE FROM AutoAppointment; DELETE FROM AutoAppointmentPerson");
                form.Dispose();
            });
        }

        [Fact]
        public void InformationSavesANewCompanysRecordWithItsContactAndRefusesOneWithoutCompany()
        {
            const string Clean = "DELETE FROM CrmInfo; DELETE FROM ComContact WHERE Phone = N'021-5'; DELETE FROM PersonCompnay WHERE PersonFName = N'Acme'";
            Open(783, "frmCrmInfo", Clean, (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Field<Control>(form, "voucherDescEdit").Text = "first call";
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "نام شرکت را انتخاب نمائید" }, boxes);
                Assert.Empty(Rows(data, "SELECT CrmInfoId FROM CrmInfo"));
                boxes.Clear();

                Field<SearchBox>(form, "CompanySearch").Desc1Value = "Acme";
                Field<Control>(form, "PhoneEdit").Text = "021-5";
                Field<Control>(form, "AddressEdit").Text = "Tehran";
                // The saved record is then shown through a column whose name is a hidden string (21830): the form stops there.
                System.ArgumentException stop = Assert.Throws<System.ArgumentException>(() => Ui.Click(form, "btnBaseSave"));
                Assert.Contains("21830", stop.Message);
                Assert.Empty(boxes);
                Assert.Equal(new[] { "first call|Acme|Tehran|021-5" }, Rows(data, "SELECT I.VoucherDesc, P.PersonFName, C.Address, C.Phone FROM CrmInfo I JOIN PersonCompnay P ON P.PersonId = I.CompanyId JOIN ComContact C ON C.ContactID = I.ContactID AND C.PersonID = P.PersonId"));
                Rows(data, Clean);
            });
        }

        /// <summary>
        /// A call of form FormId (the complaints' or the saved customers') refused without its caller,
        /// then without Required (the control and the text of its refusal), then saved with a new company and its contact.
        /// </summary>
        static void SavesACallWithItsCompany(int FormId, string Name, string Required, string Refusal, object Value, string Saved)
        {
            const string Clean = "DELETE FROM CrmComplaint; DELETE FROM ComContact WHERE Phone = N'021-7'; DELETE FROM PersonCompnay WHERE PersonFName = N'Caller Co'";
            Open(FormId, Name, Clean, (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Control subject = Field<Control>(form, "codeEdit");
                form.Activate();
                subject.Focus();
                Application.DoEvents();
                subject.Text = "no answer";
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "اطلاعات تماس به طور کامل وارد نشده است" }, boxes);
                Field<SearchBox>(form, "customerSearchBox").Desc1Value = "Caller Co";
                Field<Control>(form, "nameEdit").Text = "021-7";
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "اطلاعات تماس به طور کامل وارد نشده است", Refusal }, boxes);
                Assert.Empty(Rows(data, "SELECT CrmComplaintId FROM CrmComplaint"));
                boxes.Clear();

                Control required = Field<Control>(form, Required);
                if (required is SearchBox search) { search.Desc1Value = "chosen"; search.KeyValue = Value; } else required.Text = (string)Value;
                // The list then shows the calls of the step that its radio's tag names; the tags are hidden strings (17810, 17858, 17920), so the saved call is not listed.
                Ui.Click(form, "btnBaseSave");
                Assert.Empty(boxes);
                Assert.Equal(new[] { Saved }, Rows(data, "SELECT P.PersonFName, C.Phone, I.IsSaveCustomer, I.CreateUserId FROM CrmComplaint I JOIN PersonCompnay P ON P.PersonId = I.CompanyId JOIN ComContact C ON C.ContactID = I.ContactID AND C.PersonID = P.PersonId"));
                Rows(data, Clean);
            });
        }

        [Fact]
        public void ComplaintIsSavedWithItsCompanyAndRefusedWithoutCallerOrMobile() =>
            SavesACallWithItsCompany(329, "frmCrmComplaint", "serviceCodeEdit", "مقدار Text وارد نشده است", "0912", "Caller Co|021-7|False|1");

        [Fact]
        public void SavedCustomersCallIsSavedWithItsCompanyAndRefusedWithoutWorkType() =>
            SavesACallWithItsCompany(487, "frmSaveCustomer", "productSearch", "مقدار Value وارد نشده است", 5, "Caller Co|021-7|True|1");
    }
}
