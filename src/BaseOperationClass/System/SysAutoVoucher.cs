using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The automatic vouchers (table SysAutoVoucher): a voucher of a destination type made from
    /// each voucher of a source type that meets the source condition, how its analysis is taken,
    /// and the map of its columns (SysAutoVoucherMap).
    /// </summary>
    public class SysAutoVoucher : TBaseOperation
    {
        public FieldInfo AutoVoucherId, PlaceId;
        public FieldInfo SourceVoucherTypeId, SourceVoucherTypeDesc, DestVoucherTypeId, DestVoucherTypeDesc, SourceCondition, InActive, IsByAnalyze, AnalyzeType,
            NoVoucherWithotAnalyze, UseEndAnalyze, InsertRls, Priority1, Priority2, Priority3, Priority4, Priority5, Priority6, AdditionalOption, IsCustomText, CustomText;

        public SysAutoVoucher(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysAutoVoucher", 0, "AutoVoucherId");
            AutoVoucherId = AddField("AutoVoucherId", typeof(int));
            PlaceId = AddField("PlaceId", typeof(int));
            FromClause = "SysAutoVoucher left join ComVoucherType s on (s.VoucherTypeId = SysAutoVoucher.SourceVoucherTypeId)"
                + " left join ComVoucherType d on (d.VoucherTypeId = SysAutoVoucher.DestVoucherTypeId)";
            SourceVoucherTypeId = AddField("SourceVoucherTypeId", typeof(int));
            SourceVoucherTypeDesc = AddExpressionField("SourceVoucherTypeDesc", "s.VoucherTypeDesc", typeof(string));
            DestVoucherTypeId = AddField("DestVoucherTypeId", typeof(int));
            DestVoucherTypeDesc = AddExpressionField("DestVoucherTypeDesc", "d.VoucherTypeDesc", typeof(string));
            SourceCondition = AddField("SourceCondition", typeof(string));
            InActive = AddField("InActive", typeof(bool));
            IsByAnalyze = AddField("IsByAnalyze", typeof(bool));
            AnalyzeType = AddField("AnalyzeType", typeof(int));
            NoVoucherWithotAnalyze = AddField("NoVoucherWithotAnalyze", typeof(int));
            UseEndAnalyze = AddField("UseEndAnalyze", typeof(bool));
            InsertRls = AddField("InsertRls", typeof(int));
            Priority1 = AddField("Priority1", typeof(int));
            Priority2 = AddField("Priority2", typeof(int));
            Priority3 = AddField("Priority3", typeof(int));
            Priority4 = AddField("Priority4", typeof(int));
            Priority5 = AddField("Priority5", typeof(int));
            Priority6 = AddField("Priority6", typeof(int));
            AdditionalOption = AddField("AdditionalOption", typeof(bool));
            IsCustomText = AddField("IsCustomText", typeof(bool));
            CustomText = AddField("CustomText", typeof(string));
        }

        /// <summary>
        /// Stores the automatic voucher from type ASourceTypeId to ADestTypeId (again, when one
        /// stands for the pair) with its settings and the analysis priorities AP1 to AP6, and puts
        /// the rows of AMap as its column map (SysAutoVoucherMap) in place of the earlier ones.
        /// </summary>
        public bool InsertUpdateAutoVoucher(long SessionId, int ASourceTypeId, int ADestTypeId, string ACondition, bool AInActive, bool AIsByAnalyze, int AAnalyzeType,
            bool ANoVoucherWithoutAnalyze, bool AUseEndAnalyze, bool AInsertRls, DataTable AMap, int AP1, int AP2, int AP3, int AP4, int AP5, int AP6,
            bool AAdditionalOption, bool AIsCustomText, string ACustomText)
        {
            DataTable dt = OpenQuery(SessionId, "select AutoVoucherId from SysAutoVoucher where SourceVoucherTypeId = @p0 and DestVoucherTypeId = @p1", ASourceTypeId, ADestTypeId);
            if (dt == null) return false;
            AutoVoucherId.Value = dt.Rows.Count > 0 ? dt.Rows[0][0] : null;
            SourceVoucherTypeId.Value = ASourceTypeId; DestVoucherTypeId.Value = ADestTypeId; SourceCondition.Value = ACondition; InActive.Value = AInActive;
            IsByAnalyze.Value = AIsByAnalyze; AnalyzeType.Value = AAnalyzeType; NoVoucherWithotAnalyze.Value = ANoVoucherWithoutAnalyze ? 1 : 0;
            UseEndAnalyze.Value = AUseEndAnalyze; InsertRls.Value = AInsertRls ? 1 : 0;
            Priority1.Value = AP1; Priority2.Value = AP2; Priority3.Value = AP3; Priority4.Value = AP4; Priority5.Value = AP5; Priority6.Value = AP6;
            AdditionalOption.Value = AAdditionalOption; IsCustomText.Value = AIsCustomText; CustomText.Value = ACustomText;
            int id;
            if (AutoVoucherId.IsNull) { id = MainInsert(SessionId); if (id == 0) return false; }
            else { id = Convert.ToInt32(AutoVoucherId.Value); if (!MainUpdate(SessionId)) return false; }
            if (OpenQuery(SessionId, "delete from SysAutoVoucherMap where AutoVoucherId = @p0", id) == null) return false;
            var columns = new List<DataColumn>();
            foreach (DataColumn c in AMap.Columns)
                if (!c.ColumnName.Equals("AutoVoucherId", StringComparison.OrdinalIgnoreCase) && !c.ColumnName.Equals("AutoVoucherMapId", StringComparison.OrdinalIgnoreCase))
                    columns.Add(c);
            string sql = "insert into SysAutoVoucherMap (AutoVoucherId" + string.Concat(columns.ConvertAll(c => ", [" + c.ColumnName + "]"))
                + ") values (@p0" + string.Concat(columns.ConvertAll(c => ", @p" + (columns.IndexOf(c) + 1))) + ")";
            foreach (DataRow r in AMap.Rows)
            {
                var values = new List<object> { id };
                values.AddRange(columns.ConvertAll(c => r[c]));
                if (OpenQuery(SessionId, sql, values.ToArray()) == null) return false;
            }
            return true;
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
