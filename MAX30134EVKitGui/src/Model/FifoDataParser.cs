/*
 * Splits one raw FIFO word into a last-word flag, a data type code, a value and an invalid flag,
 * then looks up a display name for the type in a static table. The table is filled once by the
 * static constructor and is only read after that, by Parse. Parse reads bits 0 to 21 and ignores
 * any higher bits. It returns everything in a single FifoData.
 */
using System.Collections.Generic;

namespace MAX30134EVKitGui.Model
{
    /// <summary>
    /// Decodes raw FIFO words into flag bits, a data type, and a value.
    /// </summary>
    public static class FifoDataParser
    {
        /// <summary>
        /// Keyed by the full type code that Parse builds: 0x00 to 0x0C for short types, or two
        /// nibbles for extended types.
        /// </summary>
        private static readonly Dictionary<int, string> dataTypes;

        /// <summary>
        /// Runs once, before the first Parse call. Dictionary.Add throws on a duplicate key, so
        /// each code may be listed only once here.
        /// </summary>
        static FifoDataParser()
        {
            dataTypes = new Dictionary<int, string>();
            // Short codes 0x00 to 0x0C match the upper nibbles 0 to 12 that Parse keeps as the
            // whole type.
            dataTypes.Add(0b00000000, "Sensor 1 DC Current");
            dataTypes.Add(0b00000001, "Sensor 2 DC Current");
            dataTypes.Add(0b00000010, "Sensor 3 DC Current");
            dataTypes.Add(0b00000011, "Sensor 4 DC Current");
            dataTypes.Add(0b00000100, "Sensor 1 EIS Real or CV/SWV Current");
            dataTypes.Add(0b00000101, "Sensor 2 EIS Real or CV/SWV Current");
            dataTypes.Add(0b00000110, "Sensor 3 EIS Real or CV/SWV Current");
            dataTypes.Add(0b00000111, "Sensor 4 EIS Real or CV/SWV Current");
            dataTypes.Add(0b00001000, "Sensor 1 EIS Imaginary");
            dataTypes.Add(0b00001001, "Sensor 2 EIS Imaginary");
            dataTypes.Add(0b00001010, "Sensor 3 EIS Imaginary");
            dataTypes.Add(0b00001011, "Sensor 4 EIS Imaginary");
            dataTypes.Add(0b00001100, "Temperature");

            // Extended codes cover all 48 values from 0xD0 to 0xFF, so every extended type Parse
            // can build has an entry, even when it is only "Reserved".
            dataTypes.Add(0b11010000, "Sensor 1 Working Amplifier Output");
            dataTypes.Add(0b11010001, "Sensor 1 Working Electrode Pin");
            dataTypes.Add(0b11010010, "Sensor 1 Reference Electrode Pin");
            dataTypes.Add(0b11010011, "Sensor 1 Counter Electrode Pin");
            dataTypes.Add(0b11010100, "Sensor 2 Working Amplifier Output");
            dataTypes.Add(0b11010101, "Sensor 2 Working Electrode Pin");
            dataTypes.Add(0b11010110, "Sensor 2 Reference Electrode Pin");
            dataTypes.Add(0b11010111, "Sensor 2 Counter Electrode Pin");
            dataTypes.Add(0b11011000, "Sensor 3 Working Amplifier Output");
            dataTypes.Add(0b11011001, "Sensor 3 Working Electrode Pin");
            dataTypes.Add(0b11011010, "Sensor 3 Reference Electrode Pin");
            dataTypes.Add(0b11011011, "Sensor 3 Counter Electrode Pin");
            dataTypes.Add(0b11011100, "Sensor 4 Working Amplifier Output");
            dataTypes.Add(0b11011101, "Sensor 4 Working Electrode Pin");
            dataTypes.Add(0b11011110, "Sensor 4 Reference Electrode Pin");
            dataTypes.Add(0b11011111, "Sensor 4 Counter Electrode Pin");
            dataTypes.Add(0b11100000, "VDD Supply Voltage");
            dataTypes.Add(0b11100001, "Ground Reference");
            dataTypes.Add(0b11100010, "Reserved");
            dataTypes.Add(0b11100011, "Reserved");
            dataTypes.Add(0b11100100, "Reserved");
            dataTypes.Add(0b11100101, "Reserved");
            dataTypes.Add(0b11100110, "Reserved");
            dataTypes.Add(0b11100111, "Reserved");
            dataTypes.Add(0b11101000, "Reserved");
            dataTypes.Add(0b11101001, "Reserved");
            dataTypes.Add(0b11101010, "Reserved");
            dataTypes.Add(0b11101011, "Reserved");
            dataTypes.Add(0b11101100, "Reserved");
            dataTypes.Add(0b11101101, "Reserved");
            dataTypes.Add(0b11101110, "Reserved");
            dataTypes.Add(0b11101111, "Reserved");
            dataTypes.Add(0b11110000, "External Analog Input 0");
            dataTypes.Add(0b11110001, "External Analog Input 1");
            dataTypes.Add(0b11110010, "External Analog Input 2");
            dataTypes.Add(0b11110011, "External Analog Input 3");
            dataTypes.Add(0b11110100, "Reserved");
            dataTypes.Add(0b11110101, "Sensor 1 EIS DC Current");
            dataTypes.Add(0b11110110, "Sensor 2 EIS DC Current");
            dataTypes.Add(0b11110111, "Sensor 3 EIS DC Current");
            dataTypes.Add(0b11111000, "Sensor 4 EIS DC Current");
            dataTypes.Add(0b11111001, "Reserved");
            dataTypes.Add(0b11111010, "Reserved");
            dataTypes.Add(0b11111011, "Reserved");
            dataTypes.Add(0b11111100, "Reserved");
            dataTypes.Add(0b11111101, "Reserved");
            dataTypes.Add(0b11111110, "Invalid Data");
            dataTypes.Add(0b11111111, "Reserved");
        }

