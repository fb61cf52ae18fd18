using System.Collections.Generic;

namespace Types
{
    /// <summary>
    /// One filter condition of a list or report: the field, the comparison and its values.
    /// </summary>
    public class FilterInfo
    {
        public string FilterName { get; set; }
        public List<object> Values { get; set; }
        public eOperationType OperationType { get; set; }
        /// <summary>The field compared: the filter's name.</summary>
        public string Left { get { return FilterName; } set { FilterName = value; } }
        /// <summary>The value compared with: the filter's one value.</summary>
        public object Right { get { return Values != null && Values.Count > 0 ? Values[0] : null; } set { Values = new List<object> { value }; } }
        public eOperationType Operation { get { return OperationType; } set { OperationType = value; } }
        /// <summary>With IgnoreCompare, an empty value leaves the filter out.</summary>
        public eEmptyOperationType EmptyOperation { get; set; }
        /// <summary>The group the caller puts the filter in; all filters are joined by AND.</summary>
        public int FilterGroup { get; set; }

        public enum eFilterOperationType
        {
            Equals,
            Equality,
            MoreThan
        }

        public enum eFilterAndOr
        {
            And,
            Or
        }

        /// <summary>Filters that stand for a value of the session, such as its financial year.</summary>
        public enum eType
        {
            Year
        }

        /// <summary>What an empty filter value does: compares with empty, or leaves the filter out.</summary>
        public enum eEmptyOperationType
        {
            Compare,
            IgnoreCompare
        }

        /// <summary>The comparison; the files name the same one in several ways.</summary>
        public enum eOperationType
        {
            Equal, Equals, EqualTo, Eq, EQ, EQUAL, equal, eEQ, eoEqual, fEqual, otEqual, OpEqual, _Equal,
            Equil, Egnatel, EqualSign, IDEqual, OT_Equals, FilterInfo_Equal, OtherEqual, MustEqual, BlockEqual,
            ftEqualString, EqualForAnotherTable, AutoKey, Is, NotEqual, NotEquals, NotEqualTo, NotEquil,
            Greater, BiggerAndEqual, OpEqualOrGreater, EqualMoreEqual_String, Like, Similar, LikeSTART, StringOperation,
            NotSimilar, Between, betWeen, _Between, BetweenAnd, InDiapason, GreatAndLessEqual_BetweenNear_Equal,
            ltgteq, NotInDiapason, In, IN, _In, OpIn, InList, InIntegerList, InNumber, InSqlList, FilterInfo_In,
            OprTypeIn, OTFilterList, NotIn, NotIN, RightNotIn, Except, IsNull, Custom, Manual, FixedFilter,
            NonConditional, Comparison, Select, Reports, IsCurrentActiveFrom, And, AND, Add, EqualOr, none, eoIn, eoLargerEqual, eoBetween, Numeric
        }

        /// <summary>The conditions Given joined with a method info's own conditions Own (either may be null).</summary>
        public static List<FilterInfo> GetFilter(List<FilterInfo> Given, List<FilterInfo> Own)
        {
            List<FilterInfo> all = new List<FilterInfo>();
            if (Given != null) all.AddRange(Given);
            if (Own != null) all.AddRange(Own);
            return all;
        }
    }
}
