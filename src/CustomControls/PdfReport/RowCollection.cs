using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace CustomControls.PdfReport
{
    /// <summary>
    /// The text rows of a page footer, kept in order and saved as Row elements.
    /// </summary>
    public class RowCollection : List<string>
    {
        public XElement GetXml()
        {
            return new XElement("Rows", this.Select(r => new XElement("Row", r)));
        }

        public void SetXml(XElement element)
        {
            Clear();
            if (element != null)
                AddRange(element.Elements("Row").Select(e => e.Value));
        }
    }
}
