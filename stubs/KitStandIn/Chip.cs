// Stands in for the sensor chip on the kit's board and the sensors wired to it: what a measurement
// streams, computed from the registers the program wrote (fields found by name in the register map).
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace KitStandIn
{
    /// <summary>
    /// The chip's measurements. Sensors 1 and 2 are wired to a simulated cell (a solution resistance
    /// in series with a charge-transfer resistance parallel to a double-layer capacitance, plus a
    /// resting current); channels 3 and 4 are open. Modes are those of the measurement start command:
    /// 0 Manual (one AC run: EIS, CV or SWV, then the end-of-measurement line), 1 Auto (DC currents,
    /// temperature and system inputs at their periods until stopped), 2 Sensor Detect.
    /// </summary>
    public sealed class Chip
    {
        private const int FifoDataCommand = 12, StatusDataCommand = 11, MeasurementCommand = 4;
        private const int LastWord = 1 << 20, Saturated = 1 << 21;

        // Chip tables: reference voltages (V), sensor full-scale ranges (nA), EIS full-scale ranges (uA),
        // conversion periods (ms) for the 35K and 40K clocks, system ADC gains (V/V).
        private static readonly double[] Reference = { 1.536, 2.048, 3.072, 4.096 };
        private static readonly double[] SensorRange = { 50, 100, 250, 500, 1000, 2000 };
        private static readonly double[] EisRange = { 2, 4, 10, 20 };
        private static readonly double[] Period35k = { 0.12, 0.237, 0.471, 0.94, 1.878, 3.753, 7.503, 15.003, 30.003, 60.003, 120.004, 240.006 };
        private static readonly double[] Period40k = { 0.102, 0.202, 0.402, 0.802, 1.602, 3.202, 6.402, 12.802, 25.602, 51.202, 102.402, 204.802 };
        private static readonly double[] SystemGain = { 2, 1, 0.5, 0.25 };
        private static readonly double[] CalibrationResistor = { 0, 26390, 13190, 6597 };

        // The simulated cells on channels 1..4 (ohm, ohm, farad, nA); an open channel has none.
        private static readonly double[] SolutionResistance = { 2000, 3300, 0, 0 };
        private static readonly double[] ChargeTransferResistance = { 20000, 47000, 0, 0 };
        private static readonly double[] DoubleLayer = { 1e-6, 4.7e-7, 0, 0 };
        private static readonly double[] RestingCurrent = { 20, 35, 0, 0 };

        private readonly Kit kit;
        private readonly Stopwatch clock = new Stopwatch();
        private int mode;
        private double nextSensor, nextTemperature, nextSystem, nextStatus, manualDone;

        public Chip(Kit kit)
        {
            this.kit = kit;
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
            if (!anySensor && measurementMode != 2)
            {
                return false;
            }
            mode = measurementMode;
            nextSensor = nextTemperature = nextSystem = nextStatus = 0;
            // A manual run lasts its settling and sine-wave cycles (a CV/SWV sweep 10 ms a step), at most 2 s.
            manualDone = Math.Min(2000, kit.Field("AC_MODE") == 0
                ? 1000 * (kit.Field("EIS_SETTLE") + (1 << kit.Field("EIS_NUM_SINEWAVES"))) / EisFrequency()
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
            if (mode == 0)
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
            if (mode == 1)
            {
                // The link carries at most about 100 conversions of each kind a second, and at most 20
                // per call: the rest are lost, as from a full FIFO.
                double sensorPeriod = Period(kit.Field("SENS_PERIOD"));
                for (int i = 0; i < 20 && nextSensor <= now; i++, nextSensor += sensorPeriod)
                {
                    for (int n = 1; n <= 4; n++)
                    {
                        if (kit.Field("S" + n + "_SELECT") == 1)
                        {
                            lines.Add(FifoLine(nextSensor, SensorWord(n)));
                        }
                    }
                }
                nextSensor = Math.Max(nextSensor, now);
                double temperaturePeriod = Period(kit.Field("TEMP_PERIOD"));
                for (int i = 0; i < 20 && nextTemperature <= now; i++, nextTemperature += temperaturePeriod)
                {
                    if (kit.Field("TEMP_SELECT") == 1)
                    {
                        lines.Add(FifoLine(nextTemperature, (12 << 16) | (TemperatureCode(nextTemperature) & 0xFFFF)));
                    }
                }
                nextTemperature = Math.Max(nextTemperature, now);
                double systemPeriod = Period(kit.Field("SYS_PERIOD"));
                for (int i = 0; i < 20 && nextSystem <= now; i++, nextSystem += systemPeriod)
                {
                    if (kit.Field("SYS_SELECT") == 1)
                    {
                        foreach (int word in SystemWords(nextSystem))
                        {
                            lines.Add(FifoLine(nextSystem, word));
                        }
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
            double range = EisRange[kit.Field("EIS_ADC_FS_RANGE")];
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
                    double scale = Math.Pow(2, 15) * KCic(kit.Field("EIS_CLK_DIV")) * EisAmplitudeMilliVolts() * 1000 / range;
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
                re = 1 / (CalibrationResistor[calibration] * (1 + 0.0025 * kit.SignedField("EIS_CAL_RES_VARIATION")));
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
            int clkDiv = kit.Field("EIS_CLK_DIV");
            double fine = Math.Pow(2, kit.SignedField("EIS_FINE_FREQ") / 16.0);
            return clkDiv < 11 ? 160000 * Math.Pow(2, -clkDiv) * fine : 80 * Math.Pow(2, -(clkDiv - 11)) * fine;
        }

        /// <summary>
        /// The CIC filter's gain at a clock divider.
        /// </summary>
        private static double KCic(int clkDiv)
        {
            double[] gains = { 0.7298, 0.7298, 0.7298, 0.7298, 0.8332, 0.8831, 0.896, 0.8992, 0.9, 0.9002, 0.9003 };
            return clkDiv < gains.Length ? gains[clkDiv] : 1;
        }

        private double EisAmplitudeMilliVolts()
        {
            return (kit.Field("EIS_AMPLITUDE") + 1) * 2.5;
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
            return kit.Field("REF_MODE") == 1 ? 2.5 : Reference[kit.Field("REF_VAL")];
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
            double code = SensorCurrent(n, nextSensor) / SensorRange[kit.Field("S" + n + "_FSR")] * 65536;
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
            double sensorGain = SystemGain[kit.Field("SYS_SENSV_GAIN")];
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
            double powerGain = SystemGain[kit.Field("SYS_PWR_GAIN")];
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
                    words.Add(SystemWord(0xF0 + a - 1, 0.2 * a * SystemGain[kit.Field("SYS_AIN_GAIN")] / vref));
                }
            }
            return words;
        }

        private static int SystemWord(int tag, double fraction)
        {
            return (tag << 12) | Clamp(fraction * 4096, 0, 4095);
        }

        /// <summary>
        /// A status line of the status registers, after setting their alarm and detect bits.
        /// </summary>
        private string StatusLine(double ms)
        {
            for (int n = 1; n <= 4; n++)
            {
                string s = "S" + n;
                int code = SensorWord(n) & 0xFFFF;
                bool measured = kit.Field(s + "_SELECT") == 1;
                kit.SetField(s + "_HI_ALARM", measured && kit.Field(s + "_HI_TRIP") == 1 && code > Threshold(s + "_HI_THRESH") ? 1 : 0);
                kit.SetField(s + "_LO_ALARM", measured && kit.Field(s + "_LO_TRIP") == 1 && code < Threshold(s + "_LO_THRESH") ? 1 : 0);
                kit.SetField(s + "_DETECT", kit.Field(s + "_DETECTOR_EN") == 1 && ChargeTransferResistance[n - 1] != 0 ? 1 : 0);
            }
            bool temperature = kit.Field("TEMP_SELECT") == 1;
            int temperatureCode = TemperatureCode(ms);
            kit.SetField("TEMP_HI_ALARM", temperature && kit.Field("TEMP_HI_TRIP") == 1 && temperatureCode > (short)Threshold("TEMP_HI_THRESH") ? 1 : 0);
            kit.SetField("TEMP_LO_ALARM", temperature && kit.Field("TEMP_LO_TRIP") == 1 && temperatureCode < (short)Threshold("TEMP_LO_THRESH") ? 1 : 0);
            var system = kit.Field("SYS_SELECT") == 1 ? SystemWords(ms) : new int[0];
            bool high = false, low = false;
            foreach (int word in system)
            {
                high |= kit.Field("SYS_HI_TRIP") == 1 && (word & 0xFFF) > Threshold("SYS_HI_THRESH");
                low |= kit.Field("SYS_LO_TRIP") == 1 && (word & 0xFFF) < Threshold("SYS_LO_THRESH");
            }
            kit.SetField("SYS_HI_ALARM", high ? 1 : 0);
            kit.SetField("SYS_LO_ALARM", low ? 1 : 0);
            var values = new List<string>();
            for (int address = 0; address < 5; address++)
            {
                values.Add(kit.Registers[address].ToString("X2"));
            }
            return StatusDataCommand + "," + (int)ms + "," + string.Join(",", values);
        }

        private int Threshold(string name)
        {
            return (kit.Field(name + "_MSB") << 8) | kit.Field(name + "_LSB");
        }

        private double Period(int code)
        {
            double[] periods = kit.Field("CLK_SEL") != 0 ? Period40k : Period35k;
            return Math.Max(10, periods[Math.Min(code, periods.Length - 1)]);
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
