namespace MAX30134EVKitGui
{
    /// <summary>
    /// Connection states the GUI moves through, from port selection up to full register knowledge.
    /// </summary>
    public enum ConnectState
    {
        /// <summary>
        /// Not connected
        /// </summary>
        Disconnect,

        /// <summary>
        /// Connected to EV Kit over USB
        /// </summary>
        Usb,

        /// <summary>
        /// Connected to a Sensor Module through Dongle
        /// </summary>
        Dongle,

        /// <summary>
        /// Just selected port
        /// </summary>
        Connecting,

        /// <summary>
        /// Read register name file after connected
        /// </summary>
        DeviceInit,

        /// <summary>
        /// Read all registers
        /// </summary>
        DeviceInitRead,

        /// <summary>
        /// Device connected and also register info received
        /// </summary>
        Device,

        /// <summary>
        /// When Flash tab selected
        /// </summary>
        Flash
    }
}
