using System;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The detection rules of the voucher types (table SysVoucherTypeDetection): each voucher type
    /// with the detection types (CommonInfo of type cVoucherDetectionType) that it is checked by.
    /// </summary>
    public class SysVoucherTypeDetection : TBaseOperation
    {
        public FieldInfo VoucherTypeDetectionId, VoucherTypeId, VoucherTypeDesc, DetectionTypeId, DetectionTypeDesc;

        public SysVoucherTypeDetection(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysVoucherTypeDetection", 0, "VoucherTypeDetectionId");
            FromClause = "SysVoucherTypeDetection left join ComVoucherType on (ComVoucherType.VoucherTypeID = SysVoucherTypeDetection.VoucherTypeId)"
                + " left join CommonInfo on (CommonInfo.CommonId = SysVoucherTypeDetection.DetectionTypeId)";
            VoucherTypeDetectionId = AddField("VoucherTypeDetectionId", typeof(int));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            VoucherTypeDesc = AddExpressionField("VoucherTypeDesc", "ComVoucherType.VoucherTypeDesc", typeof(string));
            DetectionTypeId = AddField("DetectionTypeId", typeof(int));
            DetectionTypeDesc = AddExpressionField("DetectionTypeDesc", "CommonInfo.CommonDesc", typeof(string));
        }

        /// <summary>Every voucher type's detection rules.</summary>
        public DataTable MainShowAll(long SessionId)
        {
            return MainShow(SessionId);
        }

        /// <summary>The detection rules of voucher type VoucherTypeId.</summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int VoucherTypeId)
        {
            return SelectRows(SessionId, MethodInfo, "SysVoucherTypeDetection.VoucherTypeId = @x0", VoucherTypeId);
        }

        /// <summary>
        /// Writes one rule of voucher type VoucherTypeId, by Mode: 0 adds detection type NewTypeId,
        /// 1 turns its rule of DetectionTypeId into NewTypeId, 2 removes its rule of DetectionTypeId.
        /// RuleVoucherTypeId is the edited row's own voucher type (null for a new row).
        /// </summary>
        public bool MainInsertUpdate(long SessionId, int VoucherTypeId, int? RuleVoucherTypeId, int DetectionTypeId, int NewTypeId, int Mode)
        {
            string sql = Mode == 0 ? "insert into SysVoucherTypeDetection (VoucherTypeId, DetectionTypeId) values (@p0, @p2)"
                : Mode == 1 ? "update SysVoucherTypeDetection set DetectionTypeId = @p2 where VoucherTypeId = @p0 and DetectionTypeId = @p1"
                : "delete from SysVoucherTypeDetection where VoucherTypeId = @p0 and DetectionTypeId = @p1";
            return OpenQuery(SessionId, sql, VoucherTypeId, DetectionTypeId, NewTypeId) != null;
        }
    }
}
