using System;

namespace MAX30134EVKitGui.View
{
    /// <summary>
    /// Carries a DAC code bit-field name with the voltage asked for it.
    /// </summary>
    public class DacVoltageEventArgs : EventArgs
    {
        public string BitField { get; set; }
        public double Value { get; set; }

        public DacVoltageEventArgs(string bitField, double value)
        {
            BitField = bitField;
            Value = value;
        }
    }
}
