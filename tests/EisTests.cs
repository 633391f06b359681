using System;
using System.Windows.Forms;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.View;
using Xunit;
using static MAX30134EVKitGui.Tests.Gui;

namespace MAX30134EVKitGui.Tests
{
    /// <summary>
    /// The EIS tab through SettingPresenter and the real EisView in the whole program, against the
    /// kit stand-in; and EisCalculator's frequency/code rules.
    /// </summary>
    public class EisTests
    {
        [Fact]
        public void EisTabShowsTheKitsFieldsAndWritesFrequencyAndCombos()
        {
            using (var kit = new KitStandInFixture())
            using (var boxes = new MessageBoxCatcher())
            {
                // Not written by DeviceInit: the fine code 13 (-3) and phase advance 200 (-56) stay.
                kit.Kit.SetField("EIS_FINE_FREQ", 13);
                kit.Kit.SetField("EIS_PHASE_ADVANCE", 200);
                using (var form = Start())
                {
                    var view = Find<EisView>(form, "eisView1");
                    // The read at connect; DeviceInit set EIS_CLK_DIV 5 and EIS_DAC_SEL 1.
                    Assert.Equal("13", Find<Control>(view, "lblFineFreqCode").Text);
                    Assert.Equal("-56", Find<Control>(view, "lblPhaseAdvance").Text);
                    Assert.Equal(EisCalculator.CodesToFrequency(5, -3).ToString("F3"), Find<Control>(view, "txtFrequency").Text);
                    Assert.Equal("DAC B Enable", Find<Control>(view, "chkDacEnable").Text);

                    // Selecting the tab reads it again.
                    kit.Kit.SetField("EIS_SETTLE", 7);
                    Select(form, "tpEis");
                    Assert.Equal(7, Find<ComboBox>(view, "cboSettle").SelectedIndex);

                    Enter(view, "1000");
                    Assert.Equal(7, kit.Kit.Field("EIS_CLK_DIV"));
                    Assert.Equal(11, kit.Kit.Field("EIS_FINE_FREQ"));
                    Assert.Equal(EisCalculator.CodesToFrequency(7, -5).ToString("F3"), Find<Control>(view, "txtFrequency").Text);

                    Enter(view, "1 kHz");
                    Assert.Equal(new[] { "EIS Frequency: Input is not a valid decimal number. Please only use digits between 0-9 and the decimal point" }, boxes.Messages);
                    Assert.Equal(7, kit.Kit.Field("EIS_CLK_DIV"));

                    Find<ComboBox>(view, "cboDacSelect").SelectedIndex = 3;
                    Assert.Equal(3, kit.Kit.Field("EIS_DAC_SEL"));
                    Assert.Equal("DAC D Enable", Find<Control>(view, "chkDacEnable").Text);
                    form.Close();
                }
            }
        }

        [Fact]
        public void RunCalibrationShowsTheTrimsTheKitSet()
        {
            using (var kit = new KitStandInFixture())
            using (new MessageBoxCatcher())
            using (var form = Start())
            {
                var view = Find<EisView>(form, "eisView1");
                Select(form, "tpEis");
                Find<Button>(view, "btnRunCalibration").PerformClick();

                Assert.NotEqual(0, kit.Kit.Field("FAST_TRIM_ADJ"));
                Assert.Equal(kit.Kit.Field("FAST_TRIM_ADJ").ToString(), Find<Control>(view, "lblFastTrim").Text);
                Assert.Equal(kit.Kit.Field("SLOW_TRIM_ADJ").ToString(), Find<Control>(view, "lblSlowTrim").Text);
                form.Close();
            }
        }

        [Theory]
        [InlineData(1000, 7, -5)]   // above 109.414 Hz, divider rounded down
        [InlineData(50000, 2, 5)]   // divider rounded up, fine code positive
        [InlineData(10, 14, 0)]     // below 109.414 Hz, divider counted from 80 Hz
        public void FrequencyToValuesGivesTheNearestCodes(double frequency, int clkDiv, int fineFreq)
        {
            Assert.Equal(Tuple.Create(clkDiv, fineFreq), EisCalculator.FrequencyToValues(frequency));
            // The codes give the frequency to within half a fine step (1/32 octave).
            Assert.InRange(EisCalculator.CodesToFrequency(clkDiv, fineFreq) / frequency, Math.Pow(2, -1.0 / 32), Math.Pow(2, 1.0 / 32));
        }

        [Theory]
        [InlineData(7, -5)]
        [InlineData(10, -8)]        // 110 Hz gives fine code -8, which reads back as 8
        public void CodesToFrequencyReadsTheRawFourBitFineCodeAsSigned(int clkDiv, int fineFreq)
        {
            Assert.Equal(EisCalculator.CodesToFrequency(clkDiv, fineFreq), EisCalculator.CodesToFrequency(clkDiv, fineFreq & 0x0F));
        }

        /// <summary>
        /// Types the text in the frequency box and presses Enter.
        /// </summary>
        private static void Enter(EisView view, string text) => Gui.Enter(view, "txtFrequency", "OnFrequencyKeyDown", text);
    }
}
