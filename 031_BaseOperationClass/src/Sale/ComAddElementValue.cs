using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Sale
{
    public class ComAddElementValue : TBaseOperation
    {
        public FieldInfo AddElementValueID, AddElementDesc, AddElementID, AddSubCompWay, AddSubType, AddSubTypeDesc, CheckIncludeComputePriority, ComputePriority, CurrencyMab, Mab, ManualDesc, PercentValue;

        public ComAddElementValue(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComAddElementValue", 0, "AddElementValueID");
            AddElementValueID = AddField("AddElementValueID", typeof(int));
            AddElementDesc = AddField("AddElementDesc", typeof(string));
            AddElementID = AddField("AddElementID", typeof(int));
            AddSubCompWay = AddField("AddSubCompWay", typeof(int));
            AddSubType = AddField("AddSubType", typeof(int));
            AddSubTypeDesc = AddField("AddSubTypeDesc", typeof(string));
            CheckIncludeComputePriority = AddField("CheckIncludeComputePriority", typeof(string));
            ComputePriority = AddField("ComputePriority", typeof(int));
            CurrencyMab = AddField("CurrencyMab", typeof(decimal));
            Mab = AddField("Mab", typeof(decimal));
            ManualDesc = AddField("ManualDesc", typeof(string));
            PercentValue = AddField("PercentValue", typeof(decimal));
        }
    }
}
