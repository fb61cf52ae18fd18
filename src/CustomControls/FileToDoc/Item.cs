/*
 * A focusable white box that draws its Caption centered inside a silver border and holds an ID,
 * caption, source file name, static value and a voucher flag. GetXml and SetXml write and read
 * these values as an "Item" element. Entering the control raises ItemAction with a Select action.
 */
using CustomControls.Common;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Types;

namespace CustomControls.FileToDoc
{
    public class Item : UserControlFocusable
    {
        public Item()
        {
            InitializeComponent();
        }

        public int FileToDocID { get; set; }

        public string Caption { get; set; }
        public event EventHandler<ItemActionEventArgs> ItemAction;

        public string SourceFileName { get; set; }
        public string StaticValue { get; set; }
        public bool EffectVoucher { get; set; }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Item
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(5, 0, 0, 3);
            this.Name = "Item";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(142, 35);
            this.ResumeLayout(false);

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The text is drawn before the border, so the border is painted over it.
            DrawStringPointF(e);
            using (Pen p = new Pen(Brushes.Silver))
            {
                e.Graphics.DrawRectangle(p, 1, 1, this.Width, this.Height - 1);
            }
            base.OnPaint(e);
        }


        public void DrawStringPointF(PaintEventArgs e)
        {
            using (var b = new SolidBrush(this.ForeColor))
            {
                var drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Center;
                drawFormat.LineAlignment = StringAlignment.Center;
                // The rectangle covers the whole control, so centering on both axes puts the
                // caption in the middle.
                var rect =
                new RectangleF(0, 0, this.Width, this.Height);



                e.Graphics.DrawString(Caption, Font, b, rect, drawFormat);
                drawFormat.Dispose();
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }

        public XElement GetXml()
        {
            // The child element names match the ones SetXml looks up. EffectVoucher is written
            // with bool.ToString, which gives "True" or "False".
            return new XElement("Item",
                new XElement("FileToDocID", FileToDocID),
                new XElement("Caption", Caption),
                new XElement("SourceFileName", SourceFileName),
                new XElement("StaticValue", StaticValue.ToStringDBNULL()),
                new XElement("EffectVoucher", EffectVoucher.ToString())
            );
        }

        /// <summary>
        /// Only code in the same assembly can set this.
        /// </summary>
        public Line Line { get; internal set; }
        /// <summary>
        /// Each missing child gets a default: 0 for the ID, an empty string for the text fields and
        /// false for EffectVoucher. A FileToDocID whose text is not a number makes Convert.ToInt32
        /// throw.
        /// </summary>
        public void SetXml(XElement element)
        {
            var element_FileToDocID = element.Element("FileToDocID");
            this.FileToDocID = element_FileToDocID == null ? 0 : Convert.ToInt32(element_FileToDocID.Value);
            var element_Caption = element.Element("Caption");
            this.Caption = element_Caption == null ? string.Empty : element_Caption.Value;
            var element_SourceFileName = element.Element("SourceFileName");
            this.SourceFileName = element_SourceFileName == null ? string.Empty : element_SourceFileName.Value;
            var element_StaticValue = element.Element("StaticValue");
            this.StaticValue = element_StaticValue == null ? string.Empty : element_StaticValue.Value;
            var element_EffectVoucher = element.Element("EffectVoucher");
            // The && skips ToBoolDBNULL when the element is absent, so EffectVoucher becomes
            // false.
            this.EffectVoucher = element_EffectVoucher != null && element_EffectVoucher.Value.ToBoolDBNULL(false);
        }

        protected override void OnEnter(EventArgs e)
        {
            // The null check skips raising the event when no handler is attached.
            if (ItemAction != null)
                ItemAction(this, new ItemActionEventArgs(eActionType.Select));

            base.OnEnter(e);
        }
    }
}
