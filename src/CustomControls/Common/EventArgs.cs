using System;

namespace CustomControls.Common
{
    public delegate void OnItemClicking(object sender, ItemClickingEventArgs e);
    public delegate void OnItemClicked(object sender, ItemClickedEventArgs e);

    /// <summary>
    /// Raised before a grid menu item runs its action; Cancel skips the action.
    /// </summary>
    public class ItemClickingEventArgs : EventArgs
    {
        public ItemClickingEventArgs(CustomToolStripMenuItem menuItem) { MenuItem = menuItem; }
        public CustomToolStripMenuItem MenuItem { get; private set; }
        public bool Cancel { get; set; }
    }

    public class ItemClickedEventArgs : EventArgs
    {
        public ItemClickedEventArgs(CustomToolStripMenuItem menuItem) { MenuItem = menuItem; }
        public CustomToolStripMenuItem MenuItem { get; private set; }
    }

    public class RaisedErrorEventArg : EventArgs
    {
        public RaisedErrorEventArg(string message) { Message = message; }
        public string Message { get; private set; }
        public string FMessage { get; set; }
        public string MethodName { get; set; }
    }
}
