using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysScan : TBaseOperation
    {
        public FieldInfo ScanId, CreateDate, HeaderId, ImageName, Tag;

        public SysScan(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysScan", 0, "ScanId");
            ScanId = AddField("ScanId", typeof(int));
            CreateDate = AddField("CreateDate", typeof(string));
            HeaderId = AddField("HeaderId", typeof(int));
            ImageName = AddField("ImageName", typeof(string));
            Tag = AddField("Tag", typeof(string));
        }
    }
}
