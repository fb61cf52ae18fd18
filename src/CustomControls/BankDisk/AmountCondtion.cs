/*
 * Models an amount-kind condition item that round-trips its ID through XML: GetXml writes a
 * ConditionItem element with a ConditionItemID child and a Kind attribute, and SetXml reads only
 * the ID back.
 */
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;

namespace CustomControls.BankDisk
{
    public class AmountCondtion : IItemCondition
    {
        /// <summary>
        /// Keys 0 to 2 are filled by the constructor; GetXml does not write this map.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, string> SelectCondtionInfo = new System.Collections.Generic.Dictionary<int, string>();
        public AmountCondtion(int conditionItenID)
        {
            ConditionItemID = conditionItenID;
            Kind = eItemConditionKind.Amount;
            SelectCondtionInfo.Add(0, "");
            SelectCondtionInfo.Add(1, "اولین کارکتر ستون مبلغ برابر یک بود ");
            SelectCondtionInfo.Add(2, "اولین کارکتر ستون مبلغ برابر صفر بود ");
        }
        /// <summary>
        /// Gives ID 0, the same default SetXml uses when the child element is missing.
        /// </summary>
        public AmountCondtion() : this(0)
        {
           
        }
        #region IItemCondition Members

        public int ConditionItemID { get; set; }

        public eItemConditionKind Kind { get; private set; }

        public System.Xml.Linq.XElement GetXml()
        {
            System.Xml.Linq.XElement xItem =
               new System.Xml.Linq.XElement("ConditionItem", new System.Xml.Linq.XElement("ConditionItemID", ConditionItemID));
            // Kind goes out as its byte value; SetXml ignores it because the constructor already
            // fixes it.
            xItem.SetAttributeValue("Kind", (byte)Kind);
            return xItem;
        }

        public void SetXml(System.Xml.Linq.XElement element)
        {
            var e = element.Element("ConditionItemID");
            // int.Parse throws on non-numeric text such as "abc"; only a missing child falls back
            // to 0.
            ConditionItemID = e != null ? int.Parse(e.Value) : 0;
        }
        #endregion
    }
}
