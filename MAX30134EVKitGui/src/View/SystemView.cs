/*
 * Links a set of named register bit fields to check boxes, combo boxes and text boxes on this
 * view. Values pushed in from outside are shown on the controls, and user edits are reported back
 * through BitFieldWrite. InitializeControls builds a pair of lookups, name to control and control
 * to name. DisplayBitField uses the first, and the change handlers and tooltips use the second.
 * While DisplayBitField writes to controls, internalUpdate is raised so the handlers do not echo
 * the shown value back as a write. Threshold text boxes are range-checked on Enter or focus loss,
 * and their codes are converted to volts or degrees for the labels beside them.
 */
using MAX30134EVKitGui.Model;
using Welrevex.SensorCommon.View;
using WelrevexStyle;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MAX30134EVKitGui.View
{
    /// <summary>This view displays the System ADC controls.</summary>
    public partial class SystemView : UserControl, ISystemView
    {
        #region Fields
        /// <summary>
        /// Raised only while DisplayBitField is writing to controls. Handlers and parsers check it
        /// so that programmatic changes do not raise BitFieldWrite.
        /// </summary>
        private readonly InternalUpdate internalUpdate;
        /// <summary>
        /// Name-to-control lookup used by DisplayBitField. Registering the same name twice throws
        /// in AddDictionayBitField.
        /// </summary>
        private readonly Dictionary<string, Control> controls;
        private readonly Dictionary<Control, string> fields;
        /// <summary>
        /// Replaced at the end of InitializeControls with the list of every registered name.
        /// </summary>
        private List<string> bitFields;

        /// <summary>Reference voltage level for interpreting threshold codes.</summary>
        private double referenceVoltage = 1.536;

        #endregion

        #region Constructor

        public SystemView()
        {
            // Must run first because InitializeControls and InitializeToolTips read the
            // designer-created controls and toolTip1.
            InitializeComponent();

            this.internalUpdate = new InternalUpdate();

            this.controls = new Dictionary<string, Control>();
            this.fields = new Dictionary<Control, string>();
            this.bitFields = new List<string>();
            this.InitializeControls();
            this.InitializeToolTips();
        }
        #endregion

        #region BitField Methods

        public event EventHandler<BitFieldEventArgs> BitFieldWrite;

        public IReadOnlyCollection<string> BitFields
        {
            get => this.bitFields;
        }

        /// <summary>
        /// Setting this recomputes the System ADC threshold labels, because their volt values scale
        /// with this reference.
        /// </summary>
        public double ReferenceVoltage
        {
            set
            {
                this.referenceVoltage = value;
                this.UpdateSystemAdcAlarms();
            }
            get => this.referenceVoltage;
        }

        bool ISystemView.Enabled
        {
            // Explicit interface member that reports the UserControl's own Enabled state.
            get => this.Enabled;
        }

        public void DisplayBitField(string name, int value)
        {
            // Runs on the UI thread. An unregistered name makes the dictionary lookup throw.
            ControlHelpers.InvokeIfRequired(this, (f) =>
            {
                this.internalUpdate.SetState(true);
                Control control = this.controls[name];
                WelrevexComboBox cbo = control as WelrevexComboBox;
                WelrevexCheckBox chk = control as WelrevexCheckBox;
                TextBox txt = control as TextBox;

                if (cbo != null)
                {
                    // The value is an item index. For example, 5 on a four-item gain list clears
                    // the selection instead of selecting an item.
                    if (value < cbo.Items.Count)
                    {
                        cbo.SelectedIndex = value;
                    }
                    else
                    {
                        cbo.SelectedIndex = -1;
                    }
                }

                if (chk != null)
                {
                    // Any non-zero value checks the box.
                    chk.Checked = value != 0;
                }

                if (txt != null)
                {
                    // Threshold codes are shown raw in decimal. A temperature code above 32767 is
                    // turned into a signed value only when the label is computed.
                    txt.Text = value.ToString();
                }

                // The converted labels depend on the box text just written, so they are refreshed
                // only after it is set.
                switch (name)
                {
                    case "TEMP_LO_THRESH":
                    case "TEMP_HI_THRESH":
                        this.UpdateTemperatureAlarms();
                        break;
                    case "SYS_LO_THRESH":
                    case "SYS_HI_THRESH":
                        this.UpdateSystemAdcAlarms();
                        break;
                    default:
                        break;
                }

                this.internalUpdate.SetState(false);
            });
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Keeps both lookups in step so each control maps back to exactly one name.
        /// </summary>
        private void AddDictionayBitField(string name, Control control)
        {
            this.controls.Add(name, control);
            this.fields.Add(control, name);
        }

        private void InitializeControls()
        {
            this.AddDictionayBitField("OPA_BYPASS_EN", this.chkBypassInputVoltageBuffer);
            this.AddDictionayBitField("SYS_AIN_GAIN", this.cboGainAin);
            this.AddDictionayBitField("SYS_PWR_GAIN", this.cboGainVddGnd);
            this.AddDictionayBitField("SYS_SENSV_GAIN", this.cboGainSensor);

            this.AddDictionayBitField("S1_CE_SYS_SEL", this.chkCh1CounterElectrode);
            this.AddDictionayBitField("S2_CE_SYS_SEL", this.chkCh2CounterElectrode);
            this.AddDictionayBitField("S3_CE_SYS_SEL", this.chkCh3CounterElectrode);
            this.AddDictionayBitField("S4_CE_SYS_SEL", this.chkCh4CounterElectrode);
            this.AddDictionayBitField("S1_RE_SYS_SEL", this.chkCh1ReferenceElectrode);
            this.AddDictionayBitField("S2_RE_SYS_SEL", this.chkCh2ReferenceElectrode);
            this.AddDictionayBitField("S3_RE_SYS_SEL", this.chkCh3ReferenceElectrode);
            this.AddDictionayBitField("S4_RE_SYS_SEL", this.chkCh4ReferenceElectrode);
            this.AddDictionayBitField("S1_WE_SYS_SEL", this.chkCh1WorkingElectrode);
            this.AddDictionayBitField("S2_WE_SYS_SEL", this.chkCh2WorkingElectrode);
            this.AddDictionayBitField("S3_WE_SYS_SEL", this.chkCh3WorkingElectrode);
            this.AddDictionayBitField("S4_WE_SYS_SEL", this.chkCh4WorkingElectrode);
            this.AddDictionayBitField("S1_WO_SYS_SEL", this.chkCh1WorkingAmpOutput);
            this.AddDictionayBitField("S2_WO_SYS_SEL", this.chkCh2WorkingAmpOutput);
            this.AddDictionayBitField("S3_WO_SYS_SEL", this.chkCh3WorkingAmpOutput);
            this.AddDictionayBitField("S4_WO_SYS_SEL", this.chkCh4WorkingAmpOutput);
            // The field names count from 1 while the check boxes count from 0. AIN1_SYS_SEL is the
            // box in the "AIN 0" column.
            this.AddDictionayBitField("AIN1_SYS_SEL", this.chkAnalogInput0);
            this.AddDictionayBitField("AIN2_SYS_SEL", this.chkAnalogInput1);
            this.AddDictionayBitField("AIN3_SYS_SEL", this.chkAnalogInput2);
            this.AddDictionayBitField("AIN4_SYS_SEL", this.chkAnalogInput3);
            this.AddDictionayBitField("VDD_SYS_SEL", this.chkVddSupply);
            this.AddDictionayBitField("GND_SYS_SEL", this.chkGround);

            this.AddDictionayBitField("TEMP_LO_TRIP", this.cboLowTrip);
            this.AddDictionayBitField("TEMP_LO_TRIP_CNT", this.cboTemperatureLowTripCount);
            this.AddDictionayBitField("TEMP_LO_THRESH", this.txtLowThreshholdCode);
            this.AddDictionayBitField("TEMP_HI_TRIP", this.cboHighTrip);
            this.AddDictionayBitField("TEMP_HI_TRIP_CNT", this.cboTemperatureHighTripCount);
            this.AddDictionayBitField("TEMP_HI_THRESH", this.txtHighThresholdCode);

            this.AddDictionayBitField("SYS_LO_TRIP", this.cboSystemLowTrip);
            this.AddDictionayBitField("SYS_LO_TRIP_CNT", this.cboSystemLowTripCount);
            this.AddDictionayBitField("SYS_LO_THRESH", this.txtSystemLowThreshold);
            this.AddDictionayBitField("SYS_HI_TRIP", this.cboSystemHighTrip);
            this.AddDictionayBitField("SYS_HI_TRIP_CNT", this.cboSystemHighTripCount);
            this.AddDictionayBitField("SYS_HI_THRESH", this.txtSystemHighThreshold);
            // Bound to the resolution combo, which sits in a group box that starts hidden.
            this.AddDictionayBitField("RESERVED", this.cboTemperatureResolution);

            this.bitFields = this.controls.Keys.ToList();
        }

        private void InitializeToolTips()
        {
            // Each registered control gets a tooltip naming its bit field.
            foreach (KeyValuePair<Control, string> pair in this.fields)
            {
                Control control = pair.Key;
                string name = pair.Value;
                this.toolTip1.SetToolTip(control, "Bit Field: " + name);
            }
        }

        #endregion

        #region Events

        private void OnWelrevexCheckBoxCheckChanged(object sender, EventArgs e)
        {
            // Sends 1 when checked and 0 when unchecked.
            WelrevexCheckBox chk = (WelrevexCheckBox)sender;
            string name = this.fields[chk];

            if (!this.internalUpdate.State)
            {
                this.BitFieldWrite?.Invoke(this, new BitFieldEventArgs(name, chk.Checked ? 1 : 0));
            }
        }

        /// <summary>
        /// The written value is the selected index, so the item order in the designer lists is the
        /// field encoding. For example, gain "2.0" is written as 0 and "0.25" as 3.
        /// </summary>
        private void OnWelrevexComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            WelrevexComboBox cbo = (WelrevexComboBox)sender;
            string name = this.fields[cbo];

            if (!this.internalUpdate.State)
            {
                this.BitFieldWrite?.Invoke(this, new BitFieldEventArgs(name, cbo.SelectedIndex));
            }
        }

        private void OnSystemThresholdTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the value. Suppressing the key press keeps the Return from being
            // passed on to the text box.
            if (e.KeyCode == Keys.Return)
            {
                this.ParseSystemThresholdTextBox((TextBox)sender);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void OnSystemThresholdTextBoxLeave(object sender, EventArgs e)
        {
            // Leaving the box also commits, so a typed value is sent even without pressing Enter.
            this.ParseSystemThresholdTextBox((TextBox)sender);
        }

        private void OnTemperatureThresholdTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ParseTemperatureThresholdTextBox((TextBox)sender);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void OnTemperatureThresholdTextBoxLeave(object sender, EventArgs e)
        {
            this.ParseTemperatureThresholdTextBox((TextBox)sender);
        }

        private void ParseSystemThresholdTextBox(TextBox txt)
        {
            // A return here skips parsing if a focus change happens while DisplayBitField is
            // updating.
            if (this.internalUpdate.State)
            {
                return;
            }

            int thresholdCode;
            // If TryParse fails it leaves thresholdCode at 0, so non-numeric input is reset and
            // written as 0.
            if (int.TryParse(txt.Text, out thresholdCode))
            {
                // Accepted codes run from 0 to 4095. Typing 5000 shows the message, resets the box
                // to "0" and writes 0.
                if (thresholdCode < 0 ||
                    thresholdCode > 4095)
                {
                    MessageBox.Show("Threshold value must be between 0 and 4096.", "Threshold Code");
                    thresholdCode = 0;
                    txt.Text = "0";
                }
            }
            else
            {
                MessageBox.Show("Input is not a valid number. Please use digits between 0-9.", "Threshold Code");
                txt.Text = "0";
            }

            // The text now holds a valid integer, so int.Parse in UpdateSystemAdcAlarms can read
            // both boxes.
            this.UpdateSystemAdcAlarms();

            this.BitFieldWrite?.Invoke(this, new BitFieldEventArgs(this.fields[txt], thresholdCode));
        }

        private void ParseTemperatureThresholdTextBox(TextBox txt)
        {
            if (this.internalUpdate.State)
            {
                return;
            }

            int thresholdCode;
            if (int.TryParse(txt.Text, out thresholdCode))
            {
                // Accepted codes are the signed 16-bit range. Out-of-range input is reset to 0 the
                // same way as the System ADC case.
                if (thresholdCode < -32768 ||
                    thresholdCode > 32767)
                {
                    MessageBox.Show("Threshold value must be between -32768 and 32767.", "Threshold Code");
                    thresholdCode = 0;
                    txt.Text = "0";
                }
            }
            else
            {
                MessageBox.Show("Input is not a valid number. Please use digits between 0-9.", "Threshold Code");
                txt.Text = "0";
            }

            this.UpdateTemperatureAlarms();

            this.BitFieldWrite?.Invoke(this, new BitFieldEventArgs(this.fields[txt], thresholdCode));
        }
        #endregion

        #region UpdateDisplay

        /// <summary>Updates additional system ADC alarms values according the low and high threshold codes.</summary>
        private void UpdateSystemAdcAlarms()
        {
            ControlHelpers.InvokeIfRequired(this, (f) =>
            {
                // Both boxes are reparsed so that either threshold change refreshes both labels.
                int low = int.Parse(this.txtSystemLowThreshold.Text);
                int high = int.Parse(this.txtSystemHighThreshold.Text);

                // Volts are the code times ReferenceVoltage divided by FifoData.SystemAdcMax. A
                // code equal to SystemAdcMax with the default reference shows "1.536V".
                double Vlow = low * this.ReferenceVoltage / FifoData.SystemAdcMax;
                double Vhigh = high * this.ReferenceVoltage / FifoData.SystemAdcMax;
                this.lblSystemLowThreshold.Text = Vlow.ToString("0.000") + "V";
                this.lblSystemHighThreshold.Text = Vhigh.ToString("0.000") + "V";
            });
        }
        /// <summary>Updates additional temperature values according the low and high threshold codes.</summary>
        private void UpdateTemperatureAlarms()
        {
            ControlHelpers.InvokeIfRequired(this, (f) =>
            {
                // Codes above 32767 are read as 16-bit two's complement. For example, 65535
                // becomes -1 and 32768 becomes -32768.
                int low = int.Parse(this.txtLowThreshholdCode.Text);
                if (low > 32767)
                {
                    low = low - 65536;
                }
                int high = int.Parse(this.txtHighThresholdCode.Text);
                if (high > 32767)
                {
                    high = high - 65536;
                }

                // Each degree Celsius is 195 codes. For example, 9750 shows "50.0°C" and -195
                // shows "-1.0°C".
                double Tlow = low * 1 / 195.0; // celsius per bit;
                double Thigh = high * 1 / 195.0;
                this.lblTemperatureLowThreshold.Text = Tlow.ToString("0.0") + "°C";
                this.lblTemperatureHighThreshold.Text = Thigh.ToString("0.0") + "°C";
            });
        }
        #endregion
    }
}
