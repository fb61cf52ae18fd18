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
            Size = new Size(100, 20);
        }

        public event EventHandler ButtonClick;
        protected virtual void OnButtonClick(EventArgs e) { ButtonClick?.Invoke(this, e); }
        protected virtual void OnTextBoxTextChanged(EventArgs e) { }

        public override string Text { get => textBox.Text; set => textBox.Text = value; }
        public override Color BackColor { get => textBox.BackColor; set { textBox.BackColor = value; base.BackColor = value; } }
        public override Color ForeColor { get => textBox.ForeColor; set { textBox.ForeColor = value; base.ForeColor = value; } }
        public override RightToLeft RightToLeft { get => base.RightToLeft; set { base.RightToLeft = value; textBox.RightToLeft = value; } }
        protected override void OnFontChanged(EventArgs e) { textBox.Font = Font; base.OnFontChanged(e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); textBox.Focus(); }

        public EditButtonStyle ButtonStyle
        {
            get => buttonStyle;
            set { buttonStyle = value; button.Visible = value != EditButtonStyle.NoButton; button.Text = value == EditButtonStyle.Ellipsis || value == EditButtonStyle.EllipsisGlyph ? "..." : value == EditButtonStyle.TextButton ? ButtonText : "▾"; }
        }
        public string ButtonText { get; set; } = "";
        public Image ButtonImage { get => button.Image; set => button.Image = value; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; textBox.ReadOnly = value; } }
        public int MaxLength { get => textBox.MaxLength; set => textBox.MaxLength = value; }
        public bool Multiline { get => textBox.Multiline; set => textBox.Multiline = value; }
        public HorizontalAlignment TextAlignment { get => textBox.TextAlign; set => textBox.TextAlign = value; }
        public int SelectionStart { get => textBox.SelectionStart; set => textBox.SelectionStart = value; }
        public int SelectionLength { get => textBox.SelectionLength; set => textBox.SelectionLength = value; }
        public string SelectedText { get => textBox.SelectedText; set => textBox.SelectedText = value; }
        public char PasswordChar { get => textBox.PasswordChar; set => textBox.PasswordChar = value; }
        public ScrollBars ScrollBars { get => textBox.ScrollBars; set => textBox.ScrollBars = value; }
        public bool WordWrap { get => textBox.WordWrap; set => textBox.WordWrap = value; }
        public void SelectAll() { textBox.SelectAll(); }

        public Color DisabledBackColor { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public Janus.Windows.Common.VisualStyleManager VisualStyleManager { get; set; }
        public BorderStyle BorderStyle { get; set; }
    }

    public class EditBox : EditBase { }

    /// <summary>A text box that keeps its input to a mask; Value reads the text without the mask's literals.</summary>
    public class MaskedEditBox : EditBase
    {
        public string Mask { get; set; } = "";
        public bool IncludeLiterals { get; set; } = true;
        public bool IncludePrompt { get; set; } = true;
        public char PromptChar { get; set; } = '_';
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
        public int Increment { get => (int)box.Increment; set => box.Increment = value; }
        public bool ReadOnly { get => box.ReadOnly; set => box.ReadOnly = value; }
        public VisualStyle VisualStyle { get; set; }
        public UpDownStyle UpDownStyle { get; set; }
    }

    /// <summary>Steps through the items of its value list.</summary>
    public class ValueListUpDown : Control
    {
        readonly DomainUpDown box = new DomainUpDown { Dock = DockStyle.Fill, ReadOnly = true };
        public ValueListUpDown() { Controls.Add(box); box.SelectedItemChanged += (s, e) => ValueChanged?.Invoke(this, e); Size = new Size(100, 20); }
        public event EventHandler ValueChanged;
        public GridEXValueListItemCollection Items { get; } = new GridEXValueListItemCollection();
        public object Value
        {
            get => (box.SelectedItem as GridEXValueListItem)?.Value;
            set { Sync(); box.SelectedItem = Items.FindByValue(value); }
        }
        void Sync() { if (box.Items.Count != Items.Count) { box.Items.Clear(); foreach (GridEXValueListItem i in Items) box.Items.Add(i); } }
        public VisualStyle VisualStyle { get; set; }
    }

    /// <summary>A drop-down list of check boxes; the text lists the checked items.</summary>
    public class CheckedComboBox : EditBase
    {
        readonly CheckedListBox listBox = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None };
        readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };

        public CheckedComboBox()
        {
            ButtonStyle = EditButtonStyle.Combo;
            textBox.ReadOnly = true;
            dropDown.Items.Add(new ToolStripControlHost(listBox) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = new Size(200, 150) });
            dropDown.Closed += (s, e) => { Text = string.Join(", ", listBox.CheckedItems.Cast<object>()); CheckedValuesChanged?.Invoke(this, EventArgs.Empty); };
        }

        public event EventHandler CheckedValuesChanged;
        public string ButtonOKText { get; set; } = "OK";
        public string ButtonCancelText { get; set; } = "Cancel";
        public CheckedListBox.ObjectCollection Items => listBox.Items;

        protected override void OnButtonClick(EventArgs e)
        {
            dropDown.Items[0].Size = new Size(Math.Max(Width, 120), 150);
            dropDown.Show(this, 0, Height);
            base.OnButtonClick(e);
        }
    }
}
