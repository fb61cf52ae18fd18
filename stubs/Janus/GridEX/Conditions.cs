// Stands in for the condition operators of the Janus GridEX control and compares values as its conditions do, written from the project's callers.
using System;
using System.Globalization;

namespace Janus.Windows.GridEX
{
    public enum ConditionOperator
    {
        Equal, NotEqual, GreaterThan, GreaterThanOrEqualTo, LessThan, LessThanOrEqualTo,
        Contains, NotContains, BeginsWith, EndsWith, Between, NotBetween, IsEmpty, NotIsEmpty, IsNull, NotIsNull, In, NotIn
    }

    public enum LogicalOperator { And, Or }

    /// <summary>Compares values as the conditions of the grid and the filter editor do.</summary>
    internal static class ConditionEvaluator
    {
        public static bool Evaluate(object value, ConditionOperator op, object value1, object value2)
        {
            bool empty = value == null || value == DBNull.Value || Convert.ToString(value) == "";
            switch (op)
            {
                case ConditionOperator.IsNull: return value == null || value == DBNull.Value;
                case ConditionOperator.NotIsNull: return !(value == null || value == DBNull.Value);
                case ConditionOperator.IsEmpty: return empty;
                case ConditionOperator.NotIsEmpty: return !empty;
            }
            string text = Convert.ToString(value, CultureInfo.CurrentCulture), pattern = Convert.ToString(value1, CultureInfo.CurrentCulture);
            switch (op)
            {
                case ConditionOperator.Contains: return text.IndexOf(pattern, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case ConditionOperator.NotContains: return text.IndexOf(pattern, StringComparison.CurrentCultureIgnoreCase) < 0;
                case ConditionOperator.BeginsWith: return text.StartsWith(pattern, StringComparison.CurrentCultureIgnoreCase);
                case ConditionOperator.EndsWith: return text.EndsWith(pattern, StringComparison.CurrentCultureIgnoreCase);
                case ConditionOperator.Between: return Compare(value, value1) >= 0 && Compare(value, value2) <= 0;
                case ConditionOperator.NotBetween: return !(Compare(value, value1) >= 0 && Compare(value, value2) <= 0);
                case ConditionOperator.In:
                case ConditionOperator.NotIn:
                    bool found = false;
                    if (value1 is System.Collections.IEnumerable items && !(value1 is string))
                        foreach (object item in items) found |= Compare(value, item) == 0;
                    else found = Compare(value, value1) == 0;
                    return found == (op == ConditionOperator.In);
            }
            int c = Compare(value, value1);
            switch (op)
            {
                case ConditionOperator.Equal: return c == 0;
                case ConditionOperator.NotEqual: return c != 0;
                case ConditionOperator.GreaterThan: return c > 0;
                case ConditionOperator.GreaterThanOrEqualTo: return c >= 0;
                case ConditionOperator.LessThan: return c < 0;
                default: return c <= 0;
            }
        }

        /// <summary>Orders two cell values: nulls first, numbers and dates by value, the rest as text.</summary>
        public static int Compare(object a, object b)
        {
            bool na = a == null || a == DBNull.Value, nb = b == null || b == DBNull.Value;
            if (na || nb) return na && nb ? 0 : na ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            if (IsNumber(a) || IsNumber(b))
            {
                if (decimal.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal da)
                    && decimal.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal db))
                    return da.CompareTo(db);
            }
            if (a is DateTime dta && DateTime.TryParse(Convert.ToString(b), out DateTime dtb)) return dta.CompareTo(dtb);
            if (a is bool ba && bool.TryParse(Convert.ToString(b), out bool bb)) return ba.CompareTo(bb);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
        }

        static bool IsNumber(object o) => o is byte || o is short || o is int || o is long || o is decimal || o is double || o is float || o is sbyte || o is ushort || o is uint || o is ulong;
    }
}
