/*
 * Reacts to each change of the shared connection state by updating the main form's connection and
 * version text and, while connecting, opening the protocol to the board. A connect attempt uses a
 * real serial device first, then simulation mode, and otherwise shows a message. Success moves the
 * state to DeviceInit, and a caught failure moves it back to Disconnect. Firmware older than the
 * minimum version only produces a warning, not a disconnect.
 */
using System;
using TalsaTor;
using Common.Logging;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.SerialDevice;
using MAX30134EVKitGui.View;

namespace MAX30134EVKitGui.Presenter
{
    /// <summary>
    /// Presenter of device connecting and disconnecting
    /// </summary>
    public class StatusPresenter
    {
        /// <summary>
        /// Constructor of device presenter
        /// </summary>
        /// <param name="connectState">Connection state model</param>
        /// <param name="device">Device</param>
        /// <param name="formView">Main form view</param>
        public StatusPresenter(ConnectionState connectState, MAX30134Repo device, IFormView formView)
        {
            this.connectState = connectState;
            this.device = device;
            this.formView = formView;
            // Parsed once here from the string field, which is already set because field
            // initializers run before the constructor body.
            minimumFirmwareVersion = new ComponentVersion(minimumFirmwareVersionString);
            connectState.ConnectStateChanged += OnConnectStateChanged;
        }

        private void OnConnectStateChanged(object sender, EventArgs e)
        {
            switch (connectState.ConnectState)
            {
                case ConnectState.Disconnect:
                    // Drops the firmware part and shows only the application version again.
                    formView.VersionInfo(formView.Version);
                    break;
                case ConnectState.Connecting:
                    // Serial is checked first, so a present port wins even when simulation mode is
                    // on.
                    if (device.Serial != null)
                    {
                        // A new cached protocol is built on every attempt, replacing any protocol
                        // left from an earlier one.
                        device.MAX30134CachedProtocol = new MAX30134ProtocolModel(device.Serial, device.MAX30134RegisterMap);
                        try
                        {
                            string fwVersion = device.MAX30134Protocol.Connect(true).FirmwareVersion;

                            formView.ConnectionInfo("Connected (" + device.Serial.PortName + ")");
                            formView.VersionInfo("FW: " + fwVersion + ", " + formView.Version);
                            // Below the minimum, e.g. firmware "0.9" against "1.0", the user is
                            // warned but the connection still moves on to DeviceInit.
                            if (new ComponentVersion(fwVersion) < minimumFirmwareVersion)
                            {
                                formView.MessageBoxShow("The recommend firmware version is " + minimumFirmwareVersion + ". Issues may occur due to incompatibility.",
                                    "Firmware Version");
                            }
                            connectState.ConnectState = ConnectState.DeviceInit;
                        }
                        catch (MAX30134ProtocolException ex)
                        {
                            // Each protocol error is mapped to a hint by its error code; any other
                            // code gets the generic COM-port message. Every case ends in
                            // Disconnect.
                            Log.Error("Communication issue", ex);
                            if (ex.ErrorCode == ErrorMessage.NoSensor)
                            {
                                formView.MessageBoxShow("Verify the MAX30134 is connected to the board. Part ID not read correctly.", 
                                    "Communication Issue");
                            }
                            else if (ex.ErrorCode == ErrorMessage.AlreadyStarted)
                            {
                                formView.MessageBoxShow("Device is currently in data capture mode. Please power cycle the board.",
                                    "Communication Issue");
                            }
                            else
                            {
                                formView.MessageBoxShow("Connection issue, verify no other application is open using the COM port. " +
                                    "You may need to power cycle the board.", "Communication Issue");
                            }
                            connectState.ConnectState = ConnectState.Disconnect;
                        }
                        catch (Exception ex)
                        {
                            // Any other exception also ends in Disconnect, with a generic message.
                            Log.Error("Exception caught, disconnecting", ex);
                            formView.MessageBoxShow("Failed to connect.", "Communication Issue");
                            connectState.ConnectState = ConnectState.Disconnect;
                        }
                    }
                    else if (device.SimulationMode)
                    {
                        // The simulated path has no try/catch, so an exception here propagates to
                        // the code that set the state to Connecting. Its version text also lacks
                        // the "FW: " prefix used for real hardware.
                        device.MAX30134CachedProtocol = new FakeCachedProtocol(device.MAX30134RegisterMap);
                        string fwVersion = device.MAX30134Protocol.Connect(true).FirmwareVersion;

                        formView.ConnectionInfo("Connected (Fake)");
                        formView.VersionInfo(fwVersion + ", " + formView.Version);
                        connectState.ConnectState = ConnectState.DeviceInit;
                    }
                    else
                    {
                        // This branch changes no state, so the state is still Connecting after the
                        // message.
                        formView.MessageBoxShow("Verify USB cable is connected and the board is powered on. Unable to find device COM port.",
                            "Connect Failed");
                    }
                    break;
                case ConnectState.Device:
                    formView.RaiseTabSelectedEvent();
                    break;
            }
        }

        private ConnectionState connectState;
        private MAX30134Repo device;
        private IFormView formView;
        private readonly string minimumFirmwareVersionString = "1.0";
        private readonly ComponentVersion minimumFirmwareVersion;
        private static readonly ILog Log = LogManager.GetLogger<StatusPresenter>();
    }
}
