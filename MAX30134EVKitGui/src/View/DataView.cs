/*
 * A user control that shows a log of FIFO data rows, an EIS impedance table and sixteen status
 * indicators, and reports the user's start/stop, clear and sweep-mode clicks as events. The
 * presenter pushes data in through the public Display* and Set* methods, and each of them wraps
 * its work in InvokeIfRequired. The events carry only EventArgs.Empty, so a handler reads the
 * current choices back through AutoManualMode, SelectedMode and EarlyStop. SelectedMode depends on
 * the label text that SetMode writes. EisData turns a measured admittance into impedance values
 * for the table.
 */
using Welrevex.SensorCommon.View;
using System;
using System.Windows.Forms;

namespace MAX30134EVKitGui.View
{
    public partial class DataView : UserControl, IDataView
    {
        /// <summary>
        /// Only SelectedMode can report SensorDetect or SweepMode; AutoManualMode returns just Auto
        /// or Manual.
        /// </summary>
        public enum Mode
        {
            Auto,
            Manual,
            SensorDetect,
            SweepMode,
        }

        /// <summary>
        /// StateToColor folds these seven states onto four indicator colors, so some pairs of
        /// states look the same on screen.
        /// </summary>
        public enum StatusState
        {
            Inactive,
            AlarmLow,
            FallingEdge,
            AlarmHigh,
            RisingEdge,
            Active,
            AlarmHighAndLow,
        }

        /// <summary>
        /// A default struct whose properties are all Inactive, the first enum member (value 0).
        /// DisplayStatus(NoStatus) therefore turns every indicator Off.
        /// </summary>
        public static readonly Status NoStatus;

        /// <summary>
        /// The three events carry no data; handlers must query the control's properties for the
        /// current state.
        /// </summary>
        public event EventHandler<EventArgs> DataClearClicked;

        public event EventHandler<EventArgs> SweepModeClicked;

        public event EventHandler<EventArgs> StartStopClicked;

        /// <summary>
        /// Reads only the toggle, so it ignores whether sensor detect or software sweep is active.
        /// </summary>
        public Mode AutoManualMode
        {
            get
            {
                if (tglManualMode.Checked)
                    return Mode.Manual;
                else
                    return Mode.Auto;
            }
        }

        /// <summary>
        /// The raw, unparsed text of the box, which the designer sets to "0"; any parsing or
        /// validation is left to the caller.
        /// </summary>
        public string EarlyStop
        {
            get
            {
                return txtEarlyStop.Text;
            }
        }

        public Mode SelectedMode
        {
            get
            {
                // The check order sets precedence: sensor detect, then sweep, then manual, then
                // auto. The string must match the one SetMode writes exactly, or SensorDetect is
                // never returned. For example, after SetMode(SweepMode) with the sweep box
                // checked, the toggle is also checked, yet SweepMode is returned.
                if (lblSensorDetect.Text == "Sensor Detect: Enabled")
                    return Mode.SensorDetect;
                if (chkSoftwareSweepMode.Checked)
                    return Mode.SweepMode;
                if (tglManualMode.Checked)
                    return Mode.Manual;
                else
                    return Mode.Auto;
            }
        }

        public DataView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empties both grids and resets all sixteen indicators to Off through NoStatus.
        /// </summary>
        public void ClearLoggedData()
        {
            this.InvokeIfRequired(f =>
            {
                dgvDataTable.Rows.Clear();
                dgvEis.Rows.Clear();
                DisplayStatus(NoStatus);
            });
        }

        public void DisplayDataTable(DisplayData data)
        {
            this.InvokeIfRequired(f =>
            {
                // Cell order must match the designer's column order. Data uses "X6", six uppercase
                // hex digits zero-padded, so 0x1A2B becomes "001A2B". DataField uses "X4", and
                // Value uses "N3": three decimals with culture group separators.
                dgvDataTable.Rows.Add(new object[] {
                    data.Index,
                    data.Data.ToString("X6"),
                    data.Tag,
                    data.TagDescription,
                    data.DataField.ToString("X4"),
                    data.Value.ToString("N3"),
                    data.Units});
                // Scrolls so the most recently added row is in view.
                dgvDataTable.FirstDisplayedScrollingRowIndex = dgvDataTable.RowCount - 1;
            });
        }

        /// <summary>
        /// Batch form of the single-row overload. Layout is suspended while the rows are added, and
        /// the grid scrolls only once, after the last row.
        /// </summary>
        public void DisplayDataTable(DisplayData[] datas)
        {
            this.InvokeIfRequired(f =>
            {
                dgvDataTable.SuspendLayout();
                foreach (var data in datas)
                {
                    dgvDataTable.Rows.Add(new object[] {
                        data.Index,
                        data.Data.ToString("X6"),
                        data.Tag,
                        data.TagDescription,
                        data.DataField.ToString("X4"),
                        data.Value.ToString("N3"),
                        data.Units});
                }
                dgvDataTable.FirstDisplayedScrollingRowIndex = dgvDataTable.RowCount - 1;
                dgvDataTable.ResumeLayout();
            });
        }

