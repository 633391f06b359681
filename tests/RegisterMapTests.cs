using System.Linq;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.View;
using Xunit;
using static MAX30134EVKitGui.Tests.Gui;

namespace MAX30134EVKitGui.Tests
{
    public class RegisterMapTests
    {
        [Fact]
        public void ShippedMapResolvesEveryNameTheProgramLooksUp()
        {
            using (var kit = new KitStandInFixture())
            using (var boxes = new MessageBoxCatcher())
            using (var program = Start())
            {
                // Connecting ran DeviceInit, which writes the defaults by address, then every tab read
                // back each name its view lists (channel 1), without a word to the user.
                Assert.Empty(boxes.Messages);
                var repo = Private<MAX30134Repo>(program, "max30134Repo");
                foreach (var property in typeof(IMAX30134Value).GetProperties())
                {
                    property.GetValue(repo.MAX30134Value);
                }

                // DeviceInit's conversion setup (0x14 = 0x01) selects sensor 1 alone.
                Assert.Equal(new[] { 1, 0, 0, 0 }, new StreamHelper(repo).ReadCacheSnSelectBitField());

                // The per-channel names for every channel, built as SettingPresenter builds them.
                var map = repo.MAX30134RegisterMap;
                var missing = from channel in Enumerable.Range(1, 4)
                              from field in Find<SensorAdcView>(program, "sensorAdcView1").BitFields.Where(f => f.StartsWith("_"))
                              from name in field.EndsWith("_THRESH") ? new[] { field + "_MSB", field + "_LSB" } : new[] { field }
                              where map.GetBitField("S" + channel + name) == null
                              select "S" + channel + name;
                Assert.Empty(missing);
                Assert.NotNull(map.GetBitField("EIS_CAL_RES_VARIATION"));
                program.Close();
            }
        }
    }
}
