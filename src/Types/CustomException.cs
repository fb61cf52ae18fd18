using System;

namespace Types
{
    /// <summary>
    /// The error that the layers hand back instead of throwing; ShowErrorType tells the caller
    /// how to show it.
    /// </summary>
    public class CustomException : Exception
    {
        public enum eShowErrorType
        {
            MessageBox,
            ErrorMessageBox,
            etMessageBox,
            Popup,
            _Form,
            NoShow
        }

        public eShowErrorType ShowErrorType { get; set; }
        public object Tag { get; set; }

        public CustomException()
        {
        }

        public CustomException(string message)
            : base(message)
        {
        }

        public CustomException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>An error with a longer description of it.</summary>
        public CustomException(string message, string Description, Exception innerException)
            : base(message, innerException)
        {
            this.Description = Description;
        }

        public string Description { get; set; }
    }
}
