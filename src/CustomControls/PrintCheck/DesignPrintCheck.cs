using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Types;

namespace CustomControls.PrintCheck
{
    /// <summary>
    /// The layout of a cheque: its area and the fields placed on it. Clicking a field selects it
    /// and raises SelectControlChanged; GetXml and SetXml keep the layout.
    /// </summary>
    [ToolboxItem(false)]
    public class DesignPrintCheck : Panel
    {
        public event EventHandler SelectControlChanged;

        BaseItem _selectedControl;

        public DesignPrintCheck()
        {
            BackColor = Color.White;
            BorderStyle = BorderStyle.FixedSingle;
            UseDefaultPrinter = true;
            AllowDrop = true;
        }

        /// <summary>A field's button (its DesignItemInfo) dragged over the layout is copied.</summary>
        protected override void OnDragEnter(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(DesignItemInfo))) e.Effect = DragDropEffects.Copy;
            base.OnDragEnter(e);
        }

        /// <summary>A field dropped on the layout becomes an item of its name and kind where it is dropped, selected.</summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            if (e.Data.GetData(typeof(DesignItemInfo)) is DesignItemInfo info)
            {
                BaseItem item = new BaseItem { Name = info.Name, Kind = info.Kind, Text = info.Caption, Location = PointToClient(new Point(e.X, e.Y)) };
                AddItem(item);
                SelectedControl = item;
            }
            base.OnDragDrop(e);
        }

        public string Caption { get; set; }
        public ePageKind PageKind { get; set; }
        public bool UseDefaultPrinter { get; set; }
        public string PrinterName { get; set; }
        /// <summary>The cheque's picture, shown behind the layout.</summary>
        public Image CheckImage { get { return BackgroundImage; } set { BackgroundImage = value; } }
        /// <summary>The picture of the cheque's back.</summary>
        public Image CheckBackImage { get; set; }

        public int ChackAreaWidth
        {
            get { return Width; }
            set { Width = value; }
        }

        public int ChackAreaHeight
        {
            get { return Height; }
            set { Height = value; }
        }

        public BaseItem SelectedControl
        {
            get { return _selectedControl; }
            set
            {
                _selectedControl = value;
                if (SelectControlChanged != null)
                    SelectControlChanged(this, EventArgs.Empty);
            }
        }

        public IEnumerable<BaseItem> Items
        {
            get { return Controls.OfType<BaseItem>(); }
        }

        public void AddItem(BaseItem item)
        {
            Controls.Add(item);
            item.MouseDown += (s, e) => SelectedControl = (BaseItem)s;
        }

        public XElement GetXml()
        {
            return new XElement("DesignPrintCheck",
                new XElement("Caption", Caption), new XElement("PageKind", (int)PageKind),
                new XElement("UseDefaultPrinter", UseDefaultPrinter), new XElement("PrinterName", PrinterName),
                new XElement("Width", ChackAreaWidth), new XElement("Height", ChackAreaHeight),
                new XElement("Items", Items.Select(i => i.GetXml())));
        }

        public void SetXml(XElement element)
        {
            Func<string, string> v = n => element.Element(n) == null ? "" : element.Element(n).Value;
            Caption = v("Caption");
            PageKind = v("PageKind") == "" ? ePageKind.Manual : (ePageKind)int.Parse(v("PageKind"));
            UseDefaultPrinter = v("UseDefaultPrinter") == "" || bool.Parse(v("UseDefaultPrinter"));
            PrinterName = v("PrinterName");
            if (v("Width") != "")
                ChackAreaWidth = int.Parse(v("Width"));
            if (v("Height") != "")
                ChackAreaHeight = int.Parse(v("Height"));
            Controls.Clear();
            if (element.Element("Items") != null)
                foreach (XElement xItem in element.Element("Items").Elements("Item"))
                {
                    BaseItem item = new BaseItem();
                    item.SetXml(xItem);
                    AddItem(item);
                }
        }
    }

    /// <summary>
    /// The values of one cheque to print.
    /// </summary>
    public class PrintItem
    {
        public string CheckNo { get; set; }
        public string CheckDate { get; set; }
        public string DateStr { get; set; }
        public string CheckAmount { get; set; }
        public string AmountStr { get; set; }
        public string InPayMent { get; set; }
        public string NationalCode { get; set; }
        public string Desc { get; set; }
        public string CheckDesc { get; set; }
        public string RowDesc { get; set; }
        public bool PrintFrontCheck { get; set; }
        public string BackCheckWritting { get; set; }
    }

    /// <summary>
    /// Prints cheques on a saved layout: each PrintItem is one page, each field of the layout
    /// printing the item's value of its kind (or its own text), the back text alone on the back.
    /// </summary>
    public class PrintCheckEngin
    {
        readonly DesignPrintCheck _design = new DesignPrintCheck();

        public PrintCheckEngin(byte[] layout)
        {
            _design.SetXml(XElement.Parse(Encoding.UTF8.GetString(layout)));
            PrintItems = new List<PrintItem>();
        }

        public List<PrintItem> PrintItems { get; private set; }

        static string Value(BaseItem item, PrintItem cheque)
        {
            switch (item.Kind)
            {
                case BaseItem.eKind.cDate:
                case BaseItem.eKind.cDate2: return cheque.CheckDate;
                case BaseItem.eKind.Currency:
                case BaseItem.eKind.cNumber: return cheque.CheckAmount;
                case BaseItem.eKind.cmosaddad:
                case BaseItem.eKind.cMosaddadText:
                case BaseItem.eKind.cMosaddadTextWithLabel: return cheque.AmountStr;
                case BaseItem.eKind.cPayNo: return cheque.CheckNo;
                case BaseItem.eKind.cText:
                case BaseItem.eKind.cTextWithLabel: return cheque.InPayMent;
                case BaseItem.eKind.cTextMehvar: return cheque.CheckDesc;
                case BaseItem.eKind.cRahyar: return cheque.NationalCode;
                case BaseItem.eKind.cReport: return cheque.RowDesc;
                case BaseItem.eKind.cRichTextEditor: return cheque.Desc;
                default: return item.Text;
            }
        }

        /// <summary>
        /// Shows the pages in the print preview (sends them to the printer at once when Direct); the error is returned, not thrown.
        /// </summary>
        public CustomException Preview(bool Direct)
        {
            try
            {
                int page = 0;
                PrintDocument document = new PrintDocument();
                if (!_design.UseDefaultPrinter && !string.IsNullOrEmpty(_design.PrinterName))
                    document.PrinterSettings.PrinterName = _design.PrinterName;
                document.PrintPage += (s, e) =>
                {
                    PrintItem cheque = PrintItems[page];
                    if (cheque.PrintFrontCheck)
                        foreach (BaseItem item in _design.Items)
                            item.Draw(e.Graphics, Value(item, cheque), item.Bounds);
                    else
                        e.Graphics.DrawString(cheque.BackCheckWritting ?? "", _design.Font, Brushes.Black, e.MarginBounds);
                    e.HasMorePages = ++page < PrintItems.Count;
                };
                if (Direct)
                    document.Print();
                else
                    using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document })
                        dialog.ShowDialog();
                return null;
            }
            catch (Exception ex)
            {
                return new CustomException(ex.Message, ex);
            }
        }
    }
}
