using System.Globalization;
using System.Threading;
using Welrevex.SensorCommon.Registers;

namespace MAX30134EVKitGui.SerialDevice {

    public class FakeProtocol : IMAX30134Protocol {

        public ConnectResponse Connect(bool connect) {
            return new ConnectResponse(ErrorMessage.NoError, "Fake FW Ver", 0);
        }

        private bool toggle;

        /// <summary>
        /// Addresses run 0 to 255; a read whose address + len passes 255, or a write past the end,
        /// throws IndexOutOfRangeException.
        /// </summary>
        private readonly int[] registerFake = new int[256];

        public StreamData ReadData() {
            StreamData data;
            string[] split;

            // With toggle false on the first call the three-field line is returned, then the
            // five-field line, matching the payload counts of the FifoData and StatusData
            // branches.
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

            // One-second delay per call paces callers as a device stream would.
            Thread.Sleep(1000);

            return data;

        }

        public int RegisterRead(int address) {
            return RegisterRead(address, 1)[0];
        }

        public int[] RegisterRead(int address, int len) {
            var outPut = new int[len];
            for (var i = 0; i < len; i++) {
                outPut[i] = registerFake[address + i];
            }
            return outPut;
        }

        public void RegisterWrite(int address, int stop, int start, int val) {
            // Clears bits start..stop and ORs in the shifted value: stop 7, start 0 clears mask
            // 0xFF; stop 5, start 3 clears 0x38.
            registerFake[address] &= ~(((1 << ((stop - start) + 1)) - 1) << start);
            registerFake[address] |= val << start;
        }

        public void SDLogging(string fileName, int time) {
        }

        public void MeasurementStart(int mode, bool sdDisable) {
        }

        public void MeasurementStop() {
        }

        public void Gpio(bool start, int gpioNumber, bool continous, int periodInUs) {
        }
        public void EisCalibration(byte type)
        {
        }
    }
}
