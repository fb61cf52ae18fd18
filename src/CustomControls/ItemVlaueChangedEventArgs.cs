/*
 * Event data that hands handlers one VisualFilterItem, set once in the constructor because the
 * setter is private.
 */
using System;

namespace CustomControls
{
    public class ItemVlaueChangedEventArgs : EventArgs
    {
        public ItemVlaueChangedEventArgs(VisualFilterItem visualFilterItem)
        {
            this.VisualFilterItem = visualFilterItem;
        }
        public VisualFilterItem VisualFilterItem { get; private set; }
    }
}
