using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.Presenter;
using MAX30134EVKitGui.View;
using SerialWrap;
using Welrevex.SensorCommon.Registers;
using Welrevex.SensorCommon.View;
using Xunit;

namespace MAX30134EVKitGui.Tests
{
    /// <summary>
    /// The Registers tab, Register Export and Register Import against the kit stand-in, with the
    /// file dialogs answered as a user would.
    /// </summary>
    public class RegisterTests : IDisposable
    {
        private const int Writable = 0x14;   // CONV_SEL, a read/write register

        private readonly KitStandInFixture kit = new KitStandInFixture();
        private readonly ISerialPortIo serial;
        private readonly MAX30134Repo repo = new MAX30134Repo();
        private readonly ConnectionState connectState = new ConnectionState();
        private readonly FormView formView = new FormView();

        public RegisterTests()
        {
            var maps = new MapCollection();
            maps.AddMap("MAX30134", KitStandInFixture.MapFile);
            this.repo.MAX30134RegisterMap = maps["MAX30134"];
            this.serial = new SerialPortIo(new SerialPortConfig(KitStandInFixture.Port, 9600, 8, StopBits.One, Parity.None, true, true)) { ReadTimeout = 1000 };
            this.repo.MAX30134CachedProtocol = new MAX30134ProtocolModel(this.serial, this.repo.MAX30134RegisterMap);
            this.repo.MAX30134Protocol.Connect(true);
            this.connectState.ConnectState = ConnectState.Device;
        }

        public void Dispose()
        {
            this.serial.Dispose();
            this.kit.Dispose();
        }

        [Fact]
        public void RegistersTabShowsTheKitsValuesAndWritesAnEditedValue()
        {
            var view = new DividedRegisterView { RemoveMsbLsb = true };
            // With its window made on this thread, the worker's display of Read all comes to this
            // thread as in the program, not in the middle of the edit below.
            view.CreateControl();
            view.Initialize(this.repo.MAX30134RegisterMap);
            new RegisterMapPresenter(this.connectState, new MAX30134Model(this.repo), view, this.formView);
            var grid = view.Controls.OfType<DataGridView>().Single();
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (r.Tag as Register)?.Address == Writable);
            this.kit.Kit.Registers[Writable] = 0x3C;

            this.formView.Raise(nameof(IFormView.RegistersTabSelected));

            // Read all runs on a worker task; each section has its divider row.
            Assert.True(KitStandInFixture.PumpUntil(() => "3C".Equals(row.Cells["Value"].Value)));
            Assert.Equal(this.repo.MAX30134RegisterMap.Select(s => s.Name), grid.Rows.Cast<DataGridViewRow>().Where(r => r.Tag == null).Select(r => r.Cells["RegisterName"].Value));

            // Editing the value writes the kit and shows what it read back; text that is no hex byte writes nothing.
            row.Cells["Value"].Value = "A5";
            Assert.Equal(0xA5, this.kit.Kit.Registers[Writable]);
            row.Cells["Value"].Value = "1FF";
            Assert.Equal(0xA5, this.kit.Kit.Registers[Writable]);
            Assert.Equal("A5", row.Cells["Value"].Value);
        }

        [Fact]
        public void ExportWritesEveryRegisterAndImportWritesTheEditedFileBack()
        {
            new RegisterExportImportPresenter("max30134_register_data", this.connectState, this.repo, this.formView);
            var updates = new List<MessageUI>();
            this.connectState.Messages += (s, e) => updates.Add(e.Message);
            this.kit.Kit.Registers[Writable] = 0x3C;
            string file = Path.Combine(this.kit.Directory, "export.csv");

            AnswerFileDialog(file);
            this.formView.Raise(nameof(IFormView.RegisterExportClicked));

            string[] lines = File.ReadAllLines(file);
            Assert.Equal("Register export complete.", this.formView.Messages.Last());
            Assert.Equal(this.repo.MAX30134RegisterMap.Sum(s => s.Registers.Count) + 1, lines.Length);
            Assert.Contains("MAX30134, 14h, CONV_SEL, 3Ch", lines);

            // A comment line and a value in lower case; the file still holds the FIFO data port
            // (0x05) and the part ID (0x83), which the kit refuses to write.
            File.WriteAllLines(file, lines.Select(l => l.StartsWith("MAX30134, 14h, ") ? "MAX30134, 14h, X, 5ah" : l).Concat(new[] { "% edited" }));
            this.kit.Kit.Registers[Writable] = 0;
            AnswerFileDialog(file);
            this.formView.Raise(nameof(IFormView.RegisterImportClicked));

            Assert.Equal("Register load complete", this.formView.Messages.Last());
            Assert.Equal(0x5A, this.kit.Kit.Registers[Writable]);
            Assert.Equal(MessageUI.UpdateRegisters, Assert.Single(updates));
        }

