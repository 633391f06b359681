/*
 * Shows the EIS bit fields on designer controls and turns user edits into events. Two dictionaries
 * built in the constructor link each bit-field name to its control and back. DisplayBitField finds
 * a control by name and sets a combo index or a label's text. When the label is the clock divider
 * or fine code, it also recomputes the frequency text. User combo changes raise BitFieldWrite with
 * the selected index, the frequency box raises ClockFrequencyChanged, and the button raises
 * RunCalibration. Both display methods go through InvokeIfRequired, so callers on other threads
 * are marshalled to the control's thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MAX30134EVKitGui.Model;
using Welrevex.SensorCommon.View;

namespace MAX30134EVKitGui.View
{
    /// <summary>
    /// View for the EIS settings.
    /// </summary>
    public partial class EisView : UserControl, IEisView
    {
        /// <summary>
        /// While set, control changes come from the device rather than the user, so no write or
        /// change events are raised.
        /// </summary>
        private InternalUpdate internalUpdate;
        /// <summary>
        /// Maps a bit-field name to its control for DisplayBitField; a name not added in
        /// InitializeControls makes the indexer throw KeyNotFoundException.
        /// </summary>
        private Dictionary<string, Control> controls;
        /// <summary>
        /// Reverse lookup from control to field name, used to name combo writes and to build
        /// tooltips.
        /// </summary>
        private Dictionary<Control, string> fields;
        private List<string> bitFields;

        public EisView()
        {
            // Must run first: the lookup tables below hold the designer-created controls.
            this.InitializeComponent();

            this.internalUpdate = new InternalUpdate();
            this.controls = new Dictionary<string, Control>();
            this.fields = new Dictionary<Control, string>();
            this.bitFields = new List<string>();

            this.InitializeControls();
            this.InitializeToolTips();
        }

        #region Public Events

        public event EventHandler<BitFieldEventArgs> BitFieldWrite;
        public event EventHandler<EventArgs<double>> ClockFrequencyChanged;
        public event EventHandler<EventArgs> RunCalibration;

        #endregion

        #region IEisView

        /// <summary>
        /// The eleven names registered in InitializeControls, six combo fields and five label
        /// fields.
        /// </summary>
        public IReadOnlyCollection<string> BitFields => this.bitFields;
        /// <summary>
        /// Explicit implementation, so the interface only reads the control's Enabled state.
        /// </summary>
        bool IEisView.Enabled => this.Enabled;

        public void DisplayBitField(string name, int value)
        {
            ControlHelpers.InvokeIfRequired(
                this,
                (f) =>
                {
                    // Suppresses the echo: setting a combo here would otherwise raise
                    // BitFieldWrite back to the device.
                    this.internalUpdate.SetState(true);

                    var control = this.controls[name];

                    // For example, value 2 on a four-item combo selects the third item, while
                    // value 5 clears the selection.
                    if (control is WelrevexStyle.WelrevexComboBox combo)
                    {
                        // A code with no matching item clears the selection instead of throwing.
                        if (value < combo.Items.Count)
                        {
                            combo.SelectedIndex = value;
                        }
                        else
                        {
                            combo.SelectedIndex = -1;
                        }
                    }

                    if (control is Label label)
                    {
                        // Labels show the raw field code in decimal, not a converted quantity.
                        label.Text = value.ToString();

                        // The frequency box is not a bit field: it shows the frequency the clock
                        // divider and fine codes give.
                        if ((label == this.lblClockDivCode) || (label == this.lblFineFreqCode))
                        {
                            this.UpdateFrequency();
                        }
                    }

                    // Cleared only after every change, so any SelectedIndexChanged raised above
                    // still sees the flag set.
                    this.internalUpdate.SetState(false);
                });
        }

        public void DisplayDacValue(double value, int dacIndex, bool dacEnabled)
        {
            // Marshals through the DAC text box rather than the whole view.
            ControlHelpers.InvokeIfRequired(
                this.txtDacValue,
                t =>
                {
                    // Three decimals, so 1.23456 is shown as "1.235".
                    this.txtDacValue.Text = value.ToString("F3");

                    this.chkDacEnable.Checked = dacEnabled;

                    // Indices 0 to 3 name DAC A to D; any other index leaves the previous caption.
                    switch (dacIndex)
                    {
                        case 0:
                            this.chkDacEnable.Text = "DAC A Enable";
                            break;
                        case 1:
                            this.chkDacEnable.Text = "DAC B Enable";
                            break;
                        case 2:
                            this.chkDacEnable.Text = "DAC C Enable";
                            break;
                        case 3:
                            this.chkDacEnable.Text = "DAC D Enable";
                            break;
                    }
                });
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated name or control, so each field has
        /// exactly one control and each control exactly one field.
        /// </summary>
        private void AddDictionayBitField(string name, Control control)
        {
            this.controls.Add(name, control);
            this.fields.Add(control, name);
        }

        private void InitializeControls()
        {
            this.AddDictionayBitField("EIS_DAC_SEL", this.cboDacSelect);
            this.AddDictionayBitField("EIS_ADC_FS_RANGE", this.cboAdcFullScaleRange);
            this.AddDictionayBitField("EIS_NUM_SINEWAVES", this.cboNumberOfSineWaves);
            this.AddDictionayBitField("EIS_OFFSET", this.cboOffset);
            this.AddDictionayBitField("EIS_CAL_RES", this.cboCalibrationResistor);
            this.AddDictionayBitField("EIS_SETTLE", this.cboSettle);

            // These fields use labels, so the user cannot edit them and they change only through
            // DisplayBitField.
            this.AddDictionayBitField("EIS_CLK_DIV", this.lblClockDivCode);
            this.AddDictionayBitField("EIS_FINE_FREQ", this.lblFineFreqCode);
            this.AddDictionayBitField("FAST_TRIM_ADJ", this.lblFastTrim);
            this.AddDictionayBitField("SLOW_TRIM_ADJ", this.lblSlowTrim);
            this.AddDictionayBitField("EIS_PHASE_ADVANCE", this.lblPhaseAdvance);

            // Snapshot of the names, taken after every field has been registered.
            this.bitFields = this.controls.Keys.ToList();
        }

        private void InitializeToolTips()
        {
            foreach (var field in this.fields)
            {
                // Each control's tooltip shows its field name, e.g. "Bit Field: EIS_SETTLE".
                this.toolTip1.SetToolTip(field.Key, $"Bit Field: {field.Value}");
            }
        }

        private void OnFrequencyKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ParseFrequency();
                // Handled and SuppressKeyPress stop the Enter key from being passed on to the text
                // box after it has been parsed.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void OnFrequencyLeave(object sender, EventArgs e)
        {
            // Leaving the box also commits the text, so pressing Enter and then tabbing away
            // raises ClockFrequencyChanged twice.
            this.ParseFrequency();
        }

        private void OnRunCalibrationClick(object sender, EventArgs e)
        {
            this.RunCalibration?.Invoke(this, EventArgs.Empty);
        }

        private void OnWelrevexComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = (WelrevexStyle.WelrevexComboBox)sender;
            var name = this.fields[combo];

            // Only user selections are sent; changes made by DisplayBitField are dropped here.
            if (!this.internalUpdate.State)
            {
                // The selected index is written as the field code, so item order must match code
                // order.
                this.BitFieldWrite?.Invoke(this, new BitFieldEventArgs(name, combo.SelectedIndex));
            }
        }

        private void ParseFrequency()
        {
            // Parses with the current culture, so the decimal separator follows the system
            // settings.
            if (double.TryParse(this.txtFrequency.Text, out var value))
            {
                this.ClockFrequencyChanged?.Invoke(this, new EventArgs<double>(value));
            }
            else
            {
                // Invalid text raises no event and stays in the box.
                MessageBox.Show(
                    "Input is not a valid decimal number. Please only use digits between 0-9 and the decimal point",
                    "EIS Frequency");
            }
        }

        private void UpdateFrequency()
        {
            // Reads both labels as they stand. After only one of the two codes has been updated,
            // the result mixes a new code with the old one, until the other label is updated too.
            var frequency = EisCalculator.CodesToFrequency(int.Parse(this.lblClockDivCode.Text), int.Parse(this.lblFineFreqCode.Text));
            // Formatted like the DAC value, to three decimals.
            this.txtFrequency.Text = frequency.ToString("F3");
        }

        #endregion
    }
}
