using System;
using System.Windows.Forms;
using MAX30134EVKitGui.Properties;

namespace MAX30134EVKitGui
{
    /// <summary>
    /// Start-up and About window. Once shown, it closes itself after the number of seconds it was
    /// made with.
    /// </summary>
    public partial class SplashScreen : Form
    {
        public SplashScreen(int seconds)
        {
            InitializeComponent();
            closeTimer.Interval = seconds * 1000;
        }

        /// <summary>
        /// True when the user settings turn the start-up splash off.
        /// </summary>
        public bool SplashDisabled()
        {
            return Settings.Default.SplashDisabled;
        }

        /// <summary>
        /// Shows the OK button that closes the window at once.
        /// </summary>
        public void ShowOKButton()
        {
            btnOK.Visible = true;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            closeTimer.Start();
        }

        private void OnCloseTimerTick(object sender, EventArgs e)
        {
            closeTimer.Stop();
            Close();
        }

        private void OnBtnOKClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
