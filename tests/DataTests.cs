using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MAX30134EVKitGui.Model;
using WelrevexStyle;
using Xunit;

namespace MAX30134EVKitGui.Tests
{
    /// <summary>
    /// The Data Results tab: measurements through DataPresenter and the real DataView in the whole
    /// program against the kit stand-in.
    /// </summary>
    public class DataTests : IDisposable
    {
        private readonly KitStandInFixture kit = new KitStandInFixture();
        private readonly MessageBoxCatcher boxes = new MessageBoxCatcher();
        /// <summary>
        /// These are the calibration values the program applies when it turns codes into units. The
        /// first test changes them, and Dispose sets them back.
        /// </summary>
        private readonly ISensorAdcDCCalibrationSetting calibration = new ConfigurationSetting().SensorAdcCalibrationSetting;
        /// <summary>
        /// form, repo and view are set by Start; before Start they are null, and the helpers below
        /// need them.
        /// </summary>
        private Form1 form;
        private MAX30134Repo repo;
        private Control view;
        /// <summary>
        /// A view the program locks while a measurement runs (SetNonStreamViewsEnable).
        /// </summary>
        private Control settingsView;

        /// <summary>
        /// xUnit calls this after each test. Setting a gain of 1 and zero offsets keeps the first
        /// test's calibration from reaching later tests.
        /// </summary>
        public void Dispose()
        {
            this.calibration.Sensor1AdcGain = 1;
            this.calibration.Sensor1AdcOffset = 0;
            this.calibration.SystemAdcOffset = 0;
            this.boxes.Dispose();
            this.kit.Dispose();
        }

        [Fact]
        public void AutoMeasurementShowsValuesInUnitsAndTheAlarmLampsUntilStop()
        {
            using (var program = Start())
            {
                // The fields go to the kit before the tab is shown, and the thresholds are chosen
                // to trip the sensor 1, temperature and system alarms checked below.
                Write("S1_SELECT", 1, "S1_WE_AMP_EN", 1, "S1_FSR", 1, "SENS_PERIOD", 0, "TEMP_SELECT", 1, "TEMP_PERIOD", 0,
                    "SYS_SELECT", 1, "SYS_PERIOD", 0, "VDD_SYS_SEL", 1, "GND_SYS_SEL", 1, "SYS_PWR_GAIN", 2, "REF_VAL", 0,
                    "S1_HI_THRESH_MSB", 0x20, "TEMP_LO_THRESH_MSB", 0x7F, "SYS_HI_THRESH_MSB", 0x03, "SYS_LO_THRESH_LSB", 100);
                this.calibration.Sensor1AdcGain = 2;
                this.calibration.Sensor1AdcOffset = 1;
                this.calibration.SystemAdcOffset = 0.1;
                Gui.Select(program, "tpData");
                // With manual mode off, Start begins an automatic measurement that runs until Stop
                // is clicked.
                Find<CheckBox>("tglManualMode").Checked = false;

                Click("btnStart");
                // Column 2 tells the sources apart. The wait for four distinct values there and a
                // lit sensor 1 lamp lets every kind of row arrive before anything is checked.
                PumpUntil(() => Rows().Select(r => r[2]).Distinct().Count() == 4 && Lamp("siSensor1Alarm") != StatusIndicatorColor.Off);

                Assert.False(this.settingsView.Enabled);
                Assert.Equal("Stop", Find<Button>("btnStart").Text);
                // The resting current of 20 nA (2 % wander) through gain 2 and offset 1 nA; 25 C at 195 codes
                // a degree; VDD 1.8 V through the power gain of 0.5 against 1.536 V, less the 0.1 V offset.
                Assert.All(Rows().Where(r => r[2] == "0"), r => { Assert.InRange(Number(r[5]), 8.8, 9.2); Assert.Equal("nA", r[6]); });
                // Sensor rows above: 20 nA / 2 − 1 nA = 9 nA, and the 2 % wander gives 8.8 to 9.2
                // nA. Here, 25 °C may be off by ±0.6 °C. Next, VDD 1.8 V less the 0.1 V offset is
                // 1.7 V, within ±2 mV.
                Assert.All(Rows().Where(r => r[2] == "12"), r => { Assert.InRange(Number(r[5]), 24.4, 25.6); Assert.Equal("°C", r[6]); });
                Assert.All(Rows().Where(r => r[2] == "224"), r => { Assert.InRange(Number(r[5]), 1.698, 1.702); Assert.Equal("V", r[6]); });
                // Column 0 numbers the rows from 0, with no gap or repeat, across all sources.
                Assert.Equal(Enumerable.Range(0, Rows().Count).Select(i => i.ToString()), Rows().Select(r => r[0]));
                Assert.Equal("Sensor 1 DC Current", Rows()[0][3]);

                // Sensor 1 above its high threshold, temperature below its low one, VDD above and ground
                // below the system thresholds, power ready.
                Assert.Equal(StatusIndicatorColor.Red, Lamp("siSensor1Alarm"));
                Assert.Equal(StatusIndicatorColor.Blue, Lamp("siTemperatureDataAlarm"));
                Assert.Equal(StatusIndicatorColor.Magenta, Lamp("siSystemAdcDataAlarm"));
                Assert.Equal(StatusIndicatorColor.Red, Lamp("siPowerReady"));
                // Only sensor 1 is selected, so sensor 2's lamp stays Off.
                Assert.Equal(StatusIndicatorColor.Off, Lamp("siSensor2Alarm"));

                Click("btnStart");
                // The sensor ADC view being enabled again is how these tests see that a
                // measurement has fully ended.
                PumpUntil(() => this.settingsView.Enabled);
                Assert.False(this.kit.Kit.Chip.Measuring);
                Assert.Equal("Start", Find<Button>("btnStart").Text);

                // The early stop ends the next run after that many FIFO words.
                Find<TextBox>("txtEarlyStop").Text = "5";
                // Clear empties the table, so the count below covers only the early-stopped run.
                Click("btnClear");
                Click("btnStart");
                Assert.False(this.settingsView.Enabled);
                PumpUntil(() => this.settingsView.Enabled);
                // The short pump lets rows still queued after the stop reach the grid, so the
                // count of 5 is final.
                Gui.Pump(300);
                Assert.Equal(5, Rows().Count);
                Assert.False(this.kit.Kit.Chip.Measuring);
                program.Close();
            }
        }

