/*
 * Tracks a USB serial device by vendor and product ID. Construction scans Plug and Play entities
 * once to fill Exists and Port. It then starts two WMI watchers that poll for USB
 * controller-device links being created or deleted, and they raise Connected or Disconnected when
 * the linked device ID matches. The handlers do not rescan, so Exists and Port change only when
 * GetPorts runs again. CleanUp stops both watchers.
 */
using Common.Logging;
using System;
using System.Collections.Generic;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;

namespace MAX30134EVKitGui.Model
{
    public class UsbComPortModel : IUsbComPortModel
    {
        private static readonly ILog Log = LogManager.GetLogger<UsbComPortModel>();

        readonly int vid;
        readonly int pid;
        string port;
        public bool Exists { get; set; }
        public string Port => port;
        public int Vid => vid;
        public int Pid => pid;

        ManagementEventWatcher watcher;
        ManagementEventWatcher removeWatcher;

        /// <summary>
        /// GetPorts runs before the watchers start, so Exists and Port are filled before any event
        /// can arrive.
        /// </summary>
        public UsbComPortModel(int vid, int pid)
        {
            this.vid = vid;
            this.pid = pid;
            GetPorts();
            initalizeUsbDetection();
        }

        public event EventHandler<System.EventArgs> Connected;
        public event EventHandler<System.EventArgs> Disconnected;

        public void CleanUp()
        {
            // Stops the polling of both WMI watchers; the null checks only cover watchers that
            // were never created.
            if (watcher != null)
                watcher.Stop();

            if (removeWatcher != null)
                removeWatcher.Stop();
        }

        public string[] GetPorts()
        {
            string[] ports = getPorts();
            // The first matching port wins. With none found, Exists becomes false but Port keeps
            // its previous value.
            if (ports.Length > 0)
            {
                Exists = true;
                port = ports[0];
            }
            else
                Exists = false;

            StringBuilder sb = new StringBuilder();
            sb.Append("Found matching ports: ");
            // Each port is followed by a comma and space, so the log line ends with a separator,
            // e.g. Found matching ports: COM3, COM7, .
            for (int i = 0; i < ports.Length; i++)
            {
                sb.Append(ports[i]);
                sb.Append(", ");
            }
            Log.Debug(sb.ToString());

            return ports;
        }

        private string[] getPorts()
        {
            List<string> ports = new List<string>();
            using ManagementObjectSearcher MOS = new ManagementObjectSearcher("Select * From Win32_PnpEntity");
            using ManagementObjectCollection found = MOS.Get();

            // DeviceID is prefix-matched against USB\VID_xxxx&PID_yyyy, with each ID written as
            // four uppercase hex digits; for example, vid 0x1A2 becomes 01A2. Anything after the
            // PID, such as an interface suffix, still matches.
            foreach (ManagementBaseObject MO in found)
            {
                //When port has the correct Device ID 
                if ((MO["DeviceID"].ToString().StartsWith(string.Format("USB\\VID_{0}&PID_{1}", vid.ToString("X4"), pid.ToString("X4")))))
                {
                    // Get the name
                    string name = MO["Name"].ToString();
                    Log.Debug("DeviceID Match, Name: " + name);

                    // Use a regex to search for COM and some numbers
                    Regex regex = new Regex("COM[0-9]+");
                    // The COM name is taken from the friendly Name; for example, USB Serial Device
                    // (COM7) yields COM7. Entities whose name has no COM number are skipped.
                    Match match = regex.Match(name);
                    if (match.Success)
                    {
                        //Add the value
                        ports.Add(match.Groups[0].Value);
                    }
                }
            }

            //Return the port name
            return ports.ToArray();
        }

        private void initalizeUsbDetection()
        {
            var scope = new ManagementScope(@"root\CIMV2");
            scope.Options.EnablePrivileges = true;

            var query = new WqlEventQuery();
            query.EventClassName = "__InstanceCreationEvent";
            // WITHIN 3 seconds makes WMI poll, so a plug or unplug can take up to about 3 seconds
            // to be reported.
            query.WithinInterval = new TimeSpan(0, 0, 3);
            query.Condition = @"TargetInstance ISA 'Win32_USBControllerdevice'";
            watcher = new ManagementEventWatcher(scope, query);
            watcher.EventArrived += new EventArrivedEventHandler(USBInsertedHandler);
            // From here on the handlers can run, on a thread other than the one that constructed
            // this object.
            watcher.Start();

            var removeQuery = new WqlEventQuery();
            removeQuery.EventClassName = "__InstanceDeletionEvent";
            removeQuery.WithinInterval = new TimeSpan(0, 0, 3);
            removeQuery.Condition = @"TargetInstance ISA 'Win32_USBControllerdevice'";
            removeWatcher = new ManagementEventWatcher(scope, removeQuery);
            removeWatcher.EventArrived += new EventArrivedEventHandler(USBRemovedHandler);
            removeWatcher.Start();
        }

        private void USBInsertedHandler(object sender, EventArrivedEventArgs e)
        {
            var targetInstanceProperty = e.NewEvent.Properties["TargetInstance"];

            if (targetInstanceProperty != null)
            {
                var targetInstance = (ManagementBaseObject)targetInstanceProperty.Value;

                if (targetInstance != null)
                {
                    string dependent = targetInstance.Properties["Dependent"].Value.ToString();
                    // Dependent is a WMI object path ending in DeviceID= followed by a quoted ID.
                    // Adding 10 skips the nine characters of DeviceID= and the opening quote.
                    string deviceId = dependent.Substring(dependent.IndexOf("DeviceID=") + 10);
                    // The object path doubles each backslash, so this pattern holds two backslash
                    // characters, unlike the single one compared in getPorts.
                    string matchStr = string.Format("USB\\\\VID_{0}&PID_{1}", vid.ToString("X4"), pid.ToString("X4"));

                    if (deviceId.StartsWith(matchStr))
                    {
                        Log.Info("USB Inserted Detected " + deviceId);
                        // Only signals the event; Port and Exists are not refreshed, so a handler
                        // that needs the new port must call GetPorts.
                        Connected?.Invoke(this, new EventArgs());
                    }
                }
            }
        }

        private void USBRemovedHandler(object sender, EventArrivedEventArgs e)
        {
            var targetInstanceProperty = e.NewEvent.Properties["TargetInstance"];

            if (targetInstanceProperty != null)
            {
                var targetInstance = (ManagementBaseObject)targetInstanceProperty.Value;

                if (targetInstance != null)
                {
                    string dependent = targetInstance.Properties["Dependent"].Value.ToString();
                    string deviceId = dependent.Substring(dependent.IndexOf("DeviceID=") + 10);
                    string matchStr = string.Format("USB\\\\VID_{0}&PID_{1}", vid.ToString("X4"), pid.ToString("X4"));

                    if (deviceId.StartsWith(matchStr))
                    {
                        Log.Info("USB Removal Detected " + deviceId);
                        // Same parsing as the insert handler; Exists keeps its value until
                        // GetPorts runs again.
                        Disconnected?.Invoke(this, new EventArgs());
                    }
                }
            }
        }
    }
}
