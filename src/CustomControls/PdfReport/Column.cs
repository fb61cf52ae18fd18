/*
 * Holds the settings of one report column (caption, width, alignment, data field, footer and
 * border flags) and persists them to XML and back. Column.GetXml always writes Caption, Width and
 * a Compute child, and writes the other settings only when they differ from their defaults. SetXml
 * restores those defaults for any missing element. ColumnCollection serializes its columns in list
 * order and rebuilds them from "Column" children. Through ICustomTypeDescriptor it also presents
 * each column as an indexed pseudo-property, so a property grid can expand the collection, and the
 * converters give short display text for a column and for the collection.
 */
using Types;
namespace CustomControls.PdfReport {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Text;
	using System.Xml.Linq;
	using Types;

	[TypeConverter(typeof(ColumnConverter))]
	public class Column {
		private eFooterAppearance _footerAppearance;
		private bool _showLeftLine;
		private bool _showRightLine;
		private bool _isCurrency;
		private Compute _compute;
		/// <summary>
		/// Starts as an empty string rather than null, so GetXml can call Trim on FooterCaption for
		/// a column that never had it set.
		/// </summary>
		private string _footerCaption = string.Empty;

		#region Constructor
		public Column() {
			NotFoundDataMember = false;
		} 
		#endregion

		#region Properties 

		#region Public 
		[Description("شرح سر ستون ")]
		[DefaultValue("عنوان ستون")]
		public string Caption { get; set; }
		[Description("عرض ستون بر اساس پیکسل")]
		[DefaultValue(20)]
		public int Width { get; set; }
		[Description("نام فیلدی که باید محتوایش در ستون نمایش داده شود ")]
		public string DataMember { get; set; }
		[Description("متن چین ستون ")]
		public eTextAlign TextAlign { get; set; }
		[DefaultValue(null)]
		public object Tag { get; set; }
		[Description("عنوان ثابت در سر جمع")]
		[Category("Footer")]
		public string FooterCaption {
			get { return _footerCaption; }
			set { _footerCaption = value; }
		}
		[Description("تابع و فیلتر مورد استفاده شده در سر جمع")]
		[Category("Footer")]
		public Compute Compute {
			// Creates a Compute with an empty expression on first read, so this getter never
			// returns null and SetXml can load into it directly.
			get {
				if (_compute == null) {
					return _compute = new Compute("");
				}
				return _compute;
			}
			set { _compute = value; }
		}
		[Category("Footer")]
		[Description("نحوه و چگونگی نمایش سر جمع")]
		public eFooterAppearance FooterAppearance {
			get { return _footerAppearance; }
			set { _footerAppearance = value; }
		}
		[Category("Show Line")]
		[Description("آیا خط سمت چپ سلول را نمایش دهد")]
		public bool ShowLeftLine {
			get { return _showLeftLine; }
			set { _showLeftLine = value; }
		}
		[Category("Show Line")]
		[Description("آیا خط سمت راست سلول را نمایش دهد")]
		public bool ShowRightLine {
			get { return _showRightLine; }
			set { _showRightLine = value; }
		}
		public bool IsCurrency {
			get { return _isCurrency; }
			set { _isCurrency = value; }
		}
		#endregion
		#region internal 
		internal string UnmanagedText { get; set; }
		internal bool NotFoundDataMember { get; set; }
		#endregion 
		#endregion  
		#region Methods 
		/// <summary>
		/// The element is named after the runtime type, so a plain Column writes "Column", which is
		/// the only child name ColumnCollection.SetXnl reads back.
		/// </summary>
		public XElement GetXml() {
			var elem = new XElement(GetType().Name);
			elem.Add(new XElement("Caption", Caption));
			// Caption and Width are always written because SetXml reads both without a null check.
			elem.Add(new XElement("Width", Width.ToStringDBNULL()));
			// Right is the enum's zero value and the default SetXml assumes when the element is
			// absent, so only Left or Center are stored, as their integers (Center is written as
			// "2").
			if (TextAlign != eTextAlign.Right) {
				elem.Add(new XElement("TextAlign", ((int)TextAlign).ToString()));
			}
			// A null DataMember is treated as empty. FooterCaption must not be null here, because
			// Trim() is called on it directly.
			if (!string.IsNullOrEmpty((DataMember ?? string.Empty).Trim())) {
				elem.Add(new XElement("DataMember", DataMember));
			}
			if (!string.IsNullOrEmpty(FooterCaption.Trim())) {
				elem.Add(new XElement("FooterCaption", FooterCaption));
			}
			// The Compute getter creates an instance on demand, so this branch is always taken and
			// every column element carries a Compute child.
			if (Compute != null) {
				elem.Add(Compute.GetXml());
			}
			// None is omitted here, and SetXml restores it when the element is missing.
			if (FooterAppearance != eFooterAppearance.None) {
				elem.Add(new XElement("FooterAppearance", (int)FooterAppearance));
			}
			// The three flags are written only when true, and SetXml reads a missing flag as
			// false, so false values round-trip without an element.
			if (ShowLeftLine) {
				elem.Add(new XElement("ShowLeftLine", ShowLeftLine.ToStringDBNULL()));
			}
			if (ShowRightLine) {
				elem.Add(new XElement("ShowRightLine", ShowRightLine.ToStringDBNULL()));
			}
			if (IsCurrency) {
				elem.Add(new XElement("IsCurrency", IsCurrency.ToStringDBNULL()));
			}
			return elem;
		}

