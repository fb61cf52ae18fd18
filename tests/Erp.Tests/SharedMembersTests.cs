using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using BaseOperationClass.SaleVoucher;
using DataApp;
using MHMiddle;
using Types;
using Xunit;

namespace Erp.Tests
{
    /// <summary>The shared members that the left-out form parts call, on the SQL Server stand-in.</summary>
    public class SharedMembersTests
    {
        static TData Session()
        {
            TData data = Db.Connect();
            data.MiddleLayer.GetSession(data.SessionId).SetUserInfo(1, 0, 1);
            return data;
        }

        static void Exec(TData data, string sql)
        {
            using (DbConnection con = data.MiddleLayer.GetSession(data.SessionId).CreateConnection())
            {
                con.Open();
                using (DbCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void SaleRaasDateWeighsTheVouchersRemainingAmountsByDayOrByMonth()
        {
            TData data = Session();
            Exec(data, "insert into SaleHeader (SaleHeaderID, VoucherNumber, VoucherDate, TafsiliId) values (9301, 1, '1403/01/01', 9300), (9302, 2, '1403/02/10', 9300);"
                + " insert into SaleDetail (SaleHeaderID, RowMab) values (9301, 100), (9302, 400);"
                + " insert into TrhDocumentHeader (DocumentHeaderID, ReferHeaderId) values (9303, 9302);"
                + " insert into TrhDocumentDetail (DocumentHeaderID, Price) values (9303, 100)");
            var sale = new SaleVoucher(data.MiddleLayer);
            List<DataRow> rows = sale.MainShowTrhPaymentForm(data.SessionId, 1, true, 9300, null, 1, 0, null, 0).Rows.Cast<DataRow>().ToList();
            Assert.Equal(2, rows.Count);
            DateTime source = new DateTime(2024, 3, 20); // 1403/01/01

            // 100 due at day 0 and 300 still to pay at day 40: (300 * 40) / 400 = 30 days.
            List<object> daily = CommonTask.CalcSaleRaasDate(source, rows, "0");
            Assert.Equal(30, daily[0]);
            Assert.Equal(source.AddDays(30), daily[1]);

            // By month: Farvardin and Ordibehesht, (300 * 1) / 400 rounds to one month, 1403/02/01.
            List<object> monthly = CommonTask.CalcSaleRaasDate(source, rows, "1");
            Assert.Equal(31, monthly[0]);
            Assert.Equal(source.AddDays(31), monthly[1]);
        }

        [Fact]
        public void UserFiltersOfAGridAreJoinedToTheManualFilters()
        {
            TData data = Session();
            Exec(data, "insert into SysUserVisualFilters (UserId, FormId, GridView, FilterName, ItemName, OpType, Value1, Value2) values"
                + " (1, 9300, 'Visual_MorePeopleR', 'Mine', 'StaffCode', " + (int)FilterInfo.eOperationType.Between + ", '10', '20'),"
                + " (2, 9300, 'Visual_MorePeopleR', 'Other', 'StaffCode', " + (int)FilterInfo.eOperationType.Equal + ", '99', null),"
                + " (1, 9300, 'Visual_MorePeopleA', 'Mine', 'StaffCode', " + (int)FilterInfo.eOperationType.Equal + ", '77', null)");
            try
            {
            var filters = new Filters(data.MiddleLayer);
            filters.GetUserFilters(data.SessionId, "Visual_MorePeopleR");
            filters.AddManualFilters("StaffLName", "Ahmadi", FilterInfo.eOperationType.Equal);
            Assert.Single(filters.GetManualFilters());

            filters.JoinWithManualFilters(out string condition);
            Assert.Equal(2, filters.GetManualFilters().Count);
            FilterInfo saved = filters.GetManualFilters()[1];
            Assert.Equal("StaffCode", saved.FilterName);
            Assert.Equal(FilterInfo.eOperationType.Between, saved.OperationType);
            Assert.Equal(new object[] { "10", "20" }, saved.Values);
            Assert.Contains("N'Ahmadi'", condition);
            Assert.Contains("StaffCode", condition);
            Assert.DoesNotContain("99", condition);
            Assert.DoesNotContain("77", condition);
            }
            finally
            {
                // The saved filters are the seeded user's: other forms' filter bars would read them too.
                Exec(data, "delete from SysUserVisualFilters where FormId = 9300");
            }
        }
    }
}
