/*
 * Describes one named bit range of a register: the owning register's address, its width in bits,
 * and Index, the lowest bit position that Register.GetValue shifts by. FieldIndex is left at 0
 * except through the second constructor.
 */
using System.Text;

namespace Welrevex.SensorCommon.Registers
{
    public class BitField
    {
        public string Name { get; set; }
        public int Address { get; set; }
        public int Width { get; set; }
        public int Index { get; set; }
        public int FieldIndex { get; set; }
        /// <summary>
        /// Set by Register.Add when the field is added to a register, or by the third constructor;
        /// otherwise it stays null.
        /// </summary>
        public Register Parent;
        public bool Signed { get; set; }

        public BitField(string name, int address, int width, int index)
        {
            Name = name;
            Address = address;
            Width = width;
            Index = index;
            FieldIndex = 0;
        }

        public BitField(string name, int address, int width, int index, int fieldIndex)
        {
            Name = name;
            Address = address;
            Width = width;
            Index = index;
            FieldIndex = fieldIndex;
        }

        public BitField(string name, int address, int width, int index, Register parent)
        {
            Name = name;
            Address = address;
            Width = width;
            Index = index;
            FieldIndex = 0;
            Parent = parent;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(GetType().Name);
            sb.Append(" - Name: ");
            sb.Append(Name);
            sb.Append(" Address: ");
            // Formats the address as at least two uppercase hex digits, e.g. 26 gives "1A".
            sb.Append(Address.ToString("X2"));
            sb.Append(" Width: ");
            sb.Append(Width);
            sb.Append(" Index: ");
            sb.Append(Index);
            return sb.ToString();
        }
    }
}
