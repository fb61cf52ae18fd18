// Stands in for the Janus GridEX edit controls (EditBox, MaskedEditBox, IntegerUpDown, ValueListUpDown, CheckedComboBox):
// a TextBox with an optional button, written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public enum EditButtonStyle { NoButton, Ellipsis, EllipsisGlyph, Image, Combo, ComboButton, DropDown, Calendar, TextButton, Spinner, Script, Custom }

    /// <summary>A text box with a button beside it; the button raises ButtonClick.</summary>
    public class EditBase : Control
    {
        protected readonly TextBox textBox;
        readonly Button button;
        EditButtonStyle buttonStyle;
        bool readOnly;

        public EditBase()
        {
            textBox = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Dock = DockStyle.Fill };
            button = new Button { Dock = DockStyle.Right, Width = 20, Visible = false, Text = "...", TabStop = false };
            button.Click += (s, e) => OnButtonClick(EventArgs.Empty);
            textBox.TextChanged += (s, e) => { OnTextBoxTextChanged(e); OnTextChanged(e); };
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            textBox.KeyUp += (s, e) => OnKeyUp(e);
            textBox.KeyPress += (s, e) => OnKeyPress(e);
            textBox.Enter += (s, e) => OnEnter(e);
            textBox.Leave += (s, e) => OnLeave(e);
            textBox.Click += (s, e) => OnClick(e);
            textBox.DoubleClick += (s, e) => OnDoubleClick(e);
            textBox.MouseDown += (s, e) => OnMouseDown(e);
            textBox.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(textBox);
            Controls.Add(button);
        }

        protected override Size DefaultSize { get { return new Size(100, 20); } }

        public event EventHandler ButtonClick;
        protected virtual void OnButtonClick(EventArgs e) { ButtonClick?.Invoke(this, e); }
        protected virtual void OnTextBoxTextChanged(EventArgs e) { }

        public override string Text { get => textBox.Text; set => textBox.Text = value; }
        public override Color BackColor { get => base.BackColor; set { textBox.BackColor = value; base.BackColor = value; } }
        public override Color ForeColor { get => textBox.ForeColor; set { textBox.ForeColor = value; base.ForeColor = value; } }
        public override RightToLeft RightToLeft { get => base.RightToLeft; set { base.RightToLeft = value; textBox.RightToLeft = value; } }
        protected override void OnFontChanged(EventArgs e) { textBox.Font = Font; base.OnFontChanged(e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); textBox.Focus(); }

        public EditButtonStyle ButtonStyle
        {
            get => buttonStyle;
            set
            {
                buttonStyle = value;
                button.Visible = value != EditButtonStyle.NoButton;
                bool arrow = value == EditButtonStyle.Combo || value == EditButtonStyle.ComboButton || value == EditButtonStyle.DropDown || value == EditButtonStyle.Calendar;
                button.Text = arrow || value == EditButtonStyle.Image || value == EditButtonStyle.TextButton ? "" : "...";
                if (arrow && button.Image == null) button.Image = Arrow();
            }
        }

        static Image Arrow()
        {
            var b = new Bitmap(9, 5);
            using (Graphics g = Graphics.FromImage(b)) g.FillPolygon(Brushes.Black, new[] { new Point(0, 0), new Point(8, 0), new Point(4, 4) });
            return b;
        }
        public Image ButtonImage { get => button.Image; set => button.Image = value; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; textBox.ReadOnly = value; } }
        public int MaxLength { get => textBox.MaxLength; set => textBox.MaxLength = value; }
        public bool Multiline { get => textBox.Multiline; set => textBox.Multiline = value; }
        public TextAlignment TextAlignment
        {
            get => textBox.TextAlign == HorizontalAlignment.Center ? TextAlignment.Center : textBox.TextAlign == HorizontalAlignment.Right ? TextAlignment.Far : TextAlignment.Near;
            set => textBox.TextAlign = value == TextAlignment.Center ? HorizontalAlignment.Center : value == TextAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
        public bool AcceptsReturn { get => textBox.AcceptsReturn; set => textBox.AcceptsReturn = value; }
        public bool AcceptsTab { get => textBox.AcceptsTab; set => textBox.AcceptsTab = value; }
        public TextBox TextBox => textBox;
        public void Clear() { textBox.Clear(); }
        public Color DisabledForeColor { get; set; }
        public Image Image { get => ButtonImage; set => ButtonImage = value; }
        public int SelectionStart { get => textBox.SelectionStart; set => textBox.SelectionStart = value; }
        public string SelectedText { get => textBox.SelectedText; set => textBox.SelectedText = value; }
        public char PasswordChar { get => textBox.PasswordChar; set => textBox.PasswordChar = value; }
        public ScrollBars ScrollBars { get => textBox.ScrollBars; set => textBox.ScrollBars = value; }
        public void SelectAll() { textBox.SelectAll(); }
        public void Select(int Start, int Length) { textBox.Select(Start, Length); }

        public Color DisabledBackColor { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public Janus.Windows.Common.VisualStyleManager VisualStyleManager { get; set; }
        public BorderStyle BorderStyle { get; set; }
    }

    public class EditBox : EditBase { }

    public class MaskEdit : EditBase { }

    /// <summary>A text box that keeps its input to a mask: 9, 0 and # take a digit, other mask characters are written as they stand.</summary>
    public class MaskedEditBox : MaskEdit
    {
        string mask = "";
        public string Mask { get => mask; set { mask = value ?? ""; MaxLength = mask.Length == 0 ? 32767 : mask.Length; } }

        static bool IsDigitPlace(char c) => c == '9' || c == '0' || c == '#';

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || mask.Length == 0 || char.IsControl(e.KeyChar) || ReadOnly) return;
            int pos = SelectionStart;
            string text = Text.Remove(pos, Math.Min(textBox.SelectionLength, Text.Length - pos));
            string literals = "";
            while (pos < mask.Length && !IsDigitPlace(mask[pos]) && mask[pos] != e.KeyChar) { literals += mask[pos]; pos++; }
            if (pos >= mask.Length || (IsDigitPlace(mask[pos]) && !char.IsDigit(e.KeyChar))) { e.Handled = true; return; }
            if (literals.Length > 0)
            {
                Text = text.Substring(0, SelectionStart) + literals + text.Substring(SelectionStart);
                SelectionStart = pos;
                textBox.SelectionLength = 0;
            }
        }
    }

    /// <summary>An edit box for whole numbers with up and down buttons.</summary>
    public class IntegerUpDown : Control
    {
        readonly NumericUpDown box = new NumericUpDown { Dock = DockStyle.Fill, Minimum = int.MinValue, Maximum = int.MaxValue };
        public IntegerUpDown() { Controls.Add(box); box.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e); Size = new Size(100, 20); }
        public event EventHandler ValueChanged;
        public int Value { get => (int)box.Value; set => box.Value = value; }
        public int Minimum { get => (int)box.Minimum; set => box.Minimum = value; }
        public int Maximum { get => (int)box.Maximum; set => box.Maximum = value; }
        public bool ReadOnly { get => box.ReadOnly; set => box.ReadOnly = value; }
        public VisualStyle VisualStyle { get; set; }
        public UpDownStyle UpDownStyle { get; set; }
    }

    /// <summary>Steps through the items of its value list.</summary>
    public class ValueListUpDown : Control
    {
        readonly DomainUpDown box = new DomainUpDown { Dock = DockStyle.Fill, ReadOnly = true };
        public ValueListUpDown()
        {
            Controls.Add(box);
            box.SelectedItemChanged += (s, e) => ValueChanged?.Invoke(this, e);
            ValueList.Changed = () => { box.Items.Clear(); foreach (GridEXValueListItem i in ValueList) box.Items.Add(i); };
            Size = new Size(100, 20);
        }
        public event EventHandler ValueChanged;
        public GridEXValueListItemCollection ValueList { get; } = new GridEXValueListItemCollection();
        public int SelectedIndex { get => box.SelectedIndex; set => box.SelectedIndex = value; }
        public object Value
        {
            get => (box.SelectedItem as GridEXValueListItem)?.Value;
            set => box.SelectedItem = ValueList.FindByValue(value);
        }
        public VisualStyle VisualStyle { get; set; }
        public UpDownStyle UpDownStyle { get; set; }
    }

    /// <summary>A drop-down grid of records with check boxes; the text lists the checked records and CheckedValues their values.</summary>
    public class CheckedComboBox : EditBase
    {
        readonly GridEX grid = new GridEX { Dock = DockStyle.Fill };
        readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };
        readonly Button ok = new Button { Dock = DockStyle.Right, Width = 70 }, cancel = new Button { Dock = DockStyle.Right, Width = 70 };
        object[] before;

        public CheckedComboBox()
        {
            ButtonStyle = EditButtonStyle.Combo;
            textBox.ReadOnly = true;
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 26 };
            buttons.Controls.Add(ok); buttons.Controls.Add(cancel);
            var panel = new Panel { Size = new Size(250, 200) };
            panel.Controls.Add(grid); panel.Controls.Add(buttons);
            dropDown.Items.Add(new ToolStripControlHost(panel) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = panel.Size });
            ok.Click += (s, e) => { dropDown.Close(); UpdateText(); CheckedValuesChanged?.Invoke(this, EventArgs.Empty); };
            cancel.Click += (s, e) => { CheckedValues = before; dropDown.Close(); };
        }

        public event EventHandler CheckedValuesChanged;
        public string ButtonOKText { get => ok.Text; set => ok.Text = value; }
        public string ButtonCancelText { get => cancel.Text; set => cancel.Text = value; }
        public GridEXTable DropDownList => grid.RootTable;
        public string DropDownDisplayMember { get; set; }
        public string DropDownValueMember { get; set; }
        public string ValuesDataMember { get; set; }
        public bool SaveSettings { get; set; }
        public ComboStyle ComboStyle { get; set; }
        public GridEXLayout DesignTimeLayout { get; set; }

        public object DropDownDataSource
        {
            get => grid.DataSource;
            set
            {
                grid.DataSource = value;
                if (!DropDownList.Columns.Any(c => c.ActAsSelector))
                    DropDownList.Columns.Insert(0, new GridEXColumn("") { ActAsSelector = true, Width = 24 });
                UpdateText();
            }
        }

        /// <summary>The DropDownValueMember values of the checked records.</summary>
        public object[] CheckedValues
        {
            get => grid.GetCheckedRows().Select(r => GridEX.ReadMember(r.DataRow, DropDownValueMember)).ToArray();
            set
            {
                foreach (GridEXRow r in grid.GetRows())
                    r.SetCheck(value != null && value.Any(v => ConditionEvaluator.Compare(v, GridEX.ReadMember(r.DataRow, DropDownValueMember)) == 0));
                UpdateText();
            }
        }

        /// <summary>Checks the records given (DataRowViews or list items), unchecking the rest.</summary>
        public object[] CheckedItems
        {
            get => grid.GetCheckedRows().Select(r => r.DataRow).ToArray();
            set
            {
                foreach (GridEXRow r in grid.GetRows())
                    r.SetCheck(value != null && value.Any(v => Equals(v, r.DataRow) || (v is System.Data.DataRowView d && r.DataRow is System.Data.DataRowView rd && d.Row == rd.Row)));
                UpdateText();
            }
        }

        public void CheckAll() { grid.CheckAllRecords(); UpdateText(); }

        void UpdateText() { Text = string.Join(", ", grid.GetCheckedRows().Select(r => Convert.ToString(GridEX.ReadMember(r.DataRow, DropDownDisplayMember)))); }

        protected override void OnButtonClick(EventArgs e)
        {
            before = CheckedValues;
            dropDown.Items[0].Size = new Size(Math.Max(Width, 250), 200);
            dropDown.Show(this, 0, Height);
            base.OnButtonClick(e);
        }
    }
}