        /// <summary>
        /// Example: 0x1D1234 has bit 20 set, so it is a last word, and its upper nibble is 0xD,
        /// giving type 0xD1 and value 0x234. As another example, 0x251234 gives type 5, value
        /// 0x1234, invalid true and last false.
        /// </summary>
        public static FifoData Parse(int rawValue)
        {
            // Starts false so that non-current types always report valid data.
            var invalidBit = false;
            // Bit 20 is the last-word flag for every data type.
            var lastBit =  ((rawValue >> 20) & 0b1) == 1;

            int dataType;
            int value;

            // Bits 16 to 19 decide which layout the word uses.
            var upperDataType = (rawValue >> 16) & 0xF;
            
            // Upper nibbles 0 to 12 are short types with a 16-bit value. Larger nibbles extend the
            // type with bits 12 to 15 and leave only 12 value bits. For example, nibble 0xD with
            // 0x0 gives type 0xD0.
            if (upperDataType > 0b1100)
            {
                // The result is an 8-bit code from 0xD0 to 0xFF.
                dataType = (upperDataType << 4) | ((rawValue >> 12) & 0xF);
                // The value is kept unsigned, from 0 to 4095, with no sign extension.
                value = rawValue & 0x0FFF;
            }
            else
            {
                dataType = upperDataType;
                // The value is kept unsigned, from 0 to 65535, with no sign extension.
                value = rawValue & 0xFFFF;
            }

            // The invalid flag in bit 21 is read only for the current-measurement types 0x00 to
            // 0x0B and 0xF5 to 0xF8. For other types it stays false.
            if (dataType >= FifoData.Sensor1DCCurrent && dataType <= FifoData.Sensor4EisImaginary || dataType >= FifoData.Sensor1EisDCCurrent && dataType <= FifoData.Sensor4EisDCCurrent)
            {
                // The test above reads as two separate ranges, because && binds more tightly than
                // ||.
                invalidBit = ((rawValue >> 21) & 0b1) == 1;
            }
                        
            var dataStr = string.Empty;
            // Unknown types leave dataStr null, because TryGetValue overwrites the string.Empty
            // initialiser.
            dataTypes.TryGetValue(dataType, out dataStr);

            // The arguments follow the FifoData constructor's order: last flag, value, invalid
            // flag, type code, name.
            return new FifoData(lastBit, value, invalidBit, dataType, dataStr);
        }
    }
}
