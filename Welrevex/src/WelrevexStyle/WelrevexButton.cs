using System.Windows.Forms;

namespace WelrevexStyle
{
    /// <summary>
    /// Push button in the library's style.
    /// </summary>
    public class WelrevexButton : Button
    {
    }
}
