/*
 * Event payload pairing an OpretionProcess value with a ToolStripItem; both are set once in the
 * constructor and exposed through read-only properties.
 */
using System;
using System.Windows.Forms;

namespace CustomControls
{
    public class ProcessMenuClickEventArgs : EventArgs
    {
        private OpretionProcess _Opretion;
        private ToolStripItem _ToolStripItem;
        public ProcessMenuClickEventArgs(OpretionProcess Opretion_, ToolStripItem ToolStripItem_)
        {
            _Opretion = Opretion_;
            _ToolStripItem = ToolStripItem_;
        }

        public OpretionProcess Opretion { get { return _Opretion; } }
        public ToolStripItem ToolStripItem { get { return _ToolStripItem; } }

    }
}
