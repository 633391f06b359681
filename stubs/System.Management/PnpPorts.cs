// Stand-in support for the WMI stand-in: the Plug-and-Play entities WMI would list, read from the
// port directory (shared/NOTES.md).
using System.Collections.Generic;
using System.IO;
using SerialWrap;

namespace System.Management
{
    /// <summary>
    /// One ManagementObject per live port COMn of the port directory: its COMn.pnp file names the
    /// device, and the port is live while the process serving it runs and the tty exists.
    /// </summary>
    internal static class PnpPorts
    {
        public static List<ManagementObject> Find(string dir)
        {
            var found = new List<ManagementObject>();
            if (!Directory.Exists(dir))
            {
                return found;
            }
            foreach (string pnp in Directory.GetFiles(dir, "COM*" + PortDirectory.PnpExtension))
            {
                string port = Path.GetFileNameWithoutExtension(pnp);
                var values = new Dictionary<string, string>();
                try
                {
                    foreach (string line in File.ReadAllLines(pnp))
                    {
                        int eq = line.IndexOf('=');
                        if (eq > 0)
                        {
                            values[line.Substring(0, eq)] = line.Substring(eq + 1);
                        }
                    }
                }
                catch (IOException)
                {
                    continue;
                }
                string pid, deviceId, description;
                if (!values.TryGetValue("ProcessId", out pid) || !Directory.Exists("/proc/" + pid) ||
                    !File.Exists(Path.Combine(dir, port)) || !values.TryGetValue("DeviceID", out deviceId))
                {
                    continue;
                }
                values.TryGetValue("Description", out description);
                found.Add(new ManagementObject(new Dictionary<string, object>
                {
                    { "DeviceID", deviceId },
                    { "Name", description + " (" + port + ")" }
                }));
            }
            return found;
        }
    }
}
