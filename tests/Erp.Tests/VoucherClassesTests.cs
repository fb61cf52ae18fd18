using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseOperationClass.Accounting;
using BaseOperationClass.BuyVoucher;
using BaseOperationClass.Inv;
using BaseOperationClass.Sale;
using BaseOperationClass.InvVoucher;
using BaseOperationClass.SaleVoucher;
using BaseOperationClass.TrhVoucher;
using DataApp;
using Xunit;

namespace Erp.Tests
{
    /// <summary>The rules of the shared voucher and accounting classes, on the SQL Server stand-in.</summary>
    public class VoucherClassesTests
    {
        static int Insert(TData data, BaseOperationClass.TBaseOperation op, params (BaseOperationClass.TBaseOperation.FieldInfo Field, object Value)[] values)
        {
            op.ResetBinding();
            foreach (var v in values) v.Field.Value = v.Value;
            int id = op.MainInsert(data.SessionId);
            Assert.True(id > 0, op.ErrorMessage);
            return id;
        }

        [Fact]
        public void MoeenAccountGivesTheTafsilisAssignedToItAtALevel()
        {
            TData data = Db.Connect();
            var tafsili = new AccTafsili(data.MiddleLayer);
            int person = Insert(data, tafsili, (tafsili.TafsiliCode, "T-901"), (tafsili.TafsiliDesc, "person"), (tafsili.TafsiliLevel, 4));
            int center = Insert(data, tafsili, (tafsili.TafsiliCode, "T-902"), (tafsili.TafsiliDesc, "center"), (tafsili.TafsiliLevel, 5));
            Insert(data, tafsili, (tafsili.TafsiliCode, "T-903"), (tafsili.TafsiliDesc, "other"), (tafsili.TafsiliLevel, 4));
            var assigned = new AccAccountTafsili(data.MiddleLayer);
            Insert(data, assigned, (assigned.AccountId, 9001), (assigned.TafsiliId, person), (assigned.AssigneLevel, 0));
            Insert(data, assigned, (assigned.AccountId, 9001), (assigned.TafsiliId, center), (assigned.AssigneLevel, 1));

            DataTable level0 = assigned.GetAccountTafsiliWithAccountIdLevel(9001, data.SessionId, 0);
            Assert.True(level0 != null, assigned.ErrorMessage);
            Assert.Equal(new[] { "T-901" }, level0.Rows.Cast<DataRow>().Select(r => (string)r["TafsiliCode"]).ToArray());
            Assert.Equal(2, assigned.GetAccountTafsiliWithAccountId(data.SessionId, 9001, null, true).Rows.Count);

            DataTable moeen = tafsili.ShowMoeenTafsili(data.SessionId, 9001, 4, null, null);
            Assert.True(moeen != null, tafsili.ErrorMessage);
            Assert.Equal(new[] { "person" }, moeen.Rows.Cast<DataRow>().Select(r => (string)r["TafsiliDesc"]).ToArray());
        }

        [Fact]
        public void StockOfAGoodsIsItsReceiptsLessItsIssues()
        {
            TData data = Db.Connect();
            var inv = new InvVoucherHeader(data.MiddleLayer);
            int receipt = Insert(data, inv, (inv.VoucherDate, "1402/01/05"), (inv.YearId, 1402), (inv.StockID, 31), (inv.InOutType, 1));
            int issue = Insert(data, inv, (inv.VoucherDate, "1402/01/20"), (inv.YearId, 1402), (inv.StockID, 31), (inv.InOutType, 2));
            int later = Insert(data, inv, (inv.VoucherDate, "1402/03/01"), (inv.YearId, 1402), (inv.StockID, 31), (inv.InOutType, 2));
            var d = inv.Detail;
            Insert(data, d, (d.VoucherHeaderId, receipt), (d.ServiceGoodsID, 801), (d.Quantity, 10m));
            Insert(data, d, (d.VoucherHeaderId, receipt), (d.ServiceGoodsID, 802), (d.Quantity, 4m));
            Insert(data, d, (d.VoucherHeaderId, issue), (d.ServiceGoodsID, 801), (d.Quantity, 3m));
            Insert(data, d, (d.VoucherHeaderId, issue), (d.ServiceGoodsID, 801), (d.Quantity, 5m), (d.IsReserve, true));
            Insert(data, d, (d.VoucherHeaderId, later), (d.ServiceGoodsID, 801), (d.Quantity, 1m));

            DataTable dt = inv.GetCurrentListGoodCount(data.SessionId, 1402, "1402/01/01", "1402/02/01", new List<int> { 801, 802 }, 31, null, false, null);
            Assert.True(dt != null, inv.ErrorMessage);
            var count = dt.Rows.Cast<DataRow>().ToDictionary(r => System.Convert.ToInt32(r["ServiceGoodsID"]), r => System.Convert.ToDecimal(r["GoodsCount"]));
            Assert.Equal(7m, count[801]);
            Assert.Equal(4m, count[802]);
            Assert.Empty(inv.GetCurrentListGoodCount(data.SessionId, 1402, "1402/01/01", "1402/02/01", new List<int> { 801 }, 32, null, false, null).Rows);
        }

