/*
 * Keeps two tables of per-setting trim values keyed by the text "clockDivider,fineFrequency": a
 * default table and a user table, both loadable from a CSV file whose first line is skipped as a
 * header. Lookups prefer a non-blank user entry and fall back to the default table. The user table
 * can also be edited in memory and written back out by GenerateModelString in the same five-column
 * layout the loader reads. A user entry marked blank keeps its key but is hidden from lookups and
 * is exported with empty trim columns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MAX30134EVKitGui.Model
{
    [Obsolete]
    public class CalibrationModel
    {
        public CalibrationModel()
        {
            // Only the user table starts empty. The default table stays null until
            // SetDefaultValues succeeds, and until then GetCalibrationValue finds nothing there.
            userValues = new Dictionary<string, CalibrationValue>();
        }

        public string GenerateModelString()
        {
            StringBuilder returnValue = new StringBuilder();

            // The header row is needed because GenerateDictionary discards the first line unread;
            // the rows below it use the column order that the loader parses.
            returnValue.AppendLine("EIS_CLK_DIV[4:0], EIS_FINE_FREQ[3:0], FAST_TRIM_ADJ[7:0], SLOW_TRIM_ADJ[7:0], EIS_PHASE_ADVANCE[7:0]");

            foreach (CalibrationValue calVal in GetUserCalibrationValues())
            {
                returnValue.AppendLine(string.Format("{0}, {1}, {2}, {3}, {4}",
                    calVal.ClockDivder, calVal.FineFrequency,
                    calVal.FastTrim, calVal.SlowTrim, calVal.PhaseAdvance));
            }

            // append blank values last
            foreach (CalibrationValue calVal in GetUserBlankCalibrationValues())
            {
                // Blank entries keep only the key columns and end with three empty fields, e.g.
                // divider 3 and fine frequency -2 give "3, -2,,,". On reload the empty fields send
                // the row to the two-argument constructor. The space after each comma is accepted
                // because byte.Parse and sbyte.Parse allow leading white space by default.
                returnValue.AppendLine(string.Format("{0}, {1},,,",
                    calVal.ClockDivder, calVal.FineFrequency));
            }
            return returnValue.ToString();
        }

        /// <summary>
        /// Gets the value, first checks the user dictionary then the default dictionary.
        /// </summary>
        /// <param name="clockDivider">clock divider</param>
        /// <param name="fineFrequency">fine frequency</param>
        /// <returns></returns>
        public CalibrationValue GetCalibrationValue(byte clockDivider, sbyte fineFrequency)
        {
            CalibrationValue value;
            // The key joins the two numbers with a comma and no space, e.g. 4 and -1 give "4,-1".
            // Every method here builds the key the same way, so it must stay in this form.
            string key = clockDivider + "," + fineFrequency;
            if (userValues != null && userValues.TryGetValue(key, out value))
            {
                // A blank user entry does not hide the default: the lookup falls through to the
                // default table. Null comes back only when neither table has a usable entry.
                if (!value.Blank)
                {
                    return value;
                }
            }
            if (defaultValues != null && defaultValues.TryGetValue(key, out value))
            {   
                return value;
            }
            return null;
        }

        /// <summary>
        /// Builds a new list on each call, but the entries are the same objects held in the
        /// dictionary, so changing one changes the model.
        /// </summary>
        public IReadOnlyCollection<CalibrationValue> GetUserBlankCalibrationValues()
        {
            List<CalibrationValue> returnValues = new List<CalibrationValue>();
            foreach (CalibrationValue calVal in userValues.Values)
            {
                if (calVal.Blank)
                {
                    returnValues.Add(calVal);
                }
            }
            return returnValues;
        }

        /// <summary>
        /// Unlike GetCalibrationValue, this returns blank entries too and never consults the
        /// default table. Null means the user table has no entry for the pair.
        /// </summary>
        public CalibrationValue GetUserCalibrationValue(byte clockDivider, sbyte fineFrequency)
        {
            CalibrationValue returnValue = null;
            string key = clockDivider + "," + fineFrequency;
            
            if (userValues != null && userValues.TryGetValue(key, out returnValue))
            {  
                return returnValue;
            }
            return returnValue;
        }

        public IReadOnlyCollection<CalibrationValue> GetUserCalibrationValues()
        {
            List<CalibrationValue> returnValues = new List<CalibrationValue>();

            foreach (CalibrationValue calVal in userValues.Values)
            {
                if (!calVal.Blank)
                {
                    returnValues.Add(calVal);
                }
            }
            return returnValues;
        }

        public void RemoveUserCalibrationValue(byte clockDivder, sbyte fineFrequency)
        {
            // Dictionary.Remove returns false for a missing key instead of throwing, so removing
            // an absent pair does nothing.
            userValues.Remove(clockDivder + "," + fineFrequency);
        }

        public void RemoveUserCalibrationAllValues()
        {
            userValues.Clear();
        }

        public void SetUserCalibrationValueBlank(byte clockDivder, sbyte fineFrequency)
        {
            // An existing entry keeps its trim numbers when marked blank; they are only left out
            // of lookups and export until SetUserCalibrationValue clears the flag. A missing pair
            // gets a new entry from the two-argument constructor, as the loader does for rows with
            // empty trim fields.
            if (userValues.ContainsKey(clockDivder + "," + fineFrequency))
            {
                userValues[clockDivder + "," + fineFrequency].Blank = true;
            }
            else
            {
                userValues.Add(clockDivder + "," + fineFrequency, new CalibrationValue(clockDivder, fineFrequency));
            }
        }

        public void SetUserCalibrationValuesAllBlank()
        {
            // Only each entry's flag changes, not the dictionary itself, so these writes during
            // enumeration are allowed.
            foreach (var key in userValues)
            {
                key.Value.Blank = true;
            }
        }

        public void SetUserCalibrationValue(byte clockDivder, sbyte fineFrequency,
                    byte fastTrim, byte slowTrim, sbyte phaseAdvance)
        {
            // Creates the entry if it is absent. In every case it overwrites all three trims and
            // clears Blank, so one call turns a blank entry back into a usable one.
            if (!userValues.TryGetValue(clockDivder + "," + fineFrequency, out CalibrationValue calVal))
            {
                calVal = new CalibrationValue(clockDivder, fineFrequency);
                userValues.Add(clockDivder + "," + fineFrequency, calVal);
            }
            calVal.FastTrim = fastTrim;
            calVal.SlowTrim = slowTrim;
            calVal.PhaseAdvance = phaseAdvance;
            calVal.Blank = false;
        }

        /// <summary>
        /// Sets the default calibration value dictionary
        /// </summary>
        /// <param name="fileName">csv file name</param>
        public void SetDefaultValues(string fileName)
        {
            // If GenerateDictionary throws, this assignment never runs and the previous table is
            // kept.
            defaultValues = GenerateDictionary(fileName);
        }

        /// <summary>
        /// Sets the User calibration value dictionary from a csv file
        /// </summary>
        /// <param name="fileName">csv file name</param>
        public void SetUserValues(string fileName)
        {
            userValues = GenerateDictionary(fileName);
        }

        /// <summary>
        /// Generates the dictionary from the csv file
        /// </summary>
        /// <param name="fileName">csv file name</param>
        /// <returns>dictionary containing values from csv file</returns>
        private Dictionary<string, CalibrationValue> GenerateDictionary(string fileName)
        {
            Dictionary<string, CalibrationValue> returnDictionary = new Dictionary<string, CalibrationValue>();
            try
            {
                using (StreamReader fileParameters = new StreamReader(fileName))
                {
                    // discard first line since it should be a header: EIS_CLK_DIV[4:0], EIS_FINE_FREQ[3:0], FAST_TRIM_ADJ[7:0], SLOW_TRIM_ADJ[7:0], EIS_PHASE_ADVANCE[7:0]
                    fileParameters.ReadLine();

                    // An empty file makes the first ReadLine return null and leaves EndOfStream
                    // true, which gives an empty table rather than an error.
                    while (!fileParameters.EndOfStream)
                    {
                        CalibrationValue cal;
                        string line = fileParameters.ReadLine();

                        // A row with fewer than five fields, an empty line or an out-of-range
                        // number throws here or just below. That aborts the whole import, not only
                        // that row.
                        string[] values = line.Split(',');
                        byte clockDivder = byte.Parse(values[0]);
                        sbyte fineFrequency = sbyte.Parse(values[1]);

                        // If any one of the three trim columns is empty, the row becomes a blank
                        // entry and the other trim columns are not read.
                        if (values[2] != "" && values[3] != "" && values[4] != "")
                        {
                            byte fastTrim = byte.Parse(values[2]);
                            byte slowTrim = byte.Parse(values[3]);
                            sbyte phaseAdvance = sbyte.Parse(values[4]);

                            cal = new CalibrationValue(clockDivder, fineFrequency, fastTrim, slowTrim, phaseAdvance);
                        }
                        else
                        {
                            cal = new CalibrationValue(clockDivder, fineFrequency);
                        }
                        // Add throws on a repeated divider and fine-frequency pair, which also
                        // aborts the import through the catch below.
                        returnDictionary.Add(clockDivder + "," + fineFrequency, cal);
                    }
                }
            }
            catch (Exception ex)
            {
                returnDictionary = null;
                // Every failure, including a missing file, a parse error or a duplicate key, is
                // rethrown as one ArgumentException with the cause kept as the inner exception.
                throw new ArgumentException("Calibration parameter file import error." +
                    " Failed to import all calibration values.", ex);
            }
            return returnDictionary;
        }

        private Dictionary<string, CalibrationValue> defaultValues;
        private Dictionary<string, CalibrationValue> userValues;
    }
}
