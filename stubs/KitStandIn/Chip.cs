// Stands in for the sensor chip on the kit's board and the sensors wired to it: what a measurement
// streams, computed from the registers the program wrote (fields found by name in the register map).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.SerialDevice;

namespace KitStandIn
{
    /// <summary>
    /// The chip's measurements. Sensors 1 and 2 are wired to a simulated cell (a solution resistance
    /// in series with a charge-transfer resistance parallel to a double-layer capacitance, plus a
    /// resting current); channels 3 and 4 are open. Modes are those of the measurement start command:
    /// 0 Manual (one AC run: EIS, CV or SWV, then the end-of-measurement line), 1 Auto (DC currents,
    /// temperature and system inputs at their periods until stopped), 2 Sensor Detect. The chip's
    /// value tables (periods, ranges, gains, ...) are the program's own (Model/MAX30134Value.cs,
    /// Model/EisCalculator.cs), read over the registers.
    /// </summary>
    public sealed class Chip
    {
        private const int FifoDataCommand = (int)Command.FifoData, StatusDataCommand = (int)Command.StatusData, MeasurementCommand = (int)Command.Measurement;
        private const int LastWord = 1 << 20, Saturated = 1 << 21;

        // The simulated cells on channels 1..4 (ohm, ohm, farad, nA); an open channel has none.
        private static readonly double[] SolutionResistance = { 2000, 3300, 0, 0 };
        private static readonly double[] ChargeTransferResistance = { 20000, 47000, 0, 0 };
        private static readonly double[] DoubleLayer = { 1e-6, 4.7e-7, 0, 0 };
        private static readonly double[] RestingCurrent = { 20, 35, 0, 0 };

        private readonly Kit kit;
        private readonly Stopwatch clock = new Stopwatch();
        private readonly FakeCachedProtocol registerView;
        private readonly MAX30134Value values;
        private readonly Dictionary<string, int> trips = new Dictionary<string, int>();
        private readonly Dictionary<int, int> lastCode = new Dictionary<int, int>();
        private int mode;
        private double nextSensor, nextTemperature, nextSystem, nextStatus, manualDone;

        public Chip(Kit kit)
        {
            this.kit = kit;
            this.registerView = new FakeCachedProtocol(kit.Map);
            this.values = new MAX30134Value(new MAX30134Repo { MAX30134RegisterMap = kit.Map, MAX30134CachedProtocol = this.registerView });
        }

        public bool Measuring { get; private set; }

        /// <summary>
        /// Power-on register values.
        /// </summary>
        public void Reset()
        {
            Array.Clear(kit.Registers, 0, kit.Registers.Length);
            kit.SetField("PART_ID", 0x91);
            kit.SetField("PWR_RDY", 1);
            kit.SetField("REF_EN", 1);
            // This part's calibration resistor is 1 % below nominal (0.25 % steps).
            kit.SetField("EIS_CAL_RES_VARIATION", -4);
            // Alarm thresholds start at the ends of their range, so nothing trips until one is set;
            // the system threshold at the 12-bit ADC's full scale.
            for (int n = 1; n <= 4; n++)
            {
                kit.SetField("S" + n + "_HI_THRESH_MSB", 0xFF);
                kit.SetField("S" + n + "_HI_THRESH_LSB", 0xFF);
            }
            kit.SetField("TEMP_HI_THRESH_MSB", 0x7F);
            kit.SetField("TEMP_HI_THRESH_LSB", 0xFF);
            kit.SetField("TEMP_LO_THRESH_MSB", 0x80);
            kit.SetField("SYS_HI_THRESH_MSB", 0x10);
        }

        /// <summary>
        /// Starts a measurement; false when no sensor channel is selected.
        /// </summary>
        public bool Start(int measurementMode)
        {
            bool anySensor = false;
            for (int n = 1; n <= 4; n++)
            {
                anySensor |= kit.Field("S" + n + "_SELECT") == 1;
            }
            if (!anySensor && measurementMode != (int)MeasurementMode.SensorDetect)
            {
                return false;
            }
            mode = measurementMode;
            nextSensor = nextTemperature = nextSystem = nextStatus = 0;
            trips.Clear();
            lastCode.Clear();
            foreach (string alarm in Alarms())
            {
                kit.SetField(alarm + "_ALARM", 0);
            }
            // A manual run lasts its settling and sine-wave cycles (a CV/SWV sweep 10 ms a step), at most 2 s.
            manualDone = Math.Min(2000, kit.Field("AC_MODE") == 0
                ? 1000 * (kit.Field("EIS_SETTLE") + Values.EisNumberOfSineWaves) / EisFrequency()
                : 10 * SweepCodes().Count);
            clock.Restart();
            Measuring = true;
            return true;
        }

