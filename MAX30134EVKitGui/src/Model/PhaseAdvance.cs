namespace MAX30134EVKitGui.Model
{
    /// <summary>
    /// Output phase advance from each active electrode compared to the PGA (2X amplifier) output for
    /// each EIS sweep frequency.
    /// </summary>
    public static class PhaseAdvance
    {

        /// <summary>
        /// One entry per EIS frequency index, 24 in total, matching the frequency table in
        /// MAX30134Value. From index 10 on the value stays at 225.
        /// </summary>
        private static ushort[] phaseAdvanceValues = {
            110, 103, 99, 98, 32, 0, 240, 232, 228, 227, 225, 225, 225, 225, 225, 225,
            225, 225, 225, 225, 225, 225, 225, 225
        };

        /// <summary>
        /// The index is the EIS_CLK_DIV value, not a frequency in Hz. Values outside 0 to 23 throw.
        /// </summary>
        public static ushort Frequency(int index)
        {
            return phaseAdvanceValues[index];
        }
    }
}
