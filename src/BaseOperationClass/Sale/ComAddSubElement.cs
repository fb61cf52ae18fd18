using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Sale
{
    public class ComAddSubElement : TBaseOperation
    {
        public FieldInfo AddElementID, AddElementDesc, AddSubCompWay, AddSubType, AddSubTypeDesc, ElValue, InActive, IsActive, _IsAddSubBasedSelfAmount,
            SystemID, AccountID, RelatedAccountID, TafsiliID, FifthID, SixthID, SeventhID, IsAvarez, IsValueAdded, EshantionMode;

        /// <summary>Which count of elements a voucher keeps.</summary>
        public enum AddSubCountpKey { SaleCountKey, BuyCountKey, InvCountKey }

        public ComAddSubElement() : this(null)
        {
        }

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
            IsActive = AddExpressionField("IsActive", "(1 - isnull(ComAddSubElement.InActive, 0))", typeof(bool));
            _IsAddSubBasedSelfAmount = AddExpressionField("_IsAddSubBasedSelfAmount", "ComAddSubElement.AddSubCompWay", typeof(int));
            SystemID = AddField("SystemID", typeof(int));
            AccountID = AddField("AccountID", typeof(int));
            RelatedAccountID = AddField("RelatedAccountID", typeof(int));
            TafsiliID = AddField("TafsiliID", typeof(int));
            FifthID = AddField("FifthID", typeof(int));
            SixthID = AddField("SixthID", typeof(int));
            SeventhID = AddField("SeventhID", typeof(int));
            IsAvarez = AddField("IsAvarez", typeof(bool));
            IsValueAdded = AddField("IsValueAdded", typeof(bool));
            EshantionMode = AddField("EshantionMode", typeof(int));
            // An element's columns under the names that the invoices' row-element columns read (frmBaseSale.AddRowMabColumn,
            // frmBaseBuy.AddSubElementColumns): a row element is one computed on the row's own amount (computation way 72002).
            AddExpressionField("elementid", "ComAddSubElement.AddElementID", typeof(int));
            AddExpressionField("ElementDesc", "ComAddSubElement.AddElementDesc", typeof(string));
            AddExpressionField("ordernumber", "cast(null as int)", typeof(int));
            AddExpressionField("AddSubCompWayDesc", "isnull(ComAddSubElement.AddSubTypeDesc, '')", typeof(string));
            AddExpressionField("AddSubComponentWay", "ComAddSubElement.AddSubCompWay", typeof(int));
            AddExpressionField("ElementPlace", "isnull(ComAddSubElement.SystemID, 0)", typeof(int));
            foreach (string name in new[] { "IsRowElement", "_IsRowElement", "RowOnly" })
                AddExpressionField(name, "case when ComAddSubElement.AddSubCompWay = 72002 then 1 else 0 end", typeof(int));
        }

        /// <summary>The active elements that a voucher's rows compute, narrowed by MethodInfo.</summary>
        public DataTable GetRowElements(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            DataTable table = SelectRows(SessionId, MethodInfo, "isnull(ComAddSubElement.InActive, 0) = 0");
            // The purchase forms read the element's id as text (ElementId) beside the sales forms' number (elementid); a select's names ignore case, so it is the table's own column.
            table?.Columns.Add("ElementId", typeof(string), "Convert(elementid, 'System.String')");
            return table;
        }

        /// <summary>The elements that Select (com_Select.MaxSelect's text) picks, kept as MainTable.</summary>
        public DataTable GetSelectManualElement(long SessionId, string Select, PlaceInfo PlaceInfo)
        {
            if (string.IsNullOrEmpty(Select)) return null;
            DataTable dt = OpenQuery(SessionId, Select);
            if (dt != null) FMainTable = dt;
            return dt;
        }

        /// <summary>The elements usable in sales, kept as MainTable.</summary>
        public DataTable GetSelectManualElement_Sale(long SessionId, PlaceInfo PlaceInfo)
        {
            return GetSelectManualElement(SessionId, BaseOperationClass.Common.com_Select.MaxSelect(opeAddElement.IsEnabled + "AND IsForSale = 1" + opeAddElement.GroupBy + opeAddElement.OrderBy), PlaceInfo);
        }

        /// <summary>The elements, for the voucher forms' element panel.</summary>
        public DataTable ShowList(long SessionId)
        {
            return MainShow(SessionId);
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