        [Fact]
        public void ServiceCostsOfAPurchaseAreSharedAmongItsGoodsByAmount()
        {
            TData data = Db.Connect();
            var buy = new BuyVoucher(data.MiddleLayer);
            int header = Insert(data, buy, (buy.VoucherDate, "1402/04/01"), (buy.YearId, 1402));
            var d = buy.Detail;
            Insert(data, d, (d.BuyHeaderId, header), (d.ServiceGoodsID, 811), (d.Quantity, 2m), (d.Fee, 100m), (d.RowMab, 200m));
            Insert(data, d, (d.BuyHeaderId, header), (d.ServiceGoodsID, 812), (d.Quantity, 1m), (d.Fee, 600m), (d.RowMab, 600m));
            Insert(data, d, (d.BuyHeaderId, header), (d.ServiceId, 813), (d.IsService, true), (d.Quantity, 1m), (d.RowMab, 80m));
            var ids = new DataTable();
            ids.Columns.Add("Id", typeof(int));
            ids.Rows.Add(header);

            Assert.True(buy.DoTashim(data.SessionId, 1, ids, null), buy.ErrorMessage);
            var inv = new InvVoucherHeader(data.MiddleLayer);
            var link = inv.Detail;
            int receipt = Insert(data, inv, (inv.VoucherDate, "1402/04/02"), (inv.YearId, 1402), (inv.StockID, 31), (inv.InOutType, 1));
            Insert(data, link, (link.VoucherHeaderId, receipt), (link.ServiceGoodsID, 811), (link.Quantity, 2m), (link.ReferId, FirstRow(data, header)));
            var selected = new DataTable();
            selected.Columns.Add("Id", typeof(int));
            selected.Rows.Add(receipt);
            string message = "";
            Assert.True(inv.InvRialyBuyFactor(data.SessionId, selected, ref message), message);
            Assert.Equal("1", message);
            DataTable priced = inv.DoAveragePrice(data.SessionId, null, null, 811, true, "1402/12/29", null, "1402/01/01", "1402/12/29", true, 0, null, null, false, null, out bool hasError, out string error);
            Assert.False(hasError, error);
            // 80 of service cost over 200 and 600 of goods: the first row takes 20, 10 a unit.
            Assert.Equal(110m, System.Convert.ToDecimal(priced.Rows[0]["RemainPrice"]));
        }

        [Fact]
        public void FactorLeftToPayIsItsAmountLessTheDocumentsPaidForIt()
        {
            TData data = Db.Connect();
            var sale = new SaleFactor(data.MiddleLayer);
            int paid = Insert(data, sale, (sale.VoucherDate, "1402/05/01"), (sale.TafsiliId, 9101), (sale.VoucherTypeID, 1), (sale.CustomerID, 1));
            int open = Insert(data, sale, (sale.VoucherDate, "1402/05/02"), (sale.TafsiliId, 9101), (sale.VoucherTypeID, 1), (sale.CustomerID, 1));
            var d = sale.Detail;
            Insert(data, d, (d.SaleHeaderID, paid), (d.Quantity, 1m), (d.RowMab, 500m));
            Insert(data, d, (d.SaleHeaderID, open), (d.Quantity, 2m), (d.RowMab, 300m));
            var doc = new TrhReceiveDoc(data.MiddleLayer);
            int received = Insert(data, doc, (doc.VoucherDate, "1402/05/03"), (doc.TafsiliId, 9101), (doc.ReferHeaderId, paid));
            Insert(data, doc.Detail, (doc.Detail.DocumentHeaderID, received), (doc.Detail.Price, 500m), (doc.Detail.DocNum, "C-1"));
            Insert(data, doc.Detail, (doc.Detail.DocumentHeaderID, Insert(data, doc, (doc.TafsiliId, 9101), (doc.ReferHeaderId, open))), (doc.Detail.Price, 120m));

            DataTable left = sale.MainShowTrhPaymentForm(data.SessionId, 0, true, 9101, null, 1, 0, null, 0);
            Assert.True(left != null, sale.ErrorMessage);
            DataRow row = Assert.Single(left.Rows.Cast<DataRow>());
            Assert.Equal(open, (int)row[sale.SaleHeaderID.GridFieldName]);
            Assert.Equal(180m, System.Convert.ToDecimal(row[sale.RemainPayment.GridFieldName]));
            Assert.Equal(2, sale.MainShowTrhPaymentForm(data.SessionId, 1, true, 9101, null, 1, 0, null, 0).Rows.Count);
            DataTable payments = sale.GetFactorPaymentVoucher(data.SessionId, new List<int> { paid }, null, null, null);
            Assert.Equal("C-1", (string)Assert.Single(payments.Rows.Cast<DataRow>())["DocNum"]);
        }

