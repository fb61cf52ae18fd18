using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Types;
using BaseOperationClass;

namespace MHMiddle
{
    /// <summary>
    /// The conditions of a select: each manual filter is a field (a column name, "Table.Column",
    /// a FieldInfo, or FilterInfo.eType.Year for the year column YearId), an operation and its values. They become the WHERE of the select that a
    /// TBaseOperation runs, with the values as parameters.
    /// </summary>
    public class Filters : ISearchFilters
    {
        private readonly object FMiddleLayer;
        private readonly List<FilterInfo> FManualFilters = new List<FilterInfo>();
        private readonly List<FilterInfo> FFieldFilters = new List<FilterInfo>();
        private readonly List<FilterInfo> FDateFilters = new List<FilterInfo>();
        private readonly List<FilterInfo> FUserFilters = new List<FilterInfo>();

        public Filters(object MiddleLayer)
        {
            FMiddleLayer = MiddleLayer;
        }

        private static string NameOf(object Field)
        {
            if (Field is TBaseOperation.FieldInfo fi)
                return fi.SelectExpression;
            if (Field is FilterInfo.eType.Year)
                return "YearId";
            return Convert.ToString(Field);
        }

        private static List<object> ValuesOf(object Value)
        {
            if (Value is string || !(Value is IEnumerable))
                return new List<object> { Value };
            return ((IEnumerable)Value).Cast<object>().ToList();
        }

        /// <summary>The manual filter of Field, added (with no value yet) when there is none.</summary>
        public FilterInfo this[object Field]
        {
            get
            {
                string name = NameOf(Field);
                FilterInfo f = FManualFilters.FirstOrDefault(x => x.FilterName == name);
                if (f == null)
                    FManualFilters.Add(f = new FilterInfo { FilterName = name, Values = new List<object>(), OperationType = FilterInfo.eOperationType.Equal });
                return f;
            }
        }

        public void AddManualFilters(object Field, object Value, FilterInfo.eOperationType OperationType)
        {
            FManualFilters.Add(new FilterInfo { FilterName = NameOf(Field), Values = ValuesOf(Value), OperationType = OperationType });
        }

        public void AddManualFilters(object Field, object Value)
        {
            AddManualFilters(Field, Value, FilterInfo.eOperationType.Equal);
        }

        /// <summary>The group number is kept by the caller's order; all filters are joined by AND.</summary>
        public void AddManualFilters(object Field, object Value, FilterInfo.eOperationType OperationType, int Group)
        {
            AddManualFilters(Field, Value, OperationType);
        }

        public void AddFilter(string FieldName, string Value, TBaseOperation.TMethodInfo.eOperationType OperationType, int Group = 0)
        {
            AddManualFilters(FieldName, Value, (FilterInfo.eOperationType)OperationType, Group);
        }

        public void AddManualTupleFilters(object Field, FilterInfo.eOperationType OperationType, params object[] Values)
        {
            AddManualFilters(Field, Values.ToList(), OperationType);
        }

        /// <summary>
        /// Takes the items of the filters that the session's user saved for grid GridView, each item's
        /// field, operation and values (Value1, and Value2 where set), until JoinWithManualFilters.
        /// </summary>
        public void GetUserFilters(long SessionId, string GridView)
        {
            FUserFilters.Clear();
            using (var saved = new BaseOperationClass.System.SysUserVisualFilters((TMiddleLayer)FMiddleLayer))
            {
                DataTable dt = saved.SelectRows(SessionId, null, "SysUserVisualFilters.UserId = @x0 and SysUserVisualFilters.GridView = @x1",
                    ((TMiddleLayer)FMiddleLayer).GetSessionInfo(SessionId).UserId, GridView);
                if (dt == null) return;
                foreach (DataRow r in dt.Rows)
                {
                    var values = new List<object> { r[saved.Value1.GridFieldName] };
                    if (r[saved.Value2.GridFieldName] != DBNull.Value) values.Add(r[saved.Value2.GridFieldName]);
                    FUserFilters.Add(new FilterInfo { FilterName = Convert.ToString(r[saved.ItemName.GridFieldName]), Values = values, OperationType = (FilterInfo.eOperationType)Convert.ToInt32(r[saved.OpType.GridFieldName]) });
                }
            }
        }

