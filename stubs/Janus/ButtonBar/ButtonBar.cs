// Stands in for the Janus ButtonBar, written from the project's callers.
// The bar lists its groups, each a header over its items' buttons; a click selects the item and raises ItemClick.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Janus.Windows.ButtonBar
{
    public enum Alignment { Near, Center, Far }
    public enum ButtonBarOrientation { Vertical, Horizontal }
    public enum ButtonBarView { LargeIcons, SmallIcon }
    public enum SelectionArea { FullItem, ItemsAreaOnly, Border }
    public enum VisualStyle { Standard, Office, Office2007, Office2010 }
    public delegate void ItemEventHandler(object sender, ItemEventArgs e);
    public class ItemEventArgs : EventArgs { public ItemEventArgs(ButtonBarItem item) { Item = item; } public ButtonBarItem Item { get; } }

    public class ButtonBarCollection<T> : Collection<T>
    {
        internal Action Changed = () => { };
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
    }

    public class ButtonBar : FlowLayoutPanel, ISupportInitialize
    {
        ButtonBarItem selected;
        bool initializing;
        public ButtonBar() { Groups = new ButtonBarCollection<ButtonBarGroup> { Changed = Rebuild }; FlowDirection = FlowDirection.TopDown; WrapContents = false; AutoScroll = true; }
        public event ItemEventHandler ItemClick;
        public ButtonBarCollection<ButtonBarGroup> Groups { get; }
        public ButtonBarItem SelectedItem { get => selected; set { selected = value; foreach (var b in Controls.OfType<Button>()) b.FlatAppearance.BorderSize = b.Tag == value ? 2 : 0; } }
        public bool HeaderGroupVisible { get; set; } = true;
        public bool AllowDragGroups { get; set; }
        public SelectionArea SelectionArea { get; set; }
        public bool ShadowOnHover { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public Color BlendColor { get; set; }
        public ButtonBarOrientation Orientation { get => FlowDirection == FlowDirection.LeftToRight ? ButtonBarOrientation.Horizontal : ButtonBarOrientation.Vertical; set => FlowDirection = value == ButtonBarOrientation.Horizontal ? FlowDirection.LeftToRight : FlowDirection.TopDown; }
        public Size SmallImageSize { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Rebuild(); }
        internal void Rebuild()
        {
            if (initializing) return;
            Controls.Clear();
            foreach (var g in Groups)
            {
                g.Bar = this;
                if (HeaderGroupVisible) Controls.Add(new Label { Text = g.Text, AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
                foreach (var item in g.Items)
                {
                    var b = new Button { Text = item.Text, Image = item.Image, Tag = item, FlatStyle = FlatStyle.Flat, AutoSize = true, TextImageRelation = g.View == ButtonBarView.LargeIcons ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText };
                    b.FlatAppearance.BorderSize = item == selected ? 2 : 0;
                    b.Click += (s, e) => { SelectedItem = item; ItemClick?.Invoke(this, new ItemEventArgs(item)); };
                    Controls.Add(b);
                }
            }
        }
    }

    public class ButtonBarGroup
    {
        internal ButtonBar Bar;
        public ButtonBarGroup()
        {
            // An item's Index is its place in the group, as the callers' click handlers read it.
            Items = new ButtonBarCollection<ButtonBarItem> { Changed = () => { for (int i = 0; i < Items.Count; i++) Items[i].Index = i; Bar?.Rebuild(); } };
        }
        public ButtonBarCollection<ButtonBarItem> Items { get; }
        public string Key { get; set; }
        public string Text { get; set; }
        public ButtonBarView View { get; set; }
    }

    public class ButtonBarItem
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public string TagString { get; set; }
        public string ToolTipText { get; set; }
        public int Index { get; set; }
        public bool Enabled { get; set; } = true;
        public Alignment TextAlignment { get; set; }
    }
}
