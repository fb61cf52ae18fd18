using System.Data;
using System.Linq;
using BaseOperationClass;
using BaseOperationClass.System;
using DataApp;
using Types;
using Xunit;

namespace Erp.Tests
{
    /// <summary>BaseOperationClass entities on the SQL Server stand-in, through the middle layer as the start builds it.</summary>
    public class OperationTests
    {
        static string[] FormNames(TData data, SysFormLog log, TBaseOperation.TMethodInfo info)
        {
            DataTable rows = log.MainShow(data.SessionId, info);
            Assert.True(rows != null, log.ErrorMessage);
            return rows.Rows.Cast<DataRow>().Select(r => (string)r["FormName"]).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void FiltersSelectTheRowsTheySay()
        {
            TData data = Db.Connect();
            var log = new SysFormLog(data.MiddleLayer);
            Assert.True(log.MainInsert(data.SessionId, 701, "a", "frmGoods", "1402/01/01") > 0, log.ErrorMessage);
            Assert.True(log.MainInsert(data.SessionId, 701, "b", "frmPerson", "1402/01/15") > 0, log.ErrorMessage);
            Assert.True(log.MainInsert(data.SessionId, 701, "c", "frmGoodsType", "1402/02/01") > 0, log.ErrorMessage);

            var info = new TBaseOperation.TMethodInfo(data.MiddleLayer);
            info.Filters.AddManualFilters(log.UserId, 701, FilterInfo.eOperationType.Equal);
            Assert.Equal(new[] { "frmGoods", "frmGoodsType", "frmPerson" }, FormNames(data, log, info));

            info.Filters.AddManualFilters(log.FormName, "Goods", FilterInfo.eOperationType.Like);
            Assert.Equal(new[] { "frmGoods", "frmGoodsType" }, FormNames(data, log, info));

            info.Filters.DeleteManualFilter(log.FormName);
            info.Filters.AddManualTupleFilters(log.LogDate, FilterInfo.eOperationType.Between, "1402/01/10", "1402/02/10");
            Assert.Equal(new[] { "frmGoodsType", "frmPerson" }, FormNames(data, log, info));
        }

        [Fact]
        public void RecordIsInsertedUpdatedAndDeleted()
        {
            TData data = Db.Connect();
            var log = new SysFormLog(data.MiddleLayer);
            int id = log.MainInsert(data.SessionId, 702, "caption", "frmBank", "1402/03/01");
            Assert.True(id > 0, log.ErrorMessage);

            var info = new TBaseOperation.TMethodInfo(data.MiddleLayer);
            info.Filters.AddManualFilters(log.UserId, 702, FilterInfo.eOperationType.Equal);
            log.FormName.Value = "frmBankAccount";
            Assert.True(log.MainUpdate(data.SessionId), log.ErrorMessage);
            Assert.Equal(new[] { "frmBankAccount" }, FormNames(data, log, info));

            Assert.True(log.MainDelete(data.SessionId), log.ErrorMessage);
            Assert.Empty(FormNames(data, log, info));
        }

        [Fact]
        public void UserFormsAreTheFormsTheUserMaySee()
        {
            TData data = Db.Connect();
            var forms = new SysForms(data.MiddleLayer);
            DataTable mine = forms.GetUserForms(data.SessionId, 1, false, null);
            DataTable seen = data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "SELECT FormId FROM SysUserAccess WHERE UserId = 1 AND CanSee = 1 ORDER BY FormId", out string err);
            Assert.Equal(seen.Rows.Cast<DataRow>().Select(r => (int)r[0]), mine.Rows.Cast<DataRow>().Select(r => (int)r["FormId"]).OrderBy(i => i));
            Assert.Equal(0, forms.GetUserForms(data.SessionId, 2, false, null).Rows.Count);
        }
    }
}
