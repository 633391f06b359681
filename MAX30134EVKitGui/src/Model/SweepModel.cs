/*
 * Holds a sweep as an ordered list of register bit fields and a list of integer arrays, one per
 * added entry; the constructor calls Clear so both lists exist before any add.
 */
using System.Collections.Generic;
using Welrevex.SensorCommon.Registers;

namespace MAX30134EVKitGui.Model
{
    public class SweepModel
    {
        List<BitField> fields;
        List<int[]> values;
        List<bool[]> empty;

        public SweepModel()
        {
            Clear();
        }

        public int Count
        {
            get { return values.Count; }
        }

        public int FieldCount
        {
            get { return fields.Count; }
        }

        public IReadOnlyCollection<BitField> Fields
        {
            get { return fields; }
        }

        public IReadOnlyCollection<int[]> Values
        {
            get { return values; }
        }

        public void AddBitField(BitField field)
        {
            this.fields.Add(field);
        }

        public void AddValue(int[] val)
        {
            this.values.Add(val);
        }

        public void Clear()
        {
            // Clear assigns new lists, so collections read earlier through Fields or Values keep
            // their old contents.
            this.fields = new List<BitField>();
            this.values = new List<int[]>();
        }
    }
}
