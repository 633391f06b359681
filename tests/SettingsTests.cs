using System.Linq;
using System.Windows.Forms;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.View;
using WelrevexStyle;
using Xunit;
using static MAX30134EVKitGui.Tests.Gui;

namespace MAX30134EVKitGui.Tests
{
    /// <summary>
    /// The Sensor Channels, CV/SWV, System ADC/Temp and Conversion Setup tabs through SettingPresenter
    /// and the real views in the whole program, against the kit stand-in (VREF 1.536 V).
    /// </summary>
    public class SettingsTests
    {
        [Fact]
        public void SensorChannelsTabShowsAndWritesTheSelectedChannel()
        {
            using (var kit = new KitStandInFixture())
            using (var boxes = new MessageBoxCatcher())
            using (var form = Start())
            {
                var view = Find<SensorAdcView>(form, "sensorAdcView1");
                // The read at connect: DeviceInit's DAC C code, FSR 100 nA and conversion time 3 (35K clock).
                Assert.Equal("3200", Find<Label>(view, "lblDacCCode").Text);
                // Code 3200 × 0.375 mV = 1.200 V.
                Assert.Equal("1.200", Find<TextBox>(view, "txtDacCValue").Text);
                Assert.Equal("100", Find<ComboBox>(view, "cboFullScaleCurrentRange").Text);
                Assert.Equal("0.938", Find<ComboBox>(view, "cboConversionTime").Text);

                // Channel 2 writes the S2_ fields; a threshold is split into its MSB/LSB registers.
                Find<ListBox>(view, "lbChannelSelect").SelectedIndex = 1;
                Find<CheckBox>(view, "chkChopperAmpEnable").Checked = true;
                Enter(view, "txtHighThresholdCode", "OnThresholdTextBoxKeyDown", "4660");
                Assert.Equal(new[] { 1, 0 }, new[] { kit.Kit.Field("S2_CHOP_EN"), kit.Kit.Field("S1_CHOP_EN") });
                // 4660 is 0x1234, so the high byte goes to 0x36 and the low byte to 0x37.
                Assert.Equal(new[] { 0x12, 0x34 }, new[] { kit.Kit.Registers[0x36], kit.Kit.Registers[0x37] });

                // Selecting the tab reads the channel again and builds the threshold from both bytes.
                kit.Kit.Registers[0x33] = 0xAB;
                kit.Kit.Registers[0x34] = 0xCD;
                // Selecting another tab and then this one forces the reread, because selecting a
                // tab that is already selected raises no change.
                Select(form, "tpConversion");
                Select(form, "tpSensorAdc");
                // 0xAB high and 0xCD low give 0xABCD = 43981.
                Assert.Equal("43981", Find<TextBox>(view, "txtLowThresholdCode").Text);

                Enter(view, "txtDacAValue", "OnDacValueKeyDown", "0.5");
                // 0.5 V / 0.375 mV = 1333.3, which is written as 1333; the box then shows 1333 ×
                // 0.375 mV = 0.49988, formatted as 0.500.
                Assert.Equal(1333, kit.DacCode('A'));
                Assert.Equal("1333", Find<Label>(view, "lblDacACode").Text);
                Assert.Equal("0.500", Find<TextBox>(view, "txtDacAValue").Text);

                // A voltage beyond VREF is refused and the box shows the kit's voltage again.
                Enter(view, "txtDacAValue", "OnDacValueKeyDown", "1.6");
                // 1.6 V is above VREF 1.536 V, so one message box is expected and nothing is
                // written.
                Assert.Contains("DAC voltage must be between 0V and VREF", Assert.Single(boxes.Messages));
                Assert.Equal(1333, kit.DacCode('A'));
                Assert.Equal("0.500", Find<TextBox>(view, "txtDacAValue").Text);
                form.Close();
            }
        }

