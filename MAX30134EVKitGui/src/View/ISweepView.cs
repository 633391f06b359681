/*
 * Sweep view contract: raises an import click and shows the imported file name.
 */
namespace MAX30134EVKitGui.View
{
    public interface ISweepView
    {
        event System.EventHandler<System.EventArgs> ImportClick;

        void DisplayImportFileName(string fileName);
    }
}
