// Stand-in for the Kiccc card-reader POS library (Kiccc.Ing.PcPos), written from the project's callers.
// No POS terminal can be had here: a sale opens the serial port it was given and, as the library does
// with no terminal answering, fails (IOException from the port, or TimeoutException when nothing replies).
using System;
using System.IO;
using System.IO.Ports;

namespace Kiccc.Ing.PcPos
{
    public enum SerialPortParity { None, Odd, Even, Mark, Space }
    public enum SerialPortStopBit { None, One, Two, OneAndHalf }
}

namespace Kiccc.Ing.PcPos.Serial
{
    /// <summary>An Ingenico terminal on a serial port.</summary>
    public class SerialIngenico : IDisposable
    {
        private SerialPort _Port;
        private int _Timeout;

        public void InitiateService(string serialNo, string acceptorId, string terminalId, string portName, int baudRate, int dataBits,
            SerialPortStopBit stopBits, SerialPortParity parity, int timeout)
        {
            _Port = new SerialPort(portName, baudRate, (Parity)parity, dataBits, (StopBits)stopBits);
            _Timeout = timeout;
        }

        /// <summary>Sends a sale of the amount to the terminal and returns its XML reply.</summary>
        public string Sale(string amount)
        {
            if (_Port == null)
                throw new InvalidOperationException("InitiateService has not been called.");
            _Port.ReadTimeout = _Timeout;
            _Port.Open();
            throw new TimeoutException("No POS terminal answered on " + _Port.PortName + ".");
        }

        public void Dispose()
        {
            if (_Port != null) _Port.Dispose();
        }
    }
}
