/*
 * Declares the view contract for EIS calibration, through which a presenter and the calibration
 * screen talk. The view exposes the calibration file, an override flag, the run button state and
 * the total calibration time as read-write properties, and raises click events for adding a
 * frequency, clearing, removing, import, export and running. The presenter drives the table back
 * through the view: it sets up the columns, adds rows, reports progress and updates or clears
 * single entries.
 */
using System.Collections.Generic;
using MAX30134EVKitGui.Model;
using Welrevex.SensorCommon.View;

namespace MAX30134EVKitGui.View
{
    public interface IEisCalibrationView
    {
        string CalibrationFile { get; set; }
        bool OverrideCalibrationDefault { get; set; }
        bool RunCalibrationButtonState { get; set; }
        int TotalCalibrationTime { get; set; }

        event System.EventHandler<EventArgs<double>> AddFrequencyClick;
        event System.EventHandler<System.EventArgs> ClearAllCalibrationClick;
        /// <summary>
        /// Clear and remove by selection carry a list of CalibrationValue items, while their
        /// all-entries counterparts carry plain EventArgs.
        /// </summary>
        event System.EventHandler<EventArgs<List<CalibrationValue>>> ClearCalibrationClick;
        event System.EventHandler<System.EventArgs> ExportClick;
        event System.EventHandler<System.EventArgs> ImportClick;
        event System.EventHandler<System.EventArgs> RemoveAllCalibrationClick;
        event System.EventHandler<EventArgs<List<CalibrationValue>>> RemoveCalibrationClick;
        event System.EventHandler<System.EventArgs> RunCalibrationClick;
        void AddColumns(List<string> headers);
        void ClearCalibrationTable();
        /// <summary>
        /// A calibration entry is identified by the pair of clock divider and fine frequency code,
        /// not by its frequency in hertz.
        /// </summary>
        void ClearCalibrationValue(int eisClkDiv, int fineFreqCode);
        void ClearCalibrationValues();
        void ClearColumns();
        void DisplayCalibrationProgress(double fraction);
        void DisplayImportFileName(string fileName);
        /// <summary>
        /// This overload adds the calibration results (trims, phase advance, degrees, magnitude
        /// factor) to the divider and fine code that key the row; the shorter overload below leaves
        /// them out.
        /// </summary>
        void DisplayRow(double frequencyHertz, int eisClkDiv, int fineFreqCode, int fastTrim,
            int slowTrim, int phaseAdvance, double degrees, double magnitudeCF,
            int[] values, bool[] empties);
        void DisplayRow(double frequencyHertz, int eisClkDiv, int fineFreqCode,
            int[] values, bool[] empties);
        void DisplayUpdatedCalibratedFrequency(double frequencyHertz, int eisClkDiv, int fineFreqCode,
            int fastTrim, int slowTrim, int phaseAdvance, double degrees, double magnitudeCF);
        /// <summary>
        /// The uncalibrated update takes only the frequency and its identifying pair, with no
        /// result values.
        /// </summary>
        void DisplayUncalibratedFrequency(double frequencyHertz, int eisClkDiv, int fineFreqCode);
        /// <summary>
        /// Uses the same divider and fine code key as ClearCalibrationValue.
        /// </summary>
        void RemoveCalibration(int eisClkDiv, int fineFreqCode);
        void Start();
        void Stop();
    }
}
