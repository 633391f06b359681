/*
 * System view contract with bit-field names, enabled state and a read-write reference voltage; it
 * raises bit-field writes and displays field values.
 */
using System.Collections.Generic;

namespace MAX30134EVKitGui.View
{
    public interface ISystemView
    {
        IReadOnlyCollection<string> BitFields { get; }
        bool Enabled { get; } 
        double ReferenceVoltage { get; set; }

        event System.EventHandler<BitFieldEventArgs> BitFieldWrite;

        void DisplayBitField(string name, int value);
    }
}
