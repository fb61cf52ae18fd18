// Stands in for the Janus UICommandManager, UICommandBar, UICommand and UIRebar, written from the project's callers.
// A command bar is a ToolStrip; its commands take their text, image and state from the manager's command of the same key.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Janus.Windows.UI.CommandBars
{
    public enum BarsDockStyle { Top, Bottom, Left, Right }
    public enum CommandAlignment { Near, Far }
    public enum CommandStyle { Default, Image, Text, TextImage, ToolbarText }
    public enum CommandType { Command, Separator, Control, ComboBoxCommand, TextBoxCommand, MdiWindowList }
    public enum DropDownButtonStyle { DropDown, DropDownButton, Split, SplitButton }
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);
    public class CommandEventArgs : EventArgs { public CommandEventArgs(UICommand command) { Command = command; } public UICommand Command { get; } }

    public class UICommandCollection : Collection<UICommand>
    {
        internal readonly object Owner;
        internal UICommandCollection(object owner) { Owner = owner; }
        // A manager also finds the commands that were added to its bars only.
        public UICommand this[string key] => this.FirstOrDefault(c => c.Key == key) ?? (Owner as UICommandManager)?.CommandBars.SelectMany(b => b.Commands).FirstOrDefault(c => c.Key == key);
        public void AddRange(UICommand[] commands) { foreach (var c in commands) Add(c); }
        protected override void InsertItem(int index, UICommand item) { base.InsertItem(index, item); if (Owner is UICommandManager m) item.Manager = m; Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        void Changed() { (Owner as UICommandBar)?.Rebuild(); if (Owner is UICommand c) foreach (var b in c.Bars.Concat(c.Manager?.CommandBars ?? Enumerable.Empty<UICommandBar>()).ToList()) b.Rebuild(); }
    }

    public class UICommand : Component
    {
        string key = "", text, toolTipText; Image image; Control control; int controlWidth;
        InheritableBoolean enabled = InheritableBoolean.Default, visible = InheritableBoolean.Default, isChecked = InheritableBoolean.Default;
        internal UICommandManager Manager;
        public UICommand() { Commands = new UICommandCollection(this); }
        public UICommand(string key) : this() { this.key = key; }
        public UICommand(string key, string text) : this(key) { this.text = text; }
        public event CommandEventHandler Click;
        public UICommandCollection Commands { get; }
        public string Name { get; set; }
        public string Key { get => key; set { key = value; Refresh(); } }
        public string Text { get => text ?? ""; set { text = value; Refresh(); } }
        public Image Image { get => image; set { image = value; Refresh(); } }
        public string ToolTipText { get => toolTipText; set { toolTipText = value; Refresh(); } }
        public InheritableBoolean Enabled { get => enabled; set { enabled = value; Refresh(); } }
        public InheritableBoolean Visible { get => visible; set { visible = value; Refresh(); } }
        public InheritableBoolean Checked { get => isChecked; set { isChecked = value; Refresh(); } }
        public bool IsEnabled { get => enabled != InheritableBoolean.False; set => Enabled = value ? InheritableBoolean.True : InheritableBoolean.False; }
        public bool IsChecked { get => isChecked == InheritableBoolean.True; set => Checked = value ? InheritableBoolean.True : InheritableBoolean.False; }
        public object Tag { get; set; }
        public string TagString { get; set; }
        public CommandType CommandType { get; set; }
        public CommandStyle CommandStyle { get; set; }
        public Control Control { get => control; set { control = value; foreach (var b in Bars) b.Rebuild(); } }
        public int ControlWidth { get => controlWidth; set { controlWidth = value; Refresh(); } }
        public object ControlValue { get; set; }
        public InheritableBoolean IsEditableControl { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int HotImageIndex { get; set; } = -1;
        public Icon Icon { get; set; }
        public Color ImageReplaceableColor { get; set; }
        public Shortcut Shortcut { get; set; }
        public DropDownButtonStyle DropDownButtonStyle { get; set; }
        public CommandAlignment Alignment { get; set; }
        public void InvokeOnClick() => Raise(null);
        // The manager's command of this key, whose settings a bar's copy follows.
        internal UICommand Root(UICommandManager m) { var r = Key == "" ? null : m?.Commands.FirstOrDefault(x => x.Key == Key); return r == this ? null : r; }
        internal void Refresh() { var m = Manager; if (m != null) foreach (var b in m.CommandBars) b.RefreshItems(); foreach (var b in Bars) b.RefreshItems(); }
        internal readonly List<UICommandBar> Bars = new List<UICommandBar>();
        internal void Raise(UICommandBar bar)
        {
            var root = Root(bar?.CommandManager ?? Manager) ?? this;
            var e = new CommandEventArgs(root);
            if (root != this) Click?.Invoke(this, e);
            root.Click?.Invoke(root, e);
            // A bar's own handler is handed the bar's copy that was clicked (its forms compare with that copy).
            bar?.OnCommandClick(bar.Commands.Contains(this) ? new CommandEventArgs(this) : e);
            (bar?.CommandManager ?? root.Manager)?.OnCommandClick(e);
        }
    }

    public class UICommandBarCollection : Collection<UICommandBar>
    {
        readonly object owner;
        internal UICommandBarCollection(object owner) { this.owner = owner; }
        public void AddRange(UICommandBar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, UICommandBar item)
        {
            base.InsertItem(index, item);
            if (owner is UICommandManager m) item.CommandManager = m;
            if (owner is UIRebar r && !r.Controls.Contains(item)) r.Controls.Add(item);
        }
    }

    public class UICommandManager : Component, ISupportInitialize
    {
        Control container;
        public UICommandManager() { Commands = new UICommandCollection(this); CommandBars = new UICommandBarCollection(this); }
        public UICommandManager(IContainer container) : this() { container.Add(this); }
        public event CommandEventHandler CommandClick;
        public UICommandCollection Commands { get; }
        public UICommandBarCollection CommandBars { get; }
        public UIRebar TopRebar { get; set; }
        public UIRebar BottomRebar { get; set; }
        public UIRebar LeftRebar { get; set; }
        public UIRebar RightRebar { get; set; }
        public Control ContainerControl { get => container; set { container = value; PlaceBars(); } }
        public Guid Id { get; set; }
        public ImageList ImageList { get; set; }
        public string SettingsKey { get; set; }
        public Common.VisualStyleManager VisualStyleManager { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public CommandStyle CommandsStyle { get; set; }
        public InheritableBoolean ShowCustomizeButton { get; set; }
        public bool LockCommandBars { get; set; }
        public bool AllowMerge { get; set; }
        public InheritableBoolean ShowAddRemoveButton { get; set; }
        public InheritableBoolean AllowCustomize { get; set; }
        public InheritableBoolean AllowClose { get; set; }
        public bool ShowQuickCustomizeMenu { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public bool ShowShadowUnderMenus { get; set; }
        internal void OnCommandClick(CommandEventArgs e) => CommandClick?.Invoke(this, e);
        public void BeginInit() { }
        public void EndInit() { foreach (var b in CommandBars) b.Rebuild(); PlaceBars(); }
        // A bar that no rebar holds goes to the top rebar, or else to the top of the container.
        void PlaceBars()
        {
            foreach (var b in CommandBars.Where(b => b.Parent == null))
                if (TopRebar != null) TopRebar.Controls.Add(b); else container?.Controls.Add(b);
        }
    }

    public class UICommandBar : ToolStrip, ISupportInitialize
    {
        public UICommandBar() { Commands = new UICommandCollection(this); GripStyle = ToolStripGripStyle.Hidden; Dock = System.Windows.Forms.DockStyle.Top; }
        public event CommandEventHandler CommandClick;
        public event CommandEventHandler CommandPopup;
        public UICommandCollection Commands { get; }
        public UICommandManager CommandManager { get; set; }
        public string Key { get; set; }
        public int RowIndex { get; set; }
        public InheritableBoolean LockCommandBar { get; set; }
        public InheritableBoolean ShowCustomizeButton { get; set; }
        public InheritableBoolean ShowAddRemoveButton { get; set; }
        public InheritableBoolean AllowCustomize { get; set; }
        public new InheritableBoolean AllowMerge { get; set; }
        public InheritableBoolean AllowClose { get; set; }
        public bool FullRow { get; set; }
        public InheritableBoolean Wrappable { get; set; }
        public InheritableBoolean ShowToolTips { get => ShowItemToolTips ? InheritableBoolean.True : InheritableBoolean.False; set => ShowItemToolTips = value != InheritableBoolean.False; }
        public VisualStyle VisualStyle { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public BarsDockStyle DockStyle { get; set; }
        internal void OnCommandClick(CommandEventArgs e) => CommandClick?.Invoke(this, e);
        public UICommand GetCommandAt(Point point) => GetItemAt(point)?.Tag as UICommand;
        public void BeginInit() { }
        public void EndInit() => Rebuild();
        internal void Rebuild()
        {
            Items.Clear();
            foreach (var c in Commands) Items.Add(MakeItem(c, false));
            RefreshItems();
        }
        ToolStripItem MakeItem(UICommand c, bool inMenu)
        {
            if (!c.Bars.Contains(this)) c.Bars.Add(this);
            var type = c.CommandType != CommandType.Command ? c.CommandType : c.Root(CommandManager)?.CommandType ?? c.CommandType;
            ToolStripItem item;
            if (type == CommandType.Separator) item = new ToolStripSeparator();
            else if (c.Control != null) item = new ToolStripControlHost(c.Control);
            else if (type == CommandType.TextBoxCommand) item = new ToolStripTextBox();
            else if (type == CommandType.ComboBoxCommand) item = new ToolStripComboBox();
            else if (inMenu) item = new ToolStripMenuItem();
            else if (SubCommands(c).Count > 0) item = new ToolStripDropDownButton();
            else item = new ToolStripButton();
            item.Tag = c;
            if (!(item is ToolStripSeparator || item is ToolStripControlHost)) item.Click += (s, e) => { if (!(item is ToolStripDropDownItem d && d.DropDownItems.Count > 0)) c.Raise(this); };
            if (item is ToolStripDropDownItem dd) { foreach (var sub in SubCommands(c)) dd.DropDownItems.Add(MakeItem(sub, true)); dd.DropDownOpening += (s, e) => CommandPopup?.Invoke(this, new CommandEventArgs(c)); }
            return item;
        }
        // A bar's command shows its own children and those of the manager's command that it links to by key.
        List<UICommand> SubCommands(UICommand c) => c.Commands.Concat(c.Root(CommandManager)?.Commands ?? Enumerable.Empty<UICommand>()).Distinct().ToList();
        internal void RefreshItems() { foreach (ToolStripItem i in Items) RefreshItem(i); }
        void RefreshItem(ToolStripItem item)
        {
            if (!(item.Tag is UICommand c)) return;
            var r = c.Root(CommandManager);
            // A hosted control (a text box command) keeps the text that the code gives it.
            if (!(item is ToolStripControlHost)) item.Text = c.Text != "" ? c.Text : r?.Text ?? "";
            item.Image = c.Image ?? r?.Image ?? (c.Icon ?? r?.Icon)?.ToBitmap();
            if (item.Image == null && CommandManager?.ImageList != null) { var ix = c.ImageIndex >= 0 ? c.ImageIndex : r?.ImageIndex ?? -1; if (ix >= 0 && ix < CommandManager.ImageList.Images.Count) item.Image = CommandManager.ImageList.Images[ix]; }
            item.ToolTipText = c.ToolTipText ?? r?.ToolTipText ?? item.Text;
            var style = c.CommandStyle != CommandStyle.Default ? c.CommandStyle : r?.CommandStyle ?? CommandStyle.Default;
            item.DisplayStyle = item.Image == null || style == CommandStyle.Text ? ToolStripItemDisplayStyle.Text : style == CommandStyle.Image ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            item.Enabled = c.Enabled != InheritableBoolean.False && r?.Enabled != InheritableBoolean.False;
            item.Visible = c.Visible != InheritableBoolean.False && r?.Visible != InheritableBoolean.False;
            if (c.ControlWidth > 0 && !(item is ToolStripSeparator)) { item.AutoSize = false; item.Width = c.ControlWidth; }
            var on = c.Checked == InheritableBoolean.True || r?.Checked == InheritableBoolean.True;
            if (item is ToolStripButton b) b.Checked = on; else if (item is ToolStripMenuItem mi) mi.Checked = on;
            if (item is ToolStripMenuItem m && (c.Shortcut != Shortcut.None || (r?.Shortcut ?? 0) != Shortcut.None)) m.ShortcutKeys = (Keys)(c.Shortcut != Shortcut.None ? c.Shortcut : r.Shortcut);
            if (item is ToolStripDropDownItem d) foreach (ToolStripItem sub in d.DropDownItems) RefreshItem(sub);
        }
    }

    // A pop-up menu of commands; a click raises the command's Click.
    public class UIContextMenu : Component
    {
        public UIContextMenu() { Commands = new UICommandCollection(this); }
        public UICommandCollection Commands { get; }
        public void Show(Control control, Point point)
        {
            var menu = new ContextMenuStrip();
            foreach (var c in Commands)
            {
                ToolStripItem item = c.CommandType == CommandType.Separator ? new ToolStripSeparator() : (ToolStripItem)new ToolStripMenuItem(c.Text, c.Image) { Enabled = c.IsEnabled, Checked = c.IsChecked };
                item.Visible = c.Visible != InheritableBoolean.False;
                item.Click += (s, e) => c.Raise(null);
                menu.Items.Add(item);
            }
            menu.Show(control, point);
        }
    }

    // The strip along one side of the form that holds its command bars.
    public class UIRebar : Panel, ISupportInitialize
    {
        public UIRebar() { CommandBars = new UICommandBarCollection(this); }
        public UICommandManager CommandManager { get; set; }
        public UICommandBarCollection CommandBars { get; }
        public VisualStyle VisualStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnLayout(LayoutEventArgs e)
        {
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            foreach (Control c in Controls) c.Dock = vertical ? DockStyle.Left : DockStyle.Top;
            base.OnLayout(e);
            var bars = Controls.Cast<Control>().Where(c => c.Visible).ToList();
            if (vertical) { var w = bars.Sum(c => c.Width); if (Width != w) Width = w; }
            else { var h = bars.Sum(c => c.Height); if (Height != h) Height = h; }
        }
    }
}
