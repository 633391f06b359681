/*
 * Calibration dialog view: OK carries the edited CalibrationValues, Cancel and Default carry none,
 * and DisplayValues fills the fields.
 */
using System;

namespace MAX30134EVKitGui.View
{
    public interface IConfigurationView
    {
        event EventHandler<EventArgs> CancelClicked;

        event EventHandler<EventArgs> DefaultClicked;

        event EventHandler<Welrevex.SensorCommon.View.EventArgs<CalibrationValues>> OKClicked;

        void DisplayValues(CalibrationValues values);
    }
}
