using System;
using System.IO.Ports;

namespace DataApp
{
    /// <summary>
    /// The station's serial port (a scale, a barcode reader or a card reader), as the settings
    /// form and the point-of-sale forms use it.
    /// </summary>
    public class SerialPortControl : SerialPort
    {
        public StopBits StopBit
        {
            get { return StopBits; }
            set { StopBits = value; }
        }

        /// <summary>Opens the port; false with Error set when it can't be opened.</summary>
        public bool Open(ref string Error)
        {
            try
            {
                Open();
                return true;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }
        }

        /// <summary>Sends Data to the device.</summary>
        public void _serialPort_SendData(string Data)
        {
            Write(Data);
        }
    }
}
