/*
 * Holds one line of a file format: a right-to-left flow panel of Item controls beside a box
 * showing the line number and a separator picker. The line's height follows the flow panel as
 * items wrap, and the owning file turns that into its own resize. Items can be dragged to new
 * positions inside the panel. Focus and item actions are re-raised through the Action event with
 * the line as sender. GetXml and SetXml map the number, kind, separator and items to a Line
 * element and back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using CustomControls.Common;

namespace CustomControls.BankDisk
{

    [ToolboxItem(false)]
    public class FormatLine : UserControlFocusable
    {
        #region Fields

        /// <summary>
        /// Created on first read of Items.
        /// </summary>
        private ItemCollection _items;
        
        private int _index;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private CustomComboBox cboxSeparator;
        internal System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;

        #endregion

        #region Ctor
        public FormatLine(int index, object dtColBankFormat)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // The Index setter writes the line-number label, so it has to run after
            // InitializeComponent creates that label.
            SetupControl(index);
            Seperator = "";
            DataTable_ColBankFromat = dtColBankFormat;
            // Subscribed here to report selection. The owning file adds its own handler for
            // redrawing.
            this.FocusChanged += FormatLine_FocusChanged;
        }

        private void FormatLine_FocusChanged(object sender, System.EventArgs e)
        {
            // Only gaining focus raises a Select action for this line. Losing focus raises
            // nothing.
            if (this.Focused && Action !=null)
            {
                ActionEventArgs a = new ActionEventArgs(ActionEventArgs.eKind.Select, ActionEventArgs.eObjectType.Line,this);
                this.Action(this,a);
            }

        }

        public FormatLine(object dtColBankFormat) : this(0, dtColBankFormat)
        {
        }



       

        /// <summary>
        /// The setter also rewrites the label with the number. FormatLineCollection resets it on
        /// every insert and removal.
        /// </summary>
        public int Index
        {
            set
            {
                _index = value;
                label1.Text = "خط : " + Index;
            }
            get { return _index; }
        }

        public ItemCollection Items
        {
            get
            {
                if (_items == null)
                {
                    _items = new ItemCollection(this);
                }
                return _items;
            }
        }

        public eKind Kind { get; set; }

        /// <summary>
        /// Set from the picker's trimmed text or from XML. GetXml writes the picker's text rather
        /// than this property.
        /// </summary>
        public string Seperator { get; set; }

        public object DataTable_ColBankFromat { get; set; }

        public FormatFile ParentFormatFile { get; set; }

        #endregion

        #region Event
        internal event OnAction Action;

        #endregion

        #region Event Handlers
        private void flowLayoutPanel_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking empty space in the flow panel focuses the line, which raises the Select
            // action through FocusChanged.
            if (!Focused)
            {
                Focus();
            }
        }

        private void flowLayoutPanel_DragDrop(object sender, DragEventArgs e)
        {
            // The dragged Item is moved to the index of the control under the drop point. Dropping
            // on empty space gives IndexOf -1, which SetChildIndex treats as the end. With
            // right-to-left flow, index 0 is the rightmost slot.
            var item = (Item)e.Data.GetData(typeof(Item));
            Point p = flowLayoutPanel.PointToClient(new Point(e.X, e.Y));
            Control c = flowLayoutPanel.GetChildAtPoint(p);
            int index = flowLayoutPanel.Controls.IndexOf(c);
            flowLayoutPanel.Controls.SetChildIndex(item, index);
        }

        private void flowLayoutPanel_DragEnter(object sender, DragEventArgs e)
        {
            // Copy is the effect Item_MouseMove offers, so accepting it lets the drop go through.
            e.Effect = DragDropEffects.Copy;
        }

        private void cboxSeparator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the trimmed display text of the picker, so choosing Space stores the word
            // shown rather than the item's value.
            Seperator = cboxSeparator.Text.Trim();
        }
        private void cboxSeparator_TextChanged(object sender, EventArgs e)
        {
           
        }


        #endregion

        #region Function
        protected override void OnPaint(PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.LightGray))
            {
                // A light gray rule 2 pixels above the bottom edge separates stacked lines.
                Point from = new Point(0, Height - 2);
                Point to = new Point(Width - 2, Height - 2);
                e.Graphics.DrawLine(pen, from, to);
            }
            base.OnPaint(e);
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }


        public void SetupControl(int index)
        {
            Index = index;
        }

        internal void Item_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Dragging an item with the left button moves it along the line.
        /// </summary>
        internal void SetEventToControl(Item item)
        {
            // Removing before adding keeps one subscription per item.
            item.MouseMove -= Item_MouseMove;
            item.MouseMove += Item_MouseMove;
        }

        private void Item_MouseMove(object sender, MouseEventArgs e)
        {
            // Any left-button move starts a drag carrying the item itself, which
            // flowLayoutPanel_DragDrop reads back by type.
            if (e.Button == MouseButtons.Left)
                (sender as Item).DoDragDrop(sender, DragDropEffects.Copy);
        }

        internal void Item_Action(object sender, ActionEventArgs e)
        {
            // Item actions leave with the line as sender, and FormatFile re-raises them with
            // itself as sender.
            if (Action != null)
            {
                Action(this, e);
            }
        }
        #endregion

        #region Xml
        public XElement GetXml()
        {
            XElement xformatLine = new XElement(
                "Line",
                new XElement("index", Index),
                new XElement("Kind", (int)Kind));


            // A blank separator is left out, so SetXml keeps the empty default.
            if (cboxSeparator.Text.Trim() != "")
            {
                xformatLine.Add(new XElement("Seperator", cboxSeparator.Text.Trim()));
            }

            foreach (Item iItem in Items)
            {
                xformatLine.Add(iItem.GetXml());
            }

            return xformatLine;
        }

        internal void SetXml(XElement element)
        {
            XElement e = element.Element("index") ?? element.Element("Index");
            Index = e != null ? int.Parse(e.Value) : 0;

            e = element.Element("Kind");
            // Kind is stored as its integer. Enum.ToObject does not check that the number is
            // defined, and a missing element gives None.
            Kind = e != null ? (eKind)Enum.ToObject(typeof(eKind), int.Parse(e.Value)) : eKind.None;

            e = element.Element("Seperator");
            if (e != null)
            {
                Seperator = e.Value;
                // The picker's change handler is detached while its text is set, so Seperator
                // keeps the exact stored value instead of a trimmed copy.
                cboxSeparator.SelectedIndexChanged -= cboxSeparator_SelectedIndexChanged;
                cboxSeparator.Text = e.Value;
                cboxSeparator.SelectedIndexChanged += cboxSeparator_SelectedIndexChanged;
            }

            // Items are built with DataTable_ColBankFromat, so it must be set before SetXml runs.
            foreach (XElement xItem in element.Elements("Item"))
            {
                var item = new Item(DataTable_ColBankFromat);
                item.SetXml(xItem);
                Items.Add(item);
            }
        }

        #endregion

        private void flowLayoutPanel_SizeChanged(object sender, EventArgs e)
        {
            // The flow panel auto-sizes to its wrapped items, and the line takes that height plus
            // 6 pixels. The resize reaches FormatFile through SizeChanged. An empty panel leaves
            // the height unchanged.
            if (flowLayoutPanel.Controls.Count > 0)
            {
                Height = flowLayoutPanel.Height + 6;
            }
        }

        private void FormatLine_Load(object sender, EventArgs e)
        {
            
        }

        #region Windows Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboxSeparator = new CustomComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.AllowDrop = true;
            this.flowLayoutPanel.AutoSize = true;
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(464, 0);
            this.flowLayoutPanel.TabIndex = 1;
            this.flowLayoutPanel.Tag = "";
            this.flowLayoutPanel.SizeChanged += new System.EventHandler(this.flowLayoutPanel_SizeChanged);
            this.flowLayoutPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.flowLayoutPanel_DragDrop);
            this.flowLayoutPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.flowLayoutPanel_DragEnter);
            this.flowLayoutPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel_MouseClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboxSeparator);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(466, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(72, 32);
            this.panel1.TabIndex = 0;
            // 
            // cboxSeparator
            // 
            this.cboxSeparator.AllowChangeItem = true;
            this.cboxSeparator.AutoSize = false;
            this.cboxSeparator.ComboStyle = (Janus.Windows.EditControls.ComboStyle)1;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = ",";
            uiComboBoxItem2.Value = ",";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "-";
            uiComboBoxItem3.Value = "-";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "Space";
            uiComboBoxItem4.Value = " ";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = ";";
            uiComboBoxItem5.Value = ";";
            this.cboxSeparator.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5});
            this.cboxSeparator.LabelPosition = eLabelPosition.Right;
            this.cboxSeparator.LabelText = "***";
            this.cboxSeparator.LabelVisable = false;
            this.cboxSeparator.Location = new System.Drawing.Point(16, 15);
            this.cboxSeparator.Name = "cboxSeparator";
            this.cboxSeparator.Size = new System.Drawing.Size(51, 17);
            this.cboxSeparator.TabIndex = 3;
            this.cboxSeparator.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
            this.cboxSeparator.SelectedIndexChanged += new System.EventHandler(this.cboxSeparator_SelectedIndexChanged);
            this.cboxSeparator.TextChanged += new System.EventHandler(this.cboxSeparator_TextChanged);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 11);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FormatLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "FormatLine";
            this.Size = new System.Drawing.Size(540, 36);
            this.Load += new System.EventHandler(this.FormatLine_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Enum

        /// <summary>
        /// Written to XML as its integer value in the Kind element.
        /// </summary>
        public enum eKind
        {
            None = 0,
            Header = 1,
            Detail = 2

        }

        #endregion
    }
}
