namespace MAX30134EVKitGui.SerialDevice
{
    /// <summary>
    /// Command and need extra data bytes
    /// </summary>
    public enum Command
    {
        /// <summary>
        /// Number of extra bytes: 1, structure is MAX30134Data/ConnectData
        /// </summary>
        Connect = 0x00,

        /// <summary>
        /// Number of extra bytes: 2, structure is MAX30134Data/RegisterData
        /// </summary>
        RegisterRead = 0x01,

        /// <summary>
        /// Number of extra bytes: 3, structure is MAX30134Data/RegisterData
        /// </summary>
        RegisterWrite = 0x02,

        /// <summary>
        /// Number of extra bytes: 3, structure is MAX30134Data/LoggingData, file name is encoded as %s in the same data packet
        /// </summary>
        SDLogging = 0x03,

        /// <summary>
        /// Number of extra bytes: 1, structure is MAX30134Data/MeasurementData
        /// </summary>
        Measurement = 0x04,

        /// <summary>
        /// Number of extra bytes: 6, structure is MAX30134Data/GpioData
        /// </summary>
        Gpio = 0x05,

        /// <summary>
        /// Number of extra bytes: 1, structure is MAX30134Data/EisCalibration
        /// </summary>
        EisCal = 0x06,

        /// <summary>
        /// Status data received, it has variable length, structure is MAX30134Data/StatusData + interruptfn + rdptr
        /// </summary>
        StatusData = 0x0B,

        /// <summary>
        /// Fifo data received, it has variable length, structure is MAX30134Data/FifoData. Payload will depend on which
        /// sensor are selected.
        /// </summary>
        FifoData = 0x0C
    }

}
