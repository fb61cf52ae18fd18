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
    /// The basic information part's forms (BelmeTra), each opened from the running main window by
    /// its SysForms row, behind the licence check: its rows shown, a new record saved as a user types it, edited and deleted.
    /// </summary>
    public class BasicInfoFormsTests
    {
        /// <summary>
        /// Opens FormName (FormId) from the main window, checks that its list shows the seeded rows,
        /// moves to row Row, types Fields into a new record, saves it and hands the boxes to Check;
        /// then, where Column names the first field's column, edits that field and deletes the record.
        /// </summary>
        static void Job(string FormName, int FormId, string Table, string Column, (string Control, string Text)[] Fields, System.Action<TData, List<string>> Check, int Row = 0, System.Action<Form> Choose = null) =>
            Ui.Run(FormId, FormName, (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                string[] before = Ui.Rows(data, "SELECT * FROM " + Table);
                var grid = Ui.Control<CustomGrid>(form, "MainGrid");
                Assert.Equal(before.Length.ToString(), grid.GridMain.RowCount.ToString());
                grid.GridMain.Row = Row;
                Ui.Click(form, "btnBaseNew");
                foreach (var f in Fields) Ui.Type(form, f.Control, f.Text);
                Choose?.Invoke(form);
                Ui.Click(form, "btnBaseSave");
                Check(data, boxes);
                if (Column != "")
                {
                    // The saved record stays current: edited, then deleted (the delete's confirmation answered).
                    Ui.Type(form, Fields[0].Control, Fields[0].Text + "9");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Contains(Fields[0].Text + "9", Ui.Rows(data, "SELECT " + Column + " FROM " + Table));
                    Ui.Click(form, "btnBaseDelete");
                    Assert.Equal(before, Ui.Rows(data, "SELECT * FROM " + Table));
                    Assert.Single(boxes);
                }
            });

        static System.Action<TData, List<string>> Saved(string Sql, string Row) => (data, boxes) =>
        {
            Assert.True(boxes.Count == 0, string.Join("; ", boxes));
            Assert.Contains(Row, Ui.Rows(data, Sql));
        };

        [Fact]
        public void CurrencySaves() => Job("BelmeTra.frmCurrency", 602, "ComCurrency", "CurrencyCode",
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
            (data, boxes) => { Assert.Single(boxes); Assert.DoesNotContain("||x|", Ui.Rows(data, "SELECT * FROM ComSGType").Select(r => "|" + r + "|")); });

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
            Ui.Run(616, "BelmeTra.frmShowAllVoucherDetection", (data, form, boxes) =>
            {
                try
                {
                    var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "customGrid1");
                    Assert.Equal(1, grid.GridMain.RowCount);
                    Assert.Equal("کنترل موجودی", grid.GridMain.GetRow(0).Cells["DetectionTypeDesc"].Value);
                    Assert.Empty(boxes);
                }
                finally { Ui.Rows(data, "DELETE FROM SysVoucherTypeDetection"); }
            }, "INSERT INTO SysVoucherTypeDetection (VoucherTypeId, DetectionTypeId) SELECT 1, CommonId FROM CommonInfo WHERE CommonTypeId = 3");
        }

        [Fact]
        public void ContactSaves() => Job("BelmeTra.frmAutoContact", 617, "ComContact", "Description",
            new[] { ("txtDescription", "دفتر مرکزی"), ("txtAddress", "تهران") },
            Saved("SELECT Description, Address FROM ComContact", "دفتر مرکزی|تهران"));

        [Fact]
        public void PlaceSavesUnderTheCurrentPlace() => Job("BelmeTra.frmLocation", 618, "ComLocation", "LocationCode",
            new[] { ("rceLocationCode", "12"), ("txtLocationDesc", "شمیرانات") },
            Saved("SELECT LocationCode, LocationDesc, FatherLocationID, Level FROM ComLocation", "12|شمیرانات|2|2"), 1);

        [Fact]
        public void LogViewerListsTheUpdates()
        {
            Ui.Run(619, "Main.frmLogLoginShow", (data, form, boxes) =>
            {
                var tab = Ui.All(form).OfType<Janus.Windows.UI.Tab.UITab>().First();
                tab.SelectedTab = tab.TabPages.Cast<Janus.Windows.UI.Tab.UITabPage>().First(p => p.Name == "uiTabLogUpdate");
                Application.DoEvents();
                var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "MAIN_GRID_NAME");
                Assert.Equal(Ui.Rows(data, "SELECT COUNT(*) FROM _DB_VERSION")[0], grid.GridMain.RowCount.ToString());
                Assert.Equal("E10", grid.GridMain.GetRow(0).Cells["Program"].Value);
                Assert.Empty(boxes);
            });
        }

        [Fact]
        public void MultiUserInsertRefusesWithoutALevel()
        {
            Ui.Run(620, "BelmeTra.frmMultiUserInsert", (data, form, boxes) =>
            {
                Assert.Equal(Ui.Rows(data, "SELECT COUNT(*) FROM PersonCompnay")[0], ((CustomGrid)Ui.All(form).First(c => c.Name == "cGP1")).GridMain.RowCount.ToString());
                string[] users = Ui.Rows(data, "SELECT * FROM SyUser");
                ((Button)Ui.All(form).First(c => c.Name == "btnSave")).PerformClick();
                Assert.Equal(new[] { "لطفا نوع سطح کاربری را مشخص کنید" }, boxes);
                Assert.Equal(users, Ui.Rows(data, "SELECT * FROM SyUser"));
            });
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
        static void MovesToTheLeft(string FormName, int FormId, string Column) => Ui.Run(FormId, FormName, (data, form, boxes) =>
        {
            var right = Ui.Field<CustomGrid>(form, "GridRigth");
            Assert.Equal(Ui.Rows(data, "SELECT COUNT(*) FROM SyUser")[0], right.GridMain.RowCount.ToString());
            right.GridMain.Row = 0;
            Ui.Field<Button>(form, "btnOneToLeft").PerformClick();
            Application.DoEvents();
            Assert.Empty(boxes);
            Assert.Equal(new[] { "1" }, Ui.Rows(data, "SELECT COUNT(*) FROM SyUser WHERE " + Column + " = 1"));
        }, "UPDATE SyUser SET " + Column + " = 0");

        /// <summary>
        /// Opens a user's alarm settings from the main window with the user and his name, gives him the first
        /// waiting list of the change tab, then takes it back.
        /// </summary>
        [Fact]
        public void UserAlarmListIsGivenAndTakenBack()
        {
            Ui.Run(622, "Main.FrmUserAlarmSetting", (data, form, boxes) =>
            {
                CustomGrid given = Ui.Field<CustomGrid>(form, "gridJobs"), waiting = Ui.Field<CustomGrid>(form, "gridPendingJobs");
                Assert.Equal(Ui.Rows(data, "SELECT COUNT(*) FROM SysJobTrigger WHERE Mode = 2")[0], waiting.GridMain.RowCount.ToString());
                waiting.GridMain.Row = 0;
                Ui.Field<Button>(form, "btnAdd").PerformClick();
                Assert.Equal(new[] { "1|1" }, Ui.Rows(data, "SELECT JobTriggerId, UserId FROM SysJobTriggerUser"));
                Assert.Equal(1, given.GridMain.RowCount);
                given.GridMain.Row = 0;
                Ui.Field<Button>(form, "btnRemove").PerformClick();
                Assert.Empty(Ui.Rows(data, "SELECT * FROM SysJobTriggerUser"));
                Assert.Empty(boxes);
            }, null, Ui.Session, 1, "admin");
        }

        /// <summary>
        /// Gives the user a list in his alarm settings, then opens its recipients from the list's button:
        /// refused to a user whose type is not an admin's; for the admin, as the login hands his type on,
        /// the recipients dialog adds the first user and the list shows it connected.
        /// </summary>
        [Fact]
        public void AlarmRecipientIsAddedByAnAdminOnly()
        {
            string[] added = null;
            var dialogs = new List<Form>();
            Ui.Run(622, "Main.FrmUserAlarmSetting", (data, form, boxes) =>
            {
                Ui.Dialog(f => f is Main.FrmUserAlarmSettingUsers, dialog =>
                {
                    dialogs.Add(dialog);
                    Ui.Field<CustomGrid>(dialog, "CtrlGridUser").GridMain.Row = 0;
                    Ui.Field<Button>(dialog, "BtnInsert").PerformClick();
                    added = Ui.Rows(Ui.Field<TData>(dialog, "FData"), "SELECT JobTriggerId, UserId, RecUserId, VoucherStatId FROM Sys_JobTriggerUsers");
                    dialog.Close();
                });
                CustomGrid given = Ui.Field<CustomGrid>(form, "gridJobs");
                Ui.Field<CustomGrid>(form, "gridPendingJobs").GridMain.Row = 0;
                Ui.Field<Button>(form, "btnAdd").PerformClick();
                given.GridMain.Row = 0;
                var recipients = given.GridMain.RootTable.Columns.Cast<Janus.Windows.GridEX.GridEXColumn>().First(c => c.DataMember == "cancelcolumn");
                void PressRecipients() => typeof(Janus.Windows.GridEX.GridEX).GetMethod("OnColumnButtonClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(given.GridMain, new object[] { new Janus.Windows.GridEX.ColumnActionEventArgs(recipients) });
                PressRecipients();
                Assert.Equal(new[] { "شما مجوز ایجاد این رکورد را ندارید" }, boxes);
                Assert.Null(added);
                // The login hands the user's type from his row on to the session (behind the licence check).
                data.MiddleLayer.GetSessionInfo(data.SessionId).UserType = (Types.eUserType)int.Parse(Ui.Rows(data, "SELECT SyUserUserType FROM SyUser WHERE SyUserId = 1")[0]);
                PressRecipients();
                Assert.Equal(new[] { "1|1|1|0" }, added);
                Assert.Equal("متصل", given.GridMain.GetRow(0).Cells["cancelcolumn"].Value);
                Assert.Single(boxes);
                Ui.Rows(data, "DELETE FROM Sys_JobTriggerUsers");
                Ui.Rows(data, "DELETE FROM SysJobTriggerUser");
                // A dialog shown modally is not disposed by its closing; left to the finalizer, its grid stops the run at its end.
                dialogs.ForEach(d => d.Dispose());
            }, null, Ui.Session, 1, "admin");
        }

        /// <summary>
        /// The support side's chats: today's conversation listed (an old one only for all time) with its
        /// customer's message; an empty reply refused; a reply saved on the conversation as the support user's.
        /// </summary>
        [Fact]
        public void SupportReplyIsSavedOnTheConversation()
        {
            string now = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            Ui.Run(623, "BelmeTra.FrmShowChats", (data, form, boxes) =>
            {
                try
                {
                    CustomGrid contacts = Ui.Field<CustomGrid>(form, "grdContacts"), messages = Ui.Field<CustomGrid>(form, "grdMessages");
                    Assert.Equal(1, contacts.GridMain.RowCount);
                    Assert.Equal("سلام", messages.GridMain.GetRow(0).Cells["Message"].Value);
                    Ui.Field<RadioButton>(form, "rdbAllTime").Checked = true;
                    Assert.Equal(2, contacts.GridMain.RowCount);
                    Ui.Field<RadioButton>(form, "rdbToday").PerformClick();
                    Assert.Equal(1, contacts.GridMain.RowCount);
                    // The reply is sent with the Enter key in its box.
                    void Enter() => form.GetType().GetMethod("TxtReply_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Return) });
                    Enter();
                    Assert.Equal(new[] { "لطفا ابتدا پیغام پاسخ را بنویسید" }, boxes);
                    Ui.Type(form, "txtReply", "در خدمتیم");
                    Enter();
                    for (int i = 0; i < 100 && Ui.Field<CustomControls.CustomEdit>(form, "txtReply").Text != ""; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    Assert.Single(boxes);
                    Assert.Equal(new[] { "7|3|2|5|در خدمتیم|1" }, Ui.Rows(data, "SELECT CustomerId, AUserId, PartId, ElemId, Message, AddedBy FROM SysChat WHERE AddedBy IS NOT NULL"));
                }
                finally { Ui.Rows(data, "DELETE FROM SysChat"); }
            }, "INSERT INTO SysChat (CustomerId, AUserId, PartId, ElemId, Message, AddedTime) VALUES (7, 3, 2, 5, N'سلام', '" + now + "'); "
                + "INSERT INTO SysChat (CustomerId, AUserId, PartId, ElemId, Message, AddedTime) VALUES (8, 4, 2, 6, N'قدیمی', '2020/01/01 10:00:00')");
        }

        /// <summary>
        /// A process's moves, opened from the main window with the process: only its own listed; a new move
        /// saved on that process with its receiver, edited and deleted.
        /// </summary>
        [Fact]
        public void ProcessMoveSavesOnItsProcess()
        {
            Ui.Run(624, "BelmeTra.frmProccessFlow", (data, form, boxes) =>
            {
                try
                {
                    var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid");
                    Assert.Equal(1, grid.GridMain.RowCount);
                    Ui.Click(form, "btnBaseNew");
                    Ui.Type(form, "txtTitle", "بررسی");
                    // The receiver found by name in the users' list.
                    Ui.Choose(form, "RefPersonID", "Admin");
                    Ui.Click(form, "btnBaseSave");
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    Assert.Equal(new[] { "7|ارجاع|", "7|بررسی|1" }, Ui.Rows(data, "SELECT ProccessId, ProccessflowDesc, RefPersonID FROM AutoProccessFlow WHERE ProccessId = 7 ORDER BY ProccessflowId"));
                    Ui.Type(form, "txtTitle", "بررسی نهایی");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Contains("7|بررسی نهایی", Ui.Rows(data, "SELECT ProccessId, ProccessflowDesc FROM AutoProccessFlow"));
                    Ui.Click(form, "btnBaseDelete");
                    Assert.Equal(new[] { "7|ارجاع", "8|دیگر" }, Ui.Rows(data, "SELECT ProccessId, ProccessflowDesc FROM AutoProccessFlow WHERE ProccessId IN (7, 8) ORDER BY ProccessflowId"));
                    Assert.Single(boxes);
                }
                finally { Ui.Rows(data, "DELETE FROM AutoProccessFlow WHERE ProccessId IN (7, 8)"); }
            }, "INSERT INTO AutoProccessFlow (ProccessId, ProccessflowDesc) VALUES (7, N'ارجاع'); INSERT INTO AutoProccessFlow (ProccessId, ProccessflowDesc) VALUES (8, N'دیگر')", Ui.Session, 7);
        }

        /// <summary>
        /// A control period of a system's vouchers: the stock box shown for the system that has stocks,
        /// the period saved with its system and stock, edited and deleted.
        /// </summary>
        [Fact]
        public void VoucherControlPeriodSavesWithItsStock()
        {
            Ui.Run(625, "BelmeTra.FrmContrlVoucherByDate", (data, form, boxes) =>
            {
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
                Ui.Type(form, "txtControlDesc", "بستن دوره");
                Ui.Type(form, "txtFromDate", "1403/01/01");
                Ui.Type(form, "txtToDate", "1403/06/31");
                Ui.Click(form, "btnBaseSave");
                Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                const string select = "SELECT SystemId, StockId, ControlDesc, FromDate, ToDate FROM SysControlVoucherByDate";
                Assert.Equal(new[] { "2|1|بستن دوره|1403/01/01|1403/06/31" }, Ui.Rows(data, select));
                Ui.Type(form, "txtControlDesc", "بستن نیمه اول");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "2|1|بستن نیمه اول|1403/01/01|1403/06/31" }, Ui.Rows(data, select));
                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, select));
                Assert.Single(boxes);
            });
        }

        /// <summary>
        /// A control period of the system whose vouchers go by identity: the identity box shown for it, its list
        /// offering that system's identities of voucher types 1 and 11 only, the period saved with the one ticked.
        /// </summary>
        [Fact]
        public void VoucherControlPeriodSavesWithItsVoucherIdentity()
        {
            string[] offered = null;
            Ui.Run(625, "BelmeTra.FrmContrlVoucherByDate", (data, form, boxes) =>
            {
                try
                {
                    Ui.Click(form, "btnBaseNew");
                    Ui.Choose(form, "sbSystem", "حسابداری");
                    Assert.True(Ui.Control<SearchBox>(form, "sbVoucherIdentity").Visible);
                    Ui.Dialog(f => f is FrmSearchBox, f =>
                    {
                        var grid = Ui.All(f).OfType<CustomGrid>().First().GridMain;
                        offered = grid.GetRows().Select(r => r.GetDataRow()["VoucherIdentityId"].ToString()).ToArray();
                        grid.Row = System.Array.IndexOf(offered, "32");
                        Ui.All(f).OfType<Button>().First(b => b.Text == "تایید").PerformClick();
                    });
                    Ui.Choose(form, "sbVoucherIdentity", "");
                    Ui.Type(form, "txtFromDate", "1403/01/01");
                    Ui.Type(form, "txtToDate", "1403/12/29");
                    Ui.Click(form, "btnBaseSave");
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    Assert.Equal(new[] { "3||32" }, Ui.Rows(data, "SELECT SystemId, StockId, VoucherIdentityId FROM SysControlVoucherByDate"));
                }
                finally { Ui.Query(data, "DELETE FROM SysControlVoucherByDate; DELETE FROM ComVoucherIdentity; DELETE FROM SysSystems WHERE SystemId = 3"); }
            }, "INSERT INTO SysSystems (SystemId, SystemDesc, ScopeId) VALUES (3, N'حسابداری', 1); INSERT INTO ComVoucherIdentity (VoucherIdentityId, VoucherIdentityDesc, SystemId, VoucherTypeId) "
                + "VALUES (31, N'عادی', 3, 1), (32, N'اختتامیه', 3, 11), (33, N'افتتاحیه', 3, 5), (34, N'دریافت', 24, 1)");
            Assert.Equal(new[] { "31", "32" }, offered);
        }

        /// <summary>
        /// The common values: a type chosen lists its own values only; a new value saved under that type,
        /// edited and deleted.
        /// </summary>
        [Fact]
        public void CommonValueSavesUnderTheTypeChosen()
        {
            Ui.Run(626, "Belmetra.frmCommonInfo", (data, form, boxes) =>
            {
                var type = (SearchBox)Ui.All(form).First(c => c.Name == "SearchBox1");
                type.Focus();
                type.Search("طبقه بندی اشخاص", true);
                Application.DoEvents();
                var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid");
                const string select = "SELECT CommonCode, CommonDesc FROM CommonInfo WHERE CommonTypeId = 34 ORDER BY CommonId";
                string[] before = Ui.Rows(data, select);
                Assert.Equal(before.Length, grid.GridMain.RowCount);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtCode", "5");
                Ui.Type(form, "txtDesc", "عمده فروش");
                Ui.Click(form, "btnBaseSave");
                Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                Assert.Equal(before.Concat(new[] { "5|عمده فروش" }), Ui.Rows(data, select));
                Ui.Type(form, "txtDesc", "خرده فروش");
                Ui.Click(form, "btnBaseSave");
                Assert.Contains("5|خرده فروش", Ui.Rows(data, select));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal(before, Ui.Rows(data, select));
                Assert.Single(boxes);
            });
        }

        /// <summary>
        /// The text messages' log: only an accepted provider offered; connected, it lists the provider's
        /// messages, all of them or only those without a final state; none offered, connecting is refused.
        /// </summary>
        [Fact]
        public void MessageLogListsTheAcceptedProvidersMessages()
        {
            Ui.Run(627, "BelmeTra.frmRalbetoLog", (data, form, boxes) =>
            {
                Ui.Control<Button>(form, "btnStep").PerformClick();
                Assert.EndsWith("لطفا ارائه دهنده خدمات پیام کوتاه را انتخاب نمایید.", Assert.Single(boxes));
            });
            // The providers as their activation leaves them: one accepted (1), one refused (0); the accepted one's messages, one received (5).
            Ui.Run(627, "BelmeTra.frmRalbetoLog", (data, form, boxes) =>
            {
                try
                {
                    var providers = (CustomComboBox)Ui.All(form).First(c => c.Name == "cmbRalbetoSetting");
                    Assert.Equal(new[] { "سامانه" }, ((BindingSource)providers.DataSource).Cast<DataRowView>().Select(r => (string)r["Caption"]));
                    var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "grdRalbetoLog");
                    ((RadioButton)Ui.All(form).First(c => c.Name == "rdbAll")).Checked = true;
                    var step = Ui.Control<Button>(form, "btnStep");
                    step.PerformClick();
                    Assert.Equal(2, grid.GridMain.RowCount);
                    step.PerformClick();
                    ((RadioButton)Ui.All(form).First(c => c.Name == "rdbNew")).Checked = true;
                    step.PerformClick();
                    Assert.Equal(1, grid.GridMain.RowCount);
                    Assert.Equal("m1", grid.GridMain.GetRow(0).Cells["MessageID"].Value);
                    Assert.Empty(boxes);
                }
                finally
                {
                    Ui.Rows(data, "DELETE FROM SysRalbetoLog");
                    Ui.Rows(data, "DELETE FROM SysRalbetoSetting WHERE IsActive IS NOT NULL");
                }
            }, "INSERT INTO SysRalbetoSetting (Caption, SenderType, IsActive) VALUES (N'مودم', 0, 0); INSERT INTO SysRalbetoSetting (Caption, SenderType, IsActive) VALUES (N'سامانه', 0, 1); "
                + "INSERT INTO SysRalbetoLog (MessageID, Phone, RalbetoStatus, SysRalbetoSettingID) SELECT N'm1', N'09120000001', 3, SysRalbetoSettingID FROM SysRalbetoSetting WHERE IsActive = 1; "
                + "INSERT INTO SysRalbetoLog (MessageID, Phone, RalbetoStatus, SysRalbetoSettingID) SELECT N'm2', N'09120000002', 5, SysRalbetoSettingID FROM SysRalbetoSetting WHERE IsActive = 1");
        }

        /// <summary>
        /// A stock's goods: the stock's own goods on the left, the others on the right; a checked goods
        /// added to the stock with the count of goods added, then taken out again.
        /// </summary>
        [Fact]
        public void StockGoodsAreAddedAndTakenOut()
        {
            Ui.Run(628, "BelmeTra.frmStockGoods", (data, form, boxes) =>
            {
                CustomGrid left = Ui.Field<CustomGrid>(form, "GridLeft"), right = Ui.Field<CustomGrid>(form, "GridRigth");
                const string select = "SELECT StockID, ServiceGoodsId FROM ComStockGoods ORDER BY StockGoodsId";
                Assert.Equal(new[] { "1|1" }, Ui.Rows(data, select));
                Assert.Equal(1, left.GridMain.RowCount);
                int others = right.GridMain.RowCount;
                Enumerable.Range(0, others).Select(i => right.GridMain.GetRow(i)).Single(r => r.Cells["ServiceGoodsCode"].Value.Equals("1002")).IsChecked = true;
                Ui.Field<Button>(form, "btnMultiToLeft").PerformClick();
                Assert.Equal(new[] { "1|1", "1|2" }, Ui.Rows(data, select));
                Assert.Equal(new[] { "تعداد انباري كه  انتخاب كرديد 1 و تعداد آیتم اضافه شده  1 مي باشد. " }, boxes);
                Assert.Equal(2, left.GridMain.RowCount);
                Assert.Equal(others - 1, right.GridMain.RowCount);
                Enumerable.Range(0, 2).Select(i => left.GridMain.GetRow(i)).First(r => r.Cells["ServiceGoodsCode"].Value.Equals("1002")).IsChecked = true;
                Ui.Field<Button>(form, "btnMultiToRigth").PerformClick();
                Assert.Equal(new[] { "1|1" }, Ui.Rows(data, select));
                Assert.Equal(others, right.GridMain.RowCount);
                Assert.Single(boxes);
            });
        }

        /// <summary>
        /// A user's mail account, opened from the main window with the user: refused while the password's
        /// repeat differs; saved as his receiving account, edited and deleted.
        /// </summary>
        [Fact]
        public void UserMailAccountSavesAfterAMismatchedPasswordIsRefused()
        {
            Ui.Run(629, "BelmeTra.frmUserMailResive", (data, form, boxes) =>
            {
                const string select = "SELECT UserId, MailKind, MailAddress, MailPassword, MailSrv FROM SysUserMail";
                Assert.Empty(Ui.Rows(data, select));
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtMailAdr", "user@mail.local");
                Ui.Type(form, "txtMailPwd", "secret");
                Ui.Type(form, "txtConfirmMailPwd", "secrex");
                Ui.Type(form, "txtMailSrv", "imap.mail.local");
                Ui.Click(form, "btnBaseSave");
                Assert.Contains("این اطلاعات در در سیستم ذخیره نمی شود", boxes);
                Assert.Empty(Ui.Rows(data, select));
                boxes.Clear();
                Ui.Type(form, "txtConfirmMailPwd", "secret");
                Ui.Click(form, "btnBaseSave");
                Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                Assert.Equal(new[] { "1|1|user@mail.local|secret|imap.mail.local" }, Ui.Rows(data, select));
                Ui.Type(form, "txtMailSrv", "pop.mail.local");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "1|1|user@mail.local|secret|pop.mail.local" }, Ui.Rows(data, select));
                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, select));
                Assert.Single(boxes);
                Ui.Field<CustomRadioButton>(form, "rbSend").Checked = true;
                Ui.Type(form, "txtMailAdr", "");
                Ui.Field<Button>(form, "btnEmailTest").PerformClick();
                Assert.Equal(2, boxes.Count);
            }, null, Ui.Session, 1);
        }

        /// <summary>
        /// The caller's window for a number that no contact holds: the call logged, a new person of the
        /// kind chosen saved with the number as his phone and then shown; sending with no user online refused.
        /// </summary>
        [Fact]
        public void UnknownCallerIsSavedAsANewPerson()
        {
            Ui.Run(630, "BelmeTra.FrmTelPortCom", (data, form, boxes) =>
            {
                string[] persons = Ui.Rows(data, "SELECT PersonId FROM PersonCompnay");
                try
                {
                    Assert.Equal(new[] { "02188776655|1" }, Ui.Rows(data, "SELECT CallerNumber, UserId FROM ComContactPhone WHERE CallerNumber = '02188776655'"));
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
                    Assert.Equal(new[] { "علی|رضایی|علی رضایی|1|02188776655" }, Ui.Rows(data, "SELECT P.PersonFName, P.PersonLName, P.PersonTitle, P.PersonTypeId, C.Phone FROM ComContact C JOIN PersonCompnay P ON P.PersonId = C.PersonID WHERE C.Phone = '02188776655'"));
                    Assert.Equal("علی رضایی", Ui.All(form).First(c => c.Name == "txtPersonFullName").Text);
                    var tab = Ui.All(form).OfType<Janus.Windows.UI.Tab.UITab>().First();
                    tab.SelectedTab = tab.TabPages.Cast<Janus.Windows.UI.Tab.UITabPage>().First(p => p.Name == "tabPageUsers");
                    Application.DoEvents();
                    ((Button)Ui.All(form).First(c => c.Name == "btnSend")).PerformClick();
                    Assert.Equal(new[] { "کاربری برای ارسال اطلاعات وجود ندارد" }, boxes);
                }
                finally
                {
                    Ui.Rows(data, "DELETE FROM ComContact WHERE Phone = '02188776655'");
                    Ui.Rows(data, "DELETE FROM PersonCompnay WHERE PersonId NOT IN (" + string.Join(",", persons) + ")");
                    Ui.Rows(data, "DELETE FROM ComContactPhone WHERE CallerNumber = '02188776655'");
                }
            }, null, Ui.Session, "02188776655");
        }

        /// <summary>
        /// The contact groups: a group without a name refused; a group made under the root, a title saved
        /// in it and listed, the title deleted, the group renamed and deleted.
        /// </summary>
        [Fact]
        public void ContactGroupAndItsTitleAreMadeAndDeleted()
        {
            Ui.Run(631, "BelmeTra.FrmContactGroup", (data, form, boxes) =>
            {
                try
                {
                    var tree = Ui.Field<TreeView>(form, "tvContactGroups");
                    var grid = Ui.Field<CustomGrid>(form, "grdShomareShenasname");
                    void Item(int Index) { Ui.All(Ui.Field<Janus.Windows.ButtonBar.ButtonBar>(form, "ButtonBar1")).OfType<Button>().First(b => ((Janus.Windows.ButtonBar.ButtonBarItem)b.Tag).Index == Index).PerformClick(); Application.DoEvents(); }
                    void Caption(string Text) { Ui.Field<CustomEdit>(form, "txtCaption").Text = Text; Application.DoEvents(); }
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
                    Assert.Equal(new[] { "مشتریان" }, Ui.Rows(data, "SELECT ContactGroupDesc FROM ComContactGroup WHERE ContactGroupID > 1"));
                    TreeNode group = root.Nodes.Cast<TreeNode>().Last();
                    Assert.Equal("مشتریان", group.Text);
                    tree.SelectedNode = group;
                    Application.DoEvents();
                    Assert.Equal(0, grid.GridMain.RowCount);
                    Item(1);
                    Caption("احمد");
                    Ui.Field<CustomEdit>(form, "txtFName").Text = "Ahmad";
                    Item(2);
                    Assert.Equal(new[] { "احمد|Ahmad|" + group.Tag }, Ui.Rows(data, "SELECT ContactGroupTitleName, ContactGroupTitleFName, ContactGroupID FROM ComContactGroupTitle"));
                    Assert.Equal(1, grid.GridMain.RowCount);
                    Ui.Field<Janus.Windows.EditControls.UIButton>(form, "UIButton_TagReset").PerformClick();
                    Assert.Empty(Ui.Rows(data, "SELECT * FROM ComContactGroupTitle"));
                    Assert.Single(boxes);
                    Item(0);
                    Caption("مشتریان عمده");
                    Item(2);
                    Assert.Equal(new[] { "مشتریان عمده" }, Ui.Rows(data, "SELECT ContactGroupDesc FROM ComContactGroup WHERE ContactGroupID > 1"));
                    Assert.Equal("مشتریان عمده", group.Text);
                    Item(3);
                    Assert.Empty(Ui.Rows(data, "SELECT * FROM ComContactGroup WHERE ContactGroupID > 1"));
                    Assert.Single(boxes);
                }
                finally
                {
                    Ui.Rows(data, "DELETE FROM ComContactGroupTitle");
                    Ui.Rows(data, "DELETE FROM ComContactGroup WHERE ContactGroupID > 1");
                }
            });
        }

        /// <summary>
        /// A company's dependents, opened from the main window with the company: its name in the caption,
        /// only its own dependents listed; a new dependent saved as its, then deleted.
        /// </summary>
        [Fact]
        public void DependentSavesUnderItsCompany()
        {
            Ui.Run(632, "BelmeTra.frmDependentPerson", (data, form, boxes) =>
            {
                try
                {
                    Assert.EndsWith("شرکت نمونه", ((Janus.Windows.UI.Dock.UIPanel)Ui.All(form).First(c => c.Name == "pnlBaseBottom")).Text);
                    var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid");
                    Assert.Equal(Ui.Rows(data, "SELECT COUNT(*) FROM ComPersonDependent WHERE PersonID = 1")[0], grid.GridMain.RowCount.ToString());
                    Ui.Click(form, "btnBaseNew");
                    Ui.Type(form, "txtperson", "حسن کریمی");
                    Ui.Type(form, "txtposition", "مدیر فروش");
                    Ui.Type(form, "txtmobile", "09121112233");
                    Ui.Click(form, "btnBaseSave");
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    const string select = "SELECT PersonID, PersonName, PositionDesc, Mobile FROM ComPersonDependent WHERE PositionDesc IS NOT NULL";
                    Assert.Equal(new[] { "1|حسن کریمی|مدیر فروش|09121112233" }, Ui.Rows(data, select));
                    // Edited right after its save: the saved dependent is the current row.
                    Ui.Type(form, "txtmobile", "09124445566");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Equal(new[] { "1|حسن کریمی|مدیر فروش|09124445566" }, Ui.Rows(data, select));
                    Ui.Click(form, "btnBaseDelete");
                    Assert.Empty(Ui.Rows(data, select));
                    Assert.Equal(new[] { "مریم احمدی" }, Ui.Rows(data, "SELECT PersonName FROM ComPersonDependent WHERE PersonID = 1"));
                    Assert.Single(boxes);
                }
                finally { Ui.Rows(data, "DELETE FROM ComPersonDependent WHERE PersonName IN (N'دیگری', N'حسن کریمی')"); }
            }, "INSERT INTO ComPersonDependent (PersonID, PersonName) VALUES (2, N'دیگری')", Ui.Session, 1);
        }

        /// <summary>
        /// A person's contact details, opened from the main window with the person: his details shown under
        /// his name and edited; no second record offered.
        /// </summary>
        [Fact]
        public void PersonContactIsShownAndEdited()
        {
            Ui.Run(633, "BelmeTra.frmComContact", (data, form, boxes) =>
            {
                try
                {
                    Assert.Equal("علی رضایی", Ui.All(form).First(c => c.Name == "txtPFullName").Text);
                    Assert.Equal("02133445566", Ui.All(form).First(c => c.Name == "txtPhone").Text);
                    Ui.Type(form, "txtMobile", "09125556677");
                    Ui.Click(form, "btnBaseSave");
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    Assert.Equal(new[] { "02133445566|09125556677" }, Ui.Rows(data, "SELECT Phone, Mobile FROM ComContact WHERE PersonID = 2"));
                    Ui.Click(form, "btnBaseNew");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Single(Ui.Rows(data, "SELECT * FROM ComContact WHERE PersonID = 2"));
                    Assert.Empty(boxes);
                }
                finally { Ui.Rows(data, "DELETE FROM ComContact WHERE PersonID = 2"); }
            }, "INSERT INTO ComContact (PersonID, Phone, Mobile) VALUES (2, N'02133445566', N'09123334455')", Ui.Session, 2, "علی رضایی");
        }

        /// <summary>
        /// New people of a contact group, opened from the main window with the group: a wrong mobile refused;
        /// the people saved as the group's titles with their mobiles.
        /// </summary>
        [Fact]
        public void GroupPeopleSaveAfterAWrongMobileIsRefused()
        {
            Ui.Run(642, "BelmeTra.Ralbeto.FrmNewPerson", (data, opened, boxes) =>
            {
                var form = (BelmeTra.Ralbeto.FrmNewPerson)opened;
                try
                {
                    var save = (Button)form.GetType().GetField("btnSave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                    form.InfoDt.Rows.Add("سارا محمدی", "0912123");
                    form.InfoDt.Rows.Add("رضا کاظمی", "09127654321");
                    Application.DoEvents();
                    save.PerformClick();
                    Assert.Equal(new[] { "فرمت شماره موبایل نادرست است" }, boxes);
                    Assert.Empty(Ui.Rows(data, "SELECT * FROM ComContactGroupTitle"));
                    boxes.Clear();
                    form.InfoDt.Rows[0][1] = "09121234567";
                    Application.DoEvents();
                    save.PerformClick();
                    Assert.Equal(new[] { "عملیات با موفقيت انجام گرفت" }, boxes);
                    Assert.Equal(new[] { "1|سارا محمدی|09121234567", "1|رضا کاظمی|09127654321" }, Ui.Rows(data, "SELECT ContactGroupID, ContactGroupTitleName, Mobile FROM ComContactGroupTitle ORDER BY ContactGroupTitleID"));
                }
                finally { Ui.Rows(data, "DELETE FROM ComContactGroupTitle"); }
            }, null, Ui.Session, 1, "عمومی");
        }

        /// <summary>
        /// The licence key picker, opened from the main window with a software type: only its activated keys
        /// listed, with the current key's web information; with a web information header, only the keys that
        /// it lists, or with ids, only those keys; the key picked handed back with its value.
        /// </summary>
        [Fact]
        public void LicenceKeyPickerListsTheActivatedKeysOfItsType()
        {
            string[] Keys(CustomGrid Grid) => Enumerable.Range(0, Grid.GridMain.RowCount).Select(i => (string)Grid.GridMain.GetRow(i).Cells["KeyValue"].Value).ToArray();
            string seed = string.Concat(new[] { (1, "AAA-1", 1), (1, "AAA-2", 0), (2, "BBB-1", 1), (1, "AAA-3", 1) }.Select(k =>
                "INSERT INTO ComITKeySoftware (TypeId, KeyValue, IsActivated) VALUES (" + k.Item1 + ", N'" + k.Item2 + "', " + k.Item3 + "); "))
                + "INSERT INTO ComITKeyWebInfoHeader (PostTitle) VALUES (N'معرفی'); "
                + "INSERT INTO ComITKeyWebInfoDetail (KeyWebInfoHeaderId, KeySoftwareId) SELECT 1, KeySoftwareId FROM ComITKeySoftware WHERE KeyValue = N'AAA-3'";
            try
            {
                Ui.Run(643, "BelmeTra.frmITKeyShow", (data, form, boxes) =>
                {
                    Assert.Equal(new[] { "AAA-1", "AAA-3" }, Keys(Ui.Field<CustomGrid>(form, "Grid1")));
                    Assert.Equal(0, Ui.Field<CustomGrid>(form, "Grid2").GridMain.RowCount);
                }, seed, Ui.Session, 1, null, null, new int[0]);
                Ui.Run(643, "BelmeTra.frmITKeyShow", (data, form, boxes) =>
                {
                    Assert.Equal(new[] { "AAA-3" }, Keys(Ui.Field<CustomGrid>(form, "Grid1")));
                    Assert.Equal(1, Ui.Field<CustomGrid>(form, "Grid2").GridMain.RowCount);
                    Ui.Field<Button>(form, "btnSave").PerformClick();
                    Assert.Equal("AAA-3", ((BelmeTra.frmITKeyShow)form)._Selected[1]);
                    Assert.Empty(boxes);
                }, null, Ui.Session, 1, 1, null, new int[0]);
                Ui.Run(643, "BelmeTra.frmITKeyShow", (data, form, boxes) =>
                {
                    Assert.Equal(new[] { "AAA-3" }, Keys(Ui.Field<CustomGrid>(form, "Grid1")));
                    Assert.Empty(boxes);
                }, null, Ui.Session, 1, null, (System.Func<TData, object>)(d => Ui.Rows(d, "SELECT KeySoftwareId FROM ComITKeySoftware WHERE KeyValue = N'AAA-3'")[0]), new int[0]);
            }
            finally
            {
                Ui.Rows(Db.Connect(), "DELETE FROM ComITKeyWebInfoDetail; DELETE FROM ComITKeyWebInfoHeader; DELETE FROM ComITKeySoftware");
            }
        }

        [Fact]
        public void ProjectSavesUnderTheCurrentProject() => Job("Main.frmProject", 612, "ComProject", "ProjectDesc",
            new[] { ("ctvProjectDesc", "فاز دو"), ("ctvProjectCode", "102") },
            Saved("SELECT ProjectCode, ProjectDesc, ProjectFatherId FROM ComProject", "102|فاز دو|1"));

        [Fact]
        public void ChatRefusesAnEmptyMessage()
        {
            Ui.Run(614, "BelmeTra.FrmChat", (data, form, boxes) =>
            {
                // The support service is not on this machine: its list fails with an error box.
                for (int i = 0; i < 100 && !boxes.Contains("خطا در واکشی اطلاعات"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                Assert.Contains("خطا در واکشی اطلاعات", boxes);
                boxes.Clear();
                ((Button)Ui.All(form).First(c => c.Name == "cusBtnSend")).PerformClick();
                Assert.Contains(" لطفا متن پیام را وارد کنید", boxes);
            });
        }

        [Fact]
        public void AccVoucherGroupSavesItsAccountAndGoodsGroups()
        {
            Ui.Run(680, "Belmetra.frmAccVoucherGroup", (data, form, boxes) =>
            {
                try
                {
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
                    Assert.Equal(new[] { "0|0|110101" }, Ui.Rows(data, "SELECT G.AccVoucherDescId, CAST(G.IsBed AS int), A.AccountFullCode FROM ComAccVoucherGroup G JOIN AccAccount A ON A.AccountID = G.AccountId"));
                    Assert.Equal(Ui.Rows(data, "SELECT SGGroupId FROM ComSGGroup"), Ui.Rows(data, "SELECT SGGroupId FROM ComAccVoucherGroupInfo"));
                }
                finally
                {
                    Ui.Rows(data, "DELETE FROM ComAccVoucherGroupInfo");
                    Ui.Rows(data, "DELETE FROM ComAccVoucherGroup");
                    Ui.Rows(data, "DELETE FROM AccAccount WHERE AccountFullCode = N'110101'");
                }
            }, "INSERT INTO AccAccount (AccountCode, AccountFullCode, AccountDesc, AccountLevel, HasTafsili, HasFifth, HasSixth, HasSeventh) VALUES (N'01', N'110101', N'صندوق', 3, 1, 0, 0, 0)");
        }

        [Fact]
        public void PersonSaves() => Job("Main.frmPerson", 660, "PersonCompnay", "PersonFName",
            new[] { ("PersonNationalCode", "حسن"), ("PersonFatherName", "کریمی"), ("BarCodeCtr", "1003") },
            Saved("SELECT PersonCode, PersonFName, PersonLName, L.LocationCode FROM PersonCompnay JOIN ComLocation L ON L.LocationID = BirthLocationId", "1003|حسن|کریمی|111"),
            Choose: form => Ui.Choose(form, "BirthLocationid", "تهران"));
    
        [Fact]
        public void PersonsContactAndDependentSave()
        {
            Form dependents = null;
            Ui.Run(660, "Main.frmPerson", (data, form, boxes) =>
            {
                Ui.Dialog(f => f is BelmeTra.frmDependentPerson, f =>
                {
                    dependents = f;
                    // The dependents' dialog that the contact form opens: a dependent typed and saved for the person.
                    Ui.Click(f, "btnBaseNew");
                    Ui.Type(f, "txtperson", "رضا کریمی");
                    Ui.Click(f, "btnBaseSave");
                    f.Close();
                });
                Assert.True(Ui.Control<CustomGrid>(form, "MainGrid").selectRow("PersonId", 1));
                string[] before = Ui.Rows(data, "SELECT ContactID FROM ComContact");
                Ui.Click(form, "cmdCompContact");
                var contact = Application.OpenForms.OfType<BelmeTra.frmComContact>().Single();
                // The person's own contact is current (a second one is not started from here): its phone edited and saved.
                Ui.Type(contact, "txtPhone", "02177777777");
                Ui.Click(contact, "btnBaseSave");
                Assert.Equal(new[] { "02177777777" }, Ui.Rows(data, "SELECT Phone FROM ComContact WHERE PersonID = 1 AND DependentID IS NULL"));
                Assert.Equal(before, Ui.Rows(data, "SELECT ContactID FROM ComContact"));
                Ui.Click(contact, "cmdDependentPerson");
                dependents.Dispose();
                Assert.Contains("1|رضا کریمی", Ui.Rows(data, "SELECT PersonID, PersonName FROM ComPersonDependent"));
                Assert.Empty(boxes);
                // The seeded contact and dependents stand again for the other tests.
                Ui.Rows(data, "UPDATE ComContact SET Phone = N'02188000000' WHERE ContactID = 1");
                Ui.Rows(data, "DELETE FROM ComPersonDependent WHERE PersonName = N'رضا کریمی'");
                contact.Close();
            });
        }
    
        [Fact]
        public void PersonOfAnExistingNationalCodeIsRefused()
        {
            Form asked = null;
            Ui.Run(660, "Main.frmPerson", (data, form, boxes) =>
            {
                // The persons of that national code and father name are shown; the user does not go on.
                Ui.Dialog(f => f is Main.FrmPersonDuplicate, f => { asked = f; Ui.Control<Button>(f, "btnNo").PerformClick(); });
                string[] before = Ui.Rows(data, "SELECT * FROM PersonCompnay");
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "PersonNationalCode", "0012345678");
                Ui.Type(form, "PersonFatherName", "محمد");
                Ui.Click(form, "btnBaseSave");
                Assert.NotNull(asked);
                asked.Dispose();
                Assert.Equal(before, Ui.Rows(data, "SELECT * FROM PersonCompnay"));
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseCancel");
            });
        }
    
        [Fact]
        public void TafsiliBankAccountSavesUnderItsTafsili()
        {
            Ui.Run(661, "BelmeTra.frmTafsiliAccount", (data, form, boxes) =>
            {
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "AccountCode", "0202020202");
                Ui.Type(form, "AccountHolder", "شرکت نمونه");
                Ui.Click(form, "btnBaseSave");
                Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                Assert.Equal(new[] { "7|0202020202|شرکت نمونه" }, Ui.Rows(data, "SELECT TafsiliId, AccountCode, AccountHolder FROM AccTafsiliAccount"));
                Ui.Type(form, "AccountCode", "0303030303");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "0303030303" }, Ui.Rows(data, "SELECT AccountCode FROM AccTafsiliAccount"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Empty(Ui.Rows(data, "SELECT * FROM AccTafsiliAccount"));
                Assert.Single(boxes);
            }, null, Ui.Session, 7);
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
            Ui.Run(644, "BelmeTra.frmVoucherTypeDetection", (data, form, boxes) =>
            {
                try
                {
                    var types = (CustomGrid)Ui.All(form).First(c => c.Name == "grdVoucherType");
                    Assert.Equal(new[] { "819" }, Enumerable.Range(0, types.GridMain.RowCount).Select(r => System.Convert.ToString(types.GridMain.GetRow(r).Cells["VoucherTypeID"].Value)));
                    var rules = (CustomGrid)Ui.All(form).First(c => c.Name == "grdDetection");
                    Assert.Equal("سریال کالا", rules.GridMain.GetRow(1).Cells["DetectionTypeDesc"].Value);
                    // The second rule cleared goes, once its row is left; the first one's kind changed to the second's is saved when its row is left in turn.
                    Pick(rules, 1, "DetectionTypeDesc", System.DBNull.Value);
                    Pick(rules, 0, "DetectionTypeDesc", "سریال کالا");
                    Assert.Equal(new[] { "819|1" }, Ui.Rows(data, "SELECT d.VoucherTypeId, c.CommonCode FROM SysVoucherTypeDetection d JOIN CommonInfo c ON c.CommonId = d.DetectionTypeId"));
                    rules.GridMain.Row = 1;
                    Assert.Equal(new[] { "819|2" }, Ui.Rows(data, "SELECT d.VoucherTypeId, c.CommonCode FROM SysVoucherTypeDetection d JOIN CommonInfo c ON c.CommonId = d.DetectionTypeId"));
                    Assert.Empty(boxes);
                }
                finally { Ui.Rows(data, "DELETE FROM SysVoucherTypeDetection; DELETE FROM CommonInfo WHERE CommonTypeId = 3 AND CommonCode = N'2'"); }
            }, "INSERT INTO CommonInfo (CommonCode, CommonDesc, CommonTypeId, InActive) VALUES (N'2', N'سریال کالا', 3, 0); INSERT INTO SysVoucherTypeDetection (VoucherTypeId, DetectionTypeId) SELECT 819, CommonId FROM CommonInfo WHERE CommonTypeId = 3 ORDER BY CommonCode");
        }

        [Fact]
        public void GoodsDetectionItemLinksAndUnlinks()
        {
            Ui.Run(637, "BelmeTra.frmDetectionGoods", (data, form, boxes) =>
            {
                CustomGrid Grid(string name) => (CustomGrid)Ui.All(form).First(c => c.Name == name);
                Assert.Equal(Ui.Rows(data, "SELECT ServiceGoodsId FROM ServiceGoods WHERE isnull(Inactive, 0) = 0").Length, Grid("GridTop").GridMain.RowCount);
                string goods = System.Convert.ToString(Grid("GridTop").GetCurrentRow()["ServiceGoodsId"]);
                Assert.Equal("شماره سریال", Grid("GridRigth").GridMain.GetRow(0).Cells["ColTitle"].Value);
                // The item linked to the current goods moves to the left list; unlinked, it comes back.
                ((Button)Ui.All(form).First(c => c.Name == "btnMultiToLeft")).PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { goods + "|1" }, Ui.Rows(data, "SELECT GoodsId, DetectionSetupId FROM ComDetectionGoods"));
                Assert.Equal(1, Grid("GridLeft").GridMain.RowCount);
                Assert.Equal(0, Grid("GridRigth").GridMain.RowCount);
                ((Button)Ui.All(form).First(c => c.Name == "btnMultiToRigth")).PerformClick();
                Application.DoEvents();
                Assert.Empty(Ui.Rows(data, "SELECT * FROM ComDetectionGoods"));
                Assert.Equal(1, Grid("GridRigth").GridMain.RowCount);
                Assert.Empty(boxes);
            });
        }

        [Fact]
        public void GoodsExitSavesUnderItsInventoryVoucher()
        {
            Ui.Run(645, "BelmeTra.frmGoodsExitInfo", (data, form, boxes) =>
            {
                // Opened for inventory voucher (system 2) 5 as a voucher form opens it; another voucher's exit is not listed.
                Assert.Equal(0, ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.RowCount);
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "edDriverName", "علی");
                Ui.Type(form, "edFullWeight", "12500");
                Ui.Type(form, "edEmptyWeigth", "4300");
                Ui.Click(form, "btnBaseSave");
                Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                Assert.Contains("علی|12500|4300|8200|5|5", Ui.Rows(data, "SELECT DriverName, Fullweight, EmptyWeigth, PureWeight, InvHeaderId, BaseHeaderId FROM InvGoodsExitInfo"));
                Ui.Type(form, "edDriverName", "علی9");
                Ui.Click(form, "btnBaseSave");
                Assert.Contains("علی9", Ui.Rows(data, "SELECT DriverName FROM InvGoodsExitInfo"));
                Ui.Click(form, "btnBaseDelete");
                Assert.Equal(new[] { "رضا" }, Ui.Rows(data, "SELECT DriverName FROM InvGoodsExitInfo"));
                Assert.Single(boxes);
                Ui.Rows(data, "DELETE FROM InvGoodsExitInfo");
            }, "INSERT INTO InvGoodsExitInfo (DriverName, SaleHeaderId) VALUES (N'رضا', 5)", Ui.Session, 2, 5, false, "کالای نمونه", 5);
        }

        /// <summary>
        /// A weighbridge slip of goods bought (681): its goods and car chosen, the full weight typed and saved;
        /// its empty weight typed and saved, the net weight between; weighed twice, it shows in the second view; then deleted.
        /// A slip with no goods is refused.
        /// </summary>
        [Fact]
        public void BuyWeighbridgeSlipWeighsTwiceAndRefusesNoGoods()
        {
            Ui.Run(681, "BelmeTra.FrmBaskol_Buy", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Ui.Click(form, "btnBaseNew");
                var car = (SearchBox)Ui.All(form).First(c => c.Name == "sbCarDriver");
                car.RaiseSelected(car.MethodGetData(""));
                Ui.Type(form, "txtFullW", "12500");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.Empty(Ui.Rows(data, "SELECT * FROM ComBaskol"));

                var goods = (SearchBox)Ui.All(form).First(c => c.Name == "sbGoods");
                goods.RaiseSelected(goods.MethodGetData("").Select("ServiceGoodsCode = '1001'").CopyToDataTable());
                Ui.Click(form, "btnBaseSave");
                Assert.True(boxes.Count == 1, string.Join("; ", boxes));
                Assert.Equal(new[] { "1001|1|1|1|12500.00||" }, Ui.Rows(data, "SELECT B.BaskolType, B.VoucherNumber, D.CarId, B.ServiceGoodsId, B.FullW, B.EmptyW, B.PureW FROM ComBaskol B JOIN SaleCarDriver D ON D.CarDriverId = B.CarDriverId"));

                Ui.Type(form, "txtEmptyW", "4300");
                Ui.Click(form, "btnBaseSave");
                Assert.True(boxes.Count == 1, string.Join("; ", boxes));
                Assert.Equal(new[] { "12500.00|4300.00|8200.00" }, Ui.Rows(data, "SELECT FullW, EmptyW, PureW FROM ComBaskol"));
                // Weighed twice, the slip leaves the first view (those waiting) for the second.
                var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid");
                Assert.Equal(0, grid.GridMain.RowCount);
                ((CustomRadioButton)Ui.All(form).First(c => c.Name == "rbShowMode1")).Checked = true;
                Application.DoEvents();
                Assert.Equal(1, grid.GridMain.RowCount);
                Ui.Click(form, "btnBaseDelete");
                Assert.True(boxes.Count == 2, string.Join("; ", boxes));
                Assert.Empty(Ui.Rows(data, "SELECT * FROM ComBaskol"));
                Ui.Rows(data, "DELETE FROM SaleCarDriver");
            }, "INSERT INTO SaleCarDriver (CarId, DriverId) VALUES (1, 1)");
        }

        /// <summary>The full weight is typed by hand only by a user whose id the weighbridge's users setting lists: user 1 is not in "12, 15".</summary>
        [Fact]
        public void BuyWeighbridgeFullWeightIsReadOnlyForAUserNotListed()
        {
            Ui.Run(681, "BelmeTra.FrmBaskol_Buy", (data, form, boxes) => Assert.True(((CustomEdit)Ui.All(form).First(c => c.Name == "txtFullW")).ReadOnly),
                null, (System.Func<DataApp.TData, object>)(data => { data.SysSetting.BaskoolSetting.UsersCanEdit = "12, 15"; return data; }));
        }

        /// <summary>
        /// A weighbridge slip of goods sold (682) is weighed empty first and full second; its price times the net
        /// weight shows as its amount.
        /// </summary>
        [Fact]
        public void SellWeighbridgeSlipWeighsEmptyFirstAndShowsItsAmount()
        {
            Ui.Run(682, "BelmeTra.FrmBaskol_Sell", (data, form, boxes) =>
            {
                Ui.Click(form, "btnBaseNew");
                Assert.False(Ui.All(form).First(c => c.Name == "txtFullW").Enabled);
                foreach (string name in new[] { "sbCarDriver", "sbGoods" })
                {
                    var box = (SearchBox)Ui.All(form).First(c => c.Name == name);
                    box.RaiseSelected(box.MethodGetData("").AsEnumerable().Take(1).CopyToDataTable());
                }
                Ui.Type(form, "txtEmptyW", "4300");
                Ui.Click(form, "btnBaseSave");
                Ui.Type(form, "txtFullW", "12500");
                Ui.Type(form, "txtPrice", "150");
                Assert.Equal("1230000", ((CustomEdit)Ui.All(form).First(c => c.Name == "txtMab")).Value);
                Ui.Click(form, "btnBaseSave");
                Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                Assert.Equal(new[] { "4000|4300.00|12500.00|8200.00|150.00" }, Ui.Rows(data, "SELECT BaskolType, EmptyW, FullW, PureW, Price FROM ComBaskol"));
                Ui.Rows(data, "DELETE FROM ComBaskol; DELETE FROM SaleCarDriver");
            }, "INSERT INTO SaleCarDriver (CarId, DriverId) VALUES (1, 1)");
        }

        /// <summary>
        /// A weighbridge slip of goods sold (682): the car picked gives its stored weight as the slip's empty weight,
        /// which the first weighing saves.
        /// </summary>
        [Fact]
        public void SellWeighbridgeSlipTakesTheCarsStoredWeightAsItsEmptyWeight()
        {
            Ui.Run(682, "BelmeTra.FrmBaskol_Sell", (data, form, boxes) =>
            {
                try
                {
                    Ui.Click(form, "btnBaseNew");
                    foreach (string name in new[] { "sbGoods", "sbCarDriver" })
                    {
                        var box = (SearchBox)Ui.All(form).First(c => c.Name == name);
                        box.Focus();
                        box.RaiseSelected(box.MethodGetData("").AsEnumerable().Take(1).CopyToDataTable());
                        Application.DoEvents();
                    }
                    Assert.Equal("4300", ((CustomEdit)Ui.All(form).First(c => c.Name == "txtEmptyW")).Value);
                    Ui.Click(form, "btnBaseSave");
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    Assert.Equal(new[] { "4300.00" }, Ui.Rows(data, "SELECT EmptyW FROM ComBaskol"));
                }
                finally { Ui.Rows(data, "DELETE FROM ComBaskol; DELETE FROM SaleCarDriver; UPDATE SaleCar SET EmptyWiegth = NULL WHERE CarId = 1"); }
            }, "UPDATE SaleCar SET EmptyWiegth = N'4300' WHERE CarId = 1; INSERT INTO SaleCarDriver (CarId, DriverId) VALUES (1, 1)");
        }

        /// <summary>
        /// A web post's issue (646): the post picked fills its link and keywords, the spatial keys
        /// picked are saved as their ids and shown again as their words and ids; edited and deleted.
        /// </summary>
        [Fact]
        public void WebPostIssueSavesItsPostAndSpatialKeys()
        {
            Ui.Run(646, "BelmeTra.frmITWebPostIssue", (data, form, boxes) =>
            {
                string ids = string.Join(",", Ui.Rows(data, "SELECT WebKeySpatialId FROM ComITWebKeySpatial ORDER BY WebKeySpatialId"));
                try
                {
                    Ui.Click(form, "btnBaseNew");
                    SearchBox Box(string Name) => (SearchBox)Ui.All(form).First(c => c.Name == Name);
                    Box("sbKeyWebInfoHeader").Search("معرفی", true);
                    Ui.Type(form, "txtVoucherDesc", "پست اول");
                    Box("sbWebKeySpatial").RaiseSelected(Box("sbWebKeySpatial").MethodGetData(""));
                    Ui.Click(form, "btnBaseSave");
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    Assert.Equal(new[] { "معرفی|پست اول|http://a.com/p|erp|" + ids }, Ui.Rows(data, "SELECT H.PostTitle, VoucherDesc, I.PostLink, I.KeyWord, WebKeySpatialIds FROM ComITWebPostIssue I JOIN ComITKeyWebInfoHeader H ON H.KeyWebInfoHeaderId = I.KeyWebInfoHeaderId"));
                    Assert.Equal(ids, Ui.All(form).First(c => c.Name == "txtCode").Text);
                    Ui.Type(form, "txtVoucherDesc", "پست دوم");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Equal(new[] { "پست قبلی", "پست دوم" }, Ui.Rows(data, "SELECT VoucherDesc FROM ComITWebPostIssue ORDER BY WebPostIssueId"));
                    Ui.Click(form, "btnBaseDelete");
                    Assert.Equal(new[] { "پست قبلی" }, Ui.Rows(data, "SELECT VoucherDesc FROM ComITWebPostIssue"));
                    Assert.Single(boxes);
                }
                finally
                {
                    Ui.Rows(data, "DELETE FROM ComITWebPostIssue");
                    Ui.Rows(data, "DELETE FROM ComITWebKeySpatial");
                    Ui.Rows(data, "DELETE FROM ComITKeyWebInfoHeader");
                }
            }, "INSERT INTO ComITKeyWebInfoHeader (PostTitle, PostLink, KeyWord) VALUES (N'معرفی', N'http://a.com/p', N'erp'); INSERT INTO ComITWebKeySpatial (KeyWebInfoHeaderId, KeyValue) SELECT KeyWebInfoHeaderId, N'انبار' FROM ComITKeyWebInfoHeader; INSERT INTO ComITWebKeySpatial (KeyWebInfoHeaderId, KeyValue) SELECT KeyWebInfoHeaderId, N'فروش' FROM ComITKeyWebInfoHeader; "
                + "INSERT INTO ComITWebPostIssue (VoucherDesc) VALUES (N'پست قبلی')");
        }

        /// <summary>
        /// The cost centers (647) listed as their tree; one chosen is edited and deleted (a new one
        /// needs the column that hidden string 48318 names).
        /// </summary>
        [Fact]
        public void CostCenterEditsAndDeletesTheChosenCenter()
        {
            Ui.Run(647, "Belmetra.frmCostCenter", (data, form, boxes) =>
            {
                string[] before = Ui.Rows(data, "SELECT * FROM ComCostCenter WHERE CostCenterCode <> N'20'");
                try
                {
                    var grid = (CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid");
                    Assert.Equal(before.Length + 1, grid.GridMain.RowCount);
                    grid.GridMain.Row = Enumerable.Range(0, grid.GridMain.RowCount).First(i => (string)grid.GridMain.GetRow(i).Cells["CostCenterCode"].Value == "20");
                    Application.DoEvents();
                    Assert.Equal("اداری", Ui.All(form).First(c => c.Name == "txtCostCenterDesc").Text);
                    Ui.Type(form, "txtCostCenterDesc", "اداری و مالی");
                    Ui.Click(form, "btnBaseSave");
                    Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                    Assert.Equal(new[] { "اداری و مالی" }, Ui.Rows(data, "SELECT CostCenterDesc FROM ComCostCenter WHERE CostCenterCode = N'20'"));
                    Ui.Click(form, "btnBaseDelete");
                    Assert.Equal(before, Ui.Rows(data, "SELECT * FROM ComCostCenter"));
                    Assert.Single(boxes);
                }
                finally { Ui.Rows(data, "DELETE FROM ComCostCenter WHERE CostCenterCode = N'20'"); }
            }, "INSERT INTO ComCostCenter (CostCenterCode, CostCenterDesc, [Level], InActive) VALUES (N'20', N'اداری', 1, 0)");
        }

        /// <summary>The first cost center (647) is added to an empty list, at the top level.</summary>
        [Fact]
        public void CostCenterFirstOneIsAddedToAnEmptyList()
        {
            string[] saved = null;
            List<string> boxes = Ui.Run(647, "Belmetra.frmCostCenter", (data, form, shown) =>
            {
                try
                {
                    Ui.Click(form, "btnBaseNew");
                    Ui.Type(form, "txtCostCenterCode", "30");
                    Ui.Type(form, "txtCostCenterDesc", "فروش");
                    Ui.Click(form, "btnBaseSave");
                    saved = Ui.Rows(data, "SELECT CostCenterCode, CostCenterDesc, CostCenterFatherID FROM ComCostCenter");
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM ComCostCenter; SET IDENTITY_INSERT dbo.ComCostCenter ON; "
                        + "INSERT INTO ComCostCenter (CostCenterID, CostCenterCode, CostCenterDesc, CostCenterFatherID, [Level], InActive) VALUES (1, N'10', N'تولید', NULL, 1, 0), (2, N'1001', N'خط مونتاژ', 1, 2, 0); "
                        + "SET IDENTITY_INSERT dbo.ComCostCenter OFF");
                }
            }, "DELETE FROM ComCostCenter");
            Assert.Empty(boxes);
            Assert.Equal(new[] { "30|فروش|" }, saved);
        }

        [Fact]
        public void YearSavesItsDates() => Job("BelmeTra.frmYear", 601, "ComYear", "YearDesc",
            new[] { ("txtYearDesc", "1406"), ("mskStartDate", "1406/01/01"), ("mskFinishDate", "1406/12/29") },
            Saved("SELECT YearDesc, StartDate, FinishDate FROM ComYear", "1406|1406/01/01|1406/12/29"));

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
                saved = Ui.Rows(data, "SELECT BuySaleType, BuySaleTypeCode, BuySaleTypeDesc FROM ComBuySaleType");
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
                refused = Ui.Rows(data, "SELECT * FROM ComUserOtherInfo");
                Assert.Single(shown);
                Ui.Type(form, "txtConfirmPassword", "123");
                // The saved account becomes current as the list reloads: showing its credentials reads the column that hidden 162298 names.
                Assert.Equal("Column '00000000000000000000000000162298' does not belong to table ComUserOtherInfo.", Assert.Throws<System.ArgumentException>(() => Ui.Click(form, "btnBaseSave")).Message);
                saved = Ui.Rows(data, "SELECT UserId, InfoDesc, Address, UserCode, Password FROM ComUserOtherInfo");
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
            Ui.Run(686, "BelmeTra.FrmCustomFormBasic", (data, form, boxes) =>
            {
                Assert.Equal(new[] { 97064.ToString("D32") }, boxes);
                boxes.Clear();
                Ui.Query(data, "INSERT INTO SysCustomForms (FormId, ColCount, Height, Width) VALUES (686, 2, 400, 600)");
                try
                {
                    Ui.Query(data, "INSERT INTO SysCustomFormFields (CustomFormId, FieldName, FieldCaption, FieldOrder) SELECT CustomFormId, N'Title', N'عنوان', 1 FROM SysCustomForms");
                    Assert.Null(Ui.Open(data, 686, "BelmeTra.FrmCustomFormBasic"));
                    Assert.Contains(97172.ToString("D32"), Assert.Single(boxes));
                }
                finally { Ui.Query(data, "DELETE FROM SysCustomFormFields; DELETE FROM SysCustomForms"); }
            });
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
                    seeded = Ui.Rows(data, "SELECT * FROM SysSystems").Length;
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
            }, "DELETE FROM SysAutoVoucher; INSERT INTO SysAutoVoucher (SourceVoucherTypeId, DestVoucherTypeId) VALUES (7, 8); INSERT INTO SysAutoVoucher (SourceVoucherTypeId, DestVoucherTypeId) VALUES (8, 9)");
            Assert.Equal(new string[0], boxes);
            Assert.Equal(2, listed);
        }

        [Fact]
        public void ContactOfAPersonWithNoContactSaves()
        {
            // Opened for a person who has no contact yet (its list empty, as the person's form hands it on): the phone typed is saved as the person's contact.
            List<string> boxes = Ui.Run(633, "BelmeTra.frmComContact", (data, form) =>
            {
                try
                {
                    Ui.Type(form, "txtPhone", "02155555555");
                    Ui.Click(form, "btnBaseSave");
                    Assert.Equal(new[] { "02155555555" }, Ui.Rows(data, "SELECT Phone FROM ComContact WHERE PersonID = 2"));
                }
                finally { Ui.Rows(data, "DELETE FROM ComContact WHERE PersonID = 2"); }
            }, null, Ui.Session, 2, "علی رضایی");
            Assert.Empty(boxes);
        }

        /// <summary>
        /// The key values' delete (689) offers the common values of type 263; the one chosen is sent as
        /// its delete, which removes the key value its description names.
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
                    left = Ui.Rows(data, "SELECT KeyValue FROM ITKeyValue");
                }
                finally { Ui.Query(data, "DELETE FROM ITKeyValue; DELETE FROM CommonInfo WHERE CommonTypeId = 263"); }
            }, "INSERT INTO ITKeyValue (KeyValue) VALUES (N'k1'); INSERT INTO CommonInfo (CommonCode, CommonDesc, CommonTypeId) SELECT N'1', CAST(MAX(ITKeyValueId) AS nvarchar(20)), 263 FROM ITKeyValue");
            Assert.Equal(1, offered);
            Assert.Empty(left);
            Assert.Empty(boxes);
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
                    Ui.Type(form, "txtDescription", "آشپزخانه مرکزی");
                    Ui.Type(form, "txtDisplayOrder", "3");
                    Ui.Type(form, "txtGroup", "رستوران");
                    Ui.Click(form, "btnBaseSave");
                    saved = Ui.Rows(data, "SELECT AccountID, ConsumeCenterCode, ConsumeCenterDesc, DisplayOrder, GroupDesc FROM ComConsumeCenters WHERE ConsumeCenterDesc = N'آشپزخانه مرکزی'");
                }
                finally { Ui.Query(data, "DELETE FROM ComConsumeCenters WHERE ConsumeCenterDesc = N'آشپزخانه مرکزی'; DELETE FROM AccAccount WHERE AccountCode = N'9911'"); }
            }, "INSERT INTO AccAccount (AccountCode, AccountFullCode, AccountDesc, AccountLevel) VALUES (N'9911', N'1019911', N'مصرف', 3)");
            Assert.Empty(boxes);
            Assert.Equal(new[] { account[0] + "|آشپزخانه مرکزی|3|رستوران" }, saved);
        }

        /// <summary>
        /// An element (692) is saved with its name, its module (1) and its account, not added to the value and no
        /// avarez; the chosen account's settings open what it allows (its fifth level) and close the rest.
        /// </summary>
        [Fact]
        public void AddSubElementIsSavedUnderItsModuleWithItsAccount()
        {
            string[] saved = null;
            List<string> boxes = Ui.Run(692, "BelmeTra.frmAddSubElement", (data, form) =>
            {
                try
                {
                    Ui.Click(form, "btnBaseNew");
                    Ui.Field<CustomComboBox>(form, "cmbModulCode").SelectedIndex = 0;
                    Ui.Type(form, "txtElementName", "تخفیف ویژه");
                    var box = Ui.Field<SearchBox>(form, "AdviceVoucherSSEname");
                    box.Focus();
                    box.RaiseSelected(box.MethodGetData("").AsEnumerable().Where(r => (string)r["AccountCode"] == "9912").CopyToDataTable());
                    Assert.True(Ui.Field<CustomCheckBox>(form, "cbIsAutomatic").Enabled);
                    Assert.False(Ui.Field<CustomCheckBox>(form, "CbIsCustomer").Enabled);
                    Ui.Click(form, "btnBaseSave");
                    saved = Ui.Rows(data, "SELECT e.AddElementDesc, e.SystemID, e.IsValueAdded, e.IsAvarez, e.EshantionMode, a.AccountCode FROM ComAddSubElement e JOIN AccAccount a ON a.AccountID = e.AccountID WHERE e.AddElementDesc = N'تخفیف ویژه'");
                }
                finally { Ui.Query(data, "DELETE FROM ComAddSubElement WHERE AddElementDesc = N'تخفیف ویژه'; DELETE FROM AccAccount WHERE AccountCode = N'9912'"); }
            }, "INSERT INTO AccAccount (AccountCode, AccountFullCode, AccountDesc, AccountLevel, IsFifthReal) VALUES (N'9912', N'1019912', N'تخفیفات', 3, 1)");
            Assert.Empty(boxes);
            Assert.Equal(new[] { "تخفیف ویژه|1|False|False|0|9912" }, saved);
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
                    saved = Ui.Rows(data, "SELECT B.BankDesc, A.AccountNumber, A.BranchCode, A.InitialBalance, A.Status, C.AccountCode FROM ComBankAccount A JOIN ComBank B ON B.BankID = A.BankID JOIN AccAccount C ON C.AccountID = A.AccountID");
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
                    header = Ui.Rows(data, "SELECT SystemId, StartDate, EndDate FROM ComElementFormulaHeader");
                    rows = Ui.Rows(data, "SELECT FormulaText FROM ComElementFormulaDetail ORDER BY ElementFormulaDetailId");
                }
                finally { Ui.Query(data, "DELETE FROM ComElementFormulaDetail; DELETE FROM ComElementFormulaHeader"); }
            });
            Assert.Equal(new string[0], boxes);
            Assert.Equal(0, offered);
            Assert.Equal(new[] { "1|1405/01/01|1405/12/29" }, header);
            Assert.Equal(new[] { "A*2", "B+1" }, rows);
        }

        /// <summary>
        /// A sales' element formula copied from its form (694) through the copy window: the year chosen lists
        /// its formulas, the one ticked is copied with the typed entry date as its date and the from and to
        /// dates as its period.
        /// </summary>
        [Fact]
        public void ElementFormulaIsCopiedIntoTheTypedPeriod()
        {
            string[] copied = null;
            List<string> boxes = Ui.Run(694, "BelmeTra.FrmElementFormula", (data, form, shown) =>
            {
                try
                {
                    Ui.Click(form, "cmdCopyElementFormula");
                    var copy = Application.OpenForms.OfType<BelmeTra.frmCopyElementFormula>().Single();
                    Ui.Field<SearchBox>(copy, "SearchBox1").Search("سال 1405", true);
                    Ui.Control<CustomGrid>(copy, "gbrList").GridMain.CheckAllRecords();
                    Ui.Type(copy, "txtFromDate", "1406/01/01");
                    Ui.Type(copy, "txtToDate", "1406/12/29");
                    Ui.Type(copy, "txtEntryDate", "1406/01/05");
                    Ui.Click(copy, "cmdInsertItem");
                    copied = Ui.Rows(data, "SELECT VoucherDate, StartDate, EndDate FROM ComElementFormulaHeader ORDER BY ElementFormulaHeaderID");
                    copy.Close();
                }
                finally { Ui.Query(data, "DELETE FROM ComElementFormulaDetail; DELETE FROM ComElementFormulaHeader"); }
            }, "INSERT INTO ComElementFormulaHeader (SystemId, YearId, VoucherNumber, VoucherDate, StartDate, EndDate, IsDetail) VALUES (1, 1, 7, N'1405/01/01', N'1405/01/01', N'1405/12/29', 0); "
                + "INSERT INTO ComElementFormulaDetail (ElementFormulaHeaderID, FormulaText) SELECT ElementFormulaHeaderID, N'A*2' FROM ComElementFormulaHeader");
            Assert.Equal(new[] { "عملیات با موفقیت انجام شد" }, boxes);
            Assert.Equal(new[] { "1405/01/01|1405/01/01|1405/12/29", "1406/01/05|1406/01/01|1406/12/29" }, copied);
        }

        /// <summary>
        /// A goods' related header's properties (695, opened with the header and the goods): the add
        /// offers the values of the goods' property (those of its CommonTagInt), the one chosen is added
        /// to the header and listed, and taken off it again.
        /// </summary>
        [Fact]
        public void GoodsRelatedHeaderPropertyIsAddedAndTakenOff()
        {
            string[] offered = null;
            Ui.Run(695, "BelmeTra.FrmGoodsRelatedHeaderProperty", (data, form, boxes) =>
            {
                try
                {
                    Assert.Equal("قرمز", Ui.Control<CustomGrid>(form, "myGrid1").GridMain.GetRow(0).Cells["PropertyDesc"].Value);
                    Ui.Dialog(f => f is FrmSearchBox, f =>
                    {
                        var rows = Ui.All(f).OfType<CustomGrid>().First().GridMain.GetRows();
                        offered = rows.Select(r => r.GetDataRow()["CommonCode"].ToString()).ToArray();
                        rows.Single(r => r.GetDataRow()["CommonCode"].Equals("72")).IsChecked = true;
                        Ui.All(f).OfType<Button>().First(b => b.Text == "تایید").PerformClick();
                    });
                    Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnAdd").PerformClick();
                    Ui.Choose(form, "searchBox1", "");
                    Assert.Equal(new[] { "3|72" }, Ui.Rows(data, "SELECT GoodsRelatedHeaderId, PropertyId FROM ComGoodsRelatedHeaderProperty"));
                    var listed = Ui.Control<CustomGrid>(form, "myGrid2");
                    Assert.Equal("آبی", listed.GridMain.GetRow(0).Cells["PropertyDesc"].Value);
                    listed.GridMain.Row = 0;
                    Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnRemove").PerformClick();
                    Application.DoEvents();
                    Assert.Empty(Ui.Rows(data, "SELECT * FROM ComGoodsRelatedHeaderProperty"));
                    Assert.Empty(boxes);
                }
                finally { Ui.Query(data, "DELETE FROM ComGoodsRelatedHeaderProperty; DELETE FROM ComGoodsPropery; DELETE FROM CommonInfo WHERE CommonTagInt IN (5, 9) AND CommonTypeId = 6"); }
            }, "INSERT INTO CommonInfo (CommonCode, CommonDesc, CommonTypeId, CommonTagInt) VALUES (N'75004', N'قرمز', 6, 5), (N'72', N'آبی', 6, 5), (N'73', N'گرد', 6, 9);"
                + " INSERT INTO ComGoodsPropery (ServiceGoodsId, PropertyId) SELECT 1, CommonId FROM CommonInfo WHERE CommonCode = N'75004'", Ui.Session, 3, 1);
            Assert.Equal(new[] { "72", "75004" }, offered);
        }

        /// <summary>
        /// A product formula copied through the product formulas' copy command (frmCopyProductAnalyze): in its
        /// add mode the formula moved to its list is saved again, for the dates typed, with its parts.
        /// </summary>
        [Fact]
        public void ProductFormulaIsCopiedWithItsParts()
        {
            string[] copied = null;
            var boxes = Ui.Run(697, "BelmeTra.frmProductAnalys", (data, form) =>
            {
                try
                {
                    Ui.Click(form, "uiCommand2");
                    var copy = Application.OpenForms.OfType<BelmeTra.frmCopyProductAnalyze>().Single();
                    Ui.Control<CustomRadioButton>(copy, "pdbBoom").Checked = true;
                    Ui.Type(copy, "vMaskDate", "1405/01/01");
                    Ui.Type(copy, "vMaskDate1", "1405/12/29");
                    Ui.Control<Janus.Windows.EditControls.UIButton>(copy, "btnInsert").PerformClick();
                    Ui.Control<Janus.Windows.EditControls.UIButton>(copy, "btnSave").PerformClick();
                    Application.DoEvents();
                    copy.Close();
                    copied = Ui.Rows(data, "SELECT f.ExpirDate, g.ServiceGoodsCode, CAST(c.Size AS int) FROM ProdProductionChart c JOIN ProdProductionChartFormula f ON f.ProductFormulaId = c.ProductionChartFormulaId"
                        + " JOIN ServiceGoods g ON g.ServiceGoodsId = c.SubServiceGoodsId WHERE f.EffectDate = N'1405/01/01' ORDER BY g.ServiceGoodsCode");
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM ProdProductionChart; DELETE FROM ProdProductionChartFormula; DELETE FROM ServiceGoods WHERE ServiceGoodsCode = N'2001'; DELETE FROM ComSGType WHERE ServiceGoodsTypeCode = N'11'");
                }
            }, "INSERT INTO ComSGType (SGTypeDesc, InActive, ServiceGoodsTypeCode) VALUES (N'محصول', 0, N'11');"
                + " INSERT INTO ServiceGoods (ServiceGoodsCode, ServiceGoodsDesc, SGGroupId, UnitID, IsService, Inactive, TypeID) SELECT N'2001', N'محصول نمونه', 1, 1, 0, 0, TypeID FROM ComSGType WHERE ServiceGoodsTypeCode = N'11';"
                + " INSERT INTO ProdProductionChartFormula (ServiceGoodsId, FormulaDesc, EffectDate, ExpirDate) SELECT ServiceGoodsId, N'فرمول اول', N'1404/01/01', N'1404/12/29' FROM ServiceGoods WHERE ServiceGoodsCode = N'2001';"
                + " INSERT INTO ProdProductionChart (ServiceGoodsId, SubServiceGoodsId, Size, ProductionChartFormulaId) SELECT p.ServiceGoodsId, g.ServiceGoodsId, 2, f.ProductFormulaId"
                + " FROM ServiceGoods p, ServiceGoods g, ProdProductionChartFormula f WHERE p.ServiceGoodsCode = N'2001' AND g.ServiceGoodsCode IN (N'1001', N'1002')");
            Assert.Equal(new[] { "1405/12/29|1001|2", "1405/12/29|1002|2" }, copied);
            Assert.Equal(2, boxes.Count);
            Assert.Contains("با موفقیت", boxes[1]);
        }

        /// <summary>The product formulas (697) open from the main window on their products, their goods and no box.</summary>
        [Fact]
        public void ProductFormulasOpen()
        {
            Assert.Empty(Ui.Run(697, "BelmeTra.frmProductAnalys", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Assert.NotNull(Ui.Field<BaseOperationClass.Common.ServiceGoods>(form, "_serviceGoods").MainTable);
                Ui.Query(data, "DELETE FROM ComSGType WHERE ServiceGoodsTypeCode = N'11'");
            }, "INSERT INTO ComSGType (SGTypeDesc, InActive, ServiceGoodsTypeCode) VALUES (N'محصول', 0, N'11')"));
        }

        /// <summary>
        /// A product formula saved with two parts: a new formula of the chosen product named, two goods
        /// moved from the goods' list, sorted, to its parts with their quantity (those two leave the goods), and saved.
        /// </summary>
        [Fact]
        public void ProductFormulaSavesWithTwoParts()
        {
            Assert.Empty(Ui.Run(697, "BelmeTra.frmProductAnalys", (data, form) =>
            {
                try
                {
                    var products = Ui.Field<CustomControls.CustomGrid>(form, "dgTitr");
                    Assert.Equal("محصول نمونه", Assert.Single(products.GetSelectedOrCurrentDataRow())["ServiceGoodsDesc"]);
                    Ui.Click(form, "Command7");
                    Ui.Type(form, "txtFormulaDesc", "فرمول اول");
                    var goods = Ui.Field<CustomControls.CustomGrid>(form, "goodsGrid");
                    DataTable goodsRows = Ui.Field<BaseOperationClass.Common.ServiceGoods>(form, "goods").MainTable;
                    string[] GoodsCodes() => goodsRows.Rows.Cast<DataRow>().Select(r => r["ServiceGoodsCode"].ToString()).ToArray();
                    string[] others = GoodsCodes().Except(new[] { "1001", "1002" }).ToArray();
                    // The goods' list sorted by code, latest first: its rows no longer stand in the table's order.
                    goods.gridMain.RootTable.SortKeys.Add(goods.gridMain.RootTable.Columns["ServiceGoodsCode"], Janus.Windows.GridEX.SortOrder.Descending);
                    foreach (string code in new[] { "1001", "1002" })
                    {
                        goods.gridMain.Row = goods.gridMain.GetRow(goodsRows.Select("ServiceGoodsCode = '" + code + "'")[0]).Position;
                        Ui.Type(form, "txtSize", "2");
                        Ui.Field<Janus.Windows.EditControls.UIButton>(form, "CmdBtnAdd").PerformClick();
                    }
                    Assert.Equal(others, GoodsCodes());
                    Ui.Click(form, "Command9");
                    Assert.Equal(new[] { "1001|2", "1002|2" }, Ui.Rows(data, "SELECT g.ServiceGoodsCode, CAST(c.Size AS int) FROM ProdProductionChart c JOIN ProdProductionChartFormula f ON f.ProductFormulaId = c.ProductionChartFormulaId"
                        + " JOIN ServiceGoods g ON g.ServiceGoodsId = c.SubServiceGoodsId WHERE f.FormulaDesc = N'فرمول اول' ORDER BY g.ServiceGoodsCode"));
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM ProdProductionChart WHERE ProductionChartFormulaId IN (SELECT ProductFormulaId FROM ProdProductionChartFormula WHERE FormulaDesc = N'فرمول اول');"
                        + " DELETE FROM ProdProductionChartFormula WHERE FormulaDesc = N'فرمول اول'; DELETE FROM ServiceGoods WHERE ServiceGoodsDesc = N'محصول نمونه'; DELETE FROM ComSGType WHERE ServiceGoodsTypeCode = N'11'");
                }
            }, "INSERT INTO ComSGType (SGTypeDesc, InActive, ServiceGoodsTypeCode) VALUES (N'محصول', 0, N'11');"
                + " INSERT INTO ServiceGoods (ServiceGoodsCode, ServiceGoodsDesc, SGGroupId, UnitID, IsService, Inactive, TypeID) SELECT N'2001', N'محصول نمونه', 1, 1, 0, 0, TypeID FROM ComSGType WHERE ServiceGoodsTypeCode = N'11'"));
        }

        /// <summary>
        /// A product formula changed through its part's field editor and saved with its parts' save command
        /// (frmProductAnalys.3's OpenSearch); the goods search then shows the product's tree with its parts, and so does
        /// the chart tree's panel that a double click on the product selects; a part's name finds that part.
        /// </summary>
        [Fact]
        public void ProductFormulaPartIsChangedSavedAndSearched()
        {
            string[] saved = null, tree = null, chart = null, part = null;
            var boxes = Ui.Run(697, "BelmeTra.frmProductAnalys", (data, form) =>
            {
                try
                {
                    Ui.Field<CustomGrid>(form, "partsGrid").gridMain.Row = 1;
                    Ui.Type(form, "txtSize", "5");
                    Ui.Click(form, "gDxlLlMRHm");
                    saved = Ui.Rows(data, "SELECT g.ServiceGoodsCode, CAST(c.Size AS int) FROM ProdProductionChart c JOIN ServiceGoods g ON g.ServiceGoodsId = c.SubServiceGoodsId ORDER BY g.ServiceGoodsCode");
                    string[] Tree(TreeNodeCollection products) => products.Cast<TreeNode>()
                        .SelectMany(p => new[] { p.Text }.Concat(p.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t, System.StringComparer.Ordinal))).ToArray();
                    Ui.Type(form, "txtSearch", "محصول");
                    tree = Tree(Ui.Field<TreeView>(form, "treeChart").Nodes[0].Nodes);
                    // A product's double click shows its formula's chart in the chart tree's panel.
                    Ui.DoubleClick(Ui.Field<CustomGrid>(form, "dgTitr"));
                    chart = Tree(Ui.Field<TreeView>(form, "treeChart").Nodes);
                    // A part's name alone finds the part, though its product's name does not match.
                    Ui.Type(form, "txtSearch", "کالای");
                    part = Tree(Ui.Field<TreeView>(form, "treeChart").Nodes[0].Nodes);
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM ProdProductionChart; DELETE FROM ProdProductionChartFormula; DELETE FROM ServiceGoods WHERE ServiceGoodsCode = N'2001'; DELETE FROM ComSGType WHERE ServiceGoodsTypeCode = N'11'");
                }
            }, "INSERT INTO ComSGType (SGTypeDesc, InActive, ServiceGoodsTypeCode) VALUES (N'محصول', 0, N'11');"
                + " INSERT INTO ServiceGoods (ServiceGoodsCode, ServiceGoodsDesc, SGGroupId, UnitID, IsService, Inactive, TypeID) SELECT N'2001', N'محصول نمونه', 1, 1, 0, 0, TypeID FROM ComSGType WHERE ServiceGoodsTypeCode = N'11';"
                + " INSERT INTO ProdProductionChartFormula (ServiceGoodsId, FormulaDesc) SELECT ServiceGoodsId, N'فرمول اول' FROM ServiceGoods WHERE ServiceGoodsCode = N'2001';"
                + " INSERT INTO ProdProductionChart (ServiceGoodsId, SubServiceGoodsId, Size, ProductionChartFormulaId) SELECT p.ServiceGoodsId, g.ServiceGoodsId, 2, f.ProductFormulaId"
                + " FROM ServiceGoods p, ServiceGoods g, ProdProductionChartFormula f WHERE p.ServiceGoodsCode = N'2001' AND g.ServiceGoodsCode IN (N'1001', N'1002')");
            Assert.Empty(boxes);
            Assert.Equal(new[] { "1001|2", "1002|5" }, saved);
            Assert.Equal(new[] { "محصول نمونه", "خدمت نمونه", "کالای نمونه" }, tree);
            Assert.Equal(tree, chart);
            Assert.Equal(new[] { "کالای نمونه" }, part);
        }

        /// <summary>
        /// The second of a product formula's two saved parts taken off as the current row of its parts, and
        /// the formula saved: that part leaves the parts and the database, and the first stays.
        /// </summary>
        [Fact]
        public void ProductFormulaPartIsRemoved()
        {
            string shown = null;
            string[] saved = null;
            var boxes = Ui.Run(697, "BelmeTra.frmProductAnalys", (data, form) =>
            {
                try
                {
                    Ui.Field<CustomGrid>(form, "partsGrid").gridMain.Row = 1;
                    Ui.Field<Janus.Windows.EditControls.UIButton>(form, "CmdBtnDel").PerformClick();
                    shown = string.Join("|", Ui.Field<BaseOperationClass.Common.ProdProductionChart>(form, "formulaParts").MainTable.Rows.Cast<DataRow>().Select(r => r["ProductPartCode"]));
                    Ui.Click(form, "Command9");
                    saved = Ui.Rows(data, "SELECT g.ServiceGoodsCode FROM ProdProductionChart c JOIN ServiceGoods g ON g.ServiceGoodsId = c.SubServiceGoodsId");
                }
                finally
                {
                    Ui.Query(data, "DELETE FROM ProdProductionChart; DELETE FROM ProdProductionChartFormula; DELETE FROM ServiceGoods WHERE ServiceGoodsCode = N'2001'; DELETE FROM ComSGType WHERE ServiceGoodsTypeCode = N'11'");
                }
            }, "INSERT INTO ComSGType (SGTypeDesc, InActive, ServiceGoodsTypeCode) VALUES (N'محصول', 0, N'11');"
                + " INSERT INTO ServiceGoods (ServiceGoodsCode, ServiceGoodsDesc, SGGroupId, UnitID, IsService, Inactive, TypeID) SELECT N'2001', N'محصول نمونه', 1, 1, 0, 0, TypeID FROM ComSGType WHERE ServiceGoodsTypeCode = N'11';"
                + " INSERT INTO ProdProductionChartFormula (ServiceGoodsId, FormulaDesc) SELECT ServiceGoodsId, N'فرمول اول' FROM ServiceGoods WHERE ServiceGoodsCode = N'2001';"
                + " INSERT INTO ProdProductionChart (ServiceGoodsId, SubServiceGoodsId, Size, ProductionChartFormulaId) SELECT p.ServiceGoodsId, g.ServiceGoodsId, 2, f.ProductFormulaId"
                + " FROM ServiceGoods p, ServiceGoods g, ProdProductionChartFormula f WHERE p.ServiceGoodsCode = N'2001' AND g.ServiceGoodsCode IN (N'1001', N'1002')");
            Assert.Empty(boxes);
            Assert.Equal("1001", shown);
            Assert.Equal(new[] { "1001" }, saved);
        }

        /// <summary>
        /// The voucher descriptions (670) open on the debit system's tab and list its descriptions,
        /// not the payroll's, each with its voucher type's name.
        /// </summary>
        [Fact]
        public void VoucherDescriptionsListTheDebitSystems()
        {
            var boxes = Ui.Run(670, "BelmeTra.frmAccVoucherDesc", (data, form) =>
            {
                DataTable shown = Ui.Field<BaseOperationClass.Common.ComAccVoucherDesc>(form, "accVoucherDescClass").MainTable;
                Assert.Equal("48|اسناد دریافتنی", string.Join("|", shown.Rows.Cast<DataRow>().Select(r => r["VoucherTypeId"] + "|" + r["VoucherTypeDesc"])));
                form.Close();
            }, "DELETE FROM AccVoucherDesc; INSERT INTO AccVoucherDesc (VoucherTypeId, BedDesc) VALUES (48, N'A'); INSERT INTO AccVoucherDesc (VoucherTypeId, SalaryElementId) VALUES (53, 1)");
            Assert.Empty(boxes);
        }

        /// <summary>A voucher description saved for a voucher type keeps its debit and credit descriptions.</summary>
        [Fact]
        public void VoucherDescriptionIsSavedForAVoucherType()
        {
            var boxes = Ui.Run(670, "BelmeTra.frmAccVoucherDesc", (data, form) =>
            {
                Ui.Click(form, "btnBaseNew");
                Ui.Control<SearchBox>(form, "voucherTypeSearchBox").KeyValue = 48;
                Ui.Type(form, "debitDescEdit", "بابت");
                Ui.Type(form, "creditDescEdit", "طی");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "48|بابت|طی" }, Ui.Rows(data, "SELECT VoucherTypeId, BedDesc, BesDesc FROM AccVoucherDesc"));
                form.Close();
            }, "DELETE FROM AccVoucherDesc");
            Assert.Empty(boxes);
        }

        /// <summary>
        /// A goods card saved from the main window with its code, name, unit and group, edited and
        /// deleted; the list holds the goods only, the services when they are chosen.
        /// </summary>
        [Fact]
        public void GoodsSavesWithItsUnitAndGroup()
        {
            Ui.Run(698, "Main.frmGoods", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                var goods = Ui.Field<BaseOperationClass.Common.ServiceGoods>(form, "_Goods");
                string[] Codes() => goods.MainTable.Rows.Cast<DataRow>().Select(r => r["ServiceGoodsCode"].ToString()).ToArray();
                Assert.Contains("1001", Codes());
                Assert.DoesNotContain("1002", Codes());
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtServiceGoodsCode", "2001");
                Ui.Type(form, "txtServiceGoodsDesc", "پیچ");
                Ui.Choose(form, "sbUnit", "عدد");
                Ui.Choose(form, "sbGroup", "کالاهای عمومی");
                Ui.Click(form, "btnBaseSave");
                Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                Assert.Contains("2001|پیچ|1|1", Ui.Rows(data, "SELECT ServiceGoodsCode, ServiceGoodsDesc, UnitID, SGGroupId FROM ServiceGoods"));
                Ui.Type(form, "txtServiceGoodsDesc", "پیچ ۲");
                Ui.Click(form, "btnBaseSave");
                Assert.Contains("2001|پیچ ۲", Ui.Rows(data, "SELECT ServiceGoodsCode, ServiceGoodsDesc FROM ServiceGoods"));
                Ui.Click(form, "btnBaseDelete");
                Assert.DoesNotContain("2001", Ui.Rows(data, "SELECT ServiceGoodsCode FROM ServiceGoods"));
                Assert.Single(boxes);
                Ui.Control<Janus.Windows.EditControls.UIRadioButton>(form, "rdoService").Checked = true;
                Application.DoEvents();
                Assert.Contains("1002", Codes());
                Assert.DoesNotContain("1001", Codes());
                form.Close();
            });
        }

        /// <summary>A goods card with no name is refused (its table takes no goods without one).</summary>
        [Fact]
        public void GoodsRefusesAnEmptyName()
        {
            Ui.Run(698, "Main.frmGoods", (data, form, boxes) =>
            {
                Ui.Click(form, "btnBaseNew");
                Ui.Type(form, "txtServiceGoodsCode", "2002");
                Ui.Click(form, "btnBaseSave");
                Assert.Single(boxes);
                Assert.DoesNotContain("2002", Ui.Rows(data, "SELECT ServiceGoodsCode FROM ServiceGoods"));
            });
        }

        /// <summary>
        /// The goods' second unit is saved on its tab with its ratio; the stock-limit tab's select
        /// filters on a column named 'ارائه خدمت' that no table holds, so it lists no limit.
        /// </summary>
        [Fact]
        public void GoodsSecondUnitSavesAndStockLimitsStopAtTheirFilter()
        {
            Ui.Run(698, "Main.frmGoods", (data, form, boxes) =>
            {
                var tab = Ui.Control<Janus.Windows.UI.Tab.UITab>(form, "tabMain");
                tab.SelectedTab = Ui.Control<Janus.Windows.UI.Tab.UITabPage>(form, "tabSecondUnit");
                Ui.Choose(form, "sbSecUnit", "عدد");
                Ui.Type(form, "txtChangeValue", "12");
                Ui.Click(form, "btnBaseSave");
                Assert.True(boxes.Count == 0, string.Join("; ", boxes));
                Assert.Contains("1|عدد|12", Ui.Rows(data, "SELECT UnitId, SecUnitDesc, CAST(ChangeValue AS int) FROM ComUnitSec"));
                tab.SelectedTab = Ui.Control<Janus.Windows.UI.Tab.UITabPage>(form, "tabStockLimit");
                Assert.Contains("near \"خدمت\"", Ui.Field<BaseOperationClass.Common.ComControlGoodLimit>(form, "_ComControlGoodLimit").ErrorMessage);
                // On no list the tab is a new limit: it is saved, with no goods (no column holds one).
                Ui.Type(form, "txtMinGood", "5");
                Ui.Click(form, "btnBaseSave");
                Assert.Equal(new[] { "5" }, Ui.Rows(data, "SELECT CAST(MinGood AS int) FROM ComControlGoodLimit"));
                Assert.Empty(boxes);
                form.Close();
            });
        }
    }
}
