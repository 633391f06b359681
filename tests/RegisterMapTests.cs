using System;
using System.IO;
using System.Linq;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.Presenter;
using MAX30134EVKitGui.SerialDevice;
using MAX30134EVKitGui.View;
using Welrevex.SensorCommon.Registers;
using Welrevex.SensorCommon.View;
using Welrevex.Utility;
using Xunit;

namespace MAX30134EVKitGui.Tests
{
    public class RegisterMapTests
    {
        [Fact]
        public void ShippedMapResolvesEveryNameTheProgramLooksUp()
        {
            // Loaded as Form1 loads it, from the copy beside the program.
            var maps = new MapCollection();
            maps.AddMap("MAX30134", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RegisterData", "max30134_reg_p2.csv"));
            Map map = maps["MAX30134"];
            var repo = new MAX30134Repo { MAX30134RegisterMap = map, MAX30134CachedProtocol = new FakeCachedProtocol(map) };
            repo.MAX30134Value = new MAX30134Value(repo);
            var connectState = new ConnectionState();
            var formView = new FormView();
            var sensorAdcView = new SensorAdcView();
            new SettingPresenter(connectState, repo, new CalibrationSweepModel(), new ConfigurationSetting(), formView, sensorAdcView,
                new SystemView(), new EisView(), new CVSwvView(), new ConversionView());
            new CalibrationSweepPresenter(connectState, repo, new CalibrationSweepModel(), formView, new EisCalibrationView(), new FileCsvReader());

            // DeviceInit writes the defaults by address, then every tab reads back each name its view lists (channel 1).
            connectState.ConnectState = ConnectState.DeviceInit;
            Assert.Equal(ConnectState.Device, connectState.ConnectState);
            foreach (var property in typeof(IMAX30134Value).GetProperties())
            {
                property.GetValue(repo.MAX30134Value);
            }

            // DeviceInit's conversion setup (0x14 = 0x01) selects sensor 1 alone.
            Assert.Equal(new[] { 1, 0, 0, 0 }, new StreamHelper(repo).ReadCacheSnSelectBitField());

            // The per-channel names for every channel, built as SettingPresenter builds them.
            var missing = from channel in Enumerable.Range(1, 4)
                          from field in sensorAdcView.BitFields.Where(f => f.StartsWith("_"))
                          from name in field.EndsWith("_THRESH") ? new[] { field + "_MSB", field + "_LSB" } : new[] { field }
                          where map.GetBitField("S" + channel + name) == null
                          select "S" + channel + name;
            Assert.Empty(missing);
            Assert.NotNull(map.GetBitField("EIS_CAL_RES_VARIATION"));
        }

#pragma warning disable 67
        private class FormView : IFormView
        {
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

            public void ClearBusyWindow() { }
            public void ConnectionInfo(string msg) { }
            public void MessageBoxShow(string message) => throw new InvalidOperationException(message);
            public void MessageBoxShow(string message, string title) => throw new InvalidOperationException(message);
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
