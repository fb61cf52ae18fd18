using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The basic information part's forms (006_BelmeTra), each opened from the running main window by
    /// its SysForms row, behind the licence check: its rows shown, a new record saved as a user types it, edited and deleted.
    /// </summary>
    public class BasicInfoFormsTests
    {
        static string[] Rows(TData data, string sql)
        {
            DataTable t = data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, sql, out string err);
            Assert.True(t != null, err);
            return t.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        /// <summary>
        /// Opens FormName (FormId) from the main window, checks that its list shows the seeded rows,
        /// moves to row Row, types Fields into a new record, saves it and hands the boxes to Check;
        /// then, where Column names the first field's column, edits that field and deletes the record.
        /// </summary>
        static void Job(string FormName, int FormId, string Table, string Column, (string Control, string Text)[] Fields, System.Action<TData, List<string>> Check, int Row = 0)
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Form form = Ui.Open(main, FormName, FormId, FormName.Split('.')[0] + ".dll");
                    Assert.True(form != null, string.Join("; ", boxes));
                    Assert.Equal(FormName, form.GetType().FullName);
                    Assert.Empty(boxes);
                    string[] before = Rows(data, "SELECT * FROM " + Table);
                    var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid");
                    Assert.Equal(before.Length.ToString(), grid.GridMain.RowCount.ToString());
                    grid.GridMain.Row = Row;
                    Ui.Click(form, "btnBaseNew");
                    foreach (var f in Fields) Type(form, f.Control, f.Text);
                    Ui.Click(form, "btnBaseSave");
                    Check(data, boxes);
                    if (Column != "")
                    {
                        // The saved record stays current: edited, then deleted (the delete's confirmation answered).
                        Type(form, Fields[0].Control, Fields[0].Text + "9");
                        Ui.Click(form, "btnBaseSave");
                        Assert.Contains(Fields[0].Text + "9", Rows(data, "SELECT " + Column + " FROM " + Table));
                        Ui.Click(form, "btnBaseDelete");
                        Assert.Equal(before, Rows(data, "SELECT * FROM " + Table));
                        Assert.Single(boxes);
                    }
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>Types Text into the form's control held in field Name (some designers hide the controls' names).</summary>
        static void Type(Form form, string Name, string Text)
        {
            var box = (Control)form.GetType().GetField(Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form);
            form.Activate();
            box.Focus();
            Application.DoEvents();
            box.Text = Text;
            Application.DoEvents();
        }

        static System.Action<TData, List<string>> Saved(string Sql, string Row) => (data, boxes) =>
        {
            Assert.True(boxes.Count == 0, string.Join("; ", boxes));
            Assert.Contains(Row, Rows(data, Sql));
        };

        [Fact]
        public void CurrencySaves() => Job("BelmeTra.frmCurrency", 602, "ComCurrency", "",
            new[] { ("cCurrencyCode", "USD"), ("cCurrencyDesc", "دلار"), ("cCurrencySign", "$") },
            Saved("SELECT CurrencyCode, CurrencyDesc, CurrencySign FROM ComCurrency", "USD|دلار|$"));

        [Fact]
        public void UnitSaves() => Job("Main.FrmUnit", 603, "ComUnit", "UnitCode",
            new[] { ("UnitCode", "2"), ("UnitDesc", "کیلو") },
            Saved("SELECT UnitCode, UnitDesc FROM ComUnit", "2|کیلو"));

        [Fact]
        public void GoodsTypeSaves() => Job("Main.frmsgType", 604, "ComSGType", "SGTypeDesc",
            new[] { ("SGTypeDesc", "خدمت") },
            Saved("SELECT SGTypeDesc FROM ComSGType", "خدمت"));

        [Fact]
        public void GoodsTypesRefuseAnEmptyDescription() => Job("Main.frmServiceGoodsType", 605, "ComSGType", "",
            new[] { ("txtSGTypeDescL", "x") },
            (data, boxes) => { Assert.Single(boxes); Assert.DoesNotContain("||x|", Rows(data, "SELECT * FROM ComSGType").Select(r => "|" + r + "|")); });

        [Fact]
        public void BankSaves() => Job("Main.frmBank", 606, "ComBank", "BankCode",
            new[] { ("txtBankCode", "18"), ("txtBankDesc", "بانک تجارت") },
            Saved("SELECT BankCode, BankDesc FROM ComBank", "18|بانک تجارت"));

        [Fact]
        public void GoodsGroupSaves() => Job("Belmetra.frmServiceGoodsGroup", 607, "ComSGGroup", "SGGroupCode",
            new[] { ("txtGroupCode", "2"), ("txtGroupDesc", "لوازم") },
            Saved("SELECT SGGroupCode, SGGroupDesc FROM ComSGGroup", "2|لوازم"));

        [Fact]
        public void StockSaves() => Job("Belmetra.frmStock", 608, "ComStock", "StockCode",
            new[] { ("medStockCode", "2"), ("medStockDesc", "انبار دوم") },
            Saved("SELECT StockCode, StockDesc FROM ComStock", "2|انبار دوم"));

        [Fact]
        public void VoucherStatSaves() => Job("Main.frmVoucherStat", 610, "ComVoucherStat", "VoucherStatDesc",
            new[] { ("txtVoucherStatDesc", "تایید شده") },
            Saved("SELECT VoucherStatDesc FROM ComVoucherStat", "تایید شده"));

        [Fact]
        public void ChatDefaultMessageSaves() => Job("BelmeTra.FrmChatDefault", 615, "SysChatDefault", "Title",
            new[] { ("txtTitle", "سلام"), ("txtDText", "با سلام و احترام") },
            Saved("SELECT Title, DText FROM SysChatDefault", "سلام|با سلام و احترام"));

        [Fact]
        public void VoucherDetectionRulesShow()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Rows(data, "INSERT INTO SysVoucherTypeDetection (VoucherTypeId, DetectionTypeId) SELECT 1, CommonId FROM CommonInfo WHERE CommonTypeId = 3");
                    try
                    {
                        Form form = Ui.Open(main, "BelmeTra.frmShowAllVoucherDetection", 616, "BelmeTra.dll");
                        Assert.True(form != null, string.Join("; ", boxes));
                        var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "customGrid1");
                        Assert.Equal(1, grid.GridMain.RowCount);
                        Assert.Equal("کنترل موجودی", grid.GridMain.GetRow(0).Cells["DetectionTypeDesc"].Value);
                        Assert.Empty(boxes);
                        form.Close();
                    }
                    finally { Rows(data, "DELETE FROM SysVoucherTypeDetection"); }
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        [Fact]
        public void ContactSaves() => Job("BelmeTra.frmAutoContact", 617, "ComContact", "Description",
            new[] { ("txtDescription", "دفتر مرکزی"), ("txtAddress", "تهران") },
            Saved("SELECT Description, Address FROM ComContact", "دفتر مرکزی|تهران"));

        [Fact]
        public void PlaceSavesUnderTheCurrentPlace() => Job("BelmeTra.frmLocation", 618, "ComLocation", "LocationCode",
            new[] { ("txtLocationDesc", "12"), ("rceLocationCode", "شمیرانات") },
            Saved("SELECT LocationCode, LocationDesc, FatherLocationID, Level FROM ComLocation", "12|شمیرانات|2|2"), 1);

        [Fact]
        public void LogViewerListsTheUpdates()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Form form = Ui.Open(main, "Main.frmLogLoginShow", 619, "Main.dll");
                    Assert.True(form != null, string.Join("; ", boxes));
                    var tab = Ui.All(form).OfType<Janus.Windows.UI.Tab.UITab>().First();
                    tab.SelectedTab = tab.TabPages.Cast<Janus.Windows.UI.Tab.UITabPage>().First(p => p.Name == "uiTabLogUpdate");
                    Application.DoEvents();
                    var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "MAIN_GRID_NAME");
                    Assert.Equal(Rows(data, "SELECT COUNT(*) FROM _DB_VERSION")[0], grid.GridMain.RowCount.ToString());
                    Assert.Equal("E10", grid.GridMain.GetRow(0).Cells["Program"].Value);
                    Assert.Empty(boxes);
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        [Fact]
        public void MultiUserInsertRefusesWithoutALevel()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Form form = Ui.Open(main, "BelmeTra.frmMultiUserInsert", 620, "BelmeTra.dll");
                    Assert.True(form != null, string.Join("; ", boxes));
                    Assert.Equal(Rows(data, "SELECT COUNT(*) FROM PersonCompnay")[0], ((CustomGrid)Ui.All(form).First(c => c.Name == "cGP1")).GridMain.RowCount.ToString());
                    string[] users = Rows(data, "SELECT * FROM SyUser");
                    ((Button)Ui.All(form).First(c => c.Name == "btnSave")).PerformClick();
                    Assert.Equal(new[] { "لطفا نوع سطح کاربری را مشخص کنید" }, boxes);
                    Assert.Equal(users, Rows(data, "SELECT * FROM SyUser"));
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        [Fact]
        public void TextMessageProviderSaves() => Job("BelmeTra.frmRalbetoSetting", 621, "SysRalbetoSetting", "Caption",
            new[] { ("txtCaption", "سامانه پیامک"), ("txtUsername", "user1"), ("txtDomain", "sms.local") },
            Saved("SELECT Caption, usr, Domain FROM SysRalbetoSetting", "سامانه پیامک|user1|sms.local"));

        [Fact]
        public void SaleReportUserMovesToTheReportUsers() => MovesToTheLeft("Main.frmUpdateCSaleReport", 609, "IsCSaleReport");

        [Fact]
        public void AccessUpdateUserMovesToTheUpdateUsers() => MovesToTheLeft("Main.frmUpdateAccesses", 613, "UpdateAccess");

        /// <summary>
        /// Opens a select form that lists the users by their flag Column (left: set, right: clear),
        /// moves the first user of the right list to the left one and checks the flag saved.
        /// </summary>
        static void MovesToTheLeft(string FormName, int FormId, string Column)
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Rows(data, "UPDATE SyUser SET " + Column + " = 0");
                    Form form = Ui.Open(main, FormName, FormId, "Main.dll");
                    Assert.True(form != null, string.Join("; ", boxes));
                    var right = (CustomGrid)typeof(BaseF2.frmBasicSelect).GetField("GridRigth", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form);
                    Assert.Equal(Rows(data, "SELECT COUNT(*) FROM SyUser")[0], right.GridMain.RowCount.ToString());
                    right.GridMain.Row = 0;
                    ((Button)typeof(BaseF2.frmBasicSelect).GetField("btnOneToLeft", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form)).PerformClick();
                    Application.DoEvents();
                    Assert.Empty(boxes);
                    Assert.Equal(new[] { "1" }, Rows(data, "SELECT COUNT(*) FROM SyUser WHERE " + Column + " = 1"));
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// Opens a user's alarm settings from the main window with the user and his name, gives him the first
        /// waiting list of the change tab, then takes it back.
        /// </summary>
        [Fact]
        public void UserAlarmListIsGivenAndTakenBack()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    var form = (Form)main.Do_Show("Main.dll", "", "", 622, false, null, null, null, true, false, new object[] { data, 1, "admin" });
                    Application.DoEvents();
                    Assert.True(form != null, string.Join("; ", boxes));
                    T Field<T>(string Name) => (T)form.GetType().GetField(Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                    CustomGrid given = Field<CustomGrid>("gridJobs"), waiting = Field<CustomGrid>("gridPendingJobs");
                    Assert.Equal(Rows(data, "SELECT COUNT(*) FROM SysJobTrigger WHERE Mode = 2")[0], waiting.GridMain.RowCount.ToString());
                    waiting.GridMain.Row = 0;
                    Field<Button>("btnAdd").PerformClick();
                    Assert.Equal(new[] { "1|1" }, Rows(data, "SELECT JobTriggerId, UserId FROM SysJobTriggerUser"));
                    Assert.Equal(1, given.GridMain.RowCount);
                    given.GridMain.Row = 0;
                    Field<Button>("btnRemove").PerformClick();
                    Assert.Empty(Rows(data, "SELECT * FROM SysJobTriggerUser"));
                    Assert.Empty(boxes);
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// Gives the user a list in his alarm settings, then opens its recipients from the list's button:
        /// refused to a user whose type is not an admin's; for the admin, as the login hands his type on,
        /// the recipients dialog adds the first user and the list shows it connected.
        /// </summary>
        [Fact]
        public void AlarmRecipientIsAddedByAnAdminOnly()
        {
            var boxes = new List<string>();
            string[] added = null;
            var dialogs = new List<Form>();
            Timer answer = Ui.Answer(f => Ui.IsMessageBox(f) || f.GetType() == typeof(Form) || f is Main.FrmUserAlarmSettingUsers, f =>
            {
                if (!(f is Main.FrmUserAlarmSettingUsers dialog)) { boxes.Add(Ui.Text(f)); Ui.All(f).OfType<Button>().First().PerformClick(); return; }
                dialogs.Add(dialog);
                T Of<T>(string Name) => (T)dialog.GetType().GetField(Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dialog);
                Of<CustomGrid>("CtrlGridUser").GridMain.Row = 0;
                Of<Button>("BtnInsert").PerformClick();
                added = Rows(Of<TData>("FData"), "SELECT JobTriggerId, UserId, RecUserId, VoucherStatId FROM Sys_JobTriggerUsers");
                dialog.Close();
            });
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    var form = (Form)main.Do_Show("Main.dll", "", "", 622, false, null, null, null, true, false, new object[] { data, 1, "admin" });
                    Application.DoEvents();
                    Assert.True(form != null, string.Join("; ", boxes));
                    T Field<T>(string Name) => (T)form.GetType().GetField(Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                    CustomGrid given = Field<CustomGrid>("gridJobs");
                    Field<CustomGrid>("gridPendingJobs").GridMain.Row = 0;
                    Field<Button>("btnAdd").PerformClick();
                    given.GridMain.Row = 0;
                    var recipients = given.GridMain.RootTable.Columns.Cast<Janus.Windows.GridEX.GridEXColumn>().First(c => c.DataMember == "cancelcolumn");
                    void PressRecipients() => typeof(Janus.Windows.GridEX.GridEX).GetMethod("OnColumnButtonClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(given.GridMain, new object[] { new Janus.Windows.GridEX.ColumnActionEventArgs(recipients) });
                    PressRecipients();
                    Assert.Equal(new[] { "شما مجوز ایجاد این رکورد را ندارید" }, boxes);
                    Assert.Null(added);
                    // The login hands the user's type from his row on to the session (behind the licence check).
                    data.MiddleLayer.GetSessionInfo(data.SessionId).UserType = (Types.eUserType)int.Parse(Rows(data, "SELECT SyUserUserType FROM SyUser WHERE SyUserId = 1")[0]);
                    PressRecipients();
                    Assert.Equal(new[] { "1|1|1|0" }, added);
                    Assert.Equal("متصل", given.GridMain.GetRow(0).Cells["cancelcolumn"].Value);
                    Assert.Single(boxes);
                    Rows(data, "DELETE FROM Sys_JobTriggerUsers");
                    Rows(data, "DELETE FROM SysJobTriggerUser");
                    // A dialog shown modally is not disposed by its closing; left to the finalizer, its grid stops the run at its end.
                    dialogs.ForEach(d => d.Dispose());
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// The support side's chats: today's conversation listed (an old one only for all time) with its
        /// customer's message; an empty reply refused; a reply saved on the conversation as the support user's.
        /// </summary>
        [Fact]
        public void SupportReplyIsSavedOnTheConversation()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    string now = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                    Rows(data, "INSERT INTO SysChat (CustomerId, AUserId, PartId, ElemId, Message, AddedTime) VALUES (7, 3, 2, 5, N'سلام', '" + now + "')");
                    Rows(data, "INSERT INTO SysChat (CustomerId, AUserId, PartId, ElemId, Message, AddedTime) VALUES (8, 4, 2, 6, N'قدیمی', '2020/01/01 10:00:00')");
                    try
                    {
                        Form form = Ui.Open(main, "BelmeTra.FrmShowChats", 623, "BelmeTra.dll");
                        Assert.True(form != null, string.Join("; ", boxes));
                        T Field<T>(string Name) => (T)form.GetType().GetField(Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                        CustomGrid contacts = Field<CustomGrid>("grdContacts"), messages = Field<CustomGrid>("grdMessages");
                        Assert.Equal(1, contacts.GridMain.RowCount);
                        Assert.Equal("سلام", messages.GridMain.GetRow(0).Cells["Message"].Value);
                        Field<RadioButton>("rdbAllTime").Checked = true;
                        Assert.Equal(2, contacts.GridMain.RowCount);
                        Field<RadioButton>("rdbToday").PerformClick();
                        Assert.Equal(1, contacts.GridMain.RowCount);
                        // The reply is sent with the Enter key in its box.
                        void Enter() => form.GetType().GetMethod("TxtReply_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Return) });
                        Enter();
                        Assert.Equal(new[] { "لطفا ابتدا پیغام پاسخ را بنویسید" }, boxes);
                        Type(form, "txtReply", "در خدمتیم");
                        Enter();
                        Assert.Single(boxes);
                        Assert.Equal(new[] { "7|3|2|5|در خدمتیم|1" }, Rows(data, "SELECT CustomerId, AUserId, PartId, ElemId, Message, AddedBy FROM SysChat WHERE AddedBy IS NOT NULL"));
                        form.Close();
                    }
                    finally { Rows(data, "DELETE FROM SysChat"); }
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// A process's moves, opened from the main window with the process: only its own listed; a new move
        /// saved on that process, edited and deleted.
        /// </summary>
        [Fact]
        public void ProcessMoveSavesOnItsProcess()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Rows(data, "INSERT INTO AutoProccessFlow (ProccessId, ProccessflowDesc) VALUES (7, N'ارجاع')");
                    Rows(data, "INSERT INTO AutoProccessFlow (ProccessId, ProccessflowDesc) VALUES (8, N'دیگر')");
                    try
                    {
                        var form = (Form)main.Do_Show("BelmeTra.dll", "", "", 624, false, null, null, null, true, false, new object[] { data, 7 });
                        Application.DoEvents();
                        Assert.True(form != null, string.Join("; ", boxes));
                        var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid");
                        Assert.Equal(1, grid.GridMain.RowCount);
                        Ui.Click(form, "btnBaseNew");
                        Type(form, "txtTitle", "بررسی");
                        Ui.Click(form, "btnBaseSave");
                        Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                        Assert.Equal(new[] { "7|ارجاع", "7|بررسی" }, Rows(data, "SELECT ProccessId, ProccessflowDesc FROM AutoProccessFlow WHERE ProccessId = 7 ORDER BY ProccessflowId"));
                        Type(form, "txtTitle", "بررسی نهایی");
                        Ui.Click(form, "btnBaseSave");
                        Assert.Contains("7|بررسی نهایی", Rows(data, "SELECT ProccessId, ProccessflowDesc FROM AutoProccessFlow"));
                        Ui.Click(form, "btnBaseDelete");
                        Assert.Equal(new[] { "7|ارجاع", "8|دیگر" }, Rows(data, "SELECT ProccessId, ProccessflowDesc FROM AutoProccessFlow WHERE ProccessId IN (7, 8) ORDER BY ProccessflowId"));
                        Assert.Single(boxes);
                        form.Close();
                    }
                    finally { Rows(data, "DELETE FROM AutoProccessFlow WHERE ProccessId IN (7, 8)"); }
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// A control period of a system's vouchers: the stock box shown for the system that has stocks,
        /// the period saved with its system and stock, edited and deleted.
        /// </summary>
        [Fact]
        public void VoucherControlPeriodSavesWithItsStock()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Form form = Ui.Open(main, "BelmeTra.FrmContrlVoucherByDate", 625, "BelmeTra.dll");
                    Assert.True(form != null, string.Join("; ", boxes));
                    Ui.Click(form, "btnBaseNew");
                    var stock = (SearchBox)Ui.All(form).First(c => c.Name == "sbStock");
                    Assert.False(stock.Visible);
                    foreach (var (box, text) in new[] { ("sbSystem", "اتوماسیون اداری"), ("sbStock", "1") })
                    {
                        var search = (SearchBox)Ui.All(form).First(c => c.Name == box);
                        search.Focus();
                        search.Search(text, true);
                        Application.DoEvents();
                    }
                    Assert.True(stock.Visible);
                    Type(form, "txtControlDesc", "بستن دوره");
                    Type(form, "txtFromDate", "1403/01/01");
                    Type(form, "txtToDate", "1403/06/31");
                    Ui.Click(form, "btnBaseSave");
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    const string select = "SELECT SystemId, StockId, ControlDesc, FromDate, ToDate FROM SysControlVoucherByDate";
                    Assert.Equal(new[] { "2|1|بستن دوره|1403/01/01|1403/06/31" }, Rows(data, select));
                    Type(form, "txtControlDesc", "بستن نیمه اول");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Equal(new[] { "2|1|بستن نیمه اول|1403/01/01|1403/06/31" }, Rows(data, select));
                    Ui.Click(form, "btnBaseDelete");
                    Assert.Empty(Rows(data, select));
                    Assert.Single(boxes);
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// The common values: a type chosen lists its own values only; a new value saved under that type,
        /// edited and deleted.
        /// </summary>
        [Fact]
        public void CommonValueSavesUnderTheTypeChosen()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Form form = Ui.Open(main, "Belmetra.frmCommonInfo", 626, "Belmetra.dll");
                    Assert.True(form != null, string.Join("; ", boxes));
                    var type = (SearchBox)Ui.All(form).First(c => c.Name == "SearchBox1");
                    type.Focus();
                    type.Search("طبقه بندی اشخاص", true);
                    Application.DoEvents();
                    var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid");
                    const string select = "SELECT CommonCode, CommonDesc FROM CommonInfo WHERE CommonTypeId = 34 ORDER BY CommonId";
                    string[] before = Rows(data, select);
                    Assert.Equal(before.Length, grid.GridMain.RowCount);
                    Ui.Click(form, "btnBaseNew");
                    Ui.Type(form, "txtCode", "5");
                    Ui.Type(form, "txtDesc", "عمده فروش");
                    Ui.Click(form, "btnBaseSave");
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    Assert.Equal(before.Concat(new[] { "5|عمده فروش" }), Rows(data, select));
                    Ui.Type(form, "txtDesc", "خرده فروش");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Contains("5|خرده فروش", Rows(data, select));
                    Ui.Click(form, "btnBaseDelete");
                    Assert.Equal(before, Rows(data, select));
                    Assert.Single(boxes);
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// The text messages' log: only an accepted provider offered; connected, it lists the provider's
        /// messages, all of them or only those without a final state; none offered, connecting is refused.
        /// </summary>
        [Fact]
        public void MessageLogListsTheAcceptedProvidersMessages()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Form form = Ui.Open(main, "BelmeTra.frmRalbetoLog", 627, "BelmeTra.dll");
                    Assert.True(form != null, string.Join("; ", boxes));
                    var step = (Button)Ui.All(form).First(c => c.Name == "btnStep");
                    step.PerformClick();
                    Assert.EndsWith("لطفا ارائه دهنده خدمات پیام کوتاه را انتخاب نمایید.", Assert.Single(boxes));
                    form.Close();
                    boxes.Clear();
                    // The providers as their activation leaves them: one accepted (1), one refused (0); the accepted one's messages, one received (5).
                    Rows(data, "INSERT INTO SysRalbetoSetting (Caption, SenderType, IsActive) VALUES (N'مودم', 0, 0)");
                    Rows(data, "INSERT INTO SysRalbetoSetting (Caption, SenderType, IsActive) VALUES (N'سامانه', 0, 1)");
                    Rows(data, "INSERT INTO SysRalbetoLog (MessageID, Phone, RalbetoStatus, SysRalbetoSettingID) SELECT N'm1', N'09120000001', 3, SysRalbetoSettingID FROM SysRalbetoSetting WHERE IsActive = 1");
                    Rows(data, "INSERT INTO SysRalbetoLog (MessageID, Phone, RalbetoStatus, SysRalbetoSettingID) SELECT N'm2', N'09120000002', 5, SysRalbetoSettingID FROM SysRalbetoSetting WHERE IsActive = 1");
                    try
                    {
                        form = Ui.Open(main, "BelmeTra.frmRalbetoLog", 627, "BelmeTra.dll");
                        var providers = (CustomComboBox)Ui.All(form).First(c => c.Name == "cmbRalbetoSetting");
                        Assert.Equal(new[] { "سامانه" }, ((BindingSource)providers.DataSource).Cast<DataRowView>().Select(r => (string)r["Caption"]));
                        var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "grdRalbetoLog");
                        ((RadioButton)Ui.All(form).First(c => c.Name == "rdbAll")).Checked = true;
                        step = (Button)Ui.All(form).First(c => c.Name == "btnStep");
                        step.PerformClick();
                        Assert.Equal(2, grid.GridMain.RowCount);
                        step.PerformClick();
                        ((RadioButton)Ui.All(form).First(c => c.Name == "rdbNew")).Checked = true;
                        step.PerformClick();
                        Assert.Equal(1, grid.GridMain.RowCount);
                        Assert.Equal("m1", grid.GridMain.GetRow(0).Cells["MessageID"].Value);
                        Assert.Empty(boxes);
                        form.Close();
                    }
                    finally
                    {
                        Rows(data, "DELETE FROM SysRalbetoLog");
                        Rows(data, "DELETE FROM SysRalbetoSetting WHERE IsActive IS NOT NULL");
                    }
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// A stock's goods: the stock's own goods on the left, the others on the right; a checked goods
        /// added to the stock with the count of goods added, then taken out again.
        /// </summary>
        [Fact]
        public void StockGoodsAreAddedAndTakenOut()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Form form = Ui.Open(main, "BelmeTra.frmStockGoods", 628, "BelmeTra.dll");
                    Assert.True(form != null, string.Join("; ", boxes));
                    T Field<T>(string Name) => (T)typeof(BaseF2.frmBasicSelect).GetField(Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form);
                    CustomGrid left = Field<CustomGrid>("GridLeft"), right = Field<CustomGrid>("GridRigth");
                    const string select = "SELECT StockID, ServiceGoodsId FROM ComStockGoods ORDER BY StockGoodsId";
                    Assert.Equal(new[] { "1|1" }, Rows(data, select));
                    Assert.Equal(1, left.GridMain.RowCount);
                    int others = right.GridMain.RowCount;
                    Enumerable.Range(0, others).Select(i => right.GridMain.GetRow(i)).Single(r => r.Cells["ServiceGoodsCode"].Value.Equals("1002")).IsChecked = true;
                    Field<Button>("btnMultiToLeft").PerformClick();
                    Assert.Equal(new[] { "1|1", "1|2" }, Rows(data, select));
                    Assert.Equal(new[] { "تعداد انباري كه  انتخاب كرديد 1 و تعداد آیتم اضافه شده  1 مي باشد. " }, boxes);
                    Assert.Equal(2, left.GridMain.RowCount);
                    Assert.Equal(others - 1, right.GridMain.RowCount);
                    Enumerable.Range(0, 2).Select(i => left.GridMain.GetRow(i)).First(r => r.Cells["ServiceGoodsCode"].Value.Equals("1002")).IsChecked = true;
                    Field<Button>("btnMultiToRigth").PerformClick();
                    Assert.Equal(new[] { "1|1" }, Rows(data, select));
                    Assert.Equal(others, right.GridMain.RowCount);
                    Assert.Single(boxes);
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// A user's mail account, opened from the main window with the user: refused while the password's
        /// repeat differs; saved as his receiving account, edited and deleted.
        /// </summary>
        [Fact]
        public void UserMailAccountSavesAfterAMismatchedPasswordIsRefused()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    var form = (Form)main.Do_Show("BelmeTra.dll", "", "", 629, false, null, null, null, true, false, new object[] { data, 1 });
                    Application.DoEvents();
                    Assert.True(form != null, string.Join("; ", boxes));
                    const string select = "SELECT UserId, MailKind, MailAddress, MailPassword, MailSrv FROM SysUserMail";
                    Assert.Empty(Rows(data, select));
                    Ui.Click(form, "btnBaseNew");
                    Ui.Type(form, "txtMailAdr", "user@mail.local");
                    Ui.Type(form, "txtMailPwd", "secret");
                    Ui.Type(form, "txtConfirmMailPwd", "secrex");
                    Ui.Type(form, "txtMailSrv", "imap.mail.local");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Contains("این اطلاعات در در سیستم ذخیره نمی شود", boxes);
                    Assert.Empty(Rows(data, select));
                    boxes.Clear();
                    Ui.Type(form, "txtConfirmMailPwd", "secret");
                    Ui.Click(form, "btnBaseSave");
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    Assert.Equal(new[] { "1|1|user@mail.local|secret|imap.mail.local" }, Rows(data, select));
                    Ui.Type(form, "txtMailSrv", "pop.mail.local");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Equal(new[] { "1|1|user@mail.local|secret|pop.mail.local" }, Rows(data, select));
                    Ui.Click(form, "btnBaseDelete");
                    Assert.Empty(Rows(data, select));
                    Assert.Single(boxes);
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// The caller's window for a number that no contact holds: the call logged, a new person of the
        /// kind chosen saved with the number as his phone and then shown; sending with no user online refused.
        /// </summary>
        [Fact]
        public void UnknownCallerIsSavedAsANewPerson()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    string[] persons = Rows(data, "SELECT PersonId FROM PersonCompnay");
                    var form = (Form)main.Do_Show("BelmeTra.dll", "", "", 630, false, null, null, null, true, false, new object[] { data, "02188776655" });
                    Application.DoEvents();
                    Assert.True(form != null, string.Join("; ", boxes));
                    try
                    {
                        Assert.Equal(new[] { "02188776655|1" }, Rows(data, "SELECT CallerNumber, UserId FROM ComContactPhone WHERE CallerNumber = '02188776655'"));
                        var kind = (SearchBox)Ui.All(form).First(c => c.Name == "sbTafsiliType");
                        kind.Focus();
                        kind.Search("اشخاص", true);
                        Application.DoEvents();
                        Ui.Type(form, "txtPersonFName", "علی");
                        Ui.Type(form, "txtPersonLName", "رضایی");
                        Ui.Type(form, "txtDependentFullName", "علی رضایی");
                        ((Button)Ui.All(form).First(c => c.Name == "btnSave")).PerformClick();
                        Application.DoEvents();
                        Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                        Assert.Equal(new[] { "علی|رضایی|علی رضایی|1|02188776655" }, Rows(data, "SELECT P.PersonFName, P.PersonLName, P.PersonTitle, P.PersonTypeId, C.Phone FROM ComContact C JOIN PersonCompnay P ON P.PersonId = C.PersonID WHERE C.Phone = '02188776655'"));
                        Assert.Equal("علی رضایی", Ui.All(form).First(c => c.Name == "txtPersonFullName").Text);
                        var tab = Ui.All(form).OfType<Janus.Windows.UI.Tab.UITab>().First();
                        tab.SelectedTab = tab.TabPages.Cast<Janus.Windows.UI.Tab.UITabPage>().First(p => p.Name == "tabPageUsers");
                        Application.DoEvents();
                        ((Button)Ui.All(form).First(c => c.Name == "btnSend")).PerformClick();
                        Assert.Equal(new[] { "کاربری برای ارسال اطلاعات وجود ندارد" }, boxes);
                        form.Close();
                    }
                    finally
                    {
                        Rows(data, "DELETE FROM ComContact WHERE Phone = '02188776655'");
                        Rows(data, "DELETE FROM PersonCompnay WHERE PersonId NOT IN (" + string.Join(",", persons) + ")");
                        Rows(data, "DELETE FROM ComContactPhone WHERE CallerNumber = '02188776655'");
                    }
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// The contact groups: a group without a name refused; a group made under the root, a title saved
        /// in it and listed, the title deleted, the group renamed and deleted.
        /// </summary>
        [Fact]
        public void ContactGroupAndItsTitleAreMadeAndDeleted()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Form form = Ui.Open(main, "BelmeTra.FrmContactGroup", 631, "BelmeTra.dll");
                    Assert.True(form != null, string.Join("; ", boxes));
                    try
                    {
                        T Field<T>(string Name) => (T)form.GetType().GetField(Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                        var tree = Field<TreeView>("tvContactGroups");
                        var grid = Field<CustomGrid>("grdShomareShenasname");
                        void Item(int Index) { Ui.All(Field<Janus.Windows.ButtonBar.ButtonBar>("ButtonBar1")).OfType<Button>().First(b => ((Janus.Windows.ButtonBar.ButtonBarItem)b.Tag).Index == Index).PerformClick(); Application.DoEvents(); }
                        void Caption(string Text) { Field<CustomEdit>("txtCaption").Text = Text; Application.DoEvents(); }
                        TreeNode root = tree.Nodes[0];
                        Assert.Equal(new[] { "گروه های شخصی", "گروه های تماس", "عمومی" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                        Assert.Equal(new[] { "اشخاص" }, root.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                        tree.SelectedNode = root;
                        Item(1);
                        Item(2);
                        Assert.Equal(new[] { "درج نام اجباری است." }, boxes);
                        boxes.Clear();
                        Caption("مشتریان");
                        Item(2);
                        Assert.Equal(new[] { "مشتریان" }, Rows(data, "SELECT ContactGroupDesc FROM ComContactGroup WHERE ContactGroupID > 1"));
                        TreeNode group = root.Nodes.Cast<TreeNode>().Last();
                        Assert.Equal("مشتریان", group.Text);
                        tree.SelectedNode = group;
                        Application.DoEvents();
                        Assert.Equal(0, grid.GridMain.RowCount);
                        Item(1);
                        Caption("احمد");
                        Field<CustomEdit>("txtFName").Text = "Ahmad";
                        Item(2);
                        Assert.Equal(new[] { "احمد|Ahmad|" + group.Tag }, Rows(data, "SELECT ContactGroupTitleName, ContactGroupTitleFName, ContactGroupID FROM ComContactGroupTitle"));
                        Assert.Equal(1, grid.GridMain.RowCount);
                        Field<Janus.Windows.EditControls.UIButton>("UIButton_TagReset").PerformClick();
                        Assert.Empty(Rows(data, "SELECT * FROM ComContactGroupTitle"));
                        Assert.Single(boxes);
                        Item(0);
                        Caption("مشتریان عمده");
                        Item(2);
                        Assert.Equal(new[] { "مشتریان عمده" }, Rows(data, "SELECT ContactGroupDesc FROM ComContactGroup WHERE ContactGroupID > 1"));
                        Assert.Equal("مشتریان عمده", group.Text);
                        Item(3);
                        Assert.Empty(Rows(data, "SELECT * FROM ComContactGroup WHERE ContactGroupID > 1"));
                        Assert.Single(boxes);
                        form.Close();
                    }
                    finally
                    {
                        Rows(data, "DELETE FROM ComContactGroupTitle");
                        Rows(data, "DELETE FROM ComContactGroup WHERE ContactGroupID > 1");
                    }
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// A company's dependents, opened from the main window with the company: its name in the caption,
        /// only its own dependents listed; a new dependent saved as its, then deleted.
        /// </summary>
        [Fact]
        public void DependentSavesUnderItsCompany()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Rows(data, "INSERT INTO ComPersonDependent (PersonID, PersonName) VALUES (2, N'دیگری')");
                    try
                    {
                        var form = (Form)main.Do_Show("BelmeTra.dll", "", "", 632, false, null, null, null, true, false, new object[] { data, 1 });
                        Application.DoEvents();
                        Assert.True(form != null, string.Join("; ", boxes));
                        Assert.EndsWith("شرکت نمونه", ((Janus.Windows.UI.Dock.UIPanel)Ui.All(form).First(c => c.Name == "pnlBaseBottom")).Text);
                        var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid");
                        Assert.Equal(Rows(data, "SELECT COUNT(*) FROM ComPersonDependent WHERE PersonID = 1")[0], grid.GridMain.RowCount.ToString());
                        Ui.Click(form, "btnBaseNew");
                        Ui.Type(form, "txtperson", "حسن کریمی");
                        Ui.Type(form, "txtposition", "مدیر فروش");
                        Ui.Type(form, "txtmobile", "09121112233");
                        Ui.Click(form, "btnBaseSave");
                        Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                        const string select = "SELECT PersonID, PersonName, PositionDesc, Mobile FROM ComPersonDependent WHERE PositionDesc IS NOT NULL";
                        Assert.Equal(new[] { "1|حسن کریمی|مدیر فروش|09121112233" }, Rows(data, select));
                        Ui.Click(form, "btnBaseDelete");
                        Assert.Empty(Rows(data, select));
                        Assert.Equal(new[] { "مریم احمدی" }, Rows(data, "SELECT PersonName FROM ComPersonDependent WHERE PersonID = 1"));
                        Assert.Single(boxes);
                        form.Close();
                    }
                    finally { Rows(data, "DELETE FROM ComPersonDependent WHERE PersonName IN (N'دیگری', N'حسن کریمی')"); }
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// A person's contact details, opened from the main window with the person: his details shown under
        /// his name and edited; no second record offered.
        /// </summary>
        [Fact]
        public void PersonContactIsShownAndEdited()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Rows(data, "INSERT INTO ComContact (PersonID, Phone, Mobile) VALUES (2, N'02133445566', N'09123334455')");
                    try
                    {
                        var form = (Form)main.Do_Show("BelmeTra.dll", "", "", 633, false, null, null, null, true, false, new object[] { data, 2, "علی رضایی" });
                        Application.DoEvents();
                        Assert.True(form != null, string.Join("; ", boxes));
                        Assert.Equal("علی رضایی", Ui.All(form).First(c => c.Name == "txtPFullName").Text);
                        Assert.Equal("02133445566", Ui.All(form).First(c => c.Name == "txtPhone").Text);
                        Ui.Type(form, "txtMobile", "09125556677");
                        Ui.Click(form, "btnBaseSave");
                        Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                        Assert.Equal(new[] { "02133445566|09125556677" }, Rows(data, "SELECT Phone, Mobile FROM ComContact WHERE PersonID = 2"));
                        Ui.Click(form, "btnBaseNew");
                        Ui.Click(form, "btnBaseSave");
                        Assert.Single(Rows(data, "SELECT * FROM ComContact WHERE PersonID = 2"));
                        Assert.Empty(boxes);
                        form.Close();
                    }
                    finally { Rows(data, "DELETE FROM ComContact WHERE PersonID = 2"); }
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// New people of a contact group, opened from the main window with the group: a wrong mobile refused;
        /// the people saved as the group's titles with their mobiles.
        /// </summary>
        [Fact]
        public void GroupPeopleSaveAfterAWrongMobileIsRefused()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    try
                    {
                        var form = (BelmeTra.Ralbeto.FrmNewPerson)main.Do_Show("BelmeTra.dll", "", "", 634, false, null, null, null, true, false, new object[] { data, 1, "عمومی" });
                        Application.DoEvents();
                        Assert.True(form != null, string.Join("; ", boxes));
                        var save = (Button)form.GetType().GetField("btnSave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                        form.InfoDt.Rows.Add("سارا محمدی", "0912123");
                        form.InfoDt.Rows.Add("رضا کاظمی", "09127654321");
                        Application.DoEvents();
                        save.PerformClick();
                        Assert.Equal(new[] { "فرمت شماره موبایل نادرست است" }, boxes);
                        Assert.Empty(Rows(data, "SELECT * FROM ComContactGroupTitle"));
                        boxes.Clear();
                        form.InfoDt.Rows[0][1] = "09121234567";
                        Application.DoEvents();
                        save.PerformClick();
                        Assert.Equal(new[] { "عملیات با موفقيت انجام گرفت" }, boxes);
                        Assert.Equal(new[] { "1|سارا محمدی|09121234567", "1|رضا کاظمی|09127654321" }, Rows(data, "SELECT ContactGroupID, ContactGroupTitleName, Mobile FROM ComContactGroupTitle ORDER BY ContactGroupTitleID"));
                        form.Close();
                    }
                    finally { Rows(data, "DELETE FROM ComContactGroupTitle"); }
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// The licence key picker, opened from the main window with a software type: only its activated keys
        /// listed, with the current key's web information; with a web information header, only the keys that
        /// it lists; the key picked handed back with its value.
        /// </summary>
        [Fact]
        public void LicenceKeyPickerListsTheActivatedKeysOfItsType()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    foreach (var (type, key, on) in new[] { (1, "AAA-1", 1), (1, "AAA-2", 0), (2, "BBB-1", 1), (1, "AAA-3", 1) })
                        Rows(data, "INSERT INTO ComITKeySoftware (TypeId, KeyValue, IsActivated) VALUES (" + type + ", N'" + key + "', " + on + ")");
                    Rows(data, "INSERT INTO ComITKeyWebInfoHeader (PostTitle) VALUES (N'معرفی')");
                    Rows(data, "INSERT INTO ComITKeyWebInfoDetail (KeyWebInfoHeaderId, KeySoftwareId) SELECT 1, KeySoftwareId FROM ComITKeySoftware WHERE KeyValue = N'AAA-3'");
                    try
                    {
                        BelmeTra.frmITKeyShow Open(object Header) { var f = (BelmeTra.frmITKeyShow)main.Do_Show("BelmeTra.dll", "", "", 635, false, null, null, null, true, false, new object[] { data, 1, Header, null, new int[0] }); Application.DoEvents(); return f; }
                        string[] Keys(CustomGrid Grid) => Enumerable.Range(0, Grid.GridMain.RowCount).Select(i => (string)Grid.GridMain.GetRow(i).Cells["KeyValue"].Value).ToArray();
                        CustomGrid Grid(Form f, string Name) => (CustomGrid)f.GetType().GetField(Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
                        var form = Open(null);
                        Assert.True(form != null, string.Join("; ", boxes));
                        Assert.Equal(new[] { "AAA-1", "AAA-3" }, Keys(Grid(form, "Grid1")));
                        Assert.Equal(0, Grid(form, "Grid2").GridMain.RowCount);
                        form.Close();
                        form = Open(1);
                        Assert.Equal(new[] { "AAA-3" }, Keys(Grid(form, "Grid1")));
                        Assert.Equal(1, Grid(form, "Grid2").GridMain.RowCount);
                        ((Button)form.GetType().GetField("btnSave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form)).PerformClick();
                        Assert.Equal("AAA-3", form._Selected[1]);
                        Assert.Empty(boxes);
                    }
                    finally
                    {
                        Rows(data, "DELETE FROM ComITKeyWebInfoDetail");
                        Rows(data, "DELETE FROM ComITKeyWebInfoHeader");
                        Rows(data, "DELETE FROM ComITKeySoftware");
                    }
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        [Fact]
        public void ProjectSavesUnderTheCurrentProject() => Job("Main.frmProject", 612, "ComProject", "ProjectDesc",
            new[] { ("ctvProjectDesc", "فاز دو"), ("ctvProjectCode", "102") },
            Saved("SELECT ProjectCode, ProjectDesc, ProjectFatherId FROM ComProject", "102|فاز دو|1"));

        [Fact]
        public void ChatRefusesAnEmptyMessage()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Form form = Ui.Open(main, "BelmeTra.FrmChat", 614, "BelmeTra.dll");
                    Assert.True(form != null, string.Join("; ", boxes));
                    // The support service is not on this machine: its list fails with an error box.
                    Assert.Contains("خطا در واکشی اطلاعات", boxes);
                    boxes.Clear();
                    ((Button)Ui.All(form).First(c => c.Name == "cusBtnSend")).PerformClick();
                    Assert.Contains(" لطفا متن پیام را وارد کنید", boxes);
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        [Fact]
        public void AccVoucherGroupSavesItsAccountAndGoodsGroups()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Rows(data, "INSERT INTO AccAccount (AccountCode, AccountFullCode, AccountDesc, AccountLevel, HasTafsili, HasFifth, HasSixth, HasSeventh) VALUES (N'01', N'110101', N'صندوق', 3, 1, 0, 0, 0)");
                    try
                    {
                        Form form = Ui.Open(main, "Belmetra.frmAccVoucherGroup", 680, "BelmeTra.dll");
                        Assert.True(form != null, string.Join("; ", boxes));
                        SearchBox Box(string Name) => (SearchBox)form.GetType().GetField(Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                        // The user's choice in a search box's list: all the rows its own data method gives.
                        void Choose(SearchBox box) => typeof(SearchBox).GetMethod("Select", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(DataTable) }, null).Invoke(box, new object[] { box.MethodGetData("").Copy() });
                        Ui.Click(form, "btnBaseNew");
                        // The account's code typed into its box, as a user looks it up, then found.
                        var code = Ui.All(Box("sbReferAccAccount")).OfType<TextBox>().First();
                        form.Activate();
                        code.Focus();
                        Application.DoEvents();
                        code.Text = "110101";
                        Box("sbReferAccAccount").Search("110101", true);
                        // The account keeps tafsilis only: the other levels' boxes are turned off.
                        Assert.True(Box("sbTafsiliCenterReference").Enabled);
                        Assert.False(Box("sbFifthCenterReference").Enabled);
                        Choose(Box("sbSGGroupMember"));
                        Ui.Click(form, "btnBaseSave");
                        Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                        Assert.Equal(new[] { "0|0|110101" }, Rows(data, "SELECT G.AccVoucherDescId, CAST(G.IsBed AS int), A.AccountFullCode FROM ComAccVoucherGroup G JOIN AccAccount A ON A.AccountID = G.AccountId"));
                        Assert.Equal(Rows(data, "SELECT SGGroupId FROM ComSGGroup"), Rows(data, "SELECT SGGroupId FROM ComAccVoucherGroupInfo"));
                        form.Close();
                    }
                    finally
                    {
                        Rows(data, "DELETE FROM ComAccVoucherGroupInfo");
                        Rows(data, "DELETE FROM ComAccVoucherGroup");
                        Rows(data, "DELETE FROM AccAccount WHERE AccountFullCode = N'110101'");
                    }
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        [Fact]
        public void PersonSaves() => Job("Main.frmPerson", 660, "PersonCompnay", "PersonFName",
            new[] { ("PersonNationalCode", "حسن"), ("PersonFatherName", "کریمی"), ("BarCodeCtr", "1003") },
            Saved("SELECT PersonCode, PersonFName, PersonLName FROM PersonCompnay", "1003|حسن|کریمی"));
    
        [Fact]
        public void PersonsContactAndDependentSave()
        {
            var boxes = new List<string>();
            Form dependents = null;
            Timer answer = Ui.Answer(f => Ui.IsMessageBox(f) || f.GetType() == typeof(Form) || f is BelmeTra.frmDependentPerson, f =>
            {
                if (f is BelmeTra.frmDependentPerson)
                {
                    dependents = f;
                    // The dependents' dialog that the contact form opens: a dependent typed and saved for the person.
                    Ui.Click(f, "btnBaseNew");
                    Type(f, "txtperson", "رضا کریمی");
                    Ui.Click(f, "btnBaseSave");
                    f.Close();
                    return;
                }
                boxes.Add(Ui.Text(f));
                Button first = Ui.All(f).OfType<Button>().FirstOrDefault();
                if (first != null) first.PerformClick(); else f.Close();
            });
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Form form = Ui.Open(main, "Main.frmPerson", 660, "Main.dll");
                    Assert.True(form != null, string.Join("; ", boxes));
                    Assert.True(((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).selectRow("PersonId", 1));
                    string[] before = Rows(data, "SELECT ContactID FROM ComContact");
                    Ui.Click(form, "cmdCompContact");
                    var contact = Application.OpenForms.OfType<BelmeTra.frmComContact>().Single();
                    // The person's own contact is current (a second one is not started from here): its phone edited and saved.
                    Type(contact, "txtPhone", "02177777777");
                    Ui.Click(contact, "btnBaseSave");
                    Assert.Equal(new[] { "02177777777" }, Rows(data, "SELECT Phone FROM ComContact WHERE PersonID = 1 AND DependentID IS NULL"));
                    Assert.Equal(before, Rows(data, "SELECT ContactID FROM ComContact"));
                    Ui.Click(contact, "cmdDependentPerson");
                    dependents.Dispose();
                    Assert.Contains("1|رضا کریمی", Rows(data, "SELECT PersonID, PersonName FROM ComPersonDependent"));
                    Assert.Empty(boxes);
                    // The seeded contact and dependents stand again for the other tests.
                    Rows(data, "UPDATE ComContact SET Phone = N'02188000000' WHERE ContactID = 1");
                    Rows(data, "DELETE FROM ComPersonDependent WHERE PersonName = N'رضا کریمی'");
                    contact.Close();
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }
    
        [Fact]
        public void PersonOfAnExistingNationalCodeIsRefused()
        {
            var boxes = new List<string>();
            Form asked = null;
            Timer answer = Ui.Answer(f => Ui.IsMessageBox(f) || f.GetType() == typeof(Form) || f is Main.FrmPersonDuplicate, f =>
            {
                if (f is Main.FrmPersonDuplicate)
                {
                    // The persons of that national code and father name are shown; the user does not go on.
                    asked = f;
                    ((Button)Ui.All(f).First(c => c.Name == "btnNo")).PerformClick();
                    return;
                }
                boxes.Add(Ui.Text(f));
                Button first = Ui.All(f).OfType<Button>().FirstOrDefault();
                if (first != null) first.PerformClick(); else f.Close();
            });
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Form form = Ui.Open(main, "Main.frmPerson", 660, "Main.dll");
                    Assert.True(form != null, string.Join("; ", boxes));
                    string[] before = Rows(data, "SELECT * FROM PersonCompnay");
                    Ui.Click(form, "btnBaseNew");
                    Type(form, "PersonNationalCode", "0012345678");
                    Type(form, "PersonFatherName", "محمد");
                    Ui.Click(form, "btnBaseSave");
                    Assert.NotNull(asked);
                    asked.Dispose();
                    Assert.Equal(before, Rows(data, "SELECT * FROM PersonCompnay"));
                    Assert.Empty(boxes);
                    Ui.Click(form, "btnBaseCancel");
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }
    
        [Fact]
        public void TafsiliBankAccountSavesUnderItsTafsili()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    var form = (Form)main.Do_Show("BelmeTra.dll", "", "", 661, false, null, null, null, true, false, new object[] { data, 7 });
                    Application.DoEvents();
                    Assert.True(form != null, string.Join("; ", boxes));
                    Ui.Click(form, "btnBaseNew");
                    Type(form, "AccountCode", "0202020202");
                    Type(form, "AccountHolder", "شرکت نمونه");
                    Ui.Click(form, "btnBaseSave");
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    Assert.Equal(new[] { "7|0202020202|شرکت نمونه" }, Rows(data, "SELECT TafsiliId, AccountCode, AccountHolder FROM AccTafsiliAccount"));
                    Type(form, "AccountCode", "0303030303");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Equal(new[] { "0303030303" }, Rows(data, "SELECT AccountCode FROM AccTafsiliAccount"));
                    Ui.Click(form, "btnBaseDelete");
                    Assert.Empty(Rows(data, "SELECT * FROM AccTafsiliAccount"));
                    Assert.Single(boxes);
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        // The goods and voucher-type forms (p006d).

        /// <summary>The value that a user picks in column Column of row Row of a grid, as its cell's editor pushes it.</summary>
        static void Pick(CustomGrid grid, int Row, string Column, object Value)
        {
            DataGridView view = Ui.All(grid).OfType<DataGridView>().First();
            DataGridViewColumn column = view.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as Janus.Windows.GridEX.GridEXColumn)?.DataMember == Column);
            view.CurrentCell = view[column.Index, Row];
            view[column.Index, Row].Value = Value;
            Application.DoEvents();
        }

        [Fact]
        public void VoucherTypeDetectionRuleChangesAndGoes()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Rows(data, "INSERT INTO CommonInfo (CommonCode, CommonDesc, CommonTypeId, InActive) VALUES (N'2', N'سریال کالا', 3, 0)");
                    Rows(data, "INSERT INTO SysVoucherTypeDetection (VoucherTypeId, DetectionTypeId) SELECT 819, CommonId FROM CommonInfo WHERE CommonTypeId = 3 ORDER BY CommonCode");
                    try
                    {
                        Form form = Ui.Open(main, "BelmeTra.frmVoucherTypeDetection", 636, "BelmeTra.dll");
                        Assert.True(form != null, string.Join("; ", boxes));
                        var types = (CustomGrid)Ui.All(form).First(c => c.Name == "grdVoucherType");
                        Assert.Equal(new[] { "819" }, Enumerable.Range(0, types.GridMain.RowCount).Select(r => System.Convert.ToString(types.GridMain.GetRow(r).Cells["VoucherTypeID"].Value)));
                        var rules = (CustomGrid)Ui.All(form).First(c => c.Name == "grdDetection");
                        Assert.Equal("سریال کالا", rules.GridMain.GetRow(1).Cells["DetectionTypeDesc"].Value);
                        // The second rule cleared goes; the first one's kind changed to the second's.
                        Pick(rules, 1, "DetectionTypeDesc", System.DBNull.Value);
                        Assert.Equal(new[] { "819|1" }, Rows(data, "SELECT d.VoucherTypeId, c.CommonCode FROM SysVoucherTypeDetection d JOIN CommonInfo c ON c.CommonId = d.DetectionTypeId"));
                        Pick(rules, 0, "DetectionTypeDesc", "سریال کالا");
                        Assert.Equal(new[] { "819|2" }, Rows(data, "SELECT d.VoucherTypeId, c.CommonCode FROM SysVoucherTypeDetection d JOIN CommonInfo c ON c.CommonId = d.DetectionTypeId"));
                        Assert.Empty(boxes);
                        form.Close();
                    }
                    finally { Rows(data, "DELETE FROM SysVoucherTypeDetection; DELETE FROM CommonInfo WHERE CommonTypeId = 3 AND CommonCode = N'2'"); }
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        [Fact]
        public void GoodsDetectionItemLinksAndUnlinks()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Form form = Ui.Open(main, "BelmeTra.frmDetectionGoods", 637, "BelmeTra.dll");
                    Assert.True(form != null, string.Join("; ", boxes));
                    CustomGrid Grid(string name) => (CustomGrid)Ui.All(form).First(c => c.Name == name);
                    Assert.Equal(Rows(data, "SELECT ServiceGoodsId FROM ServiceGoods WHERE isnull(Inactive, 0) = 0").Length, Grid("GridTop").GridMain.RowCount);
                    string goods = System.Convert.ToString(Grid("GridTop").GetCurrentRow()["ServiceGoodsId"]);
                    Assert.Equal("شماره سریال", Grid("GridRigth").GridMain.GetRow(0).Cells["ColTitle"].Value);
                    // The item linked to the current goods moves to the left list; unlinked, it comes back.
                    ((Button)Ui.All(form).First(c => c.Name == "btnMultiToLeft")).PerformClick();
                    Application.DoEvents();
                    Assert.Equal(new[] { goods + "|1" }, Rows(data, "SELECT GoodsId, DetectionSetupId FROM ComDetectionGoods"));
                    Assert.Equal(1, Grid("GridLeft").GridMain.RowCount);
                    Assert.Equal(0, Grid("GridRigth").GridMain.RowCount);
                    ((Button)Ui.All(form).First(c => c.Name == "btnMultiToRigth")).PerformClick();
                    Application.DoEvents();
                    Assert.Empty(Rows(data, "SELECT * FROM ComDetectionGoods"));
                    Assert.Equal(1, Grid("GridRigth").GridMain.RowCount);
                    Assert.Empty(boxes);
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        [Fact]
        public void GoodsExitSavesUnderItsInventoryVoucher()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    // Opened for inventory voucher (system 2) 5 as a voucher form opens it; another voucher's exit is not listed.
                    Rows(data, "INSERT INTO InvGoodsExitInfo (DriverName, SaleHeaderId) VALUES (N'رضا', 5)");
                    var form = (Form)main.Do_Show("BelmeTra.dll", "", "", 638, false, null, null, null, true, false, new object[] { data, 2, 5, false, "کالای نمونه", 5 });
                    Application.DoEvents();
                    Assert.True(form != null, string.Join("; ", boxes));
                    Assert.Equal(0, ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.RowCount);
                    Ui.Click(form, "btnBaseNew");
                    Type(form, "edDriverName", "علی");
                    Type(form, "edFullWeight", "12500");
                    Type(form, "edEmptyWeigth", "4300");
                    Ui.Click(form, "btnBaseSave");
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    Assert.Contains("علی|12500|4300|8200|5|5", Rows(data, "SELECT DriverName, Fullweight, EmptyWeigth, PureWeight, InvHeaderId, BaseHeaderId FROM InvGoodsExitInfo"));
                    Type(form, "edDriverName", "علی9");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Contains("علی9", Rows(data, "SELECT DriverName FROM InvGoodsExitInfo"));
                    Ui.Click(form, "btnBaseDelete");
                    Assert.Equal(new[] { "رضا" }, Rows(data, "SELECT DriverName FROM InvGoodsExitInfo"));
                    Assert.Single(boxes);
                    Rows(data, "DELETE FROM InvGoodsExitInfo");
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// A weighbridge slip of goods bought (681): its goods and car chosen, the full weight typed and saved;
        /// its empty weight typed and saved, the net weight between; weighed twice, it shows in the second view; then deleted.
        /// A slip with no goods is refused.
        /// </summary>
        [Fact]
        public void BuyWeighbridgeSlipWeighsTwiceAndRefusesNoGoods()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Rows(data, "INSERT INTO SaleCarDriver (CarId, DriverId) VALUES (1, 1)");
                    Form form = Ui.Open(main, "BelmeTra.FrmBaskol_Buy", 681, "BelmeTra.dll");
                    Assert.True(form != null, string.Join("; ", boxes));
                    Assert.Empty(boxes);
                    Ui.Click(form, "btnBaseNew");
                    var car = (SearchBox)Ui.All(form).First(c => c.Name == "sbCarDriver");
                    car.RaiseSelected(car.MethodGetData(""));
                    Type(form, "txtFullW", "12500");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Single(boxes);
                    Assert.Empty(Rows(data, "SELECT * FROM ComBaskol"));

                    var goods = (SearchBox)Ui.All(form).First(c => c.Name == "sbGoods");
                    goods.RaiseSelected(goods.MethodGetData("").Select("ServiceGoodsCode = '1001'").CopyToDataTable());
                    Ui.Click(form, "btnBaseSave");
                    Assert.True(boxes.Count == 1, string.Join("; ", boxes));
                    Assert.Equal(new[] { "1001|1|1|1|12500.00||" }, Rows(data, "SELECT B.BaskolType, B.VoucherNumber, D.CarId, B.ServiceGoodsId, B.FullW, B.EmptyW, B.PureW FROM ComBaskol B JOIN SaleCarDriver D ON D.CarDriverId = B.CarDriverId"));

                    Type(form, "txtEmptyW", "4300");
                    Ui.Click(form, "btnBaseSave");
                    Assert.True(boxes.Count == 1, string.Join("; ", boxes));
                    Assert.Equal(new[] { "12500.00|4300.00|8200.00" }, Rows(data, "SELECT FullW, EmptyW, PureW FROM ComBaskol"));
                    // Weighed twice, the slip leaves the first view (those waiting) for the second.
                    var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid");
                    Assert.Equal(0, grid.GridMain.RowCount);
                    ((CustomRadioButton)Ui.All(form).First(c => c.Name == "rbShowMode1")).Checked = true;
                    Application.DoEvents();
                    Assert.Equal(1, grid.GridMain.RowCount);
                    Ui.Click(form, "btnBaseDelete");
                    Assert.True(boxes.Count == 2, string.Join("; ", boxes));
                    Assert.Empty(Rows(data, "SELECT * FROM ComBaskol"));
                    Rows(data, "DELETE FROM SaleCarDriver");
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// A weighbridge slip of goods sold (682) is weighed empty first and full second; its price times the net
        /// weight shows as its amount.
        /// </summary>
        [Fact]
        public void SellWeighbridgeSlipWeighsEmptyFirstAndShowsItsAmount()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Rows(data, "INSERT INTO SaleCarDriver (CarId, DriverId) VALUES (1, 1)");
                    Form form = Ui.Open(main, "BelmeTra.FrmBaskol_Sell", 682, "BelmeTra.dll");
                    Assert.True(form != null, string.Join("; ", boxes));
                    Ui.Click(form, "btnBaseNew");
                    Assert.False(Ui.All(form).First(c => c.Name == "txtFullW").Enabled);
                    foreach (string name in new[] { "sbCarDriver", "sbGoods" })
                    {
                        var box = (SearchBox)Ui.All(form).First(c => c.Name == name);
                        box.RaiseSelected(box.MethodGetData("").AsEnumerable().Take(1).CopyToDataTable());
                    }
                    Type(form, "txtEmptyW", "4300");
                    Ui.Click(form, "btnBaseSave");
                    Type(form, "txtFullW", "12500");
                    Type(form, "txtPrice", "150");
                    Assert.Equal("1230000", ((CustomEdit)Ui.All(form).First(c => c.Name == "txtMab")).Value);
                    Ui.Click(form, "btnBaseSave");
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    Assert.Equal(new[] { "4000|4300.00|12500.00|8200.00|150.00" }, Rows(data, "SELECT BaskolType, EmptyW, FullW, PureW, Price FROM ComBaskol"));
                    Rows(data, "DELETE FROM ComBaskol; DELETE FROM SaleCarDriver");
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// A web post's issue (646): the post picked fills its link and keywords, the spatial keys
        /// picked are saved as their ids and shown again as their words and ids; edited and deleted.
        /// </summary>
        [Fact]
        public void WebPostIssueSavesItsPostAndSpatialKeys()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Rows(data, "INSERT INTO ComITKeyWebInfoHeader (PostTitle, PostLink, KeyWord) VALUES (N'معرفی', N'http://a.com/p', N'erp')");
                    Rows(data, "INSERT INTO ComITWebKeySpatial (KeyWebInfoHeaderId, KeyValue) SELECT KeyWebInfoHeaderId, N'انبار' FROM ComITKeyWebInfoHeader");
                    Rows(data, "INSERT INTO ComITWebKeySpatial (KeyWebInfoHeaderId, KeyValue) SELECT KeyWebInfoHeaderId, N'فروش' FROM ComITKeyWebInfoHeader");
                    string ids = string.Join(",", Rows(data, "SELECT WebKeySpatialId FROM ComITWebKeySpatial ORDER BY WebKeySpatialId"));
                    Rows(data, "INSERT INTO ComITWebPostIssue (VoucherDesc) VALUES (N'پست قبلی')");
                    try
                    {
                        Form form = Ui.Open(main, "BelmeTra.frmITWebPostIssue", 646, "BelmeTra.dll");
                        Assert.True(form != null, string.Join("; ", boxes));
                        Ui.Click(form, "btnBaseNew");
                        SearchBox Box(string Name) => (SearchBox)Ui.All(form).First(c => c.Name == Name);
                        Box("sbKeyWebInfoHeader").Search("معرفی", true);
                        Type(form, "txtVoucherDesc", "پست اول");
                        Box("sbWebKeySpatial").RaiseSelected(Box("sbWebKeySpatial").MethodGetData(""));
                        Ui.Click(form, "btnBaseSave");
                        Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                        Assert.Equal(new[] { "معرفی|پست اول|http://a.com/p|erp|" + ids }, Rows(data, "SELECT H.PostTitle, VoucherDesc, I.PostLink, I.KeyWord, WebKeySpatialIds FROM ComITWebPostIssue I JOIN ComITKeyWebInfoHeader H ON H.KeyWebInfoHeaderId = I.KeyWebInfoHeaderId"));
                        Assert.Equal(ids, Ui.All(form).First(c => c.Name == "txtCode").Text);
                        Type(form, "txtVoucherDesc", "پست دوم");
                        Ui.Click(form, "btnBaseSave");
                        Assert.Equal(new[] { "پست قبلی", "پست دوم" }, Rows(data, "SELECT VoucherDesc FROM ComITWebPostIssue ORDER BY WebPostIssueId"));
                        Ui.Click(form, "btnBaseDelete");
                        Assert.Equal(new[] { "پست قبلی" }, Rows(data, "SELECT VoucherDesc FROM ComITWebPostIssue"));
                        Assert.Single(boxes);
                        form.Close();
                    }
                    finally
                    {
                        Rows(data, "DELETE FROM ComITWebPostIssue");
                        Rows(data, "DELETE FROM ComITWebKeySpatial");
                        Rows(data, "DELETE FROM ComITKeyWebInfoHeader");
                    }
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// The cost centers (647) listed as their tree; one chosen is edited and deleted (a new one
        /// needs the column that hidden string 48318 names).
        /// </summary>
        [Fact]
        public void CostCenterEditsAndDeletesTheChosenCenter()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Rows(data, "INSERT INTO ComCostCenter (CostCenterCode, CostCenterDesc, [Level], InActive) VALUES (N'20', N'اداری', 1, 0)");
                    string[] before = Rows(data, "SELECT * FROM ComCostCenter WHERE CostCenterCode <> N'20'");
                    try
                    {
                        Form form = Ui.Open(main, "Belmetra.frmCostCenter", 647, "BelmeTra.dll");
                        Assert.True(form != null, string.Join("; ", boxes));
                        var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid");
                        Assert.Equal(before.Length + 1, grid.GridMain.RowCount);
                        grid.GridMain.Row = Enumerable.Range(0, grid.GridMain.RowCount).First(i => (string)grid.GridMain.GetRow(i).Cells["CostCenterCode"].Value == "20");
                        Application.DoEvents();
                        Assert.Equal("اداری", Ui.All(form).First(c => c.Name == "txtCostCenterDesc").Text);
                        Type(form, "txtCostCenterDesc", "اداری و مالی");
                        Ui.Click(form, "btnBaseSave");
                        Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                        Assert.Equal(new[] { "اداری و مالی" }, Rows(data, "SELECT CostCenterDesc FROM ComCostCenter WHERE CostCenterCode = N'20'"));
                        Ui.Click(form, "btnBaseDelete");
                        Assert.Equal(before, Rows(data, "SELECT * FROM ComCostCenter"));
                        Assert.Single(boxes);
                        form.Close();
                    }
                    finally { Rows(data, "DELETE FROM ComCostCenter WHERE CostCenterCode = N'20'"); }
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// The kinds of sale and purchase (683): a kind of purchase typed in is saved under its kind
        /// (1, the purchase button chosen); the list that each refresh reloads is filtered by the
        /// column that hidden string 81438 names.
        /// </summary>
        [Fact]
        public void SaleTypeIsSavedUnderItsKind()
        {
            string[] saved = null, opened = null;
            int listed = -1;
            List<string> boxes = Ui.Run(683, "BelmeTra.frmComSaleType", (data, form, shown) =>
            {
                opened = shown.ToArray();
                Ui.Field<CustomRadioButton>(form, "Productify_UIRadioButton").Checked = true;
                Application.DoEvents();
                shown.Clear();
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "devCenter_CustomEdit4", "5");
                Ui.Type(form, "devCenter_CustomEdit7", "خرید امانی");
                Ui.Click(form, "btnBaseSave");
                saved = Rows(data, "SELECT BuySaleType, BuySaleTypeCode, BuySaleTypeDesc FROM ComBuySaleType");
                listed = Ui.Field<CustomGrid>(form, "MainGrid").GridMain.RowCount;
                Ui.Query(data, "DELETE FROM ComBuySaleType");
            });
            Assert.Equal(new string[0], opened);
            Assert.Equal(new string[0], boxes);
            Assert.Equal(new[] { "1|5|خرید امانی" }, saved);
            // Its list is filtered by the placeholder of hidden string 81438, which names no column.
            Assert.Equal(0, listed);
        }

        /// <summary>
        /// A user's other account (684) is refused while its password and its confirmation differ,
        /// then saved under the session's user with its code and password encrypted.
        /// </summary>
        [Fact]
        public void UsersOtherAccountIsSavedWithItsCredentialsEncrypted()
        {
            string[] refused = null, saved = null;
            List<string> boxes = Ui.Run(684, "BelmeTra.frmUserOtherInfo", (data, form, shown) =>
            {
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtInfoDesc", "ایمیل");
                Ui.Type(form, "txtAddress", "http://mail.example");
                Ui.Type(form, "txtUserCode", "ali");
                Ui.Type(form, "txtPassword", "123");
                Ui.Type(form, "txtConfirmPassword", "124");
                Ui.Click(form, "btnBaseSave");
                refused = Rows(data, "SELECT * FROM ComUserOtherInfo");
                Assert.Single(shown);
                Ui.Type(form, "txtConfirmPassword", "123");
                Ui.Click(form, "btnBaseSave");
                saved = Rows(data, "SELECT UserId, InfoDesc, Address, UserCode, Password FROM ComUserOtherInfo");
                Ui.Query(data, "DELETE FROM ComUserOtherInfo");
            });
            Assert.Empty(refused);
            Assert.Equal(new string[0], boxes.Skip(1));
            Assert.Single(saved);
            Assert.StartsWith("1|ایمیل|http://mail.example|", saved[0]);
            Assert.DoesNotContain("|ali|", saved[0]);
        }

        /// <summary>
        /// The text messages' manager (685) opens with the message composer hosted in it and the
        /// composer's commands added to its ribbon (whose names, hidden strings 180218 to 180330,
        /// match none of those that its clicks tell apart, 180692 to 180750).
        /// </summary>
        [Fact]
        public void TextMessagesManagerHostsTheComposer()
        {
            List<string> boxes = Ui.Run(685, "BelmeTra.frmRalbetoManage", (data, form) =>
            {
                var composer = Ui.Field<Form>(form, "frmRalbetoSimple");
                Assert.Same(Ui.Field<Panel>(form, "panel2"), composer.Parent);
                Assert.True(composer.Visible);
                Assert.Equal(5, Ui.Field<Janus.Windows.Ribbon.RibbonTab>(form, "ribbonTab1").Groups.Cast<Janus.Windows.Ribbon.RibbonGroup>().Last().Commands.Count);
            });
            Assert.Empty(boxes);
        }

        /// <summary>
        /// A custom form (686) with no definition opens empty and says so; once defined with a field,
        /// its opening reads the definition's first row by the column of hidden string 97172 and stops there.
        /// </summary>
        [Fact]
        public void CustomFormReadsItsDefinition()
        {
            var boxes = new List<string>();
            Timer answer = Ui.Boxes(boxes);
            try
            {
                using (var main = Ui.Main(out TData data, boxes))
                {
                    Assert.NotNull(Ui.Open(main, "BelmeTra.FrmCustomFormBasic", 686, "BelmeTra.dll"));
                    Assert.Equal(new[] { 97064.ToString("D32") }, boxes);
                    boxes.Clear();
                    Ui.Query(data, "INSERT INTO SysCustomForms (FormId, ColCount, Height, Width) VALUES (686, 2, 400, 600)");
                    try
                    {
                        Ui.Query(data, "INSERT INTO SysCustomFormFields (CustomFormId, FieldName, FieldCaption, FieldOrder) SELECT CustomFormId, N'Title', N'عنوان', 1 FROM SysCustomForms");
                        Assert.Null(Ui.Open(main, "BelmeTra.FrmCustomFormBasic", 686, "BelmeTra.dll"));
                        Assert.Contains(97172.ToString("D32"), Assert.Single(boxes));
                    }
                    finally { Ui.Query(data, "DELETE FROM SysCustomFormFields; DELETE FROM SysCustomForms"); }
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }

        /// <summary>
        /// The user's defaults (687) list the systems; the kinds of defaults of the current system are
        /// filtered by the column that hidden string 24514 names, so the seeded kind of the system shows in none.
        /// </summary>
        [Fact]
        public void UserDefaultsListTheSystems()
        {
            int systems = -1, kinds = -1, seeded = 0;
            List<string> boxes = Ui.Run(687, "Main.frmUserDefault", (data, form) =>
            {
                try
                {
                    seeded = Rows(data, "SELECT * FROM SysSystems").Length;
                    systems = Ui.Field<CustomGrid>(form, "GridTop").GridMain.RowCount;
                    kinds = Ui.Field<CustomGrid>(form, "GridRigth").GridMain.RowCount;
                }
                finally { Ui.Query(data, "DELETE FROM SysUserDefaultKind WHERE Kind = 9901"); }
            }, "INSERT INTO SysUserDefaultKind (Kind, SystemId, KindDesc, DllName, ClassName, MethodName) SELECT 9901, MIN(SystemId), N'نوع مشتری', N'Erp.exe', N'BaseOperationClass.Common.ComUnit', N'MainShow' FROM SysSystems");
            Assert.Empty(boxes);
            Assert.Equal(seeded, systems);
            Assert.Equal(0, kinds);
        }

        /// <summary>
        /// The automatic vouchers (688) list the stored setups; showing another one chosen reads its
        /// row by the column that hidden string 1134 (cData.Application.GetWord) names and stops there.
        /// </summary>
        [Fact]
        public void AutomaticVouchersListTheStoredSetups()
        {
            int listed = -1;
            List<string> boxes = Ui.Run(688, "Main.frmAutoVoucher", (data, form, shown) =>
            {
                try
                {
                    var grid = Ui.Field<CustomGrid>(form, "grdAutoVoucher");
                    listed = grid.GridMain.RowCount;
                    Assert.Contains(1134.ToString("D32"), Assert.Throws<System.ArgumentException>(() => grid.GridMain.Row = 1).Message);
                }
                finally { Ui.Query(data, "DELETE FROM SysAutoVoucher"); }
            }, "INSERT INTO SysAutoVoucher (SourceVoucherTypeId, DestVoucherTypeId) VALUES (7, 8); INSERT INTO SysAutoVoucher (SourceVoucherTypeId, DestVoucherTypeId) VALUES (8, 9)");
            Assert.Equal(new string[0], boxes);
            Assert.Equal(2, listed);
        }

        /// <summary>
        /// The key values' delete (689) offers the common values of type 263; the one chosen is sent as
        /// its delete, whose text (the descriptions framed by &amp;&amp;#) is no SQL: refused, the key stays.
        /// </summary>
        [Fact]
        public void KeyValuesDeleteSendsTheChosenValues()
        {
            int offered = -1;
            string[] left = null;
            List<string> boxes = Ui.Run(689, "BelmeTra.frmITKeyVelueDelete", (data, form) =>
            {
                try
                {
                    var box = Ui.Control<SearchBox>(form, "searchBox");
                    DataTable values = box.MethodGetData("");
                    offered = values.Rows.Count;
                    box.RaiseSelected(values);
                    left = Rows(data, "SELECT KeyValue FROM ITKeyValue");
                }
                finally { Ui.Query(data, "DELETE FROM ITKeyValue; DELETE FROM CommonInfo WHERE CommonTypeId = 263"); }
            }, "INSERT INTO ITKeyValue (KeyValue) VALUES (N'k1'); INSERT INTO CommonInfo (CommonCode, CommonDesc, CommonTypeId) SELECT N'1', CAST(MAX(ITKeyValueId) AS nvarchar(20)), 263 FROM ITKeyValue");
            Assert.Equal(1, offered);
            Assert.Equal(new[] { "k1" }, left);
            Assert.Single(boxes);
        }

        /// <summary>
        /// The basic tables' transfer (690) lists the server's databases as its sources; the reference
        /// items it compares are read from the chosen database's tables, which the stand-in's one database can't give.
        /// </summary>
        [Fact]
        public void BasicTablesTransferListsTheServersDatabases()
        {
            string[] sources = null;
            int compared = -1;
            List<string> boxes = Ui.Run(690, "BelmeTra.FrmTransferBasicTable", (data, form) =>
            {
                sources = (string[])Ui.Control<CustomComboBox>(form, "cmbSrcAlias").DataSource;
                compared = Ui.Control<CustomGrid>(form, "gridSource").GridMain.RowCount;
            });
            Assert.Empty(boxes);
            Assert.Single(sources);
            Assert.Equal(0, compared);
        }

        /// <summary>A consume centre (691) is saved with the account chosen as its code, its description, order and group.</summary>
        [Fact]
        public void ConsumeCenterIsSavedUnderItsAccount()
        {
            string[] saved = null, account = null;
            List<string> boxes = Ui.Run(691, "BelmeTra.frmConsumeCenter", (data, form) =>
            {
                try
                {
                    Ui.Click(form, "btnBaseNew");
                    var box = Ui.Field<SearchBox>(form, "sbConsumeCenterCode");
                    DataTable moeen = box.MethodGetData("").AsEnumerable().Where(r => (string)r["AccountCode"] == "9911").CopyToDataTable();
                    account = new[] { moeen.Rows[0]["AccountID"] + "|" + moeen.Rows[0]["AccountFullCode"] };
                    box.RaiseSelected(moeen);
                    Ui.Type(form, "txtDescription", "آشپزخانه");
                    Ui.Type(form, "txtDisplayOrder", "3");
                    Ui.Type(form, "txtGroup", "رستوران");
                    Ui.Click(form, "btnBaseSave");
                    saved = Rows(data, "SELECT AccountID, ConsumeCenterCode, ConsumeCenterDesc, DisplayOrder, GroupDesc FROM ComConsumeCenters WHERE ConsumeCenterDesc = N'آشپزخانه'");
                }
                finally { Ui.Query(data, "DELETE FROM ComConsumeCenters WHERE ConsumeCenterDesc = N'آشپزخانه'; DELETE FROM AccAccount WHERE AccountCode = N'9911'"); }
            }, "INSERT INTO AccAccount (AccountCode, AccountFullCode, AccountDesc, AccountLevel) VALUES (N'9911', N'1019911', N'مصرف', 3)");
            Assert.Empty(boxes);
            Assert.Equal(new[] { account[0] + "|آشپزخانه|3|رستوران" }, saved);
        }

        /// <summary>
        /// An element (692) is saved with its name and its module (1), not added to the value and no
        /// avarez; choosing its account reads the account's settings (IsFifthReal, ...), which no table holds.
        /// </summary>
        [Fact]
        public void AddSubElementIsSavedUnderItsModule()
        {
            string[] saved = null;
            List<string> boxes = Ui.Run(692, "BelmeTra.frmAddSubElement", (data, form) =>
            {
                try
                {
                    Ui.Click(form, "btnBaseNew");
                    Ui.Field<CustomComboBox>(form, "cmbModulCode").SelectedIndex = 0;
                    Ui.Type(form, "txtElementName", "تخفیف ویژه");
                    Ui.Click(form, "btnBaseSave");
                    saved = Rows(data, "SELECT AddElementDesc, SystemID, IsValueAdded, IsAvarez, EshantionMode FROM ComAddSubElement WHERE AddElementDesc = N'تخفیف ویژه'");
                    var box = Ui.Field<SearchBox>(form, "AdviceVoucherSSEname");
                    DataTable account = box.MethodGetData("").AsEnumerable().Where(r => (string)r["AccountCode"] == "9912").CopyToDataTable();
                    Assert.Contains("IsFifthReal", Assert.Throws<System.ArgumentException>(() => box.RaiseSelected(account)).Message);
                }
                finally { Ui.Query(data, "DELETE FROM ComAddSubElement WHERE AddElementDesc = N'تخفیف ویژه'; DELETE FROM AccAccount WHERE AccountCode = N'9912'"); }
            }, "INSERT INTO AccAccount (AccountCode, AccountFullCode, AccountDesc, AccountLevel) VALUES (N'9912', N'1019912', N'تخفیفات', 3)");
            Assert.Empty(boxes);
            Assert.Equal(new[] { "تخفیف ویژه|1|False|False|0" }, saved);
        }

        /// <summary>A bank account (693) is saved with its bank, number, opening balance, status and main account.</summary>
        [Fact]
        public void BankAccountIsSavedWithItsBankAndAccount()
        {
            string[] saved = null;
            List<string> boxes = Ui.Run(693, "BelmeTra.frmBankAccount", (data, form) =>
            {
                try
                {
                    Ui.Click(form, "btnBaseNew");
                    foreach (var (name, code) in new[] { ("sbBank", "BankCode"), ("sbMainAccount", "AccountCode") })
                    {
                        var box = Ui.Field<SearchBox>(form, name);
                        box.RaiseSelected(box.MethodGetData("").AsEnumerable().Where(r => (string)r[code] == "9913").CopyToDataTable());
                    }
                    Ui.Type(form, "txtAccountNumber", "0101-55");
                    Ui.Type(form, "txtBranchNumber", "12");
                    Ui.Type(form, "txtInitialBalance", "5000");
                    Ui.Field<Janus.Windows.EditControls.UIRadioButton>(form, "rbStatus2").Checked = true;
                    Ui.Click(form, "btnBaseSave");
                    saved = Rows(data, "SELECT B.BankDesc, A.AccountNumber, A.BranchCode, A.InitialBalance, A.Status, C.AccountCode FROM ComBankAccount A JOIN ComBank B ON B.BankID = A.BankID JOIN AccAccount C ON C.AccountID = A.AccountID");
                }
                finally { Ui.Query(data, "DELETE FROM ComBankAccount WHERE AccountNumber = N'0101-55'; DELETE FROM ComBank WHERE BankCode = N'9913'; DELETE FROM AccAccount WHERE AccountCode = N'9913'"); }
            }, "INSERT INTO ComBank (BankCode, BankDesc) VALUES (N'9913', N'بانک ملت'); INSERT INTO AccAccount (AccountCode, AccountFullCode, AccountDesc, AccountLevel) VALUES (N'9913', N'1019913', N'بانک ها', 3)");
            Assert.Empty(boxes);
            Assert.Equal(new[] { "بانک ملت|0101-55|12|5000.00|1|9913" }, saved);
        }

        /// <summary>
        /// A sales' element formula (694) is saved with its period and two rows' formulas; its element box
        /// lists the elements filtered by the column that hidden string 75011 names, so none is offered.
        /// </summary>
        [Fact]
        public void ElementFormulaIsSavedWithItsRows()
        {
            int offered = -1;
            string[] header = null, rows = null;
            List<string> boxes = Ui.Run(694, "BelmeTra.FrmElementFormula", (data, form, shown) =>
            {
                try
                {
                    Assert.Empty(shown);
                    Ui.Click(form, "btnNew");
                    offered = Ui.Field<SearchBox>(form, "sbElement").MethodGetData("")?.Rows.Count ?? 0;
                    Ui.Type(form, "mkStartDate", "1405/01/01");
                    Ui.Type(form, "dpReferDate", "1405/12/29");
                    var table = (DataTable)Ui.All(form).OfType<StringGridEX>().First().stringGrid.DataSource;
                    foreach (string formula in new[] { "A*2", "B+1" })
                    {
                        DataRow row = table.NewRow();
                        row["FormulaText"] = formula;
                        table.Rows.Add(row);
                    }
                    Ui.Click(form, "btnSave");
                    header = Rows(data, "SELECT SystemId, StartDate, EndDate FROM ComElementFormulaHeader");
                    rows = Rows(data, "SELECT FormulaText FROM ComElementFormulaDetail ORDER BY ElementFormulaDetailId");
                }
                finally { Ui.Query(data, "DELETE FROM ComElementFormulaDetail; DELETE FROM ComElementFormulaHeader"); }
            });
            Assert.Equal(new string[0], boxes);
            Assert.Equal(0, offered);
            Assert.Equal(new[] { "1|1405/01/01|1405/12/29" }, header);
            Assert.Equal(new[] { "A*2", "B+1" }, rows);
        }
    }
}
