// Stand-in support: where the stand-in serial ports live (shared/NOTES.md). Shared by SerialWrap,
// the System.Management stand-in and the kit stand-in.
using System;
using System.IO;

namespace SerialWrap
{
    /// <summary>
    /// A port COMn is an entry of that name in the port directory: $COMPORT_DIR if set, else the
    /// working directory. Beside it, COMn.pnp holds its Plug-and-Play identity.
    /// </summary>
    internal static class PortDirectory
    {
        public const string PnpExtension = ".pnp";

        public static string Dir
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("COMPORT_DIR");
                return string.IsNullOrEmpty(dir) ? Directory.GetCurrentDirectory() : dir;
            }
        }

        /// <summary>
        /// A bare port name resolves in the port directory; a path is used as it is.
        /// </summary>
        public static string Resolve(string port)
        {
            return port.IndexOf('/') >= 0 ? port : Path.Combine(Dir, port);
        }
    }
}
