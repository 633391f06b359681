using System;
using System.Collections.Generic;

namespace Welrevex.SensorCommon.Registers
{
    public static class RegisterUtility
    {
        /// <summary>
        /// This method takes a list of register addresses that need to be read, and returns a list of tuples (non-contiguous reads).
        /// The tuples define all non-contiguous reads that
        /// need to happen to retrieve the requested registers.  
        /// </summary>
        public static List<Tuple<byte, byte>> FindReadLength(List<byte> registerAddresses, int maxReadLength)
        {
            // Sorts the caller's list in place, so the caller sees its addresses reordered after
            // the call.
            registerAddresses.Sort();
            List<Tuple<byte, byte>> tuples = new List<Tuple<byte, byte>>();
            if (registerAddresses.Count == 0)
                return tuples;

            int startAddress = registerAddresses[0];
            int length = 1;

            for (int i = 1; i < registerAddresses.Count; i++, length++)
            {
                // A gap in the sorted addresses closes the current run; duplicate addresses also
                // fail this test and start a new run of their own.
                if (startAddress + length != registerAddresses[i])
                {
                    // Splits a closed run into chunks of at most maxReadLength, e.g. a run of 10
                    // with maxReadLength 4 gives lengths 4, 4, 2; maxReadLength <= 0 keeps it whole.
                    while (length > 0)
                    {
                        int readLength = maxReadLength > 0 ? Math.Min(maxReadLength, length) : length;
                        tuples.Add(new Tuple<byte, byte>((byte)startAddress, (byte)readLength));

                        startAddress += readLength;
                        length -= readLength;
                    }

                    startAddress = registerAddresses[i];
                    // Starts at 0 because the loop increment adds 1 before the next comparison.
                    length = 0;
                }
            }
            // The last run is split here too, and maxReadLength <= 0 again emits the whole run as
            // one read.
            while (maxReadLength > 0 && length > maxReadLength)
            {
                tuples.Add(new Tuple<byte, byte>((byte)startAddress, (byte)maxReadLength));
                startAddress += maxReadLength;
                length -= maxReadLength;
            }
            // Start and length are cast to byte, so values above 255 wrap.
            tuples.Add(new Tuple<byte, byte>((byte)startAddress, (byte)length));
            return tuples;
        }
    }
}