        [Fact]
        public void ImportStopsAtABadLineAndRefusesWhileDisconnected()
        {
            new RegisterExportImportPresenter("max30134_register_data", this.connectState, this.repo, this.formView);
            string file = Path.Combine(this.kit.Directory, "import.csv");
            var cases = new Dictionary<string, string>
            {
                { "MAX30134, 14h, X, 1h\nMAX30135, 15h, X, 1h", "Register import failed. Unknown device MAX30135" },
                { "MAX30134, 14h, X, 2h\nMAX30134, 15h", "Register import failed. Register address or register value parsing failed." },
            };

            foreach (var pair in cases)
            {
                File.WriteAllText(file, pair.Key);
                AnswerFileDialog(file);
                this.formView.Raise(nameof(IFormView.RegisterImportClicked));
                Assert.Equal(pair.Value, this.formView.Messages.Last());
            }

            // The lines before the bad one stay written.
            Assert.Equal(2, this.kit.Kit.Registers[Writable]);

            this.connectState.ConnectState = ConnectState.Disconnect;
            this.formView.Raise(nameof(IFormView.RegisterImportClicked));
            Assert.Equal("Register import cannot be used while disconnected.", this.formView.Messages.Last());
            this.formView.Raise(nameof(IFormView.RegisterExportClicked));
            Assert.Equal("Register export file selection failed.", this.formView.Messages.Last());
        }

        /// <summary>
        /// Types the path into the next file dialog and presses its Save or Open button; cancels
        /// the dialog, rather than hang, if it is still open on the next tick.
        /// </summary>
        private static void AnswerFileDialog(string path)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            Form answered = null;
            timer.Tick += (s, e) =>
            {
                // The file dialog, not any other modal window (a message box) that may be open.
                List<Form> modal = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Controls.OfType<Button>().Any(b => b.Text == "Save" || b.Text == "Open")).ToList();
                if (answered != null)
                {
                    timer.Dispose();
                    if (modal.Contains(answered))
                    {
                        answered.Close();
                    }
                }
                else if (modal.Count > 0)
                {
                    answered = modal[0];
                    answered.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
                    answered.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                }
            };
            timer.Start();
        }

#pragma warning disable 67
        private class FormView : IFormView
        {
            public List<string> Messages { get; } = new List<string>();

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
            /// Raises the named event as the form does when the user clicks.
            /// </summary>
            public void Raise(string name)
            {
                var handler = (MulticastDelegate)typeof(FormView).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(this);
                handler?.DynamicInvoke(this, System.EventArgs.Empty);
            }

            public void ClearBusyWindow() { }
            public void ConnectionInfo(string msg) { }
            public void MessageBoxShow(string message) => this.Messages.Add(message);
            public void MessageBoxShow(string message, string title) => this.Messages.Add(message);
            public void MessageInfo(string msg) { }
            public void RaiseTabSelectedEvent() { }
            public void SetBusyWindow(string text) { }
            public void SetEisFileLog(bool state) { }
            public void SetFileLog(bool state) { }
            public void SetNonCalibrationViewsEnable(bool enable) { }
            public void SetNonStreamViewsEnable(bool enable) { }
            public void VersionInfo(string msg) { }
        }
#pragma warning restore 67
    }
}
