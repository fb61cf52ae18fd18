using System.Xml;

namespace CustomControls
{
    /// <summary>
    /// Base of the settings classes that read themselves from a configuration document.
    /// </summary>
    public abstract class ConfigProperties
    {
        /// <summary>
        /// The text of the node at xpath, or defaultValue when the node is missing or empty.
        /// </summary>
        protected static string Extract(XmlDocument configDOM, string xpath, string defaultValue)
        {
            XmlNode node = configDOM == null ? null : configDOM.SelectSingleNode(xpath);
            return node == null || string.IsNullOrEmpty(node.InnerText) ? defaultValue : node.InnerText;
        }
    }
}
