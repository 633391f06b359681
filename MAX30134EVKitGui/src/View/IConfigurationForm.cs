/*
 * Form wrapper that can be shown or hidden and exposes its configuration view.
 */
namespace MAX30134EVKitGui.View
{
    public interface IConfigurationForm
    {
        IConfigurationView ConfigurationView { get; }

        void Hide();

        void Show();
    }
}
