using System.Windows.Forms;

namespace WelrevexStyle
{
    /// <summary>
    /// Tab control in the library's style.
    /// </summary>
    public class WelrevexTabControl : TabControl
    {
    }
}
