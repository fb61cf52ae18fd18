/*
 * Event payload for a line's popup menu, carrying which of two commands, delete or settings, was
 * chosen and the LineEx it applies to.
 */
using System;

namespace CustomControls
{
    public class PopupMenuLineClickEventArgs : EventArgs
    {
        public enum eKind
        {
            LineDelete, LineSetting
        }
        private LineEx _LineEx;
        private eKind _Kind;
        public PopupMenuLineClickEventArgs(eKind kind, LineEx lineEx)
        {
            _Kind = kind;
            _LineEx = lineEx;
        }
        public LineEx LineEx { get { return _LineEx; } }
        public eKind Kind { get { return _Kind; } }
    }
}
