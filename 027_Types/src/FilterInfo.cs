namespace Types
{
    /// <summary>
    /// One filter condition of a list or report: the field, the comparison and the value.
    /// </summary>
    public class FilterInfo
    {
        /// <summary>
        /// The comparison. The files name the same comparison in several ways; those names share
        /// its value.
        /// </summary>
        public enum eOperationType
        {
            Equal = 0, Equals = Equal, EqualTo = Equal, Eq = Equal, EQ = Equal, EQUAL = Equal, equal = Equal, eEQ = Equal,
            eoEqual = Equal, fEqual = Equal, otEqual = Equal, OpEqual = Equal, _Equal = Equal, Equil = Equal, Egnatel = Equal,
            EqualSign = Equal, IDEqual = Equal, OT_Equals = Equal, FilterInfo_Equal = Equal, OtherEqual = Equal, MustEqual = Equal,
            BlockEqual = Equal, ftEqualString = Equal, EqualForAnotherTable = Equal, AutoKey = Equal, Is = Equal,
            NotEqual = 1, NotEquals = NotEqual, NotEqualTo = NotEqual, NotEquil = NotEqual,
            Greater = 2,
            BiggerAndEqual = 3, OpEqualOrGreater = BiggerAndEqual, EqualMoreEqual_String = BiggerAndEqual,
            Less = 4,
            LessOrEqual = 5,
            Like = 6, Similar = Like, LikeSTART = Like, StringOperation = Like,
            NotSimilar = 7,
            Between = 8, betWeen = Between, _Between = Between, BetweenAnd = Between, InDiapason = Between,
            GreatAndLessEqual_BetweenNear_Equal = Between, ltgteq = Between,
            NotInDiapason = 9,
            In = 10, IN = In, _In = In, OpIn = In, InList = In, InIntegerList = In, InNumber = In, InSqlList = In,
            FilterInfo_In = In, OprTypeIn = In, OTFilterList = In,
            NotIn = 11, NotIN = NotIn, RightNotIn = NotIn, Except = NotIn,
            IsNull = 12,
            Custom = 13, Manual = Custom, FixedFilter = Custom, NonConditional = Custom, Comparison = Custom, Select = Custom,
            Reports = Custom, IsCurrentActiveFrom = Custom,
            And = 14, AND = And, Add = And, EqualOr = 15,
            none = 16
        }
    }
}
