// Stands in for SerialWrap's ISerialPortIo (the maker's serial library is not available): a
// line-based serial port, with just the members the program calls.
using System;

namespace SerialWrap
{
    /// <summary>
    /// An open serial port read and written one text line at a time.
    /// </summary>
    public interface ISerialPortIo : IDisposable
    {
        /// <summary>
        /// Name the port was opened with.
        /// </summary>
        string PortName { get; }

        /// <summary>
        /// Milliseconds ReadLine waits for a whole line.
        /// </summary>
        int ReadTimeout { get; set; }

        /// <summary>
        /// Reads one line without its terminator; throws TimeoutException when no whole line
        /// arrives within ReadTimeout.
        /// </summary>
        string ReadLine();

        /// <summary>
        /// Writes the text followed by a newline.
        /// </summary>
        void WriteLine(string text);
    }
}
