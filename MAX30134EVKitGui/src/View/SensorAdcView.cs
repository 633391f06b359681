/*
 * Presents the register bit fields of a selected sensor channel as a Windows Forms control and
 * relays the user's edits as events. InitializeControls pairs each bit-field name with one control
 * in two dictionaries, so an incoming value finds its control by name and a user change finds its
 * name by control. DisplayBitField writes values in with the internalUpdate flag raised, and the
 * change handlers check that flag so a displayed value is not sent back as BitFieldWrite. User
 * edits raise BitFieldWrite with a combo index, a 0/1 check state or a threshold code; DAC voltage
 * edits raise DacVoltageChanged, and the channel list raises SelectedSensorChanged. Switch check
 * boxes drive stacked overlay images, and the alarm labels turn threshold codes into currents
 * using the full-scale range.
 */
using Welrevex.SensorCommon.View;
using MAX30134EVKitGui.Properties;
using MAX30134EVKitGui.View;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MAX30134EVKitGui.View
{
    public class SensorAdcView : UserControl, ISensorAdcView
    {
        /// <summary>
        /// Raised around programmatic updates; the combo, check box and threshold handlers read its
        /// State and skip writing while it is set.
        /// </summary>
        private InternalUpdate internalUpdate;
        /// <summary>
        /// Name-to-control map used by DisplayBitField; filled only through AddDictionayBitField,
        /// so it stays the exact inverse of fields.
        /// </summary>
        private Dictionary<string, System.Windows.Forms.Control> controls;
        /// <summary>
        /// Control-to-name map that the change handlers use to find which bit field raised the
        /// event.
        /// </summary>
        private Dictionary<System.Windows.Forms.Control, string> fields;
        /// <summary>
        /// Replaced in InitializeControls with the names from controls and exposed through
        /// BitFields.
        /// </summary>
        private List<string> bitFields;
        /// <summary>
        /// Overlay images loaded once in the constructor and swapped in or out by
        /// SetSwitchImageBasedOnCheckBox.
        /// </summary>
        private Image imgScClosed;
        private Image imgSraClosed;
        private Image imgSrbClosed;
        private Image imgSwaClosed;
        private Image imgSwbClosed;

        /// <summary>
        /// Three alternative item lists for cboConversionTime, picked by SetIntegrationOptions;
        /// each has 12 entries, so a selected index carries over when the list is switched.
        /// </summary>
        private object[] integrationTimeClockSelLow = new object[] { 0.117, 0.234, 0.469, 0.938, 1.875, 3.75, 7.5, 15, 30, 60, 120, 240 };
        private object[] integrationTimeClockSelHigh = new object[] { 0.1, 0.2, 0.4, 0.8, 1.6, 3.2, 6.4, 12.8, 25.6, 51.2, 102.4, 204.8 };
        /// <summary>
        /// Cycle counts double at each step, from 4096 (2^12) to 8388608 (2^23).
        /// </summary>
        private object[] integrationTimeClockCycles = new object[] { 4096, 8192, 16384, 32768, 65536, 131072, 262144, 524288, 1048576, 2097152, 4194304, 8388608 };

        /// <summary>
        /// Chooses which of the three integration-time lists SetIntegrationOptions loads.
        /// </summary>
        public enum IntegrationOption
        {
            ClockSelectLow,
            ClockSelectHigh,
            Counts
        };

        /// <summary>
        /// The order matters: InitializeComponent creates the controls that InitializeControls,
        /// InitializePictureBoxes and InitializeToolTips then map, re-parent and label. Selecting
        /// index 0 runs OnLbChannelSelectSelectedIndexChanged, which sets selectedSensor to 1 and
        /// the heading text; no subscriber can be attached yet, so that first SelectedSensorChanged
        /// reaches no one.
        /// </summary>
        public SensorAdcView()
        {


            InitializeComponent();
            internalUpdate = new InternalUpdate();
            controls = new Dictionary<string, System.Windows.Forms.Control>();
            fields = new Dictionary<Control, string>();
            bitFields = new List<string>();

            imgScClosed = Resources.cb_sc_closed;
            imgSraClosed = Resources.cb_sra_closed;
            imgSrbClosed = Resources.cb_srb_closed;
            imgSwaClosed = Resources.cb_swa_closed;
            imgSwbClosed = Resources.cb_swb_closed;

            InitializeControls();
            InitializePictureBoxes();
            InitializeToolTips();
            lbChannelSelect.SelectedIndex = 0;

            // This second handler on the full-scale range box recalculates the alarm currents on
            // every index change. It does not check the flag, so it also runs on changes made by
            // DisplayBitField.
            cboFullScaleCurrentRange.SelectedIndexChanged += OnFullScaleCurrentRangeSelectedIndexChanged;
        }

        /// <summary>
        /// Raised with a bit-field name and its new value when the user changes a check box, a
        /// combo box or a threshold code.
        /// </summary>
        public event EventHandler<BitFieldEventArgs> BitFieldWrite;

        /// <summary>
        /// Raised with a DAC code field name such as "DACA_CODE" and the parsed voltage when a DAC
        /// value box is committed.
        /// </summary>
        public event EventHandler<DacVoltageEventArgs> DacVoltageChanged;

        public event EventHandler<EventArgs> SelectedSensorChanged;

        /// <summary>
        /// Snapshot of all mapped bit-field names, taken at the end of InitializeControls.
        /// </summary>
        public IReadOnlyCollection<string> BitFields
        {
            get
            {
                return bitFields;
            }
        }

        /// <summary>
        /// Reads the current text each time it is called; unparsable or empty text yields 0.
        /// </summary>
        public double DacAVoltage
        {
            get
            {
                return ParseTextBoxDouble(txtDacAValue);
            }
        }

        public double DacBVoltage
        {
            get
            {
                return ParseTextBoxDouble(txtDacBValue);
            }
        }

        public double DacCVoltage
        {
            get
            {
                return ParseTextBoxDouble(txtDacCValue);
            }
        }

        public double DacDVoltage
        {
            get
            {
                return ParseTextBoxDouble(txtDacDValue);
            }
        }

        /// <summary>
        /// Stored through the public setter; defaults to 1.536.
        /// </summary>
        private double referenceVoltage = 1.536;
        public double ReferenceVoltage
        {
            private get
            {
                return referenceVoltage;
            }
            set
            {
                referenceVoltage = value;
            }
        }

        /// <summary>
        /// One-based channel number, kept at list index plus one by
        /// OnLbChannelSelectSelectedIndexChanged.
        /// </summary>
        private int selectedSensor = 1;
        public int SelectedSensor
        {
            get
            {
                return selectedSensor;
            }
        }

        /// <summary>
        /// Looks up the control for name and sets it according to its type. A combo box takes value
        /// as its index, a check box is checked for any nonzero value, and text boxes and labels
        /// show the integer. A name missing from controls makes the dictionary lookup throw. The
        /// flag stays set for the whole body, so the change events fired by these assignments do
        /// not raise BitFieldWrite.
        /// </summary>
        public void DisplayBitField(string name, int value)
        {
            this.InvokeIfRequired(f =>
            {
                internalUpdate.SetState(true);

                System.Windows.Forms.Control control = controls[name];
                var comboBox = control as WelrevexStyle.WelrevexComboBox;
                var checkBox = control as WelrevexStyle.WelrevexCheckBox; // check box backs for most register's enabled/disabled option
                var textBox = control as TextBox; // textBox back for register's displaying values (like codes)
                var label = control as Label;

                if (comboBox != null)
                {
                    // Values past the end of the list clear the selection; for example, value 6 on
                    // the six-item full-scale list gives -1.
                    if (value < comboBox.Items.Count)
                    {
                        comboBox.SelectedIndex = value;
                    }
                    else
                    {
                        comboBox.SelectedIndex = -1;
                    }
                }

                if (checkBox != null)
                {
                    checkBox.Checked = value != 0;

                    // Switch check boxes also refresh the overlay images here; their
                    // CheckedChanged handler refreshes them as well.
                    if (checkBox == chkSCClosed || checkBox == chkSraClosed || checkBox == chkSrbClosed
                        || checkBox == chkSwaClosed || checkBox == chkSwbClosed)
                    {
                        SetSwitchImageBasedOnCheckBox();
                    }

                }

                if (textBox != null)
                {
                    textBox.Text = value.ToString();
                }

                if (label != null)
                {
                    label.Text = value.ToString();
                }

                // The threshold text or range selection has just been set, so the nA labels are
                // recomputed from the new values.
                if (name == "_LO_THRESH" || name == "_HI_THRESH" || name == "_FSR")
                {
                    UpdateAlarmCurrent();
                }
                internalUpdate.SetState(false);
            });
        }

        /// <summary>
        /// Shows a voltage with three decimals, so 1.5 becomes "1.500". Any bit field other than
        /// DACA_CODE, DACB_CODE or DACC_CODE lands in the DAC D box. Setting Text does not fire
        /// Leave or KeyDown, so nothing is written back.
        /// </summary>
        public void DisplayDacValue(string bitField, double value)
        {
            this.InvokeIfRequired(f =>
            {
                System.Windows.Forms.TextBox txt;
                if (bitField == "DACA_CODE")
                {
                    txt = txtDacAValue;

                }
                else if (bitField == "DACB_CODE")
                {
                    txt = txtDacBValue;
                }
                else if (bitField == "DACC_CODE")
                {
                    txt = txtDacCValue;
                }
                else
                {
                    txt = txtDacDValue;
                }
                txt.Text = value.ToString("F3");
            });
        }

        /// <summary>
        /// Swaps the conversion-time list while keeping the selected position.
        /// </summary>
        public void SetIntegrationOptions(IntegrationOption option)
        {
            // Read before Clear, which drops the current selection.
            int itemIndex = cboConversionTime.SelectedIndex;
            cboConversionTime.Items.Clear();
            switch (option)
            {
                case IntegrationOption.ClockSelectLow:
                    cboConversionTime.Items.AddRange(integrationTimeClockSelLow);
                    break;
                case IntegrationOption.ClockSelectHigh:
                    cboConversionTime.Items.AddRange(integrationTimeClockSelHigh);
                    break;
                case IntegrationOption.Counts:
                    cboConversionTime.Items.AddRange(integrationTimeClockCycles);
                    break;
            }

            // The new list keeps the step selected before; with none selected the box falls back
            // to the first entry. Shown as an internal update, so nothing is written back.
            if (itemIndex < 0)
            {
                itemIndex = 0;
            }

            internalUpdate.SetState(true);
            cboConversionTime.Text = cboConversionTime.Items[itemIndex].ToString();
            internalUpdate.SetState(false);
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated name or control, so each bit field maps to exactly
        /// one control and back.
        /// </summary>
        private void AddDictionayBitField(string name, System.Windows.Forms.Control control)
        {
            controls.Add(name, control);
            fields.Add(control, name);
        }

        /// <summary>
        /// Registers every bit-field control with its name. The DAC code fields map to labels,
        /// which DisplayBitField fills with the code and which ParseDacVoltageAndWrite uses to find
        /// the DAC's field name.
        /// </summary>
        private void InitializeControls()
        {
            // General
            AddDictionayBitField("SHARED_CA", chkSharedCAAmplifier);

            // DAC
            AddDictionayBitField("DACA_EN", chkDacAEnable);
            AddDictionayBitField("DACB_EN", chkDacBEnable);
            AddDictionayBitField("DACC_EN", chkDacCEnable);
            AddDictionayBitField("DACD_EN", chkDacDEnable);
            AddDictionayBitField("DACA_CODE", lblDacACode);
            AddDictionayBitField("DACB_CODE", lblDacBCode);
            AddDictionayBitField("DACC_CODE", lblDacCCode);
            AddDictionayBitField("DACD_CODE", lblDacDCode);

            // Sensor Settings
            AddDictionayBitField("_CP_EN", chkChargePumpEnable);
            AddDictionayBitField("_CHOP_EN", chkChopperAmpEnable);
            AddDictionayBitField("_WE_DAC_MX", cboWorkingAmpMux);
            AddDictionayBitField("_CE_DAC_MX", cboCounterAmpMux);
            AddDictionayBitField("_WE_AMP_EN", chkWorkingAmpEnable);
            AddDictionayBitField("_SC", chkSCClosed);
            AddDictionayBitField("_CE_AMP_EN", chkCounterAmpEnable);
            AddDictionayBitField("_ILIM_EN", chkCurrentLimitEnable);
            AddDictionayBitField("_SWA", chkSwaClosed);
            AddDictionayBitField("_SWB", chkSwbClosed);
            AddDictionayBitField("_SRA", chkSraClosed);
            AddDictionayBitField("_SRB", chkSrbClosed);
            AddDictionayBitField("_FSR", cboFullScaleCurrentRange);
            AddDictionayBitField("_CONV_TIME", cboConversionTime);
            AddDictionayBitField("_IOS_MODE", chkOffsetCurrentMode);
            AddDictionayBitField("_RS", chkWESeriesResistor);
            AddDictionayBitField("_SWO", chkWEOutputToGPIOn);

            // Thresholds

            AddDictionayBitField("_LO_TRIP", cboLowTrip);
            AddDictionayBitField("_LO_TRIP_CNT", cboLowTripCount);
            AddDictionayBitField("_LO_MODE", cboLowCompareMode);
            AddDictionayBitField("_LO_THRESH", txtLowThresholdCode);
            AddDictionayBitField("_HI_TRIP", cboHighTrip);
            AddDictionayBitField("_HI_TRIP_CNT", cboHighTripCount);
            AddDictionayBitField("_HI_MODE", cboHighCompareMode);
            AddDictionayBitField("_HI_THRESH", txtHighThresholdCode);

            // SensorConfig0

            AddDictionayBitField("SENSOR_CAL", cboCalibrationEnable);
            AddDictionayBitField("_OFFSET_SEL", cboCurrentOffsetAmount);

            // Taken after all entries are added; any field added later would not appear in
            // BitFields.
            bitFields = controls.Keys.ToList();
        }

        /// <summary>
        /// Moves each overlay into the one before it, so all five sit inside picSensorChannel
        /// rather than as siblings on this control. InitializeComponent must run first, since it
        /// creates the overlays and docks each one to fill.
        /// </summary>
        private void InitializePictureBoxes()
        {
            picSensorChannel.Controls.Add(picScClosed);
            picScClosed.Controls.Add(picSraClosed);
            picSraClosed.Controls.Add(picSrbClosed);
            picSrbClosed.Controls.Add(picSwaClosed);
            picSwaClosed.Controls.Add(picSwbClosed);
        }

        /// <summary>
        /// Gives every mapped control a tip naming its bit field. This runs after
        /// InitializeComponent, so on the threshold text boxes it replaces the designer tip "Codes
        /// 0 to 65535".
        /// </summary>
        private void InitializeToolTips()
        {
            foreach (var item in fields)
            {
                System.Windows.Forms.Control ctrl = item.Key;
                string comment = item.Value;

                // For example, "_FSR" is shown as "Bit Field: Sn_FSR".
                if (comment.StartsWith("_"))
                {
                    comment = "Sn" + comment;
                }

                toolTip1.SetToolTip(ctrl, "Bit Field: " + comment);
            }
        }

        /// <summary>
        /// Leaving a DAC value box commits the typed voltage, the same as pressing Return in
        /// OnDacValueKeyDown.
        /// </summary>
        private void OnDacVoltageTextBoxLeave(object sender, EventArgs e)
        {
            ParseDacVoltageAndWrite((TextBox)sender);
        }

        private void OnFullScaleCurrentRangeSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateAlarmCurrent();
        }

        /// <summary>
        /// Sends 1 for checked and 0 for unchecked, unless the change came from DisplayBitField.
        /// </summary>
        private void OnWelrevexCheckBoxCheckChanged(object sender, EventArgs e)
        {
            WelrevexStyle.WelrevexCheckBox chk = (WelrevexStyle.WelrevexCheckBox)sender;
            string fieldName = fields[chk];
            if (!internalUpdate.State)
            {
                BitFieldWrite?.Invoke(this, new BitFieldEventArgs(fieldName, chk.Checked ? 1 : 0));
            }

            if (chk == chkSCClosed || chk == chkSraClosed || chk == chkSrbClosed || chk == chkSwaClosed || chk == chkSwbClosed)
            {
                SetSwitchImageBasedOnCheckBox();
            }
        }

        /// <summary>
        /// Sends the selected position as the field value, so a combo's item order is the value
        /// that gets written.
        /// </summary>
        private void OnWelrevexComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            WelrevexStyle.WelrevexComboBox cbo = (WelrevexStyle.WelrevexComboBox)sender;
            string fieldName = fields[cbo];
            if (!internalUpdate.State)
            {
                BitFieldWrite?.Invoke(this, new BitFieldEventArgs(fieldName, cbo.SelectedIndex));
            }
        }

        /// <summary>
        /// Maps list index 0 to 3 onto sensor numbers 1 to 4. It updates the heading before
        /// notifying listeners, so they can already read the new SelectedSensor.
        /// </summary>
        private void OnLbChannelSelectSelectedIndexChanged(object sender, EventArgs e)
        {
            this.selectedSensor = lbChannelSelect.SelectedIndex + 1;
            lblChannel.Text = "Sensor Channel " + this.selectedSensor + " Registers";
            SelectedSensorChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Return commits the threshold just as leaving the box does; SuppressKeyPress keeps the
        /// key from reaching the text box.
        /// </summary>
        private void OnThresholdTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ParseAndWriteThresholdCode((TextBox)sender);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void OnThresholdTextBoxLeave(object sender, EventArgs e)
        {
            ParseAndWriteThresholdCode((TextBox)sender);
        }

        /// <summary>
        /// Finds the code label paired with the text box and sends that label's field name, so a
        /// voltage typed in txtDacBValue goes out as DACB_CODE. Text that does not parse shows a
        /// message and sends nothing.
        /// </summary>
        private void ParseDacVoltageAndWrite(TextBox txt)
        {
            Label lbl;
            if (txt == txtDacAValue)
            {
                lbl = lblDacACode;
            }
            else if (txt == txtDacBValue)
            {
                lbl = lblDacBCode;
            }
            else if (txt == txtDacCValue)
            {
                lbl = lblDacCCode;
            }
            else
            {
                lbl = lblDacDCode;
            }

            double value = 0;
            if (double.TryParse(txt.Text, out value))
            {
                DacVoltageChanged?.Invoke(this, new DacVoltageEventArgs(fields[lbl], value));
            }
            else
            {
                MessageBox.Show("Input is not a valid decimal number. Please only use digits between 0-9 and the decimal point", "DAC Code Voltage");
            }
        }

        /// <summary>
        /// TryParse leaves value at 0 on failure, so empty or invalid text reads as 0.
        /// </summary>
        private double ParseTextBoxDouble(TextBox txt)
        {
            double value = 0;
            double.TryParse(txt.Text, out value);
            return value;
        }

        /// <summary>
        /// Threshold codes are 16-bit, from 0 to 65535. Out-of-range or unparsable input is reset
        /// to "0" in the box, the alarm labels are recomputed, and 0 is still written.
        /// </summary>
        private void ParseAndWriteThresholdCode(TextBox txt)
        {
            if (internalUpdate.State)
            {
                return;
            }

            int value;

            if (int.TryParse(txt.Text, out value))
            {
                // 0xFFFF is 65535, so an entry of 70000 is rejected here.
                if (value < 0 || value > 0xFFFF)
                {
                    MessageBox.Show("Threshold value must be between 0 and 65535.", "Threshold Code");
                    value = 0;
                    txt.Text = "0";
                }
            }
            else
            {
                MessageBox.Show("Input is not a valid number. Please use digits between 0-9.", "Threshold Code");
                txt.Text = "0";
            }

            UpdateAlarmCurrent();
            BitFieldWrite?.Invoke(this, new BitFieldEventArgs(fields[txt], value));
        }

        /// <summary>
        /// Each overlay shows its closed-switch image only while its check box is checked, so the
        /// stack reflects all five switches at once.
        /// </summary>
        private void SetSwitchImageBasedOnCheckBox()
        {
            picScClosed.Image = chkSCClosed.Checked ? imgScClosed : null;
            picSraClosed.Image = chkSraClosed.Checked ? imgSraClosed : null;
            picSrbClosed.Image = chkSrbClosed.Checked ? imgSrbClosed : null;
            picSwaClosed.Image = chkSwaClosed.Checked ? imgSwaClosed : null;
            picSwbClosed.Image = chkSwbClosed.Checked ? imgSwbClosed : null;
        }

        /// <summary>
        /// Current in nA is range × code / 65536. With range 250 and code 32768, 250 × 32768 =
        /// 8192000, and dividing by 65536 gives "125.00nA". With no range selected, fsr stays 0 and
        /// both labels read "0.00nA". The product is computed as an int, and the largest, 2000 ×
        /// 65535, still fits.
        /// </summary>
        private void UpdateAlarmCurrent()
        {
            int fsr = 0;
            int.TryParse((string)cboFullScaleCurrentRange.SelectedItem, out fsr); // Full Scale Range Code
            lblLowThresholdCode.Text = ((fsr * int.Parse(txtLowThresholdCode.Text) / (Math.Pow(2, 16)))).ToString("0.00") + "nA"; // Low Threshold Code
            lblHighThresholdCode.Text = ((fsr * int.Parse(txtHighThresholdCode.Text) / (Math.Pow(2, 16)))).ToString("0.00") + "nA"; // High Threshold Code
        }

        /// <summary>
        /// Return commits the DAC voltage the same way leaving the box does.
        /// </summary>
        private void OnDacValueKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ParseDacVoltageAndWrite((TextBox)sender);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Explicit implementation that reports the control's own Enabled state through the
        /// interface.
        /// </summary>
        bool ISensorAdcView.Enabled
        {
            get { return this.Enabled; }
        }

        /// <summary>
        /// components owns toolTip1, so disposing components releases the tool tip along with the
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every child control and wires the event handlers; the constructor
        /// relies on all of them existing before it maps them. The overlays are first added to this
        /// control here and are later moved by InitializePictureBoxes.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            picSensorChannel = new PictureBox();
            lbChannelSelect = new ListBox();
            label1 = new Label();
            labelLine = new Label();
            label3 = new Label();
            label4 = new Label();
            label7 = new Label();
            label8 = new Label();
            label10 = new Label();
            label11 = new Label();
            label13 = new Label();
            label14 = new Label();
            label15 = new Label();
            label16 = new Label();
            label17 = new Label();
            label18 = new Label();
            txtDacAVoltage = new WelrevexStyle.WelrevexGroupBox();
            cboCurrentOffsetAmount = new WelrevexStyle.WelrevexComboBox();
            label28 = new Label();
            label27 = new Label();
            cboCalibrationEnable = new WelrevexStyle.WelrevexComboBox();
            welrevexGroupBox1 = new WelrevexStyle.WelrevexGroupBox();
            cboHighTripCount = new WelrevexStyle.WelrevexComboBox();
            label5 = new Label();
            cboLowTripCount = new WelrevexStyle.WelrevexComboBox();
            label2 = new Label();
            lblHighThresholdCode = new Label();
            txtHighThresholdCode = new TextBox();
            label26 = new Label();
            cboHighCompareMode = new WelrevexStyle.WelrevexComboBox();
            label24 = new Label();
            cboHighTrip = new WelrevexStyle.WelrevexComboBox();
            label23 = new Label();
            lblLowThresholdCode = new Label();
            txtLowThresholdCode = new TextBox();
            label21 = new Label();
            cboLowCompareMode = new WelrevexStyle.WelrevexComboBox();
            label20 = new Label();
            cboLowTrip = new WelrevexStyle.WelrevexComboBox();
            label19 = new Label();
            chkWESeriesResistor = new WelrevexStyle.WelrevexCheckBox();
            cboConversionTime = new WelrevexStyle.WelrevexComboBox();
            cboFullScaleCurrentRange = new WelrevexStyle.WelrevexComboBox();
            cboCounterAmpMux = new WelrevexStyle.WelrevexComboBox();
            cboWorkingAmpMux = new WelrevexStyle.WelrevexComboBox();
            chkSrbClosed = new WelrevexStyle.WelrevexCheckBox();
            chkSraClosed = new WelrevexStyle.WelrevexCheckBox();
            chkSwbClosed = new WelrevexStyle.WelrevexCheckBox();
            chkSwaClosed = new WelrevexStyle.WelrevexCheckBox();
            chkCurrentLimitEnable = new WelrevexStyle.WelrevexCheckBox();
            chkSCClosed = new WelrevexStyle.WelrevexCheckBox();
            chkCounterAmpEnable = new WelrevexStyle.WelrevexCheckBox();
            chkWorkingAmpEnable = new WelrevexStyle.WelrevexCheckBox();
            chkChopperAmpEnable = new WelrevexStyle.WelrevexCheckBox();
            chkChargePumpEnable = new WelrevexStyle.WelrevexCheckBox();
            chkDacDEnable = new WelrevexStyle.WelrevexCheckBox();
            chkDacCEnable = new WelrevexStyle.WelrevexCheckBox();
            chkDacBEnable = new WelrevexStyle.WelrevexCheckBox();
            chkDacAEnable = new WelrevexStyle.WelrevexCheckBox();
            toolTip1 = new ToolTip(components);
            lblChannel = new Label();
            picScClosed = new PictureBox();
            picSraClosed = new PictureBox();
            picSrbClosed = new PictureBox();
            picSwaClosed = new PictureBox();
            picSwbClosed = new PictureBox();
            lblDacACode = new Label();
            txtDacAValue = new TextBox();
            txtDacBValue = new TextBox();
            txtDacCValue = new TextBox();
            txtDacDValue = new TextBox();
            lblDacBCode = new Label();
            lblDacCCode = new Label();
            lblDacDCode = new Label();
            chkOffsetCurrentMode = new WelrevexStyle.WelrevexCheckBox();
            chkWEOutputToGPIOn = new WelrevexStyle.WelrevexCheckBox();
            chkSharedCAAmplifier = new WelrevexStyle.WelrevexCheckBox();
            ((ISupportInitialize)picSensorChannel).BeginInit();
            txtDacAVoltage.SuspendLayout();
            welrevexGroupBox1.SuspendLayout();
            ((ISupportInitialize)picScClosed).BeginInit();
            ((ISupportInitialize)picSraClosed).BeginInit();
            ((ISupportInitialize)picSrbClosed).BeginInit();
            ((ISupportInitialize)picSwaClosed).BeginInit();
            ((ISupportInitialize)picSwbClosed).BeginInit();
            this.SuspendLayout();
            // 
            // picSensorChannel
            // 
            picSensorChannel.Image = Resources.channel_block;
            picSensorChannel.Location = new Point(30, 0);
            picSensorChannel.Margin = new Padding(3, 4, 3, 4);
            picSensorChannel.Name = "picSensorChannel";
            picSensorChannel.Size = new Size(1067, 550);
            picSensorChannel.SizeMode = PictureBoxSizeMode.Zoom;
            picSensorChannel.TabIndex = 0;
            picSensorChannel.TabStop = false;
            // 
            // lbChannelSelect
            // 
            lbChannelSelect.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbChannelSelect.FormattingEnabled = true;
            lbChannelSelect.ItemHeight = 16;
            lbChannelSelect.Items.AddRange(new object[] { "Channel 1", "Channel 2", "Channel 3", "Channel 4" });
            lbChannelSelect.Location = new Point(78, 28);
            lbChannelSelect.Margin = new Padding(3, 4, 3, 4);
            lbChannelSelect.Name = "lbChannelSelect";
            lbChannelSelect.Size = new Size(128, 68);
            lbChannelSelect.TabIndex = 1;
            lbChannelSelect.SelectedIndexChanged += OnLbChannelSelectSelectedIndexChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(81, 8);
            label1.Name = "label1";
            label1.Size = new Size(111, 16);
            label1.TabIndex = 2;
            label1.Text = "Select A Channel:";
            // 
            // labelLine
            // 
            labelLine.BorderStyle = BorderStyle.Fixed3D;
            labelLine.Location = new Point(69, 135);
            labelLine.Name = "labelLine";
            labelLine.Size = new Size(160, 2);
            labelLine.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(81, 217);
            label3.Name = "label3";
            label3.Size = new Size(38, 16);
            label3.TabIndex = 6;
            label3.Text = "Code";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(81, 189);
            label4.Name = "label4";
            label4.Size = new Size(40, 16);
            label4.TabIndex = 7;
            label4.Text = "Value";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(81, 287);
            label7.Name = "label7";
            label7.Size = new Size(40, 16);
            label7.TabIndex = 11;
            label7.Text = "Value";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(81, 313);
            label8.Name = "label8";
            label8.Size = new Size(38, 16);
            label8.TabIndex = 10;
            label8.Text = "Code";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(81, 393);
            label10.Name = "label10";
            label10.Size = new Size(40, 16);
            label10.TabIndex = 16;
            label10.Text = "Value";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(81, 416);
            label11.Name = "label11";
            label11.Size = new Size(38, 16);
            label11.TabIndex = 15;
            label11.Text = "Code";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(81, 492);
            label13.Name = "label13";
            label13.Size = new Size(40, 16);
            label13.TabIndex = 21;
            label13.Text = "Value";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(81, 518);
            label14.Name = "label14";
            label14.Size = new Size(38, 16);
            label14.TabIndex = 20;
            label14.Text = "Code";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(253, 190);
            label15.Name = "label15";
            label15.Size = new Size(146, 16);
            label15.TabIndex = 34;
            label15.Text = "Working Amp DAC Mux";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(253, 416);
            label16.Name = "label16";
            label16.Size = new Size(143, 16);
            label16.TabIndex = 36;
            label16.Text = "Counter Amp DAC Mux";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(683, 85);
            label17.Name = "label17";
            label17.Size = new Size(135, 16);
            label17.TabIndex = 38;
            label17.Text = "Full Scale Range (nA)";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(683, 135);
            label18.Name = "label18";
            label18.Size = new Size(119, 16);
            label18.TabIndex = 40;
            label18.Text = "Integration Time (s)";
            // 
            // txtDacAVoltage
            // 
            txtDacAVoltage.BackgroundColor = Color.White;
            txtDacAVoltage.Controls.Add(cboCurrentOffsetAmount);
            txtDacAVoltage.Controls.Add(label28);
            txtDacAVoltage.Controls.Add(label27);
            txtDacAVoltage.Controls.Add(cboCalibrationEnable);
            txtDacAVoltage.Location = new Point(887, 422);
            txtDacAVoltage.Name = "txtDacAVoltage";
            txtDacAVoltage.Size = new Size(174, 123);
            txtDacAVoltage.TabIndex = 45;
            txtDacAVoltage.TabStop = false;
            txtDacAVoltage.Text = "Sensor ADC Offset";
            // 
            // cboCurrentOffsetAmount
            // 
            cboCurrentOffsetAmount.BackColor = Color.White;
            cboCurrentOffsetAmount.DropDownHeight = 200;
            cboCurrentOffsetAmount.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrentOffsetAmount.DropDownWidth = 0;
            cboCurrentOffsetAmount.Items.AddRange(new object[] { "None", "10% FS Current", "20% FS Current", "50% FS Current", "10nA", "20nA", "40nA", "80nA" });
            cboCurrentOffsetAmount.Location = new Point(10, 47);
            cboCurrentOffsetAmount.Name = "cboCurrentOffsetAmount";
            cboCurrentOffsetAmount.Size = new Size(140, 24);
            cboCurrentOffsetAmount.TabIndex = 17;
            cboCurrentOffsetAmount.TextAlign = HorizontalAlignment.Center;
            cboCurrentOffsetAmount.TextAlignDropDownList = HorizontalAlignment.Left;
            cboCurrentOffsetAmount.SelectedIndexChanged += OnWelrevexComboBoxSelectedIndexChanged;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(10, 76);
            label28.Name = "label28";
            label28.Size = new Size(113, 16);
            label28.TabIndex = 14;
            label28.Text = "Calibration Enable";
            label28.Visible = false;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(10, 28);
            label27.Name = "label27";
            label27.Size = new Size(136, 16);
            label27.TabIndex = 16;
            label27.Text = "Current Offset Amount";
            // 
            // cboCalibrationEnable
            // 
            cboCalibrationEnable.BackColor = Color.White;
            cboCalibrationEnable.DropDownHeight = 200;
            cboCalibrationEnable.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCalibrationEnable.DropDownWidth = 0;
            cboCalibrationEnable.Items.AddRange(new object[] { "Disabled", "Enabled" });
            cboCalibrationEnable.Location = new Point(10, 95);
            cboCalibrationEnable.Name = "cboCalibrationEnable";
            cboCalibrationEnable.Size = new Size(140, 24);
            cboCalibrationEnable.TabIndex = 15;
            cboCalibrationEnable.TextAlign = HorizontalAlignment.Center;
            cboCalibrationEnable.TextAlignDropDownList = HorizontalAlignment.Left;
            cboCalibrationEnable.Visible = false;
            cboCalibrationEnable.SelectedIndexChanged += OnWelrevexComboBoxSelectedIndexChanged;
            // 
            // welrevexGroupBox1
            // 
            welrevexGroupBox1.BackgroundColor = Color.White;
            welrevexGroupBox1.Controls.Add(cboHighTripCount);
            welrevexGroupBox1.Controls.Add(label5);
            welrevexGroupBox1.Controls.Add(cboLowTripCount);
            welrevexGroupBox1.Controls.Add(label2);
            welrevexGroupBox1.Controls.Add(lblHighThresholdCode);
            welrevexGroupBox1.Controls.Add(txtHighThresholdCode);
            welrevexGroupBox1.Controls.Add(label26);
            welrevexGroupBox1.Controls.Add(cboHighCompareMode);
            welrevexGroupBox1.Controls.Add(label24);
            welrevexGroupBox1.Controls.Add(cboHighTrip);
            welrevexGroupBox1.Controls.Add(label23);
            welrevexGroupBox1.Controls.Add(lblLowThresholdCode);
            welrevexGroupBox1.Controls.Add(txtLowThresholdCode);
            welrevexGroupBox1.Controls.Add(label21);
            welrevexGroupBox1.Controls.Add(cboLowCompareMode);
            welrevexGroupBox1.Controls.Add(label20);
            welrevexGroupBox1.Controls.Add(cboLowTrip);
            welrevexGroupBox1.Controls.Add(label19);
            welrevexGroupBox1.Location = new Point(887, 7);
            welrevexGroupBox1.Name = "welrevexGroupBox1";
            welrevexGroupBox1.Size = new Size(174, 412);
            welrevexGroupBox1.TabIndex = 44;
            welrevexGroupBox1.TabStop = false;
            welrevexGroupBox1.Text = "Alarms";
            // 
            // cboHighTripCount
            // 
            cboHighTripCount.BackColor = Color.White;
            cboHighTripCount.DropDownHeight = 200;
            cboHighTripCount.DropDownStyle = ComboBoxStyle.DropDownList;
            cboHighTripCount.DropDownWidth = 0;
            cboHighTripCount.Items.AddRange(new object[] { "1", "2", "3", "4" });
            cboHighTripCount.Location = new Point(10, 288);
            cboHighTripCount.Name = "cboHighTripCount";
            cboHighTripCount.Size = new Size(140, 24);
            cboHighTripCount.TabIndex = 17;
            cboHighTripCount.TextAlign = HorizontalAlignment.Center;
            cboHighTripCount.TextAlignDropDownList = HorizontalAlignment.Left;
            cboHighTripCount.SelectedIndexChanged += OnWelrevexComboBoxSelectedIndexChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(10, 269);
            label5.Name = "label5";
            label5.Size = new Size(97, 16);
            label5.TabIndex = 16;
            label5.Text = "High Trip Count";
            // 
            // cboLowTripCount
            // 
            cboLowTripCount.BackColor = Color.White;
            cboLowTripCount.DropDownHeight = 200;
            cboLowTripCount.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLowTripCount.DropDownWidth = 0;
            cboLowTripCount.Items.AddRange(new object[] { "1", "2", "3", "4" });
            cboLowTripCount.Location = new Point(10, 96);
            cboLowTripCount.Name = "cboLowTripCount";
            cboLowTripCount.Size = new Size(140, 24);
            cboLowTripCount.TabIndex = 15;
            cboLowTripCount.TextAlign = HorizontalAlignment.Center;
            cboLowTripCount.TextAlignDropDownList = HorizontalAlignment.Left;
            cboLowTripCount.SelectedIndexChanged += OnWelrevexComboBoxSelectedIndexChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(10, 77);
            label2.Name = "label2";
            label2.Size = new Size(94, 16);
            label2.TabIndex = 14;
            label2.Text = "Low Trip Count";
            // 
            // lblHighThresholdCode
            // 
            lblHighThresholdCode.AutoSize = true;
            lblHighThresholdCode.Location = new Point(92, 386);
            lblHighThresholdCode.Name = "lblHighThresholdCode";
            lblHighThresholdCode.Size = new Size(38, 16);
            lblHighThresholdCode.TabIndex = 13;
            lblHighThresholdCode.Text = "50nA";
            // 
            // txtHighThresholdCode
            // 
            txtHighThresholdCode.Location = new Point(14, 384);
            txtHighThresholdCode.Name = "txtHighThresholdCode";
            txtHighThresholdCode.Size = new Size(68, 22);
            txtHighThresholdCode.TabIndex = 12;
            txtHighThresholdCode.Text = "65535";
            toolTip1.SetToolTip(txtHighThresholdCode, "Codes 0 to 65535");
            txtHighThresholdCode.KeyDown += OnThresholdTextBoxKeyDown;
            txtHighThresholdCode.Leave += OnThresholdTextBoxLeave;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(11, 364);
            label26.Name = "label26";
            label26.Size = new Size(128, 16);
            label26.TabIndex = 11;
            label26.Text = "High Threshold Code";
            // 
            // cboHighCompareMode
            // 
            cboHighCompareMode.BackColor = Color.White;
            cboHighCompareMode.DropDownHeight = 200;
            cboHighCompareMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cboHighCompareMode.DropDownWidth = 0;
            cboHighCompareMode.Items.AddRange(new object[] { "Absolute", "Differential" });
            cboHighCompareMode.Location = new Point(10, 335);
            cboHighCompareMode.Name = "cboHighCompareMode";
            cboHighCompareMode.Size = new Size(140, 24);
            cboHighCompareMode.TabIndex = 10;
            cboHighCompareMode.TextAlign = HorizontalAlignment.Center;
            cboHighCompareMode.TextAlignDropDownList = HorizontalAlignment.Left;
            cboHighCompareMode.SelectedIndexChanged += OnWelrevexComboBoxSelectedIndexChanged;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(10, 316);
            label24.Name = "label24";
            label24.Size = new Size(126, 16);
            label24.TabIndex = 9;
            label24.Text = "High Compare Mode";
            // 
            // cboHighTrip
            // 
            cboHighTrip.BackColor = Color.White;
            cboHighTrip.DropDownHeight = 200;
            cboHighTrip.DropDownStyle = ComboBoxStyle.DropDownList;
            cboHighTrip.DropDownWidth = 0;
            cboHighTrip.Items.AddRange(new object[] { "Consecutive", "Non-Consecutive" });
            cboHighTrip.Location = new Point(10, 241);
            cboHighTrip.Name = "cboHighTrip";
            cboHighTrip.Size = new Size(140, 24);
            cboHighTrip.TabIndex = 8;
            cboHighTrip.TextAlign = HorizontalAlignment.Center;
            cboHighTrip.TextAlignDropDownList = HorizontalAlignment.Left;
            cboHighTrip.SelectedIndexChanged += OnWelrevexComboBoxSelectedIndexChanged;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(10, 222);
            label23.Name = "label23";
            label23.Size = new Size(90, 16);
            label23.TabIndex = 7;
            label23.Text = "High Trip Type";
            // 
            // lblLowThresholdCode
            // 
            lblLowThresholdCode.AutoSize = true;
            lblLowThresholdCode.Location = new Point(91, 195);
            lblLowThresholdCode.Name = "lblLowThresholdCode";
            lblLowThresholdCode.Size = new Size(31, 16);
            lblLowThresholdCode.TabIndex = 6;
            lblLowThresholdCode.Text = "0nA";
            // 
            // txtLowThresholdCode
            // 
            txtLowThresholdCode.Location = new Point(13, 193);
            txtLowThresholdCode.Name = "txtLowThresholdCode";
            txtLowThresholdCode.Size = new Size(68, 22);
            txtLowThresholdCode.TabIndex = 5;
            txtLowThresholdCode.Text = "0";
            toolTip1.SetToolTip(txtLowThresholdCode, "Codes 0 to 65535");
            txtLowThresholdCode.KeyDown += OnThresholdTextBoxKeyDown;
            txtLowThresholdCode.Leave += OnThresholdTextBoxLeave;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(10, 173);
            label21.Name = "label21";
            label21.Size = new Size(125, 16);
            label21.TabIndex = 4;
            label21.Text = "Low Threshold Code";
            // 
            // cboLowCompareMode
            // 
            cboLowCompareMode.BackColor = Color.White;
            cboLowCompareMode.DropDownHeight = 200;
            cboLowCompareMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLowCompareMode.DropDownWidth = 0;
            cboLowCompareMode.Items.AddRange(new object[] { "Absolute", "Differential" });
            cboLowCompareMode.Location = new Point(10, 142);
            cboLowCompareMode.Name = "cboLowCompareMode";
            cboLowCompareMode.Size = new Size(140, 24);
            cboLowCompareMode.TabIndex = 3;
            cboLowCompareMode.TextAlign = HorizontalAlignment.Center;
            cboLowCompareMode.TextAlignDropDownList = HorizontalAlignment.Left;
            cboLowCompareMode.SelectedIndexChanged += OnWelrevexComboBoxSelectedIndexChanged;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(10, 123);
            label20.Name = "label20";
            label20.Size = new Size(123, 16);
            label20.TabIndex = 2;
            label20.Text = "Low Compare Mode";
            // 
            // cboLowTrip
            // 
            cboLowTrip.BackColor = Color.White;
            cboLowTrip.DropDownHeight = 200;
            cboLowTrip.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLowTrip.DropDownWidth = 0;
            cboLowTrip.Items.AddRange(new object[] { "Consecutive", "Non-Consecutive" });
            cboLowTrip.Location = new Point(10, 49);
            cboLowTrip.Name = "cboLowTrip";
            cboLowTrip.Size = new Size(140, 24);
            cboLowTrip.TabIndex = 1;
            cboLowTrip.TextAlign = HorizontalAlignment.Center;
            cboLowTrip.TextAlignDropDownList = HorizontalAlignment.Left;
            cboLowTrip.SelectedIndexChanged += OnWelrevexComboBoxSelectedIndexChanged;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(10, 30);
            label19.Name = "label19";
            label19.Size = new Size(87, 16);
            label19.TabIndex = 0;
            label19.Text = "Low Trip Type";
            // 
            // chkWESeriesResistor
            // 
            chkWESeriesResistor.AutoSize = true;
            chkWESeriesResistor.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkWESeriesResistor.Location = new Point(686, 289);
            chkWESeriesResistor.Name = "chkWESeriesResistor";
            chkWESeriesResistor.Size = new Size(172, 17);
            chkWESeriesResistor.TabIndex = 42;
            chkWESeriesResistor.Text = "WE Series Resistor Enable";
            chkWESeriesResistor.UseVisualStyleBackColor = true;
            chkWESeriesResistor.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // cboConversionTime
            // 
            cboConversionTime.BackColor = Color.White;
            cboConversionTime.DropDownHeight = 200;
            cboConversionTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cboConversionTime.DropDownWidth = 0;
            cboConversionTime.Items.AddRange(new object[] { "0.117/0.1", "0.234/0.2", "0.469/0.4", "0.938/0.8", "1.875/1.6", "3.75/3.2", "7.5/6.4", "15/12.8", "30/25.6", "60/51.2", "120/102.4", "240/204.8" });
            cboConversionTime.Location = new Point(686, 155);
            cboConversionTime.Name = "cboConversionTime";
            cboConversionTime.Size = new Size(105, 24);
            cboConversionTime.TabIndex = 41;
            cboConversionTime.TextAlign = HorizontalAlignment.Center;
            cboConversionTime.TextAlignDropDownList = HorizontalAlignment.Left;
            cboConversionTime.SelectedIndexChanged += OnWelrevexComboBoxSelectedIndexChanged;
            // 
            // cboFullScaleCurrentRange
            // 
            cboFullScaleCurrentRange.BackColor = Color.White;
            cboFullScaleCurrentRange.DropDownHeight = 200;
            cboFullScaleCurrentRange.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFullScaleCurrentRange.DropDownWidth = 0;
            cboFullScaleCurrentRange.Items.AddRange(new object[] { "50", "100", "250", "500", "1000", "2000" });
            cboFullScaleCurrentRange.Location = new Point(686, 104);
            cboFullScaleCurrentRange.Name = "cboFullScaleCurrentRange";
            cboFullScaleCurrentRange.Size = new Size(105, 24);
            cboFullScaleCurrentRange.TabIndex = 39;
            cboFullScaleCurrentRange.TextAlign = HorizontalAlignment.Center;
            cboFullScaleCurrentRange.TextAlignDropDownList = HorizontalAlignment.Left;
            cboFullScaleCurrentRange.SelectedIndexChanged += OnWelrevexComboBoxSelectedIndexChanged;
            // 
            // cboCounterAmpMux
            // 
            cboCounterAmpMux.BackColor = Color.White;
            cboCounterAmpMux.DropDownHeight = 200;
            cboCounterAmpMux.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCounterAmpMux.DropDownWidth = 0;
            cboCounterAmpMux.Items.AddRange(new object[] { "DAC A", "DAC B", "DAC C", "DAC D" });
            cboCounterAmpMux.Location = new Point(256, 435);
            cboCounterAmpMux.Name = "cboCounterAmpMux";
            cboCounterAmpMux.Size = new Size(105, 24);
            cboCounterAmpMux.TabIndex = 37;
            cboCounterAmpMux.TextAlign = HorizontalAlignment.Center;
            cboCounterAmpMux.TextAlignDropDownList = HorizontalAlignment.Left;
            cboCounterAmpMux.SelectedIndexChanged += OnWelrevexComboBoxSelectedIndexChanged;
            // 
            // cboWorkingAmpMux
            // 
            cboWorkingAmpMux.BackColor = Color.White;
            cboWorkingAmpMux.DropDownHeight = 200;
            cboWorkingAmpMux.DropDownStyle = ComboBoxStyle.DropDownList;
            cboWorkingAmpMux.DropDownWidth = 0;
            cboWorkingAmpMux.Items.AddRange(new object[] { "DAC A", "DAC B", "DAC C", "DAC D" });
            cboWorkingAmpMux.Location = new Point(256, 209);
            cboWorkingAmpMux.Name = "cboWorkingAmpMux";
            cboWorkingAmpMux.Size = new Size(105, 24);
            cboWorkingAmpMux.TabIndex = 35;
            cboWorkingAmpMux.TextAlign = HorizontalAlignment.Center;
            cboWorkingAmpMux.TextAlignDropDownList = HorizontalAlignment.Left;
            cboWorkingAmpMux.SelectedIndexChanged += OnWelrevexComboBoxSelectedIndexChanged;
            // 
            // chkSrbClosed
            // 
            chkSrbClosed.AutoSize = true;
            chkSrbClosed.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkSrbClosed.Location = new Point(536, 341);
            chkSrbClosed.Name = "chkSrbClosed";
            chkSrbClosed.Size = new Size(90, 17);
            chkSrbClosed.TabIndex = 33;
            chkSrbClosed.Text = "SRB Closed";
            chkSrbClosed.UseVisualStyleBackColor = true;
            chkSrbClosed.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // chkSraClosed
            // 
            chkSraClosed.AutoSize = true;
            chkSraClosed.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkSraClosed.Location = new Point(536, 289);
            chkSraClosed.Name = "chkSraClosed";
            chkSraClosed.Size = new Size(90, 17);
            chkSraClosed.TabIndex = 32;
            chkSraClosed.Text = "SRA Closed";
            chkSraClosed.UseVisualStyleBackColor = true;
            chkSraClosed.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // chkSwbClosed
            // 
            chkSwbClosed.AutoSize = true;
            chkSwbClosed.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkSwbClosed.Location = new Point(536, 240);
            chkSwbClosed.Name = "chkSwbClosed";
            chkSwbClosed.Size = new Size(93, 17);
            chkSwbClosed.TabIndex = 31;
            chkSwbClosed.Text = "SWB Closed";
            chkSwbClosed.UseVisualStyleBackColor = true;
            chkSwbClosed.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // chkSwaClosed
            // 
            chkSwaClosed.AutoSize = true;
            chkSwaClosed.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkSwaClosed.Location = new Point(536, 191);
            chkSwaClosed.Name = "chkSwaClosed";
            chkSwaClosed.Size = new Size(93, 17);
            chkSwaClosed.TabIndex = 30;
            chkSwaClosed.Text = "SWA Closed";
            chkSwaClosed.UseVisualStyleBackColor = true;
            chkSwaClosed.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // chkCurrentLimitEnable
            // 
            chkCurrentLimitEnable.AutoSize = true;
            chkCurrentLimitEnable.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkCurrentLimitEnable.Location = new Point(457, 79);
            chkCurrentLimitEnable.Name = "chkCurrentLimitEnable";
            chkCurrentLimitEnable.Size = new Size(135, 17);
            chkCurrentLimitEnable.TabIndex = 29;
            chkCurrentLimitEnable.Text = "Current Limit Enable\r\n";
            chkCurrentLimitEnable.UseVisualStyleBackColor = true;
            chkCurrentLimitEnable.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // chkSCClosed
            // 
            chkSCClosed.AutoSize = true;
            chkSCClosed.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkSCClosed.Location = new Point(444, 404);
            chkSCClosed.Name = "chkSCClosed";
            chkSCClosed.Size = new Size(82, 17);
            chkSCClosed.TabIndex = 28;
            chkSCClosed.Text = "SC Closed";
            chkSCClosed.UseVisualStyleBackColor = true;
            chkSCClosed.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // chkCounterAmpEnable
            // 
            chkCounterAmpEnable.AutoSize = true;
            chkCounterAmpEnable.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkCounterAmpEnable.Location = new Point(403, 517);
            chkCounterAmpEnable.Name = "chkCounterAmpEnable";
            chkCounterAmpEnable.Size = new Size(137, 17);
            chkCounterAmpEnable.TabIndex = 27;
            chkCounterAmpEnable.Text = "Counter Amp Enable";
            chkCounterAmpEnable.UseVisualStyleBackColor = true;
            chkCounterAmpEnable.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // chkWorkingAmpEnable
            // 
            chkWorkingAmpEnable.AutoSize = true;
            chkWorkingAmpEnable.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkWorkingAmpEnable.Location = new Point(403, 111);
            chkWorkingAmpEnable.Name = "chkWorkingAmpEnable";
            chkWorkingAmpEnable.Size = new Size(139, 17);
            chkWorkingAmpEnable.TabIndex = 26;
            chkWorkingAmpEnable.Text = "Working Amp Enable";
            chkWorkingAmpEnable.UseVisualStyleBackColor = true;
            chkWorkingAmpEnable.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // chkChopperAmpEnable
            // 
            chkChopperAmpEnable.AutoSize = true;
            chkChopperAmpEnable.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkChopperAmpEnable.Location = new Point(275, 79);
            chkChopperAmpEnable.Name = "chkChopperAmpEnable";
            chkChopperAmpEnable.Size = new Size(141, 17);
            chkChopperAmpEnable.TabIndex = 25;
            chkChopperAmpEnable.Text = "Chopper Amp Enable";
            chkChopperAmpEnable.UseVisualStyleBackColor = true;
            chkChopperAmpEnable.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // chkChargePumpEnable
            // 
            chkChargePumpEnable.AutoSize = true;
            chkChargePumpEnable.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkChargePumpEnable.Location = new Point(275, 56);
            chkChargePumpEnable.Name = "chkChargePumpEnable";
            chkChargePumpEnable.Size = new Size(141, 17);
            chkChargePumpEnable.TabIndex = 24;
            chkChargePumpEnable.Text = "Charge Pump Enable";
            chkChargePumpEnable.UseVisualStyleBackColor = true;
            chkChargePumpEnable.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // chkDacDEnable
            // 
            chkDacDEnable.AutoSize = true;
            chkDacDEnable.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkDacDEnable.Location = new Point(83, 466);
            chkDacDEnable.Name = "chkDacDEnable";
            chkDacDEnable.Size = new Size(103, 17);
            chkDacDEnable.TabIndex = 19;
            chkDacDEnable.Text = "DAC D Enable";
            chkDacDEnable.UseVisualStyleBackColor = true;
            chkDacDEnable.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // chkDacCEnable
            // 
            chkDacCEnable.AutoSize = true;
            chkDacCEnable.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkDacCEnable.Location = new Point(83, 364);
            chkDacCEnable.Name = "chkDacCEnable";
            chkDacCEnable.Size = new Size(103, 17);
            chkDacCEnable.TabIndex = 14;
            chkDacCEnable.Text = "DAC C Enable";
            chkDacCEnable.UseVisualStyleBackColor = true;
            chkDacCEnable.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // chkDacBEnable
            // 
            chkDacBEnable.AutoSize = true;
            chkDacBEnable.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkDacBEnable.Location = new Point(83, 261);
            chkDacBEnable.Name = "chkDacBEnable";
            chkDacBEnable.Size = new Size(102, 17);
            chkDacBEnable.TabIndex = 5;
            chkDacBEnable.Text = "DAC B Enable";
            chkDacBEnable.UseVisualStyleBackColor = true;
            chkDacBEnable.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // chkDacAEnable
            // 
            chkDacAEnable.AutoSize = true;
            chkDacAEnable.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkDacAEnable.Location = new Point(84, 162);
            chkDacAEnable.Name = "chkDacAEnable";
            chkDacAEnable.Size = new Size(102, 17);
            chkDacAEnable.TabIndex = 4;
            chkDacAEnable.Text = "DAC A Enable";
            chkDacAEnable.UseVisualStyleBackColor = true;
            chkDacAEnable.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // lblChannel
            // 
            lblChannel.AutoSize = true;
            lblChannel.Location = new Point(260, 16);
            lblChannel.Name = "lblChannel";
            lblChannel.Size = new Size(170, 16);
            lblChannel.TabIndex = 46;
            lblChannel.Text = "Sensor Channel 1 Registers";
            // 
            // picScClosed
            // 
            picScClosed.Dock = DockStyle.Fill;
            picScClosed.Location = new Point(0, 0);
            picScClosed.Name = "picScClosed";
            picScClosed.Size = new Size(1076, 550);
            picScClosed.SizeMode = PictureBoxSizeMode.Zoom;
            picScClosed.TabIndex = 47;
            picScClosed.TabStop = false;
            // 
            // picSraClosed
            // 
            picSraClosed.Dock = DockStyle.Fill;
            picSraClosed.Location = new Point(0, 0);
            picSraClosed.Name = "picSraClosed";
            picSraClosed.Size = new Size(1076, 550);
            picSraClosed.SizeMode = PictureBoxSizeMode.Zoom;
            picSraClosed.TabIndex = 48;
            picSraClosed.TabStop = false;
            // 
            // picSrbClosed
            // 
            picSrbClosed.Dock = DockStyle.Fill;
            picSrbClosed.Location = new Point(0, 0);
            picSrbClosed.Name = "picSrbClosed";
            picSrbClosed.Size = new Size(1076, 550);
            picSrbClosed.SizeMode = PictureBoxSizeMode.Zoom;
            picSrbClosed.TabIndex = 49;
            picSrbClosed.TabStop = false;
            // 
            // picSwaClosed
            // 
            picSwaClosed.Dock = DockStyle.Fill;
            picSwaClosed.Location = new Point(0, 0);
            picSwaClosed.Name = "picSwaClosed";
            picSwaClosed.Size = new Size(1076, 550);
            picSwaClosed.SizeMode = PictureBoxSizeMode.Zoom;
            picSwaClosed.TabIndex = 50;
            picSwaClosed.TabStop = false;
            // 
            // picSwbClosed
            // 
            picSwbClosed.Dock = DockStyle.Fill;
            picSwbClosed.Location = new Point(0, 0);
            picSwbClosed.Name = "picSwbClosed";
            picSwbClosed.Size = new Size(1076, 550);
            picSwbClosed.SizeMode = PictureBoxSizeMode.Zoom;
            picSwbClosed.TabIndex = 51;
            picSwbClosed.TabStop = false;
            // 
            // lblDacACode
            // 
            lblDacACode.AutoSize = true;
            lblDacACode.Location = new Point(132, 217);
            lblDacACode.Name = "lblDacACode";
            lblDacACode.Size = new Size(29, 16);
            lblDacACode.TabIndex = 52;
            lblDacACode.Text = "100";
            // 
            // txtDacAValue
            // 
            txtDacAValue.Location = new Point(135, 186);
            txtDacAValue.Name = "txtDacAValue";
            txtDacAValue.Size = new Size(57, 22);
            txtDacAValue.TabIndex = 53;
            txtDacAValue.KeyDown += OnDacValueKeyDown;
            txtDacAValue.Leave += OnDacVoltageTextBoxLeave;
            // 
            // txtDacBValue
            // 
            txtDacBValue.Location = new Point(135, 284);
            txtDacBValue.Name = "txtDacBValue";
            txtDacBValue.Size = new Size(57, 22);
            txtDacBValue.TabIndex = 54;
            txtDacBValue.KeyDown += OnDacValueKeyDown;
            txtDacBValue.Leave += OnDacVoltageTextBoxLeave;
            // 
            // txtDacCValue
            // 
            txtDacCValue.Location = new Point(135, 387);
            txtDacCValue.Name = "txtDacCValue";
            txtDacCValue.Size = new Size(57, 22);
            txtDacCValue.TabIndex = 55;
            txtDacCValue.KeyDown += OnDacValueKeyDown;
            txtDacCValue.Leave += OnDacVoltageTextBoxLeave;
            // 
            // txtDacDValue
            // 
            txtDacDValue.Location = new Point(135, 489);
            txtDacDValue.Name = "txtDacDValue";
            txtDacDValue.Size = new Size(57, 22);
            txtDacDValue.TabIndex = 56;
            txtDacDValue.KeyDown += OnDacValueKeyDown;
            txtDacDValue.Leave += OnDacVoltageTextBoxLeave;
            // 
            // lblDacBCode
            // 
            lblDacBCode.AutoSize = true;
            lblDacBCode.Location = new Point(132, 313);
            lblDacBCode.Name = "lblDacBCode";
            lblDacBCode.Size = new Size(29, 16);
            lblDacBCode.TabIndex = 57;
            lblDacBCode.Text = "100";
            // 
            // lblDacCCode
            // 
            lblDacCCode.AutoSize = true;
            lblDacCCode.Location = new Point(132, 416);
            lblDacCCode.Name = "lblDacCCode";
            lblDacCCode.Size = new Size(29, 16);
            lblDacCCode.TabIndex = 58;
            lblDacCCode.Text = "100";
            // 
            // lblDacDCode
            // 
            lblDacDCode.AutoSize = true;
            lblDacDCode.Location = new Point(132, 518);
            lblDacDCode.Name = "lblDacDCode";
            lblDacDCode.Size = new Size(29, 16);
            lblDacDCode.TabIndex = 59;
            lblDacDCode.Text = "100";
            // 
            // chkOffsetCurrentMode
            // 
            chkOffsetCurrentMode.AutoSize = true;
            chkOffsetCurrentMode.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkOffsetCurrentMode.Location = new Point(686, 186);
            chkOffsetCurrentMode.Name = "chkOffsetCurrentMode";
            chkOffsetCurrentMode.Size = new Size(163, 17);
            chkOffsetCurrentMode.TabIndex = 60;
            chkOffsetCurrentMode.Text = "Offset Current Always On";
            chkOffsetCurrentMode.UseVisualStyleBackColor = true;
            chkOffsetCurrentMode.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // chkWEOutputToGPIOn
            // 
            chkWEOutputToGPIOn.AutoSize = true;
            chkWEOutputToGPIOn.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkWEOutputToGPIOn.Location = new Point(686, 311);
            chkWEOutputToGPIOn.Name = "chkWEOutputToGPIOn";
            chkWEOutputToGPIOn.Size = new Size(138, 17);
            chkWEOutputToGPIOn.TabIndex = 61;
            chkWEOutputToGPIOn.Text = "WE Output to GPIOn";
            chkWEOutputToGPIOn.UseVisualStyleBackColor = true;
            chkWEOutputToGPIOn.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // chkSharedCAAmplifier
            // 
            chkSharedCAAmplifier.AutoSize = true;
            chkSharedCAAmplifier.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkSharedCAAmplifier.Location = new Point(78, 108);
            chkSharedCAAmplifier.Name = "chkSharedCAAmplifier";
            chkSharedCAAmplifier.Size = new Size(134, 17);
            chkSharedCAAmplifier.TabIndex = 62;
            chkSharedCAAmplifier.Text = "Shared CE Amplifier";
            chkSharedCAAmplifier.UseVisualStyleBackColor = true;
            chkSharedCAAmplifier.CheckedChanged += OnWelrevexCheckBoxCheckChanged;
            // 
            // SensorAdcView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(chkSharedCAAmplifier);
            this.Controls.Add(chkWEOutputToGPIOn);
            this.Controls.Add(chkOffsetCurrentMode);
            this.Controls.Add(lblDacDCode);
            this.Controls.Add(lblDacCCode);
            this.Controls.Add(lblDacBCode);
            this.Controls.Add(txtDacDValue);
            this.Controls.Add(txtDacCValue);
            this.Controls.Add(txtDacBValue);
            this.Controls.Add(txtDacAValue);
            this.Controls.Add(lblDacACode);
            this.Controls.Add(lblChannel);
            this.Controls.Add(txtDacAVoltage);
            this.Controls.Add(welrevexGroupBox1);
            this.Controls.Add(chkWESeriesResistor);
            this.Controls.Add(cboConversionTime);
            this.Controls.Add(label18);
            this.Controls.Add(cboFullScaleCurrentRange);
            this.Controls.Add(label17);
            this.Controls.Add(cboCounterAmpMux);
            this.Controls.Add(label16);
            this.Controls.Add(cboWorkingAmpMux);
            this.Controls.Add(label15);
            this.Controls.Add(chkSrbClosed);
            this.Controls.Add(chkSraClosed);
            this.Controls.Add(chkSwbClosed);
            this.Controls.Add(chkSwaClosed);
            this.Controls.Add(chkCurrentLimitEnable);
            this.Controls.Add(chkSCClosed);
            this.Controls.Add(chkCounterAmpEnable);
            this.Controls.Add(chkWorkingAmpEnable);
            this.Controls.Add(chkChopperAmpEnable);
            this.Controls.Add(chkChargePumpEnable);
            this.Controls.Add(label13);
            this.Controls.Add(label14);
            this.Controls.Add(chkDacDEnable);
            this.Controls.Add(label10);
            this.Controls.Add(label11);
            this.Controls.Add(chkDacCEnable);
            this.Controls.Add(label7);
            this.Controls.Add(label8);
            this.Controls.Add(label4);
            this.Controls.Add(label3);
            this.Controls.Add(chkDacBEnable);
            this.Controls.Add(chkDacAEnable);
            this.Controls.Add(labelLine);
            this.Controls.Add(label1);
            this.Controls.Add(lbChannelSelect);
            this.Controls.Add(picSensorChannel);
            this.Controls.Add(picScClosed);
            this.Controls.Add(picSraClosed);
            this.Controls.Add(picSrbClosed);
            this.Controls.Add(picSwaClosed);
            this.Controls.Add(picSwbClosed);
            this.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "SensorAdcView";
            this.Size = new Size(1076, 550);
            ((ISupportInitialize)picSensorChannel).EndInit();
            txtDacAVoltage.ResumeLayout(false);
            txtDacAVoltage.PerformLayout();
            welrevexGroupBox1.ResumeLayout(false);
            welrevexGroupBox1.PerformLayout();
            ((ISupportInitialize)picScClosed).EndInit();
            ((ISupportInitialize)picSraClosed).EndInit();
            ((ISupportInitialize)picSrbClosed).EndInit();
            ((ISupportInitialize)picSwaClosed).EndInit();
            ((ISupportInitialize)picSwbClosed).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container that holds toolTip1 and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private PictureBox picSensorChannel;
        private ListBox lbChannelSelect;
        private Label label1;
        private Label labelLine;
        private WelrevexStyle.WelrevexCheckBox chkDacAEnable;
        private WelrevexStyle.WelrevexCheckBox chkDacBEnable;
        private Label label3;
        private Label label4;
        private Label label7;
        private Label label8;
        private Label label10;
        private Label label11;
        private WelrevexStyle.WelrevexCheckBox chkDacCEnable;
        private Label label13;
        private Label label14;
        private WelrevexStyle.WelrevexCheckBox chkDacDEnable;
        private WelrevexStyle.WelrevexCheckBox chkChargePumpEnable;
        private WelrevexStyle.WelrevexCheckBox chkChopperAmpEnable;
        private WelrevexStyle.WelrevexCheckBox chkWorkingAmpEnable;
        private WelrevexStyle.WelrevexCheckBox chkCounterAmpEnable;
        private WelrevexStyle.WelrevexCheckBox chkSCClosed;
        private WelrevexStyle.WelrevexCheckBox chkCurrentLimitEnable;
        private WelrevexStyle.WelrevexCheckBox chkSwaClosed;
        private WelrevexStyle.WelrevexCheckBox chkSwbClosed;
        private WelrevexStyle.WelrevexCheckBox chkSraClosed;
        private WelrevexStyle.WelrevexCheckBox chkSrbClosed;
        private Label label15;
        private WelrevexStyle.WelrevexComboBox cboWorkingAmpMux;
        private WelrevexStyle.WelrevexComboBox cboCounterAmpMux;
        private Label label16;
        private WelrevexStyle.WelrevexComboBox cboFullScaleCurrentRange;
        private Label label17;
        private WelrevexStyle.WelrevexComboBox cboConversionTime;
        private Label label18;
        private WelrevexStyle.WelrevexCheckBox chkWESeriesResistor;
        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox1;
        private Label lblHighThresholdCode;
        private TextBox txtHighThresholdCode;
        private Label label26;
        private WelrevexStyle.WelrevexComboBox cboHighCompareMode;
        private Label label24;
        private WelrevexStyle.WelrevexComboBox cboHighTrip;
        private Label label23;
        private Label lblLowThresholdCode;
        private TextBox txtLowThresholdCode;
        private Label label21;
        private WelrevexStyle.WelrevexComboBox cboLowCompareMode;
        private Label label20;
        private WelrevexStyle.WelrevexComboBox cboLowTrip;
        private Label label19;
        /// <summary>
        /// Group box titled "Sensor ADC Offset", holding cboCurrentOffsetAmount and the hidden
        /// calibration combo.
        /// </summary>
        private WelrevexStyle.WelrevexGroupBox txtDacAVoltage;
        private WelrevexStyle.WelrevexComboBox cboCurrentOffsetAmount;
        private Label label28;
        private Label label27;
        private WelrevexStyle.WelrevexComboBox cboCalibrationEnable;
        private ToolTip toolTip1;
        private WelrevexStyle.WelrevexComboBox cboHighTripCount;
        private Label label5;
        private WelrevexStyle.WelrevexComboBox cboLowTripCount;
        private Label label2;
        private Label lblChannel;
        /// <summary>
        /// Overlay layers, each showing one switch image over picSensorChannel.
        /// </summary>
        private PictureBox picScClosed;
        private PictureBox picSraClosed;
        private PictureBox picSrbClosed;
        private PictureBox picSwaClosed;
        private PictureBox picSwbClosed;
        /// <summary>
        /// Shows the DACA_CODE value set by DisplayBitField.
        /// </summary>
        private Label lblDacACode;
        private TextBox txtDacAValue;
        private TextBox txtDacBValue;
        private TextBox txtDacCValue;
        private TextBox txtDacDValue;
        private Label lblDacBCode;
        private Label lblDacCCode;
        private Label lblDacDCode;
        private WelrevexStyle.WelrevexCheckBox chkOffsetCurrentMode;
        private WelrevexStyle.WelrevexCheckBox chkWEOutputToGPIOn;
        private WelrevexStyle.WelrevexCheckBox chkSharedCAAmplifier;
    }
}
