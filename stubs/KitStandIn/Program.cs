// Stands in for the evaluation kit's board: run it, then start the program, which finds it as a USB
// serial port through the WMI stand-in.
using System;
using System.IO;
using System.Threading;

namespace KitStandIn
{
    internal static class Program
    {
        /// <summary>
        /// KitStandIn.exe [--port COMn] [--firmware VERSION] [--no-sensor] [--map CSV]
        /// </summary>
        private static int Main(string[] args)
        {
            string port = "COM3";
            string map = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RegisterData", "max30134_reg_p2.csv");
            string firmware = null;
            bool noSensor = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = args[++i]; break;
                    case "--firmware": firmware = args[++i]; break;
                    case "--map": map = args[++i]; break;
                    case "--no-sensor": noSensor = true; break;
                    default:
                        Console.Error.WriteLine("usage: KitStandIn.exe [--port COMn] [--firmware VERSION] [--no-sensor] [--map CSV]");
                        return 2;
                }
            }

            using (var kit = new Kit(map))
            {
                kit.SensorMissing = noSensor;
                if (firmware != null)
                {
                    kit.FirmwareVersion = firmware;
                }
                kit.Start(port);
                Console.WriteLine("Kit stand-in on {0} in {1}; Ctrl-C stops it.", port, SerialWrap.PortDirectory.Dir);
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