        /// <summary>
        /// Unlike the data table, this grid is not scrolled to the new row. Frequency is shown with
        /// three decimals, the impedance parts as whole ohms and phase with two decimals.
        /// </summary>
        public void DisplayEisData(EisData data)
        {
            this.InvokeIfRequired(f =>
            {
                dgvEis.Rows.Add(new object[] {
                    data.Channel,
                    data.Frequency.ToString("N3"),
                    data.Resistance.ToString("N0"),
                    data.Reactance.ToString("N0"),
                    data.Magnitude.ToString("N0"),
                    data.Phase.ToString("N2") });
            });
        }


        /// <summary>
        /// barProportion is a fraction, scaled to percent. For example, 0.375 × 100 = 37.5, and
        /// Math.Round's to-even default gives 38.
        /// </summary>
        public void DisplayProgress(double barProportion, string progressText)
        {
            this.InvokeIfRequired(f =>
            {
                pbSweepProgress.Value = (int)Math.Round(barProportion * 100);
                lblSweepProgress.Text = progressText;
            });
        }

        /// <summary>
        /// Maps each of the sixteen fields onto its indicator. The legend indicators beside the
        /// table are never changed.
        /// </summary>
        public void DisplayStatus(Status status)
        {
            this.InvokeIfRequired(f =>
            {
                siVddOutOfRange.IndicatorColor = StateToColor(status.VddOutOfRange);
                siPowerReady.IndicatorColor = StateToColor(status.PowerReady);
                siSystemAdcDataAlarm.IndicatorColor = StateToColor(status.SystemAdcAlarm);
                siTemperatureDataAlarm.IndicatorColor = StateToColor(status.TemperatureDataAlarm);
                siSensor1Alarm.IndicatorColor = StateToColor(status.Sensor1Alarm);
                siSensor2Alarm.IndicatorColor = StateToColor(status.Sensor2Alarm);
                siSensor3Alarm.IndicatorColor = StateToColor(status.Sensor3Alarm);
                siSensor4Alarm.IndicatorColor = StateToColor(status.Sensor4Alarm);
                siGpio0EdgeChanged.IndicatorColor = StateToColor(status.Gpio0EdgeChanged);
                siGpio1EdgeChanged.IndicatorColor = StateToColor(status.Gpio1EdgeChanged);
                siGpio2EdgeChanged.IndicatorColor = StateToColor(status.Gpio2EdgeChanged);
                siGpio3EdgeChanged.IndicatorColor = StateToColor(status.Gpio3EdgeChanged);
                siSensor1Detect.IndicatorColor = StateToColor(status.Sensor1Detect);
                siSensor2Detect.IndicatorColor = StateToColor(status.Sensor2Detect);
                siSensor3Detect.IndicatorColor = StateToColor(status.Sensor3Detect);
                siSensor4Detect.IndicatorColor = StateToColor(status.Sensor4Detect);
            });
        }

        /// <summary>
        /// SweepMode forces the toggle to checked (Manual) and locks it. SensorDetect locks the
        /// toggle without changing its check. Auto and Manual unlock it but leave its state as it
        /// was. The sweep checkbox is not changed by this method.
        /// </summary>
        public void SetMode(Mode mode)
        {
            this.InvokeIfRequired(f =>
            {
                if (mode == Mode.SensorDetect)
                {
                    lblSensorDetect.Text = "Sensor Detect: Enabled";
                    lblAutoMode.Enabled = false;
                    tglManualMode.Enabled = false;
                }
                else if (mode == Mode.Auto
                    || mode == Mode.Manual)
                {
                    lblSensorDetect.Text = "Sensor Detect: Disabled";
                    lblAutoMode.Enabled = true;
                    tglManualMode.Enabled = true;
                }
                else if (mode == Mode.SweepMode)
                {
                    lblSensorDetect.Text = "Sensor Detect: Disabled";
                    lblAutoMode.Enabled = false;
                    tglManualMode.Enabled = false;
                    tglManualMode.Checked = true;
                }
            });
        }

        /// <summary>
        /// Only the caption changes; the same StartStopClicked event is raised for Start and Stop.
        /// </summary>
        public void SetStarted(bool started)
        {
            this.InvokeIfRequired(f =>
            {
                if (started)
                    btnStart.Text = "Stop";
                else
                    btnStart.Text = "Start";
            });
        }

