using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MAX30134EVKitGui.Tests.Gui;

namespace MAX30134EVKitGui.Tests
{
    public class AboutTests
    {
        [Fact]
        public void HelpAboutShowsTheVersionUntilOKIsClicked()
        {
            using (var kit = new KitStandInFixture())
            using (var boxes = new MessageBoxCatcher())
            using (var form = Open())
            {
                // Splash forms already open are noted so that the Except below picks out only the
                // one the click opened; Single fails if the click opens none or several.
                var splashesBefore = Application.OpenForms.OfType<SplashScreen>().ToList();
                Menu(form, "aboutToolStripMenuItem").PerformClick();

                var about = Application.OpenForms.OfType<SplashScreen>().Except(splashesBefore).Single();
                Assert.Equal("Version  " + form.Version, about.welrevexSplashScreen1.VersionString);
                Assert.Equal("Electrochemical Sensor AFE (MAX30134)", about.welrevexSplashScreen1.ApplicationName);
                var ok = about.Controls.OfType<Button>().Single(b => b.Text == "OK");
                // OK may not be visible straight away, so messages are pumped until it is before
                // it is clicked.
                Assert.True(KitStandInFixture.PumpUntil(() => ok.Visible));

                ok.PerformClick();
                Assert.True(KitStandInFixture.PumpUntil(() => about.IsDisposed));
                Assert.Empty(boxes.Messages);
                form.Close();
            }
        }
    }
}
