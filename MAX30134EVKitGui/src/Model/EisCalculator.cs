/*
 * Static helpers for the EIS measurement arithmetic. They convert between a frequency in hertz and
 * the clock divider and fine frequency codes, and turn raw codes into impedance, admittance and
 * phase. They also derive the magnitude correction factor from a calibration resistor. The methods
 * share no state.
 */
using System;

namespace MAX30134EVKitGui.Model
{
    public static class EisCalculator
    {
        /// <summary>
        /// Indices 3 and below share one factor, and any index above 10 returns 1.
        /// </summary>
        public static double KCic(int index)
        {
            if (index <= 3) return 0.7298;
            if (index == 4) return 0.8332;
            if (index == 5) return 0.8831;
            if (index == 6) return 0.896;
            if (index == 7) return 0.8992;
            if (index == 8) return 0.9;
            if (index == 9) return 0.9002;
            if (index == 10) return 0.9003;

            return 1;
        }

        public static double Impedance(double voltACPeakMilliVolt, double fullScaleCurrentMicroAmp, int code, double kCic)
        {
            // With a zero code or current, the double division yields infinity or NaN instead of
            // throwing.
            return Math.Pow(2, 14) * kCic * 2 * voltACPeakMilliVolt * 1000 / (code * fullScaleCurrentMicroAmp);
        }

        /// <summary>
        /// Exact reciprocal of Impedance, for the same inputs.
        /// </summary>
        public static double Admittance(double voltACPeakMilliVolt, double fullScaleCurrentMicroAmp, int code, double kCic)
        {
            return (code * fullScaleCurrentMicroAmp) / (Math.Pow(2, 14) * kCic * 2 * voltACPeakMilliVolt * 1000);
        }

        public static double CodesToFrequency(int clkDivCode, int fineFreqCode)
        {
            // The fine code is a 4-bit two's complement field. For example, 15 becomes -1 and 8
            // becomes -8.
            var fineFreq = fineFreqCode > 7 ? fineFreqCode - 16 : fineFreqCode;

            // Codes below 11 scale down from 160000 Hz and higher ones from 80 Hz. Each divider
            // step halves the frequency and each fine step multiplies it by 2^(1/16), so codes 2
            // and 15 give 40000 × 2^(-1/16), about 38304 Hz.
            if (clkDivCode < 11)
                return 160000 * Math.Pow(2, -1.0 * clkDivCode) * Math.Pow(2, ((double)fineFreq / 16));

            return 80.0 * Math.Pow(2, -1.0 * (clkDivCode - 11)) * Math.Pow(2, ((double)fineFreq / 16));
        }

        public static double CodeToPhaseDegrees(int code)
        {
            // code*360 is integer math before the float division, so 64 gives 90.
            return code*360/256f;
        }

        /// <summary>
        /// Inverts CodesToFrequency: pick the base as there, round the divider exponent to
        /// sixteenths, round that to a whole code, then express the leftover ratio in sixteenth
        /// steps as the fine code. For 40000 Hz the exponent is 2, giving (2, 0). The fine value is
        /// returned signed, not as the 4-bit code CodesToFrequency reads.
        /// </summary>
        public static Tuple<int, int> FrequencyToValues(double frequency)
        {
            double clkDpow2;
            if (frequency > 109.414)
            {
                clkDpow2 = -1 * (Math.Log(frequency/160000.0)/Math.Log(2));
            }
            else
            {
                clkDpow2 = -1 * (Math.Log(frequency/80.0)/Math.Log(2)) + 11;
            }

            clkDpow2 = Math.Round(clkDpow2 * 16, MidpointRounding.AwayFromZero) / 16;

            var clkDiv = RoundClkDivCode(clkDpow2);

            double finePow2;
            if (frequency > 109.414)
            {
                finePow2 = 16 * Math.Log(frequency / (160000.0 * Math.Pow(2, -1 * clkDiv)))/Math.Log(2);
            }
            else
            {
                finePow2 = 16*Math.Log(frequency/(80.0*Math.Pow(2, -1*(clkDiv - 11))))/Math.Log(2);
            }

            var fineFreq = (int)Math.Round(finePow2);
            return Tuple.Create(clkDiv, fineFreq);
        }

        public static double MagnitudeCorrectionFactor(double realConductanceG, double imgSusceptanceB, double actualCalibrationResistorValue)
        {
            double admittanceMagnitude = Math.Sqrt(realConductanceG * realConductanceG + imgSusceptanceB * imgSusceptanceB);
            // The measured resistance is 1/|Y| and the result is actual over measured, so G =
            // 0.001, B = 0 and a 1000 ohm resistor give 1.
            double calCalibrationResistorValue = 1 / admittanceMagnitude;
            return actualCalibrationResistorValue / calCalibrationResistorValue;
        }

        static int RoundClkDivCode(double desiredCode)
        {
            int theClkDiv;
            // Rounds up only when the fractional part is above 0.5; exactly 0.5 rounds down, so
            // 2.5 gives 2.
            if (desiredCode - (int)desiredCode > 0.5)
                theClkDiv = (int)Math.Ceiling(desiredCode);
            else
                theClkDiv = (int)Math.Floor(desiredCode);

            return theClkDiv;
        }
    }
}
