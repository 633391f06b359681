/*
 * Shows the EIS calibration and sweep table in a grid and turns button clicks and the Enter key
 * into events for a listener, which answers by calling the public display and edit methods. Each
 * public method that touches a control wraps the change in InvokeIfRequired. The grid starts with
 * eight fixed columns from the designer (frequency, clock divider, fine frequency, fast trim, slow
 * trim, phase advance, degrees, magnitude CF); sweep columns added by AddColumns follow from index
 * SweepColumn (8). Rows are matched on the clock divider in cell 1 and the fine frequency code in
 * cell 2. Start and Stop drive a stopwatch and a 250 ms timer that show elapsed time against
 * TotalCalibrationTime.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Welrevex.SensorCommon.View;

using MAX30134EVKitGui.Model;

using WelrevexStyle;

namespace MAX30134EVKitGui.View
{
    public partial class EisCalibrationView : UserControl, IEisCalibrationView
    {
        public EisCalibrationView()
        {
            InitializeComponent();
        }

        public string CalibrationFile
        {
            get { return txtUserCalibrationFile.Text; }
            set
            {
                txtUserCalibrationFile.InvokeIfRequired(t =>
                {
                    t.Text = value;
                });
            }
        }

        public bool OverrideCalibrationDefault
        {
            get { return chkOverrideCalibrationDefaults.Checked; }
            set
            {
                chkOverrideCalibrationDefaults.Checked = value;
            }
        }

        /// <summary>
        /// The click handler never changes this value; it only raises RunCalibrationClick, so the
        /// listener must set it to switch the label between "Run Calibration" (true) and "Stop
        /// Calibration" (false).
        /// </summary>
        public bool RunCalibrationButtonState
        {
            get { return runCalibrationButtonState; }
            set
            {
                runCalibrationButtonState = value;
                btnRunCalibration.InvokeIfRequired(b =>
                {
                    if (value)
                        b.Text = "Run Calibration";
                    else
                        b.Text = "Stop Calibration";
                });
            }
        }

        /// <summary>
        /// Setting this resets the label to zero elapsed, e.g. 12 gives "0 / ~12 sec"; OnTimerTick
        /// reads the same field later.
        /// </summary>
        public int TotalCalibrationTime
        {
            get { return totalCalTime; }
            set
            {
                totalCalTime = value;
                lblCalTimeProgress.InvokeIfRequired(t =>
                {
                    t.Text = "0 / ~" + totalCalTime + " sec";
                });
            }
        }

        public event EventHandler<EventArgs<double>> AddFrequencyClick;
        public event EventHandler<System.EventArgs> ClearAllCalibrationClick;
        public event EventHandler<EventArgs<List<CalibrationValue>>> ClearCalibrationClick;
        public event EventHandler<System.EventArgs> ImportClick;
        public event EventHandler<System.EventArgs> RemoveAllCalibrationClick;
        public event EventHandler<EventArgs<List<CalibrationValue>>> RemoveCalibrationClick;
        public event EventHandler<System.EventArgs> RunCalibrationClick;
        public event EventHandler<System.EventArgs> ExportClick;


        /// <summary>
        /// Columns are appended after those already present, so with no sweep columns yet the first
        /// header lands at index SweepColumn, where DisplayRow writes values[0].
        /// </summary>
        public void AddColumns(List<string> headers)
        {
            dataGridView1.InvokeIfRequired(d => 
            {
                // Mono gives a new column no cell in the new-row placeholder, which then throws
                // when the grid sizes or paints it; the placeholder is made again afterwards.
                d.AllowUserToAddRows = false;
                for (int i = 0; i < headers.Count; i++)
                {
                    DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    column.HeaderText = headers[i];
                    d.Columns.Add(column);
                }
                d.AllowUserToAddRows = true;
            });
        }

        public void ClearCalibrationTable()
        {
            dataGridView1.InvokeIfRequired(d =>
            {
                d.Rows.Clear();
            });
        }

        /// <summary>
        /// The key cells are unboxed as int, so they must hold boxed ints as written by the
        /// DisplayRow overloads and DisplayUncalibratedFrequency.
        /// </summary>
        public void ClearCalibrationValue(int eisClkDiv, int fineFreqCode)
        {
            dataGridView1.InvokeIfRequired(d =>
            {
                for (int rowIndex = 0; rowIndex < d.Rows.Count; rowIndex ++)
                {
                    // A row is keyed by clock divider (cell 1) and fine frequency code (cell 2).
                    // Only the first match is cleared; the placeholder row is skipped.
                    if (!d.Rows[rowIndex].IsNewRow && ((int)d.Rows[rowIndex].Cells[1].Value) == eisClkDiv && ((int)d.Rows[rowIndex].Cells[2].Value) == fineFreqCode)
                    {
                        ClearCalibrationRow(rowIndex);
                        return;
                    }
                }
            });
        }

        /// <summary>
        /// The loop also reaches the new-row placeholder; ClearCalibrationRow only sets five cells
        /// to null there.
        /// </summary>
        public void ClearCalibrationValues()
        {
            dataGridView1.InvokeIfRequired(d =>
            {
                for (int rowIndex = 0; rowIndex < d.Rows.Count; rowIndex++)
                {
                    ClearCalibrationRow(rowIndex);
                }
            });
        }

        /// <summary>
        /// Keeps the eight designer columns and drops only sweep columns; with 11 columns it
        /// removes indices 10, 9 and 8 in that order.
        /// </summary>
        public void ClearColumns()
        {
            dataGridView1.InvokeIfRequired(d =>
            {
                while(d.Columns.Count > SweepColumn)
                {
                    d.Columns.RemoveAt(d.Columns.Count - 1);
                }
            });
        }

        /// <summary>
        /// The fraction is scaled to the bar's Maximum and truncated, e.g. 0.999 with a Maximum of
        /// 100 gives 99.
        /// </summary>
        public void DisplayCalibrationProgress(double fraction)
        {
            welrevexHProgressBar1.InvokeIfRequired(pb =>
            {
                pb.Value = (int)(fraction * pb.Maximum);
            });
        }

        /// <summary>
        /// The last grid row is the new-row placeholder, so after Rows.Add the row just added is at
        /// RowCount - 2. Degrees are stored as text with two decimals and magnitude CF with five.
        /// Sweep value i goes to column SweepColumn + i only where empties[i] is false, so empties
        /// needs at least as many entries as values, and AddColumns must already have made those
        /// columns.
        /// </summary>
        public void DisplayRow(double frequencyHertz, int eisClkDiv, int fineFreqCode, int fastTrim, 
            int slowTrim, int phaseAdvance, double degrees, double magnitudeCF, int[] values,  bool[] empties)
        {
            dataGridView1.InvokeIfRequired(d => 
            {
                d.Rows.Add(frequencyHertz, eisClkDiv, fineFreqCode, fastTrim, slowTrim, phaseAdvance, degrees.ToString("F2"), magnitudeCF.ToString("F5"));
                for (int i = 0; i < values.Length; i++)
                {
                    if (!empties[i])
                    {
                        d.Rows[d.RowCount - 2].Cells[SweepColumn + i].Value = values[i];
                    }
                }
            });
        }

        /// <summary>
        /// Same as the full overload, but the trim, phase and degree cells are passed as null so
        /// the row reads as uncalibrated.
        /// </summary>
        public void DisplayRow(double frequencyHertz, int eisClkDiv, int fineFreqCode, int[] values, bool[] empties)
        {
            dataGridView1.InvokeIfRequired(d =>
            {
                d.Rows.Add(frequencyHertz, eisClkDiv, fineFreqCode, null, null, null, null);
                for (int i = 0; i < values.Length; i++)
                {
                    if (!empties[i])
                    {
                        d.Rows[d.RowCount - 2].Cells[SweepColumn + i].Value = values[i];
                    }
                }
            });
        }

        public void DisplayImportFileName(string fileName)
        {
            txtUserCalibrationFile.InvokeIfRequired(t =>
            {
                t.Text = fileName;
            });
        }

        /// <summary>
        /// Only the frequency and the two key cells are filled; the calibration and sweep cells
        /// stay empty.
        /// </summary>
        public void DisplayUncalibratedFrequency(double frequencyHertz, int eisClkDiv, int fineFreqCode)
        {
            dataGridView1.InvokeIfRequired(d =>
            {
                d.Rows.Add(frequencyHertz, eisClkDiv, fineFreqCode);
            });
        }

        /// <summary>
        /// Unlike the clear and remove methods, this updates every matching row, not just the
        /// first. The null checks skip the placeholder and any row without key cells before the int
        /// unboxing.
        /// </summary>
        public void DisplayUpdatedCalibratedFrequency(double frequencyHertz, int eisClkDiv, int fineFreqCode, 
            int fastTrim, int slowTrim, int phaseAdvance, double degrees, double magCF)
        {
            dataGridView1.InvokeIfRequired(d =>
            {
                for(int i = 0; i < d.Rows.Count; i++)
                {
                    if (d.Rows[i].Cells[1].Value != null &&
                        d.Rows[i].Cells[2].Value != null &&
                        ((int)(d.Rows[i].Cells[1].Value) == eisClkDiv)  &&
                        ((int)(d.Rows[i].Cells[2].Value) == fineFreqCode))
                    {
                        d.Rows[i].Cells[3].Value = fastTrim;
                        d.Rows[i].Cells[4].Value = slowTrim;
                        d.Rows[i].Cells[5].Value = phaseAdvance;
                        d.Rows[i].Cells[6].Value = degrees.ToString("F2");
                        d.Rows[i].Cells[7].Value = magCF.ToString("F5");
                    }
                }
            });
        }

        /// <summary>
        /// The search runs from the last row up, so only the bottom-most match is removed; stopping
        /// at once means the removal never shifts an index still to be visited.
        /// </summary>
        public void RemoveCalibration(int eisClkDiv, int fineFreqCode)
        {
            dataGridView1.InvokeIfRequired(d =>
            {
                for (int i = d.Rows.Count - 1; i >= 0; i--)
                {
                    if (!d.Rows[i].IsNewRow && ((int)d.Rows[i].Cells[1].Value == eisClkDiv) && ((int)d.Rows[i].Cells[2].Value == fineFreqCode))
                    {
                        d.Rows.RemoveAt(i);
                        return;
                    }
                }
            });
        }

        /// <summary>
        /// Resetting first makes the elapsed count begin at zero for each run; the timer then calls
        /// OnTimerTick every 250 ms.
        /// </summary>
        public void Start()
        {
            stopWatch.Reset();
            stopWatch.Start();
            timer1.Enabled = true;
        }

        /// <summary>
        /// The label keeps the last elapsed value shown before the stop.
        /// </summary>
        public void Stop()
        {
            stopWatch.Stop();
            timer1.Enabled = false;
        }

        /// <summary>
        /// double.TryParse here uses the current culture; e.g. the default text "1000.00" raises
        /// AddFrequencyClick with 1000.0. On a parse failure no event is raised.
        /// </summary>
        private void AddFrequency()
        {
            double freq = 0.0;
            if (double.TryParse(txtFrequency.Text, out freq))
            {
                AddFrequencyClick?.Invoke(this, new EventArgs<double>(freq));
            }
            else
            {
                MessageBox.Show("Unable to parse inputted value. Please use digits between 0-9 and the decimal point.", "Add Frequency");
            }
        }

        /// <summary>
        /// Clears cells 3 to 7, from fast trim to magnitude CF, and leaves frequency, key and sweep
        /// cells. It uses dataGridView1 directly, so it must run on the UI thread, as it does from
        /// the InvokeIfRequired lambdas and the click handler.
        /// </summary>
        private void ClearCalibrationRow(int row)
        {
            dataGridView1.Rows[row].Cells[3].Value = null;
            dataGridView1.Rows[row].Cells[4].Value = null;
            dataGridView1.Rows[row].Cells[5].Value = null;
            dataGridView1.Rows[row].Cells[6].Value = null;
            dataGridView1.Rows[row].Cells[7].Value = null;
        }

        private void OnAddFrequencyButtonClick(Object sender, System.EventArgs e)
        {
            AddFrequency();
        }

        private void OnClearAllCalibrationButtonClick(Object sender, System.EventArgs e)
        {
            ClearAllCalibrationClick?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// RowCount &gt; 1 is needed because the placeholder row always counts as one. The listener
        /// gets the selected keys first, and then the grid cells are cleared locally.
        /// </summary>
        private void OnClearCalibrationButtonClick(Object sender, System.EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.RowCount > 1)
            {
                ClearCalibrationClick?.Invoke(this, new EventArgs<List<CalibrationValue>>(SelectedValues()));
                for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                {
                    ClearCalibrationRow(dataGridView1.SelectedRows[i].Index);
                }
            }
            else
            {
                MessageBox.Show("Select a row in the calibration table before removing.", "Remove Calibration");
            }
        }

        private void OnExportButtonClick(object sender, System.EventArgs e)
        {
            ExportClick?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// SuppressKeyPress keeps the Enter key from reaching the text box as a key press after the
        /// frequency has been submitted.
        /// </summary>
        private void OnFrequencyKeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AddFrequency();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void OnImportButtonClick(object sender, System.EventArgs e)
        {
            ImportClick?.Invoke(this, System.EventArgs.Empty);
        }

        private void OnRemoveAllButtonClick(Object sender, System.EventArgs e)
        {
            RemoveAllCalibrationClick?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Nothing is removed here; rows leave the grid only when the listener calls
        /// RemoveCalibration or clears the table.
        /// </summary>
        private void OnRemoveButtonClick(Object sender, System.EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.RowCount > 1)
            {
                RemoveCalibrationClick?.Invoke(this, new EventArgs<List<CalibrationValue>>(SelectedValues()));
            }
            else
            {
                MessageBox.Show("Select a valid row in the calibration table before removing.", "Remove Calibration");
            }
        }

        private void OnRunCalibrationButtonClick(object sender, System.EventArgs e)
        {
            // Run the event handler to let the listener know the state of the RunCalibrationButton has changed.
            RunCalibrationClick?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so the label is set without
        /// InvokeIfRequired; seconds are truncated, e.g. 3.9 s shows "3 / ~12 sec".
        /// </summary>
        private void OnTimerTick(object sender, System.EventArgs e)
        {
            lblCalTimeProgress.Text = (int)stopWatch.Elapsed.TotalSeconds + " / ~" + totalCalTime + " sec";
        }

        /// <summary>
        /// A boxed int can't be unboxed straight to byte or sbyte, so each key cell is unboxed to
        /// int first and then narrowed. The placeholder row is skipped even if it is selected.
        /// </summary>
        private List<CalibrationValue> SelectedValues()
        {
            List<CalibrationValue> selectedValues = new List<CalibrationValue>();
            DataGridViewSelectedRowCollection rows = dataGridView1.SelectedRows;
            for (int i = 0; i < rows.Count; i++)
            {
                if (!rows[i].IsNewRow)
                    selectedValues.Add(new CalibrationValue((byte)(int)rows[i].Cells[1].Value, (sbyte)(int)rows[i].Cells[2].Value));
            }
            return selectedValues;
        }
    }
}
