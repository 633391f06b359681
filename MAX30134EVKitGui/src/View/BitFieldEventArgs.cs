/*
 * Event data carrying a bit field's name and its integer value, both settable after construction.
 */
using System;

namespace MAX30134EVKitGui.View
{
    public class BitFieldEventArgs : EventArgs
    {
        public string Name { get; set; }
        public int Value { get; set; }

        public BitFieldEventArgs(string name, int value)
        {
            Name = name;
            Value = value;
        }
    }
}
