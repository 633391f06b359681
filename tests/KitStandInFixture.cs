using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KitStandIn;
using Xunit;

// One process-wide port directory (COMPORT_DIR) and one WinForms thread: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MAX30134EVKitGui.Tests
{
    /// <summary>
    /// Runs the kit stand-in in-process on a pseudo-terminal published as COM7 in a fresh port
    /// directory, which COMPORT_DIR names while it lives; the program's own code finds and opens it.
    /// </summary>
    public sealed class KitStandInFixture : IDisposable
    {
        public const string Port = "COM7";

        public KitStandInFixture()
        {
            Directory = Path.Combine(Path.GetTempPath(), "kit-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(Directory);
            Environment.SetEnvironmentVariable("COMPORT_DIR", Directory);
            Kit = new Kit(MapFile);
            Kit.Start(Port);
        }

        /// <summary>
        /// The shipped register map, as the program loads it.
        /// </summary>
        public static string MapFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RegisterData", "max30134_reg_p2.csv");

        public string Directory { get; private set; }

        /// <summary>
        /// The board: Registers, Field(name), SensorMissing, ReplyDelay, FirmwareVersion.
        /// </summary>
        public Kit Kit { get; private set; }

        /// <summary>
        /// Pulls the cable: the port goes away.
        /// </summary>
        public void Unplug()
        {
            Kit.Dispose();
        }

        /// <summary>
        /// Plugs the cable in again; the board powers up with its registers reset.
        /// </summary>
        public void Plug()
        {
            Kit.Start(Port);
        }

        public void Dispose()
        {
            Kit.Dispose();
            Environment.SetEnvironmentVariable("COMPORT_DIR", null);
            System.IO.Directory.Delete(Directory, true);
        }

        /// <summary>
        /// Runs the WinForms message loop until the condition holds or the timeout passes; presenters
        /// reach the UI thread with Control.Invoke from worker threads. Returns the condition.
        /// </summary>
        public static bool PumpUntil(Func<bool> condition, int timeoutMs = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                {
                    return false;
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }
    }

    /// <summary>
    /// While it lives, closes every message box the program shows and records it as "title: text".
    /// </summary>
    public sealed class MessageBoxCatcher : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };

        public MessageBoxCatcher()
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    var text = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    Messages.Add(box.Text + ": " + text?.GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
        }

        public List<string> Messages { get; } = new List<string>();

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
