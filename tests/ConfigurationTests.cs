using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using KitStandIn;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.Presenter;
using MAX30134EVKitGui.View;
using SerialWrap;
using Welrevex.SensorCommon.Registers;
using Welrevex.SensorCommon.View;
using Xunit;

namespace MAX30134EVKitGui.Tests
{
    /// <summary>The saved settings are shared, so no other test may run beside these.</summary>
    [CollectionDefinition("Settings", DisableParallelization = true)]
    public class SettingsCollection
    {
    }

    /// <summary>
    /// Options, Software Configuration through SoftwareConfigurationPresenter and the real form,
    /// with SettingPresenter writing the DAC codes to the kit stand-in as in the program.
    /// </summary>
    [Collection("Settings")]
    public class ConfigurationTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ConfigurationTests" + Guid.NewGuid().ToString("N"));
        private readonly Kit kit;
        private readonly ISerialPortIo serial;
        private readonly ConfigurationSetting configModel = new ConfigurationSetting();
        private readonly FormView formView = new FormView();
        private readonly SensorAdcView sensorAdcView = new SensorAdcView();
        private readonly ConfigurationForm form = new ConfigurationForm();
        private readonly double savedDacAGain;

        public ConfigurationTests()
        {
            Directory.CreateDirectory(this.dir);
            string csv = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RegisterData", "max30134_reg_p2.csv");
            var maps = new MapCollection();
            maps.AddMap("MAX30134", csv);
            var repo = new MAX30134Repo { MAX30134RegisterMap = maps["MAX30134"] };
            repo.MAX30134Value = new MAX30134Value(repo);
            this.kit = new Kit(csv);
            this.kit.Start(Path.Combine(this.dir, "COM8"));
            this.serial = new SerialPortIo(new SerialPortConfig(Path.Combine(this.dir, "COM8"), 9600, 8, StopBits.One, Parity.None, true, true)) { ReadTimeout = 1000 };
            repo.MAX30134CachedProtocol = new MAX30134ProtocolModel(this.serial, repo.MAX30134RegisterMap);
            var connectState = new ConnectionState { ConnectState = ConnectState.Device };
            this.savedDacAGain = this.configModel.SensorAdcCalibrationSetting.DacAGain;

            new SettingPresenter(connectState, repo, new CalibrationSweepModel(), this.configModel, this.formView, this.sensorAdcView,
                new SystemView(), new EisView(), new CVSwvView(), new ConversionView());
            new SoftwareConfigurationPresenter(connectState, this.configModel, this.form, this.formView);
        }

        public void Dispose()
        {
            this.configModel.SensorAdcCalibrationSetting.DacAGain = this.savedDacAGain;
            this.configModel.Save();
            this.form.Dispose();
            this.serial.Dispose();
            this.kit.Dispose();
            Directory.Delete(this.dir, true);
        }

        [Fact]
        public void OKSavesTheValuesAndRewritesTheDacCodesWithTheNewCalibration()
        {
            // Closing with the window's X only hides the form, so the menu can open it again.
            this.formView.OpenSoftwareConfiguration();
            this.form.Close();
            this.formView.OpenSoftwareConfiguration();
            Assert.True(this.form.Visible);
            Assert.Equal(this.savedDacAGain.ToString(), Find(this.form, "txtDacAGain").Text);
            Find(this.sensorAdcView, "txtDacAValue").Text = "0.3";
            Find(this.sensorAdcView, "txtDacBValue").Text = "0.3";

            Find(this.form, "txtDacAGain").Text = (2 * this.savedDacAGain).ToString();
            ((Button)Find(this.form, "btnOK")).PerformClick();

            Assert.False(this.form.Visible);
            // A fresh settings object reads the file, as the program does after a restart.
            var settings = (ApplicationSettingsBase)Activator.CreateInstance(typeof(ConfigurationSetting).Assembly.GetType("MAX30134EVKitGui.Properties.Settings"), true);
            Assert.Equal(2 * this.savedDacAGain, (double)settings["DacAGain"]);
            // DAC A, now at twice DAC B's gain, gets twice B's code for the same voltage.
            int codeA = (this.kit.Field("DACA_CODE_MSB") << 4) | this.kit.Field("DACA_CODE_LSB");
            int codeB = (this.kit.Field("DACB_CODE_MSB") << 4) | this.kit.Field("DACB_CODE_LSB");
            Assert.True(codeB > 0);
            Assert.InRange(codeA - 2 * codeB, -1, 1);
        }

        [Fact]
        public void OKWithASensorGainOfZeroIsRefusedAndSavesNothing()
        {
            this.formView.OpenSoftwareConfiguration();
            Find(this.form, "txtSensor3AdcGain").Text = "0";
            Find(this.form, "txtDacAGain").Text = (2 * this.savedDacAGain).ToString();

            ((Button)Find(this.form, "btnOK")).PerformClick();

            Assert.Equal(new[] { "Gain cannot be set to zero." }, this.formView.Messages);
            Assert.True(this.form.Visible);
            Assert.Equal(this.savedDacAGain, this.configModel.SensorAdcCalibrationSetting.DacAGain);
        }

        private static Control Find(Control parent, string name) => parent.Controls.Find(name, true)[0];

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

            /// <summary>Options, Software Configuration as the menu raises it.</summary>
            public void OpenSoftwareConfiguration() => this.SoftwareConfigurationClicked?.Invoke(this, System.EventArgs.Empty);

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
