// Stands in for System.Management's ManagementScope, ConnectionOptions, EventQuery, WqlEventQuery,
// ManagementEventWatcher and EventArrivedEventArgs (WMI, which Mono lacks): USB arrival and removal
// events found by polling the ports of the port directory every WithinInterval.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using SerialWrap;

namespace System.Management
{
    /// <summary>
    /// The WMI namespace a query runs in.
    /// </summary>
    public class ManagementScope
    {
        public ManagementScope(string path)
        {
            Path = path;
            Options = new ConnectionOptions();
        }

        public string Path { get; private set; }

        public ConnectionOptions Options { get; set; }
    }

    /// <summary>
    /// Connection settings of a scope.
    /// </summary>
    public class ConnectionOptions
    {
        public bool EnablePrivileges { get; set; }
    }

    /// <summary>
    /// A query for events.
    /// </summary>
    public class EventQuery
    {
    }

    /// <summary>
    /// A WQL event query: the event class, the polling interval and the condition.
    /// </summary>
    public class WqlEventQuery : EventQuery
    {
        public string EventClassName { get; set; }

        public TimeSpan WithinInterval { get; set; }

        public string Condition { get; set; }
    }

    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    /// <summary>
    /// An arrived event; NewEvent holds TargetInstance.
    /// </summary>
    public class EventArrivedEventArgs : EventArgs
    {
        internal EventArrivedEventArgs(ManagementBaseObject newEvent)
        {
            NewEvent = newEvent;
        }

        public ManagementBaseObject NewEvent { get; private set; }
    }

    /// <summary>
    /// Raises __InstanceCreationEvent or __InstanceDeletionEvent for Win32_USBControllerDevice when a
    /// port of the port directory appears or goes, on a thread of its own.
    /// </summary>
    public class ManagementEventWatcher : Component
    {
        private readonly WqlEventQuery query;
        private Thread thread;
        private volatile bool running;

        public ManagementEventWatcher(ManagementScope scope, EventQuery query)
        {
            this.query = (WqlEventQuery)query;
        }

        public event EventArrivedEventHandler EventArrived;

        public void Start()
        {
            if (running)
            {
                return;
            }
            running = true;
            // The port directory is the one at the start; devices present then raise nothing.
            string dir = PortDirectory.Dir;
            var known = DeviceIds(dir);
            thread = new Thread(() => Poll(dir, known)) { IsBackground = true, Name = "WMI stand-in " + query.EventClassName };
            thread.Start();
        }

        public void Stop()
        {
            running = false;
        }

        private static HashSet<string> DeviceIds(string dir)
        {
            return new HashSet<string>(PnpPorts.Find(dir).Select(o => (string)o["DeviceID"]));
        }

        private void Poll(string dir, HashSet<string> known)
        {
            bool creation = query.EventClassName == "__InstanceCreationEvent";
            var interval = query.WithinInterval > TimeSpan.Zero ? query.WithinInterval : TimeSpan.FromSeconds(1);
            while (running)
            {
                Thread.Sleep(interval);
                if (!running)
                {
                    break;
                }
                var now = DeviceIds(dir);
                var changed = creation ? now.Except(known) : known.Except(now);
                foreach (string deviceId in changed.ToList())
                {
                    // The reference text WMI gives for the USB device, with its backslashes escaped.
                    var target = new ManagementBaseObject(new Dictionary<string, object>
                    {
                        { "Dependent", "\\\\" + Environment.MachineName + "\\root\\cimv2:Win32_PnPEntity.DeviceID=\"" + deviceId.Replace("\\", "\\\\") + "\"" }
                    });
                    var newEvent = new ManagementBaseObject(new Dictionary<string, object> { { "TargetInstance", target } });
                    try
                    {
                        EventArrived?.Invoke(this, new EventArrivedEventArgs(newEvent));
                    }
                    catch (Exception)
                    {
                        // As WMI's event sink, a handler's exception does not end the watcher.
                    }
                }
                known = now;
            }
        }
    }
}
