using System.Windows.Forms;

namespace MAX30134EVKitGui.View
{
    /// <summary>
    /// Window that hosts the calibration view. It lives as long as the program, so closing it only
    /// hides it.
    /// </summary>
    public partial class ConfigurationForm : Form, IConfigurationForm
    {
        public ConfigurationForm()
        {
            InitializeComponent();
        }

        public IConfigurationView ConfigurationView
        {
            get { return this.configurationView1; }
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // The presenter shows this same form again, so the window's close button must not
            // dispose it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
