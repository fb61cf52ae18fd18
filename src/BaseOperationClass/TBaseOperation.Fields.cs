using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BaseOperationClass
{
    public partial class TBaseOperation
    {
        /// <summary>
        /// One column of the operation's select: its name in the table, its name in the grid and
        /// the shown table, its caption, and the value of the current record.
        /// </summary>
        public partial class FieldInfo
        {
            public TBaseOperation Owner;
            /// <summary>The column's name in its table.</summary>
            public string FieldName;
            /// <summary>The column's name in the tables that MainShow returns and the grid shows.</summary>
            public string GridFieldName;
            /// <summary>The table the column belongs to; empty for a computed column.</summary>
            public string TableName;
            /// <summary>The SQL that selects the column; by default Table.Field.</summary>
            public string Expression;
            public string Caption;
            public int Width = 100;
            public bool Visible = true;
            /// <summary>The main table's key column.</summary>
            public bool IsTableKey;
            /// <summary>The field that the control it is bound to keys by, as GetControlFieldInfos last marked it; IsDesc1 and IsDesc2 its descriptions.</summary>
            public bool IsKey;
            public bool IsCustom;
            /// <summary>Written by insert and update only when the column is the main table's own.</summary>
            public bool CanInsert = true;
            public bool CanUpdate = true;
            public bool AllowNullWhenNew = true;
            /// <summary>AllowNullWhenNew under the name that the voucher forms set.</summary>
            public bool AllowNull { get { return AllowNullWhenNew; } set { AllowNullWhenNew = value; } }
            public bool IsAutoNumber;
            public int Length;
            /// <summary>The total that the grid shows under the column.</summary>
            public Types.eAggregateFunction AggregateFunction;
            public Type DataType = typeof(string);
            public object Value;
            /// <summary>The column of another table (the one a row is imported from) that gives this column its value.</summary>
            public string ParrentFieldName;

            public FieldInfo() { }

            public FieldInfo(TBaseOperation Owner, string TableName, string FieldName, Type DataType)
            {
                this.Owner = Owner;
                this.TableName = TableName;
                this.FieldName = FieldName;
                this.GridFieldName = FieldName;
                this.Caption = FieldName;
                this.DataType = DataType;
            }

            public string Name { get { return FieldName; } }

            /// <summary>The column as filters name it: Table.Field.</summary>
            public string KeyName { get { return SelectExpression; } }

            /// <summary>The SQL text that selects this column.</summary>
            public string SelectExpression
            {
                get
                {
                    if (!string.IsNullOrEmpty(Expression)) return Expression;
                    return string.IsNullOrEmpty(TableName) ? FieldName : TableName + "." + FieldName;
                }
            }

            /// <summary>True when the column is one of the main table's own, so insert and update write it.</summary>
            public bool IsMainField
            {
                get { return Owner != null && string.IsNullOrEmpty(Expression) && string.Equals(TableName, Owner.MainOpInfo.TableName, StringComparison.OrdinalIgnoreCase); }
            }

            public bool IsNull { get { return Value == null || Value == DBNull.Value; } }

            /// <summary>How a search by the control's value compares it: as part of the text, or exactly.</summary>
            public enum eSearchOperaror { eOptLike, eOptBinary }
            public eSearchOperaror SearchOperator;
            /// <summary>The column's place among the grid's columns; -1 for where the select puts it.</summary>
            public int DisplayIndex = -1;

            /// <summary>The column as the filters name it.</summary>
            public string ToFieldName() { return SelectExpression; }
            public string Alias { get { return SelectExpression; } }

            /// <summary>Whether the column's value is numbered by the program: IsAutoNumber, as the forms name it.</summary>
            public bool AutoNumber { get { return IsAutoNumber; } set { IsAutoNumber = value; } }

            /// <summary>What the column is in the data: the name that filters give it.</summary>
            public class TMetaData { public string DataField; }
            public TMetaData MetaData { get { return new TMetaData { DataField = SelectExpression }; } }

            public override string ToString()
            {
                return GridFieldName;
            }
        }

        public class IntFieldInfo : FieldInfo
        {
            public IntFieldInfo() { DataType = typeof(int); }
            public IntFieldInfo(TBaseOperation Owner, string TableName, string FieldName) : base(Owner, TableName, FieldName, typeof(int)) { }
        }

        public class BoolFieldInfo : FieldInfo
        {
            public BoolFieldInfo() { DataType = typeof(bool); }
            public BoolFieldInfo(TBaseOperation Owner, string TableName, string FieldName) : base(Owner, TableName, FieldName, typeof(bool)) { }
        }

        public class StringFieldInfo : FieldInfo
        {
            public StringFieldInfo() { }
            public StringFieldInfo(TBaseOperation Owner, string TableName, string FieldName) : base(Owner, TableName, FieldName, typeof(string)) { }
        }

        /// <summary>A field bound to a control; DisplayField, when set, is what the control shows.</summary>
        public class Relation
        {
            public FieldInfo Field;
            public FieldInfo DisplayField;
            public Control Control;
            public string Caption;
            /// <summary>The place of this field among those bound to the same control (key, first and second description).</summary>
            public int Order;
        }

        /// <summary>The table the operation writes: its name, number and key column.</summary>
        public class TOpInfo
        {
            public string TableName;
            public int TableId;
            public string KeyName;
            /// <summary>Whether the database gives the key of a new row; when not, insert writes the key field's value.</summary>
            public bool KeyIsIdentity = true;
        }

        /// <summary>What a select is asked with: its filters.</summary>
        public class TMethodInfo
        {
            /// <summary>The kinds of value a control bound with a method info's type holds.</summary>
            public enum DataType { String, Integer, Float, Date }

            public string Name;
            public MHMiddle.Filters Filters;
            /// <summary>The message that the select leaves; empty for none.</summary>
            public string Msg = "";
            /// <summary>What a search form asked with this info selects: the key field, the fields shown, the values it returns, whether it comes from a grid, the form it ends on and the kind of request.</summary>
            public object FKeyField, EndFormType, RequestType;
            public List<object> SelectedFilteds = new List<object>();
            public List<int> ReturnValues = new List<int>();
            public bool IsFromGrid = true;
            /// <summary>The page a paged select (MainView) gives, counted from 1, and its rows; all rows when PageSize is 0.</summary>
            public int PageIndex, PageSize;
            /// <summary>The headers that a print of the list is limited to.</summary>
            public List<int> HeaderIds;
            /// <summary>The comparisons that a filter added by ISearchFilters.AddFilter makes, as the filters' own.</summary>
            public enum eOperationType { Equal = Types.FilterInfo.eOperationType.Equal, Like = Types.FilterInfo.eOperationType.Like, Greater = Types.FilterInfo.eOperationType.Greater }
            /// <summary>A lookup's header (the info's name) and data (its filters).</summary>
            public string MethodInfoHeader { get { return Name; } }
            public MHMiddle.Filters MethodInfoData { get { return Filters; } }

            public TMethodInfo(object MiddleLayer)
            {
                Filters = new MHMiddle.Filters(MiddleLayer);
            }
        }
    }

    /// <summary>The kinds of request that a search's method info makes (TMethodInfo.RequestType).</summary>
    public static class EngTBaseOperation
    {
        public enum MethodRequestType { Request_OnDataSelect }
    }
}
