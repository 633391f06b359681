/*
 * Declares the sensor ADC view contract: it exposes bit-field names, four DAC voltages, its
 * enabled state and the selected sensor. It raises bit-field writes, DAC voltage changes and
 * sensor selection changes, and it displays values.
 */
using System.Collections.Generic;

namespace MAX30134EVKitGui.View
{
    public interface ISensorAdcView
    {
        IReadOnlyCollection<string> BitFields { get; }
        double DacAVoltage { get; }
        double DacBVoltage { get; }
        double DacCVoltage { get; }
        double DacDVoltage { get; }
        bool Enabled { get; }
        int SelectedSensor { get; }

        /// <summary>
        /// Here the reference voltage is set-only, while ISystemView both reads and sets it.
        /// </summary>
        double ReferenceVoltage { set; }

        event System.EventHandler<BitFieldEventArgs> BitFieldWrite;
        event System.EventHandler<DacVoltageEventArgs> DacVoltageChanged;
        event System.EventHandler<System.EventArgs> SelectedSensorChanged;

        void DisplayDacValue(string bitField, double value);
        void DisplayBitField(string name, int value);
        void SetIntegrationOptions(SensorAdcView.IntegrationOption option);
    }
}
