// Stands in for the Janus edit controls (UIButton, UIComboBox, UICheckBox, UIColorPicker, ...), written from the project's callers.
// Each one is the Windows Forms control of its kind; the style properties are plain settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.Common;
using Janus.Windows.UI;
namespace Janus.Windows.EditControls
{
    public enum BackgroundStyle { Default, Panel, Transparent, MatteGlass }
    public enum ButtonStyle { Button, DropDown, DropDownButton, Image, NoBorder, EllipsisButton }
    public enum ComboStyle { DropDown, DropDownList }
    public enum FrameStyle { None, Frame }
    public enum ImageHorizontalAlignment { Near, Center, Far, Right }
    public enum ImageVerticalAlignment { Near, Center, Middle, Bottom }
    public enum TextAlignment { Near, Center, Far }

    public class UIButton : Button
    {
        ImageHorizontalAlignment imageAlignment;
        public UIButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
        public UI.VisualStyle VisualStyle { get; set; }
        public VisualStyleManager VisualStyleManager { get; set; }
        public string ToolTipText { get; set; }
        public ImageHorizontalAlignment ImageHorizontalAlignment
        {
            get => imageAlignment;
            set { imageAlignment = value; ImageAlign = value == ImageHorizontalAlignment.Center ? ContentAlignment.MiddleCenter : value == ImageHorizontalAlignment.Near ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleRight; }
        }
        public ImageVerticalAlignment ImageVerticalAlignment { get; set; }
        public TextAlignment TextHorizontalAlignment { get; set; }
        public Size ImageSize { get; set; }
        public bool ShowFocusRectangle { get; set; }
        public Color FlatBorderColor { get; set; }
        public ButtonStyle ButtonStyle { get; set; }
        public bool HighlightActiveButton { get; set; }
        public UI.Appearance Appearance { get; set; }
        public bool UseThemes { get; set; }
        public UI.CommandBars.UIContextMenu DropDownContextMenu { get; set; }
        public UIButtonStateStyles StateStyles { get; } = new UIButtonStateStyles();
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDownContextMenu != null && (ButtonStyle == ButtonStyle.DropDown || ButtonStyle == ButtonStyle.DropDownButton)) DropDownContextMenu.Show(this, new Point(0, Height));
        }
    }

    // The button's styles by state; kept, not drawn.
    public class UIButtonFormatStyle
    {
        public Color BackColor { get; set; }
        public Color BackColorGradient { get; set; }
        public int Alpha { get; set; }
        public UI.AlphaMode BackColorAlphaMode { get; set; }
        public UI.BackgroundGradientMode BackgroundGradientMode { get; set; }
    }
    public class UIButtonStateStyles
    {
        public UIButtonFormatStyle FormatStyle { get; } = new UIButtonFormatStyle();
        public UIButtonFormatStyle HotFormatStyle { get; } = new UIButtonFormatStyle();
        public UIButtonFormatStyle DisabledFormatStyle { get; } = new UIButtonFormatStyle();
    }

    public class UIGroupBox : GroupBox, ISupportInitialize
    {
        public UI.Dock.PanelVisualStyle VisualStyle { get; set; }
        public Color BorderColor { get; set; }
        public BackgroundStyle BackgroundStyle { get; set; }
        public Color OfficeCustomColor { get; set; }
        public FrameStyle FrameStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UICheckBase : CheckBox
    {
        public UI.VisualStyle VisualStyle { get; set; }
        public string ToolTipText { get; set; }
        public bool ShowFocusRectangle { get; set; }
    }
    public class UICheckBox : UICheckBase { }
    // A check box that draws and acts as a radio button: checking it unchecks the other radio buttons beside it.
    public class UIRadioButton : UICheckBase
    {
        public UIRadioButton() { base.AutoCheck = false; }
        public VisualStyleManager VisualStyleManager { get; set; }
        public Size ImageSize { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public new bool AutoCheck { get; set; } = true;
        protected override void OnClick(EventArgs e) { if (AutoCheck) Checked = true; base.OnClick(e); }
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && Parent != null) foreach (var r in Parent.Controls.OfType<UIRadioButton>()) if (r != this) r.Checked = false;
            base.OnCheckedChanged(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            var rtl = RightToLeft == RightToLeft.Yes;
            var box = new Rectangle(rtl ? Width - 15 : 1, (Height - 13) / 2, 13, 13);
            ControlPaint.DrawRadioButton(e.Graphics, box, (Checked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive));
            var text = new Rectangle(rtl ? 0 : 17, 0, Width - 17, Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, text, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | (rtl ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left));
        }
    }
    public class UIProgressBar : ProgressBar
    {
        public UI.VisualStyle VisualStyle { get; set; }
        public bool ShowPercentage { get; set; }
        public Color FlatBorderColor { get; set; }
    }

    public class UIComboBoxItemFormatStyle { public int Alpha { get; set; } }
    public class UIComboBoxItem
    {
        public UIComboBoxItem() { }
        public UIComboBoxItem(string text, object value) { Text = text; Value = value; }
        public string Text { get; set; }
        public object Value { get; set; }
        public bool IsSeparator { get; set; }
        public UIComboBoxItemFormatStyle FormatStyle { get; } = new UIComboBoxItemFormatStyle();
        public override string ToString() => Text ?? "";
    }

    // The combo's items, kept in the ComboBox's own list, which shows them by their text.
    public class UIComboBoxItemCollection : IEnumerable
    {
        readonly UIComboBox owner;
        internal UIComboBoxItemCollection(UIComboBox owner) { this.owner = owner; }
        ComboBox.ObjectCollection Base => owner.BaseItems;
        public int Count => Base.Count;
        public UIComboBoxItem this[int index] => Base[index] as UIComboBoxItem;
        // The item whose Value is Value (compared as text too), null when none.
        public UIComboBoxItem this[object Value] => this.Cast<UIComboBoxItem>().FirstOrDefault(i => Equals(i.Value, Value) || i.Value != null && Value != null && i.Value.ToString() == Value.ToString());
        public int Add(UIComboBoxItem item) => Base.Add(item);
        public int Add(object value) => Base.Add(value as UIComboBoxItem ?? new UIComboBoxItem(value?.ToString(), value));
        public int Add(object value, string text) => Base.Add(new UIComboBoxItem(text, value));
        public void AddRange(UIComboBoxItem[] items) => Base.AddRange(items);
        public void Remove(UIComboBoxItem item) => Base.Remove(item);
        public void RemoveAt(int index) => Base.RemoveAt(index);
        public void Clear() => Base.Clear();
        public int IndexOf(UIComboBoxItem item) => Base.IndexOf(item);
        public IEnumerator GetEnumerator() => Base.GetEnumerator();
    }

    // A ComboBox whose items carry a Value; bound to a DataSource it shows DisplayMember and gives ValueMember.
    public class UIComboBox : ComboBox
    {
        public UIComboBox() { Items = new UIComboBoxItemCollection(this); }
        internal ObjectCollection BaseItems => base.Items;
        public event EventHandler SelectedItemChanged;
        public new UIComboBoxItemCollection Items { get; }
        public ComboStyle ComboStyle { get => DropDownStyle == ComboBoxStyle.DropDownList ? ComboStyle.DropDownList : ComboStyle.DropDown; set => DropDownStyle = value == ComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        public UI.VisualStyle VisualStyle { get; set; }
        public bool HasImage { get; set; }
        public ImageList ImageList { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool SelectInDataSource { get; set; }
        public Color FlatBorderColor { get; set; }
        public new UIComboBoxItem SelectedItem
        {
            get => DataSource == null ? base.SelectedItem as UIComboBoxItem : SelectedIndex < 0 ? null : new UIComboBoxItem(Text, SelectedValue);
            set => base.SelectedItem = value;
        }
        public new object SelectedValue
        {
            get => DataSource != null ? base.SelectedValue : SelectedItem?.Value;
            set
            {
                // A list bound with no ValueMember (an enum's values) chooses the item that is the value or reads as it.
                if (DataSource != null && string.IsNullOrEmpty(ValueMember) && value != null) { SelectedIndex = BaseItems.Cast<object>().ToList().FindIndex(i => Equals(i, value) || i.ToString() == value.ToString()); return; }
                if (DataSource != null) { if (value == null) SelectedIndex = -1; else base.SelectedValue = value; return; }
                var item = Items.Cast<UIComboBoxItem>().FirstOrDefault(i => Equals(i.Value, value) || i.Value != null && value != null && i.Value.ToString() == value.ToString());
                SelectedIndex = item == null ? -1 : Items.IndexOf(item);
            }
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedItemChanged?.Invoke(this, e);
        }
        protected override void OnDropDown(EventArgs e)
        {
            var a = new CancelEventArgs();
            OnDroppingDown(a);
            if (a.Cancel) BeginInvoke((Action)(() => DroppedDown = false));
            base.OnDropDown(e);
        }
        protected virtual void OnDroppingDown(CancelEventArgs e) { }
    }

    public class UIFontPicker : ComboBox
    {
        public UIFontPicker() { foreach (var f in FontFamily.Families) base.Items.Add(f.Name); }
        public UI.VisualStyle VisualStyle { get; set; }
    }

    public class UIColorEntry
    {
        public UIColorEntry(Color color) { Color = color; }
        public Color Color { get; set; }
    }

    // Shows its colour entries as swatches; a click selects one, "more colours" opens the colour dialog.
    public class UIColorPicker : FlowLayoutPanel
    {
        Color selectedColor;
        readonly Button more = new Button { AutoSize = true };
        public UIColorPicker()
        {
            ColorEntries = new BindingList<UIColorEntry>();
            ColorEntries.ListChanged += (s, e) => Fill();
            foreach (var c in new[] { Color.Black, Color.White, Color.Red, Color.Green, Color.Blue, Color.Yellow, Color.Orange, Color.Gray }) ColorEntries.Add(new UIColorEntry(c));
            more.Click += (s, e) => { MoreColorsButtonClick?.Invoke(this, e); if (MoreColorsButtonClick == null) using (var d = new ColorDialog { Color = SelectedColor }) if (d.ShowDialog() == DialogResult.OK) SelectedColor = d.Color; };
        }
        public event EventHandler SelectedColorChanged;
        public event EventHandler MoreColorsButtonClick;
        public BindingList<UIColorEntry> ColorEntries { get; }
        public Color SelectedColor { get => selectedColor; set { if (selectedColor == value) return; selectedColor = value; SelectedColorChanged?.Invoke(this, EventArgs.Empty); } }
        public Color AutomaticColor { get; set; }
        public string AutomaticButtonText { get; set; }
        public string MoreColorsButtonText { get => more.Text; set => more.Text = value; }
        public UI.VisualStyle VisualStyle { get; set; }
        public new UI.BorderStyle BorderStyle { get; set; }
        void Fill()
        {
            Controls.Clear();
            foreach (var entry in ColorEntries)
            {
                var b = new Button { BackColor = entry.Color, Size = new Size(18, 18), FlatStyle = FlatStyle.Flat };
                b.Click += (s, e) => SelectedColor = entry.Color;
                Controls.Add(b);
            }
            Controls.Add(more);
        }
    }

    // A button that drops down its colour picker and shows the selected colour.
    public class UIColorButton : Button
    {
        readonly ToolStripDropDown drop = new ToolStripDropDown();
        public UIColorButton()
        {
            ColorPicker = new UIColorPicker();
            ColorPicker.SelectedColorChanged += (s, e) => { drop.Close(); BackColor = ColorPicker.SelectedColor; SelectedColorChanged?.Invoke(this, e); };
            drop.Items.Add(new ToolStripControlHost(ColorPicker));
        }
        public event EventHandler SelectedColorChanged;
        public UIColorPicker ColorPicker { get; }
        public Color SelectedColor { get => ColorPicker.SelectedColor; set => ColorPicker.SelectedColor = value; }
        public ImageHorizontalAlignment ImageHorizontalAlignment { get; set; }
        public ImageVerticalAlignment ImageVerticalAlignment { get; set; }
        protected override void OnClick(EventArgs e) { base.OnClick(e); drop.Show(this, new Point(0, Height)); }
    }
}
