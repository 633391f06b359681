using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.Presenter;
using MAX30134EVKitGui.View;
using SerialWrap;
using Welrevex.SensorCommon.Registers;
using Welrevex.SensorCommon.View;
using Welrevex.Utility;
using WelrevexStyle;
using Xunit;

namespace MAX30134EVKitGui.Tests
{
    /// <summary>
    /// The Data Results tab: measurements through DataPresenter and the real DataView against the
    /// kit stand-in, on a form's message loop as in the program.
    /// </summary>
    public class DataTests : IDisposable
    {
        private readonly KitStandInFixture kit = new KitStandInFixture();
        private readonly ISerialPortIo serial;
        private readonly MAX30134Repo repo = new MAX30134Repo();
        private readonly ConnectionState connectState = new ConnectionState();
        private readonly CalibrationSweepModel calSweepModel = new CalibrationSweepModel();
        private readonly ISensorAdcDCCalibrationSetting calibration = new ConfigurationSetting().SensorAdcCalibrationSetting;
        private readonly FormView formView = new FormView();
        private readonly DataView view = new DataView();
        private readonly Form form = new Form();
        private readonly SynchronizationContext previousContext = SynchronizationContext.Current;

        public DataTests()
        {
            var maps = new MapCollection();
            maps.AddMap("MAX30134", KitStandInFixture.MapFile);
            this.repo.MAX30134RegisterMap = maps["MAX30134"];
            this.repo.MAX30134Value = new MAX30134Value(this.repo);
            this.serial = new SerialPortIo(new SerialPortConfig(KitStandInFixture.Port, 9600, 8, StopBits.One, Parity.None, true, true)) { ReadTimeout = 1000 };
            this.repo.MAX30134CachedProtocol = new MAX30134ProtocolModel(this.serial, this.repo.MAX30134RegisterMap);
            this.connectState.ConnectState = ConnectState.Device;

            this.form.Controls.Add(this.view);
            this.form.Show();
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The save dialogs open in the test's folder.
            new DataPresenter(this.connectState, this.repo, this.calSweepModel, new ConfigurationSetting(), this.view, this.formView,
                new FileLog { FileDirectory = this.kit.Directory }, new FileLog { FileDirectory = this.kit.Directory }, new UITimer());
        }

        public void Dispose()
        {
            this.calibration.Sensor1AdcGain = 1;
            this.calibration.Sensor1AdcOffset = 0;
            this.calibration.SystemAdcOffset = 0;
            this.form.Dispose();
            SynchronizationContext.SetSynchronizationContext(this.previousContext);
            this.serial.Dispose();
            this.kit.Dispose();
        }