        [Fact]
        public void ManualEisMeasurementEndsByItselfAndLogsTheLoadsImpedance()
        {
            using (var program = Start())
            {
                // Sensor 1's cell at 10 Hz, where the kit's receive path reads 2 % high: the calibration
                // table holds that factor for the frequency.
                Write("S1_SELECT", 1, "AC_MODE", 0, "EIS_CLK_DIV", 14, "EIS_FINE_FREQ", 0, "EIS_SETTLE", 1, "EIS_NUM_SINEWAVES", 0,
                    "EIS_AMPLITUDE", 15, "EIS_ADC_FS_RANGE", 3, "EIS_CAL_RES", 0);
                // The sweep row with divider 14 and fine code 0 matches the fields written above,
                // so its 1.02 magnitude factor applies to this 10 Hz run.
                ImportSweep("EIS_CLK_DIV, EIS_FINE_FREQ, FAST_TRIM_ADJ, SLOW_TRIM_ADJ, EIS_PHASE_ADVANCE, MAGNITUDE_CF\n14, 0, 0, 0, 0, 1.02\n");
                string fifoFile = Path.Combine(this.kit.Directory, "fifo.csv"), eisFile = Path.Combine(this.kit.Directory, "eis.csv");
                var fifoLog = Gui.Menu(program, "fileLogToolStripMenuItem");
                var eisLog = Gui.Menu(program, "eISImpedanceFileLogToolStripMenuItem");
                // Each log menu item opens a save dialog, which is answered ahead of the click,
                // and the item then shows as checked.
                Gui.AnswerFileDialog(fifoFile);
                fifoLog.PerformClick();
                Gui.AnswerFileDialog(eisFile);
                eisLog.PerformClick();
                Assert.True(fifoLog.Checked && eisLog.Checked);
                // Manual mode runs one measurement that ends by itself, unlike the automatic run
                // of the first test.
                Find<CheckBox>("tglManualMode").Checked = true;

                Click("btnStart");
                Assert.False(this.settingsView.Enabled);
                PumpUntil(() => this.settingsView.Enabled);
                Gui.Pump(300);

                Assert.False(this.kit.Kit.Chip.Measuring);
                Assert.Equal("Start", Find<Button>("btnStart").Text);
                Assert.Equal(new[] { "µA", "µS", "µS" }, Rows().Select(r => r[6]));
                // Z = Rs + Rct / (1 + j w Rct C) with 2 kOhm, 20 kOhm and 1 uF.
                double x = 2 * Math.PI * 10 * 20000 * 1e-6, real = 2000 + 20000 / (1 + x * x), imaginary = -20000 * x / (1 + x * x);
                double magnitude = Math.Sqrt(real * real + imaginary * imaginary), phase = Math.Atan2(imaginary, real) * 180 / Math.PI;
                string[] eis = Assert.Single(Rows("dgvEis"));
                Assert.Equal("1", eis[0]);
                Assert.Equal("10.000", eis[1]);
                // The magnitude must be within ±0.2 % and the phase within ±0.2°. This passes only
                // if the 1.02 factor cancels the kit's 2 % high reading.
                Assert.InRange(Number(eis[4]) / magnitude, 0.998, 1.002);
                Assert.InRange(Number(eis[5]) - phase, -0.2, 0.2);

                // Clicking the checked log items again stops logging and unchecks them before the
                // files are read.
                fifoLog.PerformClick();
                eisLog.PerformClick();
                Assert.False(fifoLog.Checked || eisLog.Checked);
                // The FIFO log has four lines, one more than the three grid rows, and the EIS log
                // has two.
                Assert.Equal(4, File.ReadAllLines(fifoFile).Length);
                string[] eisLines = File.ReadAllLines(eisFile);
                Assert.Equal(2, eisLines.Length);
                // The log writes numbers in the current culture, so they are parsed with it.
                Assert.InRange(double.Parse(eisLines[1].Split(',')[4], CultureInfo.CurrentCulture) / magnitude, 0.998, 1.002);
                program.Close();
            }
        }

