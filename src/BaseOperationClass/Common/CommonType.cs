using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>The types of the common values (table Common_Type), each CommonInfo row's CommonTypeId.</summary>
    public class CommonType : TBaseOperation
    {
        public FieldInfo CommonTypeId, CommonTypeDesc;

        public CommonType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("Common_Type", 0, "CT_ID");
            CommonTypeId = AddField("CT_ID", typeof(int));
            CommonTypeId.GridFieldName = "CommonTypeId";
            CommonTypeDesc = AddField("CT_Desc", typeof(string));
            CommonTypeDesc.GridFieldName = "CommonTypeDesc";
        }
    }
}
