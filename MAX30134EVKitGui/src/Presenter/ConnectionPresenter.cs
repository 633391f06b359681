/*
 * Ties the USB port model, the device repository and the form view to one shared ConnectionState.
 * Connect requests come from the Connect button, from startup, or from a port appearing. Each one
 * builds a serial port, hands it to the device and sets the state to Connecting; the Device and
 * Flash states are never set here. Connected and disconnected display changes are made only in
 * OnConnectionStateChanged, which also disposes the serial port on Disconnect. Connection
 * exceptions are logged and shown in a message box rather than rethrown.
 */
using System;
using System.IO.Ports;

using Common.Logging;

using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.View;

using SerialWrap;

namespace MAX30134EVKitGui.Presenter
{
    internal class ConnectionPresenter
    {
        private static readonly ILog Log = LogManager.GetLogger<ConnectionPresenter>();
        private ConnectionState connectionState;
        private MAX30134Repo device;
        private IFormView formView;
        private IUsbComPortModel usbComPort;

        public ConnectionPresenter(ConnectionState connectionState, IUsbComPortModel usbComPort,
                                   MAX30134Repo device, IFormView formView)
        {
            this.usbComPort = usbComPort;
            this.device = device;
            this.formView = formView;
            this.connectionState = connectionState;

            // A port appearing reuses the startup handler. A newly plugged device therefore
            // re-scans ports and connects without the Disconnect-state check that the Connect
            // button applies.
            usbComPort.Connected += this.OnFormViewStartupConnect;
            usbComPort.Disconnected += this.OnUsbComPortDisconnected;
            formView.Connect += this.OnFormViewConnect;
            formView.Disconnect += this.OnFormViewDisconnect;
            formView.StartupConnect += this.OnFormViewStartupConnect;
            connectionState.ConnectStateChanged += this.OnConnectionStateChanged;
        }

        private void Connect()
        {
            Log.Info("Connecting to COM Port: " + usbComPort.Port);

            // If construction throws, device.Serial and the state are left unchanged, and the
            // calling handler reports the error.
            ISerialPortIo serialIo = new SerialPortIo(new SerialPortConfig(usbComPort.Port, 9600, 8, StopBits.One, Parity.None, true, true));
            serialIo.ReadTimeout = 1000;
            device.Serial = serialIo;

            Log.Debug("Serial Port object constructed successfully");

            // Setting the state raises ConnectStateChanged. The Connecting case leaves the view
            // untouched, so the form shows connected only after the state later becomes Device or
            // Flash.
            connectionState.ConnectState = ConnectState.Connecting;
        }

        private void OnUsbComPortDisconnected(object sender, EventArgs e)
        {
            connectionState.ConnectState = ConnectState.Disconnect;
        }

        private void OnConnectionStateChanged(object sender, EventArgs e)
        {
            switch (connectionState.ConnectState)
            {
                case ConnectState.Disconnect:
                    formView.Disconnected = true;
                    formView.VersionInfo(string.Empty);
                    formView.ConnectionInfo("Disconnected");
                    // The null check makes repeated Disconnect transitions harmless, for example a
                    // cable pull after the user has already disconnected.
                    if (device.Serial != null)
                    {
                        device.Serial.Dispose();
                        device.Serial = null;
                    }

                    break;
                case ConnectState.Connecting:
                    break;
                case ConnectState.Device:
                case ConnectState.Flash:
                    formView.Connected = true;
                    break;
            }
        }

        private void OnFormViewConnect(object sender, EventArgs e)
        {
            if (usbComPort.Exists)
            {
                try
                {
                    // Connecting again while in any other state would replace device.Serial
                    // without disposing the existing port, so that case is refused with a message.
                    if (connectionState.ConnectState == ConnectState.Disconnect)
                    {
                        this.Connect();
                    }
                    else
                    {
                        formView.MessageBoxShow("The program is already connected." +
                                            " Disconnect before trying to connect again", "Connect Error");
                    }
                }
                catch (Exception exception)
                {
                    Log.Fatal("Failed user connect", exception);
                    formView.MessageBoxShow("Failed to connect to " + usbComPort.Port + ". " + exception.Message,
                        "Connect Error");
                }
            }
            else
            {
                // With no port present, simulation mode moves straight to Connecting without
                // creating a serial object, so device.Serial stays null.
                if (device.SimulationMode)
                {
                    // This is needed while in SIMULATION_MODE to mock making the connection
                    connectionState.ConnectState = ConnectState.Connecting;
                }
                else
                {
                    formView.MessageBoxShow("Unable to connect. Please verify that USB cable is plugged in.",
                                        "Connection");
                }
            }
        }

        private void OnFormViewDisconnect(object sender, EventArgs e)
        {
            try
            {
                if (connectionState.ConnectState == ConnectState.Disconnect)
                {
                    formView.MessageBoxShow("The program is already disconnected.", "Disconnect Error");
                }
                else
                {
                    // The protocol call goes out over the still-open port, before the state change
                    // below disposes it. A failure here is only logged.
                    device.MAX30134Protocol.Connect(false);
                }
            }
            catch (Exception exception)
            {
                Log.Info("Exception caught from serial when disconnecting", exception);
            }

            // This runs even after an exception or when already disconnected, so the port is
            // released and the view is reset either way.
            connectionState.ConnectState = ConnectState.Disconnect;
        }

        private void OnFormViewStartupConnect(object sender, EventArgs e)
        {
            // The port list is refreshed first so that Exists and Port reflect the current
            // hardware. If no port is found, nothing is reported to the user.
            usbComPort.GetPorts();

            if (usbComPort.Exists)
            {
                try
                {
                    this.Connect();
                }
                catch (Exception exception)
                {
                    Log.Fatal("Failed to connect on GUI startup", exception);
                    formView.MessageBoxShow("Failed to connect to " + usbComPort.Port + ". " + exception.Message,
                        "Connect Error");
                }
            }
        }
    }
}
