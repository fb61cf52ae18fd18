using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The goods properties and their values (table ComProperty): a value names its property in
    /// PropertyRef; a property's type (PropetyTypeId: text, whole or decimal number) says how
    /// its values are typed.
    /// </summary>
    public class ComProperty : TBaseOperation
    {
        public FieldInfo PropertyId, FieldName, PropertyDesc, PropertyLDesc, PropertyRef, PropetyTypeId, PropetyValue, CommonTypeDesc;

        public ComProperty(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComProperty", 0, "PropertyId");
            PropertyId = AddField("PropertyId", typeof(int));
            FieldName = AddField("FieldName", typeof(string));
            PropertyDesc = AddField("PropertyDesc", typeof(string));
            PropertyLDesc = AddField("PropertyLDesc", typeof(string));
            PropertyRef = AddField("PropertyRef", typeof(int));
            PropetyTypeId = AddField("PropetyTypeId", typeof(int));
            PropetyValue = AddField("PropetyValue", typeof(string));
            CommonTypeDesc = AddExpressionField("CommonTypeDesc", "(select P.PropertyDesc from ComProperty P where P.PropertyId = ComProperty.PropertyRef)", typeof(string));
        }

        /// <summary>The property whose values lookup LookupId lists: the property LookupId, or the one it refers to (PropertyRef); 0 when there is none.</summary>
        public int GetLookup(long SessionId, int LookupId)
        {
            DataTable dt = SelectRows(SessionId, null, "ComProperty.PropertyId = @x0", LookupId);
            if (dt == null || dt.Rows.Count == 0) return 0;
            object r = dt.Rows[0][PropertyRef.GridFieldName];
            return r == DBNull.Value ? LookupId : Convert.ToInt32(r);
        }

        /// <summary>
        /// The values of the property named PropertyName (its PropertyLDesc) of type TypeId that
        /// goods ServiceGoodsId has (ComGoodsPropery); all the property's values when the goods
        /// has none of them.
        /// </summary>
        public DataTable GetPropertyValues(long SessionId, int TypeId, int ServiceGoodsId, string PropertyName)
        {
            return SelectRows(SessionId, null, "ComProperty.PropertyRef in (select P.PropertyId from ComProperty P where P.PropertyLDesc = @x0 and P.PropetyTypeId = @x1)"
                + " and (not exists (select 1 from ComGoodsPropery G join ComProperty V on (V.PropertyId = G.PropertyId) where G.ServiceGoodsId = @x2 and V.PropertyRef = ComProperty.PropertyRef)"
                + " or exists (select 1 from ComGoodsPropery G where G.ServiceGoodsId = @x2 and G.PropertyId = ComProperty.PropertyId))", PropertyName, TypeId, ServiceGoodsId);
        }
    }
}
