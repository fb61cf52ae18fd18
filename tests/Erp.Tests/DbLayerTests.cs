using System;
using System.Data;
using OBTERO;
using Xunit;

namespace Erp.Tests
{
    public class DbLayerTests
    {
        [Fact]
        public void SqlHelperMapsClrTypesToSqlTypes()
        {
            Assert.Equal(SqlDbType.Int, SqlHelper.GetDbType(typeof(int?)));
            Assert.Equal(SqlDbType.NVarChar, SqlHelper.GetDbType<string>());
            Assert.Equal(SqlDbType.Money, SqlHelper.GetDbType(typeof(decimal)));
            Assert.Throws<ArgumentException>(() => SqlHelper.GetDbType(typeof(Guid)));
        }
    }
}