        public void Stop()
        {
            Measuring = false;
        }

        /// <summary>
        /// The stream lines due since the last call.
        /// </summary>
        public IEnumerable<string> Stream()
        {
            var lines = new List<string>();
            double now = clock.Elapsed.TotalMilliseconds;
            if (mode == (int)MeasurementMode.Manual)
            {
                if (now >= manualDone)
                {
                    lines.AddRange(ManualResult(now));
                    lines.Add(StatusLine(now));
                    lines.Add(MeasurementCommand + ",1");
                    Measuring = false;
                }
                return lines;
            }
            if (mode == (int)MeasurementMode.Auto)
            {
                // Conversions at the periods of the program's tables (seconds); after a stall at most
                // 20 of each kind come at once: the rest are lost, as from a full FIFO.
                for (int i = 0; i < 20 && nextSensor <= now; i++, nextSensor += 1000 * Values.SensorPeriod)
                {
                    for (int n = 1; n <= 4; n++)
                    {
                        if (kit.Field("S" + n + "_SELECT") == 1)
                        {
                            int word = SensorWord(n);
                            SensorAlarms(n, word & 0xFFFF);
                            lines.Add(FifoLine(nextSensor, word));
                        }
                    }
                }
                nextSensor = Math.Max(nextSensor, now);
                for (int i = 0; i < 20 && nextTemperature <= now; i++, nextTemperature += 1000 * Values.TemperaturePeriod)
                {
                    if (kit.Field("TEMP_SELECT") == 1)
                    {
                        int code = TemperatureCode(nextTemperature);
                        Alarm("TEMP_HI", code > (short)Threshold("TEMP_HI_THRESH"));
                        Alarm("TEMP_LO", code < (short)Threshold("TEMP_LO_THRESH"));
                        lines.Add(FifoLine(nextTemperature, (12 << 16) | (code & 0xFFFF)));
                    }
                }
                nextTemperature = Math.Max(nextTemperature, now);
                for (int i = 0; i < 20 && nextSystem <= now; i++, nextSystem += 1000 * Values.SystemPeriod)
                {
                    if (kit.Field("SYS_SELECT") == 1)
                    {
                        bool high = false, low = false;
                        foreach (int word in SystemWords(nextSystem))
                        {
                            high |= (word & 0xFFF) > Threshold("SYS_HI_THRESH");
                            low |= (word & 0xFFF) < Threshold("SYS_LO_THRESH");
                            lines.Add(FifoLine(nextSystem, word));
                        }
                        Alarm("SYS_HI", high);
                        Alarm("SYS_LO", low);
                    }
                }
                nextSystem = Math.Max(nextSystem, now);
            }
            if (now >= nextStatus)
            {
                lines.Add(StatusLine(now));
                nextStatus = now + 100;
            }
            return lines;
        }

        /// <summary>
        /// EIS calibration: type 0 trims the EIS clock at the set frequency (FAST_TRIM_ADJ, SLOW_TRIM_ADJ),
        /// type 1 sets EIS_PHASE_ADVANCE to cancel the receive filter's delay. Gives the two reply lines
        /// without their command code.
        /// </summary>
        public IEnumerable<string> Calibrate(int type)
        {
            if (type == 0)
            {
                // The oscillator runs fast by an amount that depends on the divider and fine setting; the
                // fast trim takes 0.1 % steps, the slow trim 0.01 % steps of the rest.
                double errorPercent = 0.8 + 0.05 * kit.Field("EIS_CLK_DIV") - 0.03 * kit.SignedField("EIS_FINE_FREQ");
                int fast = (int)Math.Round(-errorPercent / 0.1);
                int slow = (int)Math.Round((-errorPercent - fast * 0.1) / 0.01);
                kit.SetField("FAST_TRIM_ADJ", fast);
                kit.SetField("SLOW_TRIM_ADJ", slow);
                return new[] { "0", "0," + kit.Field("FAST_TRIM_ADJ").ToString("X2") + "," + kit.Field("SLOW_TRIM_ADJ").ToString("X2") };
            }
            if (type == 1)
            {
                kit.SetField("EIS_PHASE_ADVANCE", (int)Math.Round(FilterDelayDegrees() * 256 / 360));
                return new[] { "0", "0," + kit.Field("EIS_PHASE_ADVANCE").ToString("X2") };
            }
            return new[] { "-1", "-1" };
        }

