namespace MAX30134EVKitGui
{
    /// <summary>
    /// Notifications sent to the UI when shared state changes.
    /// </summary>
    public enum MessageUI
    {
        /// <summary>
        /// Update Register
        /// </summary>
        UpdateRegisters,

        /// <summary>
        /// Voltage reference changed
        /// </summary>
        VoltageReferenceChanged,

        /// <summary>
        /// Dac software calibration value changed
        /// </summary>
        DacSoftwareCalibrationChanged
    }
}
