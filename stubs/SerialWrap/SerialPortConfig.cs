// Stands in for SerialWrap's SerialPortConfig (the maker's serial library is not available): the line
// settings a SerialPortIo opens its port with.
using System.IO.Ports;

namespace SerialWrap
{
    /// <summary>
    /// Port name and line settings of a serial port.
    /// </summary>
    public class SerialPortConfig
    {
        /// <summary>
        /// Describes a port.
        /// </summary>
        /// <param name="port">Port name, e.g. COM3.</param>
        /// <param name="baud">Baud rate.</param>
        /// <param name="dataBits">Data bits, 5 to 8.</param>
        /// <param name="stopBits">Stop bits.</param>
        /// <param name="parity">Parity.</param>
        /// <param name="dtrEnable">Raise DTR; not applied, a pseudo-terminal has no modem lines.</param>
        /// <param name="rtsEnable">Raise RTS; not applied, a pseudo-terminal has no modem lines.</param>
        public SerialPortConfig(string port, int baud, int dataBits, StopBits stopBits, Parity parity, bool dtrEnable, bool rtsEnable)
        {
            Port = port;
            Baud = baud;
            DataBits = dataBits;
            StopBits = stopBits;
            Parity = parity;
        }

        public string Port { get; private set; }
        public int Baud { get; private set; }
        public int DataBits { get; private set; }
        public StopBits StopBits { get; private set; }
        public Parity Parity { get; private set; }
    }
}
