using Welrevex.SensorCommon.Registers;

namespace MAX30134EVKitGui.Model
{
    /// <summary>
    /// Converts cached register bit fields into physical values by using each field's raw value as
    /// an index into a lookup table. A field value past the end of its table throws
    /// IndexOutOfRangeException.
    /// </summary>
    public class MAX30134Value : IMAX30134Value
    {
        private readonly MAX30134Repo repo;
        /// <summary>
        /// Index 0 maps to 0 Ohm. The other entries roughly halve at each step.
        /// </summary>
        private readonly double[] eisCalibrationResistor = { 0, 26390, 13190, 6597 };  // Ohm
        /// <summary>
        /// Each entry is half the one before it, starting at 160 kHz. For example, index 4 gives
        /// 10000 Hz. Entries from index 13 on are rounded values.
        /// </summary>
        private readonly double[] eisFrequency = {
            160000, 80000, 40000, 20000, 10000, 5000, 2500, 1250, 625, 312.5, 156.25, 78.125, 39.0625,
            19.5312, 9.7656, 4.8828, 2.4414, 1.2207, 0.6104, 0.3052, 0.1526, 0.0763, 0.03815, 0.01907
        };
        private readonly double[] eisFullScaleRange = { 2, 4, 10, 20 }; // uA
        private readonly double[] refVoltageOutput = { 1.536, 2.048, 3.072, 4.096 }; // V
        private readonly double[] sensorFullScaleRange = { 50, 100, 250, 500, 1000, 2000 }; // nA

        /// <summary>
        /// Conversion time for 35K clock
        /// </summary>
        private readonly double[] conversionPeriod35kClock = {
            0.12, 0.237, 0.471, 0.94, 1.878, 3.753, 7.503, 15.003, 30.003, 60.003,
            120.004, 240.006
        };  // s

        /// <summary>
        /// Conversion time for 40K clock
        /// </summary>
        private readonly double[] conversionPeriod40kClock = {
            0.102, 0.202, 0.402, 0.802, 1.602, 3.202, 6.402, 12.802, 25.602, 51.202,
            102.402, 204.802
        };  // s

        // V/V
        private readonly double[] systemAinGain = { 2, 1, 0.5, 0.25 };
        private readonly double[] systemPowerGain = { 2, 1, 0.5, 0.25 };
        private readonly double[] sensorInputVoltageGain = { 2, 1, 0.5, 0.25 };
        private readonly double[] eisSineWaveAmplitudeMilliVolts = { 2.5, 5, 7.5, 10, 12.5, 15, 17.5, 20, 22.5, 25, 27.5, 30, 32.5, 35, 37.5, 40 }; // mV
        /// <summary>
        /// Seven entries, so only EIS_OFFSET values 0 to 6 are valid.
        /// </summary>
        private readonly double[] eisOffsetFactor = { 0.5, 0.4375, 0.375, 0.3125, 0.25, 0.1875, 0.125 };

        public MAX30134Value(MAX30134Repo repo)
        {
            this.repo = repo;
        }

        /// <summary>
        /// Reads from the cache only and never touches the device. While REF_MODE is 1 the result
        /// is 0 regardless of REF_VAL.
        /// </summary>
        public double ReferenceVoltage
        {
            get
            {
                BitField bfRefVal = Map.GetBitField("REF_VAL");
                BitField bfRefMode = Map.GetBitField("REF_MODE");

                // The index is read before the mode check, so it is fetched even when the mode
                // makes it unused.
                int refValIndex = Protocol.RegisterReadCache(bfRefVal);

                if (Protocol.RegisterReadCache(bfRefMode) == 1)
                    return 0;
                else
                    return refVoltageOutput[refValIndex];
            }
        }

        /// <summary>
        /// EIS Calibration Resistor Value
        /// </summary>
        public double EisCalibrationResistor
        {
            get
            {
                return eisCalibrationResistor[Protocol.ReadBitFieldCache("EIS_CAL_RES")];
            }
        }

        /// <summary>
        /// EIS Frequency
        /// </summary>
        public double EisFrequencyHz         // in Hz
        {
            get
            {
                return eisFrequency[Protocol.ReadBitFieldCache("EIS_CLK_DIV")];
            }
        }

        /// <summary>
        /// EIS ADC Full Scale Range
        /// </summary>
        public double EisFullScaleRangeMicroAmps
        {
            get
            {
                return eisFullScaleRange[Protocol.ReadBitFieldCache("EIS_ADC_FS_RANGE")];
            }
        }

