/*
 * Declares showing a busy indicator with text and clearing it.
 */
namespace Welrevex.SensorCommon.View
{
    public interface ISpinnerPanel
    {
        void ClearBusyWindow();
        void SetBusyWindow(string text);
    }
}
