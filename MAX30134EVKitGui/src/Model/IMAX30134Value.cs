/*
 * Exposes the MAX30134 settings as physical quantities instead of raw bit-field codes. In
 * MAX30134Value each property turns a cached bit-field code into a table entry; for example,
 * S1_FSR code 2 gives 250 nA. EisNumberOfSineWaves is 2 raised to its code, and ReferenceVoltage
 * is 0 when REF_MODE is 1.
 */
namespace MAX30134EVKitGui.Model
{
    public interface IMAX30134Value
    {
        double EisCalibrationResistor { get; }
        double EisFrequencyHz { get; }
        double EisFullScaleRangeMicroAmps { get; }
        double EisOffsetFactor { get; }
        double EisSineAmplitudeMilliVolts { get; }
        int EisNumberOfSineWaves { get; }

        double ReferenceVoltage { get; }

        double Sensor1AdcFullScaleRangeNanoAmps { get; }
        double Sensor2AdcFullScaleRangeNanoAmps { get; }
        double Sensor3AdcFullScaleRangeNanoAmps { get; }
        double Sensor4AdcFullScaleRangeNanoAmps { get; }

        double SensorInputVoltageGain { get; }
        double SystemAinGain { get; }
        double SystemPowerGain { get; }

        /// <summary>
        /// Periods are in seconds and depend on the clock selection.
        /// </summary>
        double SensorPeriod { get; }
        double SystemPeriod { get; }
        double TemperaturePeriod { get; }
    }
}
