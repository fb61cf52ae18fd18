// Stands in for the Janus UITab and UITabPage, written from the project's callers.
// UITab is a TabControl that keeps all its pages in TabPages and shows those whose TabVisible is true.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Janus.Windows.UI.Tab
{
    public enum TabDisplay { Text, TextOnly }
    public enum TabStripAlignment { Top, Bottom, Left, Right }
    public enum TabVisualStyle { Standard, Office, OfficeXP, Office2003, Office2007, Office2010, OneNote, OneNote2003, VS, VS2005, VS2010, VisualStudio, VisualStudio2005 }
    public enum TextOrientation { Horizontal, VerticalFarAway }
    public delegate void TabEventHandler(object sender, TabEventArgs e);
    public class TabEventArgs : EventArgs
    {
        public TabEventArgs(UITabPage page) { Page = page; }
        public TabEventArgs(UITabPage page, UITabPage previousPage) : this(page) { PreviousPage = previousPage; }
        public UITabPage Page { get; }
        public UITabPage PreviousPage { get; }
    }
    public delegate void TabCancelEventHandler(object sender, TabCancelEventArgs e);
    public class TabCancelEventArgs : CancelEventArgs
    {
        public TabCancelEventArgs(UITabPage page) { Page = page; }
        public UITabPage Page { get; }
    }

    public class UITabPageCollection : Collection<UITabPage>
    {
        readonly UITab owner;
        internal UITabPageCollection(UITab owner) { this.owner = owner; }
        public void AddRange(UITabPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, UITabPage item) { base.InsertItem(index, item); item.Owner = owner; owner.Sync(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.Sync(); }
        protected override void ClearItems() { base.ClearItems(); owner.Sync(); }
    }

    public class UITab : TabControl, ISupportInitialize
    {
        UITabPage previous;
        bool syncing;
        public UITab() { TabPages = new UITabPageCollection(this); }
        public event TabEventHandler SelectedTabChanged;
        public event TabCancelEventHandler SelectedTabChanging;
        public event TabCancelEventHandler ChangingSelectedTab { add => SelectedTabChanging += value; remove => SelectedTabChanging -= value; }
        public new UITabPageCollection TabPages { get; }
        public new UITabPage SelectedTab { get => base.SelectedTab as UITabPage; set { if (value != null && value.TabVisible) base.SelectedTab = value; } }
        // The index among all pages, shown or not.
        public new int SelectedIndex { get => SelectedTab == null ? -1 : TabPages.IndexOf(SelectedTab); set { if (value < 0) base.SelectedIndex = -1; else SelectedTab = TabPages[value]; } }
        public int FirstTabOffset { get; set; }
        public TabVisualStyle VisualStyle { get; set; }
        bool showTabs = true;
        // Without tabs the pages take the whole control, over the tab strip.
        public bool ShowTabs { get => showTabs; set { showTabs = value; PerformLayout(); foreach (TabPage p in base.TabPages) p.Bounds = DisplayRectangle; } }
        public override Rectangle DisplayRectangle => showTabs ? base.DisplayRectangle : ClientRectangle;
        public bool MultiLine { get => Multiline; set => Multiline = value; }
        public bool ShowCloseButton { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
        public TabStripAlignment TabStripAlignment { get => (TabStripAlignment)(int)Alignment; set => Alignment = (TabAlignment)(int)value; }
        public TabDisplay TabDisplay { get; set; }
        public TextOrientation TextOrientation { get; set; }
        public void BeginInit() { }
        public void EndInit() => Sync();
        // Shows the visible pages, in their order, keeping the selected one.
        internal void Sync()
        {
            if (syncing) return;
            syncing = true;
            var sel = SelectedTab;
            var shown = TabPages.Where(p => p.TabVisible).ToList();
            if (!base.TabPages.Cast<TabPage>().SequenceEqual(shown))
            {
                base.TabPages.Clear();
                base.TabPages.AddRange(shown.ToArray());
                if (sel != null && shown.Contains(sel)) base.SelectedTab = sel;
            }
            syncing = false;
            if (SelectedTab != previous) OnSelectedIndexChanged(EventArgs.Empty);
        }
        // The hidden pages are out of the control's children, so they are disposed with it here.
        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var p in TabPages.Where(p => !p.TabVisible).ToList()) p.Dispose();
            base.Dispose(disposing);
        }
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || SelectedTabChanging == null) return;
            var a = new TabCancelEventArgs(e.TabPage as UITabPage);
            SelectedTabChanging(this, a);
            e.Cancel = a.Cancel;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (syncing || SelectedTab == previous) return;
            var old = previous;
            previous = SelectedTab;
            SelectedTabChanged?.Invoke(this, new TabEventArgs(SelectedTab, old));
        }
    }

    public class UITabPage : TabPage
    {
        bool tabVisible = true;
        internal UITab Owner;
        public UITabPage() { }
        public UITabPage(string text) : base(text) { }
        public bool TabVisible { get => tabVisible; set { tabVisible = value; Owner?.Sync(); } }
        public int Index => Owner?.TabPages.IndexOf(this) ?? -1;
        public Image Image { get; set; }
        public Icon Icon { get; set; }
        public int FirstTabOffset { get; set; }
    }
}