        private IEnumerable<string> ManualResult(double now)
        {
            var words = new List<int>();
            int acMode = kit.Field("AC_MODE");
            double range = Values.EisFullScaleRangeMicroAmps;
            for (int n = 1; n <= 4; n++)
            {
                if (kit.Field("S" + n + "_SELECT") != 1)
                {
                    continue;
                }
                if (acMode == 0)
                {
                    Admittance(n, out double g, out double b);
                    // EIS DC current (12 bits), real and imaginary codes: code = Y * 2^15 * kCic * A / FSR.
                    double scale = Math.Pow(2, 15) * EisCalculator.KCic(kit.Field("EIS_CLK_DIV")) * Values.EisSineAmplitudeMilliVolts * 1000 / range;
                    words.Add(((0xF4 + n) << 12) | Clamp(SensorCurrent(n, now) / 1000 / range * 4096, 0, 4095));
                    words.Add(((3 + n) << 16) | (Clamp(g * scale, short.MinValue, short.MaxValue) & 0xFFFF));
                    words.Add(((7 + n) << 16) | (Clamp(b * scale, short.MinValue, short.MaxValue) & 0xFFFF));
                }
                else
                {
                    // CV/SWV: the working electrode steps through the sweep; the current lands in the
                    // real tag, code = I * 2^15 / FSR (uA).
                    foreach (int code in SweepCodes())
                    {
                        double volts = code * ReferenceVolts() / 4096 - DacVolts(kit.Field("S" + n + "_CE_DAC_MX"));
                        words.Add(((3 + n) << 16) | (Clamp(DcConductance(n) * volts * 1e6 / range * 32768, short.MinValue, short.MaxValue) & 0xFFFF));
                    }
                }
            }
            var lines = new List<string>();
            for (int i = 0; i < words.Count; i++)
            {
                lines.Add(FifoLine(now, i == words.Count - 1 ? words[i] | LastWord : words[i]));
            }
            return lines;
        }

        /// <summary>
        /// The measured admittance of channel n at the EIS frequency, in siemens: the calibration
        /// resistor when EIS_CAL_RES selects one, else the channel's cell; with the receive path's gain
        /// error and filter delay, turned by EIS_PHASE_ADVANCE.
        /// </summary>
        private void Admittance(int n, out double g, out double b)
        {
            double f = EisFrequency();
            double re, im;
            int calibration = kit.Field("EIS_CAL_RES");
            if (calibration != 0)
            {
                re = 1 / (Values.EisCalibrationResistor * (1 + 0.0025 * kit.SignedField("EIS_CAL_RES_VARIATION")));
                im = 0;
            }
            else if (ChargeTransferResistance[n - 1] == 0)
            {
                re = im = 0;
            }
            else
            {
                // Z = Rs + Rct / (1 + j w Rct C), Y = 1 / Z.
                double w = 2 * Math.PI * f, rct = ChargeTransferResistance[n - 1], wrc = w * rct * DoubleLayer[n - 1];
                double zr = SolutionResistance[n - 1] + rct / (1 + wrc * wrc);
                double zi = -rct * wrc / (1 + wrc * wrc);
                double mag2 = zr * zr + zi * zi;
                re = zr / mag2;
                im = -zi / mag2;
            }
            double gain = 1.03 - 0.01 * Math.Log10(f);
            double turn = (kit.SignedField("EIS_PHASE_ADVANCE") * 360.0 / 256 - FilterDelayDegrees()) * Math.PI / 180;
            g = gain * (re * Math.Cos(turn) - im * Math.Sin(turn));
            b = gain * (re * Math.Sin(turn) + im * Math.Cos(turn));
        }

        /// <summary>
        /// The receive filter's delay at the EIS frequency (a 20 kHz single pole).
        /// </summary>
        private double FilterDelayDegrees()
        {
            return Math.Atan(EisFrequency() / 20000) * 180 / Math.PI;
        }

