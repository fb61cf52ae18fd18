/*
 * Empty event data type that carries nothing beyond the base EventArgs.
 */
using System;

namespace CustomControls
{
    public class BeforeRunMethodGetDataEventArgs : EventArgs
    {
        public BeforeRunMethodGetDataEventArgs()
        {

        }
    }
}
