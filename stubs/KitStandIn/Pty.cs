// Stands in for the kit's USB serial link: a pseudo-terminal published as COMn in the port directory,
// with COMn.pnp giving the USB identity the WMI stand-in reports (shared/NOTES.md).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using SerialWrap;

namespace KitStandIn
{
    /// <summary>
    /// The board's end of the serial link. Lines are read and written only while a program has the
    /// port open; what a pty holds while nobody has it open would go to the next opener.
    /// </summary>
    public sealed class Pty : IDisposable
    {
        private readonly int master;
        private readonly List<byte> pending = new List<byte>();
        private readonly string link;
        private readonly string pnp;

        /// <summary>
        /// Opens a pty and publishes it as the given port.
        /// </summary>
        public Pty(string portName, string deviceId, string description)
        {
            int slave;
            Libc.Check(Libc.openpty(out master, out slave, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero), "openpty");
            TtyPath = Marshal.PtrToStringAnsi(Libc.ttyname(slave));
            byte[] termios = new byte[Libc.TermiosSize];
            Libc.Check(Libc.tcgetattr(slave, termios), "tcgetattr");
            Libc.cfmakeraw(termios);
            Libc.Check(Libc.tcsetattr(slave, Libc.TCSANOW, termios), "tcsetattr");
            // Only the program keeps the slave open, so the master sees a hang-up while it has not.
            Libc.close(slave);

            PortName = portName;
            Directory.CreateDirectory(PortDirectory.Dir);
            link = Path.Combine(PortDirectory.Dir, portName);
            pnp = link + PortDirectory.PnpExtension;
            File.Delete(link);
            Libc.Check(Libc.symlink(TtyPath, link), "symlink " + link);
            File.WriteAllText(pnp, "DeviceID=" + deviceId + "\nDescription=" + description + "\nProcessId=" + Process.GetCurrentProcess().Id + "\n");
        }

        public string PortName { get; private set; }

        public string TtyPath { get; private set; }

        /// <summary>
        /// True while a program has the port open.
        /// </summary>
        public bool Opened
        {
            get
            {
                var fds = new[] { new Libc.PollFd { Fd = master, Events = 0 } };
                return Libc.poll(fds, 1, 0) == 0 || (fds[0].Revents & Libc.POLLHUP) == 0;
            }
        }

        /// <summary>
        /// Waits at most timeout ms for a whole line. Returns null when none came, and drops input
        /// that is left when the program closes the port.
        /// </summary>
        public string ReadLine(int timeout)
        {
            var fds = new[] { new Libc.PollFd { Fd = master, Events = Libc.POLLIN } };
            int end = pending.IndexOf((byte)'\n');
            if (end < 0 && Libc.poll(fds, 1, timeout) > 0)
            {
                if ((fds[0].Revents & Libc.POLLHUP) != 0)
                {
                    pending.Clear();
                    System.Threading.Thread.Sleep(timeout);
                }
                else
                {
                    byte[] buffer = new byte[256];
                    int n = (int)Libc.read(master, buffer, (IntPtr)buffer.Length);
                    for (int i = 0; i < n; i++)
                    {
                        pending.Add(buffer[i]);
                    }
                }
                end = pending.IndexOf((byte)'\n');
            }
            if (end < 0)
            {
                return null;
            }
            string line = Encoding.ASCII.GetString(pending.GetRange(0, end).ToArray()).TrimEnd('\r');
            pending.RemoveRange(0, end + 1);
            return line;
        }

        /// <summary>
        /// Sends a line if a program has the port open.
        /// </summary>
        public void WriteLine(string line)
        {
            if (Opened)
            {
                Libc.WriteAll(master, Encoding.ASCII.GetBytes(line + "\n"));
            }
        }

        /// <summary>
        /// Unpublishes the port and closes the pty, as pulling the cable would.
        /// </summary>
        public void Dispose()
        {
            File.Delete(pnp);
            File.Delete(link);
            Libc.close(master);
        }
    }
}