        [Fact]
        public void AutoMeasurementShowsValuesInUnitsAndTheAlarmLampsUntilStop()
        {
            Write("S1_SELECT", 1, "S1_WE_AMP_EN", 1, "S1_FSR", 1, "SENS_PERIOD", 0, "TEMP_SELECT", 1, "TEMP_PERIOD", 0,
                "SYS_SELECT", 1, "SYS_PERIOD", 0, "VDD_SYS_SEL", 1, "GND_SYS_SEL", 1, "SYS_PWR_GAIN", 2, "REF_VAL", 0,
                "S1_HI_THRESH_MSB", 0x20, "TEMP_LO_THRESH_MSB", 0x7F, "SYS_HI_THRESH_MSB", 0x03, "SYS_LO_THRESH_LSB", 100);
            this.calibration.Sensor1AdcGain = 2;
            this.calibration.Sensor1AdcOffset = 1;
            this.calibration.SystemAdcOffset = 0.1;
            Find<CheckBox>("tglManualMode").Checked = false;

            Click("btnStart");
            PumpUntil(() => Rows().Select(r => r[2]).Distinct().Count() == 4 && Lamp("siSensor1Alarm") != StatusIndicatorColor.Off);

            Assert.Equal(new[] { false }, this.formView.StreamViewsEnabled);
            Assert.Equal("Stop", Find<Button>("btnStart").Text);
            // The resting current of 20 nA (2 % wander) through gain 2 and offset 1 nA; 25 C at 195 codes
            // a degree; VDD 1.8 V through the power gain of 0.5 against 1.536 V, less the 0.1 V offset.
            Assert.All(Rows().Where(r => r[2] == "0"), r => { Assert.InRange(Number(r[5]), 8.8, 9.2); Assert.Equal("nA", r[6]); });
            Assert.All(Rows().Where(r => r[2] == "12"), r => { Assert.InRange(Number(r[5]), 24.4, 25.6); Assert.Equal("°C", r[6]); });
            Assert.All(Rows().Where(r => r[2] == "224"), r => { Assert.InRange(Number(r[5]), 1.698, 1.702); Assert.Equal("V", r[6]); });
            Assert.Equal(Enumerable.Range(0, Rows().Count).Select(i => i.ToString()), Rows().Select(r => r[0]));
            Assert.Equal("Sensor 1 DC Current", Rows()[0][3]);

            // Sensor 1 above its high threshold, temperature below its low one, VDD above and ground
            // below the system thresholds, power ready.
            Assert.Equal(StatusIndicatorColor.Red, Lamp("siSensor1Alarm"));
            Assert.Equal(StatusIndicatorColor.Blue, Lamp("siTemperatureDataAlarm"));
            Assert.Equal(StatusIndicatorColor.Magenta, Lamp("siSystemAdcDataAlarm"));
            Assert.Equal(StatusIndicatorColor.Red, Lamp("siPowerReady"));
            Assert.Equal(StatusIndicatorColor.Off, Lamp("siSensor2Alarm"));

            Click("btnStart");
            PumpUntil(() => this.formView.StreamViewsEnabled.Count == 2);
            Assert.False(this.kit.Kit.Chip.Measuring);
            Assert.Equal("Start", Find<Button>("btnStart").Text);

            // The early stop ends the next run after that many FIFO words.
            Find<TextBox>("txtEarlyStop").Text = "5";
            Click("btnClear");
            Click("btnStart");
            PumpUntil(() => this.formView.StreamViewsEnabled.Count == 4);
            Pump(300);
            Assert.Equal(5, Rows().Count);
            Assert.False(this.kit.Kit.Chip.Measuring);
        }

        [Fact]
        public void ManualEisMeasurementEndsByItselfAndLogsTheLoadsImpedance()
        {
            // Sensor 1's cell at 10 Hz, where the kit's receive path reads 2 % high: the calibration
            // table holds that factor for the frequency.
            Write("S1_SELECT", 1, "AC_MODE", 0, "EIS_CLK_DIV", 14, "EIS_FINE_FREQ", 0, "EIS_SETTLE", 1, "EIS_NUM_SINEWAVES", 0,
                "EIS_AMPLITUDE", 15, "EIS_ADC_FS_RANGE", 3);
            foreach (string name in new[] { "EIS_CLK_DIV", "EIS_FINE_FREQ", "FAST_TRIM_ADJ", "SLOW_TRIM_ADJ", "EIS_PHASE_ADVANCE" })
            {
                this.calSweepModel.AddBitField(this.repo.MAX30134RegisterMap.GetBitField(name));
            }
            this.calSweepModel.AddBitField(new BitField("MAGNITUDE_CF", 0, 0, 0));
            this.calSweepModel.AddFrequency(14, 0);
            this.calSweepModel.AddCalibration(14, 0, 0, 0, 0, 1.02);
            string fifoFile = Path.Combine(this.kit.Directory, "fifo.csv"), eisFile = Path.Combine(this.kit.Directory, "eis.csv");
            AnswerFileDialog(fifoFile);
            this.formView.Raise(nameof(IFormView.FilelogClicked), true);
            AnswerFileDialog(eisFile);
            this.formView.Raise(nameof(IFormView.EisFilelogClicked), true);
            Assert.Equal(new[] { true, true }, this.formView.LogStates);
            Find<CheckBox>("tglManualMode").Checked = true;

            Click("btnStart");
            PumpUntil(() => this.formView.StreamViewsEnabled.Count == 2);
            Pump(300);

            Assert.False(this.kit.Kit.Chip.Measuring);
            Assert.Equal("Start", Find<Button>("btnStart").Text);
            Assert.Equal(new[] { "µA", "µS", "µS" }, Rows().Select(r => r[6]));
            // Z = Rs + Rct / (1 + j w Rct C) with 2 kOhm, 20 kOhm and 1 uF.
            double x = 2 * Math.PI * 10 * 20000 * 1e-6, real = 2000 + 20000 / (1 + x * x), imaginary = -20000 * x / (1 + x * x);
            double magnitude = Math.Sqrt(real * real + imaginary * imaginary), phase = Math.Atan2(imaginary, real) * 180 / Math.PI;
            string[] eis = Assert.Single(Rows("dgvEis"));
            Assert.Equal("1", eis[0]);
            Assert.Equal("10.000", eis[1]);
            Assert.InRange(Number(eis[4]) / magnitude, 0.998, 1.002);
            Assert.InRange(Number(eis[5]) - phase, -0.2, 0.2);

            this.formView.Raise(nameof(IFormView.FilelogClicked), false);
            this.formView.Raise(nameof(IFormView.EisFilelogClicked), false);
            Assert.Equal(new[] { true, true, false, false }, this.formView.LogStates);
            Assert.Equal(4, File.ReadAllLines(fifoFile).Length);
            string[] eisLines = File.ReadAllLines(eisFile);
            Assert.Equal(2, eisLines.Length);
            Assert.InRange(double.Parse(eisLines[1].Split(',')[4], CultureInfo.CurrentCulture) / magnitude, 0.998, 1.002);
        }