        /// <summary>Adds the user's saved filters to the manual ones; Condition is then all the conditions as text.</summary>
        public void JoinWithManualFilters(out string Condition)
        {
            FManualFilters.AddRange(FUserFilters);
            FUserFilters.Clear();
            Condition = GetConditionString();
        }

        public List<FilterInfo> GetManualFilters()
        {
            return FManualFilters;
        }

        public List<FilterInfo> GetManualFilterInfos()
        {
            return FManualFilters;
        }

        public List<FilterInfo> GetFieldFilterInfos()
        {
            return FFieldFilters;
        }

        public List<FilterInfo> GetDatFilterInfos()
        {
            return FDateFilters;
        }

        public void ClearManualFilter()
        {
            FManualFilters.Clear();
        }

        /// <summary>Removes every manual filter on this field.</summary>
        public void DeleteManualFilter(object Field)
        {
            string name = NameOf(Field);
            FManualFilters.RemoveAll(f => string.Equals(f.FilterName, name, StringComparison.OrdinalIgnoreCase));
        }

        public void RemoveFilters(object Field)
        {
            string name = NameOf(Field);
            foreach (var list in new[] { FManualFilters, FFieldFilters, FDateFilters })
                list.RemoveAll(f => string.Equals(f.FilterName, name, StringComparison.OrdinalIgnoreCase));
        }

        public void Clear()
        {
            FManualFilters.Clear();
            FFieldFilters.Clear();
            FDateFilters.Clear();
        }

        private IEnumerable<FilterInfo> All
        {
            get { return FManualFilters.Concat(FFieldFilters).Concat(FDateFilters); }
        }

        /// <summary>The conditions with their values written in as SQL literals.</summary>
        public StringBuilder Phrase
        {
            get { return new StringBuilder(GetConditionString()); }
        }

        public string GetConditionString()
        {
            return BuildCondition(Literal);
        }

        /// <summary>
        /// The conditions joined by AND; AddValue gives the SQL text for one value (a parameter
        /// name or a literal). Empty when there are no filters.
        /// </summary>
        public string BuildCondition(Func<object, string> AddValue, Func<string, string> Expression = null)
        {
            var parts = new List<string>();
            foreach (FilterInfo f in All)
            {
                if (f.EmptyOperation == FilterInfo.eEmptyOperationType.IgnoreCompare && Convert.ToString(f.Right) == "")
                    continue;
                string c = Condition(Expression == null ? f.FilterName : Expression(f.FilterName), OperatorOf(f.OperationType), f.Values ?? new List<object>(), AddValue);
                if (!string.IsNullOrEmpty(c))
                    parts.Add("(" + c + ")");
            }
            return string.Join(" and ", parts);
        }

        /// <summary>The condition as "where ..." with its values added to the command as parameters.</summary>
        public string GetWhere(SqlCommand Command)
        {
            string c = BuildCondition(v => AddParameter(Command, v));
            return c.Length > 0 ? " where " + c : "";
        }

        public static string AddParameter(SqlCommand Command, object Value)
        {
            string name = "@p" + Command.Parameters.Count;
            Command.Parameters.AddWithValue(name, Value == null ? DBNull.Value : Value is Enum ? Convert.ToInt32(Value) : Value);
            return name;
        }

        private static string Literal(object Value)
        {
            if (Value == null || Value == DBNull.Value) return "null";
            if (Value is bool b) return b ? "1" : "0";
            if (Value is DateTime d) return "'" + d.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            if (Value is Enum) return Convert.ToInt64(Value).ToString();
            if (Value is IFormattable && !(Value is string))
                return ((IFormattable)Value).ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            return "N'" + Value.ToString().Replace("'", "''") + "'";
        }

        private enum eOp { Equal, NotEqual, Like, NotLike, LikeStart, Between, NotBetween, In, NotIn, Greater, GreaterEqual, Less, LessEqual, IsNull, Text }