        private double EisFrequency()
        {
            return EisCalculator.CodesToFrequency(kit.Field("EIS_CLK_DIV"), kit.Field("EIS_FINE_FREQ"));
        }

        /// <summary>
        /// DAC codes of a CV/SWV sweep: from the EIS DAC's code to EIS_DAC_STOP in EIS_DAC_INC + 1 steps.
        /// </summary>
        private List<int> SweepCodes()
        {
            var codes = new List<int>();
            string dac = "DAC" + (char)('A' + kit.Field("EIS_DAC_SEL"));
            int start = (kit.Field(dac + "_CODE_MSB") << 4) | kit.Field(dac + "_CODE_LSB");
            int stop = (kit.Field("EIS_DAC_STOP_MSB") << 4) | kit.Field("EIS_DAC_STOP_LSB");
            int step = (kit.Field("EIS_DAC_INC") + 1) * Math.Sign(stop - start);
            for (int code = start; codes.Count < 4096; code += step)
            {
                codes.Add(code);
                if (step == 0 || (step > 0 ? code + step > stop : code + step < stop))
                {
                    break;
                }
            }
            return codes;
        }

        private double ReferenceVolts()
        {
            // An external reference on the board gives 2.5 V.
            return kit.Field("REF_MODE") == 1 ? 2.5 : Values.ReferenceVoltage;
        }

        private double DacVolts(int dacIndex)
        {
            string dac = "DAC" + (char)('A' + dacIndex);
            if (kit.Field(dac + "_EN") == 0)
            {
                return 0;
            }
            return ((kit.Field(dac + "_CODE_MSB") << 4) | kit.Field(dac + "_CODE_LSB")) * ReferenceVolts() / 4096;
        }

        private double DcConductance(int n)
        {
            double r = SolutionResistance[n - 1] + ChargeTransferResistance[n - 1];
            return r == 0 ? 0 : 1 / r;
        }

        /// <summary>
        /// Channel n's current in nA: the resting current, slowly wandering, plus the bias between the
        /// working and counter electrodes' DACs across the cell; nothing without the amplifiers.
        /// </summary>
        private double SensorCurrent(int n, double ms)
        {
            if (kit.Field("S" + n + "_WE_AMP_EN") == 0 || ChargeTransferResistance[n - 1] == 0)
            {
                return 0;
            }
            double bias = DacVolts(kit.Field("S" + n + "_WE_DAC_MX")) - DacVolts(kit.Field("S" + n + "_CE_DAC_MX"));
            return RestingCurrent[n - 1] * (1 + 0.02 * Math.Sin(ms / 1000)) + bias * DcConductance(n) * 1e9;
        }

        /// <summary>
        /// A DC current word: code = I * 2^16 / FSR, saturated at the ends of the range.
        /// </summary>
        private int SensorWord(int n)
        {
            MAX30134Value v = Values;
            double[] ranges = { v.Sensor1AdcFullScaleRangeNanoAmps, v.Sensor2AdcFullScaleRangeNanoAmps, v.Sensor3AdcFullScaleRangeNanoAmps, v.Sensor4AdcFullScaleRangeNanoAmps };
            double code = SensorCurrent(n, nextSensor) / ranges[n - 1] * 65536;
            int word = ((n - 1) << 16) | Clamp(code, 0, 65535);
            return code < 0 || code > 65535 ? word | Saturated : word;
        }

        /// <summary>
        /// The die temperature, 25 C and wandering, 195 codes a degree.
        /// </summary>
        private static int TemperatureCode(double ms)
        {
            return (int)Math.Round((25 + 0.5 * Math.Sin(ms / 5000)) * 195);
        }

