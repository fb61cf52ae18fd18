/*
 * Holds page footer settings (height, visibility and a row collection) and persists them as a
 * single XML element. GetXml always writes Height, Visable and the rows, and SetXml reads all
 * three without null checks. The converter shows "{PageFooter}" in place of the object's contents.
 */
using Types;
namespace CustomControls.PdfReport {
	using System;
	using System.ComponentModel;
	using System.Xml.Linq;
	using Types;

	[TypeConverter(typeof(PageFooterObjectConverter))]
	public class PageFooter {

		#region Constructor
		public PageFooter() {

		} 
		#endregion

		#region Properties 
		private RowCollection _rows = null;
		[DefaultValue(100)]
		[Description("ارتفاع بر اساس پیکسل")]
		public int Height { get; set; }
		[DefaultValue(true)]
		public bool Visable { get; set; }
		#region Public 
		/// <summary>
		/// Created on first read, so the getter never returns null and GetXml and SetXml can use
		/// Rows directly.
		/// </summary>
		public RowCollection Rows {
			get {
				if (_rows == null) {
					_rows = new RowCollection();
				}
				return _rows;
			}
		} 
		#endregion 
		#region enternal 
		#endregion 
		#endregion 
		#region Methods 
		internal XElement GetXml() {
			return new XElement(GetType().Name, new XElement("Height", Height.ToStringDBNULL()), new XElement("Visable", Convert.ToString(Visable)),
				Rows.GetXml());
		}

		internal void SetXml(XElement element) {
			Height = element.Element("Height").Value.ToInt(0);
			// Convert.ToString(bool) in GetXml writes "True" or "False", which Convert.ToBoolean
			// parses back. Any other text throws FormatException.
			Visable = Convert.ToBoolean(element.Element("Visable").Value);
			Rows.SetXml(element.Element("Rows"));
		} 
		#endregion
	}

	public class PageFooterObjectConverter : ExpandableObjectConverter {
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
			// Every value converted to a string gets the same fixed text, whatever its type.
			if (destinationType == typeof(string)) {
				return "{PageFooter}";
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
