/*
 * Declares the device command set used by the model classes: connect, GPIO, measurement start and
 * stop, stream reads, SD logging and EIS calibration. Register reads come in plain and
 * Cache-suffixed forms. Bit fields can be read or written by name, and cached reads also accept a
 * BitField object.
 */
using MAX30134EVKitGui.SerialDevice;
using Welrevex.SensorCommon.Registers;

namespace MAX30134EVKitGui.Model
{
    public interface IMAX30134CachedProtocol
    {
        ConnectResponse Connect(bool connect);
        void Gpio(bool start, int gpioNumber, bool continous, int periodInUs);
        void MeasurementStart(int mode, bool sdDisable);
        void MeasurementStop();
        StreamData ReadData();
        void SDLogging(string fileName, int time);
        void EisCalibration(byte type);
        int RegisterRead(int address);
        int[] RegisterRead(int address, int len);
        int RegisterReadCache(int address);
        int ReadBitField(string bitField);
        int ReadBitFieldCache(string bfName);
        int RegisterReadCache(BitField bf);
        int[] RegisterReadCache(int address, int len);
        void RegisterWrite(int address, int stop, int start, int val);
        void RegisterWrite(int address, int val);
        void RegisterWrite(string bfName, int val);
    }
}
