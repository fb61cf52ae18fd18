/*
 * Builds the line rows of a Format editor and stores them as XML. LineCollection mirrors its list
 * into the owning Format's controls: each added Line is docked at the top, and each removed one is
 * taken off and disposed. Each Line hosts its Items in a right-to-left flow panel and grows or
 * shrinks its own height to fit them. It keeps the separator picked in its combo box, and it
 * raises SelectItemChenged when one of its items reports a selection. GetXml and the SetXml/SetXnl
 * methods write and read a Lines/Line/Seperator/Items tree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace CustomControls.FileToDoc
{
    public class LineCollection : CollectionBase
    {
        Format _owner;
        public LineCollection(Format format)
        {
            _owner = format;


        }

        public void Add(Line line)
        {
            this.List.Add(line);
        }
        public void Remove(Line line)
        {
            this.List.Remove(line);
        }


        protected override void OnInsertComplete(int index, object value)
        {
            (value as Line).Dock = System.Windows.Forms.DockStyle.Top;
            _owner.Controls.Add((value as Line));
            base.OnInsertComplete(index, value);
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            _owner.Controls.Remove((value as Line));
            (value as Line).Dispose();

            base.OnRemoveComplete(index, value);
        }


        internal XElement GetXml()
        {

            XElement element = new XElement("Lines");
            foreach (Line line in this.List.OfType<Line>()) { element.Add(line.GetXml()); }


            return element;

        }


        /// <summary>
        /// Rebuilds the collection from a Lines element. Each existing line is removed first, which
        /// also takes it off the owner and disposes it. Then each Line child becomes a new Line
        /// filled by its own SetXml and added through the list, so it gets docked and shown.
        /// </summary>
        internal void SetXnl(XElement element)
        {
            // Removes from the end, so no element shifts while the count shrinks.
            while (this.List.Count > 0) { this.List.RemoveAt(this.List.Count - 1); }
            Line line = null;
            foreach (var item in element.Elements("Line"))
            {

                line = new Line();
                line.SetXml(item);
                this.List.Add(line);

            }


        }
    }
    public class Line : UserControlFocusable
    {
        int _index;
        /// <summary>
        /// Setting the index also rewrites the label text to a fixed prefix followed by the number.
        /// </summary>
        public int Index
        {
            get { return _index; }
            set
            {
                _index = value;
                this.label1.Text = "خط : " + this.Index.ToString();
            }

        }
        internal FlowLayoutPanel pnlMain;
        private ItemCollection _items;
        private Panel panel1;
        private CustomControls.CustomComboBox cboxSeparator;
        private Label label1;
        /// <summary>
        /// Height of the item panel when it holds no Item controls.
        /// </summary>
        internal int _pnlmain_Standard_Height = 36;
        public Line()
        {
            InitializeComponent();
            this.pnlMain.Height = this._pnlmain_Standard_Height;
            this.pnlMain.ControlAdded += new ControlEventHandler(pnlMain_ControlAdded);
            this.pnlMain.SizeChanged += new EventHandler(pnlMain_SizeChanged);
            this.pnlMain.ControlRemoved += new ControlEventHandler(pnlMain_ControlRemoved);
            this.cboxSeparator.SelectedItemChanged += new EventHandler(cboxSeparator_SelectedItemChanged);
        }
        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.pnlMain = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboxSeparator = new CustomControls.CustomComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlMain.Location = new System.Drawing.Point(2, 2);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(601, 36);
            this.pnlMain.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboxSeparator);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(603, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(72, 36);
            this.panel1.TabIndex = 1;
            // 
            // cboxSeparator
            // 
            this.cboxSeparator.AllowChangeItem = true;
            this.cboxSeparator.AutoSize = false;
            this.cboxSeparator.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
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
            this.cboxSeparator.LabelPosition = Common.eLabelPosition.Right;
            this.cboxSeparator.LabelText = "***";
            this.cboxSeparator.LabelVisable = false;
            this.cboxSeparator.Location = new System.Drawing.Point(16, 14);
            this.cboxSeparator.Name = "cboxSeparator";
            this.cboxSeparator.Size = new System.Drawing.Size(51, 17);
            this.cboxSeparator.TabIndex = 3;
            this.cboxSeparator.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.cboxSeparator.SelectedIndexChanged += new System.EventHandler(this.cboxSeparator_SelectedIndexChanged);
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
            // Line
            // 
            this.AllowResize = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.panel1);
            this.Name = "Line";
            this.Size = new System.Drawing.Size(677, 40);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        void pnlMain_ControlAdded(object sender, ControlEventArgs e)
        {
            this.pnlMain.SizeChanged -= new EventHandler(pnlMain_SizeChanged);
            this.Height = e.Control.Top + e.Control.Height + 5;
            this.pnlMain.SizeChanged += new EventHandler(pnlMain_SizeChanged);
        }
        void pnlMain_ControlRemoved(object sender, ControlEventArgs e)
        {
            this.pnlMain.SizeChanged -= new EventHandler(pnlMain_SizeChanged);
            // With no items left, only the panel is reset to the standard 36. Otherwise the line
            // takes the lowest item bottom, with no extra 5-pixel margin.
            if (this.pnlMain.Controls.OfType<Item>().Count() == 0)
            {
                this.pnlMain.Height = this._pnlmain_Standard_Height;
            }
            else
            {
                this.Height = this.pnlMain.Controls.OfType<Item>().Max(a => a.Top + a.Height);
            }
            this.pnlMain.SizeChanged += new EventHandler(pnlMain_SizeChanged);
        }

        /// <summary>
        /// Created lazily on first access, with this line as its owner.
        /// </summary>
        public ItemCollection Items
        {
            get
            {
                if (_items == null) { _items = new ItemCollection(this); }
                return _items;
            }
        }

        public string Seperator { get; set; }



        internal XElement GetXml()
        {
            return new XElement("Line", new XElement("Seperator", this.Seperator), this.Items.GetXml());

        }

        /// <summary>
        /// A missing Seperator element gives an empty separator.
        /// </summary>
        internal void SetXml(XElement element)
        {
            XElement element1 = element.Element("Seperator");
            this.Seperator = element1 != null ? element1.Value : "";
            this.Items.SetXml(element.Element("Items"));
        }

        void pnlMain_SizeChanged(object sender, EventArgs e)
        {
            this.pnlMain.SizeChanged -= new EventHandler(pnlMain_SizeChanged);
            if (this.pnlMain.Controls.OfType<Item>().Count() == 0)
            {
                this.pnlMain.Height = this._pnlmain_Standard_Height;
            }
            else
            {
                // The line's height becomes the lowest item bottom plus 5. For items ending at 30
                // and 66, that is 71.
                this.Height = this.pnlMain.Controls.OfType<Item>().Max(a => a.Top + a.Height + 5);

            }

            this.pnlMain.SizeChanged += new EventHandler(pnlMain_SizeChanged);
        }

        private void cboxSeparator_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The separator is the trimmed text shown in the combo box, not the item's Value.
        /// </summary>
        private void cboxSeparator_SelectedItemChanged(object sender, EventArgs e)
        {
            this.Seperator = this.cboxSeparator.Text.Trim();
        }

        public event EventHandler<SelectItemChengedEventArgs> SelectItemChenged;
        /// <summary>
        /// Nothing is raised when there are no subscribers. The event args carry the item that
        /// reported the change.
        /// </summary>
        internal void RaiseSelectItemChenged(Item item)
        {
            if (this.SelectItemChenged != null)
            {
                SelectItemChengedEventArgs arg = new SelectItemChengedEventArgs(item);
                this.SelectItemChenged(this, arg);

            }


        }


        public object FileToDocTable { get; set; }


        public Format ParentFormat { get; set; }
    }

    public class SelectItemChengedEventArgs : EventArgs
    {


        public SelectItemChengedEventArgs(Item item)
        {
            this.Item = item;

        }

        public Item Item
        {

            get;
            private set;
        }
    }
}