        /// <summary>
        /// Words of the system inputs selected in SYS_SEL1..3: code = V * gain / Vref * 4096.
        /// </summary>
        private IEnumerable<int> SystemWords(double ms)
        {
            var words = new List<int>();
            double vref = ReferenceVolts();
            double sensorGain = Values.SensorInputVoltageGain;
            string[] pins = { "WO", "WE", "RE", "CE" };
            for (int n = 1; n <= 4; n++)
            {
                double we = DacVolts(kit.Field("S" + n + "_WE_DAC_MX"));
                double ce = DacVolts(kit.Field("S" + n + "_CE_DAC_MX"));
                double[] volts = { we + SensorCurrent(n, ms) * 1e-9 * 1e5, we, ce, ce - 0.1 };
                for (int p = 0; p < 4; p++)
                {
                    if (kit.Field("S" + n + "_" + pins[p] + "_SYS_SEL") == 1)
                    {
                        words.Add(SystemWord(0xD0 + 4 * (n - 1) + p, volts[p] * sensorGain / vref));
                    }
                }
            }
            double powerGain = Values.SystemPowerGain;
            if (kit.Field("VDD_SYS_SEL") == 1)
            {
                words.Add(SystemWord(0xE0, 1.8 * powerGain / vref));
            }
            if (kit.Field("GND_SYS_SEL") == 1)
            {
                words.Add(SystemWord(0xE1, 0));
            }
            for (int a = 1; a <= 4; a++)
            {
                if (kit.Field("AIN" + a + "_SYS_SEL") == 1)
                {
                    words.Add(SystemWord(0xF0 + a - 1, 0.2 * a * Values.SystemAinGain / vref));
                }
            }
            return words;
        }

        private static int SystemWord(int tag, double fraction)
        {
            return (tag << 12) | Clamp(fraction * 4096, 0, 4095);
        }

        /// <summary>
        /// The alarms a sensor conversion updates. Compare mode 0 (Absolute) checks the code, 1
        /// (Differential) the change since the channel's last conversion: a rise beyond the high
        /// threshold, a fall beyond the low one.
        /// </summary>
        private void SensorAlarms(int n, int code)
        {
            string s = "S" + n;
            int last;
            int change = lastCode.TryGetValue(n, out last) ? code - last : 0;
            lastCode[n] = code;
            Alarm(s + "_HI", (kit.Field(s + "_HI_MODE") == 1 ? change : code) > Threshold(s + "_HI_THRESH"));
            Alarm(s + "_LO", kit.Field(s + "_LO_MODE") == 1 ? -change > Threshold(s + "_LO_THRESH") : code < Threshold(s + "_LO_THRESH"));
        }

        /// <summary>
        /// Sets an alarm's status bit after a conversion: it trips once _TRIP_CNT + 1 conversions
        /// were beyond its threshold, in a row with trip type 0 (Consecutive), in all since the
        /// start with 1 (Non-Consecutive), and clears at a conversion within the threshold.
        /// </summary>
        private void Alarm(string alarm, bool beyond)
        {
            int count;
            trips.TryGetValue(alarm, out count);
            count = beyond ? count + 1 : kit.Field(alarm + "_TRIP") == 1 ? count : 0;
            trips[alarm] = count;
            kit.SetField(alarm + "_ALARM", beyond && count > kit.Field(alarm + "_TRIP_CNT") ? 1 : 0);
        }

        private static IEnumerable<string> Alarms()
        {
            foreach (string source in new[] { "S1", "S2", "S3", "S4", "TEMP", "SYS" })
            {
                yield return source + "_HI";
                yield return source + "_LO";
            }
        }

        /// <summary>
        /// A status line of the status registers, after setting their detect bits.
        /// </summary>
        private string StatusLine(double ms)
        {
            for (int n = 1; n <= 4; n++)
            {
                kit.SetField("S" + n + "_DETECT", kit.Field("S" + n + "_DETECTOR_EN") == 1 && ChargeTransferResistance[n - 1] != 0 ? 1 : 0);
            }
            var status = new List<string>();
            for (int address = 0; address < 5; address++)
            {
                status.Add(kit.Registers[address].ToString("X2"));
            }
            return StatusDataCommand + "," + (int)ms + "," + string.Join(",", status);
        }

        private int Threshold(string name)
        {
            return (kit.Field(name + "_MSB") << 8) | kit.Field(name + "_LSB");
        }

        /// <summary>
        /// The program's value tables over the registers as they are now.
        /// </summary>
        private MAX30134Value Values
        {
            get
            {
                for (int address = 0; address < kit.Registers.Length; address++)
                {
                    registerView.RegisterWrite(address, kit.Registers[address]);
                }
                return values;
            }
        }

        private static string FifoLine(double ms, int word)
        {
            return FifoDataCommand + "," + (int)ms + "," + ((word >> 16) & 0xFF).ToString("X2") + "," + ((word >> 8) & 0xFF).ToString("X2") + "," + (word & 0xFF).ToString("X2");
        }

        private static int Clamp(double value, int min, int max)
        {
            return (int)Math.Round(Math.Max(min, Math.Min(max, value)));
        }
    }
}
