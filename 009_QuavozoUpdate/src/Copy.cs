/*
 * Copies every file at the top level of one folder into another, replacing existing copies, and
 * reports each file through the FileDone event. CopyFiles retries a failing file until it succeeds
 * or the user picks Ignore or Abort in a dialog; with messages off it gives up on the file at
 * once. Failures are added to the caller's errorMessage and make the return value false. A failure
 * on one of three named PDF library DLLs counts as success. Subscribers are called synchronously
 * after each file, and any exception they throw is discarded.
 */
using Quavozo.K2.Common;
using System;
using System.IO;
using System.Windows.Forms;

namespace Quavozo.Update
{
    public class Copy
    {
        /// <summary>
        /// Raised once per file after its copy attempts end; no event is raised for a file whose
        /// failure ended in Abort.
        /// </summary>
        public event EventHandler<FileDoneEventArgs> FileDone;
        /// <summary>
        /// Any exception thrown by a subscriber is swallowed here, so a broken progress handler
        /// cannot interrupt the copy loop.
        /// </summary>
        protected void OnFileDone(string file, FileDoneEventArgs.Types method, int index, int count, string sourcePath, string destinationPath, string errorMessage, bool error)
        {
            try
            {
                if (this.FileDone != null)
                    this.FileDone(this, new FileDoneEventArgs(file, method, index, count, sourcePath, destinationPath, errorMessage, error));
            }
            catch
            { }
        }

        /// <summary>
        /// Returns the text after the last backslash, e.g. "C:\in\a.dll" gives "a.dll"; a path with
        /// no backslash comes back unchanged, and forward slashes are not treated as separators.
        /// </summary>
        private string GetFileNameFromPath(string path)
        {
            if (path.LastIndexOf(@"\") == -1)
                return path;
            else
                return path.Substring(path.LastIndexOf(@"\") + 1);
        }

        /// <summary>
        /// Copy all files in a local folder to another local folder.
        /// </summary>
        /// <param name="sourcePath">Local folder to copy files from.</param>
        /// <param name="destinationPath">Local folder to copy files to.</param>
        public bool CopyFiles(string sourcePath, string destinationPath, bool showMessages, ref string errorMessage)
        {
            string fileName;
            // Stays true unless some file was given up on; it is the return value, so a single
            // ignored file makes the whole copy report false.
            bool firstOk = true;
            int rowCount = 0;
            int index = 0;
            // Text of the last exception for the current file, passed to FileDone; it is cleared
            // after a successful attempt, so a retry that succeeds reports no message.
            string errorMessageX = "";

            // Drives the Error flag of FileDone; every path through the retry loop sets it, so it
            // always reflects the current file.
            bool copyOk = false;

            // Both folders get a trailing backslash so file names can be appended by plain
            // concatenation.
            if (!sourcePath.EndsWith(@"\"))
                sourcePath = sourcePath +  @"\";

            if (!destinationPath.EndsWith(@"\"))
                destinationPath = destinationPath + @"\";

            // Directory.GetFiles is not recursive, so subfolders are not copied; an empty source
            // makes the method return true without creating the destination.
            string[] filesToCopy = Directory.GetFiles(sourcePath);

            rowCount = filesToCopy.Length;

            foreach (string fileToCopy in filesToCopy)
            {
                fileName = this.GetFileNameFromPath(fileToCopy);
                
                bool done = false;
                // Each pass is one attempt for the same file; the loop ends on success, Ignore, or
                // a failure with messages off, while Abort leaves the method.
                while (!done)
                {
                    try
                    {
                        //If the folder doesn't exist, create it
                        if (!Directory.Exists(destinationPath))
                            Directory.CreateDirectory(destinationPath);

                        // The target is reset to Normal attributes first because File.Delete
                        // throws on read-only files; deleting it lets File.Copy, called here
                        // without overwrite, succeed.
                        if (File.Exists(destinationPath + fileName))
                        {
                            File.SetAttributes(destinationPath + fileName, FileAttributes.Normal);
                            File.Delete(destinationPath + fileName);
                        }

                        File.Copy(sourcePath + fileName, destinationPath + fileName);

                        done = true;
                        copyOk = true;
                        errorMessageX = "";
                    }
                    catch (Exception Ex)
                    {
                        //If the error is a lock on an ABCpdf.NET dll, the file is in use, and a good version is already in place, so don't show an error (yet).
                        if (fileName.ToUpper() == "ABCpdfCE5.dll".ToUpper()
                            || fileName.ToUpper() == "ABCpdf.dll".ToUpper()
                            || fileName.ToUpper() == "AbcnetLib.dll".ToUpper())
                        {
                            // A failure on one of these names ends the loop as a success: firstOk
                            // is untouched and FileDone reports Error false, yet the exception
                            // text still goes out as its ErrorMessage.
                            done = true;
                            copyOk = true;
                            errorMessageX = Ex.ToString();
                        }
                        else
                        {
                            errorMessageX = Ex.ToString();
                            copyOk = false;
                            // errorMessage is appended to, not replaced, so each failed attempt,
                            // including every retried one, adds its exception text on its own
                            // line.
                            errorMessage = errorMessage + Ex.ToString() + Environment.NewLine;
                            //If showing error messages, inform the user
                            if (showMessages)
                            {
                                switch (MessageBox.Show(GlobalData.GetTerminology("PUD_TXT_ErrorCopyingFile") + " " + fileName + ". " + GlobalData.GetTerminology("PUD_TXT_GeneralFileErrorActionDescription"), GlobalData.GetTerminology("PUD_CAP_ErrorCopyingFile"), MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Exclamation))
                                {
                                    case DialogResult.Ignore:
                                        // Ignore skips the file but marks the whole run as failed.
                                        firstOk = false;
                                        done = true;
                                        break;
                                    case DialogResult.Retry:
                                        done = false;
                                        break;
                                    case DialogResult.Abort:
                                        // Abort returns at once, so no FileDone is raised for this
                                        // file and later files are never attempted.
                                        return false;
                                }
                            }
                            else
                            {
                                // Without dialogs a failure is never retried.
                                firstOk = false;
                                done = true;
                            }
                        }
                    }
                }

                // index is pre-incremented, so Index runs from 1 to Count; the full source path
                // goes out as the file name.
                this.OnFileDone(fileToCopy, FileDoneEventArgs.Types.Copy, ++index, rowCount, sourcePath + fileName, destinationPath + fileName, errorMessageX, !copyOk);
            }

            return firstOk;
        }
    }
}
