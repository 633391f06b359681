/*
 * Extends the standard progress bar with a two-value colour choice that is turned into its
 * ForeColor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WelrevexStyle
{
    /// <summary>
    /// Horizontal progress bar drawn in BarColor, 0 to Maximum (100).
    /// </summary>
    public class WelrevexHProgressBar : ProgressBar
    {
        public enum eColor
        {
            DarkBlue,
            Green
        }

        private eColor barColor;

        public eColor BarColor
        {
            get { return barColor; }
            set
            {
                barColor = value;
                // Any value other than Green, including a cast of an undefined number, gives
                // DarkBlue.
                ForeColor = value == eColor.Green ? Color.Green : Color.DarkBlue;
            }
        }
    }
}
