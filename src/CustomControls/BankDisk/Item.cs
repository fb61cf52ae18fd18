using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace CustomControls.BankDisk
{
    /// <summary>
    /// One field of a bank file's line: the column (GridFieldName) or static item whose value it
    /// writes, padded or cut to Length, with the fill text of end items (EndChars) and the text
    /// with {field} placeholders of __TextCustomize items.
    /// </summary>
    [ToolboxItem(false)]
    public class Item : UserControlFocusable
    {
        public Item(object dtColBankFormat)
        {
            DataTable_ColBankFromat = dtColBankFormat;
            BackColor = Color.White;
            Margin = new Padding(3);
            Size = new Size(90, 28);
            FocusChanged += Item_FocusChanged;
        }

        public int Index { get; set; }
        public string Caption { get; set; }
        public string GridFieldName { get; set; }
        public int Length { get; set; }
        public string EndChars { get; set; }
        public string CustomizeText { get; set; }
        public object DataTable_ColBankFromat { get; set; }
        public FormatLine ParentFormatLine { get; set; }

        internal event OnAction Action;

        void Item_FocusChanged(object sender, EventArgs e)
        {
            if (Focused && Action != null)
                Action(this, new ActionEventArgs(ActionEventArgs.eKind.Select, ActionEventArgs.eObjectType.Item, this));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Caption + " (" + Length + ")", Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            using (Pen p = new Pen(Brushes.Silver))
                e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            base.OnPaint(e);
        }

        public XElement GetXml()
        {
            return new XElement("Item",
                new XElement("Index", Index),
                new XElement("Caption", Caption),
                new XElement("GridFieldName", GridFieldName),
                new XElement("Length", Length),
                new XElement("EndChars", EndChars),
                new XElement("CustomizeText", CustomizeText));
        }

        /// <summary>
        /// A missing element leaves the default: 0 or an empty text.
        /// </summary>
        public void SetXml(XElement element)
        {
            Func<string, string> text = name => element.Element(name) == null ? string.Empty : element.Element(name).Value;
            Index = text("Index") == "" ? 0 : int.Parse(text("Index"));
            Caption = text("Caption");
            GridFieldName = text("GridFieldName");
            Length = text("Length") == "" ? 0 : int.Parse(text("Length"));
            EndChars = text("EndChars");
            CustomizeText = text("CustomizeText");
        }
    }

    public enum eItemConditionKind : byte
    {
        None = 0,
        Amount = 1
    }

    /// <summary>
    /// A condition that an item's value is written under.
    /// </summary>
    public interface IItemCondition
    {
        int ConditionItemID { get; set; }
        eItemConditionKind Kind { get; }
        XElement GetXml();
        void SetXml(XElement element);
    }
}