		/// <summary>
		/// Caption and Width must be present: Element returns null for a missing child, and reading
		/// Value from it throws NullReferenceException.
		/// </summary>
		internal void SetXml(XElement element) {
			Caption = element.Element("Caption").Value;
			Width = element.Element("Width").Value.ToInt(0);
			if (element.Element("TextAlign") == null) {
				TextAlign = eTextAlign.Right;
			} else {
				// Enum.ToObject does not check that the value is defined, so an integer such as 7
				// yields an eTextAlign with no named member.
				TextAlign = (eTextAlign)Enum.ToObject(typeof(eTextAlign), element.Element("TextAlign").Value.ToInt(0));
			}
			if (element.Element("DataMember") == null) {
				DataMember = string.Empty;
			} else {
				DataMember = element.Element("DataMember") != null ? element.Element("DataMember").Value : string.Empty;
			}
			if (element.Element("FooterCaption") == null) {
				FooterCaption = string.Empty;
			} else {
				FooterCaption = element.Element("FooterCaption").Value.ToStringDBNULL();
			}
			if (element.Element("Compute") != null) {
				// Loads into the existing, lazily created Compute rather than replacing it, so a
				// Compute object assigned earlier keeps its identity.
				Compute.SetXml(element.Element(Compute.GetType().Name));
			}
			if (element.Element("FooterAppearance") == null) {
				FooterAppearance = eFooterAppearance.None;
			} else {
				FooterAppearance = (eFooterAppearance)Enum.ToObject(typeof(eFooterAppearance), element.Element("FooterAppearance").Value.ToInt(0));
			}
			if (element.Element("ShowLeftLine") == null) {
				ShowLeftLine = false;
			} else {
				// Convert.ToBoolean accepts "True" or "False" in any letter case and throws
				// FormatException for any other text.
				ShowLeftLine = Convert.ToBoolean(element.Element("ShowLeftLine").Value);
			}
			if (element.Element("ShowRightLine") == null) {
				ShowRightLine = false;
			} else {
				ShowRightLine = Convert.ToBoolean(element.Element("ShowRightLine").Value);
			}
			if (element.Element("IsCurrency") == null) {
				IsCurrency = false;
			} else {
				IsCurrency = Convert.ToBoolean(element.Element("IsCurrency").Value);
			}
		} 
		#endregion 
	}

	/// <summary>
	/// Right is member 0, so it is the default value of a new Column and is never written by
	/// GetXml.
	/// </summary>
	public enum eTextAlign {
		Right,
		Left,
		Center
	}

