/*
 * View contract that lists its bit fields and raises BitFieldWrite on user edits. It reports clock
 * period, DAC step and stop voltage changes as doubles, and displays values per bit field or per
 * DAC index.
 */
using System;
using System.Collections.Generic;

namespace MAX30134EVKitGui.View
{
    public interface ICVSwvView
    {
        IReadOnlyCollection<string> BitFields { get; }
        bool Enabled { get; set; }

        event EventHandler<BitFieldEventArgs> BitFieldWrite;
        event EventHandler<Welrevex.SensorCommon.View.EventArgs<Double>> ClockPeriodChanged;
        event EventHandler<Welrevex.SensorCommon.View.EventArgs<Double>> DacStepMillivoltChanged;
        event EventHandler<Welrevex.SensorCommon.View.EventArgs<Double>> DacStopVoltageChanged;

        void DisplayBitField(string name, int value);
        void DisplayDacStopVoltage(double value);
        void DisplayDacValue(double value, int dacIndex, bool dacEnabled);
        void SetStepVoltageDropdownItems(List<double> list);
    }
}
