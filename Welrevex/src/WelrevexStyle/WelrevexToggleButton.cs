using System.Windows.Forms;

namespace WelrevexStyle
{
    /// <summary>
    /// A button that stays pressed while checked.
    /// </summary>
    public class WelrevexToggleButton : CheckBox
    {
        public WelrevexToggleButton()
        {
            Appearance = Appearance.Button;
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }
    }
}
