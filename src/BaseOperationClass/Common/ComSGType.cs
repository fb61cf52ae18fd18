using System;

namespace BaseOperationClass.Common
{
    /// <summary>The goods and services' types (ServiceGoods.TypeID), over table ComSGType.</summary>
    public class ComSGType : TBaseOperation
    {
        public FieldInfo TypeID, SGTypeDesc, SGTypeDescL, InActive, ServiceGoodsTypeCode;

        public ComSGType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComSGType", 0, "TypeID");
            TypeID = AddField("TypeID", typeof(int));
            SGTypeDesc = AddField("SGTypeDesc", typeof(string));
            SGTypeDescL = AddField("SGTypeDescL", typeof(string));
            InActive = AddField("InActive", typeof(bool));
            ServiceGoodsTypeCode = AddField("ServiceGoodsTypeCode", typeof(string));
        }
    }
}
