/*
 * Moves the ADC and DAC calibration settings between the application's saved Settings.Default
 * store and an in-memory parameter object. The object is made in the constructor and never
 * replaced, so callers can keep the reference across Load calls. Load overwrites its fields from
 * the store, and Save copies part of them back and persists the store.
 */
using MAX30134EVKitGui.Properties;

namespace MAX30134EVKitGui.Model
{
    public class ConfigurationSetting : IConfigurationSetting
    {
        public ISensorAdcDCCalibrationSetting SensorAdcCalibrationSetting { get; private set; }

        public ConfigurationSetting()
        {
            SensorAdcCalibrationSetting = new SensorAdcDCCalibrationParameters();
        }

        /// <summary>
        /// Copies all eighteen values: gain and offset for DACs A to D, gain and offset for sensor
        /// ADCs 1 to 4, and the system ADC gain and offset.
        /// </summary>
        public void Load()
        {
            this.SensorAdcCalibrationSetting.DacAGain = Settings.Default.DacAGain;
            this.SensorAdcCalibrationSetting.DacAOffset = Settings.Default.DacAOffset;
            this.SensorAdcCalibrationSetting.DacBGain = Settings.Default.DacBGain;
            this.SensorAdcCalibrationSetting.DacBOffset = Settings.Default.DacBOffset;
            this.SensorAdcCalibrationSetting.DacCGain = Settings.Default.DacCGain;
            this.SensorAdcCalibrationSetting.DacCOffset = Settings.Default.DacCOffset;
            this.SensorAdcCalibrationSetting.DacDGain = Settings.Default.DacDGain;
            this.SensorAdcCalibrationSetting.DacDOffset = Settings.Default.DacDOffset;

            this.SensorAdcCalibrationSetting.Sensor1AdcGain = Settings.Default.Sensor1AdcGain;
            this.SensorAdcCalibrationSetting.Sensor2AdcGain = Settings.Default.Sensor2AdcGain;
            this.SensorAdcCalibrationSetting.Sensor3AdcGain = Settings.Default.Sensor3AdcGain;
            this.SensorAdcCalibrationSetting.Sensor4AdcGain = Settings.Default.Sensor4AdcGain;

            this.SensorAdcCalibrationSetting.Sensor1AdcOffset = Settings.Default.Sensor1AdcOffset;
            this.SensorAdcCalibrationSetting.Sensor2AdcOffset = Settings.Default.Sensor2AdcOffset;
            this.SensorAdcCalibrationSetting.Sensor3AdcOffset = Settings.Default.Sensor3AdcOffset;
            this.SensorAdcCalibrationSetting.Sensor4AdcOffset = Settings.Default.Sensor4AdcOffset;

            this.SensorAdcCalibrationSetting.SystemAdcGain = Settings.Default.SystemAdcGain;
            this.SensorAdcCalibrationSetting.SystemAdcOffset = Settings.Default.SystemAdcOffset;

        }

        /// <summary>
        /// Writes back only the eight sensor ADC gains and offsets; DAC and system ADC values
        /// changed in memory are not stored. Settings.Default.Save then persists them to the user
        /// settings file.
        /// </summary>
        public void Save()
        {
            Settings.Default.Sensor1AdcGain = this.SensorAdcCalibrationSetting.Sensor1AdcGain;
            Settings.Default.Sensor2AdcGain = this.SensorAdcCalibrationSetting.Sensor2AdcGain;
            Settings.Default.Sensor3AdcGain = this.SensorAdcCalibrationSetting.Sensor3AdcGain;
            Settings.Default.Sensor4AdcGain = this.SensorAdcCalibrationSetting.Sensor4AdcGain;

            Settings.Default.Sensor1AdcOffset = this.SensorAdcCalibrationSetting.Sensor1AdcOffset;
            Settings.Default.Sensor2AdcOffset = this.SensorAdcCalibrationSetting.Sensor2AdcOffset;
            Settings.Default.Sensor3AdcOffset = this.SensorAdcCalibrationSetting.Sensor3AdcOffset;
            Settings.Default.Sensor4AdcOffset = this.SensorAdcCalibrationSetting.Sensor4AdcOffset;

            Settings.Default.Save();
        }
    }
}
