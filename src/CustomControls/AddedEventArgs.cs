/*
 * Empty event data: it adds no members to EventArgs, so handlers receive no values.
 */
using System;

namespace CustomControls
{
    public class AddedEventArgs : EventArgs
    {
        public AddedEventArgs()
            : base()
        {
        }
    }
}
