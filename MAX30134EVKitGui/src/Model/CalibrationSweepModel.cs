/*
 * Holds a table of calibration sweeps. Each row is a double array with one cell per BitField
 * header, and a bool array of the same length whose true entries mark cells that hold no value.
 * AddBitField records the columns and remembers where six named columns sit. Those indices drive
 * every lookup, so headers must be added before AddFrequency builds rows. Rows are found by their
 * clock divider and fine frequency cells, then filled with calibration settings through
 * AddCalibration and with the remaining columns through AddSweep. Values, UncalibratedFrequencies
 * and GenerateModelString read the empty flags to decide what counts as present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Welrevex.SensorCommon.Registers;

namespace MAX30134EVKitGui.Model
{
    public class CalibrationSweepModel
    {
        /// <summary>
        /// Column definitions; their count fixes the length of every row that AddFrequency builds.
        /// </summary>
        private List<BitField> headers;
        private List<double[]> values;
        /// <summary>
        /// Parallel to values: entry i flags which cells of row i are unset, so a stored zero can
        /// be told apart from a missing cell.
        /// </summary>
        private List<bool[]> empties;
        /// <summary>
        /// Positions of the six named columns within headers, or -1 until AddBitField sees that
        /// name. Clear does not reset them.
        /// </summary>
        private int eisClkDivIdx = -1;
        private int eisFineFreqIdx = -1;
        private int fastTrimAdjIdx = -1;
        private int slowTrimAdjIdx = -1;
        private int eisPhaseAdvanceIdx = -1;
        private int magnitudeCorrectionFactorIdx = -1;

        public CalibrationSweepModel()
        {
            Clear();
        }
        
        /// <summary>
        /// Appends the column and, if its name is one of the six known ones, stores its position;
        /// with a duplicate name the later column wins.
        /// </summary>
        public void AddBitField(BitField field)
        {
            headers.Add(field);
            if (field.Name == "EIS_CLK_DIV")
                eisClkDivIdx = headers.Count - 1;
            else if (field.Name == "EIS_FINE_FREQ")
                eisFineFreqIdx = headers.Count - 1;
            else if (field.Name == "FAST_TRIM_ADJ")
                fastTrimAdjIdx = headers.Count - 1;
            else if (field.Name == "SLOW_TRIM_ADJ")
                slowTrimAdjIdx = headers.Count - 1;
            else if (field.Name == "EIS_PHASE_ADVANCE")
                eisPhaseAdvanceIdx = headers.Count - 1;
            else if (field.Name == "MAGNITUDE_CF")
                magnitudeCorrectionFactorIdx = headers.Count - 1;
        }

        /// <summary>
        /// Uses a magnitude correction factor of 1.
        /// </summary>
        public void AddCalibration(byte clockDivder, sbyte fineFrequency, byte fastTrim, byte slowTrim, sbyte phaseAdvance)
        {
            AddCalibration(clockDivder, fineFrequency, fastTrim, slowTrim, phaseAdvance, 1);
        }

        /// <summary>
        /// Writes the four calibration cells of every row whose divider and fine frequency match,
        /// and marks them set; with no matching row nothing changes.
        /// </summary>
        public void AddCalibration(byte clockDivder, sbyte fineFrequency, byte fastTrim, byte slowTrim, sbyte phaseAdvance, double magnitudeCorrectionFactor)
        {
            var idxs = FindAll(clockDivder, fineFrequency);
            foreach (var idx in idxs)
            {
                values[idx][fastTrimAdjIdx] = fastTrim;
                empties[idx][fastTrimAdjIdx] = false;
                values[idx][slowTrimAdjIdx] = slowTrim;
                empties[idx][slowTrimAdjIdx] = false;
                values[idx][eisPhaseAdvanceIdx] = phaseAdvance;
                empties[idx][eisPhaseAdvanceIdx] = false;
                values[idx][magnitudeCorrectionFactorIdx] = magnitudeCorrectionFactor;
                empties[idx][magnitudeCorrectionFactorIdx] = false;
            }
        }

        public IReadOnlyCollection<BitField> Fields => headers;

        public IReadOnlyCollection<double[]> AllValues => values;

        /// <summary>
        /// Only rows whose sweep cells, those outside the six named columns, are all set; a new
        /// list is built on each read.
        /// </summary>
        public IReadOnlyCollection<double[]> Values
        {
            get
            {
                var vals = new List<double[]>();
                for (int i = 0; i < empties.Count; i++)
                {
                    if (!IsSweepEmpty(empties[i]))
                    {
                        vals.Add(values[i]);
                    }
                }
                return vals;
            }
        }

        public IReadOnlyCollection<bool[]> Empties => empties;

        /// <summary>
        /// One entry per distinct divider and fine frequency pair among rows missing any of the
        /// four calibration cells, in row order; the set drops repeats when several rows share a
        /// pair.
        /// </summary>
        public List<CalibrationFrequency> UncalibratedFrequencies
        {
            get
            {
                List<CalibrationFrequency> freqs = new List<CalibrationFrequency>();
                HashSet<Tuple<byte, sbyte>> added = new HashSet<Tuple<byte, sbyte>>();
                for (int i = 0; i < empties.Count; i++)
                {
                    if (IsCalibrationEmpty(empties[i]))
                    {
                        double[] vals = values[i];
                        byte clkDiv = (byte)vals[eisClkDivIdx];
                        sbyte fineFreq = (sbyte)vals[eisFineFreqIdx];
                        var pair = new Tuple<byte, sbyte>(clkDiv, fineFreq);
                        if (added.Add(pair))
                        {
                            freqs.Add(new CalibrationFrequency(clkDiv, fineFreq));
                        }
                    }
                }

                return freqs;
            }
        }
        /// <summary>
        /// Fills only the first row matching the pair and ignores the call if none matches. Sweep
        /// values go into the non-named columns in header order; extra values are ignored, and a
        /// short or null array leaves later cells as they were. With headers EIS_CLK_DIV,
        /// EIS_FINE_FREQ, A, FAST_TRIM_ADJ, B and sweepValues {5, 6}, A becomes 5 and B becomes 6.
        /// </summary>
        public void AddSweep(byte clockDivder, sbyte fineFrequency, double[] sweepValues)
        {
            var idx = IndexOf(clockDivder, fineFrequency);
            if (idx < 0) return;

            var vals = values[idx];
            var empty = empties[idx];

            var swpInd = 0;
            for (int i = 0; i < vals.Length; i++)
            {
                if (headers[i].Name != "EIS_CLK_DIV" && headers[i].Name != "EIS_FINE_FREQ"
                    && headers[i].Name != "FAST_TRIM_ADJ" && headers[i].Name != "SLOW_TRIM_ADJ" && headers[i].Name != "EIS_PHASE_ADVANCE" && headers[i].Name != "MAGNITUDE_CF")
                {
                    if (sweepValues == null || swpInd >= sweepValues.Length)
                        break;
                    vals[i] = sweepValues[swpInd];
                    empty[i] = false;
                    swpInd++;
                }
            }
        }
        /// <summary>
        /// Adds a prepared row as given, with no check that its lengths match the headers.
        /// </summary>
        public void AddValue(double[] val, bool[] empty)
        {
            values.Add(val);
            empties.Add(empty);
        }
                
        /// <summary>
        /// Starts a row with every cell empty except the divider and fine frequency, so it appears
        /// in UncalibratedFrequencies until AddCalibration fills it.
        /// </summary>
        public void AddFrequency(byte clockDivider, sbyte fineFrequency)
        {
            double[] val = new double[headers.Count];
            bool[] emp = new bool[headers.Count];
            for (int i = 0; i < emp.Length; i++)
            {
                emp[i] = true;
            }

            val[eisClkDivIdx] = clockDivider;
            val[eisFineFreqIdx] = fineFrequency;

            emp[eisClkDivIdx] = false;
            emp[eisFineFreqIdx] = false;

            values.Add(val);
            empties.Add(emp);
        }

        /// <summary>
        /// Drops the columns and rows but keeps the six stored column positions.
        /// </summary>
        public void Clear()
        {
            headers = new List<BitField>();
            values = new List<double[]>();
            empties = new List<bool[]>();
        }

        /// <summary>
        /// Marks the four calibration cells of every row empty, as ClearCalibration does for one row.
        /// </summary>
        public void ClearAllCalibration()
        {
            // Only flags change; the old numbers stay in values and AllValues, but
            // GenerateModelString and GetCalibrationValue treat them as absent.
            foreach (var emps in empties)
            {
                emps[fastTrimAdjIdx] = true;
                emps[slowTrimAdjIdx] = true;
                emps[eisPhaseAdvanceIdx] = true;
                emps[magnitudeCorrectionFactorIdx] = true;
            }
        }

        public void ClearCalibration(byte clockDivder, sbyte fineFrequency)
        {
            var idxs = FindAll(clockDivder, fineFrequency);
            foreach (var idx in idxs)
            {
                empties[idx][fastTrimAdjIdx] = true;
                empties[idx][slowTrimAdjIdx] = true;
                empties[idx][eisPhaseAdvanceIdx] = true;
                empties[idx][magnitudeCorrectionFactorIdx] = true;
            }
        }

        /// <summary>
        /// Writes the header names joined by ", " on the first line, then one line per row. Empty
        /// cells become nothing between separators, numbers use the current culture's format, and
        /// there is no trailing newline. A row 3, -2, empty comes out as "3, -2, ".
        /// </summary>
        public string GenerateModelString()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < headers.Count; i++)
            {
                sb.Append(headers[i].Name);
                if (i != headers.Count - 1) sb.Append(", ");
            }
            sb.Append('\n');
            
            for (int i = 0; i < values.Count; i++)
            {
                for (int j = 0; j < values[i].Length; j++)
                {
                    if (!empties[i][j])
                    {
                        sb.Append(values[i][j]);
                    }

                    if (j != values[i].Length - 1) sb.Append(", ");
                }
                if (i != values.Count - 1) sb.Append('\n');
            }

            return sb.ToString();
        }

        /// <summary>
        /// Looks at the first matching row only. It returns null when no row matches, and a Blank
        /// CalibrationValue when any of the four calibration cells is unset, so a partial
        /// calibration is never returned.
        /// </summary>
        public CalibrationValue GetCalibrationValue(byte clockDivder, sbyte fineFrequency)
        {
            var idx = IndexOf(clockDivder, fineFrequency);
            if (idx < 0) return null;

            if (IsCalibrationEmpty(empties[idx]))
            {
                return new CalibrationValue(clockDivder, fineFrequency);
            }
            else
            {
                // The stored doubles are cast back to the byte and sbyte widths they were written
                // from.
                return new CalibrationValue(clockDivder, fineFrequency, (byte)values[idx][fastTrimAdjIdx], (byte)values[idx][slowTrimAdjIdx], (sbyte)values[idx][eisPhaseAdvanceIdx], values[idx][magnitudeCorrectionFactorIdx]);
            }
        }

        /// <summary>
        /// Removes every row for the pair and throws ArgumentException when there is none.
        /// </summary>
        public void RemoveCalibration(byte clockDivder, sbyte fineFrequency)
        {
            var idxs = FindAll(clockDivder, fineFrequency);
            if (idxs.Count == 0)
                throw new ArgumentException("Calibration value not found");

            // Removing from the highest index down keeps the remaining indices valid: with matches
            // at 1 and 4, deleting 1 first would shift the second match to 3.
            for (int i = idxs.Count - 1; i >= 0; i--)
            {
                values.RemoveAt(idxs[i]);
                empties.RemoveAt(idxs[i]);
            }
        }

        private List<int> FindAll(byte clockDivder, sbyte fineFrequency)
        {
            var idxs = new List<int>();

            for (int i = 0; i < values.Count; i++)
            {
                double[] val = values[i];
                
                // Exact double comparison matches because AddFrequency stores these cells from
                // byte and sbyte values.
                if (val[eisClkDivIdx] == clockDivder && val[eisFineFreqIdx] == fineFrequency)
                {
                    idxs.Add(i);
                }
            }

            return idxs;
        }

        /// <summary>
        /// True when any one of the four calibration cells is unset.
        /// </summary>
        private bool IsCalibrationEmpty(bool[] empty)
        {
            return empty[fastTrimAdjIdx] || empty[slowTrimAdjIdx] || empty[eisPhaseAdvanceIdx] || empty[magnitudeCorrectionFactorIdx];
        }

        /// <summary>
        /// True when any cell outside the six named columns is unset; a table with no such columns
        /// never counts as empty.
        /// </summary>
        private bool IsSweepEmpty(bool[] empty)
        {
            for (int i = 0; i < empty.Length; i++)
            {
                if (i != eisClkDivIdx && i != eisFineFreqIdx && i != fastTrimAdjIdx && i != slowTrimAdjIdx && i != eisPhaseAdvanceIdx && i != magnitudeCorrectionFactorIdx)
                {
                    if (empty[i])
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Like FindAll, but returns only the first match, or -1.
        /// </summary>
        private int IndexOf(byte clockDivder, sbyte fineFrequency)
        {
            for (int i = 0; i < values.Count; i++)
            {
                double[] val = values[i];

                if (val[eisClkDivIdx] == clockDivder && val[eisFineFreqIdx] == fineFrequency)
                {
                    return i;
                }
            }

            return -1;
        }
    }
}
