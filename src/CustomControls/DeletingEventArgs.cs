/*
 * Event data carrying a Cancel flag that any handler can read and overwrite.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls
{
	public class DeletingEventArgs : EventArgs
	{
		//========== Member variables
		private bool _cancel;
		//========== Properties
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }

        /// <summary>
        /// The starting Cancel value comes from the caller.
        /// </summary>
        public DeletingEventArgs(bool cancel)
        {
            _cancel = cancel;
        }
    }
}
