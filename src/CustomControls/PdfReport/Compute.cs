/*
 * Holds a column's footer expression and an optional filter. GetXml always writes Expression and
 * writes Filter only when it is non-empty.
 */
namespace CustomControls.PdfReport {
	using System.Xml.Linq;
	using Types;

	public class Compute {
		public Compute(string expression) {
			this.Expression = expression;
		} 

		#region Properties

		#region Public
		public string Expression { get; set; }
		public string Filter { get; set; } 
		#endregion

		#region Internal 
		#endregion 
		#endregion

		#region Methods 
		internal XElement GetXml() {
			var elem = new XElement(GetType().Name);
			elem.Add(new XElement("Expression", Expression));
			if (!string.IsNullOrEmpty(Filter)) {
				elem.Add(new XElement("Filter", Filter));
			}
			return elem;
		}

		/// <summary>
		/// Expression must be present. A missing Filter element leaves the current Filter unchanged
		/// instead of clearing it.
		/// </summary>
		internal void SetXml(XElement element) {
			Expression = element.Element("Expression").Value;
			if (element.Element("Filter") != null) {
				Filter = element.Element("Filter").Value;
			}
		}
		#endregion 
	}
}
