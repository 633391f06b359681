/*
 * Models a named register at an address, with an access mode and a type, that owns its bit fields
 * by name and links each field back to itself. Every constructor chains into the five-argument
 * one. GetValue extracts one field's bits from a raw register value.
 */
using System.Collections.Generic;


namespace Welrevex.SensorCommon.Registers
{
    public class Register
    {
        public Section Parent;

        public Register(string name, int address) : this(name, address, false, false, null)
        {
        }

        public Register(string name, int address, bool readOnly) : this(name, address, readOnly, false, null)
        {
        }

        public Register(string name, int address, bool readOnly, params BitField[] bitField)
            : this(name, address, readOnly, false, bitField)
        {
        }

        public Register(string name, int address, bool readOnly, bool testMode) : this(name, address, readOnly, testMode, null)
        {
        }

        /// <summary>
        /// Field names must be unique within one register.
        /// </summary>
        public Dictionary<string, BitField> BitFields = new Dictionary<string, BitField>();

        public Register(string name, int address, bool readOnly, bool testMode, params BitField[] bitField)
        {
            Name = name;
            Address = address;
            // Constructors only set ReadOnly or ReadWrite.
            Access = readOnly ? Access.ReadOnly : Access.ReadWrite;
            Type = testMode ? RegisterType.TestMode : RegisterType.Normal;
            // The shorter constructors pass null, which Add ignores.
            Add(bitField);
        }

        public BitField this[string name]
        {
            get
            {
                return BitFields.TryGetValue(name, out var bitField) ? bitField : null;
            }
        }

        public string Name { get; private set; }

        public int Address { get; private set; }

        public Access Access { get; private set; }

        public RegisterType Type { get; private set; }

        public void Add(params BitField[] bitField)
        {
            if (bitField == null)
                return;

            foreach (BitField field in bitField)
            {
                BitFields.Add(field.Name, field);
                field.Parent = this;
            }
        }

        public static int GetValue(int value, BitField field)
        {
            // Shifts the field down to bit 0 and masks Width bits. For example, 0xB4 with Index 2
            // and Width 3 gives 0x2D & 7 = 5.
            return (value >> field.Index) & ((1 << field.Width) - 1);
        }

    }
}
