using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseF2;
using CustomControls;
using DataApp;
using Janus.Windows.UI.CommandBars;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The contract forms (ContractF) as the program opens them: from the main window by their
    /// SysForms rows, behind the licence check; a user picks from the lookups, types and saves.
    /// </summary>
    public class ContractFormsTests
    {
        [Fact]
        public void AContractWithItsRowsIsSaved()
        {
            string subject = "contract " + Guid.NewGuid().ToString("N");
            DataTable header = null, rows = null;
            List<string> boxes = Ui.Run(5301, "ContractF.FrmBaseContract", (data, form) =>
            {
                Ui.Control<SearchBox>(form, "sbVoucherType").Search("قرارداد فروش", true);
                Ui.Control<SearchBox>(form, "sbPerson").Search("رضایی", false);
                Ui.Control<Control>(form, "txtContractSubject").Text = subject;
                var detail = (DataTable)Ui.All(form).OfType<StringGridEX>().First().stringGrid.DataSource;
                DataRow row = detail.NewRow();
                row["ServiceGoodsId"] = 1;
                row["ServiceGoodsDesc"] = "کالای نمونه";
                row["Quantity"] = 2m;
                row["Fee"] = 1500m;
                row["RowMab"] = 3000m;
                detail.Rows.Add(row);
                Ui.Click(form, "btnSave");
                header = Ui.Query(data, "SELECT VoucherHeaderId, VoucherTypeId, PersonId, ContractPersonName, VoucherNumber FROM CntContractHeader WHERE ContractSubject = N'" + subject + "'");
                if (header.Rows.Count == 1)
                    rows = Ui.Query(data, "SELECT ServiceGoodsId, Quantity, RowMab FROM CntContractDetail WHERE VoucherHeaderId = " + header.Rows[0][0]);
            });
            Assert.Empty(boxes);
            Assert.Equal(1, header.Rows.Count);
            Assert.Equal(530003, Convert.ToInt32(header.Rows[0]["VoucherTypeId"]));
            Assert.Equal(2, Convert.ToInt32(header.Rows[0]["PersonId"]));
            Assert.Equal("علی رضایی", header.Rows[0]["ContractPersonName"]);
            Assert.NotEqual(DBNull.Value, header.Rows[0]["VoucherNumber"]);
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal(3000m, Convert.ToDecimal(rows.Rows[0]["RowMab"]));
        }

        [Fact]
        public void AContractsStatusIsChangedWithItsRows()
        {
            int number = new Random().Next(100000, 999999);
            DataTable status = null;
            int contract = 0;
            List<string> boxes = Ui.Run(5302, "ContractF.FrmBaseContract_Status", (data, form) =>
            {
                Ui.Query(data, "INSERT INTO CntContractHeader (VoucherTypeId, VoucherNumber, VoucherDate, PersonId, ContractPersonName, ContractSubject) VALUES (530003, " + number + ", N'1405/01/10', 2, N'علی رضایی', N'status test')");
                contract = Convert.ToInt32(Ui.Query(data, "SELECT VoucherHeaderId FROM CntContractHeader WHERE VoucherNumber = " + number).Rows[0][0]);
                Ui.Query(data, "INSERT INTO CntContractDetail (VoucherHeaderId, ServiceGoodsId, ServiceGoodsCode, ServiceGoodsDesc, Quantity, Fee, RowMab) VALUES (" + contract + ", 1, N'1001', N'کالای نمونه', 3, 100, 300)");
                Ui.Control<SearchBox>(form, "sbContract").Search(number.ToString(), true);
                Ui.Control<SearchBox>(form, "sbStatusType").Search("در حال اجرا", true);
                // An element (a discount of 5 percent by default) is added in the elements' panel: a new row, the element's name typed and found in the panel's list.
                Ui.Query(data, "INSERT INTO ComAddSubElement (AddElementDesc, AddSubCompWay, AddSubType, ElValue) VALUES (N'تخفیف " + number + "', 0, 1, 5)");
                var elements = Ui.Control<AddSubElement>(form, "addSubElementSale").ElementGrid;
                elements.MenuStringGrid.MenuItem_Click(elements.MenuStringGrid.GetMenuItemWithShortKey(Keys.Insert), EventArgs.Empty);
                Ui.Cell(elements, 0, "AddElementDesc", "تخفیف " + number);
                Ui.Click(form, "btnSave");
                status = Ui.Query(data, "SELECT h.StatusTypeId, (SELECT count(*) FROM CntContractDetail d WHERE d.VoucherHeaderId = h.VoucherHeaderId) AS Rows, e.AddElementDesc, e.PercentValue FROM CntContractHeader h "
                    + "LEFT JOIN ComAddElementValue e ON e.HeaderId = h.VoucherHeaderId AND e.SystemKind = 'Cnt' WHERE h.BaseContractHeaderId = " + contract);
                Ui.Query(data, "DELETE FROM ComAddElementValue; DELETE FROM ComAddSubElement WHERE AddElementDesc = N'تخفیف " + number + "'");
            });
            Assert.Empty(boxes);
            Assert.Equal(1, status.Rows.Count);
            Assert.Equal(32001, Convert.ToInt32(status.Rows[0]["StatusTypeId"]));
            Assert.Equal(1, Convert.ToInt32(status.Rows[0]["Rows"]));
            Assert.Equal("تخفیف " + number, status.Rows[0]["AddElementDesc"]);
            Assert.Equal(5m, Convert.ToDecimal(status.Rows[0]["PercentValue"]));
        }
    }
}
