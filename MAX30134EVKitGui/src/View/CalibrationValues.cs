/*
 * Holds calibration numbers as a plain data bag: a gain and an offset for each of four DACs, four
 * sensor ADCs and one system ADC, with no logic or checks.
 */
namespace MAX30134EVKitGui.View
{
    public class CalibrationValues
    {
        /// <summary>
        /// Each property starts at 0 until it is set, so an unset gain reads as 0, not 1.
        /// </summary>
        public double DacAGain { get; set; }
        public double DacBGain { get; set; }
        public double DacCGain { get; set; }
        public double DacDGain { get; set; }
        public double DacAOffset { get; set; }
        public double DacBOffset { get; set; }
        public double DacCOffset { get; set; }
        public double DacDOffset { get; set; }

        public double Sensor1AdcGain { get; set; }
        public double Sensor2AdcGain { get; set; }
        public double Sensor3AdcGain { get; set; }
        public double Sensor4AdcGain { get; set; }
        public double Sensor1AdcOffset { get; set; }
        public double Sensor2AdcOffset { get; set; }
        public double Sensor3AdcOffset { get; set; }
        public double Sensor4AdcOffset { get; set; }

        public double SystemAdcGain { get; set; }
        public double SystemAdcOffset { get; set; }
    }
}
