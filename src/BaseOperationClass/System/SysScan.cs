using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysScan : TBaseOperation
    {
        public FieldInfo ScanId, CreateDate, HeaderId, ImageName, Tag, TableId, ScanImage;

        public SysScan(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysScan", 0, "ScanId");
            ScanId = AddField("ScanId", typeof(int));
            CreateDate = AddField("CreateDate", typeof(string));
            HeaderId = AddField("HeaderId", typeof(int));
            ImageName = AddField("ImageName", typeof(string));
            Tag = AddField("Tag", typeof(string));
            TableId = AddField("TableId", typeof(int));
            ScanImage = AddField("ScanImage", typeof(byte[]));
        }

        /// <summary>The columns of the scans' table that forms read by name.</summary>
        public static class SysScanTable
        {
            public static readonly FieldInfo ScanImage = new FieldInfo(null, "SysScan", "ScanImage", typeof(byte[]));
        }

        /// <summary>
        /// The scans of record HeaderId of table TableId (either may be null for any), or the scans
        /// ScanIds; only those with tag Tag unless it is 0 or null.
        /// </summary>
        public DataTable MainShow(long SessionId, int? AScanId, int? ATableId, int? AHeaderId, int? ATag, List<object> ScanIds = null, int From = 0, int Count = 0)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            if (AScanId.HasValue && AScanId.Value > 0) mi.Filters.AddManualFilters(ScanId, AScanId.Value, Types.FilterInfo.eOperationType.Equal);
            if (ATableId.HasValue) mi.Filters.AddManualFilters(TableId, ATableId.Value, Types.FilterInfo.eOperationType.Equal);
            if (AHeaderId.HasValue) mi.Filters.AddManualFilters(HeaderId, AHeaderId.Value, Types.FilterInfo.eOperationType.Equal);
            if (ATag.HasValue && ATag.Value != 0) mi.Filters.AddManualFilters(Tag, ATag.Value, Types.FilterInfo.eOperationType.Equal);
            if (ScanIds != null) mi.Filters.AddManualFilters(ScanId, ScanIds, Types.FilterInfo.eOperationType.In);
            return SelectRows(SessionId, mi);
        }

        /// <summary>Stores Image as a scan of the current record's table and header; the new id, 0 on failure.</summary>
        public int MainInsert(long SessionId, byte[] Image)
        {
            ScanImage.Value = Image;
            ScanId.Value = null;
            return MainInsert(SessionId);
        }
    }
}
