using System;
using System.IO;
using System.Windows.Forms;

namespace Welrevex.Utility
{
    /// <summary>
    /// Text log written to a CSV file the user picks in a save dialog; safe to write from a worker
    /// thread. Close releases the file and leaves the object ready for the next SelectCSVFile.
    /// </summary>
    public class FileLog : IFileLog, IDisposable
    {
        private readonly object writerLock = new object();
        private StreamWriter writer;

        /// <summary>
        /// Where the dialog opens: the user's documents at first, then the folder of the last file
        /// chosen.
        /// </summary>
        public string FileDirectory
        {
            get;
            set;
        } = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        /// <summary>
        /// Shows a save dialog proposing fileName and opens the chosen file; false when the user
        /// cancels.
        /// </summary>
        public bool SelectCSVFile(string fileName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = fileName;
                dialog.DefaultExt = "csv";
                dialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                dialog.InitialDirectory = this.FileDirectory;

                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                lock (this.writerLock)
                {
                    this.writer?.Dispose();
                    // Written through, so the file holds every line as soon as it is logged.
                    this.writer = new StreamWriter(dialog.FileName) { AutoFlush = true };
                }

                this.FileDirectory = Path.GetDirectoryName(dialog.FileName);
                return true;
            }
        }

        /// <summary>
        /// Writes nothing while no file is open.
        /// </summary>
        public void Write(string value)
        {
            lock (this.writerLock)
            {
                this.writer?.Write(value);
            }
        }

        public void WriteLine(string value)
        {
            lock (this.writerLock)
            {
                this.writer?.WriteLine(value);
            }
        }

        public void Close()
        {
            lock (this.writerLock)
            {
                this.writer?.Dispose();
                this.writer = null;
            }
        }

        public void Dispose()
        {
            this.Close();
        }
    }
}
