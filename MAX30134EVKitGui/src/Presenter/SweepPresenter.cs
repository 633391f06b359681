using System;
using System.Collections.Generic;
using System.Linq;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.View;
using Welrevex.SensorCommon.Registers;
using Welrevex.Utility;

namespace MAX30134EVKitGui.Presenter
{
    /// <summary>
    /// Program sweep presenter
    /// </summary>
    public class SweepPresenter
    {
        /// <summary>
        /// Constructor of sweep presenter
        /// </summary>
        /// <param name="repo">MAX30134 repo</param>
        /// <param name="sweepModel">Program sweep model</param>
        /// <param name="formView">Main form view</param>
        /// <param name="csvReader">File CSV reader</param>
        /// <param name="sweepView">Sweep view</param>
        public SweepPresenter(MAX30134Repo repo, SweepModel sweepModel, IFormView formView,
            IFileCsvReader csvReader, ISweepView sweepView)
        {
            this.repo = repo;
            this.sweepModel = sweepModel;
            this.formView = formView;
            this.csvReader = csvReader;
            this.sweepView = sweepView;
            sweepView.ImportClick += OnSweepViewImportClick;
        }

        private Welrevex.SensorCommon.Registers.Map Map => repo.MAX30134RegisterMap;

        /// <summary>
        /// CSV format: the first non-empty line lists the bitfield names in column order, and every
        /// later line holds one decimal value per field. Any hard error clears the model, closes
        /// the file and blanks the shown file name.
        /// </summary>
        private void OnSweepViewImportClick(object sender, EventArgs e)
        {
            bool headerRead = false;
            int lineNumber = 0;
            // The model is cleared up front, so a failed import never leaves values from a
            // previous file behind.
            sweepModel.Clear();
            try
            {
                // start loop to read the entire csv file to collect all the setting.
                if (csvReader.OpenCSVFile())
                {
                    // Peek returning 0 or less ends the loop.
                    while (csvReader.Peek() > 0)
                    {
                        string line = csvReader.ReadLine();
                        // Get rid of the comment at the end of the line.
                        line = RemoveComments(line);
                        // Get rid of white spaces and separate the line by commas.
                        line = line.TrimStart(' ').TrimEnd(' ');
                        string[] values = line.Split(',');
                        // Counts every physical line, blank and comment lines included, so the
                        // warnings point at real file lines.
                        lineNumber++;
                        // proceed if there are valid element in the line
                        if (values.Length != 0 && line != "")
                        {
                            //first valid line named the order of the settings.
                            if (!headerRead)
                            {
                                // create the list of bitfield in the order that user typed in the file.
                                for (int i = 0; i < values.Length; i++)
                                {
                                    string bitfieldName = values[i];
                                    // remove the bit range in brackets
                                    int colMarker = bitfieldName.IndexOf('[');
                                    // A name like "EIS_CLK_DIV[4:0]" becomes "EIS_CLK_DIV" before
                                    // the register map lookup.
                                    if (colMarker != -1)
                                    {
                                        bitfieldName = bitfieldName.Substring(0, colMarker);
                                    }
                                    bitfieldName = bitfieldName.TrimStart (' ').TrimEnd(' ');
                                    // make string to uppercase
                                    bitfieldName = bitfieldName.ToUpper();
                                    //Skip the last elements in a line if the end of the line has a comma.
                                    if (i != values.Length - 1 || bitfieldName != "")
                                    {
                                        BitField foundBitField = Map.GetBitField(bitfieldName);
                                        // Return with an error if no valid bitfield with the same name is found. 
                                        if (foundBitField == null)
                                        {
                                            formView.MessageBoxShow("Error unable to import sweep file. Bit Field name " + bitfieldName +
                                                " cannot be found in the register map.", "Sweep File Import");
                                            sweepModel.Clear();
                                            csvReader.Close();
                                            sweepView.DisplayImportFileName("");
                                            return;
                                        }
                                        // Add to the sweep model sequence of bitfield
                                        sweepModel.AddBitField(foundBitField);
                                    }
                                }
                                // Completed the first valid line.
                                headerRead = true;
                            }
                            // The next valid line are the values of the sweep file
                            else
                            {
                                // make sure the count value match the bitfield count
                                int[] newBitFieldValues = new int[sweepModel.FieldCount];
                                // One extra empty value after a trailing comma is accepted
                                // silently. Any other extra columns only warn, and those columns
                                // are ignored.
                                if (values.Length > sweepModel.FieldCount)
                                {
                                    // file can have extra comma at the end of the line. Offer warning if extra count of values is more than one.
                                    if (values[values.Length - 1] != "" || values.Length - 1 != sweepModel.FieldCount)
                                    {
                                        formView.MessageBoxShow("Warning, file line number " + lineNumber +
                                            " has " + values.Length + " elements, while " + sweepModel.FieldCount +
                                            " elements are expected.", "Sweep File Import");
                                    }
                                }
                                else if (values.Length < sweepModel.FieldCount)
                                {
                                    // A short line is skipped with a warning instead of failing
                                    // the whole import.
                                    formView.MessageBoxShow("Warning fine line number " + lineNumber +
                                            " is ignored due to missing values." +
                                            "Line contains " + values.Length +
                                            " elements, while " + sweepModel.FieldCount +
                                            " elements are expected.", "Sweep File Import");
                                    continue;
                                }
                                // loop for each bitfield value from the file
                                for (int i = 0; i < sweepModel.FieldCount; i++)
                                {
                                    string bitfieldValueString = values[i];
                                    // Make sure the bitfield value is a number
                                    if (!int.TryParse(bitfieldValueString, out var bitfieldValueInt))
                                    {
                                        formView.MessageBoxShow("Error unable to import sweep file. Bit field value of " +
                                                                bitfieldValueString +
                                                                " cannot be interpreted as a decimal number.",
                                            "Sweep File Import");
                                        sweepModel.Clear();
                                        csvReader.Close();
                                        sweepView.DisplayImportFileName("");
                                        return;
                                    }

                                    // Make sure the bitfield value doesn't exceed its width size.
                                    if (!RangeCheck(bitfieldValueInt, sweepModel.Fields.ElementAt(i).Width))
                                    {
                                        formView.MessageBoxShow("Error unable to import sweep file. In line " + lineNumber +
                                                                ", column " + sweepModel.Fields.ElementAt(i).Name +
                                                                ", the bit field value of " + bitfieldValueInt +
                                                                " is too large or small.", "Sweep File Import");
                                        sweepModel.Clear();
                                        csvReader.Close();
                                        sweepView.DisplayImportFileName("");
                                        return;
                                    }

                                    newBitFieldValues[i] = bitfieldValueInt;
                                }
                                // Add combination of bitfields into the sweep model.
                                sweepModel.AddValue(newBitFieldValues);
                            }
                        }
                    }
                    // The file name is shown only after every line was accepted.
                    sweepView.DisplayImportFileName(csvReader.FileName);
                    csvReader.Close();
                }
                else
                {
                    formView.MessageBoxShow("Error unable to open selected file.", "Sweep File Import");
                    return;
                }
            }
            catch (Exception ex)
            {
                formView.MessageBoxShow("Error unable to import sweep file. " + ex.Message, "Sweep File Import");
                sweepModel.Clear();
                csvReader.Close();
                sweepView.DisplayImportFileName("");
                return;
            }
            // A file with only a header, or with no header, is rejected even though no line raised
            // an error.
            if (sweepModel.FieldCount == 0 || sweepModel.Count == 0)
            {
                formView.MessageBoxShow("Error unable to import sweep file. File had bit field count of " + sweepModel.FieldCount +
                    " and setting count of " + sweepModel.Count + ". Count values cannot be zero.", "Sweep File Import");
                sweepModel.Clear();
                sweepView.DisplayImportFileName("");
                return;
            }
            formView.MessageBoxShow("Sweep file import successful.");
        }

        /// <summary>
        /// Accepts values from ~(1 &lt;&lt; (width-1)) + 1 up to (1 &lt;&lt; width) - 1, so both
        /// unsigned and two's complement values fit. For width 4: -8 to 15.
        /// </summary>
        private bool RangeCheck(int value, int width)
        {
            // For width 0, width - 1 is -1 and C# masks the shift count, so the lower bound
            // becomes ~int.MinValue; only 0 passes.
            if (value < (1 << width) && value > ~(1 << (width - 1)))
            {
                return true;
            }
            return false;
        }

        private string RemoveComments(string line)
        {
            // Everything from the first '#' to the end of the line is dropped, even if the '#'
            // sits inside a value.
            int commentMarker = line.IndexOf('#');
            if (commentMarker != -1)
            {
                line = line.Remove(commentMarker, line.Length - commentMarker);
            }
            return line;
        }

        private MAX30134Repo repo;
        private SweepModel sweepModel;
        private IFormView formView;
        private IFileCsvReader csvReader;
        private ISweepView sweepView;
    }
}
