/*
 * Stores the DAC, sensor ADC and system ADC calibration gains and offsets in Settings.Default, and
 * each property maps to the setting of the same name. The class keeps no state of its own, so
 * every instance sees the same values, and a value set through one instance is seen at once
 * through the others. Nothing here saves or reloads the settings; a set only changes the value
 * held by Settings.Default.
 */
using MAX30134EVKitGui.Properties;

namespace MAX30134EVKitGui.Model
{
    public class SensorAdcDCCalibrationParameters : ISensorAdcDCCalibrationSetting
    {
        /// <summary>
        /// DACs A to D each keep a gain and offset pair, read and written straight through
        /// Settings.Default with no range check.
        /// </summary>
        public double DacAGain
        {
            get { return Settings.Default.DacAGain; }
            set { Settings.Default.DacAGain = value; }
        }
        public double DacAOffset
        {
            get { return Settings.Default.DacAOffset; }
            set { Settings.Default.DacAOffset = value; }
        }

        public double DacBGain
        {
            get { return Settings.Default.DacBGain; }
            set { Settings.Default.DacBGain = value; }
        }

        public double DacBOffset
        {
            get { return Settings.Default.DacBOffset; }
            set { Settings.Default.DacBOffset = value; }
        }

        public double DacCGain
        {
            get { return Settings.Default.DacCGain; }
            set { Settings.Default.DacCGain = value; }
        }
        public double DacCOffset
        {
            get { return Settings.Default.DacCOffset; }
            set { Settings.Default.DacCOffset = value; }
        }

        public double DacDGain
        {
            get { return Settings.Default.DacDGain; }
            set { Settings.Default.DacDGain = value; }
        }

        public double DacDOffset
        {
            get { return Settings.Default.DacDOffset; }
            set { Settings.Default.DacDOffset = value; }
        }

        /// <summary>
        /// Sensor ADC gains for channels 1 to 4; each is stored as given, so a zero or negative
        /// gain is kept unchanged.
        /// </summary>
        public double Sensor1AdcGain
        {
            get { return Settings.Default.Sensor1AdcGain; }
            set { Settings.Default.Sensor1AdcGain = value; }
        }

        public double Sensor2AdcGain
        {
            get { return Settings.Default.Sensor2AdcGain; }
            set { Settings.Default.Sensor2AdcGain = value; }
        }

        public double Sensor3AdcGain
        {
            get { return Settings.Default.Sensor3AdcGain; }
            set { Settings.Default.Sensor3AdcGain = value; }
        }

        public double Sensor4AdcGain
        {
            get { return Settings.Default.Sensor4AdcGain; }
            set { Settings.Default.Sensor4AdcGain = value; }
        }

        /// <summary>
        /// Sensor ADC offsets for channels 1 to 4, paired by number with the gains above.
        /// </summary>
        public double Sensor1AdcOffset
        {
            get { return Settings.Default.Sensor1AdcOffset; }
            set { Settings.Default.Sensor1AdcOffset = value; }
        }

        public double Sensor2AdcOffset
        {
            get { return Settings.Default.Sensor2AdcOffset; }
            set { Settings.Default.Sensor2AdcOffset = value; }
        }
        public double Sensor3AdcOffset
        {
            get { return Settings.Default.Sensor3AdcOffset; }
            set { Settings.Default.Sensor3AdcOffset = value; }
        }

        public double Sensor4AdcOffset
        {
            get { return Settings.Default.Sensor4AdcOffset; }
            set { Settings.Default.Sensor4AdcOffset = value; }
        }

        /// <summary>
        /// The system ADC gain and offset complete the eighteen values declared by
        /// ISensorAdcDCCalibrationSetting.
        /// </summary>
        public double SystemAdcGain
        {
            get { return Settings.Default.SystemAdcGain; }
            set { Settings.Default.SystemAdcGain = value; }
        }

        public double SystemAdcOffset
        {
            get { return Settings.Default.SystemAdcOffset; }
            set { Settings.Default.SystemAdcOffset = value; }
        }
    }
}
