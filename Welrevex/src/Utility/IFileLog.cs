/*
 * Declares a text log in a settable directory, with its file selected by name and writes of text
 * or lines.
 */
using System.Windows.Forms;

namespace Welrevex.Utility
{
   public interface IFileLog
    {
        string FileDirectory
        {
            get;
            set;
        }

        void Close();

        void Dispose();
        bool SelectCSVFile(string fileName);

        void Write(string value);

        void WriteLine(string value);
    }
}