        [Fact]
        public void DacVoltagesBecomeCodesWithTheSoftwareCalibrationRoundedAndClamped()
        {
            var calibration = new SensorAdcDCCalibrationParameters();
            // The values set on this fresh instance reach the program's own conversions, so they
            // live beyond it; the finally block puts them back even when an assertion fails, so
            // later tests are not affected.
            var saved = new[] { calibration.DacAGain, calibration.DacAOffset, calibration.DacBGain, calibration.DacCOffset };
            try
            {
                calibration.DacAGain = 1.02;
                calibration.DacAOffset = 0.01;
                calibration.DacBGain = 1.1;
                calibration.DacCOffset = -0.01;
                using (var kit = new KitStandInFixture())
                using (new MessageBoxCatcher())
                using (var form = Start())
                {
                    var view = Find<SensorAdcView>(form, "sensorAdcView1");
                    // code = round(gain * (V + offset) / LSB), clamped to 0..4095; shown back through the inverse.
                    Assert.Equal("1.210", Find<TextBox>(view, "txtDacCValue").Text);
                    Enter(view, "txtDacAValue", "OnDacValueKeyDown", "1");
                    Enter(view, "txtDacBValue", "OnDacValueKeyDown", "1.5");
                    Enter(view, "txtDacCValue", "OnDacValueKeyDown", "0.005");
                    // DAC A: 1.02 × (1 + 0.01) / 0.375 mV = 2747.2, written as 2747. DAC B: 1.1 ×
                    // 1.5 / 0.375 mV = 4400, clamped to 4095. DAC C: 0.005 − 0.01 is negative, so
                    // the code is clamped to 0.
                    Assert.Equal(new[] { 2747, 4095, 0 }, new[] { kit.DacCode('A'), kit.DacCode('B'), kit.DacCode('C') });
                    // The inverse turns 2747 back into 0.99993 V, shown as 1.000. 4095 × 0.375 mV
                    // / 1.1 = 1.39602, shown as 1.396. Code 0 minus the −0.01 V offset shows
                    // 0.010.
                    Assert.Equal(new[] { "1.000", "1.396", "0.010" }, new[] { "txtDacAValue", "txtDacBValue", "txtDacCValue" }.Select(n => Find<TextBox>(view, n).Text));
                    form.Close();
                }
            }
            finally
            {
                calibration.DacAGain = saved[0];
                calibration.DacAOffset = saved[1];
                calibration.DacBGain = saved[2];
                calibration.DacCOffset = saved[3];
            }
        }

        [Fact]
        public void CVSwvTabWritesClockPeriodStepAndStopVoltage()
        {
            using (var kit = new KitStandInFixture())
            using (var boxes = new MessageBoxCatcher())
            using (var form = Start())
            {
                var view = Find<CVSwvView>(form, "cvSwvView1");
                // Set before the tab is first selected, so the step combo shows code 5 as 2.25,
                // which is six LSBs of 0.375 mV.
                kit.Kit.SetField("EIS_DAC_INC", 5);
                // The DAC start (DeviceInit selects DAC B) follows a change on the Sensor Channels tab.
                Enter(Find<SensorAdcView>(form, "sensorAdcView1"), "txtDacBValue", "OnDacValueKeyDown", "0.3");
                Select(form, "tpCVSwv");
                Assert.Equal("0.300", Find<TextBox>(view, "txtDacValue").Text);
                Assert.Equal("2.25", Find<ComboBox>(view, "cboStepVoltage").Text);
                // 3648 × 0.375 mV = 1.368 V, matching the next line.
                Assert.Equal("3648", Find<Label>(view, "lblDacStopCode").Text);
                Assert.Equal("1.368", Find<TextBox>(view, "txtEisDacStop").Text);

                Find<ComboBox>(view, "cboACMode").SelectedIndex = 1;
                Find<ComboBox>(view, "cboClockPeriod").SelectedIndex = 2;
                Find<ComboBox>(view, "cboStepVoltage").SelectedIndex = 7;
                Enter(view, "txtEisDacStop", "OnEisDacKeyDown", "1");
                Assert.Equal(new[] { 1, 9, 7 }, new[] { kit.Kit.Field("AC_MODE"), kit.Kit.Field("EIS_CLK_DIV"), kit.Kit.Field("EIS_DAC_INC") });
                // 1 V / 0.375 mV = 2666.7, written as 2667 = 0xA6B. The top eight bits go to 0x7B
                // and the low nibble goes to the upper half of 0x7C.
                Assert.Equal(new[] { 0xA6, 0xB }, new[] { kit.Kit.Registers[0x7B], kit.Kit.Registers[0x7C] >> 4 });
                Assert.Equal("9", Find<Label>(view, "lblClockDivCode").Text);
                Assert.Equal("2667", Find<Label>(view, "lblDacStopCode").Text);

                // A stop code of 4096 (VREF itself) is refused.
                Enter(view, "txtEisDacStop", "OnEisDacKeyDown", "1.536");
                // 1.536 V is 4096 LSBs, one past the 12-bit range, so it is refused, and 0x7B
                // below keeps the earlier 0xA6.
                Assert.Equal(new[] { "DAC Stop Voltage Range: Stop voltage value is limited between the range of 0V to the reference voltage minus one LSB." }, boxes.Messages);
                Assert.Equal(0xA6, kit.Kit.Registers[0x7B]);
                form.Close();
            }
        }

