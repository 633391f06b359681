/*
 * Binds named device bit fields to the controls of this user control in both directions.
 * InitializeControls fills a name-to-control map and its reverse. DisplayBitField uses the first
 * map to push an outside value into a control. The change handlers use the second map to turn user
 * edits into BitFieldWrite events that carry the field name and the new value. The internalUpdate
 * flag is set while DisplayBitField changes a control, so that change does not come back as a
 * write. FIFO_A_FULL is kept inverted, 0x100 minus the shown level, in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MAX30134EVKitGui.View;
using Welrevex.SensorCommon.View;
using WelrevexStyle;

namespace MAX30134EVKitGui.View
{
    public partial class ConversionView : UserControl, IConversionView
    {
        /// <summary>
        /// Set to true for the length of each DisplayBitField update; every change handler reads
        /// State and raises no event while it is set.
        /// </summary>
        private readonly InternalUpdate internalUpdate;
        /// <summary>
        /// Looked up by DisplayBitField. Dictionary.Add throws on a repeated name, so each field
        /// name can be registered only once.
        /// </summary>
        private readonly Dictionary<string, Control> controls;
        /// <summary>
        /// Reverse map, read by the change handlers and by InitializeToolTips. A control can
        /// likewise map to only one field.
        /// </summary>
        private readonly Dictionary<Control, string> fields;
        /// <summary>
        /// Replaced at the end of InitializeControls with the registered names; until then it is
        /// the empty list made in the constructor.
        /// </summary>
        private List<string> bitFields;

        public ConversionView()
            : base()
        {
            // Must run first, because InitializeControls registers the control instances that
            // InitializeComponent creates.
            InitializeComponent();

            this.internalUpdate = new InternalUpdate();
            this.controls = new Dictionary<string, Control>();
            this.fields = new Dictionary<Control, string>();
            this.bitFields = new List<string>();

            this.InitializeControls();
            // Runs after InitializeControls, since it walks the fields map that InitializeControls
            // fills.
            this.InitializeToolTips();
        }

        /// <summary>
        /// Raised only from the user-change handlers, never while DisplayBitField is updating a
        /// control.
        /// </summary>
        public event EventHandler<BitFieldEventArgs> BitFieldWrite;

        bool IConversionView.Enabled
        {
            get
            {
                return this.Enabled;
            }
        }

        public IReadOnlyCollection<string> BitFields
        {
            get
            {
                return this.bitFields;
            }
        }

        public void DisplayBitField(string name, int value)
        {
            // The flag is set and cleared inside this callback, so it covers exactly the control
            // changes made here.
            ControlHelpers.InvokeIfRequired(this,
                (ConversionView f) =>
                {
                    // Prevent events in internal update before manipulations
                    this.internalUpdate.SetState(true);

                    // A name that was never registered makes the dictionary indexer throw
                    // KeyNotFoundException.
                    Control control = this.controls[name];

                    WelrevexComboBox    comboBox    = control as WelrevexComboBox;
                    WelrevexCheckBox    checkBox    = control as WelrevexCheckBox;
                    System.Windows.Forms.TextBox textBox = control as System.Windows.Forms.TextBox;
                    WelrevexNumericUpDown numericUpDown = control as WelrevexNumericUpDown;

                    if (comboBox != null)
                    {
                        // An out-of-range value clears the selection instead of failing. For
                        // example, the threshold lists have 4 items, so a value of 4 gives
                        // SelectedIndex -1.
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
                        // Any nonzero value checks the box, not only 1.
                        checkBox.Checked = (value != 0);
                    }

                    if (textBox != null)
                    {
                        textBox.Text = value.ToString();
                    }

                    if (numericUpDown != null)
                    {
                        if (name == "FIFO_A_FULL")
                        {
                            // The register holds the complement of the shown level. A register
                            // value of 0xFF shows 1, and 0 shows 256, which matches the control's
                            // range of 1 to 256.
                            numericUpDown.Value = 0x100 - value;
                        }
                        else
                        {
                            numericUpDown.Value = value;
                        }
                    }

                    this.internalUpdate.SetState(false);
                });
        }

        /// <summary>
        /// Only the ID 0x81 hides the switch and only 0x91 shows it; any other ID leaves its
        /// visibility as it was.
        /// </summary>
        public void DisplayPartID(byte partID)
        {
            ControlHelpers.InvokeIfRequired(this.chkReferenceSwitch, (WelrevexCheckBox c) =>
            {
                if (partID == 0x81)
                {
                    this.chkReferenceSwitch.Visible = false;
                }    
                else if (partID == 0x91)
                {
                    this.chkReferenceSwitch.Visible = true;
                }
            });
        }

        /// <summary>
        /// Registers the pair in both maps, so forward and reverse lookups always stay in step.
        /// </summary>
        private void AddDictionayBitField(string name, Control control)
        {
            this.controls.Add(name, control);
            this.fields.Add(control, name);
        }

        private void InitializeControls()
        {
            this.AddDictionayBitField("SENS_CONV_TYPE", this.cboSensorConversionType);
            this.AddDictionayBitField("IOFFSET_CONV", this.cboSensorOffset);
            this.AddDictionayBitField("SYS_CONV_TYPE", this.cboSystemConversionType);
            this.AddDictionayBitField("SENS_PERIOD", this.cboSensorPeriod);
            this.AddDictionayBitField("TEMP_PERIOD", this.cboTemperaturePeriod);
            this.AddDictionayBitField("SYS_PERIOD", this.cboSystemPeriod);
            // This is the only numeric control registered, and both DisplayBitField and its
            // handler special-case this name.
            this.AddDictionayBitField("FIFO_A_FULL", this.nudFifoInterruptLevel);
            this.AddDictionayBitField("S1_SELECT", this.chkSensor1Select);
            this.AddDictionayBitField("S2_SELECT", this.chkSensor2Select);
            this.AddDictionayBitField("S3_SELECT", this.chkSensor3Select);
            this.AddDictionayBitField("S4_SELECT", this.chkSensor4Select);
            this.AddDictionayBitField("SYS_SELECT", this.chkSystemSelect);
            this.AddDictionayBitField("TEMP_SELECT", this.chkTemperatureSelect);
           
            this.AddDictionayBitField("DETECTOR_BIAS", this.cboSensorBias);
            this.AddDictionayBitField("S1_DETECTOR_EN", this.chkSensor1DetectEnable);
            this.AddDictionayBitField("S1_DETECTOR_THRESHOLD", this.cboSensor1Threshold);
            this.AddDictionayBitField("S2_DETECTOR_EN", this.chkSensor2DetectEnable);
            this.AddDictionayBitField("S2_DETECTOR_THRESHOLD", this.cboSensor2Threshold);
            this.AddDictionayBitField("S3_DETECTOR_EN", this.chkSensor3DetectEnable);
            this.AddDictionayBitField("S3_DETECTOR_THRESHOLD", this.cboSensor3Threshold);
            this.AddDictionayBitField("S4_DETECTOR_EN", this.chkSensor4DetectEnable);
            this.AddDictionayBitField("S4_DETECTOR_THRESHOLD", this.cboSensor4Threshold);
            this.AddDictionayBitField("BYPASS_LDO", this.cboBypassLdo);
            this.AddDictionayBitField("CLK_SEL", this.cboClockSelect);

            this.AddDictionayBitField("REF_EN", this.cboReferenceEnable);
            this.AddDictionayBitField("REF_MODE", this.cboVoltageReferenceMode);
            this.AddDictionayBitField("REF_VAL", this.cboVoltageOutput);
            
            this.AddDictionayBitField("REF_SW", this.chkReferenceSwitch);

            // Field names count GPIOs from 1, while the control names count from 0, so GPIO1 goes
            // to the Gpio0 controls.
            this.AddDictionayBitField("GPIO1_MODE", this.cboGpio0Mode);
            this.AddDictionayBitField("GPIO2_MODE", this.cboGpio1Mode);
            this.AddDictionayBitField("GPIO3_MODE", this.cboGpio2Mode);
            this.AddDictionayBitField("GPIO4_MODE", this.cboGpio3Mode);

            this.AddDictionayBitField("MCU_CLOCK_GEN", this.cboMcuClockGen);

            this.AddDictionayBitField("GPIO1_IPU", this.chkGpio0WeakPullUpEnable);
            this.AddDictionayBitField("GPIO2_IPU", this.chkGpio1WeakPullUpEnable);
            this.AddDictionayBitField("GPIO3_IPU", this.chkGpio2WeakPullUpEnable);
            this.AddDictionayBitField("GPIO4_IPU", this.chkGpio3WeakPullUpEnable);

            this.AddDictionayBitField("GPIO1_ICFG", this.chkGpio0InputActiveHigh);
            this.AddDictionayBitField("GPIO2_ICFG", this.chkGpio1InputActiveHigh);
            this.AddDictionayBitField("GPIO3_ICFG", this.chkGpio2InputActiveHigh);
            this.AddDictionayBitField("GPIO4_ICFG", this.chkGpio3InputActiveHigh);

            this.AddDictionayBitField("GPIO1_OCFG", this.cboGpio0OutputConfig);
            this.AddDictionayBitField("GPIO2_OCFG", this.cboGpio1OutputConfig);
            this.AddDictionayBitField("GPIO3_OCFG", this.cboGpio2OutputConfig);
            this.AddDictionayBitField("GPIO4_OCFG", this.cboGpio3OutputConfig);

            // Takes a snapshot of the registered names; registering more fields later would not
            // update this list.
            this.bitFields = this.controls.Keys.ToList();
        }

        private void InitializeToolTips()
        {
            foreach (KeyValuePair<Control, string> pair in this.fields)
            {
                Control control = pair.Key;
                string  name    = pair.Value;

                // Each tooltip shows the field name that the control reads and writes.
                this.toolTip1.SetToolTip(control, "Bit Field: " + name);
            }
        }

        private void OnWelrevexCheckBoxCheckChanged(object sender, EventArgs e)
        {
            // The cast is valid because this handler is attached only to WelrevexCheckBox
            // controls.
            WelrevexCheckBox control = (WelrevexCheckBox)sender;

            string name = this.fields[control];

            if (!this.internalUpdate.State)
            {
                // A checked box is sent as 1 and an unchecked box as 0.
                this.BitFieldWrite?.Invoke(this, new BitFieldEventArgs(name, control.Checked ? 1 : 0));
            }
        }

        private void OnWelrevexComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            WelrevexComboBox control = (WelrevexComboBox)sender;

            string name = this.fields[control];

            if (!this.internalUpdate.State)
            {
                // The selected list position is sent as the raw field value, so the item order in
                // each combo box must match the field encoding.
                this.BitFieldWrite?.Invoke(this, new BitFieldEventArgs(name, control.SelectedIndex));
            }
        }

        private void OnNudFifoInterruptLevelValueChanged(object sender, EventArgs e)
        {
            // Invert this
            WelrevexNumericUpDown control = (WelrevexNumericUpDown)sender;

            string name = this.fields[control];

            if (!this.internalUpdate.State)
            {
                // Reverses the inversion used in DisplayBitField. A shown level of 1 writes 255,
                // and 256 writes 0.
                this.BitFieldWrite?.Invoke(this, new BitFieldEventArgs(name, 0x100 - this.nudFifoInterruptLevel.Value));
            }
        }
    }
}
