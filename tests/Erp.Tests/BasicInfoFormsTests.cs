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
                    for (int i = 0; i < 100 && !boxes.Contains("خطا در واکشی اطلاعات"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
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
                    ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.Row = 0;
                    Ui.Click(form, "cmdCompContact");
                    var contact = Application.OpenForms.OfType<BelmeTra.frmComContact>().Single();
                    // The person's own contact is current (a second one is not started from here): its phone edited and saved.
                    Type(contact, "txtPhone", "02177777777");
                    Ui.Click(contact, "btnBaseSave");
                    Assert.Equal(new[] { "1|1|02177777777", "2|1|02188000001" }, Rows(data, "SELECT ContactID, PersonID, Phone FROM ComContact ORDER BY ContactID"));
                    Ui.Click(contact, "cmdDependentPerson");
                    dependents.Dispose();
                    Assert.Contains("1|رضا کریمی", Rows(data, "SELECT PersonID, PersonName FROM ComPersonDependent"));
                    Assert.Empty(boxes);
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
                    form.Close();
                    main.PrepareForClose();
                }
            }
            finally { answer.Stop(); }
        }
    }
}
