// Stands in for the Janus Ribbon and its commands, written from the project's callers.
// The ribbon is a tab control: each tab shows its groups side by side, each group a tool strip of its commands.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.Common;
using Janus.Windows.EditControls;
namespace Janus.Windows.Ribbon
{
    public enum BoxStyle { Normal, Frame }
    public enum CommandSizeStyle { Normal, Small, Medium, Large }
    public enum CommandStyle { Default, Image, DropDownGallery }
    public enum ControlBoxDoubleClickAction { None }
    public enum ControlBoxMode { None, ControlBox, MinimizeBox, MinimizeAndClose, SystemBox }
    public enum DropDownButtonStyle { DropDownButton, SplitButton }
    public enum OfficeColorScheme { Blue, Black, Silver, Custom }
    public enum VisualStyle { Office, Office2007, Office2010, OfficeCompatible }
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);
    public class CommandEventArgs : EventArgs { public CommandEventArgs(CommandBase command) { Command = command; } public CommandBase Command { get; } }
    public delegate void CommandCancelEventHandler(object sender, CommandCancelEventArgs e);
    public class CommandCancelEventArgs : CancelEventArgs { public CommandCancelEventArgs(CommandBase command) { Command = command; } public CommandBase Command { get; } }

    // A collection whose changes make the ribbon that shows it build its strips again.
    public class RibbonCollection<T> : Collection<T>
    {
        internal Func<Ribbon> Owner = () => null;
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Owner()?.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Owner()?.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); Owner()?.Rebuild(); }
    }

    public class Ribbon : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        bool initializing;
        public Ribbon()
        {
            Tabs = new RibbonCollection<RibbonTab> { Owner = () => this };
            Dock = DockStyle.Top; Height = 114;
            Controls.Add(tabs);
            tabs.SelectedIndexChanged += (s, e) => SelectedTab = tabs.SelectedTab?.Tag as RibbonTab;
        }
        public event CommandEventHandler CommandClick;
        public event EventHandler MinimizedChanged;
        public RibbonCollection<RibbonTab> Tabs { get; }
        public RibbonTab SelectedTab { get; set; }
        public ButtonCommand HelpButton { get; } = new ButtonCommand();
        public DropDownCommand BackstageMenu { get; } = new DropDownCommand();
        public ButtonCommand ControlBoxMenu { get; } = new ButtonCommand();
        public JanusSuperTip SuperTipComponent { get; } = new JanusSuperTip();
        public bool ShowCustomizeButton { get; set; }
        public bool ShowQuickCustomizeMenu { get; set; }
        public bool ShowCaptionBar { get; set; }
        public bool HandlesTitleBar { get; set; }
        public bool AllowMerge { get; set; }
        public bool AllowMinimize { get; set; }
        public bool EnableGlassEffect { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public string DocumentName { get; set; }
        public ControlBoxMode ControlBoxMode { get; set; }
        public ControlBoxDoubleClickAction ControlBoxDoubleClickAction { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public Color OfficeCustomColor { get; set; }
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Rebuild(); }
        protected override void OnCreateControl() { base.OnCreateControl(); Rebuild(); }
        // The ribbon keeps the height its tabs and groups need.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) => base.SetBoundsCore(x, y, width, 114, specified);
        protected virtual void OnMinimizedChanged(EventArgs e) => MinimizedChanged?.Invoke(this, e);
        public CommandBase[] GetAllCommands()
        {
            IEnumerable<CommandBase> all(IEnumerable<CommandBase> cs) => cs.SelectMany(c => new[] { c }.Concat(all(c.Children)));
            return all(Tabs.SelectMany(t => t.Groups).SelectMany(g => g.Commands)).ToArray();
        }
        internal void OnCommandClick(CommandBase command) => CommandClick?.Invoke(this, new CommandEventArgs(command));
        internal void Rebuild()
        {
            if (initializing) return;
            var selected = SelectedTab;
            foreach (var c in GetAllCommands()) c.Views.Clear();
            tabs.TabPages.Clear();
            if (BackstageMenu.Visible && BackstageMenu.Commands.OfType<BackstageTab>().Any())
            {
                var inner = new TabControl { Dock = DockStyle.Fill, Alignment = TabAlignment.Left };
                foreach (var b in BackstageMenu.Commands.OfType<BackstageTab>().Where(b => b.Visible))
                {
                    var p = new TabPage(b.Text);
                    if (b.TabPage != null) { b.TabPage.Dock = DockStyle.Fill; p.Controls.Add(b.TabPage); }
                    inner.TabPages.Add(p);
                }
                var page = new TabPage(BackstageMenu.Text);
                page.Controls.Add(inner);
                tabs.TabPages.Add(page);
            }
            foreach (var tab in Tabs)
            {
                tab.Ribbon = this;
                var page = new TabPage(tab.Text) { Tag = tab };
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var g in tab.Groups) { g.Ribbon = this; flow.Controls.Add(g.Build()); }
                page.Controls.Add(flow);
                tab.Page = page;
                if (tab.Visible) tabs.TabPages.Add(page);
            }
            var show = selected?.Page != null && tabs.TabPages.Contains(selected.Page) ? selected : Tabs.FirstOrDefault(t => t.Visible);
            if (show != null) tabs.SelectedTab = show.Page;
            SelectedTab = tabs.SelectedTab?.Tag as RibbonTab;
        }
    }

    public class RibbonTab : Component
    {
        bool visible = true;
        internal Ribbon Ribbon;
        internal TabPage Page;
        public RibbonTab() { Groups = new RibbonGroupCollection { Owner = () => Ribbon }; }
        public RibbonGroupCollection Groups { get; }
        public string Text { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; Ribbon?.Rebuild(); } }
    }

    public class RibbonGroupCollection : RibbonCollection<RibbonGroup>
    {
        public bool Contains(string key) => this.Any(g => g.Key == key);
    }

    public class RibbonGroupStyle { public Color ForeColor { get; set; } }
    public class RibbonGroup : Component
    {
        bool visible = true;
        Panel box;
        internal Ribbon Ribbon;
        public RibbonGroup() { Commands = new RibbonCollection<CommandBase> { Owner = () => Ribbon }; }
        public RibbonGroup(string key, string text) : this() { Key = key; Text = text; }
        public RibbonCollection<CommandBase> Commands { get; }
        public string Text { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string ImageKey { get; set; }
        public bool Visible { get => visible; set { visible = value; if (box != null) box.Visible = value; } }
        public Rectangle Bounds => box == null ? Rectangle.Empty : box.Bounds;
        public SuperTipSettings SuperTipSettings { get; } = new SuperTipSettings();
        public SuperTipSettings DialogButtonSuperTipSettings { get; } = new SuperTipSettings();
        public RibbonGroupStyle ForegroundStyle { get; } = new RibbonGroupStyle();
        // A disposed group leaves its tab.
        protected override void Dispose(bool disposing)
        {
            if (disposing) Ribbon?.Tabs.FirstOrDefault(t => t.Groups.Contains(this))?.Groups.Remove(this);
            base.Dispose(disposing);
        }
        internal Control Build()
        {
            var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, AutoSize = true };
            foreach (var c in Commands) foreach (var item in c.Items(Ribbon)) strip.Items.Add(item);
            var label = new Label { Text = Text, Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter, ForeColor = ForegroundStyle.ForeColor.IsEmpty ? SystemColors.ControlText : ForegroundStyle.ForeColor };
            box = new Panel { Height = 86, Width = Math.Max(strip.PreferredSize.Width, label.PreferredWidth) + 6, BorderStyle = BorderStyle.FixedSingle, Visible = visible };
            box.Controls.Add(strip); box.Controls.Add(label);
            return box;
        }
    }

    // A ribbon command: it shows as tool strip items that follow its text, image and state.
    public class CommandBase : Component
    {
        string text; Image image; bool visible = true, enabled = true, isChecked;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        internal Ribbon Ribbon;
        public event CommandEventHandler Click;
        public event CommandEventHandler CheckedChanged;
        public event MouseEventHandler MouseDown;
        public string Name { get; set; }
        public string Key { get; set; }
        public object Tag { get; set; }
        public string Text { get => text; set { text = value; Update(); } }
        public Image Image { get => image; set { image = value; Update(); } }
        public Image LargeImage { get; set; }
        public bool Visible { get => visible; set { visible = value; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; Update(); CheckedChanged?.Invoke(this, new CommandEventArgs(this)); } }
        public bool CheckOnClick { get; set; }
        public int ControlWidth { get; set; }
        public CommandSizeStyle SizeStyle { get; set; }
        public CommandStyle Style { get; set; }
        public SuperTipSettings SuperTipSettings { get; } = new SuperTipSettings();
        internal virtual IEnumerable<CommandBase> Children => Enumerable.Empty<CommandBase>();
        // A disposed command leaves the group or drop-down that holds it.
        protected override void Dispose(bool disposing)
        {
            if (disposing && Ribbon != null)
                foreach (var list in Ribbon.Tabs.SelectMany(t => t.Groups).Select(g => g.Commands).Concat(Ribbon.GetAllCommands().OfType<DropDownCommand>().Select(d => d.Commands)).ToList())
                    list.Remove(this);
            base.Dispose(disposing);
        }
        public void PerformClick()
        {
            if (CheckOnClick) Checked = !Checked;
            Click?.Invoke(this, new CommandEventArgs(this));
            Ribbon?.OnCommandClick(this);
        }
        internal virtual IEnumerable<ToolStripItem> Items(Ribbon ribbon)
        {
            Ribbon = ribbon;
            var item = MakeItem();
            item.Tag = this;
            item.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            Views.Add(item);
            Update();
            return new[] { item };
        }
        internal virtual ToolStripItem MakeItem() { var b = new ToolStripButton(); b.Click += (s, e) => PerformClick(); return b; }
        internal void Update()
        {
            foreach (var v in Views)
            {
                if (!(v is ToolStripControlHost)) v.Text = text;
                v.Image = SizeStyle == CommandSizeStyle.Large && LargeImage != null ? LargeImage : image;
                v.Visible = visible; v.Enabled = enabled;
                v.ToolTipText = SuperTipSettings.Text ?? text;
                if (v.Image != null) v.TextImageRelation = SizeStyle == CommandSizeStyle.Small ? TextImageRelation.ImageBeforeText : TextImageRelation.ImageAboveText;
                if (v.Image != null && Style == CommandStyle.Image) v.DisplayStyle = ToolStripItemDisplayStyle.Image;
                if (v is ToolStripButton b) b.Checked = isChecked; else if (v is ToolStripMenuItem m) m.Checked = isChecked;
            }
        }
    }

    public class ButtonCommand : CommandBase { }
    public class DropDownCommand : ButtonCommand
    {
        public DropDownCommand(string key, string text) : this() { Key = key; Text = text; }
        public DropDownCommand() { Commands = new RibbonCollection<CommandBase> { Owner = () => Ribbon }; }
        public event CommandCancelEventHandler DropDownOpening;
        public RibbonCollection<CommandBase> Commands { get; }
        public DropDownButtonStyle DropDownStyle { get; set; }
        public int MaxDropDownItems { get; set; }
        internal override IEnumerable<CommandBase> Children => Commands;
        internal override ToolStripItem MakeItem()
        {
            ToolStripDropDownItem d = DropDownStyle == DropDownButtonStyle.SplitButton ? new ToolStripSplitButton() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            if (d is ToolStripSplitButton sb) sb.ButtonClick += (s, e) => PerformClick();
            else d.Click += (s, e) => { if (Commands.Count == 0) PerformClick(); };
            d.DropDownOpening += (s, e) =>
            {
                var a = new CommandCancelEventArgs(this);
                DropDownOpening?.Invoke(this, a);
                d.DropDownItems.Clear();
                if (!a.Cancel) foreach (var c in Commands) foreach (var i in c.Items(Ribbon)) d.DropDownItems.Add(i is ToolStripButton || c is DropDownCommand dd && dd.Commands.Count == 0 ? Menu(c) : i);
            };
            d.DropDownItems.Add(new ToolStripMenuItem());
            return d;
        }
        ToolStripMenuItem Menu(CommandBase c) { var m = new ToolStripMenuItem(c.Text, c.Image) { Enabled = c.Enabled, Visible = c.Visible, Checked = c.Checked, Tag = c }; m.Click += (s, e) => c.PerformClick(); return m; }
    }
    public class LabelCommand : CommandBase { internal override ToolStripItem MakeItem() => new ToolStripLabel(); }
    public class SeparatorCommand : CommandBase { internal override ToolStripItem MakeItem() => new ToolStripSeparator(); }
    public class ContainerControlCommand : CommandBase
    {
        public Control Control { get; set; }
        internal override ToolStripItem MakeItem() => new ToolStripControlHost(Control ?? new Control()) { AutoSize = ControlWidth <= 0, Width = ControlWidth > 0 ? ControlWidth : (Control?.Width ?? 50) };
    }
    public class CheckBoxCommand : ContainerControlCommand
    {
        public CheckBoxCommand() { CheckBox = new UICheckBox(); Control = CheckBox; CheckBox.CheckedChanged += (s, e) => Checked = CheckBox.Checked; CheckedChanged += (s, e) => CheckBox.Checked = Checked; }
        public UICheckBox CheckBox { get; }
        internal override ToolStripItem MakeItem() { CheckBox.Text = Text; CheckBox.AutoSize = true; return base.MakeItem(); }
    }
    public class ComboBoxCommand : ContainerControlCommand
    {
        public ComboBoxCommand() { ComboBox = new UIComboBox(); Control = ComboBox; }
        public UIComboBox ComboBox { get; }
    }
    // Commands kept together in one box; they show in line with the group's other commands.
    public class CommandBox : CommandBase
    {
        public CommandBox() { Commands = new RibbonCollection<CommandBase> { Owner = () => Ribbon }; }
        public RibbonCollection<CommandBase> Commands { get; }
        public BoxStyle BoxStyle { get; set; }
        internal override IEnumerable<CommandBase> Children => Commands;
        internal override IEnumerable<ToolStripItem> Items(Ribbon ribbon) { Ribbon = ribbon; return Commands.SelectMany(c => c.Items(ribbon)).ToList(); }
    }
    public class ButtonGroup : CommandBox { }
    public class Gallery : DropDownCommand
    {
        public event EventHandler SelectedItemChanged;
        public List<object> GalleryItems { get; } = new List<object>();
        public Size ImageSize { get; set; }
        public Color ItemsBackColor { get; set; }
        public int MaxGalleryColumns { get; set; }
        protected virtual void OnSelectedItemChanged(EventArgs e) => SelectedItemChanged?.Invoke(this, e);
    }
    public class RibbonContextMenu : ContextMenuStrip
    {
        public RibbonContextMenu() { }
        public RibbonContextMenu(IContainer container) : base(container) { }
    }
    // The backstage ("File") menu: each tab shows its page control.
    public class BackstageTabControl : Panel { }
    public class BackstageTab : CommandBase
    {
        public Font Font { get; set; }
        public BackstageTabControl TabPage { get; set; }
    }
    public class OfficeFormAdorner : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public OfficeFormAdorner() { }
        public OfficeFormAdorner(IContainer container) { container.Add(this); }
        public Form Form { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public Color OfficeCustomColor { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public Font TitleBarFont { get; set; }
        public bool EnableGlassEffect { get; set; }
    }
}
