using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.View;
using Xunit;
using static MAX30134EVKitGui.Tests.Gui;

namespace MAX30134EVKitGui.Tests
{
    /// <summary>The saved settings are shared, so no other test may run beside these.</summary>
    [CollectionDefinition("Settings", DisableParallelization = true)]
    public class SettingsCollection
    {
    }

    /// <summary>
    /// Options, Software Configuration through SoftwareConfigurationPresenter and the real form in
    /// the whole program, with SettingPresenter writing the DAC codes to the kit stand-in.
    /// </summary>
    [Collection("Settings")]
    public class ConfigurationTests : IDisposable
    {
        private readonly KitStandInFixture kit = new KitStandInFixture();
        private readonly MessageBoxCatcher boxes = new MessageBoxCatcher();
        private readonly ConfigurationSetting configModel = new ConfigurationSetting();
        private readonly double savedDacAGain;

        public ConfigurationTests()
        {
            this.savedDacAGain = this.configModel.SensorAdcCalibrationSetting.DacAGain;
        }

        public void Dispose()
        {
            this.configModel.SensorAdcCalibrationSetting.DacAGain = this.savedDacAGain;
            this.configModel.Save();
            this.boxes.Dispose();
            this.kit.Dispose();
        }

        [Fact]
        public void OKSavesTheValuesAndRewritesTheDacCodesWithTheNewCalibration()
        {
            using (var program = Start())
            using (var form = OpenSoftwareConfiguration(program))
            {
                // Closing with the window's X only hides the form, so the menu can open it again.
                form.Close();
                Assert.Same(form, OpenSoftwareConfiguration(program));
                Assert.Equal(this.savedDacAGain.ToString(), Find<TextBox>(form, "txtDacAGain").Text);
                var sensorAdcView = Find<SensorAdcView>(program, "sensorAdcView1");
                Find<TextBox>(sensorAdcView, "txtDacAValue").Text = "0.3";
                Find<TextBox>(sensorAdcView, "txtDacBValue").Text = "0.3";

                Find<TextBox>(form, "txtDacAGain").Text = (2 * this.savedDacAGain).ToString();
                Find<Button>(form, "btnOK").PerformClick();

                Assert.False(form.Visible);
                // A fresh settings object reads the file, as the program does after a restart.
                var settings = (ApplicationSettingsBase)Activator.CreateInstance(typeof(ConfigurationSetting).Assembly.GetType("MAX30134EVKitGui.Properties.Settings"), true);
                Assert.Equal(2 * this.savedDacAGain, (double)settings["DacAGain"]);
                // DAC A, now at twice DAC B's gain, gets twice B's code for the same voltage.
                int codeA = this.kit.DacCode('A');
                int codeB = this.kit.DacCode('B');
                Assert.True(codeB > 0);
                Assert.InRange(codeA - 2 * codeB, -1, 1);

                // Disconnected, OK writes no DAC code and shows no error.
                Menu(program, "disconnectToolStripMenuItem").PerformClick();
                Assert.True(KitStandInFixture.PumpUntil(() => program.Controls.OfType<StatusStrip>().Single().Items[2].Text == "Disconnected"));
                Find<TextBox>(OpenSoftwareConfiguration(program), "txtDacAGain").Text = (3 * this.savedDacAGain).ToString();
                Find<Button>(form, "btnOK").PerformClick();
                Assert.Equal(codeA, this.kit.DacCode('A'));
                Assert.Empty(this.boxes.Messages);
                program.Close();
            }
        }

        [Fact]
        public void OKWithASensorGainOfZeroIsRefusedAndSavesNothing()
        {
            using (var program = Start())
            using (var form = OpenSoftwareConfiguration(program))
            {
                Find<TextBox>(form, "txtSensor3AdcGain").Text = "0";
                Find<TextBox>(form, "txtDacAGain").Text = (2 * this.savedDacAGain).ToString();

                Find<Button>(form, "btnOK").PerformClick();

                Assert.Equal(new[] { "Gain Error: Gain cannot be set to zero." }, this.boxes.Messages);
                Assert.True(form.Visible);
                Assert.Equal(this.savedDacAGain, this.configModel.SensorAdcCalibrationSetting.DacAGain);
                program.Close();
            }
        }

        /// <summary>
        /// Options, Software Configuration, as the user clicks it: the form it shows.
        /// </summary>
        private static ConfigurationForm OpenSoftwareConfiguration(Form1 program)
        {
            Menu(program, "softwareConfigurationToolStripMenuItem").PerformClick();
            return Application.OpenForms.OfType<ConfigurationForm>().Single(f => f.Visible);
        }
    }
}
