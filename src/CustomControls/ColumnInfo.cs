using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Janus.Windows.GridEX;

namespace CustomControls
{
    /// <summary>
    /// One column of a string grid: its field, caption and width, how it is edited (ColumnType),
    /// whether it shows and takes input, and, for a search-box column, the box and the field of the
    /// selected row that the cell shows.
    /// </summary>
    public class ColumnInfo : IDesigning
    {
        public enum eColumnType
        {
            TextBox, Text, String, Numeric, SearchBox, Date, ComboBox, NumericColumn, NumericBox, NormalText, Number, Search, Cobo,
            Text_Search, NumericEditBox, NumberBox, Normal, None, TextBoxColumn, NormalNumber, List_Search, UnLimitedColumn, Txt,
            Time, RealTextBox, Num, LinkGrid, CustomEdit, Currency, word, text, SearchableTextBox, SearchTextBox, SearchColumn,
            NumberColumn, MadeNumber, Integer, Hidden, Decimal, CurrencyColumn, CheckboxNullEnable, CheckBox, _SearchBox,
            NullableNumericBox, NormalColumn, NonEntryColumn, Label, Int, EditBox, Bool, simple_Num, checkBox, _Numeric, _Label,
            UniqueIdentifier, TimeSpan, TextColumn, TextBoxButton, SelectSearchBox, PersianDate, NoEdit, LabelType, Amount,
            searchBox, real, number, date, _DateTimePicker, YesNoBox, UnLimitedColumnNumerTo99999999999, Textbox, TextType,
            StringCell, ShamsiDate, SearchCol, SearchBoxColumn, SeachBox, RialPrice, ReadOnly, Price, NumericType, NumericTextBox,
            NumericPrice, NumericJustPositive, NormalTextBox, MiladiDate, MaskEdBox, Long, IndividualColumn, Image, ForeignCurrency,
            Float, Default, DateColumn, DateCell, CurrencyPrice, ConttolColumn, Combo, ColSearch, Calendar, Calculate, ButtonClick,
            Boolean, Bit, AutoText
        }

        public enum eTextAlignment { Right, Left, Center }

        public ColumnInfo()
            : this(null)
        {
        }

        public ColumnInfo(string fieldName)
            : this(fieldName, fieldName, 100)
        {
        }

        public ColumnInfo(string fieldName, string caption)
            : this(fieldName, caption, 100)
        {
        }

        public ColumnInfo(string fieldName, string caption, int width)
        {
            FieldName = fieldName;
            Name = fieldName;
            this.caption = caption;
            this.width = width;
            Visable = true;
            ColumnType = eColumnType.TextBox;
            TextAlignment = eTextAlignment.Right;
            RelatedColumn = new List<string>();
            ComboBox = new ComboBoxClass();
        }

        public string FieldName { get; set; }
        public string Name { get; set; }
        public string caption { get; set; }
        public int width { get; set; }
        public bool Visable { get; set; }
        public bool ReadOnly { get; set; }
        public bool IsKey { get; set; }
        public bool IsCurrency { get; set; }
        public bool AllowNegative { get; set; }
        public int FloatCount { get; set; }
        /// <summary>
        /// Each new row takes the next number in this column.
        /// </summary>
        public bool AutoNumber { get; set; }
        public bool ShowButton { get; set; }
        public bool AlloEditSearchBox { get; set; }
        public eColumnType ColumnType { get; set; }
        public eTextAlignment TextAlignment { get; set; }
        public string BindingMember { get { return FieldName; } }
        public string DataMember { get { return FieldName; } }
        /// <summary>
        /// The leading word of FieldName: "Gridx" for "GridxDetectionValue".
        /// </summary>
        public string GridFieldNamePrefix
        {
            get { return string.IsNullOrEmpty(FieldName) ? "" : FieldName.Substring(0, 1) + new string(FieldName.Skip(1).TakeWhile(char.IsLower).ToArray()); }
        }
        /// <summary>
        /// The column's place among the shown columns, or -1 while it is hidden.
        /// </summary>
        public int VDisplayIndex
        {
            get { return UsedDataRow == null || !UsedDataRow.Visible ? -1 : UsedDataRow.Position; }
        }
        /// <summary>
        /// The kind of field the column shows, such as "CustomField" for a form's own fields.
        /// </summary>
        public string Type { get; set; }
        /// <summary>The field's id, as the inventory vouchers' grid field lists name a column: its field name.</summary>
        public int strID { get { int id; return int.TryParse(FieldName, out id) ? id : 0; } set { FieldName = Name = value.ToString(); } }
        /// <summary>The name of the column's group.</summary>
        public string strNGroup { get; set; }
        /// <summary>The width as text.</summary>
        public string strWidth { get { return width.ToString(); } set { int w; width = int.TryParse(value, out w) ? w : 100; } }

