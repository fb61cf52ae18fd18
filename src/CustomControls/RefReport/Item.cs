using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace CustomControls.RefReport
{
    /// <summary>
    /// One step of a reference route: the subsystem and voucher type it passes through, shown by
    /// the voucher type's name.
    /// </summary>
    [ToolboxItem(false)]
    public class Item : UserControl
    {
        Color _textColor = Color.Black;

        public Item(Func<int, string> getVoucherTypeText)
        {
            GetVoucherTypeText = getVoucherTypeText;
            Width = 110;
        }

        public int SystemId { get; set; }
        public int VoucherTypeId { get; set; }
        internal int Index { get; set; }
        internal Route Owner { get; set; }
        internal Func<int, string> GetVoucherTypeText { get; set; }

        public Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            string text = GetVoucherTypeText == null ? VoucherTypeId.ToString() : GetVoucherTypeText(VoucherTypeId);
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnPaint(e);
        }

        internal XElement GetXml()
        {
            return new XElement("Item",
                new XElement("SystemId", SystemId),
                new XElement("VoucherTypeId", VoucherTypeId));
        }

        internal void SetXml(XElement element)
        {
            XElement e = element.Element("SystemId");
            SystemId = e != null ? int.Parse(e.Value) : 0;
            e = element.Element("VoucherTypeId");
            VoucherTypeId = e != null ? int.Parse(e.Value) : 0;
        }
    }
}
