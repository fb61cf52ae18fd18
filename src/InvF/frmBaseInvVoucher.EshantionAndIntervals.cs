using System;
using System.Data;
using System.Linq;
using BaseOperationClass;
using CustomControls;
using Types;

namespace InvF
{
    public partial class frmBaseInvVoucher
    {
        /// <summary>Shows the rows' free-sample stock columns (all but its id), read-only.</summary>
        protected void SetEshantionStock()
        {
            foreach (ColumnInfo col in DetailGrid.stringGrid.ColInfo.Where(c => c.Name != "EshantionStockID" && c.Name != null && c.Name.Contains("EshantionStock")))
            {
                col.Visable = true;
                col.ReadOnly = true;
            }
        }

        /// <summary>Fills each row's free-sample stock user name (EshantionStockUserName) from its user (EshantionStockUserId), where the rows hold both.</summary>
        protected void FillUserNameForEshantionStock(DataTable Details)
        {
            if (Details == null || !Details.Columns.Contains("EshantionStockUserId") || !Details.Columns.Contains("EshantionStockUserName"))
                return;
            using (var users = new BaseOperationClass.Common.User(FData.MiddleLayer))
                foreach (DataRow row in Details.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r["EshantionStockUserId"] != DBNull.Value))
                {
                    DataTable user = users.SelectRows(FData.SessionId, null, "SyUser.SyUserId = @x0", row["EshantionStockUserId"]);
                    if (user != null && user.Rows.Count > 0)
                        row["EshantionStockUserName"] = user.Rows[0][users.PersonFullName.GridFieldName];
                }
        }

        /// <summary>Row's account and the detail levels it asks for, from the consume center chosen on it; levels it does not ask for are emptied.</summary>
        protected void SetDepartmentInterval(DataRow Row)
        {
            DataTable center = sbConsumeCenter.GetSelectRows();
            if (Row == null || center.Rows.Count == 0)
                return;
            DataRow c = center.Rows[0];
            var d = _Main.Detail;
            Row[d.AccountID.GridFieldName] = c[_ComConsumeCentersInfo.AccountID.GridFieldName];
            foreach (var level in new[] { Tuple.Create(d.HasTafsili, d.TafsiliId, d.DetTafsiliDesc, _ComConsumeCentersInfo.HasTafsili), Tuple.Create(d.HasFifth, d.FifthId, d.FifthDesc, _ComConsumeCentersInfo.HasFifth),
                Tuple.Create(d.HasSixth, d.SixthId, d.SixthDesc, _ComConsumeCentersInfo.HasSixth), Tuple.Create(d.HasSeventh, d.SeventhId, d.SeventhDesc, _ComConsumeCentersInfo.HasSeventh) })
            {
                bool has = c[level.Item4.GridFieldName].ToBoolDBNULL();
                Row[level.Item1.GridFieldName] = has;
                if (!has)
                {
                    Row[level.Item2.GridFieldName] = DBNull.Value;
                    Row[level.Item3.GridFieldName] = DBNull.Value;
                }
            }
        }

        /// <summary>Shows each detail level's column while a row asks for that level.</summary>
        protected void SetInterval_MiddleDet()
        {
            DataTable rows = DetailGrid.stringGrid.DataSource as DataTable;
            if (rows == null)
                return;
            var d = _Main.Detail;
            foreach (var level in new[] { Tuple.Create(d.HasTafsili, d.DetTafsiliDesc), Tuple.Create(d.HasFifth, d.FifthDesc), Tuple.Create(d.HasSixth, d.SixthDesc), Tuple.Create(d.HasSeventh, d.SeventhDesc) })
                DetailGrid.stringGrid[level.Item2.GridFieldName].Visable = rows.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted && r[level.Item1.GridFieldName].ToBoolDBNULL());
        }

        /// <summary>Counts this voucher type's vouchers of year YearId: true when the count ran and found none.</summary>
        protected bool _MainShowCountYearInvoic(int YearId)
        {
            DataTable dt = _Main.SelectRows(FData.SessionId, null, "InvVoucherHeader.YearId = @x0 and InvVoucherHeader.VoucherTypeID = @x1", YearId, sbVoucherType.KeyValue.ToInt(0));
            return dt != null && dt.Rows.Count == 0;
        }
    }
}
