using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MAX30134EVKitGui.SerialDevice;
using SerialWrap;
using Xunit;
using static MAX30134EVKitGui.Tests.Gui;

namespace MAX30134EVKitGui.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectsAtStartUpFromTheMenuAndWithTheCable()
        {
            using (var kit = new KitStandInFixture())
            using (var boxes = new MessageBoxCatcher())
            using (var form = Open())
            {
                var status = form.Controls.OfType<StatusStrip>().Single().Items;
                // Waits up to eight seconds for the connection label to read the given text, and
                // returns false on time-out so that the Assert reports it.
                Func<string, bool> shows = text => KitStandInFixture.PumpUntil(() => status[2].Text == text, 8000);

                Assert.True(shows("Connected (COM7)"));
                Assert.Equal("FW: 1.0.0, " + form.Version, status[1].Text);

                Menu(form, "disconnectToolStripMenuItem").PerformClick();
                Assert.True(shows("Disconnected"));
                // A second Disconnect and a second Connect are each refused with a message box,
                // and the two messages are checked together, in order.
                Menu(form, "disconnectToolStripMenuItem").PerformClick();
                Menu(form, "connectToolStripMenuItem").PerformClick();
                Assert.True(shows("Connected (COM7)"));
                Menu(form, "connectToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "Disconnect Error: The program is already disconnected.",
                    "Connect Error: The program is already connected. Disconnect before trying to connect again" }, boxes.Messages);

                // The cable's connect runs on the WMI thread; Plug waits for all of it.
                kit.Unplug();
                Assert.True(shows("Disconnected"));
                Plug(kit, form);
                // Plug returns only after the connect has finished, so the label is read at once
                // without pumping.
                Assert.Equal("Connected (COM7)", status[2].Text);
                form.Close();
            }
        }

        [Theory]
        [InlineData(false, "0.9", "Connected (COM7)", "Firmware Version: The recommend firmware version is 1.0. Issues may occur due to incompatibility.")]
        [InlineData(true, "1.0.0", "Disconnected", "Communication Issue: Verify the MAX30134 is connected to the board. Part ID not read correctly.")]
        public void ConnectWarnsOfOldFirmwareAndShowsTheKitsError(bool sensorMissing, string firmware, string connection, string message)
        {
            using (var kit = new KitStandInFixture())
            using (var boxes = new MessageBoxCatcher())
            {
                // The kit is set up before the program opens because the connect happens at
                // start-up, so it meets the old firmware or the missing sensor straight away.
                kit.Kit.SensorMissing = sensorMissing;
                kit.Kit.FirmwareVersion = firmware;
                using (var form = Open())
                {
                    var status = form.Controls.OfType<StatusStrip>().Single().Items;
                    // Both conditions must hold together: with the missing sensor the program ends
                    // Disconnected, while old firmware only warns and stays connected.
                    Assert.True(KitStandInFixture.PumpUntil(() => boxes.Messages.Count > 0 && status[2].Text == connection));
                    Assert.Equal(new[] { message }, boxes.Messages);
                    form.Close();
                }
            }
        }

        [Fact]
        public void ProtocolRejectsErrorCodesSilenceAndRepliesOutOfStep()
        {
            using (var kit = new KitStandInFixture())
            using (var serial = new SerialPortIo(new SerialPortConfig(KitStandInFixture.Port, 9600, 8, StopBits.One, Parity.None, true, true)) { ReadTimeout = 1000 })
            {
                var protocol = new MAX30134Protocol(serial);

                // PART_ID is read-only: the kit answers RegWrite.
                var error = Assert.Throws<MAX30134ProtocolException>(() => protocol.RegisterWrite(0x83, 7, 0, 0x12));
                Assert.Equal(ErrorMessage.RegWrite, error.ErrorCode);

                // A stop after a run has ended by itself skips the run's end line and takes the stop's reply.
                kit.Kit.SetField("S1_SELECT", 1);
                protocol.MeasurementStart(0, true);
                // The 2.5 second wait lets the run end by itself before the stop is sent.
                Thread.Sleep(2500);
                protocol.MeasurementStop();
                // A read that matches the kit's register shows the protocol is back in step after
                // the stop.
                Assert.Equal(kit.Kit.Registers[0x20], protocol.RegisterRead(0x20));

                // A reply later than the read timeout times out, and is then taken for the next
                // request's reply, whose echo does not match.
                kit.Kit.ReplyDelay = 1500;
                Assert.Throws<TimeoutException>(() => protocol.RegisterRead(0x14));
                // The delay goes back to zero, so only the stale reply can cause the next failure.
                kit.Kit.ReplyDelay = 0;
                Assert.Equal("RegisterRead read error", Assert.Throws<MAX30134ProtocolException>(() => protocol.RegisterRead(0x20)).Message);
            }
        }
    }
}
