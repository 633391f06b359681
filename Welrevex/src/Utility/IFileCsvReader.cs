/*
 * Declares a CSV reader for a settable directory that opens the file, peeks, reads raw or split
 * lines, and closes.
 */
namespace Welrevex.Utility
{
    public interface IFileCsvReader
    {
        string FileDirectory
        {
            get;
            set;
        }

        string FileName
        {
            get;
        }

        void Close();

        void Dispose();

        bool OpenCSVFile();

        int Peek();

        string ReadLine();

        string[] ReadLineElements();        
    }
}
