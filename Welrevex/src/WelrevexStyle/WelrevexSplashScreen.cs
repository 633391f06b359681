using System.Drawing;
using System.Windows.Forms;

namespace WelrevexStyle
{
    /// <summary>
    /// The body of a splash window: application name, version and copyright, one line each.
    /// </summary>
    public class WelrevexSplashScreen : UserControl
    {
        private readonly Label lblApplicationName = new Label();
        private readonly Label lblVersion = new Label();
        private readonly Label lblCopyright = new Label();

        public WelrevexSplashScreen()
        {
            BackColor = Color.White;
            lblApplicationName.Font = new Font("Arial", 14F, FontStyle.Bold);
            lblVersion.Font = new Font("Arial", 10F);
            lblCopyright.Font = new Font("Arial", 9F);
            foreach (Label label in new[] { lblCopyright, lblVersion, lblApplicationName })
            {
                label.Dock = DockStyle.Top;
                // Each line is 40 px high, so the three lines take 120 px from the top.
                label.Height = 40;
                label.TextAlign = ContentAlignment.MiddleCenter;
                Controls.Add(label);
            }
        }

        public string ApplicationName
        {
            get { return lblApplicationName.Text; }
            set { lblApplicationName.Text = value; }
        }

        public string VersionString
        {
            get { return lblVersion.Text; }
            set { lblVersion.Text = value; }
        }

        public string CopyrightString
        {
            get { return lblCopyright.Text; }
            set { lblCopyright.Text = value; }
        }
    }
}
