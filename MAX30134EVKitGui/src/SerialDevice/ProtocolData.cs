/*
 * Value carriers for parsed replies: ConnectResponse holds what Connect returns and StreamData
 * holds one line consumed by ReadData.
 */
namespace MAX30134EVKitGui.SerialDevice {
 

    public struct ConnectResponse {
        public ConnectResponse(ErrorMessage msg, string fwVersion, int partID) {
            ErrorMessage = msg;
            FirmwareVersion = fwVersion;
            PartID = partID;
        }
        public ErrorMessage ErrorMessage { get; private set; }
        public string FirmwareVersion { get; private set; }
        public int PartID { get; private set; }
    }

    public struct StreamData {
        /// <summary>
        /// Stores the array reference as given; the private setters fix the fields after
        /// construction, but not the array's contents.
        /// </summary>
        public StreamData(Command cmd, int timeStamp, int[] data) {
            Type = cmd;
            Data = data;
            TimeStamp = timeStamp;
        }
        public Command Type { get; private set; }
        public int[] Data { get; private set; }
        public int TimeStamp { get; private set; }
    }
}