	/// <summary>
	/// A non-generic list of Column objects with a designer face. The typed Add, Remove and indexer
	/// go through CollectionBase.List, and the indexer cast throws if a non-Column entry is read.
	/// </summary>
	public class ColumnCollection :
			System.Collections.CollectionBase, System.ComponentModel.ICustomTypeDescriptor {
		public void Add(Column Column) {
			this.List.Add(Column);
		}

		public void Remove(Column Column) {
			this.List.Remove(Column);
		}

		public Column this[int index] {
			get {
				return (Column)this.List[index];
			}
		}
		internal XElement GetXml() {
			XElement elem = new XElement(GetType().Name);
			// OfType skips any entry that is not a Column instead of failing on the cast.
			foreach (Column item in List.OfType<Column>()) {
				elem.Add(item.GetXml());
			}
			return elem;
		}

		/// <summary>
		/// Clears first, so the result holds only the columns in the element, in document order.
		/// Children with other names are ignored.
		/// </summary>
		internal void SetXnl(XElement element) {
			this.List.Clear();
			Column c = null;
			foreach (XElement elem in element.Elements("Column")) {
				c = new Column();
				c.SetXml(elem);
				this.List.Add(c);
			}
		}
	
		#region ICustomTypeDescriptor interface definitions
		// Most of the functions required by the ICustomTypeDescriptor are
		// simple pass-through calls to the TypeDescriptor class.
		public string GetClassName() {
			return System.ComponentModel.TypeDescriptor.GetClassName(this, true);
		}

		public System.ComponentModel.AttributeCollection GetAttributes() {
			return System.ComponentModel.TypeDescriptor.GetAttributes(this, true);
		}

		public string GetComponentName() {
			return System.ComponentModel.TypeDescriptor.GetComponentName(this, true);
		}

		public System.ComponentModel.TypeConverter GetConverter() {
			return System.ComponentModel.TypeDescriptor.GetConverter(this, true);
		}

		public System.ComponentModel.EventDescriptor GetDefaultEvent() {
			return System.ComponentModel.TypeDescriptor.GetDefaultEvent(this, true);
		}

		public System.ComponentModel.PropertyDescriptor GetDefaultProperty() {
			return System.ComponentModel.TypeDescriptor.GetDefaultProperty(this, true);
		}

		public object GetEditor(Type editorBaseType) {
			return System.ComponentModel.TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		public System.ComponentModel.EventDescriptorCollection GetEvents(Attribute[] attributes) {
			return System.ComponentModel.TypeDescriptor.GetEvents(this, attributes, true);
		}

		public System.ComponentModel.EventDescriptorCollection GetEvents() {
			return System.ComponentModel.TypeDescriptor.GetEvents(this, true);
		}

		/// <summary>
		/// Every descriptor reads from the collection it captured, so the owner reported is the
		/// collection itself.
		/// </summary>
		public object GetPropertyOwner(
				System.ComponentModel.PropertyDescriptor pd) {
			return this;
		}

		public System.ComponentModel.PropertyDescriptorCollection GetProperties(
				Attribute[] attributes) {
			// Attribute filters are not applied, and the full set of column descriptors is
			// returned.
			return GetProperties();
		}

		// Builds one property descriptor for each column in the collection.
		public System.ComponentModel.PropertyDescriptorCollection GetProperties() {
			// Create a collection object to hold property descriptors
			System.ComponentModel.PropertyDescriptorCollection pds = new System.ComponentModel.PropertyDescriptorCollection(null);

			// One descriptor per position: a list of three columns yields "#0", "#1" and "#2".
			for (int i = 0; i < this.List.Count; i++) {
				ColumnCollectionPropertyDescriptor pd = new ColumnCollectionPropertyDescriptor(this, i);
				pds.Add(pd);
			}
			// return the collection
			return pds;
		}
		#endregion
	}

	/// <summary>
	/// Gives a column its Caption as collapsed text in a property grid, while the base
	/// ExpandableObjectConverter still lets its properties be expanded.
	/// </summary>
	internal class ColumnConverter :
		ExpandableObjectConverter {

		public override object ConvertTo(ITypeDescriptorContext context,
			System.Globalization.CultureInfo culture, object value, Type destType) {
			if (destType == typeof(String) && (value is Column)) {
				return ((Column)value).Caption;
			}
			return base.ConvertTo(context, culture, value, destType);
		}
	}

	internal class ColumnCollectionConverter :
			ExpandableObjectConverter {
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture,
			object value, Type destType) {
			// Any ColumnCollection is shown as the fixed text "{Columns}", whatever it contains.
			if (destType == typeof(string) && value is ColumnCollection) {
				return "{Columns}";
			}
			return base.ConvertTo(context, culture, value, destType);
		}
	}

	/// <summary>
	/// Exposes the column at one position of a ColumnCollection as a property. It stores the index
	/// rather than the Column, so every read returns whatever column occupies that position at that
	/// moment.
	/// </summary>
	public class ColumnCollectionPropertyDescriptor : System.ComponentModel.PropertyDescriptor {
		private ColumnCollection collection = null;
		private int index = -1;

		public ColumnCollectionPropertyDescriptor(ColumnCollection coll, int idx) :
				base("#" + idx.ToString(), null) {
			this.collection = coll;
			this.index = idx;
		}

		public override System.ComponentModel.AttributeCollection Attributes {
			get {
				return new System.ComponentModel.AttributeCollection(null);
			}
		}

		public override bool CanResetValue(object component) {
			return true;
		}
		public override Type ComponentType {
			get {
				return this.collection.GetType();
			}
		}
		/// <summary>
		/// Shows the column's caption instead of the "#n" name as the row label in the grid.
		/// </summary>
		public override string DisplayName {
			get {
				Column column = this.collection[index];
				return column.Caption;
			}
		}
		/// <summary>
		/// Combines the caption and data field with a comma, e.g. caption "Total" and DataMember
		/// "Amount" give "Total,Amount".
		/// </summary>
		public override string Description {
			get {
				Column column = this.collection[index];
				StringBuilder sb = new StringBuilder();
				sb.Append(column.Caption);
				sb.Append(",");
				sb.Append(column.DataMember);
				return sb.ToString();
			}
		}

		/// <summary>
		/// The component argument is ignored. The value always comes from the captured collection
		/// at the stored index.
		/// </summary>
		public override object GetValue(object component) {
			return this.collection[index];
		}
		public override bool IsReadOnly {
			get { return false; }
		}

		public override string Name {
			get { return "#" + index.ToString(); }
		}

		public override System.Type PropertyType {
			// Reports the runtime type of the column at this position, so the grid picks editors
			// and converters for that exact type.
			get { return this.collection[index].GetType(); }
		}

		public override void ResetValue(object component) {
		}
		public override bool ShouldSerializeValue(object component) {
			return true;
		}
		public override void SetValue(object component, object value) {
		}
	}
}
