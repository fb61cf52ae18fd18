// Stands in for the Janus docking panels (UIPanelManager, UIPanel, UIPanelGroup, ...), written from the project's callers.
// The manager docks its panels by the panel info the designer gives; a group tiles its panels or shows them as tabs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Janus.Windows.UI.Dock
{
    public enum CaptionDoubleClickAction { None, Maximize, DockAndHide }
    public enum PanelCaptionDisplayMode { None, Text }
    public enum PanelCaptionStyle { Normal, Hidden }
    public enum PanelDockStyle { None, Left, Top, Right, Bottom, Fill }
    public enum PanelGroupStyle { Default, Normal, HorizontalTiles, VerticalTiles, Tab, OutlookNavigator }
    public enum PanelImageAlignment { Default }
    public enum PanelInnerAreaStyle { Default, Button, Button3D, ContainerPanel, Control, ControlAreaFixedWithBorder, ControlContainer, ExplorerBarBackground, Flat, FullCustom, Grid, Office, Office2007SidePane, UseContainerStyle, UseCustomInnerContainer, UseFormBackColor, UseFormDisplayLayout, UseFormStrip, UseFormStyle, UseFormStyles, UseFormatStyle, UseLayout, UseTabPageFormatStyle, UseTabPageStyle, UseTabStyle, UseToolbarColorScheme, VerticalGradient, VisualStyleGroupBoxArea, Window, Window3D, WindowsXP, WithoutLines }
    public enum PanelTextAlignment { Near, Center, Far, Right, Top }
    public enum PanelVisualStyle { Standard, Office, Office2003, Office2007, Office2010, VS, VS2010 }
    public delegate void PanelActionEventHandler(object sender, PanelActionEventArgs e);
    public class PanelActionEventArgs : EventArgs { public PanelActionEventArgs(UIPanelBase panel) { Panel = panel; } public UIPanelBase Panel { get; } }

    public class PanelPadding { public int Top { get; set; } public int Bottom { get; set; } public int Left { get; set; } public int Right { get; set; } }
    public class PanelFormatStyle { public Color BackColor { get; set; } public Color ForeColor { get; set; } public Font Font { get; set; } }
    public class PanelTabStateStyles { public PanelFormatStyle SelectedFormatStyle { get; } = new PanelFormatStyle(); }
    public class PanelSettings
    {
        public PanelFormatStyle CaptionFormatStyle { get; } = new PanelFormatStyle();
        public PanelFormatStyle InnerContainerFormatStyle { get; } = new PanelFormatStyle();
        public PanelTabStateStyles TabStateStyles { get; } = new PanelTabStateStyles();
    }

    public class UIPanelCollection : Collection<UIPanelBase>
    {
        readonly object owner;
        internal UIPanelCollection(object owner) { this.owner = owner; }
        public void AddRange(UIPanelBase[] panels) { foreach (var p in panels) Add(p); }
        protected override void InsertItem(int index, UIPanelBase item)
        {
            if (Contains(item)) return;
            base.InsertItem(index, item);
            if (owner is UIPanelGroup g) { item.Group = g; g.Body.Controls.Add(item); g.Arrange(); }
            if (owner is UIPanelManager m) item.Manager = m;
        }
    }

    public class UIPanelManager : Component, ISupportInitialize
    {
        readonly List<object[]> dockInfo = new List<object[]>();
        bool initializing;
        public UIPanelManager() { Panels = new UIPanelCollection(this); }
        public UIPanelManager(IContainer container) : this() { container.Add(this); }
        public UIPanelCollection Panels { get; }
        public PanelPadding PanelPadding { get; } = new PanelPadding();
        public PanelSettings DefaultPanelSettings { get; } = new PanelSettings();
        public Control ContainerControl { get; set; }
        public PanelVisualStyle VisualStyle { get; set; }
        public Common.VisualStyleManager VisualStyleManager { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public int SplitterSize { get; set; }
        public bool AllowPanelDrag { get; set; } = true;
        public bool AllowPanelDrop { get; set; } = true;
        public bool AllowPanelResize { get; set; } = true;
        public bool AllowAutoHideAnimation { get; set; }
        public Color BackColorAutoHideStrip { get; set; }
        UIPanelBase selectedPanel;
        public event PanelActionEventHandler SelectedPanelChanged;
        public UIPanelBase SelectedPanel { get => selectedPanel; set { selectedPanel = value; SelectedPanelChanged?.Invoke(this, new PanelActionEventArgs(value)); } }
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; ApplyPanelInfo(); }
        public void BeginPanelInfo() => dockInfo.Clear();
        public void EndPanelInfo() { if (!initializing) ApplyPanelInfo(); }
        public void AddDockPanelInfo(Guid id, PanelDockStyle dockStyle, Size size, bool visible) => dockInfo.Add(new object[] { id, null, dockStyle, size, 0 });
        public void AddDockPanelInfo(Guid id, PanelGroupStyle groupStyle, PanelDockStyle dockStyle, bool selected, Size size, bool visible) => dockInfo.Add(new object[] { id, groupStyle, dockStyle, size, 0 });
        public void AddDockPanelInfo(Guid id, Guid groupId, int size, bool visible) => dockInfo.Add(new object[] { id, groupId, null, Size.Empty, size });
        public void AddDockPanelInfo(Guid id, Guid groupId, PanelGroupStyle groupStyle, bool selected, int size, bool visible) => dockInfo.Add(new object[] { id, groupId, groupStyle, Size.Empty, size });
        // A floating panel is not floated here: it keeps its docked place.
        public void AddFloatingPanelInfo(Guid id, Point location, Size size, bool visible) { }
        public void AddFloatingPanelInfo(Guid id, Guid groupId, int size, bool visible) { }
        public void AddFloatingPanelInfo(Guid id, Guid groupId, PanelGroupStyle groupStyle, bool selected, int size, bool visible) { }
        public void AddFloatingPanelInfo(Guid id, PanelGroupStyle groupStyle, bool selected, Point location, Size size, bool visible) { }

        static IEnumerable<UIPanelBase> All(IEnumerable<UIPanelBase> panels) => panels.SelectMany(p => new[] { p }.Concat(p is UIPanelGroup g ? All(g.Panels) : Enumerable.Empty<UIPanelBase>()));

        // Docks each panel by its info, found by id, else, among the panels not yet docked that hold more than their caption, by the panel's designed size, else in order.
        // A panel that holds nothing but its caption and that no info names is closed.
        void ApplyPanelInfo()
        {
            var all = All(Panels).ToList();
            var left = all.Where(x => !x.Placed).ToList();
            var found = new Dictionary<Guid, UIPanelBase>();
            foreach (var info in dockInfo)
            {
                var id = (Guid)info[0];
                var p = all.FirstOrDefault(x => x.Id == id);
                if (p == null)
                {
                    var siblings = info[1] is Guid gid && found.TryGetValue(gid, out var grp) ? ((UIPanelGroup)grp).Panels : Panels;
                    var free = siblings.Where(x => left.Contains(x) && x.Controls.Count > 1).ToList();
                    p = free.FirstOrDefault(x => info[1] is PanelGroupStyle | info[1] == null && x.Size == (Size)info[3]) ?? free.FirstOrDefault();
                }
                if (p == null) continue;
                left.Remove(p);
                p.Placed = true;
                found[id] = p;
                if (info[1] is PanelGroupStyle style && p is UIPanelGroup g) g.GroupStyle = style;
                if (info[2] is PanelDockStyle dock) { p.Size = (Size)info[3]; p.DockStyle = dock; }
                else p.TileSize = (int)info[4];
            }
            foreach (var p in left.Where(x => x.Controls.Count < 2)) p.Closed = true;
            foreach (var g in All(Panels).OfType<UIPanelGroup>()) g.Arrange();
            foreach (var p in Panels.Where(x => x.DockStyle == PanelDockStyle.Fill)) p.BringToFront();
        }
    }

    public class UIPanelBase : Panel, ISupportInitialize
    {
        readonly Label caption = new Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft };
        internal UIPanelManager Manager;
        internal UIPanelGroup Group;
        internal bool Placed;
        internal int TileSize;
        PanelDockStyle dockStyle;
        InheritableBoolean captionVisible;
        public UIPanelBase() { Controls.Add(caption); caption.BackColor = SystemColors.ActiveCaption; caption.ForeColor = SystemColors.ActiveCaptionText; }
        public Guid Id { get; set; }
        public override string Text { get => base.Text; set { base.Text = value; caption.Text = value; } }
        public InheritableBoolean CaptionVisible { get => captionVisible; set { captionVisible = value; caption.Visible = value != InheritableBoolean.False; } }
        public bool Closed { get => !Visible; set => Visible = !value; }
        public PanelDockStyle DockStyle
        {
            get => dockStyle;
            set
            {
                dockStyle = value;
                Dock = value == PanelDockStyle.Left ? System.Windows.Forms.DockStyle.Left : value == PanelDockStyle.Right ? System.Windows.Forms.DockStyle.Right : value == PanelDockStyle.Top ? System.Windows.Forms.DockStyle.Top
                    : value == PanelDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : value == PanelDockStyle.Fill ? System.Windows.Forms.DockStyle.Fill : System.Windows.Forms.DockStyle.None;
            }
        }
        public InheritableBoolean CloseButtonVisible { get; set; }
        public InheritableBoolean AutoHideButtonVisible { get; set; }
        public InheritableBoolean AllowPanelDrag { get; set; }
        public InheritableBoolean AllowPanelDrop { get; set; }
        public InheritableBoolean BorderPanel { get; set; }
        public CaptionDoubleClickAction CaptionDoubleClickAction { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public bool AutoHide { get; set; }
        public bool StaticGroup { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UIPanel : UIPanelBase
    {
        UIPanelInnerContainer inner;
        public UIPanelInnerContainer InnerContainer
        {
            get => inner;
            set { if (inner != null) Controls.Remove(inner); inner = value; if (value != null) { value.Dock = System.Windows.Forms.DockStyle.Fill; Controls.Add(value); value.BringToFront(); } }
        }
        public PanelInnerAreaStyle InnerAreaStyle { get; set; }
        public PanelTextAlignment TextAlignment { get; set; }
        public Image Image { get; set; }
        public PanelImageAlignment ImageAlignment { get; set; }
        public InheritableBoolean AllowResize { get; set; }
        public InheritableBoolean BorderCaption { get; set; }
        public Color BorderCaptionColor { get; set; }
        public Color BorderPanelColor { get; set; }
        public PanelCaptionDisplayMode CaptionDisplayMode { get; set; }
        public bool ContainerCaption { get; set; }
        public UIPanelCaptionContainer ContainerCaptionControl { get; set; }
    }

    public class UIPanelGroup : UIPanelBase
    {
        internal readonly Panel Body = new Panel { Dock = System.Windows.Forms.DockStyle.Fill };
        readonly ToolStrip tabs = new ToolStrip { Dock = System.Windows.Forms.DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        PanelGroupStyle groupStyle;
        UIPanelBase selected;
        public UIPanelGroup() { Panels = new UIPanelCollection(this); Controls.Add(tabs); Controls.Add(Body); Body.BringToFront(); }
        public event PanelActionEventHandler SelectedPanelChanged;
        public UIPanelCollection Panels { get; }
        public PanelGroupStyle GroupStyle { get => groupStyle; set { groupStyle = value; Arrange(); } }
        public UIPanelBase SelectedPanel { get => selected ?? Panels.FirstOrDefault(); set { selected = value; Arrange(); SelectedPanelChanged?.Invoke(this, new PanelActionEventArgs(value)); } }
        public PanelCaptionStyle CaptionStyle { get; set; }
        public bool AllowOutlookButtonsResize { get; set; }
        bool Tabbed => groupStyle == PanelGroupStyle.Tab || groupStyle == PanelGroupStyle.OutlookNavigator;
        internal void Arrange()
        {
            tabs.Visible = Tabbed && Panels.Count > 0;
            tabs.Items.Clear();
            if (Tabbed)
                foreach (var p in Panels)
                {
                    var b = new ToolStripButton(p.Text) { Checked = p == SelectedPanel };
                    b.Click += (s, e) => SelectedPanel = p;
                    tabs.Items.Add(b);
                    p.Visible = p == SelectedPanel;
                    p.Dock = System.Windows.Forms.DockStyle.Fill;
                }
            else if (Panels.Count > 0)
            {
                // Tiles: the largest panel fills, those before it dock to the start, those after it to the end.
                var vertical = groupStyle == PanelGroupStyle.VerticalTiles;
                int size(UIPanelBase p) => p.TileSize > 0 ? p.TileSize : vertical ? p.Width : p.Height;
                var fill = Panels.OrderByDescending(size).First();
                var at = Panels.IndexOf(fill);
                var order = Panels.Take(at).Concat(Panels.Skip(at + 1).Reverse()).Concat(new[] { fill }).ToList();
                foreach (var p in order)
                {
                    var i = Panels.IndexOf(p);
                    p.Dock = i == at ? System.Windows.Forms.DockStyle.Fill : i < at ? (vertical ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Top) : (vertical ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.Bottom);
                    if (i != at && p.TileSize > 0) { if (vertical) p.Width = p.TileSize; else p.Height = p.TileSize; }
                    p.BringToFront();
                }
            }
        }
    }

    public class UIPanelInnerContainer : Panel { }
    public class UIPanelCaptionContainer : Panel { public UIPanelBase Panel { get; set; } }
}