        /// <summary>The grid column that shows this column: its field, caption, width and visibility, InfoTag as its Tag.</summary>
        public GridEXColumn Convert()
        {
            return new GridEXColumn(FieldName) { DataMember = FieldName, Caption = caption, Width = width, Visible = Visable, Tag = InfoTag };
        }

        public object InfoTag { get; set; }
        /// <summary>
        /// The component, field and table lists that the control designer hands the column, and its design mode.
        /// </summary>
        public Types.DesignControlData DesignControlData { get; set; }
        public Common.eDesignMode DesignMode { get; set; }
        /// <summary>
        /// The current row's value of this column in the grid that shows it.
        /// </summary>
        public object Value
        {
            get
            {
                DataRow row = Owner == null ? null : Owner.GetCurrentRow();
                return row != null && row.Table.Columns.Contains(FieldName) ? row[FieldName] : _Value;
            }
            set
            {
                DataRow row = Owner == null ? null : Owner.GetCurrentRow();
                if (row != null && row.Table.Columns.Contains(FieldName))
                    row[FieldName] = value ?? DBNull.Value;
                else
                    _Value = value;
            }
        }
        object _Value;
        internal StringGrid Owner { get; set; }
        /// <summary>
        /// The search box that fills a SearchBox column; ShowField is the field of its selected
        /// row that the cell shows, and RelatedColumn the other columns filled from the same row.
        /// </summary>
        public SearchBox SearchBox { get; set; }
        public string ShowField { get; set; }
        public List<string> RelatedColumn { get; set; }
        public ComboBoxClass ComboBox { get; private set; }
        /// <summary>
        /// The grid column that shows this column.
        /// </summary>
        public GridEXColumn UsedDataRow { get; internal set; }

        /// <summary>
        /// The list of a ComboBox column: a function that gives its rows, the member shown and the
        /// member kept in the cell.
        /// </summary>
        public class ComboBoxClass
        {
            public enum eSaveItem { DataKey, DataMember }
            public string DisplayMember { get; set; }
            public string ValueMember { get; set; }
            public eSaveItem SaveItem { get; set; }
            public Func<object> DataSourceMethod { get; private set; }

            public void SetDataSource<T>(Func<T> method)
            {
                DataSourceMethod = () => method();
            }
        }
    }

    /// <summary>A grid table's columns as column infos, and back.</summary>
    public static class GridEXTableColumnInfo
    {
        /// <summary>The table's columns in their order, each as a column info whose InfoTag is the column's Tag.</summary>
        public static List<ColumnInfo> GetColumnsInfoList(this GridEXTable Table)
        {
            return Table.Columns.OfType<GridEXColumn>().Select(c => new ColumnInfo(c.DataMember, c.Caption, c.Width) { Visable = c.Visible, InfoTag = c.Tag }).ToList();
        }

        /// <summary>Makes the table's columns those of Columns, in their order.</summary>
        public static void SetColumnInfo(this GridEXTable Table, List<ColumnInfo> Columns)
        {
            Table.Columns.Clear();
            foreach (ColumnInfo c in Columns)
                Table.Columns.Add(c.Convert());
        }
    }
}
