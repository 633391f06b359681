using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MAX30134EVKitGui.Model;
using Welrevex.SensorCommon.Registers;
using Welrevex.SensorCommon.View;
using Xunit;
using static MAX30134EVKitGui.Tests.Gui;

namespace MAX30134EVKitGui.Tests
{
    /// <summary>
    /// The Registers tab, Register Export and Register Import in the whole program against the kit
    /// stand-in, with the file dialogs answered as a user would.
    /// </summary>
    public class RegisterTests : IDisposable
    {
        private const int Writable = 0x14;   // CONV_SEL, a read/write register

        private readonly KitStandInFixture kit = new KitStandInFixture();
        private readonly MessageBoxCatcher boxes = new MessageBoxCatcher();

        public void Dispose()
        {
            this.boxes.Dispose();
            this.kit.Dispose();
        }

        [Fact]
        public void RegistersTabShowsTheKitsValuesAndWritesAnEditedValue()
        {
            using (var program = Start())
            {
                var grid = Find<DividedRegisterView>(program, "registerView1").Controls.OfType<DataGridView>().Single();
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (r.Tag as Register)?.Address == Writable);
                this.kit.Kit.Registers[Writable] = 0x3C;

                Select(program, "tpRegisters");

                // Read all runs on a worker task; each section has its divider row.
                Assert.True(KitStandInFixture.PumpUntil(() => "3C".Equals(row.Cells["Value"].Value)));
                Assert.Equal(RegisterMap(program).Select(s => s.Name), grid.Rows.Cast<DataGridViewRow>().Where(r => r.Tag == null).Select(r => r.Cells["RegisterName"].Value));

                // Editing the value writes the kit and shows what it read back; text that is no hex byte writes nothing.
                row.Cells["Value"].Value = "A5";
                Assert.Equal(0xA5, this.kit.Kit.Registers[Writable]);
                row.Cells["Value"].Value = "1FF";
                Assert.Equal(0xA5, this.kit.Kit.Registers[Writable]);
                Assert.Equal("A5", row.Cells["Value"].Value);
                program.Close();
            }
        }

        [Fact]
        public void ExportWritesEveryRegisterAndImportWritesTheEditedFileBack()
        {
            using (var program = Start())
            {
                var updates = new List<MessageUI>();
                Private<ConnectionState>(program, "connectState").Messages += (s, e) => updates.Add(e.Message);
                this.kit.Kit.Registers[Writable] = 0x3C;
                string file = Path.Combine(this.kit.Directory, "export.csv");

                AnswerFileDialog(file);
                Menu(program, "registerExportToolStripMenuItem").PerformClick();

                string[] lines = File.ReadAllLines(file);
                Assert.Equal("Register Export: Register export complete.", this.boxes.Messages.Last());
                Assert.Equal(RegisterMap(program).Sum(s => s.Registers.Count) + 1, lines.Length);
                Assert.Contains("MAX30134, 14h, CONV_SEL, 3Ch", lines);

                // A comment line and a value in lower case; the file still holds the FIFO data port
                // (0x05) and the part ID (0x83), which the kit refuses to write.
                File.WriteAllLines(file, lines.Select(l => l.StartsWith("MAX30134, 14h, ") ? "MAX30134, 14h, X, 5ah" : l).Concat(new[] { "% edited" }));
                this.kit.Kit.Registers[Writable] = 0;
                AnswerFileDialog(file);
                Menu(program, "registerImportToolStripMenuItem").PerformClick();

                Assert.Equal("Register Import/Export: Register load complete", this.boxes.Messages.Last());
                Assert.Equal(0x5A, this.kit.Kit.Registers[Writable]);
                // Once, though the registers read again publish more (the reference voltage).
                Assert.Single(updates, MessageUI.UpdateRegisters);
                program.Close();
            }
        }

        [Fact]
        public void ImportStopsAtABadLineAndRefusesWhileDisconnected()
        {
            using (var program = Start())
            {
                string file = Path.Combine(this.kit.Directory, "import.csv");
                var cases = new Dictionary<string, string>
                {
                    { "MAX30134, 14h, X, 1h\nMAX30135, 15h, X, 1h", "Register Import: Register import failed. Unknown device MAX30135" },
                    { "MAX30134, 14h, X, 2h\nMAX30134, 15h", "Register Import: Register import failed. Register address or register value parsing failed." },
                };

                foreach (var pair in cases)
                {
                    File.WriteAllText(file, pair.Key);
                    AnswerFileDialog(file);
                    Menu(program, "registerImportToolStripMenuItem").PerformClick();
                    Assert.Equal(pair.Value, this.boxes.Messages.Last());
                }

                // The lines before the bad one stay written.
                Assert.Equal(2, this.kit.Kit.Registers[Writable]);

                Menu(program, "disconnectToolStripMenuItem").PerformClick();
                Menu(program, "registerImportToolStripMenuItem").PerformClick();
                Assert.Equal("Register Import/Export: Register import cannot be used while disconnected.", this.boxes.Messages.Last());
                Menu(program, "registerExportToolStripMenuItem").PerformClick();
                Assert.Equal("Register Export: Register export file selection failed.", this.boxes.Messages.Last());
                program.Close();
            }
        }

        private static Map RegisterMap(Form1 program) => Private<MAX30134Repo>(program, "max30134Repo").MAX30134RegisterMap;
    }
}
