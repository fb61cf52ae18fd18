namespace BaseOperationClass.Common
{
    /// <summary>The selects of the added and subtracted elements (discounts, taxes, ...) that their lookups run.</summary>
    public static class com_Select
    {
        /// <summary>The select of the elements that Condition (SQL with its grouping and order) picks.</summary>
        public static string MaxSelect(string Condition)
        {
            return "select ComAddSubElement.AddElementID, ComAddSubElement.AddElementDesc, ComAddSubElement.AddSubType, ComAddSubElement.AddSubTypeDesc,"
                + " ComAddSubElement.AddSubCompWay, ComAddSubElement.ElValue from ComAddSubElement where " + Condition;
        }
    }
}
