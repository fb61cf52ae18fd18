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
    }
}
