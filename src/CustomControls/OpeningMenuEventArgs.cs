/*
 * Event data whose Cancel flag and NewMenu ribbon context menu start at false and null until a
 * handler sets them.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Janus.Windows.Ribbon;

namespace CustomControls
{
    public class OpeningMenuEventArgs : EventArgs
    {
        public bool Cancel
        {
            get;
            set;
        }
        public RibbonContextMenu NewMenu
        {
            get;
            set;
        }
    }
}
