// Stands in for SerialWrap's SerialPortIo (the maker's serial library is not available). Mono's
// SerialPort cannot open a pseudo-terminal, so this opens the tty with libc, sets raw mode with the
// configured line settings and reads and writes text lines on the file descriptor.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;

namespace SerialWrap
{
    /// <summary>
    /// A serial port opened by name (a bare COMn resolves in the port directory).
    /// </summary>
    public class SerialPortIo : ISerialPortIo
    {
        private static readonly Dictionary<int, uint> Speeds = new Dictionary<int, uint>
        {
            { 1200, 9 }, { 2400, 11 }, { 4800, 12 }, { 9600, 13 }, { 19200, 14 }, { 38400, 15 },
            { 57600, 0x1001 }, { 115200, 0x1002 }, { 230400, 0x1003 }, { 460800, 0x1004 }, { 921600, 0x1007 }
        };

        private readonly object readLock = new object();
        private readonly List<byte> pending = new List<byte>();
        private int fd = -1;

        /// <summary>
        /// Opens the port and applies the line settings.
        /// </summary>
        /// <param name="config">Port name and line settings.</param>
        public SerialPortIo(SerialPortConfig config)
        {
            PortName = config.Port;
            ReadTimeout = -1;
            int handle = Libc.open(PortDirectory.Resolve(config.Port), Libc.O_RDWR | Libc.O_NOCTTY);
            Libc.Check(handle, "open " + config.Port);
            try
            {
                byte[] termios = new byte[Libc.TermiosSize];
                Libc.Check(Libc.tcgetattr(handle, termios), "tcgetattr " + config.Port);
                Libc.cfmakeraw(termios);
                uint speed;
                if (!Speeds.TryGetValue(config.Baud, out speed))
                {
                    throw new ArgumentException("Unsupported baud rate " + config.Baud);
                }
                Libc.Check(Libc.cfsetspeed(termios, speed), "cfsetspeed");
                uint cflag = BitConverter.ToUInt32(termios, Libc.CflagOffset);
                // CSIZE, CSTOPB, PARENB, PARODD cleared; CREAD and CLOCAL set.
                cflag &= ~(0x30u | 0x40u | 0x100u | 0x200u);
                cflag |= 0x80u | 0x800u;
                cflag |= (uint)((config.DataBits - 5) & 3) << 4;
                if (config.StopBits == StopBits.Two || config.StopBits == StopBits.OnePointFive)
                {
                    cflag |= 0x40u;
                }
                if (config.Parity == Parity.Even || config.Parity == Parity.Odd)
                {
                    cflag |= config.Parity == Parity.Odd ? 0x300u : 0x100u;
                }
                BitConverter.GetBytes(cflag).CopyTo(termios, Libc.CflagOffset);
                Libc.Check(Libc.tcsetattr(handle, Libc.TCSANOW, termios), "tcsetattr " + config.Port);
            }
            catch
            {
                Libc.close(handle);
                throw;
            }
            fd = handle;
        }

        public string PortName { get; private set; }

        public int ReadTimeout { get; set; }

        /// <summary>
        /// Waits at most ReadTimeout ms for a whole line; a partial line is kept for the next call.
        /// </summary>
        public string ReadLine()
        {
            lock (readLock)
            {
                DateTime deadline = DateTime.UtcNow.AddMilliseconds(ReadTimeout);
                byte[] buffer = new byte[256];
                while (true)
                {
                    int end = pending.IndexOf((byte)'\n');
                    if (end >= 0)
                    {
                        string line = Encoding.ASCII.GetString(pending.GetRange(0, end).ToArray()).TrimEnd('\r');
                        pending.RemoveRange(0, end + 1);
                        return line;
                    }
                    int handle = OpenHandle();
                    int wait = ReadTimeout < 0 ? -1 : Math.Max(0, (int)(deadline - DateTime.UtcNow).TotalMilliseconds);
                    var fds = new[] { new Libc.PollFd { Fd = handle, Events = Libc.POLLIN } };
                    int ready = Libc.poll(fds, 1, wait);
                    if (ready < 0 && System.Runtime.InteropServices.Marshal.GetLastWin32Error() == Libc.EINTR)
                    {
                        continue;
                    }
                    Libc.Check(ready, "poll " + PortName);
                    if (ready == 0)
                    {
                        throw new TimeoutException("The operation has timed out.");
                    }
                    if ((fds[0].Revents & Libc.POLLIN) == 0)
                    {
                        throw new System.IO.IOException("The port " + PortName + " was closed by the other end.");
                    }
                    int n = (int)Libc.read(OpenHandle(), buffer, (IntPtr)buffer.Length);
                    Libc.Check(n, "read " + PortName);
                    for (int i = 0; i < n; i++)
                    {
                        pending.Add(buffer[i]);
                    }
                }
            }
        }

        public void WriteLine(string text)
        {
            Libc.WriteAll(OpenHandle(), Encoding.ASCII.GetBytes(text + "\n"));
        }

        public void Dispose()
        {
            int handle = fd;
            fd = -1;
            if (handle >= 0)
            {
                Libc.close(handle);
            }
        }

        private int OpenHandle()
        {
            int handle = fd;
            if (handle < 0)
            {
                throw new InvalidOperationException("The port " + PortName + " is closed.");
            }
            return handle;
        }
    }
}
