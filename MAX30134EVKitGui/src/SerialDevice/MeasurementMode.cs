/*
 * Byte codes for the measurement mode: manual 0, auto 1, sensor detect 2.
 */
namespace MAX30134EVKitGui.SerialDevice
{
    public enum MeasurementMode : byte
    {
        Manual = 0x00,
        Auto = 0x01,
        SensorDetect = 0x02
    }

}
