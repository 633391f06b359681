// Stands in for the evaluation kit's board (its firmware and the sensor chip's registers): answers the
// line protocol of SerialDevice/MAX30134Protocol.cs on a Pty, keeping the chip's 256 registers and
// finding every field by name in the shipped register map.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using MAX30134EVKitGui.SerialDevice;
using Welrevex.SensorCommon.Registers;

namespace KitStandIn
{
    /// <summary>
    /// The board: firmware answering commands, the chip's registers and, while a measurement runs,
    /// the stream of status and FIFO lines.
    /// </summary>
    public sealed class Kit : IDisposable
    {
        // Command codes of the protocol (SerialDevice/Command.cs).
        private const int Connect = (int)Command.Connect, RegisterRead = (int)Command.RegisterRead, RegisterWrite = (int)Command.RegisterWrite,
            SDLogging = (int)Command.SDLogging, Measurement = (int)Command.Measurement, Gpio = (int)Command.Gpio, EisCal = (int)Command.EisCal;

        // Status codes of the protocol (SerialDevice/ErrorMessage.cs).
        private const int NoError = (int)ErrorMessage.NoError, InvalidParameter = (int)ErrorMessage.InvalidParameter,
            NoSDCard = (int)ErrorMessage.NoSDCard, AlreadyStarted = (int)ErrorMessage.AlreadyStarted,
            RegWrite = (int)ErrorMessage.RegWrite, NoSensor = (int)ErrorMessage.NoSensor;

        private readonly Dictionary<int, Register> registersByAddress = new Dictionary<int, Register>();
        private Pty pty;
        private Thread thread;
        private volatile bool running;

        /// <summary>
        /// Builds the board from the register map CSV.
        /// </summary>
        public Kit(string registerMapCsv)
        {
            var maps = new MapCollection();
            maps.AddMap("MAX30134", registerMapCsv);
            Map = maps["MAX30134"];
            foreach (Register register in Map.SelectMany(section => section.Registers.Values))
            {
                registersByAddress[register.Address] = register;
            }
            Registers = new int[256];
            Chip = new Chip(this);
            FirmwareVersion = "1.0.0";
            DeviceId = @"USB\VID_0B6A&PID_75B6\0001";
        }

        public Map Map { get; private set; }

        public int[] Registers { get; private set; }

        public Chip Chip { get; private set; }

        /// <summary>
        /// Reported on connect.
        /// </summary>
        public string FirmwareVersion { get; set; }

        /// <summary>
        /// Plug-and-Play device ID of the USB serial link.
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// A board without the sensor chip answers connect and measurement start with NoSensor.
        /// </summary>
        public bool SensorMissing { get; set; }

        /// <summary>
        /// Milliseconds the firmware takes before each reply.
        /// </summary>
        public int ReplyDelay { get; set; }

        /// <summary>
        /// The port it is published as, while started.
        /// </summary>
        public string PortName => pty?.PortName;

        /// <summary>
        /// Powers the board up, publishes the port and serves it on a thread of its own, as plugging in
        /// the cable would.
        /// </summary>
        public void Start(string portName)
        {
            Chip.Stop();
            Chip.Reset();
            pty = new Pty(portName, DeviceId, "USB Serial Device");
            running = true;
            thread = new Thread(Serve) { IsBackground = true, Name = "Kit stand-in " + portName };
            thread.Start();
        }

        /// <summary>
        /// Unpublishes the port, as pulling the cable would.
        /// </summary>
        public void Dispose()
        {
            running = false;
            thread?.Join();
            pty?.Dispose();
            pty = null;
        }

        /// <summary>
        /// Value of a named bit field.
        /// </summary>
        public int Field(string name)
        {
            BitField field = Map.GetBitField(name);
            return (Registers[field.Address] >> field.Index) & ((1 << field.Width) - 1);
        }

        /// <summary>
        /// Value of a named bit field read as two's complement.
        /// </summary>
        public int SignedField(string name)
        {
            int width = Map.GetBitField(name).Width;
            int value = Field(name);
            return value >= 1 << (width - 1) ? value - (1 << width) : value;
        }