        /// <summary>
        /// The SQL operator that an operation type stands for, read from its name, since callers
        /// name the same operation in several ways (Equal, EqualTo, eoEqual, ...).
        /// </summary>
        private static eOp OperatorOf(FilterInfo.eOperationType OperationType)
        {
            string n = OperationType.ToString().ToLowerInvariant().Replace("_", "");
            if (n.Contains("stringoperation") || n == "custom" || n == "manual" || n == "fixedfilter" || n == "nonconditional") return eOp.Text;
            if (n.Contains("notindiapason") || n.Contains("notbetween")) return eOp.NotBetween;
            if (n.Contains("between") || n.Contains("diapason")) return eOp.Between;
            if (n.Contains("notsimilar") || n.Contains("notlike")) return eOp.NotLike;
            if (n.Contains("likestart")) return eOp.LikeStart;
            if (n.Contains("similar") || n.Contains("like")) return eOp.Like;
            if (n.Contains("isnull")) return eOp.IsNull;
            if (n.Contains("notequ") || n.Contains("notequil")) return eOp.NotEqual;
            if (n.Contains("notin") || n.Contains("except")) return eOp.NotIn;
            if (n.Contains("biggerandequal") || n.Contains("equalorgreater") || n.Contains("greaterequal") || n.Contains("moreequal")) return eOp.GreaterEqual;
            if (n.Contains("greater") || n.Contains("bigger") || n.Contains("morethan")) return eOp.Greater;
            if (n.Contains("lessequal") || n.Contains("smallerandequal")) return eOp.LessEqual;
            if (n.Contains("less") || n.Contains("smaller")) return eOp.Less;
            if (n == "in" || n.EndsWith("in") || n.Contains("inlist") || n.Contains("innumber") || n.Contains("insqllist") || n.Contains("inintegerlist") || n.Contains("filterlist")) return eOp.In;
            return eOp.Equal;
        }

        private static string Condition(string Name, eOp Op, List<object> Values, Func<object, string> AddValue)
        {
            object v0 = Values.Count > 0 ? Values[0] : null;
            switch (Op)
            {
                case eOp.Text:
                    return Convert.ToString(v0);
                case eOp.IsNull:
                    return Name + " is null";
                case eOp.Between:
                case eOp.NotBetween:
                    return Name + (Op == eOp.NotBetween ? " not" : "") + " between " + AddValue(v0) + " and " + AddValue(Values.Count > 1 ? Values[1] : v0);
                case eOp.Like:
                case eOp.NotLike:
                case eOp.LikeStart:
                    string s = Convert.ToString(v0);
                    if (!s.Contains("%"))
                        s = (Op == eOp.LikeStart ? "" : "%") + s + "%";
                    return Name + (Op == eOp.NotLike ? " not" : "") + " like " + AddValue(s);
                case eOp.In:
                case eOp.NotIn:
                    // A list written as text, "(1,2,3)", stands for its items.
                    if (Values.Count == 1 && v0 is string list && list.Trim().StartsWith("("))
                        Values = list.Trim().Trim('(', ')').Split(',').Select(x => (object)x.Trim()).ToList();
                    if (Values.Count == 0) return Op == eOp.In ? "1=0" : "";
                    return Name + (Op == eOp.NotIn ? " not" : "") + " in (" + string.Join(", ", Values.Select(AddValue)) + ")";
                case eOp.NotEqual:
                    return Name + " <> " + AddValue(v0);
                case eOp.Greater:
                    return Name + " > " + AddValue(v0);
                case eOp.GreaterEqual:
                    return Name + " >= " + AddValue(v0);
                case eOp.Less:
                    return Name + " < " + AddValue(v0);
                case eOp.LessEqual:
                    return Name + " <= " + AddValue(v0);
                default:
                    if (Values.Count > 1)
                        return Name + " in (" + string.Join(", ", Values.Select(AddValue)) + ")";
                    if (v0 == null || v0 == DBNull.Value)
                        return Name + " is null";
                    return Name + " = " + AddValue(v0);
            }
        }
    }
}

namespace BaseOperationClass
{
    /// <summary>A method info's filters as a search adds them: a field, its value and the comparison (a method info's), in a group.</summary>
    public interface ISearchFilters
    {
        void AddFilter(string FieldName, string Value, TBaseOperation.TMethodInfo.eOperationType OperationType, int Group = 0);
    }
}
