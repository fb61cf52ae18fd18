using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComSGGroup : TBaseOperation
    {
        public FieldInfo SGGroupId, SGGroupCode, SGGroupDesc, SGGroupDescL, PricingMethod, PricingMethodDesc, NoCheckGoodsCount, InActive;

        public ComSGGroup(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComSGGroup", 0, "SGGroupId");
            SGGroupId = AddField("SGGroupId", typeof(int));
            SGGroupCode = AddField("SGGroupCode", typeof(string));
            SGGroupDesc = AddField("SGGroupDesc", typeof(string));
            SGGroupDescL = AddField("SGGroupDescL", typeof(string));
            PricingMethod = AddField("PricingMethod", typeof(int));
            PricingMethodDesc = AddExpressionField("PricingMethodDesc", "(select CommonDesc from CommonInfo where CommonInfo.CommonId = ComSGGroup.PricingMethod)", typeof(string));
            NoCheckGoodsCount = AddField("NoCheckGoodsCount", typeof(bool));
            InActive = AddField("InActive", typeof(bool));
        }
    }
}
