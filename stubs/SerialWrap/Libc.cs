// Stand-in support: the few libc calls a serial port needs on Linux (Mono's SerialPort cannot open a
// pseudo-terminal, see shared/NOTES.md). Shared by SerialWrap and the kit stand-in.
using System;
using System.Runtime.InteropServices;

namespace SerialWrap
{
    /// <summary>
    /// libc calls on file descriptors and terminal settings (Linux x86-64 layout).
    /// </summary>
    internal static class Libc
    {
        public const int O_RDWR = 0x2;
        public const int O_NOCTTY = 0x100;
        public const short POLLIN = 0x1;
        public const short POLLHUP = 0x10;
        public const int TCSANOW = 0;
        public const int EINTR = 4;

        /// <summary>
        /// Size of struct termios, rounded up.
        /// </summary>
        public const int TermiosSize = 64;

        /// <summary>
        /// Offset of c_cflag in struct termios.
        /// </summary>
        public const int CflagOffset = 8;

        [StructLayout(LayoutKind.Sequential)]
        public struct PollFd
        {
            public int Fd;
            public short Events;
            public short Revents;
        }

        [DllImport("libc", SetLastError = true)]
        public static extern int open(string path, int flags);

        [DllImport("libc", SetLastError = true)]
        public static extern int close(int fd);

        [DllImport("libc", SetLastError = true)]
        public static extern IntPtr read(int fd, byte[] buf, IntPtr count);

        [DllImport("libc", SetLastError = true)]
        public static extern IntPtr write(int fd, byte[] buf, IntPtr count);

        [DllImport("libc", SetLastError = true)]
        public static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);

        [DllImport("libc", SetLastError = true)]
        public static extern int tcgetattr(int fd, byte[] termios);

        [DllImport("libc", SetLastError = true)]
        public static extern int tcsetattr(int fd, int optionalActions, byte[] termios);

        [DllImport("libc")]
        public static extern void cfmakeraw(byte[] termios);

        [DllImport("libc", SetLastError = true)]
        public static extern int cfsetspeed(byte[] termios, uint speed);

        [DllImport("libc", SetLastError = true)]
        public static extern int openpty(out int master, out int slave, IntPtr name, IntPtr termp, IntPtr winp);

        [DllImport("libc")]
        public static extern IntPtr ttyname(int fd);

        [DllImport("libc")]
        public static extern IntPtr strerror(int errnum);

        [DllImport("libc", SetLastError = true)]
        public static extern int symlink(string target, string linkPath);

        /// <summary>
        /// Throws an IOException naming the call and the errno text.
        /// </summary>
        public static void Check(int result, string what)
        {
            if (result < 0)
            {
                throw new System.IO.IOException(what + ": " + Marshal.PtrToStringAnsi(strerror(Marshal.GetLastWin32Error())));
            }
        }

        /// <summary>
        /// Writes all bytes, retrying partial writes.
        /// </summary>
        public static void WriteAll(int fd, byte[] bytes)
        {
            int done = 0;
            while (done < bytes.Length)
            {
                byte[] rest = new byte[bytes.Length - done];
                Array.Copy(bytes, done, rest, 0, rest.Length);
                int n = (int)write(fd, rest, (IntPtr)rest.Length);
                if (n < 0 && Marshal.GetLastWin32Error() == EINTR)
                {
                    continue;
                }
                Check(n, "write");
                done += n;
            }
        }
    }
}
