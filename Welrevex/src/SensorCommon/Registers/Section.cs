/*
 * Groups registers under a name, keyed by register name, and links each register back to the
 * section. Map.Add later copies these registers' bit fields into the map's index.
 */
using System.Collections;
using System.Collections.Generic;


namespace Welrevex.SensorCommon.Registers
{
    public class Section : IEnumerable<Register>
    {
        public Map Parent;
        public string Name;

        public Dictionary<string, Register> Registers = new Dictionary<string, Register>();

        public Section(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Returns null for an unknown register name.
        /// </summary>
        public Register this[string name]
        {
            get
            {
                return Registers.TryGetValue(name, out Register reg) ? reg : null;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Registers.Values.GetEnumerator();
        }

        /// <summary>
        /// A duplicate register name throws, and registers added earlier in the same call stay in
        /// the section.
        /// </summary>
        public void Add(params Register[] register)
        {
            foreach (Register reg in register)
            {
                Registers.Add(reg.Name, reg);
                reg.Parent = this;
            }
        }


        #region IEnumerable<Register> Members

        public IEnumerator<Register> GetEnumerator()
        {
            return Registers.Values.GetEnumerator();
        }

        #endregion

    }
}