        [Fact]
        public void SystemTabShowsSignedTemperatureAndWritesSplitThresholds()
        {
            using (var kit = new KitStandInFixture())
            {
                // Written before Start so the values are read at connect. 0xF862 read as a signed
                // 16-bit value is −1950.
                kit.Kit.Registers[0x84] = 0xF8;
                kit.Kit.Registers[0x85] = 0x62;
                using (new MessageBoxCatcher())
                using (var form = Start())
                {
                    var view = Find<SystemView>(form, "systemView1");
                    Assert.Equal("-1950", Find<TextBox>(view, "txtLowThreshholdCode").Text);
                    Assert.Equal("-10.0°C", Find<Label>(view, "lblTemperatureLowThreshold").Text);
                    Assert.True(Find<CheckBox>(view, "chkVddSupply").Checked);

                    kit.Kit.Registers[0x8B] = 0x08;
                    Select(form, "tpSystem");
                    // 0x08 in the high byte at 0x8B gives a code of 2048, and 2048 × 0.375 mV =
                    // 0.768 V.
                    Assert.Equal("0.768V", Find<Label>(view, "lblSystemHighThreshold").Text);

                    Enter(view, "txtHighThresholdCode", "OnTemperatureThresholdTextBoxKeyDown", "-3900");
                    Enter(view, "txtSystemLowThreshold", "OnSystemThresholdTextBoxKeyDown", "4095");
                    Find<CheckBox>(view, "chkCh1WorkingElectrode").Checked = true;
                    Find<ComboBox>(view, "cboGainAin").SelectedIndex = 1;
                    // −3900 as 16-bit two's complement is 0xF0C4, split over 0x86 and 0x87. 4095
                    // is 0x0FFF, split over 0x89 and 0x8A.
                    Assert.Equal(new[] { 0xF0, 0xC4, 0x0F, 0xFF }, new[] { 0x86, 0x87, 0x89, 0x8A }.Select(a => kit.Kit.Registers[a]));
                    Assert.Equal(new[] { 1, 1 }, new[] { kit.Kit.Field("S1_WE_SYS_SEL"), kit.Kit.Field("SYS_AIN_GAIN") });
                    form.Close();
                }
            }
        }

        [Fact]
        public void ConversionTabWritesFieldsAndTheReferenceRebuildsTheStepList()
        {
            using (var kit = new KitStandInFixture())
            using (new MessageBoxCatcher())
            using (var form = Start())
            {
                var view = Find<ConversionView>(form, "conversionView1");
                Assert.Equal(2, Find<WelrevexNumericUpDown>(view, "nudFifoInterruptLevel").Value);
                kit.Kit.SetField("SENS_PERIOD", 4);
                Select(form, "tpConversion");
                Assert.Equal(4, Find<ComboBox>(view, "cboSensorPeriod").SelectedIndex);

                Find<CheckBox>(view, "chkTemperatureSelect").Checked = true;
                Find<WelrevexNumericUpDown>(view, "nudFifoInterruptLevel").Value = 16;
                Find<ComboBox>(view, "cboClockSelect").SelectedIndex = 1;
                Find<ComboBox>(view, "cboVoltageOutput").SelectedIndex = 1;
                // The interrupt level 16 is written as FIFO_A_FULL 240, which is 256 − 16.
                Assert.Equal(new[] { 1, 240, 1, 1 }, new[] { "TEMP_SELECT", "FIFO_A_FULL", "CLK_SEL", "REF_VAL" }.Select(kit.Kit.Field));

                // VREF 2.048 V: steps of 0.5 mV, and DeviceInit's step code 3 now reads 2 mV.
                var steps = Find<ComboBox>(form, "cboStepVoltage");
                // At VREF 2.048 V one LSB is 0.5 mV, so the list is rebuilt starting at 0.5. Step
                // code 3 then covers four LSBs, which is 2 mV.
                Assert.Equal("0.5", steps.Items[0].ToString());
                Assert.Equal("2", steps.Text);
                // The 40K clock's integration times on the Sensor Channels tab.
                Select(form, "tpSensorAdc");
                Assert.Equal("0.8", Find<ComboBox>(form, "cboConversionTime").Text);

                // The external reference (VREF 0) rebuilds the list without writing the step.
                Find<ComboBox>(view, "cboVoltageReferenceMode").SelectedIndex = 1;
                // REF_MODE changes, but EIS_DAC_INC keeps DeviceInit's code 3 even though the step
                // list is rebuilt.
                Assert.Equal(new[] { 1, 3 }, new[] { kit.Kit.Field("REF_MODE"), kit.Kit.Field("EIS_DAC_INC") });
                form.Close();
            }
        }
    }
}
