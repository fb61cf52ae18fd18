// Stands in for the Janus UIStatusBar and UIStatusBarPanel, written from the project's callers: a StatusStrip whose panels are labels.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Janus.Windows.UI.StatusBar
{
    public class StatusBarFormatStyle { public Color ForeColor { get; set; } public TriState FontBold { get; set; } }
    public class UIStatusBarPanelCollection : Collection<UIStatusBarPanel>
    {
        readonly UIStatusBar owner;
        internal UIStatusBarPanelCollection(UIStatusBar owner) { this.owner = owner; }
        public void AddRange(UIStatusBarPanel[] panels) { foreach (var p in panels) Add(p); }
        protected override void InsertItem(int index, UIStatusBarPanel item) { base.InsertItem(index, item); owner.Items.Insert(index, item.Label); }
        protected override void RemoveItem(int index) { owner.Items.Remove(this[index].Label); base.RemoveItem(index); }
    }
    public class UIStatusBar : StatusStrip
    {
        public UIStatusBar() { Panels = new UIStatusBarPanelCollection(this); }
        public UIStatusBarPanelCollection Panels { get; }
        public VisualStyle VisualStyle { get; set; }
    }
    public class UIStatusBarPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();
        public string Key { get; set; }
        public string Text { get => Label.Text; set => Label.Text = value; }
        public int Width { get => Label.Width; set { Label.AutoSize = false; Label.Width = value; } }
        public StatusBarPanelAutoSize AutoSize { get => Label.Spring ? StatusBarPanelAutoSize.Spring : StatusBarPanelAutoSize.None; set => Label.Spring = value == StatusBarPanelAutoSize.Spring; }
        public bool Visible { get => Label.Visible; set => Label.Visible = value; }
        public HorizontalAlignment Alignment { get; set; }
        public Color BorderColor { get; set; }
        public int ProgressBarValue { get; set; }
        public StatusBarFormatStyle FormatStyle { get; } = new StatusBarFormatStyle();
    }
}
