using System;
using System.ComponentModel;

namespace CustomControls.Common
{
    /// <summary>
    /// Field names that turn a search box's grid into a tree: a row hangs under the row whose
    /// ChildDataMember equals its ParentDataMember, and the tree opens on ExpandColumnDataMember.
    /// </summary>
    [TypeConverter(typeof(MyExpandableObjectConverter))]
    public class TreeModeOptionClass
    {
        public string ParentDataMember { get; set; }
        public string ChildDataMember { get; set; }
        public string ExpandColumnDataMember { get; set; }
        public override string ToString() { return string.Empty; }
    }

    /// <summary>
    /// Column aliases of a visual filter's date and year fields.
    /// </summary>
    [TypeConverter(typeof(MyExpandableObjectConverter))]
    public class DateFilterSettingClass
    {
        public string DateAlias { get; set; }
        public string YearIdAlias { get; set; }
        public override string ToString() { return string.Empty; }
    }

    /// <summary>
    /// Shows a settings object's properties in the property grid with an empty summary text.
    /// </summary>
    public class MyExpandableObjectConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
                return string.Empty;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
