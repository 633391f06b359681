/*
 * Declares the uncached device commands. StreamWorker reads frames through it, and
 * IMAX30134CachedProtocol repeats all ten members and adds cached reads, name-based bit-field
 * access and whole-register writes.
 */
namespace MAX30134EVKitGui.SerialDevice
{
    public interface IMAX30134Protocol
    {
        ConnectResponse Connect(bool connect);
        void EisCalibration(byte type);
        void Gpio(bool start, int gpioNumber, bool continous, int periodInUs);
        void MeasurementStart(int mode, bool sdDisable);
        void MeasurementStop();
        StreamData ReadData();
        int RegisterRead(int address);
        int[] RegisterRead(int address, int len);
        void RegisterWrite(int address, int stop, int start, int val);
        void SDLogging(string fileName, int time);
    }
}
