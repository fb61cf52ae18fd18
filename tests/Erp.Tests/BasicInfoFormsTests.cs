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
        /// types Fields into a new record, saves it and hands the boxes to Check; then, where Column
        /// names the first field's column, edits that field and deletes the record.
        /// </summary>
        static void Job(string FormName, int FormId, string Table, string Column, (string Control, string Text)[] Fields, System.Action<TData, List<string>> Check)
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
                    Assert.Equal(before.Length.ToString(), ((CustomGrid)Ui.All(form).First(c => c.Name == "MainGrid")).GridMain.RowCount.ToString());
                    BasicSimpleFormTests.Click(form, "btnBaseNew");
                    foreach (var f in Fields) Type(form, f.Control, f.Text);
                    BasicSimpleFormTests.Click(form, "btnBaseSave");
                    Check(data, boxes);
                    if (Column != "")
                    {
                        // The saved record stays current: edited, then deleted (the delete's confirmation answered).
                        Type(form, Fields[0].Control, Fields[0].Text + "9");
                        BasicSimpleFormTests.Click(form, "btnBaseSave");
                        Assert.Contains(Fields[0].Text + "9", Rows(data, "SELECT " + Column + " FROM " + Table));
                        BasicSimpleFormTests.Click(form, "btnBaseDelete");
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
    }
}
