using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The properties of the goods' related headers (table ComGoodsRelatedHeaderProperty): each a
    /// goods property (the CommonInfo code of type GoodsProperty, PropertyId) of header GoodsRelatedHeaderId.
    /// </summary>
    public class ComGoodsRelatedHeaderProperty : TBaseOperation
    {
        public FieldInfo GoodsRelatedHeaderPropertyId, GoodsRelatedHeaderId, PropertyId, CommonCode, PropertyDesc;

        public ComGoodsRelatedHeaderProperty(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComGoodsRelatedHeaderProperty", 0, "GoodsRelatedHeaderPropertyId");
            GoodsRelatedHeaderPropertyId = AddField("GoodsRelatedHeaderPropertyId", typeof(int));
            GoodsRelatedHeaderId = AddField("GoodsRelatedHeaderId", typeof(int));
            PropertyId = AddField("PropertyId", typeof(int));
            CommonCode = AddExpressionField("CommonCode", "ComGoodsRelatedHeaderProperty.PropertyId", typeof(int));
            PropertyDesc = AddExpressionField("PropertyDesc", "cast((select C.CommonDesc from CommonInfo C where C.CommonTypeId = "
                + (int)CommonInfo.TCommonType.GoodsProperty + " and C.CommonCode = cast(ComGoodsRelatedHeaderProperty.PropertyId as nvarchar(50))) as nvarchar(200))", typeof(string), "خاصیت");
        }

        /// <summary>The properties of header HeaderId, as MainTable.</summary>
        public DataTable MainShow(long SessionId, int HeaderId)
        {
            return SelectRows(SessionId, null, "ComGoodsRelatedHeaderProperty.GoodsRelatedHeaderId = @x0", HeaderId);
        }

        /// <summary>Takes the properties whose ids stand second in Ids' rows off header HeaderId (Delete), or adds them to it; false when it fails.</summary>
        public bool InsertDeleteProperty(long SessionId, int HeaderId, DataTable Ids, bool Delete)
        {
            foreach (DataRow row in Ids.Rows)
                if (OpenQuery(SessionId, Delete ? "delete from ComGoodsRelatedHeaderProperty where GoodsRelatedHeaderId = @p0 and PropertyId = @p1"
                    : "insert into ComGoodsRelatedHeaderProperty (GoodsRelatedHeaderId, PropertyId) values (@p0, @p1)", HeaderId, row[1]) == null)
                    return false;
            return true;
        }
    }
}
