/*
 * Carries one file's result from Copy and DownLoad to FileDone subscribers: which file it was,
 * whether it was copied or downloaded, its 1-based position among Count files, both paths, and the
 * error text and flag.
 */
using System;
using System.Linq;

namespace Quavozo.Update
{
    public class FileDoneEventArgs : EventArgs
    {
        public string FileName;
        public Types Method; //Uses values from Types enumeration.
        public int Index;
        public int Count;
        public string SourcePath { get; set; }
        public string DestinationPath { get; set; }
        public string ErrorMessage { get; set; }
        public bool Error { get; set; }
        /// <summary>
        /// Leaves every member except FileName at its default.
        /// </summary>
        public FileDoneEventArgs(string fileName)
        {
            this.FileName = fileName;
        }
        public FileDoneEventArgs(string fileName, Types method, int index, int count, string sourcePath, string destinationPath, string errorMessage, bool error)
        {
            this.FileName = fileName;
            this.Method = method;
            this.Index = index;
            this.Count = count;
            this.SourcePath = sourcePath;
            this.DestinationPath = destinationPath;
            this.ErrorMessage = errorMessage;
            this.Error = error;
        }
        /// <summary>
        /// Tells subscribers which operation produced the event.
        /// </summary>
        public enum Types
        {
            Download,
            Copy
        }
    }
}