        private void OnClearClick(object sender, EventArgs e)
        {
            DataClearClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The progress controls are shown or hidden before the event is raised, so a handler
        /// already sees the new visibility. The event fires on both check and uncheck, so a handler
        /// reads SelectedMode to tell which happened.
        /// </summary>
        private void OnSoftwareSweepModeCheckedChanged(object sender, EventArgs e)
        {
            pbSweepProgress.Visible = chkSoftwareSweepMode.Checked;
            lblSweepProgress.Visible = chkSoftwareSweepMode.Checked;
            SweepModeClicked?.Invoke(this, EventArgs.Empty);
        }

        private void OnStartClick(object sender, EventArgs e)
        {
            StartStopClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The Off default also covers any value outside the enum. For example, FallingEdge and
        /// AlarmLow both give Blue, while RisingEdge, AlarmHigh and Active all give Red.
        /// </summary>
        private WelrevexStyle.StatusIndicatorColor StateToColor(StatusState state)
        {
            var color = WelrevexStyle.StatusIndicatorColor.Off;
            switch (state)
            {
                case StatusState.Inactive:
                    color = WelrevexStyle.StatusIndicatorColor.Off;
                    break;
                case StatusState.FallingEdge:
                case StatusState.AlarmLow:
                    color = WelrevexStyle.StatusIndicatorColor.Blue;
                    break;
                case StatusState.RisingEdge:
                case StatusState.AlarmHigh:
                case StatusState.Active:
                    color = WelrevexStyle.StatusIndicatorColor.Red;
                    break;
                case StatusState.AlarmHighAndLow:
                    color = WelrevexStyle.StatusIndicatorColor.Magenta;
                    break;
            }
            return color;
        }

        /// <summary>
        /// Time is carried but not shown by DisplayDataTable; Index fills the grid column headed
        /// "Index".
        /// </summary>
        public struct DisplayData
        {
            public int Index { get; set; }

            public double Time { get; set; }

            public int Data { get; set; }

            public int Tag { get; set; }

            public string TagDescription { get; set; }

            public int DataField { get; set; }

            public double Value { get; set; }

            public string Units { get; set; }
        }

        /// <summary>
        /// Stores admittance as conductance G and susceptance B. The impedance properties are
        /// recomputed from these on every read. The three-argument constructor leaves Frequency at
        /// 0.
        /// </summary>
        public struct EisData
        {
            public int Channel { get; private set; }

            public double Frequency { get; private set; }

            public double Conductance { get; private set; }

            public double Susceptance { get; private set; }

            public EisData(int channel, double conductance, double susceptance)
            {
                this.Channel = channel;
                this.Frequency = 0;
                this.Conductance = conductance;
                this.Susceptance = susceptance;
            }
            public EisData(int channel, double frequency, double conductance, double susceptance)
            {
                this.Channel = channel;
                this.Frequency = frequency;
                this.Conductance = conductance;
                this.Susceptance = susceptance;
            }

            public double Resistance
            {
                get
                {
                    // Polar to rectangular: R = |Z|·cos(phase), with phase converted from degrees
                    // to radians.
                    return Magnitude * Math.Cos(Phase * Math.PI / 180.0);
                }
            }

            public double Reactance
            {
                get
                {
                    // X = |Z|·sin(phase). For G = 0.003 and B = 0.004 this gives 200·sin(−53.13°)
                    // = −160.
                    return Magnitude * Math.Sin(Phase * Math.PI / 180.0);
                }
            }

            public double Magnitude
            {
                get
                {
                    // |Z| = 1/|Y|. For G = 0.003 and B = 0.004, |Y| = 0.005, so |Z| = 200. With G
                    // and B both 0 the division gives positive infinity, Phase is 0, Resistance is
                    // infinity and Reactance is NaN.
                    return 1.0 / Math.Sqrt((Conductance * Conductance) + (Susceptance * Susceptance));
                }
            }
            public double Phase
            {
                get
                {
                    // The angle of Z = 1/Y is the negative of the angle of Y, returned in degrees.
                    // For example, −atan2(0.004, 0.003) = −53.13°.
                    return -1.0 * Math.Atan2(Susceptance, Conductance) * 180.0 / Math.PI;
                }
            }
        }

        /// <summary>
        /// One property per indicator, in the order DisplayStatus assigns them; a default instance
        /// is all Inactive.
        /// </summary>
        public struct Status
        {
            public StatusState VddOutOfRange { get; set; }

            public StatusState PowerReady { get; set; }

            public StatusState SystemAdcAlarm { get; set; }

            public StatusState TemperatureDataAlarm { get; set; }

            public StatusState Sensor1Alarm { get; set; }

            public StatusState Sensor2Alarm { get; set; }

            public StatusState Sensor3Alarm { get; set; }

            public StatusState Sensor4Alarm { get; set; }

            public StatusState Gpio0EdgeChanged { get; set; }

            public StatusState Gpio1EdgeChanged { get; set; }

            public StatusState Gpio2EdgeChanged { get; set; }

            public StatusState Gpio3EdgeChanged { get; set; }

            public StatusState Sensor1Detect { get; set; }

            public StatusState Sensor2Detect { get; set; }

            public StatusState Sensor3Detect { get; set; }

            public StatusState Sensor4Detect { get; set; }
        }
    }
}
