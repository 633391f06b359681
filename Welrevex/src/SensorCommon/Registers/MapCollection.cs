/*
 * Keeps register maps by name and can build one from CSV rows using a parser parallel to
 * Map.ParseMap that differs in detail. Only uppercase A–Z opens a section, and column 11 is always
 * read. The register name loses its last five characters. Bracketed bit numbers may have several
 * digits and set FieldIndex to the low bit. No test-mode column is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;


namespace Welrevex.SensorCommon.Registers
{

    public class MapCollection : IEnumerable<Map>
    {

        /// <summary>
        /// Keyed by map name; adding a name twice throws.
        /// </summary>
        private readonly Dictionary<string, Map> maps;

        public MapCollection()
        {
            maps = new Dictionary<string, Map>();
        }

        /// <summary>
        /// Returns null for an unknown map name.
        /// </summary>
        public Map this[string name] => maps.TryGetValue(name, out var map) ? map : null;

        public void AddMap(string name, Map m)
        {
            maps.Add(name, m);
        }

        /// <summary>
        /// Reads the reader to its end without disposing it, so the caller owns it. Every row needs
        /// at least twelve cells, because column 11 is read unconditionally.
        /// </summary>
        public void AddMap(string name, StreamReader regFile)
        {
            Map oMap = new Map(name);
            Section oSect = null;
            string line;

            while ((line = regFile.ReadLine()) != null)
            {
                string[] parts = line.Split(',');//	0 is address, 1 is name, 2-9 are bit fields, 10 is type

                byte[] firstPartBytes = Encoding.ASCII.GetBytes(parts[0]);
                // A row is skipped when its first cell is shorter than two characters or column 11
                // holds "X" or "x".
                if (parts[0].Length < 2 || parts[11].Equals("X") || parts[11].Equals("x"))
                    continue;

                // Only an uppercase ASCII letter starts a section name.
                if (firstPartBytes[0] >= 0x41 && firstPartBytes[0] <= 0x5A)
                {
                    if (oSect != null)
                    {
                        oMap.Add(oSect);
                        oSect = null;
                    }

                    oSect = new Section(parts[0]);
                }
                else if (firstPartBytes[0] == 0x30 && firstPartBytes[1] == 0x78)
                {          //check for '0x'
                    // Drops a five-character suffix, e.g. "GAIN[7:0]" becomes "GAIN"; a name
                    // shorter than five characters makes Substring throw.
                    string name_register = parts[1].Substring(0, parts[1].Length - 5);    // removes [x:y] from regiter name 
                    int address = Convert.ToInt32(parts[0], 16);

                    bool readOnly = false;

                    if (parts[10].Equals("R") || parts[10].Equals("r"))
                        readOnly = true;

                    ArrayList fieldList = new ArrayList();
                    // Column 2 is bit 7 and column 9 is bit 0.
                    int index = 7;//initial index is 7

                    for (int i = 2; i < 10; i++)
                    {
                        if (parts[i].Length > 2)  // empty spaces in csv file cause parts[i] to have length <=2
                        {
                            int bit1 = 0, bit2 = 0, width = 1, ind = index, fieldIndex = 0;
                            string bit_name = parts[i];

                            if (parts[i].Contains("["))   // bit field could be listed like 24 or 15:0.
                            {
                                string sBit1 = "";
                                string sBit2 = "";
                                bool firstBit = false;
                                bool colon = false;

                                int j = 0;
                                // Characters after '[' collect into sBit1 until ':', then into
                                // sBit2, stopping at ']'. For example, "CNT[11:4]" gives "11" and
                                // "4".
                                while (j < parts[i].Length)
                                {
                                    if (parts[i][j] == ']')
                                    {
                                        break;
                                    }
                                    if (parts[i][j] == '[')
                                    {
                                        firstBit = true;
                                    }
                                    else if (parts[i][j] == ':')
                                    {
                                        colon = true;

                                    }
                                    else if (colon)
                                    {
                                        sBit2 += parts[i][j];
                                    }
                                    else if (firstBit)
                                    {
                                        sBit1 += parts[i][j];
                                    }
                                    j++;
                                }
                                int.TryParse(sBit1, out bit1);//int.TryParse returns 0 if fail to parse
                                int.TryParse(sBit2, out bit2);//int.TryParse returns 0 if fail to parse

                                // A single bit such as "EN[3]" has no colon, so both ends are 3
                                // and the width is 1.
                                if (!colon)
                                {
                                    bit2 = bit1;
                                }

                                width = bit1 - bit2 + 1;
                                // Position comes from the column, while FieldIndex keeps the
                                // bracket's low bit. For example, "CNT[11:4]" in column 2 gives
                                // width 8, ind 7-8+1 = 0 and FieldIndex 4.
                                ind = index - width + 1;
                                bit_name = parts[i].Substring(0, parts[i].IndexOf("["));
                                fieldIndex = bit2;
                            }

                            fieldList.Add(new BitField(bit_name, address, width, ind, fieldIndex));
                        }

                        // Every column moves the position down, empty or not.
                        index--;

                    }

                    BitField[] fields = (BitField[])fieldList.ToArray(typeof(BitField));
                    Register reg = RegisterCreate(name_register, address, readOnly, fields);
                    // Registers that appear before any section row are dropped.
                    oSect?.Add(reg);
                }
            }

            if (oSect != null)
            {
                oMap.Add(oSect);
                oSect = null;
            }

            // oMap.Name equals the name argument, so a duplicate name throws here after the whole
            // file has been parsed.
            maps.Add(oMap.Name, oMap);
        }

        /// <summary>
        /// Opens the file, parses it through the reader overload and closes the reader afterwards.
        /// </summary>
        public void AddMap(string name, string csvFileName)
        {
            using (StreamReader sr = new StreamReader(csvFileName))
            {
                AddMap(name, sr);
            }
        }

        #region IEnumerable<Map> Members

        public IEnumerator<Map> GetEnumerator()
        {
            return maps.Values.GetEnumerator();
        }

        #endregion


        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return maps.Values.GetEnumerator();
        }

        #endregion

        #region Private methods
        
        private Register RegisterCreate(string register, int address, params BitField[] bitFields)
        {
            return RegisterCreate(register, address, false, bitFields);
        }

        /// <summary>
        /// Adds fields one at a time, so a duplicate field name throws partway through the loop.
        /// </summary>
        private Register RegisterCreate(string register, int address, bool readOnly, params BitField[] bitFields)
        {
            Register reg = new Register(register, address, readOnly);
            foreach (BitField field in bitFields)
            {
                reg.Add(field);
            }
            return reg;
        }

        #endregion

    }
}
