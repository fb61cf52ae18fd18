using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Sale
{
    public class ComAddSubElement : TBaseOperation
    {
        public FieldInfo AddElementID, AddElementDesc, AddSubCompWay, AddSubType, AddSubTypeDesc, ElValue;

        public ComAddSubElement(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComAddSubElement", 0, "AddElementID");
            AddElementID = AddField("AddElementID", typeof(int));
            AddElementDesc = AddField("AddElementDesc", typeof(string));
            AddSubCompWay = AddField("AddSubCompWay", typeof(int));
            AddSubType = AddField("AddSubType", typeof(int));
            AddSubTypeDesc = AddField("AddSubTypeDesc", typeof(string));
            ElValue = AddField("ElValue", typeof(decimal));
        }
    }
}
