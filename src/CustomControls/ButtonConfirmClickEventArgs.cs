/*
 * Event data with no members beyond EventArgs, so handlers learn only that the event fired.
 */
using System;

namespace CustomControls
{
    public class ButtonConfirmClickEventArgs : EventArgs
    {
        public ButtonConfirmClickEventArgs()
            : base()
        {
        }
    }
}
