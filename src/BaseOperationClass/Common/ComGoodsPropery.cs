using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>The properties (CommonInfo rows) that each goods has (table ComGoodsPropery).</summary>
    public class ComGoodsPropery : TBaseOperation
    {
        public FieldInfo GoodsProperyId, ServiceGoodsId, PropertyId, PropertyDesc, GoodsRelatedHeaderId;

        public ComGoodsPropery(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComGoodsPropery", 0, "GoodsProperyId");
            FromClause = "ComGoodsPropery join CommonInfo on (CommonInfo.CommonId = ComGoodsPropery.PropertyId)";
            GoodsProperyId = AddField("GoodsProperyId", typeof(int));
            ServiceGoodsId = AddField("ServiceGoodsId", typeof(int));
            PropertyId = AddField("PropertyId", typeof(int));
            PropertyDesc = AddExpressionField("PropertyDesc", "CommonInfo.CommonDesc", typeof(string));
            // The header of the property's value: the property that it is a value of (its CommonTagInt).
            GoodsRelatedHeaderId = AddExpressionField("GoodsRelatedHeaderId", "CommonInfo.CommonTagInt", typeof(int));
        }

        /// <summary>The properties of goods GoodsId, narrowed by MethodInfo (which may name CommonInfo's columns).</summary>
        public DataTable ShowGoodsProperty(long SessionId, int GoodsId, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo, "ComGoodsPropery.ServiceGoodsId = @x0", GoodsId);
        }
    }
}