        /// <summary>
        /// EIS number of sine waves per DAC update
        /// </summary>
        public int EisNumberOfSineWaves
        {
            // Field value n gives 2^n sine waves. For example, n = 3 gives 8.
            get
            {
                int n = Protocol.ReadBitFieldCache("EIS_NUM_SINEWAVES");
                return (int)(System.Math.Pow(2, n));
            }
        }

        /// <summary>
        /// EIS Offset Factor
        /// </summary>
        public double EisOffsetFactor        // unitless
        {
            get
            {
                return eisOffsetFactor[Protocol.ReadBitFieldCache("EIS_OFFSET")];
            }
        }

        /// <summary>
        /// EIS Sine Amplitude
        /// </summary>
        public double EisSineAmplitudeMilliVolts   // in mV
        {
            get
            {
                return eisSineWaveAmplitudeMilliVolts[Protocol.ReadBitFieldCache("EIS_AMPLITUDE")];
            }
        }

        /// <summary>
        /// Sensor 1 ADC Full Scale Range
        /// </summary>
        public double Sensor1AdcFullScaleRangeNanoAmps
        {
            get
            {
                return sensorFullScaleRange[Protocol.ReadBitFieldCache("S1_FSR")];
            }
        }

        /// <summary>
        /// Sensor 2 ADC Full Scale Range
        /// </summary>
        public double Sensor2AdcFullScaleRangeNanoAmps
        {
            get
            {
                return sensorFullScaleRange[Protocol.ReadBitFieldCache("S2_FSR")];
            }
        }

        /// <summary>
        /// Sensor 3 ADC Full Scale Range
        /// </summary>
        public double Sensor3AdcFullScaleRangeNanoAmps
        {
            get
            {
                return sensorFullScaleRange[Protocol.ReadBitFieldCache("S3_FSR")];
            }
        }

        /// <summary>
        /// Sensor 4 ADC Full Scale Range
        /// </summary>
        public double Sensor4AdcFullScaleRangeNanoAmps
        {
            get
            {
                return sensorFullScaleRange[Protocol.ReadBitFieldCache("S4_FSR")];
            }
        }

        /// <summary>
        /// Sensor Input Voltage Gain
        /// </summary>
        public double SensorInputVoltageGain
        {
            get
            {
                return sensorInputVoltageGain[Protocol.ReadBitFieldCache("SYS_SENSV_GAIN")];
            }
        }

        /// <summary>
        /// Sensor 1 - 4 conversion period
        /// </summary>
        public double SensorPeriod
        {
            // The period table depends on CLK_SEL, so the result changes whenever the clock
            // selection changes, even if SENS_PERIOD stays the same.
            get
            {
                double[] conversionPeriod = GetPeriods();

                return conversionPeriod[Protocol.ReadBitFieldCache("SENS_PERIOD")];
            }
        }

        /// <summary>
        /// System Ain Gain
        /// </summary>
        public double SystemAinGain
        {
            get
            {
                return systemAinGain[Protocol.ReadBitFieldCache("SYS_AIN_GAIN")];
            }
        }

        /// <summary>
        /// System conversion period
        /// </summary>
        public double SystemPeriod
        {
            get
            {
                double[] conversionPeriod = GetPeriods();

                return conversionPeriod[Protocol.ReadBitFieldCache("SYS_PERIOD")];
            }
        }

        /// <summary>
        /// System Power Gain
        /// </summary>
        public double SystemPowerGain
        {
            get
            {
                return systemPowerGain[Protocol.ReadBitFieldCache("SYS_PWR_GAIN")];
            }
        }

        /// <summary>
        /// Temperature conversion period
        /// </summary>
        public double TemperaturePeriod
        {
            get
            {
                double[] conversionPeriod = GetPeriods();

                return conversionPeriod[Protocol.ReadBitFieldCache("TEMP_PERIOD")];
            }
        }

        private IMAX30134CachedProtocol Protocol
        {
            get
            {
                return repo.MAX30134CachedProtocol;
            }
        }

        private Map Map
        {
            get
            {
                return repo.MAX30134RegisterMap;
            }
        }

        /// <summary>
        /// Any nonzero CLK_SEL value selects the 40K table and only 0 selects the 35K table. Both
        /// tables have 12 entries, so period fields 0 to 11 are valid. For example, index 3 gives
        /// 0.94 s at 35K and 0.802 s at 40K.
        /// </summary>
        private double[] GetPeriods()
        {
            if (Protocol.ReadBitFieldCache("CLK_SEL") != 0)
                return conversionPeriod40kClock;
            else
                return conversionPeriod35kClock;
        }
    }
}
