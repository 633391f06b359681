/*
 * Reads and writes device registers through the repository's protocol. It keeps a 256-entry shadow
 * of the last value read from each address, so ShadowRead and ShadowReadAll answer without bus
 * traffic. Writes do not touch the shadow; an address shows a written value only after it is read
 * again.
 */
using System;

namespace MAX30134EVKitGui.Model
{
    public class MAX30134Model : IRegisterMapModel
    {
        MAX30134Repo device;
        int[] shadowReadRegister = null;

        public MAX30134Model(MAX30134Repo device)
        {
            this.device = device; shadowReadRegister = new int[256];
        }

        /// <summary>
        /// Looked up on each use, so a protocol swapped into the repository applies at once.
        /// </summary>
        private SerialDevice.IMAX30134Protocol Protocol => device.MAX30134Protocol;

        public int Read(byte address)
        {
            if (address < 0 || address > shadowReadRegister.Length)
            {
                throw new ArgumentOutOfRangeException("Register address out of range");
            }

            var res = Protocol.RegisterRead(address);
            shadowReadRegister[address] = res;

            // The shadow keeps the full int, but the caller gets only its low eight bits.
            return (byte)res;
        }

        public int[] Read(byte address, byte length)
        {
            if (address < 0 || address > shadowReadRegister.Length)
            {
                throw new ArgumentOutOfRangeException("Register address out of range");
            }

            var res = Protocol.RegisterRead(address, length);
            for(int i = 0; i < length; i++)
            {
                shadowReadRegister[address + i] = res[i];
            }

            return res;
        }

        public int ShadowRead(int register)
        {
            if (register < 0 || register >= shadowReadRegister.Length)
            {
                throw new ArgumentOutOfRangeException("register");
            }

            return shadowReadRegister[register];
        }

        public int[] ShadowReadAll()
        {
            var cloneList = new int[shadowReadRegister.Length];
            // Returns a copy, so callers cannot change the shadow.
            Array.Copy(shadowReadRegister, cloneList, shadowReadRegister.Length);
            return cloneList;
        }

        public bool Write(byte address, byte value)
        {
            Protocol.RegisterWrite(address, 7, 0, value);
            return true;
        }
    }
}
