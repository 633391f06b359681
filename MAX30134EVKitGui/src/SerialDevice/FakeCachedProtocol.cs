/*
 * Simulates the device protocol in memory, with no serial port. A 256-entry int array stands in
 * for the register space, and every raw, bit-field and cached read or write goes to that one
 * array, so a value written through one path reads back through the others. Bit-field names
 * resolve to address, index and width through the Map given to the constructor. ReadData
 * alternates two canned stream lines, while the connect, measurement, logging, GPIO and
 * calibration calls succeed without effect.
 */
using System.Globalization;
using Welrevex.SensorCommon.Registers;
using MAX30134EVKitGui.Model;

namespace MAX30134EVKitGui.SerialDevice
{
    public class FakeCachedProtocol : IMAX30134CachedProtocol, IMAX30134Protocol
    {
        public FakeCachedProtocol(Map registerMap)
        {
            this.registerMap = registerMap;
        }

        private Map registerMap;
        /// <summary>
        /// Flipped after each ReadData call; it starts false, so the first call returns the
        /// three-field line.
        /// </summary>
        private bool toggle;
        /// <summary>
        /// Indexed by register address, so valid addresses run 0 to 255; reading or writing past
        /// the end throws IndexOutOfRangeException.
        /// </summary>
        private readonly int[] registerFake = new int[256];

        public ConnectResponse Connect(bool connect)
        {
            return new ConnectResponse(ErrorMessage.NoError, "Fake FW Ver", 0);
        }

        public StreamData ReadData()
        {
            StreamData data;
            string[] split;

            // The first line carries five payload fields and the second three, the counts the
            // StatusData and FifoData branches read; payloads parse as hex and the timestamp is
            // always 0.
            if (toggle) {
                split = new string[] {
                    "11",
                    "1",
                    "2",
                    "3",
                    "4",
                    "5"
                };
            } else {
                split = new string[] {
                    "12",
                    "1",
                    "2",
                    "3"
                };
            }

            toggle = !toggle;

            int cmdInt = int.Parse(split[0]);
            switch (cmdInt) {
                case (int)Command.StatusData: {
                    int[] statusData = new int[5];
                    for (int i = 1; i < 6; i++) {
                        statusData[i - 1] = int.Parse(split[i], NumberStyles.HexNumber);
                    }
                    data = new StreamData(Command.StatusData, 0, statusData);
                }
                    break;

                case (int)Command.FifoData: {
                    int[] fifoData = new int[3];
                    for (int i = 1; i < 4; i++) {
                        fifoData[i - 1] = int.Parse(split[i], NumberStyles.HexNumber);
                    }
                    data = new StreamData(Command.FifoData, 0, fifoData);
                }
                    break;

                default:
                    throw new MAX30134ProtocolException("Unexpected response byte " + cmdInt);
            }

            // Blocks one second per call, pacing a polling loop as a live stream would.
            System.Threading.Thread.Sleep(1000);

            return data;
        }

        public int RegisterRead(int address)
        {
            return RegisterRead(address, 1)[0];
        }

        public int[] RegisterRead(int address, int len)
        {
            var outPut = new int[len];
            for (var i = 0; i < len; i++) {
                outPut[i] = registerFake[address + i];
            }
            return outPut;
        }

        public void RegisterWrite(int address, int val)
        {
            RegisterWrite(address, 7, 0, val);
        }

        public void RegisterWrite(int address, int stop, int start, int val)
        {
            // Clears bits start..stop, then ORs in the shifted value. Example: stop 5, start 3
            // gives mask ((1 << 3) - 1) << 3 = 0x38, and val 6 lands as 0x30.
            registerFake[address] &= ~(((1 << ((stop - start) + 1)) - 1) << start);
            registerFake[address] |= val << start;
        }

        public void SDLogging(string fileName, int time) { }

        public void MeasurementStart(int mode, bool sdDisable) { }

        public void MeasurementStop() { }

        public void Gpio(bool start, int gpioNumber, bool continous, int periodInUs) { }

        public int RegisterReadCache(int address)
        {
            // Cached and uncached reads use the same array, so they always agree.
            return RegisterRead(address);
        }

        public int RegisterReadCache(BitField bf)
        {
            // Shifts down by Index and keeps Width bits: register 0x28 with Index 3, Width 3 gives
            // (0x28 >> 3) & 7 = 5.
            return (registerFake[bf.Address] >> bf.Index) & ((1 << bf.Width) - 1);
        }

        public int[] RegisterReadCache(int address, int len)
        {
            var outPut = new int[len];
            for (var i = 0; i < len; i++)
            {
                outPut[i] = registerFake[address + i];
            }
            return outPut;
        }

        public int ReadBitField(string bitFieldName)
        {
            return ReadBitFieldCache(bitFieldName);
        }

        public int ReadBitFieldCache(string bitFieldName)
        {
            var bf = registerMap.GetBitField(bitFieldName);
            return RegisterReadCache(bf);
        }

        public void RegisterWrite(string bitFieldName, int val)
        {
            var bf = registerMap.GetBitField(bitFieldName);
            // A field of Width bits from Index ends at bit Index + Width - 1, so Index 3, Width 3
            // writes bits 5..3.
            RegisterWrite(bf.Address, bf.Index + bf.Width - 1, bf.Index, val);
        }

        public void EisCalibration(byte type)
        {
        }
    }
}
