using System;
using System.Data;

namespace BaseOperationClass.stf
{
    /// <summary>The salary properties of a commission, with their values.</summary>
    public class StfCommissionProperty : TBaseOperation
    {
        public FieldInfo CommissionPropValueId, CommissionId, SalaryElementPropertyId, PropertyDesc, Value, ValueDesc, PropertyDataType, PropertyType, PlaceId;

        public StfCommissionProperty(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfCommissionProperty", 0, "CommissionPropValueId");
            CommissionPropValueId = AddField("CommissionPropValueId", typeof(int));
            CommissionId = AddField("CommissionId", typeof(int));
            SalaryElementPropertyId = AddField("SalaryElementPropertyId", typeof(int));
            PropertyDesc = AddField("PropertyDesc", typeof(string));
            Value = AddField("Value", typeof(string));
            ValueDesc = AddField("ValueDesc", typeof(string));
            PropertyDataType = AddField("PropertyDataType", typeof(string));
            PropertyType = AddField("PropertyType", typeof(string));
            PlaceId = AddField("PlaceId", typeof(int));
            AddField("IsSelected", typeof(bool));
            AddField("IsDefault", typeof(string));
            AddField("Amount", typeof(string));
            AddField("AuthorityTypeCode", typeof(string));
        }

        /// <summary>The properties of the commission CommissionID.</summary>
        public DataTable GetCommissionProperty(long SessionId, int CommissionID, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "CommissionId = @x0", CommissionID);
        }
    }
}
