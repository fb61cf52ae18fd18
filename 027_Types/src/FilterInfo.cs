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
    }
}
