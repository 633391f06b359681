namespace MAX30134EVKitGui.SerialDevice
{
    /// <summary>
    /// Status codes returned by the kit. Errors are negative and success is zero, so any value
    /// below 0 means failure.
    /// </summary>
    public enum ErrorMessage
    {
        /// No error
        NoError = 0,

        /// Invalid parameter on command
        InvalidParameter = -1,

        /// system error
        System = -2,

        /// There is no SD card on the evkit
        NoSDCard = -3,

        /// the file already exists when starting logging
        FileExist = -4,

        /// logging has already been started
        AlreadyStarted = -5,

        /// logging has already been stopped
        AlreadyStopped = -6,

        /// Logging file name is not set
        SDLoggingNotSet = -7,

        /// Attempted to write to a register that can't be written
        RegWrite = -8,

        /// No sensor enabled or detected
        NoSensor = -9,

        /// Not connected, binding to port, no dongle and module connected
        NotConnected = -10
    }
}
