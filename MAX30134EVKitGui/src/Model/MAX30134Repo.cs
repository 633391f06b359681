/*
 * Shared holder for the register map, protocol, value source, serial port and simulation flag;
 * MAX30134Model reads its protocol from it.
 */
using Welrevex.SensorCommon.Registers;
using MAX30134EVKitGui.SerialDevice;
using SerialWrap;

namespace MAX30134EVKitGui.Model
{
    public class MAX30134Repo
    {
        bool simulation;

        public Map MAX30134RegisterMap
        {
            get; set;
        }

        public IMAX30134CachedProtocol MAX30134CachedProtocol
        {
            get; set;
        }

        public IMAX30134Protocol MAX30134Protocol
        {
            get
            {
                // Returns the cached protocol object seen through IMAX30134Protocol; the cast
                // throws if that object does not implement both interfaces.
                return (IMAX30134Protocol)MAX30134CachedProtocol;
            }
        }

        public IMAX30134Value MAX30134Value
        {
            get; set;
        }

        public ISerialPortIo Serial
        {
            get; set;
        }

        public bool SimulationMode
        {
            get { return simulation; }
            set { simulation = value; }
        }
    }
}