        [Fact]
        public void SoftwareSweepRunsAManualMeasurementForEachTableRow()
        {
            Write("S1_SELECT", 1, "AC_MODE", 0, "EIS_SETTLE", 1, "EIS_NUM_SINEWAVES", 0, "EIS_ADC_FS_RANGE", 3);
            foreach (string name in new[] { "EIS_CLK_DIV", "EIS_FINE_FREQ", "FAST_TRIM_ADJ", "SLOW_TRIM_ADJ", "EIS_PHASE_ADVANCE", "EIS_AMPLITUDE" })
            {
                this.calSweepModel.AddBitField(this.repo.MAX30134RegisterMap.GetBitField(name));
            }
            this.calSweepModel.AddBitField(new BitField("MAGNITUDE_CF", 0, 0, 0));
            this.calSweepModel.AddValue(new double[] { 14, 0, 0, 0, 0, 15, 1 }, new bool[7]);
            this.calSweepModel.AddValue(new double[] { 13, -2, 0, 0, 0, 13, 1 }, new bool[7]);

            Find<CheckBox>("chkSoftwareSweepMode").Checked = true;
            Click("btnStart");
            PumpUntil(() => this.formView.StreamViewsEnabled.Count == 2);
            Pump(300);

            // One impedance per row, at the row's frequency (20 Hz * 2^(-2/16) for the second).
            Assert.Equal(new[] { "10.000", "18.340" }, Rows("dgvEis").Select(r => r[1]));
            Assert.Equal("2/2", Find<Label>("lblSweepProgress").Text);
            Assert.Equal(13, this.kit.Kit.Field("EIS_AMPLITUDE"));
            Assert.False(this.kit.Kit.Chip.Measuring);
        }

        [Fact]
        public void SensorDetectModeFollowsTheDetectorEnablesAndStopsOnDisconnect()
        {
            Write("S2_DETECTOR_EN", 1);

            this.formView.Raise(nameof(IFormView.DataTabSelected));
            Click("btnStart");
            PumpUntil(() => Lamp("siSensor2Detect") != StatusIndicatorColor.Off);
            this.connectState.ConnectState = ConnectState.Disconnect;   // a lost connection ends it
            PumpUntil(() => this.formView.StreamViewsEnabled.Count == 2);

            Assert.Equal("Sensor Detect: Enabled", Find<Label>("lblSensorDetect").Text);
            Assert.Equal(StatusIndicatorColor.Red, Lamp("siSensor2Detect"));
            Assert.Equal(StatusIndicatorColor.Off, Lamp("siSensor3Detect"));
            this.connectState.ConnectState = ConnectState.Device;
            Write("S2_DETECTOR_EN", 0);
            this.formView.Raise(nameof(IFormView.DataTabSelected));
            Assert.Equal("Sensor Detect: Disabled", Find<Label>("lblSensorDetect").Text);
        }

        [Fact]
        public void StartRefusedWhileDisconnectedOrWithoutASensorLeavesTheViewAsItWas()
        {
            this.connectState.ConnectState = ConnectState.Disconnect;
            Click("btnStart");
            this.connectState.ConnectState = ConnectState.Device;
            Click("btnStart");   // no sensor selected: the kit answers NoSensor

            Assert.Equal(2, this.formView.Messages.Count);
            Assert.Contains("NoSensor", this.formView.Messages[1]);
            Assert.Empty(this.formView.StreamViewsEnabled);
            Assert.Equal("Start", Find<Button>("btnStart").Text);
            Assert.False(this.kit.Kit.Chip.Measuring);
        }

