/*
 * Links named register bit fields to controls on the view and reports user edits as events. Values
 * come in through DisplayBitField, which finds the control by name and sets it while
 * internalUpdate is on, so the change handlers don't send the value straight back as a write. A
 * user's combo selection raises BitFieldWrite with the selected index. The clock period and the
 * DAC stop voltage are not bit fields, so they raise their own double-valued events instead.
 * Whenever the clock divider code label is set, the clock period drop-down is moved to match it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welrevex.SensorCommon.View;

namespace MAX30134EVKitGui.View
{
    public partial class CVSwvView : UserControl, ICVSwvView
    {
        /// <summary>
        /// Guard flag that is on during programmatic updates; handlers check State and raise no
        /// events while it is set.
        /// </summary>
        private InternalUpdate internalUpdate;
        /// <summary>
        /// Name-to-control map used by DisplayBitField; Add throws on a duplicate name.
        /// </summary>
        private Dictionary<string, Control> controls;
        /// <summary>
        /// Reverse map that recovers the bit field name from an event sender and labels the
        /// tooltips.
        /// </summary>
        private Dictionary<Control, string> fields;
        private List<string> bitFields;

        public CVSwvView()
        {
            // Must run first: InitializeControls stores the designer-created controls, and a null
            // control would make the fields.Add call throw.
            this.InitializeComponent();

            this.internalUpdate = new InternalUpdate();
            this.controls = new Dictionary<string, Control>();
            this.fields = new Dictionary<Control, string>();
            this.bitFields = new List<string>();

            this.InitializeControls();
            this.InitializeToolTips();

            // Added after the designer's handler, so an AC mode change first writes the bit field
            // and then updates which controls are enabled.
            this.cboACMode.SelectedIndexChanged += this.OnCboACModeSelectedIndexChanged;
        }

        #region Public Events

        public event EventHandler<BitFieldEventArgs> BitFieldWrite;
        public event EventHandler<EventArgs<double>> ClockPeriodChanged;
        public event EventHandler<EventArgs<double>> DacStepMillivoltChanged;
        public event EventHandler<EventArgs<double>> DacStopVoltageChanged;

        #endregion

        #region ICVSwvView

        public IReadOnlyCollection<string> BitFields => this.bitFields;
        bool ICVSwvView.Enabled { get => this.Enabled; set => this.Enabled = value; }

        public void DisplayBitField(string name, int value)
        {
            ControlHelpers.InvokeIfRequired(
                this,
                (f) =>
                {
                    this.internalUpdate.SetState(true);

                    // An unregistered name throws KeyNotFoundException here.
                    var control = this.controls[name];

                    // ReSharper disable once MultipleSpecificTypeMatches
                    if (control is WelrevexStyle.WelrevexComboBox combo)
                    {
                        // An out-of-range code clears the selection instead of failing. For
                        // example, EIS_INTEG has two items, so 1 selects "200" and 2 shows
                        // nothing.
                        if (value < combo.Items.Count)
                        {
                            combo.SelectedIndex = value;
                        }
                        else
                        {
                            combo.SelectedIndex = -1;
                        }
                    }

                    // ReSharper disable once MultipleSpecificTypeMatches
                    if (control is WelrevexStyle.WelrevexCheckBox check)
                    {
                        // Any nonzero value counts as checked.
                        check.Checked = value != 0;
                    }

                    // ReSharper disable once MultipleSpecificTypeMatches
                    if (control is TextBox text)
                    {
                        text.Text = value.ToString();
                    }

                    // ReSharper disable once MultipleSpecificTypeMatches
                    if (control is Label label)
                    {
                        label.Text = value.ToString();

                        // If the clock divider code changes, we need to update our Clock Period drop-down since it is not a bit-field
                        if (label == this.lblClockDivCode)
                        {
                            // Runs while internalUpdate is still set, so the resulting clock
                            // period selection raises no ClockPeriodChanged.
                            this.UpdatePeriod();
                        }
                    }

                    this.internalUpdate.SetState(false);
                });
        }

        public void DisplayDacStopVoltage(double value)
        {
            ControlHelpers.InvokeIfRequired(
                this.txtEisDacStop,
                t =>
                {
                    // Shows three decimals, so 1.2 becomes "1.200". Setting this text raises no
                    // DacStopVoltageChanged, because that event only fires on Enter or Leave.
                    t.Text = value.ToString("F3");
                });
        }

        public void DisplayDacValue(double value, int dacIndex, bool dacEnabled)
        {
            ControlHelpers.InvokeIfRequired(
                this.txtDacValue,
                t =>
                {
                    this.txtDacValue.Text = value.ToString("F3");

                    this.chkDacEnable.Checked = dacEnabled;

                    // Indexes 0 to 3 map to the letters A to D. Any other index leaves the
                    // previous caption in place.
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

        public void SetStepVoltageDropdownItems(List<double> list)
        {
            ControlHelpers.InvokeIfRequired(
                this.cboStepVoltage,
            c =>
            {
                // Values are stored as boxed doubles, so item text is the double's ToString.
                var items = new object[list.Count];

                for (var i = 0; i < list.Count; i++)
                {
                    items[i] = list[i];
                }

                // Remembers the old selection position, because clearing the items drops the
                // selection.
                var index = c.SelectedIndex;
                c.Items.Clear();               
                c.Items.AddRange(items);
                if (index >= 0)
                {
                    // Shown as an internal update, so the step is not written back.
                    this.internalUpdate.SetState(true);
                    // Setting Text selects the item with that text, which restores the same
                    // position in the new list.
                    c.Text = c.Items[index].ToString();
                    this.internalUpdate.SetState(false);
                }
            });
        }

        #endregion

        #region Private Methods

        private void AddDictionayBitField(string name, Control control)
        {
            this.controls.Add(name, control);
            this.fields.Add(control, name);
        }

        private void InitializeControls()
        {
            this.AddDictionayBitField("AC_MODE", this.cboACMode);

            this.AddDictionayBitField("EIS_CLK_DIV", this.lblClockDivCode);
            this.AddDictionayBitField("FAST_TRIM_ADJ", this.lblFastTrim);
            this.AddDictionayBitField("SLOW_TRIM_ADJ", this.lblSlowTrim);
            this.AddDictionayBitField("EIS_PHASE_ADVANCE", this.lblPhaseAdvance);

            this.AddDictionayBitField("EIS_INTEG", this.cboIntegrationTime);
            this.AddDictionayBitField("EIS_AMPLITUDE", this.cboSineAmplitude);

            this.AddDictionayBitField("EIS_DAC_STOP", this.lblDacStopCode);
            this.AddDictionayBitField("EIS_DAC_INC", this.cboStepVoltage);

            // Taken after every mapping is added, so BitFields lists every registered name.
            this.bitFields = this.controls.Keys.ToList();
        }

        private void InitializeToolTips()
        {
            foreach (var field in this.fields)
            {
                var control = field.Key;
                var bitfield = field.Value;

                // Produces text such as "Bit Field: EIS_INTEG".
                this.toolTip1.SetToolTip(control, $"Bit Field: {bitfield}");
            }
        }

        private void OnCboACModeSelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "EIS", where step time and clock period don't apply. This also runs for
            // programmatic changes, because it does not check internalUpdate, so the enabled state
            // follows device readbacks too.
            if (this.cboACMode.SelectedIndex == 0)
            {
                this.lblStepTime.Enabled = false;
                this.cboClockPeriod.Enabled = false;                
            }
            else
            {
                this.lblStepTime.Enabled = true;
                this.cboClockPeriod.Enabled = true;
            }
        }

        private void OnCboClockPeriodSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.internalUpdate.State)
            {
                // Sends the period parsed from the item text, so "3.2" becomes 3.2, not the list
                // index.
                this.ClockPeriodChanged?.Invoke(this, new EventArgs<double>(double.Parse(this.cboClockPeriod.SelectedItem.ToString())));
            }
        }

        private void OnEisDacKeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the value. SuppressKeyPress keeps the key out of the text box.
            if (e.KeyCode == Keys.Return)
            {
                this.ParseEisDacStop();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void OnEisDacStopLeave(object sender, EventArgs e)
        {
            this.ParseEisDacStop();
        }

        private void OnWelrevexComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = (WelrevexStyle.WelrevexComboBox)sender;
            // Every combo wired to this handler is registered in InitializeControls, so this
            // lookup finds a name.
            var name = this.fields[combo];

            if (!this.internalUpdate.State)
            {
                // The index is written, not the shown value. For example, choosing a step of "1.5"
                // writes 3.
                this.BitFieldWrite?.Invoke(this, new BitFieldEventArgs(name, combo.SelectedIndex));
            }
        }

        private void ParseEisDacStop()
        {
            // Invalid text shows a message, raises nothing, and leaves the text as typed.
            if (double.TryParse(this.txtEisDacStop.Text, out var value))
            {
                this.DacStopVoltageChanged?.Invoke(this, new EventArgs<double>(value));
            }
            else
            {
                MessageBox.Show(
                    "Input is not a valid decimal number. Please only use digits between 0-9 and the decimal point",
                    "AC DAC Stop Value");
            }
        }

        private void UpdatePeriod()
        {
            // The label holds the integer text that DisplayBitField just wrote.
            var dacRateBitField = int.Parse(this.lblClockDivCode.Text);

            // Divider codes 7 to 10 map to indexes 0 to 3 (0.8, 1.6, 3.2, 6.4). Lower codes clamp
            // to 0.8 and higher ones to 6.4; for example, code 9 gives index 2, shown as "3.2".
            if (dacRateBitField < 7)
            {
                this.cboClockPeriod.SelectedIndex = 0;
            }

            else if (dacRateBitField > 10)
            {
                this.cboClockPeriod.SelectedIndex = 3;
            }
            else
            {
                this.cboClockPeriod.SelectedIndex = dacRateBitField - 7;
            }
        }

        #endregion
    }
}
