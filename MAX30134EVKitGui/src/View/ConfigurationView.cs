/*
 * Shows eighteen calibration gains and offsets in text boxes and reports the user's choice through
 * three events, without storing anything itself. A caller pushes values in with DisplayValues. The
 * OK handler reads every box back and raises OKClicked with a new CalibrationValues. Cancel and
 * Default raise their events with no data, so any reloading or resetting is left to whoever
 * handles them.
 */
using System;
using System.Windows.Forms;

using Welrevex.SensorCommon.View;

namespace MAX30134EVKitGui.View
{
    /// <summary>This view edits the DAC, sensor ADC and system ADC calibration gains and offsets.</summary>
    public partial class ConfigurationView : UserControl, IConfigurationView
    {
        /// <summary>
        /// The text boxes that DisplayValues and the OK handler read and write are only created
        /// once InitializeComponent has run.
        /// </summary>
        public ConfigurationView()
        {
            InitializeComponent();
        }

        public event EventHandler<EventArgs> CancelClicked;

        /// <summary>
        /// Carries no values, so showing defaults needs the listener to supply them, for example
        /// through DisplayValues.
        /// </summary>
        public event EventHandler<EventArgs> DefaultClicked;

        /// <summary>
        /// Raised only when all eighteen boxes parse, so a listener never receives a partly filled
        /// set.
        /// </summary>
        public event EventHandler<EventArgs<CalibrationValues>> OKClicked;

        public void DisplayValues(CalibrationValues values)
        {
            // The lambda gets this view as v. Each double is written with the default ToString,
            // which uses the current culture, the same one the OK handler parses with. For
            // example, 1.5 shows as "1,5" under a comma-decimal culture, and TryParse in that
            // culture reads it back.
            this.InvokeIfRequired(v =>
            {
                v.txtDacAGain.Text = values.DacAGain.ToString();
                v.txtDacAOffset.Text = values.DacAOffset.ToString();
                v.txtDacBGain.Text = values.DacBGain.ToString();
                v.txtDacBOffset.Text = values.DacBOffset.ToString();
                v.txtDacCGain.Text = values.DacCGain.ToString();
                v.txtDacCOffset.Text = values.DacCOffset.ToString();
                v.txtDacDGain.Text = values.DacDGain.ToString();
                v.txtDacDOffset.Text = values.DacDOffset.ToString();
                v.txtSensor1AdcGain.Text = values.Sensor1AdcGain.ToString();
                v.txtSensor1AdcOffset.Text = values.Sensor1AdcOffset.ToString();
                v.txtSensor2AdcGain.Text = values.Sensor2AdcGain.ToString();
                v.txtSensor2AdcOffset.Text = values.Sensor2AdcOffset.ToString();
                v.txtSensor3AdcGain.Text = values.Sensor3AdcGain.ToString();
                v.txtSensor3AdcOffset.Text = values.Sensor3AdcOffset.ToString();
                v.txtSensor4AdcGain.Text = values.Sensor4AdcGain.ToString();
                v.txtSensor4AdcOffset.Text = values.Sensor4AdcOffset.ToString();
                v.txtSystemAdcGain.Text = values.SystemAdcGain.ToString();
                v.txtSystemAdcOffset.Text = values.SystemAdcOffset.ToString();
            });
        }

        private void OnCancelButtonClick(object sender, EventArgs e)
        {
            // With no subscriber the null-conditional call does nothing, so the click has no
            // effect.
            this.CancelClicked?.Invoke(this, EventArgs.Empty);
        }

        private void OnDefaultButtonClick(object sender, EventArgs e)
        {
            this.DefaultClicked?.Invoke(this, EventArgs.Empty);
        }

        private void OnOKButtonClick(object sender, EventArgs e)
        {
            // Parses with the current culture, like the other views. One value that does not parse
            // raises nothing, so nothing is saved.
            if (double.TryParse(this.txtDacAGain.Text, out double dacAGain) &&
                double.TryParse(this.txtDacAOffset.Text, out double dacAOffset) &&
                double.TryParse(this.txtDacBGain.Text, out double dacBGain) &&
                double.TryParse(this.txtDacBOffset.Text, out double dacBOffset) &&
                double.TryParse(this.txtDacCGain.Text, out double dacCGain) &&
                double.TryParse(this.txtDacCOffset.Text, out double dacCOffset) &&
                double.TryParse(this.txtDacDGain.Text, out double dacDGain) &&
                double.TryParse(this.txtDacDOffset.Text, out double dacDOffset) &&
                double.TryParse(this.txtSensor1AdcGain.Text, out double sensor1AdcGain) &&
                double.TryParse(this.txtSensor1AdcOffset.Text, out double sensor1AdcOffset) &&
                double.TryParse(this.txtSensor2AdcGain.Text, out double sensor2AdcGain) &&
                double.TryParse(this.txtSensor2AdcOffset.Text, out double sensor2AdcOffset) &&
                double.TryParse(this.txtSensor3AdcGain.Text, out double sensor3AdcGain) &&
                double.TryParse(this.txtSensor3AdcOffset.Text, out double sensor3AdcOffset) &&
                double.TryParse(this.txtSensor4AdcGain.Text, out double sensor4AdcGain) &&
                double.TryParse(this.txtSensor4AdcOffset.Text, out double sensor4AdcOffset) &&
                double.TryParse(this.txtSystemAdcGain.Text, out double systemAdcGain) &&
                double.TryParse(this.txtSystemAdcOffset.Text, out double systemAdcOffset))
            {
                // Built only in this branch because the && chain stops at the first failure and
                // leaves the later out variables unassigned. Each property takes the value parsed
                // from the text box of the same name, so a mismatched pair would store a number
                // under the wrong channel.
                this.OKClicked?.Invoke(this, new EventArgs<CalibrationValues>(new CalibrationValues
                {
                    DacAGain = dacAGain,
                    DacAOffset = dacAOffset,
                    DacBGain = dacBGain,
                    DacBOffset = dacBOffset,
                    DacCGain = dacCGain,
                    DacCOffset = dacCOffset,
                    DacDGain = dacDGain,
                    DacDOffset = dacDOffset,
                    Sensor1AdcGain = sensor1AdcGain,
                    Sensor1AdcOffset = sensor1AdcOffset,
                    Sensor2AdcGain = sensor2AdcGain,
                    Sensor2AdcOffset = sensor2AdcOffset,
                    Sensor3AdcGain = sensor3AdcGain,
                    Sensor3AdcOffset = sensor3AdcOffset,
                    Sensor4AdcGain = sensor4AdcGain,
                    Sensor4AdcOffset = sensor4AdcOffset,
                    SystemAdcGain = systemAdcGain,
                    SystemAdcOffset = systemAdcOffset
                }));
            }
            else
            {
                // The message does not say which box failed. The boxes keep their text, so the
                // user can correct it and press OK again.
                MessageBox.Show("Unable to parse inputted value. Please use digits between 0-9 and the decimal point.", "Software Configuration");
            }
        }
    }
}