        /// <summary>
        /// Writes name/value pairs of bit fields as the settings tabs do.
        /// </summary>
        private void Write(params object[] pairs)
        {
            for (int i = 0; i < pairs.Length; i += 2)
            {
                this.repo.MAX30134CachedProtocol.RegisterWrite((string)pairs[i], (int)pairs[i + 1]);
            }
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)this.view.Controls.Find(name, true).Single();
        }

        private void Click(string button)
        {
            Find<Button>(button).PerformClick();
        }

        private StatusIndicatorColor Lamp(string name)
        {
            return Find<WelrevexStatusIndicator>(name).IndicatorColor;
        }

        private List<string[]> Rows(string grid = "dgvDataTable")
        {
            return Find<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList();
        }

        private static double Number(string text)
        {
            return double.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture);
        }

        private static void PumpUntil(Func<bool> done)
        {
            Assert.True(KitStandInFixture.PumpUntil(done, 10000), "timed out");
        }

        /// <summary>
        /// Runs the message loop a while, for the last timer tick.
        /// </summary>
        private static void Pump(int milliseconds)
        {
            KitStandInFixture.PumpUntil(() => false, milliseconds);
        }

        /// <summary>
        /// Types the path into the next file dialog and presses its Save button.
        /// </summary>
        private static void AnswerFileDialog(string path)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Controls.OfType<Button>().Any(b => b.Text == "Save"));
                if (dialog != null)
                {
                    timer.Dispose();
                    dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                }
            };
            timer.Start();
        }

#pragma warning disable 67
        private class FormView : IFormView
        {
            public List<string> Messages { get; } = new List<string>();

            public List<bool> StreamViewsEnabled { get; } = new List<bool>();

            public List<bool> LogStates { get; } = new List<bool>();

            public event EventHandler<System.EventArgs> Connect;
            public event EventHandler<System.EventArgs> Disconnect;
            public event EventHandler<System.EventArgs> CVSwvTabSelected;
            public event EventHandler<System.EventArgs> ConversionTabSelected;
            public event EventHandler<System.EventArgs> DataTabSelected;
            public event EventHandler<EventArgs<bool>> EisFilelogClicked;
            public event EventHandler<System.EventArgs> EisTabSelected;
            public event EventHandler<EventArgs<bool>> FilelogClicked;
            public event EventHandler<System.EventArgs> RegisterExportClicked;
            public event EventHandler<System.EventArgs> RegisterImportClicked;
            public event EventHandler<System.EventArgs> RegistersTabSelected;
            public event EventHandler<System.EventArgs> SensorAdcTabSelected;
            public event EventHandler<System.EventArgs> SoftwareConfigurationClicked;
            public event EventHandler<System.EventArgs> StartupConnect;
            public event EventHandler<System.EventArgs> SystemTabSelected;

            public bool Connected { set { } }
            public bool Disconnected { set { } }
            public string Version => string.Empty;

            /// <summary>
            /// Raises the named event as the form does when the user clicks; a log click carries
            /// the requested state.
            /// </summary>
            public void Raise(string name, bool? state = null)
            {
                var handler = (MulticastDelegate)typeof(FormView).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(this);
                handler?.DynamicInvoke(this, state.HasValue ? new EventArgs<bool>(state.Value) : System.EventArgs.Empty);
            }

            public void ClearBusyWindow() { }
            public void ConnectionInfo(string msg) { }
            public void MessageBoxShow(string message) => this.Messages.Add(message);
            public void MessageBoxShow(string message, string title) => this.Messages.Add(message);
            public void MessageInfo(string msg) { }
            public void RaiseTabSelectedEvent() { }
            public void SetBusyWindow(string text) { }
            public void SetEisFileLog(bool state) => this.LogStates.Add(state);
            public void SetFileLog(bool state) => this.LogStates.Add(state);
            public void SetNonCalibrationViewsEnable(bool enable) { }
            public void SetNonStreamViewsEnable(bool enable) => this.StreamViewsEnabled.Add(enable);
            public void VersionInfo(string msg) { }
        }
#pragma warning restore 67
    }
}