        /// <summary>
        /// Sets a named bit field, cutting the value to the field's width.
        /// </summary>
        public void SetField(string name, int value)
        {
            BitField field = Map.GetBitField(name);
            int mask = ((1 << field.Width) - 1) << field.Index;
            Registers[field.Address] = (Registers[field.Address] & ~mask) | ((value << field.Index) & mask);
        }

        private void Serve()
        {
            while (running)
            {
                string line = pty.ReadLine(Chip.Measuring ? 5 : 50);
                if (line != null)
                {
                    Thread.Sleep(ReplyDelay);
                    foreach (string reply in Answer(line))
                    {
                        pty.WriteLine(reply);
                    }
                }
                if (Chip.Measuring && pty.Opened)
                {
                    foreach (string data in Chip.Stream())
                    {
                        pty.WriteLine(data);
                    }
                }
            }
        }

        private IEnumerable<string> Answer(string line)
        {
            string[] f = line.Split(',');
            try
            {
                switch (int.Parse(f[0]))
                {
                    case Connect:
                        return new[] { AnswerConnect(f[1] == "1") };
                    case RegisterRead:
                        return new[] { AnswerRegisterRead(Convert.ToInt32(f[1], 16), int.Parse(f[2])) };
                    case RegisterWrite:
                        return new[] { AnswerRegisterWrite(Convert.ToInt32(f[1], 16), int.Parse(f[2]), int.Parse(f[3]), Convert.ToInt32(f[4], 16)) };
                    case SDLogging:
                        // The board has no SD card.
                        return new[] { SDLogging + "," + NoSDCard };
                    case Measurement:
                        return new[] { AnswerMeasurement(f[1] == "1", int.Parse(f[2])) };
                    case Gpio:
                        return new[] { Gpio + "," + NoError + "," + int.Parse(f[4]) };
                    case EisCal:
                        return Chip.Calibrate(int.Parse(f[1])).Select(r => EisCal + "," + r);
                }
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is OverflowException || e is ArgumentException)
            {
            }
            return new[] { f[0] + "," + InvalidParameter };
        }

        private string AnswerConnect(bool connect)
        {
            if (!connect)
            {
                Chip.Stop();
                return Connect + "," + NoError + ",0";
            }
            int error = SensorMissing ? NoSensor : Chip.Measuring ? AlreadyStarted : NoError;
            return Connect + "," + error + ",1," + FirmwareVersion + "," + Field("PART_ID").ToString("X2");
        }

        private string AnswerRegisterRead(int address, int length)
        {
            string echo = RegisterRead + ",{0}," + address.ToString("X") + "," + length;
            if (address < 0 || length < 1 || address + length > Registers.Length)
            {
                return string.Format(echo, InvalidParameter);
            }
            return string.Format(echo, NoError) + string.Concat(Registers.Skip(address).Take(length).Select(v => "," + v.ToString("X2")));
        }

        private string AnswerRegisterWrite(int address, int stop, int start, int value)
        {
            string echo = RegisterWrite + ",{0}," + address.ToString("X") + "," + stop + "," + start;
            if (address < 0 || address >= Registers.Length || start < 0 || stop < start || stop > 7)
            {
                return string.Format(echo, InvalidParameter);
            }
            Register register;
            if (registersByAddress.TryGetValue(address, out register) && register.Access == Access.ReadOnly)
            {
                // The chip keeps its status bits itself and ignores writes to them; the FIFO read port
                // and the part ID refuse a write.
                bool refused = register.BitFields.ContainsKey("FIFO_DATA") || register.BitFields.ContainsKey("PART_ID");
                return string.Format(echo, refused ? RegWrite : NoError);
            }
            int mask = ((1 << (stop - start + 1)) - 1) << start;
            Registers[address] = (Registers[address] & ~mask) | ((value << start) & mask);
            return string.Format(echo, NoError);
        }

        private string AnswerMeasurement(bool start, int mode)
        {
            if (!start)
            {
                Chip.Stop();
                return Measurement + "," + NoError;
            }
            if (SensorMissing)
            {
                return Measurement + "," + NoSensor;
            }
            if (Chip.Measuring)
            {
                return Measurement + "," + AlreadyStarted;
            }
            return Measurement + "," + (Chip.Start(mode) ? NoError : NoSensor);
        }
    }
}
