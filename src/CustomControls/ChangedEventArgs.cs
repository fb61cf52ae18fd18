/*
 * Event payload with no fields; a handler learns only that the event was raised.
 */
using System;

namespace CustomControls
{
    public class ChangedEventArgs : EventArgs
    {
        public ChangedEventArgs()
        {
        }
    }
}
