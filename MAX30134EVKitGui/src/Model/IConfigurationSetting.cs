/*
 * Groups the sensor ADC calibration values with Load and Save calls.
 */
namespace MAX30134EVKitGui.Model
{
    public interface IConfigurationSetting
    {
        ISensorAdcDCCalibrationSetting SensorAdcCalibrationSetting { get; }

        void Load();

        void Save();
    }
}
