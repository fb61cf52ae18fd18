/*
 * Builds an editable panel for one output file: a header with a file-name box, a fold button and
 * an add-line button, above a body panel that stacks FormatLine controls. FormatLineCollection
 * does the stacking: each Add or Remove docks, renumbers and wires the line, then asks the file to
 * resize to its header plus its lines. Line actions are re-raised through the file's own Action
 * event. GetXml and SetXml turn the file and its lines into a File element and back.
 * DataTable_ColBankFromat is handed unchanged to each new line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using CustomControls.Properties;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Types;
using CustomControls.Common;


namespace CustomControls.BankDisk
{

    [ToolboxItem(false)]
    public class FormatFile : UserControlFocusable
    {
        
        #region Fields
        /// <summary>
        /// Created on first read of FormatLines and bound to this control, so lines added through
        /// it land in pnlMain.
        /// </summary>
        private FormatLineCollection _formatLines;
        #endregion

        #region Ctor
        public FormatFile(int index, string fileName, object dtColBankFormat)
        {
            InitializeComponent();
            OffsetShadowLine = 3;
            // Index is set before FileName, so any default name that Index produces is replaced by
            // the fileName argument, even an empty one.
            SetupForm(index, fileName);
            DataTable_ColBankFromat = dtColBankFormat;
            ShowButtonNewLine = true;
            ShowButtonUpDown = true;
            ShowFileNameCaption = true;
           
        }

        public FormatFile(object dtColBankFormat) : this(0, "", dtColBankFormat)
        {
            ShowButtonNewLine = true;
            ShowButtonUpDown = true;
            ShowFileNameCaption = true;
        }

        #endregion

        #region Event
        internal event OnAction Action;
        public delegate void OnExpanding(object sender, ExpandingEventArgs e);
        public event OnExpanding Expending;




        #endregion

        #region Properties

        private int _index;
        /// <summary>
        /// The setter fills in a name only while the box is empty: Index = 2 with no name gives
        /// File2.txt. An existing name is kept.
        /// </summary>
        public int Index
        {
            set
            {
                _index = value;
                if (string.IsNullOrEmpty(FileName))
                {
                    FileName = "File" + value + ".txt";
                }
            }

            get { return _index; }
        }

        public string FileName
        {
            get { return edtFileName.Text.Trim(); }
            set
            {
                // The change handler is detached while writing because it writes FileName back and
                // would otherwise run again on this assignment.
                edtFileName.TextChanged -= edtFileName_TextChanged;
                edtFileName.Text = value;
                edtFileName.TextChanged += edtFileName_TextChanged;
            }
        }

        /// <summary>
        /// Passed to every FormatLine this file creates. Its type is not checked here.
        /// </summary>
        public object DataTable_ColBankFromat { get; set; }

        public FormatLineCollection FormatLines
        {
            get
            {
                if (_formatLines == null)
                {
                    _formatLines = new FormatLineCollection(this);
                }
                return _formatLines;
            }
        }

        public bool ShowFileNameCaption
        {
            get { return edtFileName.Visible; }
            set
            {
                edtFileName.Visible = value;
                label1.Visible = value;
            }
        }

        public bool ShowButtonNewLine
        {
            get { return btnNewLine.Visible; }
            set { btnNewLine.Visible = value; }
        }

        public bool ShowButtonUpDown
        {
            get { return btnUpDown.Visible; }
            set { btnUpDown.Visible = value; }
        }

        public FormatBank ParentFormatBank { get; set; }

        #endregion

        #region Event Handlers
        private void edtFileName_Leave(object sender, EventArgs e)
        {
            // Leaving the name box locks it again and drops its border. A double-click on the
            // header is the way back into editing.
            edtFileName.Enabled = false;
            edtFileName.BorderStyle = (Janus.Windows.GridEX.BorderStyle)0;
        }

        private void btnUpDown_Click(object sender, EventArgs e)
        {
            // Tag holds the fold state. 0 means expanded with the up arrow and 1 means collapsed
            // with the down arrow. SetupForm starts it at 0.
            if ((int) btnUpDown.Tag == 0)
            {
                // Collapsed height is the header plus 2 pixels, so the body panel and its lines
                // are cut off below.
                Height = pnlHeader.Height + 2;
                btnUpDown.Image = Resources.arrow_down;
                btnUpDown.Tag = 1;
            }
            else if ((int) btnUpDown.Tag == 1)
            {
                btnUpDown.Image = Resources.arrow_up;
                btnUpDown.Tag = 0;
                // Expanding recomputes the height from the current lines rather than restoring an
                // old value, so lines added while folded are counted.
                SetHeight();
            }
        }

        private void btnNewLine_Click(object sender, EventArgs e)
        {
            // Each new line gets the shared column table. Add then docks, numbers and wires it.
            var fLine = new FormatLine(DataTable_ColBankFromat);
            FormatLines.Add(fLine);
        }
        #endregion

        #region Function
        
        private void pnlHeader_Paint(object sender, PaintEventArgs e)
        {
            using (var pen = new Pen(Color.LightGray))
            {
                // Draws a light gray rule 2 pixels above the header's bottom edge as a divider
                // from the body.
                var from = new Point(0, pnlHeader.Height - 2);
                var to = new Point(pnlHeader.Width - 2, pnlHeader.Height - 2);
                e.Graphics.DrawLine(pen, from, to);
            }
        }

        private void SetupForm(int index, string fileName)
        {
            Index = index;
            FileName = fileName;
            btnUpDown.Image = Resources.arrow_up;
            btnUpDown.Tag = 0;

            edtFileName.TextChanged += edtFileName_TextChanged;
        }

        private void edtFileName_TextChanged(object sender, EventArgs e)
        {
            FileName = edtFileName.Text;
        }

        internal void SetHeight()
        {
            // Height is the header plus the sum of line heights plus 5. A 25-pixel header and two
            // 36-pixel lines give 25 + 72 + 5 = 102. Inserts, removals and line size changes all
            // call this.
            int hItem = 0;
            foreach (FormatLine fItem in FormatLines)
            {
                hItem += fItem.Height;
            }
            
            Height = pnlHeader.Height + hItem +5;
        }
        public void FormatLine_Action(object sender, ActionEventArgs e)
        {
            // Copying the event to a local means a handler removed between the check and the call
            // cannot cause a null invocation. The file replaces the line as sender.
            var action = Action; 
            if (action != null)
                action(this, e); 

        }
        /// <summary>
        /// The file redraws when one of its lines gains or loses the focus.
        /// </summary>
        internal void SetEventToControl(FormatLine line)
        {
            // Removing before adding keeps one subscription even if the same line is passed in
            // more than once.
            line.FocusChanged -= FormatLine_FocusChanged;
            line.FocusChanged += FormatLine_FocusChanged;
        }

        private void FormatLine_FocusChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        internal void FormatLine_SizeChanged(object sender, EventArgs e)
        {
            // Runs when a line's height changes, so the file follows lines that grow as their
            // items wrap.
            SetHeight();
            this.Invalidate();
        }


        private void pnlHeader_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a double-click whose point lands on the name box unlocks it, with border style
            // 5. Double-clicks elsewhere on the header do nothing.
            Control child = pnlHeader.GetChildAtPoint(new Point(e.X, e.Y));
            if (child != null && child == edtFileName)
            {
                edtFileName.Enabled = true;
                edtFileName.BorderStyle = (Janus.Windows.GridEX.BorderStyle)5;
            }
        }
        #endregion

        #region xml
        public XElement GetXml()
        {
            // These child element names are the ones SetXml reads back. The flags are written as
            // XML booleans, which Convert.ToBoolean parses.
            XElement xFormat =
                new XElement("File", new XElement("index", Index), new XElement("FileName", FileName),
                    new XElement("ShowButtonNewLine", ShowButtonNewLine),
                    new XElement("ShowButtonUpDown", ShowButtonUpDown),
                    new XElement("ShowFileNameCaption", ShowFileNameCaption));


            // Lines are written in collection order, which is also their top-to-bottom order and
            // their numbering.
            foreach (FormatLine cItem in FormatLines)
            {
                xFormat.Add(cItem.GetXml());
            }

            return xFormat;
        }

        public void NewLine()
        {
            // Lets code add a line exactly as the button does.
            btnNewLine_Click(btnNewLine, new EventArgs());
        }

        internal void SetXml(XElement element)
        {
            // Accepts index in either case. A missing element gives 0, and text that is not an
            // integer makes int.Parse throw.
            XElement e = element.Element("index") ?? element.Element("Index");
            Index = e != null ? int.Parse(e.Value) : 0;

            e = element.Element("FileName");

            FileName = e != null ? e.Value : "";

            e = element.Element("ShowButtonNewLine");

            // Missing flags default to true, the same as the constructor.
            ShowButtonNewLine = e != null ? Convert.ToBoolean(e.Value) : true;

            e = element.Element("ShowButtonUpDown");

            ShowButtonUpDown = e != null ? Convert.ToBoolean(e.Value) : true;

            e = element.Element("ShowFileNameCaption");

            ShowFileNameCaption = e != null ? Convert.ToBoolean(e.Value) : true;

            // Lines are appended to any already present. Add overwrites the index each line read
            // with its position in the collection.
            foreach (var vLine in element.Elements("Line"))
            {
                var line = new FormatLine(DataTable_ColBankFromat);
                line.SetXml(vLine);
                FormatLines.Add(line);
            }
        }

        #endregion



        #region Windows Designar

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormatFile));
            DesignControlData designControlData1 = new DesignControlData();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.btnNewLine = new Janus.Windows.EditControls.UIButton();
            this.edtFileName = new CustomEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.btnUpDown = new Janus.Windows.EditControls.UIButton();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlHeader.Controls.Add(this.btnNewLine);
            this.pnlHeader.Controls.Add(this.edtFileName);
            this.pnlHeader.Controls.Add(this.label1);
            this.pnlHeader.Controls.Add(this.btnUpDown);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(2, 2);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Padding = new System.Windows.Forms.Padding(2);
            this.pnlHeader.Size = new System.Drawing.Size(482, 25);
            this.pnlHeader.TabIndex = 0;
            this.pnlHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHeader_Paint);
            this.pnlHeader.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlHeader_MouseDoubleClick);
            // 
            // btnNewLine
            // 
            this.btnNewLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewLine.Image = ((System.Drawing.Image)(resources.GetObject("btnNewLine.Image")));
            this.btnNewLine.Location = new System.Drawing.Point(26, 2);
            this.btnNewLine.Margin = new System.Windows.Forms.Padding(0);
            this.btnNewLine.Name = "btnNewLine";
            this.btnNewLine.Size = new System.Drawing.Size(24, 21);
            this.btnNewLine.TabIndex = 3;
            this.btnNewLine.ToolTipText = "اضافه کردن خط جدید";
            this.btnNewLine.Click += new System.EventHandler(this.btnNewLine_Click);
            // 
            // edtFileName
            // 
            this.edtFileName.AllowNewline = true;
            this.edtFileName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.edtFileName.BorderStyle = (Janus.Windows.GridEX.BorderStyle)0;
            this.edtFileName.DesignControlData = designControlData1;
            this.edtFileName.DesignMode = eDesignMode.None;
            this.edtFileName.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
            this.edtFileName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.edtFileName.Enabled = false;
            this.edtFileName.FloatCount = 4;
            this.edtFileName.IsCurency = false;
            this.edtFileName.LabelPosition = eLabelPosition.Right;
            this.edtFileName.LabelText = "***";
            this.edtFileName.LabelVisable = false;
            this.edtFileName.Location = new System.Drawing.Point(244, 2);
            this.edtFileName.Name = "edtFileName";
            this.edtFileName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtFileName.Size = new System.Drawing.Size(183, 19);
            this.edtFileName.TabIndex = 2;
            this.edtFileName.TextType = CustomEdit.eTextType.Text;
            this.edtFileName.Value = "";
            this.edtFileName.Leave += new System.EventHandler(this.edtFileName_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(423, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "نام فایل : ";
            // 
            // btnUpDown
            // 
            this.btnUpDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUpDown.Location = new System.Drawing.Point(2, 2);
            this.btnUpDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.Size = new System.Drawing.Size(24, 21);
            this.btnUpDown.TabIndex = 0;
            this.btnUpDown.Click += new System.EventHandler(this.btnUpDown_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(2, 27);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(482, 232);
            this.pnlMain.TabIndex = 1;
            // 
            // FormatFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FormatFile";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(486, 261);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.ResumeLayout(false);
        }
        
        #endregion

        #region Object

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlHeader;
        private Janus.Windows.EditControls.UIButton btnUpDown;
        private CustomEdit edtFileName;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Panel pnlMain;
        private Janus.Windows.EditControls.UIButton btnNewLine;

        #endregion
    }
    /// <summary>
    /// Keeps lines in insertion order, and its insert and remove hooks also update the owner's
    /// pnlMain and height. Adding or removing a control in pnlMain directly skips those steps.
    /// </summary>
    public class FormatLineCollection : System.Collections.CollectionBase
    {
        private readonly FormatFile _owner;
        public FormatLineCollection(FormatFile owner)
        {
            _owner = owner;
        }

        public FormatLine this[int index]
        {
            get { return (FormatLine)List[index]; }
        }
        public FormatLine this[string Name]
        {
            get
            {
                // Case-insensitive match on the control Name. It returns null when no line
                // matches.
                return (from FormatLine a in List where a.Name.ToLower()==Name.ToLower() select a).FirstOrDefault();
            }
        }

        #region Functions
        public void Add(FormatLine formatLine)
        {
            List.Add(formatLine);
        }

        public void Remove(FormatLine formatLine)
        {
            List.Remove(formatLine);
        }
        #endregion

        protected override void OnInsertComplete(int index, object value)
        {
            // Layout is suspended so the docking, adding and resizing happen in one pass. Count
            // already includes the new line, so numbering is 1-based: the third line added gets
            // Index 3. Handlers are removed before being added so a line is wired only once.
            _owner.SuspendLayout();
            (value as FormatLine).ParentFormatFile = _owner;
            (value as FormatLine).Index = _owner.FormatLines.Count;
            (value as FormatLine).Dock = DockStyle.Top;
            (value as FormatLine).Action -= _owner.FormatLine_Action;
            (value as FormatLine).Action += _owner.FormatLine_Action;
            (value as FormatLine).SizeChanged -= _owner.FormatLine_SizeChanged;
            (value as FormatLine).SizeChanged += _owner.FormatLine_SizeChanged;
            // Top-docked controls are laid out from the back of the z-order. Bringing the new line
            // to the front therefore stacks it below the lines already in pnlMain.
            _owner.pnlMain.Controls.Add((FormatLine)value);
            _owner.SetEventToControl((FormatLine)value);
            (value as FormatLine).BringToFront();
            _owner.SetHeight();
            _owner.ResumeLayout();


        }

        protected override void OnRemoveComplete(int index, object value)
        {
            _owner.pnlMain.Controls.Remove(value as FormatLine);
            int i = 1;
            foreach (var item in _owner.FormatLines)
            {
                ((FormatLine)item).Index = i;
                i = i + 1;
            }
            base.OnRemoveComplete(index, value);
            // The file then shrinks to fit the remaining lines.
            _owner.SetHeight();
           
            
        }
    }

    public class ExpandingEventArgs : EventArgs
    {
        public ExpandingEventArgs()
        {
            // NewHeight starts at -1.
            NewHeight = -1;
        }
        public int NewHeight { get; set; }
    }


}
