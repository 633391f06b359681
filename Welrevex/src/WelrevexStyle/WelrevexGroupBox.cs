using System.Drawing;
using System.Windows.Forms;

namespace WelrevexStyle
{
    /// <summary>
    /// Group box whose inside is filled with BackgroundColor.
    /// </summary>
    public class WelrevexGroupBox : GroupBox
    {
        public Color BackgroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
    }
}
