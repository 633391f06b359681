/*
 * Plain data holders for calibration. CalibrationFrequency names a point by its clock divider and
 * fine frequency codes. CalibrationValue adds the fast and slow trims, phase advance and magnitude
 * correction factor, with Blank marking a point that has no calibration.
 */
namespace MAX30134EVKitGui.Model
{
    public class CalibrationFrequency
    {
        public CalibrationFrequency(byte eisClkDiv, sbyte eisFineFreq)
        {
            this.EisClkDiv = eisClkDiv;
            this.EisFineFreq = eisFineFreq;
        }

        public byte EisClkDiv { get; set; }
        public sbyte EisFineFreq { get; set; }
    }

    public class CalibrationValue
    {
        public byte ClockDivder { get; set; }
        public sbyte FineFrequency { get; set; }
        public byte FastTrim { get; set; }
        public byte SlowTrim { get; set; }
        public sbyte PhaseAdvance { get; set; }
        public double MagnitudeCorrectionFactor { get; set; }
        public bool Blank { get; set; }

        /// <summary>
        /// Leaves the trims, phase advance and factor at zero and sets Blank.
        /// </summary>
        public CalibrationValue(byte clkDiv, sbyte fineFreq)
        {
            this.ClockDivder = clkDiv;
            this.FineFrequency = fineFreq;
            this.Blank = true;
        }

        public CalibrationValue(byte clkDiv, sbyte fineFreq, byte fastTrim, byte slowTrim, sbyte phaseAdvance)
        {
            this.ClockDivder = clkDiv;
            this.FineFrequency = fineFreq;
            this.FastTrim = fastTrim;
            this.SlowTrim = slowTrim;
            this.PhaseAdvance = phaseAdvance;
            // When no factor is given it defaults to 1, which leaves a magnitude unchanged.
            MagnitudeCorrectionFactor = 1;
            this.Blank = false;
        }

        public CalibrationValue(byte clkDiv, sbyte fineFreq, byte fastTrim, byte slowTrim, sbyte phaseAdvance, double magnitudeCorrectionFactor)
        {
            this.ClockDivder = clkDiv;
            this.FineFrequency = fineFreq;
            this.FastTrim = fastTrim;
            this.SlowTrim = slowTrim;
            this.PhaseAdvance = phaseAdvance;
            MagnitudeCorrectionFactor = magnitudeCorrectionFactor;
            this.Blank = false;
        }
    }
}
