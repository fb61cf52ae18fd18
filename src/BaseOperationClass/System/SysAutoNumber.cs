using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysAutoNumber : TBaseOperation
    {
        public FieldInfo AutoNumberId, Condition, InActive, IsNullValue, IsResetPlace, IsResetYear, MaxLen, VoucherIdentityId, VoucherTypeId, TableId, FieldName, StructureId;

        public SysAutoNumber(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysAutoNumber", 0, "AutoNumberId");
            AutoNumberId = AddField("AutoNumberId", typeof(int));
            Condition = AddField("Condition", typeof(string));
            InActive = AddField("InActive", typeof(bool));
            IsNullValue = AddField("IsNullValue", typeof(bool));
            IsResetPlace = AddField("IsResetPlace", typeof(bool));
            IsResetYear = AddField("IsResetYear", typeof(bool));
            MaxLen = AddField("MaxLen", typeof(int));
            VoucherIdentityId = AddField("VoucherIdentityId", typeof(int));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            TableId = AddField("TableId", typeof(int));
            FieldName = AddField("FieldName", typeof(string));
            StructureId = AddField("StructureId", typeof(int));
        }

        /// <summary>The numbering of field AFieldName of table ATableId, for grouping AStructureId and voucher type AVoucherTypeId when given.</summary>
        public DataTable MainShow(long SessionId, int ATableId, string AFieldName, int? AStructureId, int? AVoucherTypeId)
        {
            return SelectRows(SessionId, null, "SysAutoNumber.TableId = @x0 and SysAutoNumber.FieldName = @x1 and (@x2 = 0 or SysAutoNumber.StructureId = @x2) and (@x3 = 0 or SysAutoNumber.VoucherTypeId = @x3)",
                ATableId, AFieldName ?? "", AStructureId ?? 0, AVoucherTypeId ?? 0);
        }

        /// <summary>Deletes the current numbering, or with All every numbering of its table and field.</summary>
        public bool MainDelete(long SessionId, bool All)
        {
            if (!All) return MainDelete(SessionId);
            DataTable dt = SelectRows(SessionId, null, "SysAutoNumber.TableId = @x0 and SysAutoNumber.FieldName = @x1", TableId.Value, FieldName.Value);
            if (dt == null) return false;
            foreach (DataRow r in dt.Rows)
            {
                SetCurrentRecord(r);
                if (!MainDelete(SessionId)) return false;
            }
            return true;
        }
    }
}
