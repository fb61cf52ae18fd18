using System;

namespace MessageCenter
{
    public partial class TMessageCenter
    {
        /// <summary>Shows an error with the time it happened.</summary>
        public void ShowError(string Message, DateTime Time)
        {
            ShowError(Message, Time, 0);
        }
    }
}
