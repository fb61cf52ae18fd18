using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Sale
{
    public class ComAddSubElement : TBaseOperation
    {
        public FieldInfo AddElementID, AddElementDesc, AddSubCompWay, AddSubType, AddSubTypeDesc, ElValue, InActive;

        public ComAddSubElement(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComAddSubElement", 0, "AddElementID");
            AddElementID = AddField("AddElementID", typeof(int));
            AddElementDesc = AddField("AddElementDesc", typeof(string));
            AddSubCompWay = AddField("AddSubCompWay", typeof(int));
            AddSubType = AddField("AddSubType", typeof(int));
            AddSubTypeDesc = AddField("AddSubTypeDesc", typeof(string));
            ElValue = AddField("ElValue", typeof(decimal));
            InActive = AddField("InActive", typeof(bool));
        }

        /// <summary>The elements that Select (com_Select.MaxSelect's text) picks, kept as MainTable.</summary>
        public DataTable GetSelectManualElement(long SessionId, string Select, PlaceInfo PlaceInfo)
        {
            if (string.IsNullOrEmpty(Select)) return null;
            DataTable dt = OpenQuery(SessionId, Select);
            if (dt != null) FMainTable = dt;
            return dt;
        }
    }

    /// <summary>The parts of the elements' select that the lookups join: the usable elements, their grouping and order.</summary>
    public static class opeAddElement
    {
        public const string IsEnabled = "isnull(ComAddSubElement.InActive, 0) = 0 ";
        public const string GroupBy = "";
        public const string OrderBy = " order by ComAddSubElement.AddElementDesc";
    }
}
