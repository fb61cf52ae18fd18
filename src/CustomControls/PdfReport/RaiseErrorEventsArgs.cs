/*
 * Event data that wraps a CustomException; the property can be replaced after construction.
 */
using System;
using CustomControls;
using Types;


namespace CustomControls.PdfReport
{
    public class RaiseErrorEventsArgs : EventArgs
    {
        public RaiseErrorEventsArgs(CustomException Exception)
        {
            this.Exception = Exception;
        }

        public CustomException Exception { get; set; }
    }
}
