/*
 * View contract that lists its bit fields, raises BitFieldWrite on edits, and displays bit-field
 * values and the part ID byte.
 */
using System;
using System.Collections.Generic;

namespace MAX30134EVKitGui.View
{
    public interface IConversionView
    {
        IReadOnlyCollection<string> BitFields { get; }
        bool Enabled { get; }

        event EventHandler<BitFieldEventArgs> BitFieldWrite;

        void DisplayBitField(string name, int value);

        void DisplayPartID(byte partID);
    }
}
