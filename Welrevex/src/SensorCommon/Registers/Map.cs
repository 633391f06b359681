/*
 * Holds named sections of registers, plus a flat index of every bit field by name that is filled
 * at the moment each section is added. ParseMap builds a map from a CSV file row by row. A row
 * whose first cell starts with a letter opens a new section. A row starting with "0x" becomes a
 * register with up to eight bit fields. Each section is added to the map only when the next
 * section starts or the file ends. Because Add copies bit fields into the index at that moment,
 * registers added to a section after it has joined the map are not indexed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Welrevex.SensorCommon.Registers
{
    public class Map : IEnumerable<Section>
    {
        public string Name;

        public Dictionary<string, Section> Sections = new Dictionary<string, Section>();
        /// <summary>
        /// Keyed by bit field name across all sections, so the same field name in two registers
        /// makes Add throw.
        /// </summary>
        public Dictionary<string, BitField> BitFields = new Dictionary<string, BitField>();

        public Map(string name)
        {
            Name = name;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Sections.Values.GetEnumerator();
        }

        /// <summary>
        /// Returns null for an unknown section name instead of throwing.
        /// </summary>
        public Section this[string name]
        {
            get
            {
                Section section;
                return Sections.TryGetValue(name, out section) ? section : null;
            }
        }

        /// <summary>
        /// A duplicate section name throws at Sections.Add, before that section's parent or fields
        /// are touched.
        /// </summary>
        public void Add(params Section[] sect)
        {
            foreach (Section section in sect)
            {
                Sections.Add(section.Name, section);
                section.Parent = this;

                foreach (Register reg in section.Registers.Values)
                {
                    foreach (BitField bf in reg.BitFields.Values)
                    {
                        BitFields.Add(bf.Name, bf);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when no field has this name.
        /// </summary>
        public BitField GetBitField(string name)
        {
            BitFields.TryGetValue(name, out var field);
            return field;
        }



        #region IEnumerable<Section> Members

        public IEnumerator<Section> GetEnumerator()
        {
            return Sections.Values.GetEnumerator();
        }

        #endregion


        /// <summary>
        /// Expects column 0 to hold a section name or a register address, column 1 the register
        /// name, and columns 2 to 9 the bit cells for bit 7 down to bit 0. Column 10 holds "R" for
        /// read-only, column 11 holds "X" to hide the row, and column 12 holds "T" for test mode.
        /// </summary>
        public static Map ParseMap(string name, string csvFileName)
        {
            Map ret = new Map(name);
            using (StreamReader str = new StreamReader(csvFileName))
            {
                Section currentSection = null;
                string line;
                while ((line = str.ReadLine()) != null)
                {
                    string[] parts = line.Split(','); //0 is address, 1 is name, 2-9 are bit fields, 10 is type

                    byte[] firstPartBytes = Encoding.ASCII.GetBytes(parts[0]);
                    // Rows whose first cell is shorter than two characters, such as blank rows,
                    // are skipped.
                    if (parts[0].Length >= 2)
                    {
                        // The hide check also covers section-name rows, so a hidden section starts
                        // nothing and the register rows after it join the current section.
                        if (parts.Length > 11 && parts[11].ToUpper().Equals("X")) //dont add register to map, this register is marked to be invisible
                        {
                            continue;
                        }
                        
                        // A new section name closes the previous section, which is added to the
                        // map only now.
                        if (char.IsLetter((char) (firstPartBytes[0])))
                        {
                            if (currentSection != null)
                            {
                                ret.Add(currentSection);
                            }
                            currentSection = new Section(parts[0]);
                        }
                        else if (firstPartBytes[0] == 0x30 && firstPartBytes[1] == 0x78) //check for '0x'
                        {
                            // Strips a single-digit range, e.g. "GAIN[7:0]" becomes "GAIN";
                            // multi-digit ranges are left in place.
                            string name_register = Regex.Replace(parts[1], @"\[\d:\d\]", string.Empty);    // removes [x:y] from regiter name 
                            // Convert.ToInt32 with base 16 accepts the leading "0x".
                            int address = Convert.ToInt32(parts[0], 16);
                            bool readOnly = false;
                            bool testMode = false;
                            if (parts[10].ToUpper().Equals("R"))
                            {
                                readOnly = true;
                            }

                            if (parts.Length > 12 && parts[12].ToUpper().Equals("T"))
                            {
                                testMode = true;
                            }

                            List<BitField> fieldList = new List<BitField>();
                            // index is the bit position of the current column: column 2 is bit 7
                            // and column 9 is bit 0.
                            int index = 7; //initial index is 7
                            for (int i = 2; i < 10; i++)
                            {
                                if (parts[i].Length > 2) //empty spaces in csv file cause parts[i] to have length <=2
                                {
                                    int bit1 = 0, bit2 = 0, width = 1, ind = index;
                                    string bit_name = parts[i];

                                    if (parts[i].Contains("[")) //bit field could be listed like 24 or 15:0.
                                    {
                                        byte[] fieldBytes = Encoding.ASCII.GetBytes(parts[i]);

                                        // Each bit number is read as one ASCII digit. For example,
                                        // "MODE[3:1]" in column 2 gives bit1 3, bit2 1, width 3
                                        // and ind 7-3+1 = 5, so placement comes from the column
                                        // and not from the bracket numbers.
                                        bit1 = fieldBytes[parts[i].IndexOf("[") + 1] - 0x30;   
                                        bit2 = fieldBytes[parts[i].IndexOf("]") - 1] - 0x30;

                                        width = bit1 - bit2 + 1;
                                        ind = index - width + 1;
                                        bit_name = parts[i].Substring(0, parts[i].IndexOf("["));
                                    }

                                    fieldList.Add(new BitField(bit_name, address, width, ind));
                                }

                                // Decremented for empty cells too, so each column keeps its bit
                                // position.
                                index--;
                            }

                            
                            BitField[] fields = fieldList.ToArray();
                            Register reg = new Register(name_register, address, readOnly, testMode, fields);
                            // Registers that appear before any section row are dropped.
                            currentSection?.Add(reg);
                        }
                    }
                }

                // The last section has no following header, so it is added once the file ends.
                if (currentSection != null)
                {
                    ret.Add(currentSection);
                }
            }

            return ret;
        }
    }
}
