/*
 * Declares what callers need from the data view: three read-only settings (two modes and the
 * early-stop text), three click events to subscribe to, and methods that push EIS data, table
 * rows, progress, status, the mode and the started flag into the view.
 */
using System;

namespace MAX30134EVKitGui.View
{
    /// <summary>
    /// Measurement data display and start/stop control.
    /// </summary>
    public interface IDataView
    {
        DataView.Mode AutoManualMode { get; }
        /// <summary>
        /// Returned as text, so callers must parse it.
        /// </summary>
        string EarlyStop { get; }
        DataView.Mode SelectedMode { get; }

        event EventHandler<EventArgs> DataClearClicked;

        event EventHandler<EventArgs> SweepModeClicked;

        event EventHandler<EventArgs> StartStopClicked;

        void ClearLoggedData();

        void DisplayEisData(DataView.EisData data);

        void DisplayDataTable(DataView.DisplayData data);

        /// <summary>
        /// Array overload, so several rows can be shown in one call.
        /// </summary>
        void DisplayDataTable(DataView.DisplayData[] datas);

        void DisplayProgress(double barProportion, string progressText);

        void DisplayStatus(DataView.Status status);

        void SetMode(DataView.Mode mode);

        void SetStarted(bool started);
    }
}
