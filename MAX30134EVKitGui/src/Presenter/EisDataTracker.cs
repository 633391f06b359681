/*
 * Collects conductance and susceptance results for four numbered channels, each stored as a value
 * plus its count, and reports a channel as ready once both of its values are present. Callers
 * record results with Add, test a channel with Ready, and reset with Clear or ClearAll. Channel
 * numbers outside 1 to 4 are ignored by Add and Clear, and Ready reports them as not ready.
 */
using System;

namespace MAX30134EVKitGui.Presenter {
    public class EisDataTracker {
        public enum Type {
            Conductance,
            Susceptance,
        }
        /// <summary>
        /// True only when both values for the channel are non-null; the count properties play no
        /// part in readiness.
        /// </summary>
        public bool Channel1 {
            get { return Conductance1.HasValue && Susceptance1.HasValue; }
        }
        public bool Channel2 {
            get { return Conductance2.HasValue && Susceptance2.HasValue; }
        }
        public bool Channel3 {
            get { return Conductance3.HasValue && Susceptance3.HasValue; }
        }
        public bool Channel4 {
            get { return Conductance4.HasValue && Susceptance4.HasValue; }
        }
        public double? Conductance1 { get; set; }
        public double? Conductance2 { get; set; }
        public double? Conductance3 { get; set; }
        public double? Conductance4 { get; set; }
        public int? ConductanceCounts1 { get; set; }
        public int? ConductanceCounts2 { get; set; }
        public int? ConductanceCounts3 { get; set; }
        public int? ConductanceCounts4 { get; set; }
        public double? Susceptance1 { get; set; }
        public double? Susceptance2 { get; set; }
        public double? Susceptance3 { get; set; }
        public double? Susceptance4 { get; set; }
        public int? SusceptanceCounts1 { get; set; }
        public int? SusceptanceCounts2 { get; set; }
        public int? SusceptanceCounts3 { get; set; }
        public int? SusceptanceCounts4 { get; set; }

        /// <summary>
        /// Two independent if-chains, the first for Conductance and the second for Susceptance, so
        /// one value/count pair is written for channels 1 to 4 and nothing for any other number. A
        /// repeat call overwrites the earlier pair, e.g. Add(2, Type.Susceptance, 512, 0.8) sets
        /// Susceptance2 to 0.8 and SusceptanceCounts2 to 512.
        /// </summary>
        public void Add(int channel, Type t, int counts, double value) {
            if (channel == 1 && t == Type.Conductance) {
                Conductance1 = value;
                ConductanceCounts1 = counts;
            } else if (channel == 2 && t == Type.Conductance) {
                Conductance2 = value;
                ConductanceCounts2 = counts;
            } else if (channel == 3 && t == Type.Conductance) {
                Conductance3 = value;
                ConductanceCounts3 = counts;
            } else if (channel == 4 && t == Type.Conductance) {
                Conductance4 = value;
                ConductanceCounts4 = counts;
            }

            if (channel == 1 && t == Type.Susceptance) {
                Susceptance1 = value;
                SusceptanceCounts1 = counts;
            } else if (channel == 2 && t == Type.Susceptance) {
                Susceptance2 = value;
                SusceptanceCounts2 = counts;
            } else if (channel == 3 && t == Type.Susceptance) {
                Susceptance3 = value;
                SusceptanceCounts3 = counts;
            } else if (channel == 4 && t == Type.Susceptance) {
                Susceptance4 = value;
                SusceptanceCounts4 = counts;
            }
        }
        /// <summary>
        /// Nulls only the two values, which is enough for Ready to return false; the count
        /// properties keep their last values.
        /// </summary>
        public void Clear(int channel) {
            switch (channel) {
                case 1:
                    Conductance1 = null;
                    Susceptance1 = null;
                    break;
                case 2:
                    Conductance2 = null;
                    Susceptance2 = null;
                    break;
                case 3:
                    Conductance3 = null;
                    Susceptance3 = null;
                    break;
                case 4:
                    Conductance4 = null;
                    Susceptance4 = null;
                    break;
            }
        }
        /// <summary>
        /// Resets every channel in turn, so every ChannelN property reads false afterwards.
        /// </summary>
        public void ClearAll() {
            Clear(1);
            Clear(2);
            Clear(3);
            Clear(4);
        }
        /// <summary>
        /// Maps a channel number to its ChannelN property; any other number returns false instead
        /// of throwing.
        /// </summary>
        public bool Ready(int channel) {
            switch (channel) {
                case 1:
                    return Channel1;
                case 2:
                    return Channel2;
                case 3:
                    return Channel3;
                case 4:
                    return Channel4;
                default:
                    return false;
            }
        }
    }
}
