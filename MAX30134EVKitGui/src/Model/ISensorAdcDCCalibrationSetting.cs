/*
 * Holds a gain and an offset for each of four DACs lettered A to D, four sensor ADCs and the
 * system ADC, eighteen values in all. SensorAdcDCCalibrationParameters keeps them in the
 * application settings rather than in fields.
 */
namespace MAX30134EVKitGui.Model
{
    public interface ISensorAdcDCCalibrationSetting
    {
        double DacAGain { get; set; }
        double DacAOffset { get; set; }
        double DacBGain { get; set; }
        double DacBOffset { get; set; }
        double DacCGain { get; set; }
        double DacCOffset { get; set; }
        double DacDGain { get; set; }
        double DacDOffset { get; set; }
        double Sensor1AdcGain { get; set; }
        double Sensor1AdcOffset { get; set; }
        double Sensor2AdcGain { get; set; }
        double Sensor2AdcOffset { get; set; }
        double Sensor3AdcGain { get; set; }
        double Sensor3AdcOffset { get; set; }
        double Sensor4AdcGain { get; set; }
        double Sensor4AdcOffset { get; set; }
        double SystemAdcGain { get; set; }
        double SystemAdcOffset { get; set; }
    }
}