        [Fact]
        public void SoftwareSweepRunsAManualMeasurementForEachTableRow()
        {
            using (var program = Start())
            {
                Write("S1_SELECT", 1, "AC_MODE", 0, "EIS_SETTLE", 1, "EIS_NUM_SINEWAVES", 0, "EIS_ADC_FS_RANGE", 3, "EIS_CAL_RES", 0);
                ImportSweep("EIS_CLK_DIV, EIS_FINE_FREQ, FAST_TRIM_ADJ, SLOW_TRIM_ADJ, EIS_PHASE_ADVANCE, EIS_AMPLITUDE, MAGNITUDE_CF\n"
                    + "14, 0, 0, 0, 0, 15, 1\n13, -2, 0, 0, 0, 13, 1\n");

                // Software sweep mode makes Start step through every row of the imported table.
                Find<CheckBox>("chkSoftwareSweepMode").Checked = true;
                Click("btnStart");
                Assert.False(this.settingsView.Enabled);
                PumpUntil(() => this.settingsView.Enabled);
                Gui.Pump(300);

                // One impedance per row, at the row's frequency (20 Hz * 2^(-2/16) for the second).
                Assert.Equal(new[] { "10.000", "18.340" }, Rows("dgvEis").Select(r => r[1]));
                // The expected 18.340 is 20 Hz · 2^(−2/16) ≈ 20 · 0.917. The progress label counts
                // rows done over rows in the table.
                Assert.Equal("2/2", Find<Label>("lblSweepProgress").Text);
                // The kit is left with the last row's amplitude of 13, written by the sweep.
                Assert.Equal(13, this.kit.Kit.Field("EIS_AMPLITUDE"));
                Assert.False(this.kit.Kit.Chip.Measuring);
                program.Close();
            }
        }

        [Fact]
        public void SensorDetectModeFollowsTheDetectorEnablesAndStopsOnDisconnect()
        {
            using (var program = Start())
            {
                // Only sensor 2's detector is enabled, so only its detect lamp should light.
                Write("S2_DETECTOR_EN", 1);

                Gui.Select(program, "tpData");
                Click("btnStart");
                PumpUntil(() => Lamp("siSensor2Detect") != StatusIndicatorColor.Off);
                this.kit.Unplug();   // a lost connection ends it
                PumpUntil(() => this.settingsView.Enabled);

                // The label and lamps keep the state they had when the connection was lost.
                Assert.Equal("Sensor Detect: Enabled", Find<Label>("lblSensorDetect").Text);
                Assert.Equal(StatusIndicatorColor.Red, Lamp("siSensor2Detect"));
                Assert.Equal(StatusIndicatorColor.Off, Lamp("siSensor3Detect"));
                // The board comes back with its detectors off; connecting reads it and the tab again.
                Gui.Plug(this.kit, program);
                Assert.Equal("Sensor Detect: Disabled", Find<Label>("lblSensorDetect").Text);
                program.Close();
            }
        }

