/*
 * Declares the EIS view contract: it lists its bit-field names and enabled state, raises bit-field
 * writes, clock-frequency changes and calibration requests, and displays bit-field and DAC values.
 */
using System.Collections.Generic;
using Welrevex.SensorCommon.View;

namespace MAX30134EVKitGui.View
{
    public interface IEisView
    {
        IReadOnlyCollection<string> BitFields { get; }
        bool Enabled { get; }

        event System.EventHandler<BitFieldEventArgs> BitFieldWrite;
        event System.EventHandler<EventArgs<double>> ClockFrequencyChanged;
        event System.EventHandler<System.EventArgs> RunCalibration;

        void DisplayBitField(string name, int value);
        /// <summary>
        /// A DAC is addressed here by index together with its enabled state, unlike ISensorAdcView,
        /// which names it by bit field.
        /// </summary>
        void DisplayDacValue(double value, int dacIndex, bool dacEnabled);
    }
}
