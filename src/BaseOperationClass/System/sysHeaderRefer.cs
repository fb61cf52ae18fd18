using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public partial class sysHeaderRefer : TBaseOperation
    {
        public FieldInfo Id, FatherId, VoucherNumber, VoucherTypeDesc, HeaderId, VoucherTypeId, ReferVoucherTypeId, EntityId;

        public sysHeaderRefer(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("sysHeaderRefer", 0, "Id");
            Id = AddField("Id", typeof(int));
            FatherId = AddField("FatherId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(string));
            VoucherTypeDesc = AddField("VoucherTypeDesc", typeof(string));
            HeaderId = AddField("HeaderId", typeof(int));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            ReferVoucherTypeId = AddField("ReferVoucherTypeId", typeof(int));
            EntityId = AddField("EntityId", typeof(int));
            IsBackwardVoucher = AddField("IsBackwardVoucher", typeof(bool));
        }

        /// <summary>
        /// The vouchers that the vouchers HeaderIds (first column; all when null) of entity
        /// EntityId and type VoucherTypeId refer to, as a tree of Id and FatherId.
        /// </summary>
        public DataTable GetHeaderRefer(long SessionId, int EntityId, int VoucherTypeId, int ReferVoucherTypeId, DataTable HeaderIds, bool ByVoucher)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            if (EntityId != 0) mi.Filters.AddManualFilters(this.EntityId, EntityId, Types.FilterInfo.eOperationType.Equal);
            if (VoucherTypeId != 0) mi.Filters.AddManualFilters(this.VoucherTypeId, VoucherTypeId, Types.FilterInfo.eOperationType.Equal);
            if (ReferVoucherTypeId != 0) mi.Filters.AddManualFilters(this.ReferVoucherTypeId, ReferVoucherTypeId, Types.FilterInfo.eOperationType.Equal);
            if (HeaderIds != null && HeaderIds.Columns.Count > 0)
                mi.Filters.AddManualFilters(HeaderId, HeaderIds.Rows.Cast<DataRow>().Select(r => r[0]).ToList(), Types.FilterInfo.eOperationType.In);
            return SelectRows(SessionId, mi);
        }
    }
}
