/*
 * Event data whose only payload is a settable DataTable, null until a handler assigns it.
 */
using System;
using System.Data;

namespace CustomControls
{
    public class SetGetMethodDataEventArgs : EventArgs
    {
        public SetGetMethodDataEventArgs()
        {
        }
        public DataTable DataTable { get; set; }
    }
}
