/*
 * Extends the serial register protocol with a 256-entry cache. Every read refreshes the cache, and
 * every write refreshes it by reading the register back. Bit fields can also be read and written
 * by name through the register Map. The Cache methods read only that array, never the bus, so they
 * return zero for addresses not yet read.
 */
using System;
using Welrevex.SensorCommon.Registers;
using MAX30134EVKitGui.SerialDevice;
using SerialWrap;

namespace MAX30134EVKitGui.Model
{
    public class MAX30134ProtocolModel : MAX30134Protocol, IMAX30134CachedProtocol
    {
        Map registerMap;
        readonly int[] registerCache = new int[256];

        public MAX30134ProtocolModel(ISerialPortIo serial, Map registerMap) : base(serial)
        {
            this.registerMap = registerMap;
        }

        public override int[] RegisterRead(int address, int len)
        {
            var regs = base.RegisterRead(address, len);
            for (int i = 0; i < len; i++)
                registerCache[address + i] = regs[i];
            return regs;
        }

        public int RegisterRead(int address)
        {
            return RegisterRead(address, 1)[0];
        }

        public void RegisterWrite(int address, int val)
        {
            RegisterWrite(address, 7, 0, val);
        }

        public override void RegisterWrite(int address, int stop, int start, int val)
        {
            base.RegisterWrite(address, stop, start, val);
            // Reading back makes the cache hold what the device reports rather than the value
            // sent.
            RegisterRead(address);
        }

        public void RegisterWrite(string bitField, int val)
        {
            BitField bf = registerMap.GetBitField(bitField);
            // Bits Index through Index+Width-1 are written; with Index 4 and Width 3 the mask is 7
            // and bits 6 to 4 change.
            int mask = (1 << bf.Width) - 1;
            RegisterWrite(bf.Address, bf.Index + bf.Width - 1, bf.Index, val & mask);
        }

       
        public int[] RegisterReadCache(int address, int len)
        {
            int[] vals = new int[len];
            for (int i = 0; i < len; i++)
                vals[i] = registerCache[address + i];
            return vals;
        }

        public int RegisterReadCache(int address)
        {
            return RegisterReadCache(address, 1)[0];
        }

        public int ReadBitField(string bitField)
        {
            BitField bf = registerMap.GetBitField(bitField);
            int val = RegisterRead(bf.Address);
            // A register of 0x70 with Index 4 and Width 3 gives 7.
            return (val >> bf.Index) & ((1 << bf.Width) - 1);
        }

        public int ReadBitFieldCache(string bitField)
        {
            return RegisterReadCache(registerMap.GetBitField(bitField));
        }

        [Obsolete]
        public int RegisterReadCache(BitField bf)
        {
            return (registerCache[bf.Address] >> bf.Index) & ((1 << bf.Width) - 1);
        }
    }
}
