using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.View;
using Xunit;
using static MAX30134EVKitGui.Tests.Gui;

namespace MAX30134EVKitGui.Tests
{
    /// <summary>
    /// The Calibration/Sweep tab through CalibrationSweepPresenter and the real EisCalibrationView in
    /// the whole program, against the kit stand-in; file dialogs answered as a user would.
    /// </summary>
    public class CalibrationTests
    {
        /// <summary>
        /// What a run sets for itself and writes back: sensor 1's first three registers, EIS_OFFSET,
        /// EIS_ADC_FS_RANGE, DAC C, the AC mode and amplitude, the EIS DAC stop, EIS_CAL_RES,
        /// EIS_PHASE_ADVANCE and the system mux.
        /// </summary>
        private static readonly int[] Restored = { 0x20, 0x21, 0x22, 0x55, 0x60, 0x69, 0x6A, 0x78, 0x79, 0x7B, 0x7C, 0x7D, 0x7F, 0xA0 };

        [Fact]
        public void AddedFrequenciesAreCalibratedUntilStoppedAndTheRegistersRestored()
        {
            using (var kit = new KitStandInFixture())
            using (var boxes = new MessageBoxCatcher())
            using (var form = Open(out var view, out var grid))
            {
                var run = Find<Button>(view, "btnRunCalibration");
                var progress = Find<ProgressBar>(view, "welrevexHProgressBar1");
                var before = Restored.Select(a => kit.Kit.Registers[a]).ToArray();
                Add(view, "1000");
                Add(view, "10000");
                Add(view, "1000");
                Assert.Equal(new[] { "Error Adding Frequency: Clock diver code 7 and fine frequency code of -5 has already been previously inserted. " }, boxes.Messages);
                Assert.Equal(new[] { EisCalculator.CodesToFrequency(7, -5) + " 7 -5", "10000 4 0" }, Rows(grid, 3));

                run.PerformClick();
                Assert.True(KitStandInFixture.PumpUntil(() => run.Text == "Run Calibration", 10000));
                Assert.Equal(progress.Maximum, progress.Value);
                Assert.Equal(before, Restored.Select(a => kit.Kit.Registers[a]));
                // The kit's receive path: a delay of atan(f / 20 kHz), turned back in 360/256 degree
                // codes, and a gain of 1.03 - 0.01 log10(f), against the 26390 ohm resistor less 1 %.
                foreach (var row in grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
                {
                    var hz = (double)row.Cells[0].Value;
                    Assert.NotNull(row.Cells[3].Value);
                    Assert.Equal((int)Math.Round(Math.Atan(hz / 20000) * 128 / Math.PI), row.Cells[5].Value);
                    Assert.InRange(double.Parse((string)row.Cells[7].Value), 1.029 - 0.01 * Math.Log10(hz), 1.031 - 0.01 * Math.Log10(hz));
                }

                // 2 Hz measures for two seconds; Stop leaves it uncalibrated.
                Add(view, "2");
                run.PerformClick();
                Assert.Equal("Stop Calibration", run.Text);
                run.PerformClick();
                Assert.True(KitStandInFixture.PumpUntil(() => run.Text == "Run Calibration", 10000));
                Assert.Equal(new object[] { 16, -5, null, null }, grid.Rows[2].Cells.Cast<DataGridViewCell>().Skip(1).Take(4).Select(c => c.Value));
                Assert.Equal(before, Restored.Select(a => kit.Kit.Registers[a]));

                // A run that fails, here as the kit refuses to measure, writes the registers back too.
                kit.Kit.SensorMissing = true;
                run.PerformClick();
                Assert.True(KitStandInFixture.PumpUntil(() => run.Text == "Run Calibration", 10000));
                Assert.Equal(before, Restored.Select(a => kit.Kit.Registers[a]));
                form.Close();
            }
        }

        [Fact]
        public void ImportReadsItsRulesExportImportsAgainAndBadFilesLeaveAnEmptyTable()
        {
            using (var kit = new KitStandInFixture())
            using (var boxes = new MessageBoxCatcher())
            using (var form = Open(out var view, out var grid))
            {
                string file = Path.Combine(kit.Directory, "sweep.csv");
                string export = Path.Combine(kit.Directory, "export.csv");
                // Header names in any case with [hi:lo], comments, trailing commas, signed fields in
                // their unsigned spelling, MAGNITUDE_CF as it is, and a sweep column shown in its unit.
                File.WriteAllText(file, "# sweep\neis_clk_div[4:0], EIS_FINE_FREQ[3:0], FAST_TRIM_ADJ, SLOW_TRIM_ADJ, EIS_PHASE_ADVANCE, MAGNITUDE_CF, EIS_AMPLITUDE,\n"
                    + "7, 11, 243, 0, 254, 0.99, 3,  # trims\n\n4, 0, , , , , 5\n");
                var expected = new[] { EisCalculator.CodesToFrequency(7, -5) + " 7 -5 243 0 -2 -2.81 0.99000 20", "10000 4 0      30" };

                Import(view, file);
                Assert.Equal(": Sweep file import successful.", boxes.Messages.LastOrDefault());
                Assert.Equal(expected, Rows(grid, 9));
                Assert.Equal("EIS_AMPLITUDE (mVpp)", grid.Columns[8].HeaderText);

                AnswerFileDialog(export);
                Find<Button>(view, "btnExport").PerformClick();
                Find<Button>(view, "btnRemoveAll").PerformClick();
                Assert.Empty(Rows(grid, 1));
                Import(view, export);
                Assert.Equal(expected, Rows(grid, 9));

                // Clear Calibration > All empties the trims, phase and magnitude factor in the export too.
                Find<Button>(view, "btnClearAll").PerformClick();
                string cleared = Path.Combine(kit.Directory, "cleared.csv");
                AnswerFileDialog(cleared);
                Find<Button>(view, "btnExport").PerformClick();
                Assert.Equal(new[] { "7, -5, , , , , 3", "4, 0, , , , , 5" }, File.ReadAllLines(cleared).Skip(1));

                var cases = new Dictionary<string, string>
                {
                    { "EIS_CLK_DIV, EIS_FINE_FREQ, MAGNITUDE_CF, EIS_BOGUS\n7, -5, 1, 0", "Sweep File Import: Error unable to import sweep file. Bit Field name EIS_BOGUS cannot be found in the register map." },
                    { "EIS_CLK_DIV, EIS_FINE_FREQ, MAGNITUDE_CF\n7, 16, 1", "Sweep File Import: Error unable to import sweep file. In line 2, column EIS_FINE_FREQ, the bit field value of 16 is too large or small." },
                    { "EIS_CLK_DIV, EIS_FINE_FREQ\n7, -5", "Missing MAGNITUDE_CF: The imported calibration file is missing a column named MAGNITUDE_CF required for this version of the application. Open the CSV file in a spreadsheet editor and manually insert an empty column with the header name of MAGNITUDE_CF and rerun calibration. " },
                };
                foreach (var pair in cases)
                {
                    File.WriteAllText(file, pair.Key);
                    Import(view, file);
                    Assert.Equal(pair.Value, boxes.Messages.LastOrDefault());
                    Assert.Empty(Rows(grid, 1));
                }

                // The table starts again from its own columns.
                Add(view, "10000");
                Assert.Equal(new[] { "10000 4 0" }, Rows(grid, 3));
                form.Close();
            }
        }

        /// <summary>
        /// Starts the program, which connects to the kit, and shows the Calibration/Sweep tab.
        /// </summary>
        private static Form1 Open(out EisCalibrationView view, out DataGridView grid)
        {
            var form = Start();
            Select(form, "tpACCalibration");
            view = Find<EisCalibrationView>(form, "eisCalibrationView1");
            grid = Find<DataGridView>(view, "dataGridView1");
            return form;
        }

        private static void Add(EisCalibrationView view, string hz)
        {
            Find<TextBox>(view, "txtFrequency").Text = hz;
            Find<Button>(view, "btnAddFrequency").PerformClick();
            Pump(100);
        }

        private static void Import(EisCalibrationView view, string path)
        {
            AnswerFileDialog(path);
            Find<Button>(view, "btnImport").PerformClick();
            Pump(200);
        }

        /// <summary>
        /// The first cells of each row, as the grid shows them, separated by spaces.
        /// </summary>
        private static List<string> Rows(DataGridView grid, int cells) => Gui.Rows(grid).Select(r => string.Join(" ", r.Take(cells))).ToList();
    }
}
