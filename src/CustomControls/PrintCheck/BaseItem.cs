using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace CustomControls.PrintCheck
{
    public enum eItemType { Value, Currency, DayHourMain, HourMin }

    public enum ePageKind { Manual, Auto }

    /// <summary>
    /// A field of a cheque's layout: what it prints (Kind), where its text sits in its box, and the
    /// fill text before and after an amount ("perforation").
    /// </summary>
    [ToolboxItem(false)]
    public class BaseItem : UserControl
    {
        public enum eKind
        {
            None, Currency, cDate, cDate2, cDollarWithLabel, cDollor, cMosaddadText, cMosaddadTextWithLabel, cNumber, cPayNo,
            cRahyar, cReport, cRichTextEditor, cText, cTextMehvar, cTextWithLabel, cmosaddad
        }

        public BaseItem()
        {
            Size = new Size(120, 20);
            BackColor = Color.Transparent;
            HorizontalAlignment = StringAlignment.Far;
            VerticalAlignment = StringAlignment.Center;
            IsRigthToLeft = true;
        }

        public eKind Kind { get; set; }
        public eItemType ItemType { get; set; }
        public StringAlignment HorizontalAlignment { get; set; }
        public StringAlignment VerticalAlignment { get; set; }
        public bool IsRigthToLeft { get; set; }
        public bool ShowCurencyDesc { get; set; }
        public bool ShowTomanEquivalent { get; set; }
        public int SpaceCount { get; set; }
        public int SpacePixel { get; set; }
        public string StartPerforated { get; set; }
        public string EndPerforated { get; set; }
        public bool IsRepeatePerfra { get; set; }

        /// <summary>
        /// The text as printed: the fill text around it and SpaceCount blanks between characters.
        /// </summary>
        public string PrintText(string value)
        {
            string text = value ?? "";
            if (SpaceCount > 0)
                text = string.Join(new string(' ', SpaceCount), text.ToCharArray());
            return (StartPerforated ?? "") + text + (EndPerforated ?? "");
        }

        public void Draw(Graphics g, string value, Rectangle box)
        {
            using (StringFormat format = new StringFormat { Alignment = HorizontalAlignment, LineAlignment = VerticalAlignment })
            using (Brush brush = new SolidBrush(ForeColor))
            {
                if (IsRigthToLeft)
                    format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                g.DrawString(PrintText(value), Font, brush, box, format);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, Text, ClientRectangle);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Silver, ButtonBorderStyle.Dashed);
            base.OnPaint(e);
        }

        internal virtual XElement GetXml()
        {
            return new XElement("Item",
                new XElement("Name", Name), new XElement("Kind", (int)Kind), new XElement("ItemType", (int)ItemType),
                new XElement("Text", Text), new XElement("Bounds", string.Join(",", Left, Top, Width, Height)),
                new XElement("Font", new FontConverter().ConvertToInvariantString(Font)),
                new XElement("HorizontalAlignment", (int)HorizontalAlignment), new XElement("VerticalAlignment", (int)VerticalAlignment),
                new XElement("IsRigthToLeft", IsRigthToLeft), new XElement("SpaceCount", SpaceCount), new XElement("SpacePixel", SpacePixel),
                new XElement("StartPerforated", StartPerforated), new XElement("EndPerforated", EndPerforated),
                new XElement("IsRepeatePerfra", IsRepeatePerfra), new XElement("ShowCurencyDesc", ShowCurencyDesc),
                new XElement("ShowTomanEquivalent", ShowTomanEquivalent));
        }

        internal virtual void SetXml(XElement element)
        {
            Func<string, string> v = n => element.Element(n) == null ? "" : element.Element(n).Value;
            Name = v("Name");
            Kind = (eKind)int.Parse(v("Kind"));
            ItemType = (eItemType)int.Parse(v("ItemType"));
            Text = v("Text");
            int[] b = Array.ConvertAll(v("Bounds").Split(','), int.Parse);
            Bounds = new Rectangle(b[0], b[1], b[2], b[3]);
            if (v("Font") != "")
                Font = (Font)new FontConverter().ConvertFromInvariantString(v("Font"));
            HorizontalAlignment = (StringAlignment)int.Parse(v("HorizontalAlignment"));
            VerticalAlignment = (StringAlignment)int.Parse(v("VerticalAlignment"));
            IsRigthToLeft = bool.Parse(v("IsRigthToLeft"));
            SpaceCount = int.Parse(v("SpaceCount"));
            SpacePixel = int.Parse(v("SpacePixel"));
            StartPerforated = v("StartPerforated");
            EndPerforated = v("EndPerforated");
            IsRepeatePerfra = bool.Parse(v("IsRepeatePerfra"));
            ShowCurencyDesc = bool.Parse(v("ShowCurencyDesc"));
            ShowTomanEquivalent = bool.Parse(v("ShowTomanEquivalent"));
        }
    }

    /// <summary>
    /// A date field written beside an amount field (RelatedItem).
    /// </summary>
    [ToolboxItem(false)]
    public class CurrencyDateTextItem : BaseItem
    {
        public BaseItem RelatedItem { get; set; }
    }

    /// <summary>
    /// A field that a cheque layout may hold: its name, caption and kind.
    /// </summary>
    public class DesignItemInfo
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public BaseItem.eKind Kind { get; set; }
    }
}
