using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Welrevex.Utility
{
    /// <summary>
    /// Reads a CSV file the user picks in an open dialog, line by line.
    /// </summary>
    public class FileCsvReader : IFileCsvReader, IDisposable
    {
        private StreamReader reader;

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
        /// Name of the last file opened, without its directory; kept after Close.
        /// </summary>
        public string FileName
        {
            get;
            private set;
        }

        /// <summary>
        /// Shows an open dialog and opens the chosen file; false when the user cancels. A file
        /// another program holds locked throws IOException.
        /// </summary>
        public bool OpenCSVFile()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                dialog.InitialDirectory = this.FileDirectory;

                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                this.Close();
                this.reader = new StreamReader(dialog.FileName);
                this.FileName = Path.GetFileName(dialog.FileName);
                this.FileDirectory = Path.GetDirectoryName(dialog.FileName);
                return true;
            }
        }

        /// <summary>
        /// The next character without reading it, or -1 at the end of the file.
        /// </summary>
        public int Peek()
        {
            return this.reader.Peek();
        }

        public string ReadLine()
        {
            return this.reader.ReadLine();
        }

        /// <summary>
        /// Reads the next line split at commas, each field trimmed of surrounding spaces.
        /// </summary>
        public string[] ReadLineElements()
        {
            return this.ReadLine().Split(',').Select(element => element.Trim()).ToArray();
        }

        public void Close()
        {
            this.reader?.Dispose();
            this.reader = null;
        }

        public void Dispose()
        {
            this.Close();
        }
    }
}
