/*
 * Declares a register display that is set up from a Map and lists its registers. It raises events
 * to request a read, a read-all or a write, and shows data for one or several addresses.
 */
using System.Collections.Generic;
using Welrevex.SensorCommon.Registers;

namespace Welrevex.SensorCommon.View
{
    public interface IRegisterView
    {
        bool Enabled { get; }
        void Initialize(Map registerMap);
        List<Register> Registers { get; }
        event System.EventHandler<ReadEventArgs> RegisterRead;
        event System.EventHandler<ReadAllEventArgs> RegisterReadAll;
        event System.EventHandler<WriteEventArgs> RegisterWrite;
        bool RemoveMsbLsb { get; set; }
        void DisplayRegister(int[] address, byte[] data);
        void DisplayRegister(int address, byte data);
        void ReadAll(bool shadow);
    }
}
