using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysVoucherControl : TBaseOperation
    {
        public FieldInfo VoucherControlId, ControlDesc, DoDate, DoTypeId, DoUserId, FI_EntityId, VoucherHeaderId, VoucherStatId;

        public SysVoucherControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysVoucherControl", 0, "VoucherControlId");
            OrderBy = "SysVoucherControl.VoucherControlId";
            VoucherControlId = AddField("VoucherControlId", typeof(int));
            ControlDesc = AddField("ControlDesc", typeof(string));
            DoDate = AddField("DoDate", typeof(string));
            DoTypeId = AddField("DoTypeId", typeof(int));
            DoUserId = AddField("DoUserId", typeof(int));
            FI_EntityId = AddField("FI_EntityId", typeof(int));
            VoucherHeaderId = AddField("VoucherHeaderId", typeof(int));
            VoucherStatId = AddField("VoucherStatId", typeof(int));
        }

        /// <summary>The controls of voucher AVoucherHeaderId of entity EntityId, oldest first.</summary>
        public DataTable ShowForThisVoucher(long SessionId, int AVoucherHeaderId, int EntityId, int TableId)
        {
            return SelectRows(SessionId, null, "SysVoucherControl.VoucherHeaderId = @x0 and SysVoucherControl.FI_EntityId = @x1", AVoucherHeaderId, EntityId);
        }

        /// <summary>The last control of voucher AVoucherHeaderId, of state AVoucherStatId unless 0.</summary>
        public DataTable GetLastVoucherControl(long SessionId, int AVoucherHeaderId, int AVoucherStatId)
        {
            DataTable dt = SelectRows(SessionId, null, "SysVoucherControl.VoucherHeaderId = @x0 and (@x1 = 0 or SysVoucherControl.VoucherStatId = @x1)", AVoucherHeaderId, AVoucherStatId);
            return Last(dt);
        }

        /// <summary>The last control of record ValueKey of entity EntityId (its control Id when not 0).</summary>
        public DataTable GetLastVoucherControl(long SessionId, int EntityId, int ValueKey, int Id, bool Unused)
        {
            DataTable dt = SelectRows(SessionId, null, "SysVoucherControl.FI_EntityId = @x0 and SysVoucherControl.VoucherHeaderId = @x1 and (@x2 = 0 or SysVoucherControl.VoucherControlId = @x2)", EntityId, ValueKey, Id);
            return Last(dt);
        }

        private static DataTable Last(DataTable dt)
        {
            if (dt == null || dt.Rows.Count <= 1) return dt;
            DataTable last = dt.Clone();
            last.ImportRow(dt.Rows[dt.Rows.Count - 1]);
            return last;
        }
    }
}
