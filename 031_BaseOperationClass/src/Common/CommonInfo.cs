using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class CommonInfo : TBaseOperation
    {
        public FieldInfo CommonId, CommonDesc, CommonTypeId;

        public CommonInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("CommonInfo", 0, "CommonId");
            CommonId = AddField("CommonId", typeof(int));
            CommonDesc = AddField("CommonDesc", typeof(string));
            CommonTypeId = AddField("CommonTypeId", typeof(int));
        }

        public enum TCommonType { All }

        public CommonInfo(MHMiddle.TMiddleLayer MiddleLayer, TCommonType CommonType) : this(MiddleLayer)
        {
        }

        /// <summary>The common values of type CommonTypeId, kept as MainTable.</summary>
        public DataTable MainShowForThisType(long SessionId, int CommonTypeId)
        {
            return SelectRows(SessionId, null, "CommonInfo.CommonTypeId = @x0", CommonTypeId);
        }
    }
}
