using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MAX30134EVKitGui.Tests
{
    public class AboutTests
    {
        [Fact]
        public void HelpAboutShowsTheVersionUntilOKIsClicked()
        {
            using (var kit = new KitStandInFixture())
            using (var boxes = new MessageBoxCatcher())
            using (var form = new Form1())
            {
                form.Show();
                var help = form.Controls.OfType<MenuStrip>().Single().Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "Help");
                var splashesBefore = Application.OpenForms.OfType<SplashScreen>().ToList();
                help.DropDownItems["aboutToolStripMenuItem"].PerformClick();

                var about = Application.OpenForms.OfType<SplashScreen>().Except(splashesBefore).Single();
                Assert.Equal("Version  " + form.Version, about.welrevexSplashScreen1.VersionString);
                Assert.Equal("Electrochemical Sensor AFE (MAX30134)", about.welrevexSplashScreen1.ApplicationName);
                var ok = about.Controls.OfType<Button>().Single(b => b.Text == "OK");
                Assert.True(KitStandInFixture.PumpUntil(() => ok.Visible));

                ok.PerformClick();
                Assert.True(KitStandInFixture.PumpUntil(() => about.IsDisposed));
                Assert.Empty(boxes.Messages);
                form.Close();
            }
        }
    }
}