        [Fact]
        public void CustomerOfACrmContactBuysAndItsGoodsAreSummed()
        {
            TData data = Db.Connect();
            var customer = new SaleCustomer(data.MiddleLayer);
            int id = customer.InsertCustomerForCrmInfo(data.SessionId, 0, "Reza", "Karimi");
            Assert.True(id > 0, customer.ErrorMessage);
            DataRow row = Assert.Single(customer.ReturnAdditionalInfo(data.SessionId, id).Rows.Cast<DataRow>());
            Assert.Equal("Reza Karimi", row[customer.PersonFullName.GridFieldName]);
            Assert.DoesNotContain(customer.MainShowSelect_HasFactor(data.SessionId, null).Rows.Cast<DataRow>(), r => (int)r[customer.CustomerID.GridFieldName] == id);

            var sale = new SaleFactor(data.MiddleLayer);
            int factor = Insert(data, sale, (sale.VoucherDate, "1402/06/01"), (sale.CustomerID, id));
            Insert(data, sale.Detail, (sale.Detail.SaleHeaderID, factor), (sale.Detail.ServiceGoodsID, 821), (sale.Detail.Quantity, 2m), (sale.Detail.RowMab, 40m));
            Insert(data, sale.Detail, (sale.Detail.SaleHeaderID, factor), (sale.Detail.ServiceGoodsID, 821), (sale.Detail.Quantity, 3m), (sale.Detail.RowMab, 60m));
            DataRow goods = Assert.Single(customer.ShowFactorCustomerGoods(data.SessionId, id).Rows.Cast<DataRow>());
            Assert.Equal(5m, System.Convert.ToDecimal(goods["Quantity"]));
            Assert.Equal(100m, System.Convert.ToDecimal(goods["RowMab"]));
            Assert.Contains(customer.MainShowSelect_HasFactor(data.SessionId, null).Rows.Cast<DataRow>(), r => (int)r[customer.CustomerID.GridFieldName] == id);
        }

        [Fact]
        public void DetectionsOfAGoodsAreThoseOfItsStockRegisteredByTheDate()
        {
            TData data = Db.Connect();
            var detection = new InvDetection(data.MiddleLayer);
            Insert(data, detection, (detection.ServiceGoodsId, 831), (detection.StockId, 41), (detection.RegDate, "1402/01/10"), (detection.Field1, "SN-1"));
            Insert(data, detection, (detection.ServiceGoodsId, 831), (detection.StockId, 41), (detection.RegDate, "1402/03/10"), (detection.Field1, "SN-2"));
            Insert(data, detection, (detection.ServiceGoodsId, 831), (detection.StockId, 42), (detection.RegDate, "1402/01/10"), (detection.Field1, "SN-3"));
            Insert(data, detection, (detection.ServiceGoodsId, 832), (detection.StockId, 41), (detection.RegDate, "1402/01/10"), (detection.Field1, "SN-4"));

            DataTable dt = detection.InvSelectDetection(data.SessionId, 831, 41, null, "1402/02/01", null, "", false, false);
            Assert.True(dt != null, detection.ErrorMessage);
            Assert.Equal(new[] { "SN-1" }, dt.Rows.Cast<DataRow>().Select(r => (string)r["Field1"]).ToArray());
            Assert.Equal(3, detection.InvSelectDetection(data.SessionId, 831, 0, null, "", null, "", false, false).Rows.Count);
        }

        /// <summary>The key of the first row of purchase AHeaderId, as a receipt's row refers to it.</summary>
        static int FirstRow(TData data, int AHeaderId)
        {
            string message = "";
            DataTable rows = data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "select min(BuyDetailId) from BuyDetail where BuyHeaderId = " + AHeaderId, ref message);
            Assert.True(rows != null, message);
            return System.Convert.ToInt32(rows.Rows[0][0]);
        }
    }
}