        [Fact]
        public void StartRefusedWhileDisconnectedOrWithoutASensorLeavesTheViewAsItWas()
        {
            using (var program = Start())
            {
                Write("S1_SELECT", 0);
                Gui.Select(program, "tpData");
                Click("btnStart");   // no sensor selected: the kit answers NoSensor
                Gui.Menu(program, "disconnectToolStripMenuItem").PerformClick();
                Click("btnStart");

                // Exactly two messages are expected: the kit's NoSensor refusal, then the refusal
                // while disconnected. Neither start may leave the view locked, Stop shown or the
                // chip measuring.
                Assert.Equal(2, this.boxes.Messages.Count);
                Assert.Contains("NoSensor", this.boxes.Messages[0]);
                Assert.Equal("Start Measurement: Connect to the device before starting a measurement.", this.boxes.Messages[1]);
                Assert.True(this.settingsView.Enabled);
                Assert.Equal("Start", Find<Button>("btnStart").Text);
                Assert.False(this.kit.Kit.Chip.Measuring);
                program.Close();
            }
        }

        /// <summary>
        /// Starts the program for one test, which closes it before it returns.
        /// </summary>
        private Form1 Start()
        {
            // The form and controls are kept for the helpers. Find, Click, Lamp and Rows all
            // search inside dataView1, so Start must come first.
            this.form = Gui.Start();
            this.repo = Gui.Private<MAX30134Repo>(this.form, "max30134Repo");
            this.view = Gui.Find<Control>(this.form, "dataView1");
            this.settingsView = Gui.Find<Control>(this.form, "sensorAdcView1");
            return this.form;
        }

        /// <summary>
        /// Writes name/value pairs of bit fields as the settings tabs do.
        /// </summary>
        private void Write(params object[] pairs)
        {
            // pairs must alternate a string field name and an int value.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                // The write goes through the program's own repo rather than straight to the kit.
                this.repo.MAX30134CachedProtocol.RegisterWrite((string)pairs[i], (int)pairs[i + 1]);
            }
        }

        private T Find<T>(string name) where T : Control => Gui.Find<T>(this.view, name);

        private void Click(string button) => Find<Button>(button).PerformClick();

        private StatusIndicatorColor Lamp(string name) => Find<WelrevexStatusIndicator>(name).IndicatorColor;

        /// <summary>
        /// By default this reads the main data table; tests pass dgvEis for the impedance table.
        /// </summary>
        private List<string[]> Rows(string grid = "dgvDataTable") => Gui.Rows(Find<DataGridView>(grid));

        /// <summary>
        /// Numbers are parsed in the current culture with any number style, matching how the grid
        /// shows them.
        /// </summary>
        private static double Number(string text) => double.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture);

        /// <summary>
        /// Fails the test with "timed out" if the condition does not hold within ten seconds.
        /// </summary>
        private static void PumpUntil(Func<bool> done) => Assert.True(KitStandInFixture.PumpUntil(done, 10000), "timed out");

        /// <summary>
        /// Imports the sweep table on the Calibration/Sweep tab, then shows the Data Results tab.
        /// </summary>
        private void ImportSweep(string csv)
        {
            string file = Path.Combine(this.kit.Directory, "sweep.csv");
            File.WriteAllText(file, csv);
            // The import uses the Calibration/Sweep tab's button, with the file dialog answered
            // beforehand; the Data Results tab is shown again afterwards.
            Gui.Select(this.form, "tpACCalibration");
            Gui.AnswerFileDialog(file);
            Gui.Find<Button>(Gui.Find<Control>(this.form, "eisCalibrationView1"), "btnImport").PerformClick();
            // The import must show only its success message. Clearing the catcher afterwards
            // leaves later message checks to the test.
            Assert.Equal(": Sweep file import successful.", this.boxes.Messages.Single());
            this.boxes.Messages.Clear();
            Gui.Select(this.form, "tpData");
        }
    }
}
