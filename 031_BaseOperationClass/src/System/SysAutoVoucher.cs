using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysAutoVoucher : TBaseOperation
    {
        public FieldInfo AutoVoucherId, PlaceId;

        public SysAutoVoucher(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysAutoVoucher", 0, "AutoVoucherId");
            AutoVoucherId = AddField("AutoVoucherId", typeof(int));
            PlaceId = AddField("PlaceId", typeof(int));
        }

        /// <summary>Copies the automatic vouchers AutoVoucherIds to place APlaceId.</summary>
        public bool CopyToPlaceAutoVoucher(long SessionId, int APlaceId, List<object> AutoVoucherIds)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters(AutoVoucherId, AutoVoucherIds, Types.FilterInfo.eOperationType.In);
            DataTable dt = SelectRows(SessionId, mi);
            if (dt == null) return false;
            foreach (DataRow r in dt.Rows)
            {
                SetCurrentRecord(r);
                AutoVoucherId.Value = null;
                PlaceId.Value = APlaceId;
                if (MainInsert(SessionId) == 0) return false;
            }
            return true;
        }
    }
}
