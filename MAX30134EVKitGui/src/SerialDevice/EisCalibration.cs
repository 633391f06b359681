namespace MAX30134EVKitGui.SerialDevice
{
    /// <summary>
    /// EIS Calibration
    /// </summary>
    public enum EisCalibration : byte
    {
        /// <summary>
        /// Trim EIS Frequency
        /// </summary>
        FrequencyTrim = 0,

        /// <summary>
        /// Added EIS Phase Advance. The ISTAGE LPF of EIS produces a phase delay. 
        /// The code will now add a phase advance digitally so that the 
        /// current measured by the ADC matches the voltage from the PGA+. 
        /// EIS Phase Advance must be disabled when operating the EIS at 80kHz or above.
        /// </summary>
        PhaseAdvance = 1
    }
}
