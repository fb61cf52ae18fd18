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
    /// The office automation part's forms, each opened from the main window by its SysForms row as
    /// the program opens it, behind the licence check.
    /// </summary>
    public class AutomationFormsTests
    {
        [Fact]
        public void SessionRoomsShowSaveEditAndDelete()
        {
            Ui.Run(201, "AutoF.frmSessionRoom", (data, form, boxes) =>
            {
                Assert.Equal("frmSessionRoom", form.GetType().Name);
                Assert.Empty(boxes);
                Assert.Equal(1, ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.RowCount);

                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtRoomName", "R2");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "R1", "R2" }, Ui.Rows(data, "SELECT RoomName FROM AutoSessionRoom ORDER BY RoomId"));
                Ui.Type(form, "txtRoomDesc", "second");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "R1|first", "R2|second" }, Ui.Rows(data, "SELECT RoomName, RoomDesc FROM AutoSessionRoom ORDER BY RoomId"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal(new[] { "R1" }, Ui.Rows(data, "SELECT RoomName FROM AutoSessionRoom ORDER BY RoomId"));
                Assert.Equal(new[] { "آیا از حذف 1 سطر انتخاب شده اطمینان دارید ؟" }, boxes);
            }, "DELETE FROM AutoSessionRoom; INSERT INTO AutoSessionRoom (RoomName, RoomDesc) VALUES (N'R1', N'first')");
        }

        [Fact]
        public void NewAppointmentSavesWithItsPersonsAndRefusesNoPerson()
        {
            object[] Args(object[] persons) => new object[] { Ui.Session, null, "1403/01/10", "1403/01/10", "10:00", "11:00", persons, "", new object[] { 1 }, "",
                "subject", "text", null, false, true, true, 1, "admin", "1403/01/09" };
            Ui.Run(203, "AutoF.FrmNewApp", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "tbSave");
                Assert.Equal(new[] { "ابتدا نام را وارد کنید" }, boxes);
                Assert.Empty(Ui.Rows(data, "SELECT * FROM AutoAppointment"));
                form.Dispose();
                boxes.Clear();

                form = Ui.Open(data, 203, "AutoF.FrmNewApp", Args(new object[] { 2 }));
                Ui.Click(form, "tbSave");
                Assert.Empty(boxes);
                Assert.Equal(new[] { "1|1403/01/10 10:00|1403/01/10 11:00|subject|text" }, Ui.Rows(data, "SELECT PersonId, StartTime, EndTime, Subject, Text FROM AutoAppointment"));
                Assert.Equal(new[] { "2|False", "1|True" }, Ui.Rows(data, "SELECT PersonId, IsInform FROM AutoAppointmentPerson ORDER BY IsInform"));
                form.Dispose();
                Ui.Rows(data, "DELETE FROM AutoAppointment; DELETE FROM AutoAppointmentPerson");
            }, "DELETE FROM AutoAppointment; DELETE FROM AutoAppointmentPerson", Args(null));
        }

        [Fact]
        public void AppointmentsCalendarShowsTheDaysAppointment()
        {
            TData server = Db.Connect();
            string today = new BaseOperationClass.System.SysValue(server.MiddleLayer).GetServerDate(server.SessionId);
            Ui.Run(204, "AutoF.FrmAppointment", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                var day = (DataTable)Ui.All(form).OfType<StringGridEX>().First(g => g.Name == "stringGridEXP").stringGrid.DataSource;
                Assert.Equal(new[] { "10:00", "10:30" }, day.Rows.Cast<DataRow>().Where(r => (int)r["IsInEvent"] == 1).Select(r => (string)r["Times"]).ToArray());
                Assert.EndsWith("(visit) : talk", (string)day.Rows.Cast<DataRow>().First(r => (int)r["IsInEvent"] == 1)["EventPersons"]);
                form.Dispose();
                Ui.Rows(data, "DELETE FROM AutoAppointment");
            }, "DELETE FROM AutoAppointment; DELETE FROM AutoAppointmentPerson; INSERT INTO AutoAppointment (PersonId, StartTime, EndTime, Subject, Text) VALUES (1, N'" + today + " 10:00', N'" + today + " 11:00', N'visit', N'talk')");
        }

        [Fact]
        public void FeedbackSavesAsTheUsersEditsAndDeletes()
        {
            Ui.Run(205, "AutoF.frmFeedBack", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtFeedbackDesc", "more light");
                Ui.Choose(form, "_TypeId", "پیشنهاد");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "more light|1|22601" }, Ui.Rows(data, "SELECT FeedbackDesc, CreateUserId, TypeId FROM AutoFeedback"));
                Ui.Type(form, "txtFeedbackDesc", "less noise");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "less noise" }, Ui.Rows(data, "SELECT FeedbackDesc FROM AutoFeedback"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, "SELECT * FROM AutoFeedback"));
                Assert.Single(boxes);
                form.Dispose();
                Ui.Rows(data, "DELETE FROM AutoSuccessor");
            }, "DELETE FROM AutoFeedback");
        }

        [Fact]
        public void DailyWorkReportShowsTheRowsOfTheDates()
        {
            Ui.Run(206, "AutoF.frmDailyWorkReport", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "dgShow");
                Assert.Equal(0, grid.GridMain.RowCount);
                Ui.Type(form, "txtDateFrom", "1403/04/01");
                Ui.Type(form, "txtDateTo", "1403/06/01");
                ((Button)Ui.All(form).First(c => c.Name == "btnRefresh")).PerformClick();
                Application.DoEvents();
                Assert.Equal(1, grid.GridMain.RowCount);
                Assert.Empty(boxes);
                form.Dispose();
                Ui.Rows(data, "DELETE FROM AutoDailyWork; DELETE FROM AutoDailyWorkDetail");
            }, "DELETE FROM AutoDailyWork; DELETE FROM AutoDailyWorkDetail; INSERT INTO AutoDailyWork (PersonID, VoucherDate) VALUES (1, N'1403/05/01');"
                + " INSERT INTO AutoDailyWorkDetail (DailyWorkID, RowNum, DetailDesc) SELECT max(DailyWorkID), 1, N'met' FROM AutoDailyWork");
        }

        [Fact]
        public void CustomerSupportSavesEditsAndDeletes()
        {
            Ui.Run(208, "AutoF.frmSupportCustomer", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "meEffectDate", "1403/05/01");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "1403/05/01" }, Ui.Rows(data, "SELECT EffectDate FROM AutoSupportCustomer"));
                Ui.Type(form, "meEffectDate", "1403/06/01");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "1403/06/01" }, Ui.Rows(data, "SELECT EffectDate FROM AutoSupportCustomer"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, "SELECT * FROM AutoSupportCustomer"));
                Assert.Single(boxes);
                form.Dispose();
            }, "DELETE FROM AutoSupportCustomer");
        }

        /// <summary>A small PNG as a binary literal: the stored picture that a scanner closed with no scan keeps.</summary>
        static string Picture()
        {
            var picture = new System.IO.MemoryStream();
            new System.Drawing.Bitmap(4, 4).Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            return "0x" + System.BitConverter.ToString(picture.ToArray()).Replace("-", "");
        }

        [Fact]
        public void TemplateBackgroundSavesEditsAndDeletes()
        {
            Ui.Run(209, "AutoF.FrmWordTempBackImage", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                // The scanner closed with no scan keeps the stored picture.
                Ui.Dialog(f => f is BaseF2.FormScanner, f => f.Close());
                Ui.Control<Button>(form, "btnInsertPict").PerformClick();
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "stamp" }, Ui.Rows(data, "SELECT Caption FROM AutoWordTempBackImage WHERE BackImage IS NOT NULL"));
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtTitle", "logo");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "logo" }, Ui.Rows(data, "SELECT Caption FROM AutoWordTempBackImage WHERE BackImage IS NULL"));
                Ui.Type(form, "txtTitle", "seal");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "stamp", "seal" }, Ui.Rows(data, "SELECT Caption FROM AutoWordTempBackImage ORDER BY WordTempBackImageId"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal(new[] { "stamp" }, Ui.Rows(data, "SELECT Caption FROM AutoWordTempBackImage"));
                Assert.Single(boxes);
                form.Dispose();
            }, "DELETE FROM AutoWordTempBackImage; INSERT INTO AutoWordTempBackImage (Caption, BackImage) VALUES (N'stamp', " + Picture() + ")");
        }

        [Fact]
        public void DispatchReportShowsTheCustomersRequests()
        {
            Ui.Run(211, "AutoF.frmRepDispatch", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                var shown = (DataTable)((CustomGrid)Ui.All(form).First(c => c.Name == "gridMain1")).gridMain.DataSource;
                Assert.Equal(new[] { "first", "next" }, shown.Rows.Cast<DataRow>().Select(r => (string)r["VoucherDesc"]).ToArray());
                form.Dispose();
                Ui.Rows(data, "DELETE FROM AutoDispatchRequest");
            }, "DELETE FROM AutoDispatchRequest; INSERT INTO AutoDispatchRequest (VoucherNumber, CompanyId, VoucherDesc) VALUES (1, 7, N'first');"
                + " INSERT INTO AutoDispatchRequest (VoucherNumber, CompanyId, VoucherDesc, FatherId) SELECT 2, 7, N'next', max(DispatchRequestId) FROM AutoDispatchRequest;"
                + " INSERT INTO AutoDispatchRequest (VoucherNumber, CompanyId, VoucherDesc) VALUES (3, 8, N'other')", Ui.Session, 7, null);
        }

        [Fact]
        public void SignatureSavesAsTheUsersEditsAndDeletes()
        {
            Ui.Run(212, "AutoF.FrmSign", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                // The scanner closed with no scan keeps the stored signature.
                Ui.Dialog(f => f is BaseF2.FormScanner, f => f.Close());
                Ui.Control<Button>(form, "btnAdd").PerformClick();
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "1" }, Ui.Rows(data, "SELECT UserId FROM SysSign WHERE SignImage IS NOT NULL"));
                Ui.Rows(data, "DELETE FROM SysSign");
                var signType = (SearchBox)Ui.All(form).First(c => c.Name == "sbSignType");
                Ui.Click(form, "btnBaseNew");
                foreach (string type in new[] { "paper", "seal" })
                {
                    form.Activate();
                    signType.Focus();
                    Application.DoEvents();
                    Ui.All(signType).OfType<TextBox>().First().Text = type;
                    signType.Search(type, true);
                    Application.DoEvents();
                    Ui.Click(form, "btnBaseSave");
                    Assert.Equal(new[] { "1|" + type }, Ui.Rows(data, "SELECT s.UserId, c.CommonDesc FROM SysSign s JOIN CommonInfo c ON c.CommonId = s.SignTypeId"));
                }
                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, "SELECT * FROM SysSign"));
                Assert.Single(boxes);
                form.Dispose();
                Ui.Rows(data, "DELETE FROM CommonInfo WHERE CommonTypeId = 56");
            }, "DELETE FROM SysSign; DELETE FROM CommonInfo WHERE CommonTypeId = 56; INSERT INTO CommonInfo (CommonCode, CommonDesc, CommonTypeId) VALUES (N'1', N'paper', 56), (N'2', N'seal', 56);"
                + " INSERT INTO SysSign (SignTypeId, UserId, SignImage) SELECT CommonId, 1, " + Picture() + " FROM CommonInfo WHERE CommonDesc = N'paper'");
        }

        [Fact]
        public void SuccessorSavesItsDaysEditsAndDeletes()
        {
            Ui.Run(213, "AutoF.frmSuccessor", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Control days = Ui.All(form).First(c => c.Name == "UiGbP1");
                Assert.False(days.Enabled);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtDescr", "leave");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "1|trip|||0|", "1|leave|07:30|17:00|0|" }, Ui.Rows(data, "SELECT UserId, Descr, StartTime, FinishTime, FrequencyType, Days FROM AutoSuccessor ORDER BY SuccessorId"));
                foreach (string name in new[] { "rbBeEnd", "cbShanbe", "cbJome" })
                {
                    Control box = Ui.All(form).First(c => c.Name == name);
                    form.Activate();
                    box.Focus();
                    Application.DoEvents();
                    box.GetType().GetProperty("Checked").SetValue(box, true);
                }
                Assert.True(days.Enabled);
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "0|", "1|06" }, Ui.Rows(data, "SELECT FrequencyType, Days FROM AutoSuccessor ORDER BY SuccessorId"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal(new[] { "trip" }, Ui.Rows(data, "SELECT Descr FROM AutoSuccessor"));
                Assert.Single(boxes);
                form.Dispose();
                Ui.Rows(data, "DELETE FROM AutoSuccessor");
            }, "DELETE FROM AutoSuccessor; INSERT INTO AutoSuccessor (UserId, Descr, Frequency, FrequencyType) VALUES (1, N'trip', 1, 0)");
        }

        [Fact]
        public void DailyWorkSavesTheUsersDayWithItsRowAndRefusesASecond()
        {
            Ui.Run(210, "AutoF.FrmDailyWork", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                object person = data.MiddleLayer.GetSessionInfo(data.SessionId).PersonId;
                System.Action<string> click = name =>
                {
                    object command = typeof(BaseF2.frmMasterDetail).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                    Ui.All(form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Tag == command).PerformClick();
                    Application.DoEvents();
                };
                for (int i = 0; i < 2; i++)
                {
                    click("btnNew");
                    var date = (Control)form.GetType().GetField("dpVoucherDate1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                    date.Focus();
                    date.Text = "1403/05/01";
                    var rows = (DataTable)Ui.All(form).OfType<StringGridEX>().First().stringGrid.DataSource;
                    DataRow row = rows.NewRow();
                    row["DetailDesc"] = "met";
                    rows.Rows.Add(row);
                    click("btnSave");
                    Assert.Equal(new[] { person + "|1403/05/01|met" }, Ui.Rows(data, "SELECT h.PersonID, h.VoucherDate, d.DetailDesc FROM AutoDailyWork h JOIN AutoDailyWorkDetail d ON d.DailyWorkID = h.DailyWorkID"));
                }
                Assert.Equal(new[] { "این کاربر در این تاریخ قبلا سوابق کار روزانه خود را ثبت کرده است" }, boxes);
                form.Dispose();
                Ui.Rows(data, "DELETE FROM AutoDailyWork; DELETE FROM AutoDailyWorkDetail");
            }, "DELETE FROM AutoDailyWork; DELETE FROM AutoDailyWorkDetail");
        }

        [Fact]
        public void SystemsToTeachSaveEditAndDeleteAndTheirTeachingIsSaved()
        {
            Ui.Run(214, "AutoF.frmSystemCat", (data, form, boxes) =>
            {
                string next = Ui.Rows(data, "SELECT max(SystemCategoryId) + 1 FROM AutoSystemCategory")[0];
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtSystemCategoryDesc", "accounting");
                Ui.Type(form, "txtHourEdu", "90");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "basics|1|", "accounting|" + next + "|90" }, Ui.Rows(data, "SELECT SystemCategoryDesc, RunPriority, EducationTime FROM AutoSystemCategory ORDER BY SystemCategoryId"));
                Ui.Type(form, "txtSystemCategoryDesc", "stores");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "basics", "stores" }, Ui.Rows(data, "SELECT SystemCategoryDesc FROM AutoSystemCategory ORDER BY SystemCategoryId"));

                // Its button on the systems form is hidden: the teaching opens as that button opens it, for customer 10000001.
                var teaching = Ui.Open(data, 215, "AutoF.frmSysEducation", data, 10000001L, null);
                var rows = (DataTable)Ui.All(teaching).OfType<StringGridEX>().First().stringGrid.DataSource;
                Assert.Equal(new[] { "basics", "stores" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["SystemCategoryDesc"]).ToArray());
                rows.Rows[1]["TrainingDate"] = "1403/05/01";
                rows.Rows[1]["TrainingStartTime"] = "09:00";
                Ui.Click(teaching, "heBtnSave");
                Assert.Equal(new[] { "10000001|1403/05/01|09:00" }, Ui.Rows(data, "SELECT CustomerId, TrainingDate, TrainingStartTime FROM AutoCustomerTraining"));
                teaching.Dispose();

                ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).selectRow("SystemCategoryId", int.Parse(next));
                Application.DoEvents();
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal(new[] { "basics" }, Ui.Rows(data, "SELECT SystemCategoryDesc FROM AutoSystemCategory"));
                Assert.Single(boxes);
                form.Dispose();
                Ui.Rows(data, "DELETE FROM AutoSystemCategory; DELETE FROM AutoCustomerTraining");
            }, "DELETE FROM AutoSystemCategory; DELETE FROM AutoCustomerTraining; INSERT INTO AutoSystemCategory (SystemCategoryDesc, RunPriority) VALUES (N'basics', 1)");
        }

        [Fact]
        public void SessionSavesWithItsParticipantTakesAProcessEditsAndDeletes()
        {
            // The sessions listed are the user's person's: the user stands for a person here.
            string person = Ui.Rows(Db.Connect(), "SELECT PersonId FROM PersonCompnay WHERE PersonCode = N'1002'")[0];
            Ui.Run(216, "AutoF.frmSessions", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtSubject", "budget");
                Ui.Type(form, "txtEffectDate", "1403/05/01");
                // The participant's name typed in the participants' grid: its list (many may be chosen) offers the one person of that name, checked and confirmed.
                Ui.Dialog(f => f is FrmSearchBox, f =>
                {
                    Ui.All(f).OfType<CustomGrid>().First().GridMain.GetRows().Single().IsChecked = true;
                    Ui.All(f).OfType<Button>().First(b => b.Text == "تایید").PerformClick();
                });
                Ui.Cell(Ui.Control<StringGridEX>(form, "gridEX_Participant"), 0, "ParticipantFullName", "علی رضایی");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "budget|1403/05/01|" + person }, Ui.Rows(data, "SELECT s.Subject, s.EffectDate, p.PersonId FROM AutoSession s JOIN AutoSessionParticipant p ON p.SessionId = s.SessionId WHERE s.Subject = N'budget'"));
                string session = Ui.Rows(data, "SELECT SessionId FROM AutoSession WHERE Subject = N'budget'")[0];
                Ui.Type(form, "txtSubject", "budget 2");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "weekly", "monthly", "budget 2" }, Ui.Rows(data, "SELECT Subject FROM AutoSession ORDER BY SessionId"));

                // The session's processes: the one waiting is brought to the session.
                Ui.Click(form, "HallDefine");
                Form processes = Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == "frmProccessSession");
                Application.DoEvents();
                var waiting = (CustomGrid)Ui.All(processes).First(c => c.Name == "GridRigth");
                Assert.Equal(1, waiting.GridMain.RowCount);
                waiting.GridMain.GetRows()[0].IsChecked = true;
                ((Button)Ui.All(processes).First(c => c.Name == "btnOneToLeft")).PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { session + "|fix printer|118001" }, Ui.Rows(data, "SELECT ps.SessionId, p.ProccessDesc, ps.ProccessSessionStatId FROM AutoProccessSession ps JOIN AutoProccess p ON p.ProccessId = ps.ProccessId"));
                processes.Dispose();
                // Opened again, it lists the process among the session's, and no more among the waiting.
                Ui.Click(form, "HallDefine");
                processes = Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == "frmProccessSession");
                Application.DoEvents();
                Assert.Equal(1, ((CustomGrid)Ui.All(processes).First(c => c.Name == "GridLeft")).GridMain.RowCount);
                processes.Dispose();

                Ui.Click(form, "btnBaseDelete");
                Assert.Equal(new[] { "weekly", "monthly" }, Ui.Rows(data, "SELECT Subject FROM AutoSession ORDER BY SessionId"));
                Assert.Single(boxes);
                form.Dispose();
                Ui.Rows(data, "UPDATE SyUser SET PersonId = NULL WHERE SyUserId = 1; DELETE FROM AutoSession; DELETE FROM AutoSessionParticipant; DELETE FROM AutoProccessSession; DELETE FROM AutoProccess");
            }, "UPDATE SyUser SET PersonId = " + person + " WHERE SyUserId = 1; DELETE FROM AutoSession; DELETE FROM AutoSessionParticipant; DELETE FROM AutoProccessSession;"
                + " DELETE FROM AutoProccess; INSERT INTO AutoProccess (ProccessDesc, ProcessStatId) VALUES (N'fix printer', 1);"
                + " INSERT INTO AutoSession (Subject, Status, BossPersonId) VALUES (N'weekly', 0, " + person + "), (N'monthly', 0, " + person + ");"
                + " INSERT INTO AutoSessionParticipant (SessionId, PersonId, PrioritySign) SELECT SessionId, " + person + ", 1 FROM AutoSession");
        }

        [Fact]
        public void SessionsOnAnEmptyListSaveTheFirstSessionWithItsParticipant()
        {
            string person = Ui.Rows(Db.Connect(), "SELECT PersonId FROM PersonCompnay WHERE PersonCode = N'1002'")[0];
            Ui.Run(216, "AutoF.frmSessions", (data, form, boxes) =>
            {
                // With no session listed the form opens in new mode, its participants' row ready.
                var participants = (DataTable)Ui.Control<StringGridEX>(form, "gridEX_Participant").stringGrid.DataSource;
                participants.Rows[0]["PersonId"] = int.Parse(person);
                Ui.Type(form, "txtSubject", "plan");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "plan|" + person }, Ui.Rows(data, "SELECT s.Subject, p.PersonId FROM AutoSession s JOIN AutoSessionParticipant p ON p.SessionId = s.SessionId"));
                Assert.Empty(boxes);
                form.Dispose();
                Ui.Rows(data, "DELETE FROM AutoSession; DELETE FROM AutoSessionParticipant");
            }, "DELETE FROM AutoSession; DELETE FROM AutoSessionParticipant");
        }

        [Fact]
        public void DispatchRequestSavesItsSystemsAsTheUsersOfTodayEditsAndDeletes()
        {
            Ui.Run(217, "AutoF.frmDispatchRequest", (data, form, boxes) =>
            {
                string today = new BaseOperationClass.System.SysValue(data.MiddleLayer).GetServerDate(data.SessionId);
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "edtVoucherDesc", "install");
                // The system ticked in the list that its typed name finds: only the systems that the request's list names are offered.
                string[] offered = null;
                Ui.Dialog(f => f is FrmSearchBox, f =>
                {
                    var rows = Ui.All(f).OfType<CustomGrid>().First().GridMain.GetRows();
                    offered = rows.Select(r => r.GetDataRow()["SystemID"].ToString()).ToArray();
                    rows[0].IsChecked = true;
                    Ui.All(f).OfType<Button>().First(b => b.Text == "تایید").PerformClick();
                });
                Ui.Choose(form, "sbSystems", "پشتیبانی نرم افزار");
                Assert.Equal(new[] { "100" }, offered);
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "install|" + today + "|Admin|990001|{100}|پشتیبانی نرم افزار" }, Ui.Rows(data, "SELECT VoucherDesc, VoucherDate, PersonName, VoucherTypeId, SystemIds, SystemDesc FROM AutoDispatchRequest"));
                Ui.Type(form, "edtVoucherDesc", "train");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "train|{100}" }, Ui.Rows(data, "SELECT VoucherDesc, SystemIds FROM AutoDispatchRequest"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, "SELECT * FROM AutoDispatchRequest"));
                Assert.Single(boxes);
                form.Dispose();
            }, "DELETE FROM AutoDispatchRequest");
        }

        [Fact]
        public void LetterTemplateRefusedWithoutItsFileSavedEditedWithItsBookmarksAndDeleted()
        {
            Ui.Run(218, "AutoF.frmWordTemp", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "Caption", "contract");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "لطفا فایلی مشخص کنید" }, boxes);
                Assert.Empty(Ui.Rows(data, "SELECT * FROM AutoWordTemp"));
                // The file that the file button's pick leaves on it.
                Ui.All(form).First(c => c.Name == "LastFileInfo").Tag = new byte[] { 80, 75, 3, 4 };
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "contract|True|4" }, Ui.Rows(data, "SELECT Caption, NewMethod, length(LastFileInfo) FROM AutoWordTemp"));
                Ui.Type(form, "Caption", "order");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "order|4" }, Ui.Rows(data, "SELECT Caption, length(LastFileInfo) FROM AutoWordTemp"));

                // Its bookmarks: the letters' captioned text fields, then the fixed ones.
                Ui.Click(form, "uiCommand1");
                Form bookmarks = Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == "frmBookMark");
                Application.DoEvents();
                var marks = ((DataView)((CustomGrid)Ui.All(bookmarks).First(c => c.Name == "cGrdMain")).DataSource).Table.Rows.Cast<DataRow>().Select(r => r["GridCaption"] + "|" + r["BookMarkPoint"]).ToList();
                Assert.Contains("موضوع|LetterSubject", marks);
                Assert.Equal("کد آراد دريافت|RefArCode", marks.Last());
                Assert.DoesNotContain(marks, m => m.EndsWith("|SenderID"));
                bookmarks.Dispose();

                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, "SELECT * FROM AutoWordTemp"));
                Assert.Equal(2, boxes.Count);
                form.Dispose();
            }, "DELETE FROM AutoWordTemp");
        }

        [Fact]
        public void RelatedLettersShowTheChainOfTheLetterChosen()
        {
            Ui.Run(219, "AutoF.frmLetterRelatedTree", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                var letter = (SearchBox)Ui.All(form).First(c => c.Name == "searchBox");
                letter.Focus();
                letter.Search("101", true);
                Application.DoEvents();
                var chain = (DataTable)((CustomGrid)Ui.All(form).First(c => c.Name == "gridRelated")).GridMain.DataSource;
                string ask = Ui.Rows(data, "SELECT LetterId FROM AutoLetters WHERE IndicatorDesc = N'100'")[0];
                Assert.Equal(new[] { "100|ask|", "101|answer|" + ask }, chain.Rows.Cast<DataRow>().Select(r => r["IndicatorNo"] + "|" + r["LetterSubject"] + "|" + r["PARENT_LETTER_ID"]).ToArray());
                Assert.Empty(boxes);
                form.Dispose();
                Ui.Rows(data, "DELETE FROM AutoLetters; DELETE FROM AutoLetterRelated");
            }, "DELETE FROM AutoLetters; DELETE FROM AutoLetterRelated; INSERT INTO AutoLetters (IndicatorDesc, LetterSubject) VALUES (N'100', N'ask'), (N'101', N'answer'), (N'102', N'other');"
                + " INSERT INTO AutoLetterRelated (LetterID, RelatedLetterId) SELECT b.LetterId, a.LetterId FROM AutoLetters a, AutoLetters b WHERE a.IndicatorDesc = N'100' AND b.IndicatorDesc = N'101'");
        }

        [Fact]
        public void ImageViewerFillsItsWindowAndShowsTheImageAtItsSize()
        {
            using (var image = new System.Drawing.Bitmap(300, 150))
                Ui.Run(220, "AutoF.FrmShowingImage", (data, form, boxes) =>
                {
                    Assert.Empty(boxes);
                    Assert.Equal("scan", form.Text);
                    Assert.Same(image, ((PictureBox)Ui.All(form).First(c => c.Name == "pbxMainImg")).Image);
                    Control panel = Ui.All(form).First(c => c.Name == "pnlimgcontainer");
                    Assert.Equal(panel.Parent.Width - 20, panel.Width);
                    Ui.Click(form, "uiB1");
                    Assert.Equal(new System.Drawing.Size(300, 150), panel.Size);
                    Ui.Click(form, "uiCShowForm");
                    Assert.Equal(panel.Width / 2, panel.Height);
                    form.Dispose();
                }, null, Ui.Session, "scan", image);
        }

        [Fact]
        public void SchedulerRefusesAOnceWithoutItsTimeAndFillsTheSchedule()
        {
            BaseOperationClass.Common.ComSchadule schedule = null;
            Ui.Run(221, "AutoF.FrmScheduler", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                ((RadioButton)Ui.All(form).First(c => c.Name == "rdbOnce")).Checked = true;
                Ui.Click(form, "cmdSave");
                Assert.Equal(new[] { "ساعت را وارد نمائید " }, boxes);
                Assert.Null(schedule.ScheduleType.Value);
                Ui.All(form).First(c => c.Name == "txtTime").Text = "08:30";
                Ui.Click(form, "cmdSave");
                Assert.Equal(1, schedule.ScheduleType.Value);
                Assert.StartsWith("08:30-", (string)schedule.ScheduleValue.Value);
                Assert.Equal(true, schedule.IsEnable.Value);
                Assert.True(form.IsDisposed || !form.Visible);
            }, null, Ui.Session, (System.Func<TData, object>)(data => schedule = new BaseOperationClass.Common.ComSchadule(data.MiddleLayer)));
        }

        [Fact]
        public void LetterTakesItsSecretariatsNextIndicator()
        {
            Ui.Run(635, "AutoF.FrmLetters", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                var secretariat = (SearchBox)Ui.All(form).First(c => c.Name == "grupBox1");
                DataTable offered = secretariat.MethodGetData("");
                Assert.Equal(new[] { "main" }, offered.Rows.Cast<DataRow>().Select(r => (string)r["DabirkhaneShortName"]));
                secretariat.RaiseSelected(offered.Copy());
                Assert.Equal("121/S", Ui.All(form).First(c => c.Name == "txtIndicator").Text);
                Assert.Empty(boxes);
                form.Dispose();
                Ui.Rows(data, "DELETE FROM AutoDabirkhane; DELETE FROM AutoDabirkhaneUser; DELETE FROM AutoLetters");
            }, "DELETE FROM AutoDabirkhane; DELETE FROM AutoDabirkhaneUser; DELETE FROM AutoLetters;"
                + " INSERT INTO AutoDabirkhane (DabirkhaneCode, DabirkhaneShortName, ImportIndicatorBegin, ExportIndicatorBegin, DabirkhaneConst) VALUES (N'1', N'main', 10, 100, N'/S');"
                + " INSERT INTO AutoDabirkhane (DabirkhaneCode, DabirkhaneShortName) VALUES (N'2', N'other');"
                + " INSERT INTO AutoDabirkhaneUser (DabirkhaneId, UserId) SELECT DabirkhaneId, 1 FROM AutoDabirkhane WHERE DabirkhaneCode = N'1';"
                + " INSERT INTO AutoLetters (LetterType, DabirkhaneId, IndicatorNo) SELECT 2, DabirkhaneId, 120 FROM AutoDabirkhane WHERE DabirkhaneCode = N'1'", Ui.Session, AutoF.FrmLetters.TLetterType.Export);
        }

        [Fact]
        public void IncomingLetterIsSavedWithItsSecretariatsNextIndicatorAndFoundByItsNumber()
        {
            Ui.Run(634, "AutoF.FrmLetters", (data, form, boxes) =>
            {
                Ui.Choose(form, "grupBox1", "main");
                Ui.Type(form, "txtLetterSubject", "test letter");
                Ui.Type(form, "txtLetterNO", "in-77");
                Ui.Click(form, "btnBaseSave");
                Assert.Empty(boxes);
                Assert.Equal(new[] { "1|11|11/S|in-77|test letter" }, Ui.Rows(data, "SELECT LetterType, IndicatorNo, IndicatorDesc, LetterNO, LetterSubject FROM AutoLetters WHERE LetterNO = N'in-77'"));
                Form search = Ui.Open(data, 230, "AutoF.frmSearchLettersNew");
                Ui.Type(search, "txtLetterNumber", "77");
                Ui.Control<CheckBox>(search, "chkIncomingLetters").Checked = true;
                Ui.Control<Janus.Windows.EditControls.UIButton>(search, "btnSearch").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "in-77|test letter" }, Ui.Field<CustomGrid>(search, "grdLetters").GridMain.GetRows().Select(r => r.Cells["LetterNO"].Value + "|" + r.Cells["LetterSubject"].Value));
                Assert.Empty(boxes);
            }, "DELETE FROM AutoDabirkhane; DELETE FROM AutoDabirkhaneUser; DELETE FROM AutoLetters; DELETE FROM AutoReference;"
                + " INSERT INTO AutoDabirkhane (DabirkhaneCode, DabirkhaneShortName, ImportIndicatorBegin, DabirkhaneConst) VALUES (N'1', N'main', 10, N'/S');"
                + " INSERT INTO AutoDabirkhaneUser (DabirkhaneId, UserId) SELECT DabirkhaneId, 1 FROM AutoDabirkhane;"
                + " INSERT INTO AutoLetters (LetterType, DabirkhaneId, IndicatorNo, LetterNO) SELECT 1, DabirkhaneId, 10, N'in-7' FROM AutoDabirkhane", Ui.Session, AutoF.FrmLetters.TLetterType.Incomin);
        }

        [Fact]
        public void ReferralFlowShowsTheLettersReferralsAndTheCurrentOnesDetail()
        {
            Ui.Run(638, "AutoF.FrmRefFlow", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Assert.Equal("ask|7/S|وارده", string.Join("|", new[] { "txtLetterSubject", "txtIndicator", "txtLetterType" }.Select(n => Ui.All(form).First(c => c.Name == n).Text)));
                var flow = (CustomGrid)Ui.All(form).First(c => c.Name == "gridMain");
                Assert.Equal(2, flow.GridMain.RowCount);
                flow.GridMain.Row = 1;
                Application.DoEvents();
                Assert.Equal("see to it|1403/02/01", Ui.All(form).First(c => c.Name == "txtReferenceSubject").Text + "|" + Ui.All(form).First(c => c.Name == "txtReferenceDate").Text);
                Assert.Empty(boxes);
                form.Dispose();
                Ui.Rows(data, "DELETE FROM AutoLetters; DELETE FROM AutoReference; DELETE FROM AutoReferenceReceiver");
            }, "DELETE FROM AutoLetters; DELETE FROM AutoReference; DELETE FROM AutoReferenceReceiver;"
                + " INSERT INTO AutoLetters (LetterType, IndicatorDesc, LetterSubject) VALUES (1, N'7/S', N'ask'), (1, N'8/S', N'other');"
                + " INSERT INTO AutoReference (LetterId, SenderId, ReferenceSubject, ReferenceDate) SELECT LetterId, 1, N'see to it', N'1403/02/01' FROM AutoLetters;"
                + " INSERT INTO AutoReferenceReceiver (ReferenceId, ReceiverId) SELECT ReferenceId, 1 FROM AutoReference; INSERT INTO AutoReferenceReceiver (ReferenceId, ReceiverId) SELECT min(ReferenceId), 2 FROM AutoReference", Ui.Session, (System.Func<TData, object>)(data => int.Parse(Ui.Rows(data, "SELECT min(LetterId) FROM AutoLetters")[0])));
        }

        [Fact]
        public void LetterIsPutIntoAndTakenOutOfTheUsersSecretariatKartablesAndNoChangeIsRefused()
        {
            Ui.Run(244, "AutoF.FrmSendToKartable", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                var secretariats = (CustomGrid)Ui.All(form).First(c => c.Name == "Gd1");
                var kartables = (CustomGrid)Ui.All(form).First(c => c.Name == "grid2");
                Assert.Equal(2, secretariats.GridMain.RowCount);
                Assert.Equal(1, kartables.GridMain.RowCount);
                ToolStripItem save = Ui.All(form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(t => t.Tag is Janus.Windows.Ribbon.ButtonCommand);
                save.PerformClick();
                Assert.Single(boxes);

                secretariats.selectRow("PersanName", "B");
                ((Button)Ui.All(form).First(c => c.Name == "btnAddToGrid2")).PerformClick();
                kartables.selectRow("PersanName", "A");
                ((Button)Ui.All(form).First(c => c.Name == "btnDelFromGrid2")).PerformClick();
                save.PerformClick();
                Assert.Equal(new[] { "5|B" }, Ui.Rows(data, "SELECT k.LetterId, d.DabirkhaneDesc FROM AutoKartableReceiver k JOIN AutoDabirkhane d ON d.DabirkhaneId = k.DabirkhaneId"));
                Assert.Equal(1, kartables.GridMain.RowCount);
                Assert.Equal(2, boxes.Count);
                form.Dispose();
                Ui.Rows(data, "DELETE FROM AutoDabirkhane; DELETE FROM AutoDabirkhaneUser; DELETE FROM AutoKartableReceiver");
            }, "DELETE FROM AutoDabirkhane; DELETE FROM AutoDabirkhaneUser; DELETE FROM AutoKartableReceiver;"
                + " INSERT INTO AutoDabirkhane (DabirkhaneCode, DabirkhaneDesc) VALUES (N'1', N'A'), (N'2', N'B'), (N'3', N'C');"
                + " INSERT INTO AutoDabirkhaneUser (DabirkhaneId, UserId) SELECT DabirkhaneId, 1 FROM AutoDabirkhane WHERE DabirkhaneCode <> N'3';"
                + " INSERT INTO AutoKartableReceiver (LetterId, DabirkhaneId) SELECT 5, DabirkhaneId FROM AutoDabirkhane WHERE DabirkhaneCode = N'1'", Ui.Session, 5);
        }

        [Fact]
        public void LetterCopiesQueueSaveEditAndDeleteAndBecomeReferralsAndAnEmptyQueueIsRefused()
        {
            Ui.Run(245, "AutoF.FrmLetterCopy", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                // Only the enabled security levels are offered.
                Assert.Equal(new object[] { "normal" }, ((DataTable)Ui.Field<CustomComboBox>(form, "cbFromSecurityLevel").DataSource).Rows.Cast<DataRow>().Select(r => r["CommonDesc"]).ToArray());
                // Its command stands in the menu of the bar's other commands.
                IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) => items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : new ToolStripItem[0]));
                ToolStripItem open = Ui.All(form).OfType<ToolStrip>().SelectMany(t => Items(t.Items)).First(i => (i.Tag as UICommand)?.Key == "CopyAndOpenLetters");
                open.PerformClick();
                Assert.Equal(new[] { "مکاتبه ای در صف انتظار وجود ندارد." }, boxes);
                boxes.Clear();

                Ui.Click(form, "btnBaseNew");
                var user = (SearchBox)Ui.All(form).First(c => c.Name == "SBCopyFrom");
                user.RaiseSelected(user.MethodGetData("").Select("UserId = 1").CopyToDataTable());
                Ui.Type(form, "CEDCopyDesc", "for action");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "5|1|for action" }, Ui.Rows(data, "SELECT LetterId, RecieveUserID, Comment FROM AutoLetterCopy"));
                Ui.Type(form, "CEDCopyDesc", "for info");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "5|1|for info" }, Ui.Rows(data, "SELECT LetterId, RecieveUserID, Comment FROM AutoLetterCopy"));
                Assert.Empty(boxes);

                open.PerformClick();
                Assert.Equal(new[] { "5|1|1" }, Ui.Rows(data, "SELECT r.LetterId, r.SenderId, rr.ReceiverId FROM AutoReference r JOIN AutoReferenceReceiver rr ON rr.ReferenceId = r.ReferenceId"));
                Assert.Equal(3, boxes.Count);
                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, "SELECT * FROM AutoLetterCopy"));
                form.Dispose();
                Ui.Rows(data, "DELETE FROM AutoLetterCopy; DELETE FROM AutoReference; DELETE FROM AutoReferenceReceiver; DELETE FROM CommonInfo WHERE CommonTypeId = 51");
            }, "DELETE FROM AutoLetterCopy; DELETE FROM AutoReference; DELETE FROM AutoReferenceReceiver; DELETE FROM CommonInfo WHERE CommonTypeId = 51;"
                + " INSERT INTO CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId, IsEnabled) VALUES (5101, N'1', N'normal', 51, 1), (5102, N'2', N'retired', 51, 0)", Ui.Session, 5);
        }

        [Fact]
        public void MessagesShowInTheBoxesAreTakenOutAndBroughtBack()
        {
            Ui.Run(246, "AutoF.FrmMessagesReceiver", (data, form, boxes) =>
            {
                int Shown(Form opened) => ((CustomGrid)Ui.All(opened).First(c => c.Name == "MainGrid")).GridMain.RowCount;
                // The latest comes first; the earlier one, chosen, shows its text, sender and attachment.
                void ChooseTheEarlier(Form opened) { ((CustomGrid)Ui.All(opened).First(c => c.Name == "MainGrid")).GridMain.Row = 1; Application.DoEvents(); }
                Assert.Empty(boxes);
                Assert.Equal(2, Shown(form));
                ChooseTheEarlier(form);
                Assert.Equal("hi|Admin|1", Ui.All(form).First(c => c.Name == "txtBodyData").Text + "|" + Ui.All(form).First(c => c.Name == "SenderName").Text + "|"
                    + ((CustomGrid)Ui.All(form).First(c => c.Name == "GridAttached")).GridMain.RowCount);
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal(new[] { "hello|True", "later|" }, Ui.Rows(data, "SELECT s.SubjectText, r.IsDelete FROM AutoMessageReceiver r JOIN AutoMessageSender s ON s.MessageSenderId = r.MessageId ORDER BY s.MessageSenderId"));
                form.Dispose();

                form = Ui.Open(data, 246, "AutoF.FrmMessagesReceiver", data, AutoF.FrmMessagesReceiver.TMessageShowType.Deleted);
                Assert.Equal(1, Shown(form));
                Ui.Click(form, "BtnRec");
                Assert.Equal(new[] { "False", "" }, Ui.Rows(data, "SELECT IsDelete FROM AutoMessageReceiver ORDER BY MessageReceiverId"));
                Assert.Equal(0, Shown(form));
                form.Dispose();

                form = Ui.Open(data, 246, "AutoF.FrmMessagesReceiver", data, AutoF.FrmMessagesReceiver.TMessageShowType.Sender);
                Assert.Equal(2, Shown(form));
                ChooseTheEarlier(form);
                Assert.Equal("Admin", Ui.All(form).First(c => c.Name == "SenderName").Text);
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal(new[] { "hello|True", "later|" }, Ui.Rows(data, "SELECT SubjectText, IsDelete FROM AutoMessageSender ORDER BY MessageSenderId"));
                Assert.Equal(2, boxes.Count);
                form.Dispose();
                Ui.Rows(data, "DELETE FROM AutoMessageSender; DELETE FROM AutoMessageReceiver; DELETE FROM AutoMessageAttach");
            }, "DELETE FROM AutoMessageSender; DELETE FROM AutoMessageReceiver; DELETE FROM AutoMessageAttach;"
                + " INSERT INTO AutoMessageSender (SenderUserId, SubjectText, BodyData, SendDate) VALUES (1, N'hello', unhex('68006900'), N'1403/02/01'), (1, N'later', null, N'1403/02/02');"
                + " INSERT INTO AutoMessageReceiver (MessageId, ReceiverUserId) SELECT MessageSenderId, 1 FROM AutoMessageSender;"
                + " INSERT INTO AutoMessageAttach (MessageId, Title, [File]) SELECT MessageSenderId, N'a.txt', unhex('41') FROM AutoMessageSender WHERE SubjectText = N'hello'", Ui.Session, AutoF.FrmMessagesReceiver.TMessageShowType.Reciever);
        }

        [Fact]
        public void InstructionGainsASubItemUnderItsTopRowAndRefusesOneUnderASubItem()
        {
            Ui.Run(260, "AutoF.frmInstruction", (data, form, boxes) =>
            {
                // With no instructions yet the form opens on a new top-level one, and stays on one when cancelled.
                Ui.Type(form, 42578.ToString("D32"), "9");
                Ui.Click(form, "btnBaseCancel");
                Assert.Single(boxes);
                boxes.Clear();
                Ui.Type(form, 42578.ToString("D32"), "10");
                Ui.Type(form, 42628.ToString("D32"), "safety");
                Ui.Click(form, "btnBaseSave");
                Assert.Empty(boxes);
                // A new item cancelled, the chosen top row's code is open to edit again.
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, 42678.ToString("D32"), "boots");
                Ui.Click(form, "btnBaseCancel");
                Assert.True(Ui.Control<Control>(form, 42578.ToString("D32")).Enabled);
                Assert.Single(boxes);
                boxes.Clear();
                // A new item under the chosen top row takes its code and name and names it as its parent.
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, 42678.ToString("D32"), "helmets");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "10|safety||", "10|safety|helmets|1" }, Ui.Rows(data, "SELECT InstructionCode, InstructionName, InstructionDesc, FatherInstructionId FROM AutoInstruction ORDER BY InstructionId"));
                Assert.Empty(boxes);
                // Under a sub-item no new item is made; the sub-item stays chosen, to be edited and deleted.
                Ui.Click(form, "btnBaseNew");
                Assert.Equal(new[] { 40838.ToString("D32") }, boxes);
                Ui.Type(form, 42678.ToString("D32"), "gloves");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "|safety", "1|gloves" }, Ui.Rows(data, "SELECT FatherInstructionId, isnull(InstructionDesc, InstructionName) FROM AutoInstruction ORDER BY InstructionId"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal(new[] { "safety" }, Ui.Rows(data, "SELECT InstructionName FROM AutoInstruction"));
                Ui.Rows(data, "DELETE FROM AutoInstruction");
            }, "DELETE FROM AutoInstruction");
        }

        [Fact]
        public void DispatchResultRefusedWithoutItsExpertSavedWithItsCostsEditedAndDeleted()
        {
            Ui.Run(822, "AutoF.frmDispatchResult", (data, opened, boxes) =>
            {
                var form = (AutoF.frmDispatchResult)opened;
                string staff = Ui.Rows(data, "SELECT StaffID FROM StfStaff WHERE StaffCode = N'DR1'")[0];
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "CustomEditDispatchDate", "1403/02/10");
                Ui.Type(form, "UIEditResultDesc", "installed");
                Ui.Click(form, "btnBaseSave");
                Assert.Empty(Ui.Rows(data, "SELECT * FROM AutoDispatchResult"));
                Assert.Contains("کارشناس", Assert.Single(boxes));

                ((SearchBox)Ui.All(form).First(c => c.Name == "CustomEditProcessDesc")).KeyValue = int.Parse(staff);
                // The cost lines as the cost dialog hands them on.
                form._DTDetail = new DataTable();
                form._DTDetail.Columns.Add("CostDesc", typeof(string));
                form._DTDetail.Columns.Add("InsureCost", typeof(decimal));
                form._DTDetail.Rows.Add("taxi", 150m);
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "1403/02/10|installed|" + staff + "|1" }, Ui.Rows(data, "SELECT DispatchDate, ResultDesc, StaffId, UserId FROM AutoDispatchResult"));
                Assert.Equal(new[] { "taxi|150" }, Ui.Rows(data, "SELECT CostDesc, CAST(InsureCost AS int) FROM AutoDispatchResultCost"));
                Ui.Type(form, "UIEditResultDesc", "trained");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "trained" }, Ui.Rows(data, "SELECT ResultDesc FROM AutoDispatchResult"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, "SELECT * FROM AutoDispatchResult"));
                Assert.Empty(Ui.Rows(data, "SELECT * FROM AutoDispatchResultCost"));
                Assert.Equal(2, boxes.Count);
                Ui.Rows(data, "DELETE FROM StfStaff WHERE StaffCode = N'DR1'");
                form.Dispose();
            }, "DELETE FROM AutoDispatchResult; DELETE FROM AutoDispatchResultCost; INSERT INTO StfStaff (StaffCode, PersonID) VALUES (N'DR1', 2)");
        }

        [Fact]
        public void DispatchCostReportShowsEveryUsersResults()
        {
            Ui.Run(223, "AutoF.frmDPResultCostRep", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "CustomGrid1");
                Assert.Equal(new[] { "installed", "trained" }, Enumerable.Range(0, grid.GridMain.RowCount).Select(i => (string)grid.GridMain.GetRow(i).Cells["ResultDesc"].Value).ToArray());
                Ui.Rows(data, "DELETE FROM AutoDispatchResult");
                form.Dispose();
            }, "DELETE FROM AutoDispatchResult; INSERT INTO AutoDispatchResult (DispatchDate, ResultDesc, TransferCost, UserId) VALUES (N'1403/02/10', N'installed', 150, 1), (N'1403/02/11', N'trained', 0, 2)");
        }

        [Fact]
        public void EnrollmentOpensWithItsFields()
        {
            Ui.Run(224, "AutoF.Frn", (data, form, boxes) =>
            {
                Assert.Equal("Frn", form.GetType().Name);
                Assert.True(form.Visible);
                Assert.Empty(boxes);
                Assert.Equal("", Ui.All(form).First(c => c.Name == "cgName").Text);
                form.Dispose();
            });
        }

        [Fact]
        public void RalbetoJobTurnsAJobOnAndTheSendingAgentOnAndOffAndRefusesNoAgent()
        {
            Ui.Run(247, "AutoF.FrmRalbetoJob", (data, form, boxes) =>
            {
                Control Named(string name) => Ui.All(form).First(c => c.Name == name);
                Assert.Empty(boxes);
                Assert.Equal("ارسال پیامک ها: خاموش", Named("Lbl_MainLoglog8").Text);
                Assert.Equal("1", Named("CEdtRalbetoJobId").Text);
                Assert.False(Named("UICmd_Suspend").Enabled);

                // A click on the job's enable cell turns the job on.
                DataGridView view = Ui.All(Named("Grid")).OfType<DataGridView>().First();
                int column = view.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as Janus.Windows.GridEX.GridEXColumn)?.DataMember == "Is_Enable").Index;
                view.CurrentCell = view[column, 0];
                System.Drawing.Rectangle cell = view.GetCellDisplayRectangle(column, 0, false);
                typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 3, cell.Y + 3, 0) });
                Assert.Equal(new[] { "birthday|True" }, Ui.Rows(data, "SELECT RalbetoText, Is_Enable FROM SysRalbetoJobs"));
                // The job text's button opens its templates, offering the items of the job's own template code.
                Ui.Rows(data, "INSERT INTO SysRalbetoItem (FormID, FieldName, Caption) VALUES (2470003, N'Name', N'name')");
                column = view.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as Janus.Windows.GridEX.GridEXColumn)?.DataMember == "RalbetoText").Index;
                cell = view.GetCellDisplayRectangle(column, 0, false);
                typeof(DataGridView).GetMethod("OnCellMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { new DataGridViewCellMouseEventArgs(column, 0, view.RightToLeft == RightToLeft.Yes ? 5 : cell.Width - 10, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                Application.DoEvents();
                Form templates = Application.OpenForms.OfType<BaseF2.frmRalbetoTemplate>().Single();
                Assert.Equal("name", ((ComboBox)Ui.All(templates).First(c => c.Name == "cmbRalbetoItem")).Text);
                templates.Dispose();
                Ui.Rows(data, "DELETE FROM SysRalbetoItem WHERE FormID = 2470003");

                // No agent under an empty id: refused, and sending stays off.
                Named("CEdtRalbetoJobId").Text = "";
                ((Button)Named("UICmd_Resume")).PerformClick();
                Assert.Single(boxes);
                Assert.Equal("ارسال پیامک ها: خاموش", Named("Lbl_MainLoglog8").Text);
                Named("CEdtRalbetoJobId").Text = "1";
                ((Button)Named("UICmd_Resume")).PerformClick();
                Assert.Equal("ارسال پیامک ها: روشن", Named("Lbl_MainLoglog8").Text);
                Assert.True(Named("UICmd_Suspend").Enabled);
                ((Button)Named("UICmd_Suspend")).PerformClick();
                Assert.Equal("ارسال پیامک ها: خاموش", Named("Lbl_MainLoglog8").Text);
                Assert.Equal(new[] { "1|Idle|False" }, Ui.Rows(data, "SELECT * FROM ReplJobStatus"));
                Assert.Equal(3, boxes.Count);
                Ui.Rows(data, "DELETE FROM SysRalbetoJobs");
            }, "DELETE FROM SysRalbetoJobs; INSERT INTO SysRalbetoJobs (RALBETO_TEMPLATE_CODE, RalbetoText, Is_Enable) VALUES (3, N'birthday', 0); UPDATE ReplJobStatus SET JobStatus = N'Idle', Is_enable = 0");
        }

        /// <summary>The camera's window, as the camera's own program leaves it open: its captures in CapturedImages.</summary>
        class FrmFilmBack : Form
        {
            public static List<System.Drawing.Image> CapturedImages;
        }

        [Fact]
        public void CaptureImageHandsOnTheTickedCameraImagesAsPng()
        {
            using (var camera = new FrmFilmBack { Name = "FrmFilmBack" })
            {
                FrmFilmBack.CapturedImages = new List<System.Drawing.Image> { new System.Drawing.Bitmap(4, 4), new System.Drawing.Bitmap(8, 8) };
                camera.Show();
                Ui.Run(248, "AutoF.FrmCaptureImage", (data, form, boxes) =>
                {
                    Assert.Empty(boxes);
                    List<CheckBox> ticks = Ui.All(form).OfType<CheckBox>().ToList();
                    Assert.Equal(2, ticks.Count);
                    ticks[1].Checked = true;
                    ((Button)Ui.All(form).First(c => c.Name == "UIButton1")).PerformClick();
                    byte[] png = Assert.Single(((AutoF.FrmCaptureImage)form).ReturnVal);
                    using (var image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(png)))
                        Assert.Equal(8, image.Width);
                });
            }
        }
    

        // p002e: the word templates of each secretariat, the work referrals, the mail file, the reserved indicators, the messages and the letters to send.

        [Fact]
        public void WordTemplatesLinkToASecretariatAndAreReleased()
        {
            Ui.Run(231, "AutoF.frmWordTempToDabirkhane", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                CustomGrid Grid(string name) => (CustomGrid)Ui.All(form).First(c => c.Name == name);
                void Press(string name) { ((Button)Ui.All(form).First(c => c.Name == name)).PerformClick(); Application.DoEvents(); }
                // The unlinked template shows on the right; moved left, the secretariat uses it.
                Assert.Equal(new[] { 0, 1 }, new[] { Grid("GridLeft").GridMain.RowCount, Grid("GridRigth").GridMain.RowCount });
                Press("btnOneToLeft");
                Assert.Single(Ui.Rows(data, "SELECT t.Caption FROM AutoWordTempDabirkhane x JOIN AutoWordTemp t ON t.WordTempId = x.WordTempId JOIN AutoDabirkhane d ON d.DabirkhaneId = x.DabirkhaneId WHERE d.DabirkhaneDesc = N'central' AND t.Caption = N'letter'"));
                Assert.Equal(new[] { 1, 0 }, new[] { Grid("GridLeft").GridMain.RowCount, Grid("GridRigth").GridMain.RowCount });
                Press("btnOneToRigth");
                Assert.Empty(Ui.Rows(data, "SELECT * FROM AutoWordTempDabirkhane"));
                Assert.Equal(new[] { 0, 1 }, new[] { Grid("GridLeft").GridMain.RowCount, Grid("GridRigth").GridMain.RowCount });
                Assert.Empty(boxes);
            }, "DELETE FROM AutoWordTempDabirkhane; DELETE FROM AutoWordTemp; DELETE FROM AutoDabirkhane; INSERT INTO AutoDabirkhane (DabirkhaneCode, DabirkhaneDesc) VALUES (N'1', N'central');"
                + " INSERT INTO AutoWordTemp (Caption) VALUES (N'letter')");
        }
    

        [Fact]
        public void WorkFollowShowsTheWorksReferralsAndTheStepsOfTheChosenOne()
        {
            Ui.Run(232, "AutoF.frmShowWorkFollow", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                CustomGrid Grid(string name) => (CustomGrid)Ui.All(form).First(c => c.Name == name);
                Assert.Equal(new[] { "check", "sign" }, Grid("gridWorkFollow").GridMain.GetRows().Select(r => r.Cells["SenderDesc"].Value).ToArray());
                // The referral chosen, the history shows its steps.
                Grid("gridWorkFollow").GridMain.Row = 1;
                Application.DoEvents();
                Assert.Equal(new[] { "approved" }, Grid("gridWorkHistory").GridMain.GetRows().Select(r => r.Cells["VoucherDesc"].Value).ToArray());
            }, "DELETE FROM AutoWorkRefer; DELETE FROM AutoWorkFollowRefSteps;"
                + " INSERT INTO AutoWorkRefer (WorkReferId, WorkFollowId, SenderUserId, RecieverUserId, SenderDesc) VALUES (1, 7, 1, 1, N'check'), (2, 7, 1, 1, N'sign'), (3, 8, 1, 1, N'other work');"
                + " INSERT INTO AutoWorkFollowRefSteps (WorkReferId, VoucherDesc) VALUES (2, N'approved'), (3, N'other step')", Ui.Session, 7, "repair", 1, 0);
        }

        [Fact]
        public void ReservedIndicatorsReserveARangeRefuseATakenNumberAndDelete()
        {
            // The year that the login sets (Ui.Main).
            const int year = 1;
            Ui.Run(234, "AutoF.frmReservedIndicator", (data, form, boxes) =>
            {
                Assert.Equal(year, data.MiddleLayer.GetSessionInfo(data.SessionId).YearId);
                Assert.Empty(boxes);
                // The user's own secretariat's reservation only.
                Assert.Equal(1, ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.RowCount);
                void Reserve(string from, string to)
                {
                    Ui.Click(form, "btnBaseNew");
                    foreach (var (box, text) in new[] { ("srcDabirkhane", "central"), ("srcIndicatorType", "outgoing") })
                    {
                        var search = (SearchBox)Ui.All(form).First(c => c.Name == box);
                        search.Focus();
                        search.Search(text, true);
                        Application.DoEvents();
                    }
                    Ui.Type(form, "CstIndicatorCode", from);
                    Ui.Type(form, "CstBeginNum", to);
                    Ui.Click(form, "btnBaseSave");
                }
                const string select = "SELECT ReservedIndicatorCode FROM AutoReservedIndicator WHERE DabirkhaneId = 1 ORDER BY ReservedIndicatorCode";
                Reserve("10", "12");
                Assert.Empty(boxes);
                Assert.Equal(new[] { "5", "10", "11", "12" }, Ui.Rows(data, select));
                Assert.Equal(4, ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.RowCount);
                // A number already reserved is refused, and none of its range is reserved.
                Reserve("9", "11");
                Assert.Equal(new[] { " شماره وارد شده تکراری می باشد " }, boxes);
                Assert.Equal(new[] { "5", "10", "11", "12" }, Ui.Rows(data, select));
                boxes.Clear();
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal(3, Ui.Rows(data, select).Length);
            }, "DELETE FROM AutoReservedIndicator; DELETE FROM AutoDabirkhaneUser; DELETE FROM AutoDabirkhane; DELETE FROM CommonInfo WHERE CommonTypeId = 44;"
                + " INSERT INTO AutoDabirkhane (DabirkhaneId, DabirkhaneCode, DabirkhaneDesc, BeginNumType) VALUES (1, N'1', N'central', 1), (2, N'2', N'branch', 1);"
                + " INSERT INTO AutoDabirkhaneUser (DabirkhaneId, UserId) VALUES (1, 1); INSERT INTO CommonInfo (CommonCode, CommonDesc, CommonTypeId) VALUES (N'1', N'outgoing', 44);" + "" + "; " + "INSERT INTO AutoReservedIndicator (ReservedIndicatorCode, DabirkhaneId, IndicatorTypeCode, UserId, YearId) VALUES (5, 1, 1, 1, " + year + "), (7, 2, 1, 1, " + year + ")");
        }

        [Fact]
        public void LettersAreSentByCourierAndAFaxWithoutADeviceIsRefused()
        {
            Ui.Run(235, "AutoF.frmKartableSending", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                object Field(string name) => form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "gridLetters");
                // The outgoing letters not sent yet.
                Assert.Equal(new[] { "out-1", "out-2" }, grid.GridMain.GetRows().Select(r => r.Cells["LetterNO"].Value).ToArray());
                // By courier, the default way: the letter leaves the list, its sending stored.
                ((CustomEdit)Field("txtResidNumber")).TextBox.Text = "R-7";
                ((Janus.Windows.Ribbon.ButtonCommand)Field("btnSend")).PerformClick();
                Application.DoEvents();
                Assert.Single(boxes);
                Assert.Equal(new[] { "1|3|32|R-7" }, Ui.Rows(data, "SELECT LetterId, SendWay, SendType, ResidNumber FROM AutoSendLetter"));
                Assert.Equal(new[] { "out-2" }, grid.GridMain.GetRows().Select(r => r.Cells["LetterNO"].Value).ToArray());
                boxes.Clear();
                // By fax, with no fax device here: refused, nothing stored.
                ((Janus.Windows.Ribbon.ComboBoxCommand)Field("cmbSendType")).ComboBox.SelectedValue = 36;
                ((Janus.Windows.Ribbon.ButtonCommand)Field("btnSend")).PerformClick();
                Application.DoEvents();
                Assert.Equal("دستگاه فکس آماده به کار بافت نشد.", boxes.First());
                Assert.Single(Ui.Rows(data, "SELECT * FROM AutoSendLetter"));
            }, "DELETE FROM AutoSendLetter; DELETE FROM AutoLetters; INSERT INTO AutoLetters (LetterId, LetterType, LetterNO, LetterDate) VALUES"
                + " (1, 2, N'out-1', N'1403/01/01'), (2, 2, N'out-2', N'1403/01/02'), (3, 1, N'in-1', N'1403/01/03')");
        }

        [Fact]
        public void ALetterIsMailedToItsPersonWithItsPicture()
        {
            string queued = null;
            bool mailFileSent = false;
            Ui.Run(235, "AutoF.frmKartableSending", (data, form, boxes) =>
            {
                // The mail file has its send button pressed once, and closes when the sending window has shown what it queued.
                Ui.Dialog(f => f is FrmSendMail, f =>
                {
                    queued = string.Join("|", Ui.All(f).OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>()).SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => System.Convert.ToString(c.Value)));
                    f.Close();
                });
                Ui.Dialog(f => f is AutoF.frmMailFile, f =>
                {
                    if (!mailFileSent) { mailFileSent = true; ((Button)Ui.All(f).First(c => c.Name == "btnSend")).PerformClick(); }
                    else if (queued != null) f.Close();
                });
                var png = new System.IO.MemoryStream();
                new System.Drawing.Bitmap(2, 2).Save(png, System.Drawing.Imaging.ImageFormat.Png);
                using (var cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO AutoAttachment (TableId, HeaderId, AttachmentName, AttachmentExtension, content) VALUES (369, 1, N'plan.png', N'.png', @p0)",
                    (System.Data.SqlClient.SqlConnection)data.MiddleLayer.GetSession(data.SessionId).CreateConnection()))
                {
                    cmd.Parameters.AddWithValue("@p0", png.ToArray());
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                    cmd.Connection.Close();
                }
                Ui.Field<Janus.Windows.Ribbon.ComboBoxCommand>(form, "cmbSendType").ComboBox.SelectedValue = 80001;
                Ui.Field<Janus.Windows.Ribbon.ButtonCommand>(form, "btnSend").PerformClick();
                Application.DoEvents();
                // Only the question whether to send (a letter without its files is refused in a box): the mail to the letter's person is queued.
                Assert.Single(boxes);
                Assert.Contains("client@example.org", queued);
                Ui.Rows(data, "DELETE FROM SysUserMail");
            }, "DELETE FROM AutoSendLetter; DELETE FROM AutoLetters; DELETE FROM SysUserMail; DELETE FROM AutoAttachment;"
                + " INSERT INTO AutoLetters (LetterId, LetterType, LetterNO, SenderID) VALUES (1, 2, N'out-1', 77);"
                + " DELETE FROM ComContact WHERE PersonID = 77; INSERT INTO ComContact (PersonID, Email) VALUES (77, N'client@example.org');"
                + " INSERT INTO SysUserMail (UserId, MailKind, MailAddress, MailPassword, MailSrv, MailSrvPort, EnableSSL) VALUES (1, 2, N'office@example.org', N'x', N'127.0.0.1', 2525, 0)");
        }

        [Fact]
        public void ASecretariatIsSavedWithItsLetterKinds()
        {
            DataTable saved = null;
            List<string> boxes = Ui.Run(225, "AutoF.FrmDabirkhane", (data, form) =>
            {
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "ebBaseCode", "D1");
                Ui.Type(form, "ebDabirkhaneOptionalCode", "central");
                Ui.Control<CheckBox>(form, "chbExport").Checked = true;
                Ui.Control<CheckBox>(form, "chbInnerSend").Checked = true;
                // The saved secretariat becomes current as the list reloads: its row change reads the column that hidden 16810 names.
                Assert.Equal("Column '00000000000000000000000000016810' does not belong to table AutoDabirkhane.", Assert.Throws<System.ArgumentException>(() => Ui.Click(form, "btnBaseSave")).Message);
                saved = Ui.Query(data, "SELECT DabirkhaneCode, DabirkhaneDesc, IndicatorTypeCode FROM AutoDabirkhane");
            }, "DELETE FROM AutoDabirkhane");
            Assert.Equal(new object[] { "D1", "central", 5 }, saved.Rows.Cast<DataRow>().Single().ItemArray);
            Assert.Empty(boxes);
        }

        [Fact]
        public void ANewFoodOrderStopsAtItsHiddenStaffFilter()
        {
            // The list is empty, so the form opens in a new order, which looks its user up among the
            // staff by the filter that hidden 37454 begins: the box says so, and nothing is stored.
            List<string> boxes = Ui.Run(226, "AutoF.frmFoodOrder", (data, form) =>
                Assert.Empty(Ui.Rows(data, "SELECT * FROM AutoFoodOrderHeader")),
                "DELETE FROM AutoFoodOrderHeader; DELETE FROM StfStaff; INSERT INTO StfStaff (StaffCode, PersonID) VALUES (N'S1', 5)");
            Assert.Contains("37454", Assert.Single(boxes));
        }

        [Fact]
        public void TheLetterSearchOpensWithNoFilterToConfirm()
        {
            bool confirmShown = true;
            int listed = -1;
            List<string> boxes = Ui.Run(227, "AutoF.frmSearchLetter", (data, form) =>
            {
                // Its filter's method and date fields are hidden strings (75606, 76650, 76596), and
                // its line's confirm button is never shown (ShowBottn is only ever set false).
                confirmShown = Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnConfirm").Visible;
                listed = Ui.Field<CustomGrid>(form, "grid").GridMain.RowCount;
            }, "DELETE FROM AutoLetters; INSERT INTO AutoLetters (LetterType, LetterNO) VALUES (1, N'in-1')");
            Assert.Empty(boxes);
            Assert.False(confirmShown);
            Assert.Equal(0, listed);
        }

        [Fact]
        public void AFormulaIsSavedOfKindZeroButNotListed()
        {
            string[] saved = null;
            int listed = -1;
            List<string> boxes = Ui.Run(228, "AutoF.frmCategoryFurmula", (data, form) =>
            {
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtTitle", "urgent");
                Ui.Type(form, "txtFurmulaDesc", "[LetterSubject]");
                Ui.Click(form, "btnBaseSave");
                saved = Ui.Rows(data, "SELECT Title, FurmulaDesc, TypeId FROM AutoLetterCategory");
                // The list is filtered by a field that hidden 11238 names.
                listed = Ui.Field<CustomGrid>(form, "MainGrid").GridMain.RowCount;
            }, "DELETE FROM AutoLetterCategory");
            Assert.Empty(boxes);
            Assert.Equal(new[] { "urgent|[LetterSubject]|0" }, saved);
            Assert.Equal(0, listed);
        }

        [Fact]
        public void AnInstructionShownIsAcceptedInItsRecognizance()
        {
            string[] accepted = null;
            object shownDate = null;
            List<string> boxes = Ui.Run(229, "AutoF.frmInstructionShow", (data, form, shown) =>
            {
                var grid = Ui.Field<CustomGrid>(form, "gridInstruction");
                Assert.Equal(1, grid.GridMain.RowCount);
                // The recognizance that a double-clicked row opens is accepted as a user accepts it.
                Ui.Dialog(f => f is AutoF.frmInstRecognizance, f => Ui.Control<Button>(f, "btnAccept").PerformClick());
                var view = Ui.All(form).OfType<DataGridView>().First();
                Ui.DoubleClick(view);
                accepted = Ui.Rows(data, "SELECT InstructionId, UserId FROM AutoInstructionUser WHERE AcceptanceDate IS NOT NULL");
                shownDate = grid.GetCurrentRow()["AcceptanceDate"];
            }, "DELETE FROM AutoInstruction; DELETE FROM AutoInstructionUser;"
                + " INSERT INTO AutoInstruction (InstructionId, InstructionCode, InstructionName, InstructionDesc, IsActive) VALUES (7, N'I7', N'safety', N'wear a helmet', 1);"
                + " INSERT INTO AutoInstructionUser (InstructionId, UserId) VALUES (7, 1)");
            Assert.Empty(boxes);
            Assert.Equal(new[] { "7|1" }, accepted);
            Assert.Matches(@"^\d{4}/\d{2}/\d{2}$", shownDate.ToString());
        }

        [Fact]
        public void LettersAreSearchedByNumberInTheTickedKinds()
        {
            object[] sent = null, both = null;
            List<string> boxes = Ui.Run(230, "AutoF.frmSearchLettersNew", (data, form) =>
            {
                var grid = Ui.Field<CustomGrid>(form, "grdLetters");
                Ui.Type(form, "txtLetterNumber", "12");
                Ui.Control<CheckBox>(form, "chkSentLetters").Checked = true;
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnSearch").PerformClick();
                Application.DoEvents();
                sent = grid.GridMain.GetRows().Select(r => r.Cells["LetterNO"].Value).ToArray();
                Ui.Control<CheckBox>(form, "chkIncomingLetters").Checked = true;
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnSearch").PerformClick();
                Application.DoEvents();
                both = grid.GridMain.GetRows().Select(r => r.Cells["LetterNO"].Value + "|" + r.Cells["IsModifiable"].Value).ToArray();
            }, "DELETE FROM AutoLetters; DELETE FROM AutoReference; INSERT INTO AutoLetters (LetterId, LetterType, LetterNO) VALUES (1, 2, N'out-12'), (2, 1, N'in-120'), (3, 2, N'out-7');"
                + " INSERT INTO AutoReference (LetterId) VALUES (2)");
            Assert.Empty(boxes);
            Assert.Equal(new object[] { "out-12" }, sent);
            Assert.Equal(new object[] { "out-12|فعال", "in-120|غیرفعال" }, both);
        }

        [Fact]
        public void DispatchResultsProcessIsSavedOnItsTab()
        {
            List<string> boxes = Ui.Run(822, "AutoF.frmDispatchResult", (data, form) =>
            {
                try
                {
                    // The processes tab of the current result: a new process typed there is saved under the result.
                    Ui.Field<Janus.Windows.UI.Tab.UITab>(form, "UITab1").SelectedTab = Ui.Field<Janus.Windows.UI.Tab.UITabPage>(form, "CPage2");
                    Application.DoEvents();
                    Ui.Click(form, "btnBaseNew");
                    Ui.Type(form, "UIEditProcessDesc", "fix printer");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Equal(new[] { "fix printer|1" }, Ui.Rows(data, "SELECT p.ProccessDesc, p.UserId FROM AutoProccess p JOIN AutoDispatchResult r ON r.DispatchResultId = p.DispatchResultId"));
                }
                finally { Ui.Query(data, "DELETE FROM AutoDispatchResult; DELETE FROM AutoProccess"); }
            }, "DELETE FROM AutoDispatchResult; DELETE FROM AutoProccess; INSERT INTO AutoDispatchResult (DispatchDate, ResultDesc, TransferCost, UserId) VALUES (N'1403/02/10', N'installed', 150, 1)");
            Assert.Empty(boxes);
        }

        [Fact]
        public void PortalSettingSavesTheUsersConnection()
        {
            List<string> boxes = Ui.Run(250, "AutoF.frmPortalSetting", (data, form) =>
            {
                try
                {
                    Assert.True(form.Visible);
                    Ui.Control<CustomCheckBox>(form, "chkIsActive").Checked = true;
                    Ui.Type(form, "txtServerAddress", "127.0.0.1");
                    Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnSave").PerformClick();
                    Application.DoEvents();
                    Assert.Equal(new[] { "1|127.0.0.1|80|True" }, Ui.Rows(data, "SELECT UserId, ProxyAddress, AddressPort, IsActive FROM PortalConnectionSetting"));
                }
                finally { Ui.Query(data, "DELETE FROM PortalConnectionSetting"); }
            });
            Assert.Empty(boxes);
        }

        [Fact]
        public void TheDegreesAreListedButACoursesRelationStopsAtItsDegreeColumn()
        {
            object[] degrees = null;
            string stop = null;
            List<string> boxes = Ui.Run(236, "AutoF.FrmRelationField", (data, form) =>
            {
                var grid = Ui.Field<CustomGrid>(form, "DegreeGrid");
                degrees = grid.GridMain.GetRows().Select(r => r.Cells["CommonDesc"].Value).ToArray();
                // The second degree chosen: its row change reads the column LADEGREEID, which the degrees' CommonInfo rows lack.
                var view = Ui.All(grid).OfType<DataGridView>().First();
                try { view.CurrentCell = view.Rows[1].Cells[view.CurrentCell.ColumnIndex]; }
                catch (System.ArgumentException e) { stop = e.Message; }
            }, "DELETE FROM CommonInfo WHERE CommonTypeId IN (57, 58); INSERT INTO CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (5701, N'1', N'bachelor', 57), (5702, N'2', N'master', 57), (5801, N'1', N'physics', 58)");
            Assert.Empty(boxes);
            Assert.Equal(new object[] { "bachelor", "master" }, degrees);
            Assert.Contains("LADEGREEID", stop);
        }

        [Fact]
        public void AnEmploymentIsSavedWithItsDegreeAndLanguage()
        {
            string[] saved = null, degrees = null, languages = null;
            List<string> boxes = Ui.Run(237, "AutoF.frmEmployment", (data, form) =>
            {
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtLeftRow5", "Sara");
                Ui.Type(form, "txtLeftRow6", "Ahmadi");
                var degree = (DataTable)Ui.Field<StringGridEX>(form, "grdDetail1").DataSource;
                degree.Rows[degree.Rows.Count - 1]["CollageName"] = "Tehran";
                // The language is typed into its cell and found in the list of its search box.
                Ui.Cell(Ui.Field<StringGridEX>(form, "grdDetail3"), 0, "LanguageDesc", "انگلیسی");
                Ui.Click(form, "btnBaseSave");
                saved = Ui.Rows(data, "SELECT SiteJobID, FName, Lname FROM AutoEmployment");
                degrees = Ui.Rows(data, "SELECT SiteJobId, CollageName FROM AutoEmpCollage");
                languages = Ui.Rows(data, "SELECT SiteJobId, LanguageId FROM AutoEmpLanguage");
            }, "DELETE FROM AutoEmployment; DELETE FROM AutoEmpCollage; DELETE FROM AutoEmpLanguage");
            Assert.Empty(boxes);
            string id = Assert.Single(saved).Split('|')[0];
            Assert.Equal(id + "|Sara|Ahmadi", saved[0]);
            Assert.Equal(new[] { id + "|Tehran" }, degrees);
            Assert.Equal(new[] { id + "|5901" }, languages);
        }

        [Fact]
        public void AMessageSentThroughThePortalIsReadInItsReceiversInbox()
        {
            string[] inbox = null;
            string content = null;
            // The portal stand-in at the program's portal address, with a session of each user as its sign-in gives them.
            using (var portal = new PortalStandIn.Portal(System.Environment.GetEnvironmentVariable("ERP_PORTAL_PATH") ?? "http://127.0.0.1:8090/"))
            {
                string sender = portal.OpenSession(1, "Admin"), receiver = portal.OpenSession(2, "clerk");
                List<string> boxes = Ui.Run(238, "AutoF.FrmPO", (data, form) =>
                {
                    T F<T>(string name) => Ui.Field<T>(form, name);
                    void Wait()
                    {
                        var watch = System.Diagnostics.Stopwatch.StartNew();
                        do { Application.DoEvents(); System.Threading.Thread.Sleep(20); } while (!F<Panel>("UI_pnlCompose").Enabled && watch.ElapsedMilliseconds < 10000);
                    }
                    void Press(string command) { F<Janus.Windows.Ribbon.ButtonCommand>(command).PerformClick(); Application.DoEvents(); Wait(); }
                    // The inbox it opens on is refused: no code gives the program a portal session (its sign-in gate refuses).
                    Wait();
                    data.WebUserSessionId = sender;
                    Press("UI_cmdNewMessage");
                    F<SearchBox>("UI_usbPerson").RaiseSelected(F<DataTable>("RecipientsTable").Select("PersonID = 2").CopyToDataTable());
                    Ui.Type(form, "UI_txtSubject", "meeting");
                    F<TextRuler.AdvancedTextEditorControl.AdvancedTextEditor>("UI_editor").TextEditor.Text = "at ten";
                    Press("UI_cmdSend");
                    data.WebUserSessionId = receiver;
                    Press("UI_cmdInbox");
                    inbox = F<CustomGrid>("UI_gridMessages").GridMain.GetRows().Select(r => r.Cells["SubjectText"].Value + "|" + r.Cells["MessageSenderFullName"].Value).ToArray();
                    F<Janus.Windows.UI.Tab.UITab>("UI_tabMessages").SelectedTab = F<Janus.Windows.UI.Tab.UITabPage>("UI_pageContent");
                    Wait();
                    content = F<RichTextBox>("UI_rtbContent").Text;
                });
                Assert.Equal(2, boxes.Count);
                Assert.Contains("no portal session", boxes[0]);
                Assert.Equal("پیام ارسال شد", boxes[1]);
            }
            Assert.Equal(new[] { "meeting|Admin" }, inbox);
            Assert.Equal("at ten", content.Trim());
        }
    }
}
