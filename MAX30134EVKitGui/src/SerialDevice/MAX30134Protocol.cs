/*
 * Drives the kit firmware over a serial line with comma-separated text. Each command writes one
 * line, reads its reply while holding serialLock, parses the fields, and throws
 * MAX30134ProtocolException when parsing fails, the error code is negative, or the echoed command
 * or arguments differ from the request. Replies start with the command code then the error code.
 * ReadData writes nothing and only consumes lines the device sends on its own during a
 * measurement, so the lock keeps a command's write-and-read pair from interleaving with a
 * concurrent ReadData that could take its reply.
 */
using Common.Logging;
using System;
using System.Text;
using System.Globalization;
using SerialWrap;

namespace MAX30134EVKitGui.SerialDevice {
    public class MAX30134Protocol : IMAX30134Protocol {

        public MAX30134Protocol(ISerialPortIo serial) {
            this.serial = serial;
        }

        private readonly ISerialPortIo serial;

        private const string ParseError = "Parsing string parameters error";

        private static readonly ILog Log = LogManager.GetLogger<MAX30134Protocol>();

        /// <summary>
        /// One instance guards every write-then-read pair and every ReadData read, so only one
        /// caller consumes a line at a time.
        /// </summary>
        private readonly object serialLock = new object();

        public ConnectResponse Connect(bool connect) {
            string response;
            lock (serialLock) {
                // Sends the Connect code followed by 1 to connect or 0 to disconnect.
                serial.WriteLine(CommandGenerator(Command.Connect, connect ? 1 : 0));
                response = serial.ReadLine();
                Log.Debug("Serial Read: " + response);
            }
            // Reply fields are command, error, parameter echo, then on connect a firmware version
            // and a hex part ID, so "2A" yields 42; on disconnect the version stays empty and
            // partID stays -1.
            string[] split = response.Split(',');
            Command command;
            ErrorMessage error;
            int parameter;
            string fwVersion = string.Empty;
            int partID = -1;

            try {
                command = (Command)int.Parse(split[0]);
                error = (ErrorMessage)int.Parse(split[1]);
                parameter = int.Parse(split[2]);
                if (connect) {
                    fwVersion = split[3];
                    partID = int.Parse(split[4], NumberStyles.HexNumber);
                }
            } catch (Exception e) {
                // Any failure while reading fields, including a reply with too few fields, becomes
                // a protocol exception carrying the original as inner exception.
                throw new MAX30134ProtocolException(ParseError, e);
            }
            // The error code is checked before the echo, so a device error is reported even when
            // the other fields also differ.
            if ((int)error < 0) {
                throw new MAX30134ProtocolException("Connect returned error code: " + error, error);
            }
            if (command != Command.Connect) {
                throw new MAX30134ProtocolException("Connect read error");
            }
            if (parameter != (connect ? 1 : 0)) {
                throw new MAX30134ProtocolException("Connect read parameter error");
            }
            return new ConnectResponse(error, fwVersion, partID);
        }

