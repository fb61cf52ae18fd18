/*
 * Defines two event-argument types raised by PinnedFormButton. PinEventArgs carries the button
 * whose pin state has just flipped, and VisitEventArgs carries the form details that a click asks
 * to open. Both are filled only in their constructors and have no public setters, so handlers can
 * read them but not change them.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using PinnedVisitButtons;

namespace PinEvents
{
    internal class PinEventArgs : EventArgs
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PinnedFormButton _pinButton;

        public PinEventArgs(PinnedFormButton button)
        {
            this.SetPinButton(button);
        }

        public PinnedFormButton GetPinButton()
        {
            return _pinButton;
        }

        private void SetPinButton(PinnedFormButton button)
        {
            _pinButton = button;
        }
    }
}

namespace FormVisitEvents
{
    internal class VisitEventArgs : EventArgs
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Icon _formIcon;

        /// <summary>
        /// Caption is the third parameter and formName the fourth, which is the order
        /// PinnedFormButton.OnClick passes them in. No argument is checked, so null values reach
        /// handlers unchanged.
        /// </summary>
        public VisitEventArgs(int formId, string dllName, string caption, string formName, Icon icon)
        {
            this.FormID = formId;
            this.DllName = dllName;
            this.FormName = formName;
            this.Caption = caption;
            this.SetFormIcon(icon);
        }

        public int FormID { get; private set; }
        public string DllName { get; private set; }
        public string FormName { get; private set; }
        public string Caption { get; private set; }

        public Icon GetFormIcon()
        {
            return _formIcon;
        }

        private void SetFormIcon(Icon icon)
        {
            _formIcon = icon;
        }
    }
}
