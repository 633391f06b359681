using System.Windows.Forms;

namespace WelrevexStyle
{
    /// <summary>
    /// Check box in the library's style.
    /// </summary>
    public class WelrevexCheckBox : CheckBox
    {
    }
}