        public StreamData ReadData() {
            StreamData data;
            string read;

            lock (serialLock) {
                // Blocks until the device sends a line; nothing is written first.
                read = serial.ReadLine();
                Log.Debug("Serial Read - ReadData(): " + read);
            }

            string[] split = read.Split(',');

            var parsed = int.TryParse(split[0], out int commandCode);
            if (parsed == false) {
                throw new MAX30134ProtocolException(ParseError);
            }

            int offset = 2; // cmd and timestamp

            // Status lines are code, decimal timestamp, then five hex fields at positions 2..6;
            // FIFO lines carry three hex fields at 2..4. Example: "<FifoData code>,100,A,B,C"
            // yields timestamp 100 and data {10, 11, 12}.
            switch ((Command)commandCode) {
                case Command.StatusData:
                    var statusData = new int[5];
                    var timeStamp = int.Parse(split[1]);
                    for (var i = offset; i < 7; i++) {
                        if (int.TryParse(split[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out statusData[i - offset]) == false) {
                            throw new MAX30134ProtocolException(ParseError);
                        }
                    }
                    data = new StreamData(Command.StatusData, timeStamp, statusData);
                    break;
                case Command.FifoData:
                    var fifoData = new int[3];
                    var timeStamp1 = int.Parse(split[1]);
                    for (var i = offset; i < 5; i++) {
                        if (int.TryParse(split[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out fifoData[i - offset]) == false) {
                            throw new MAX30134ProtocolException(ParseError);
                        }
                    }
                    data = new StreamData(Command.FifoData, timeStamp1, fifoData);
                    break;
                // A line of the Measurement code followed by 1 marks a measurement that ended on
                // the device; it is returned with timestamp 0 and data {1}.
                case Command.Measurement:
                    var measurementValue = int.Parse(split[1]);
                    if (measurementValue != 1) { // there was an error
                        throw new MAX30134ProtocolException(ParseError);
                    }

                    data = new StreamData(Command.Measurement, 0, new int[] { measurementValue });
                    break;
                default:
                    throw new MAX30134ProtocolException("Unexpected response byte " + (Command)commandCode);
            }

            return data;
        }

        public int RegisterRead(int address) {
            return RegisterRead(address, 1)[0];
        }

        public virtual int[] RegisterRead(int address, int len) {
            // Rejected before any serial traffic.
            if (len < 1) {
                throw new ArgumentOutOfRangeException("len", "len needs to be 1 or greater");
            }
            // Address goes out in hex and length in decimal: address 0x1F, len 2 sends
            // "<code>,1F,2".
            string command = string.Format("{0},{1:X},{2}", (int)(Command.RegisterRead), address, len);
            string response;
            lock (serialLock) {
                serial.WriteLine(command);
                Log.Debug("RegisterRead - Serial Write: " + command);
                response = serial.ReadLine();
                Log.Debug("RegisterRead - Serial Read: " + response);
            }
            string[] split = response.Split(',');
            Command cmd;
            ErrorMessage err;
            int addr, length;
            int[] ret;
            try {
                cmd = (Command)int.Parse(split[0]);
                err = (ErrorMessage)int.Parse(split[1]);
                // The address echoes back in hex, matching the request format.
                addr = Convert.ToInt32(split[2], 16);
                length = int.Parse(split[3]);
            } catch (Exception e) {
                throw new MAX30134ProtocolException(ParseError, e);
            }
            if ((int)err < 0) {
                throw new MAX30134ProtocolException("RegisterRead returned error code: " + err);
            }
            // Command, address and length must all match the request, so a reply to some other
            // request is rejected.
            if (cmd != Command.RegisterRead || addr != address || length != len) {
                throw new MAX30134ProtocolException("RegisterRead read error");
            }

            // registerRead protocol output consists of 4 items inc. cmd, errCode, address, length 
            int dataStart = 4;
            // Register values follow the four header fields as hex; the loop reads exactly length
            // of them, so length 2 reads fields 4 and 5.
            ret = new int[split.Length - dataStart];

            for (int i = dataStart; i < (length + dataStart); i++) {
                ret[i - dataStart] = int.Parse(split[i], NumberStyles.HexNumber);
            }
            return ret;
        }

        public virtual void RegisterWrite(int address, int stop, int start, int val) {
            // Address and value go out in hex, bit positions in decimal: address 0x10, bits 5..3,
            // value 6 sends "<code>,10,5,3,6".
            string command = string.Format("{0},{1:X},{2},{3},{4:X}", (int)(Command.RegisterWrite), address, stop, start, val);
            string response;
            lock (serialLock) {
                serial.WriteLine(command);
                Log.Debug("Register Write - Serial Write: " + command);
                response = serial.ReadLine();
                Log.Debug("Register Write - Serial Read: " + response);
            }
            string[] split = response.Split(',');
            Command cmd;
            ErrorMessage err;
            int addr, rangeStop, rangeStart;
            try {
                cmd = (Command)int.Parse(split[0]);
                err = (ErrorMessage)int.Parse(split[1]);
                addr = Convert.ToInt32(split[2], 16);
                rangeStop = int.Parse(split[3]);
                rangeStart = int.Parse(split[4]);
            } catch (Exception e) {
                throw new MAX30134ProtocolException(ParseError, e);
            }
            if ((int)err < 0) {
                throw new MAX30134ProtocolException("RegisterWrite returned error code: " + err, err);
            }
            // The value is not echoed, so only command, address and bit range are compared.
            if (cmd != Command.RegisterWrite || addr != address || rangeStop != stop || rangeStart != start) {
                throw new MAX30134ProtocolException("RegisterWrite read error");
            }
        }

        public void SDLogging(string fileName, int time) {
            // The file name is placed as given between the command code and the time.
            string command = string.Format("{0},{1},{2}", (int)(Command.SDLogging), fileName, time);
            string response;
            lock (serialLock) {
                serial.WriteLine(command);
                response = serial.ReadLine();
                Log.Debug("Serial Read: " + response);
            }
            string[] split = response.Split(',');
            Command cmd;
            ErrorMessage err;
            try {
                cmd = (Command)int.Parse(split[0]);
                err = (ErrorMessage)int.Parse(split[1]);
            } catch (Exception e) {
                throw new MAX30134ProtocolException(ParseError, e);
            }
            if ((int)err < 0) {
                throw new MAX30134ProtocolException("SDLogging returned error code: " + err);
            }
            if (cmd != Command.SDLogging) {
                throw new MAX30134ProtocolException("SDLogging read error");
            }
        }

        public void Measurement(bool start, int mode, bool sdDisable) {
            // sdDisable is sent inverted: true sends 0 and false sends 1.
            string command = string.Format("{0},{1},{2},{3}", (int)(Command.Measurement), start ? 1 : 0, mode, sdDisable ? 0 : 1);
            string[] split;
            Command cmd;
            ErrorMessage err;
            lock (serialLock) {
                serial.WriteLine(command);
                Log.Debug("Serial Write - Measurement: " + command);

                string response;
                // The line a measurement sends when it ends by itself, as ReadData reads it.
                string ended = (int)Command.Measurement + ",1";
                // Example on stop: a FIFO stream line is skipped, the line equal to ended is
                // skipped, then "<Measurement code>,0" ends the loop. A two-field line with
                // another code also ends it, and the command check below then throws.
                do {
                    response = serial.ReadLine();
                    split = response.Split(',');

                    // A start accepts the first line. A stop skips queued stream lines, and the line
                    // of a measurement that ended by itself, until one begins with the Measurement
                    // code, or until a two-field line arrives.
                    if (start || (split.Length == 2 && response != ended)) break;
                } while (split[0] != ((int)Command.Measurement).ToString() || response == ended);
                Log.Debug("Serial Read - Measurement: " + response);
            }
            try {
                // A two-field reply with a negative code, such as "<Measurement code>,-2", ends
                // the loop and is reported by the error check.
                cmd = (Command)int.Parse(split[0]);
                err = (ErrorMessage)int.Parse(split[1]);
            } catch (Exception e) {
                throw new MAX30134ProtocolException(ParseError, e);
            }
            if ((int)err < 0) {
                throw new MAX30134ProtocolException("Measurement returned error code: " + err);
            }
            if (cmd != Command.Measurement) {
                throw new MAX30134ProtocolException("Measurement read error");
            }
        }

        public void MeasurementStart(int mode, bool sdDisable) {
            Measurement(true, mode, sdDisable);
        }

        public void MeasurementStop() {
            // Stop sends mode 0 and sdDisable true, which goes out as 0, 0, 0 after the code.
            Measurement(false, 0, true);
        }

        public void Gpio(bool start, int gpioNumber, bool continous, int periodInUs) {
            // Example: starting GPIO 3 continuously at 500 µs sends "<code>,1,3,1,500".
            string command = string.Format("{0},{1},{2},{3},{4}", (int)(Command.Gpio), start ? 1 : 0, gpioNumber, continous ? 1 : 0, periodInUs);
            string response;
            lock (serialLock) {
                serial.WriteLine(command);
                response = serial.ReadLine();
                Log.Debug("Serial Read: " + response);
            }
            string[] split = response.Split(',');
            Command cmd;
            ErrorMessage err;
            int val;
            try {
                cmd = (Command)int.Parse(split[0]);
                err = (ErrorMessage)int.Parse(split[1]);
                val = int.Parse(split[2]);
            } catch (Exception e) {
                throw new MAX30134ProtocolException(ParseError, e);
            }
            if ((int)err < 0) {
                throw new MAX30134ProtocolException("GPIO returned error code: " + err);
            }
            // The reply's third field echoes the period sent.
            if (cmd != Command.Gpio || val != periodInUs) {
                throw new MAX30134ProtocolException("GPIO read error");
            }
        }
        public void EisCalibration(byte type)
        {
            // Command code and type both go out as decimal numbers separated by a comma.
            string command = "" + (byte)Command.EisCal + "," + type;
            string response1 = null, response2 = null;
            int tryCnt = 0;
            // Read once before the loop; each timeout adds one ReadTimeout to the elapsed
            // estimate.
            int readTimeout = serial.ReadTimeout;
            lock (serialLock)
            {
                serial.WriteLine(command);
                Log.Debug("Serial write: " + command);
                // Reads until two lines arrive or timeouts add up to 300000 in ReadTimeout's
                // units, which the log reports as milliseconds: with a 1000 ms timeout that is 300
                // timeouts. With ReadTimeout zero or below the product never reaches the bound, so
                // only two received lines end the loop.
                while ((response1 == null || response2 == null) && (tryCnt * readTimeout < 300000))
                {
                    try
                    {
                        string response = serial.ReadLine();
                        if (response1 == null) response1 = response;
                        else if (response2 == null) response2 = response;
                    }
                    catch (TimeoutException)
                    {
                        // Only timeouts advance the bound; a received line does not.
                        tryCnt++;
                        Log.Info("EIS Calibration Read Line 0 timeout for " + (tryCnt * readTimeout) + "ms.");
                    }

                }
            }

            // Only the first line is parsed and checked; the second is read and dropped, and a
            // second line still missing at the bound is not an error.
            if (response1 == null)
            {
                throw new MAX30134ProtocolException("EIS calibration read timeout");
            }
            string[] split = response1.Split(',');
            Command cmd;
            ErrorMessage err;
            try
            {
                cmd = (Command)int.Parse(split[0]);
                err = (ErrorMessage)int.Parse(split[1]);
            }
            catch (Exception e)
            {
                throw new MAX30134ProtocolException(ParseError, e);
            }
            if ((int)err < 0)
            {
                throw new MAX30134ProtocolException("EIS Calibration returned error code: " + err);
            }
            if (cmd != Command.EisCal)
            {
                throw new MAX30134ProtocolException("EIS Calibration error");
            }
        }

        /// <summary>
        /// Writes the command code, a comma, then the fields joined by commas: Connect with 1 gives
        /// "&lt;code&gt;,1", and no fields would leave a trailing comma.
        /// </summary>
        private string CommandGenerator(Command cmd, params int[] fields) {
            StringBuilder ret = new StringBuilder();
            ret.Append((int)cmd);
            ret.Append(",");
            for (var i = 0; i < fields.Length; i++) {
                ret.Append(fields[i]);
                if (i != fields.Length - 1) {
                    ret.Append(",");
                }
            }
            return ret.ToString();
        }
    }
}
