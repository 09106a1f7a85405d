/*
 * Fetches a program version's files from the server through MainService and writes them under a
 * local folder, reporting each file through FileDone. The public overloads resolve a version,
 * either named or the latest for a program, to its id and version string. They then hand off to
 * the private DownloadVersion, which reads the file list and fetches each file's bytes in a
 * separate call. A failing file is retried, skipped or ends the whole run depending on the user's
 * dialog choice; with messages off it is skipped at once. Every target path is checked to stay
 * inside the download folder.
 */
using Quavozo.K2.Common;
using Quavozo.K2.Server;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;
using Util = Quavozo.Utility.Util;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Quavozo.K2.Server.Update;

namespace Quavozo.Update
{
    public class DownLoad
    {
        /// <summary>
        /// Copied into each MainService the property below creates, so a change affects only later
        /// server calls.
        /// </summary>
        public ManualDatabaseSettings ManualDatabaseSettings { get; set; }

        /// <summary>
        /// Builds a new MainService on every access, so each server call in this class uses its own
        /// instance.
        /// </summary>
        private MainService MainService
        {
            get
            {
                var mainService = new MainService() { ManualDatabaseSettings = this.ManualDatabaseSettings };
                return mainService;
            }
        }

        public event EventHandler<FileDoneEventArgs> FileDone;
        /// <summary>
        /// Subscriber exceptions are swallowed so progress reporting can never stop the download
        /// loop.
        /// </summary>
        protected void OnFileDone(string file, FileDoneEventArgs.Types method, int index, int count, string sourcePath, string destinationPath, string errorMessage, bool error)
        {
            try
            {
                if (this.FileDone != null)
                    this.FileDone(this,
                        new FileDoneEventArgs(file, method, index, count, sourcePath, destinationPath, errorMessage,
                            error));
            }
            catch
            { }
        }

        /// <summary>
        /// Resolves folder + relativePath to an absolute path and throws IOException unless it
        /// starts with the resolved folder. For folder "C:\dl\2.0\" and relative "..\x.dll" the
        /// result "C:\dl\x.dll" fails the check. The comparison ignores case, and the base gets a
        /// trailing backslash so a sibling such as "C:\dl\2.0b\" does not count as inside.
        /// </summary>
        private static string GetPathInFolder(string folder, string relativePath)
        {
            string baseFolder = Path.GetFullPath(folder);
            if (!baseFolder.EndsWith(@"\"))
                baseFolder = baseFolder + @"\";
            string fullPath = Path.GetFullPath(folder + relativePath);
            if (!fullPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                throw new IOException("Path lies outside the download folder: " + relativePath);
            return fullPath;
        }

        /// <summary>
        /// Equal when both dates agree down to the second; milliseconds and DateTimeKind play no
        /// part.
        /// </summary>
        private bool CompareDates(System.DateTime d1, System.DateTime d2)
        {
            if (d1.Year != d2.Year)
                return false;
            if (d1.Month != d2.Month)
                return false;
            if (d1.Day != d2.Day)
                return false;
            if (d1.Hour != d2.Hour)
                return false;
            if (d1.Minute != d2.Minute)
                return false;
            if (d1.Second != d2.Second)
                return false;
            return true;
        }

        /// <summary>
        /// Download Program Version from Server
        /// </summary>
        /// <param name="downloadToVersionSubFolder">True if a subfolder with the version name should be created to download files to.</param>
        public bool DownloadVersion(int OFF_Id, BDP_BinaryDataProgram BDP_Id, string Version, string sourcePath, bool downloadToVersionSubFolder, bool showMessages)
        {
            // Discards the folder actually used; callers that need it use the overload with the
            // ref parameter.
            string Dummy = "";
            return DownloadVersion(OFF_Id, BDP_Id, Version, sourcePath, downloadToVersionSubFolder, showMessages, ref Dummy);
        }

        /// <summary>
        /// Download Program Version from Server
        /// </summary>
        /// <param name="destinationPath">Local folder the files were downloaded to.</param>
        /// <param name="downloadToVersionSubFolder">True if a subfolder with the version name should be created to download files to.</param>
        public bool DownloadVersion(int OFF_Id, BDP_BinaryDataProgram BDP_Id, string Version, string sourcePath, bool downloadToVersionSubFolder, bool showMessages, ref string destinationPath)
        {
            // An empty result ends the call with false and nothing downloaded; only the first row
            // is used.
            DataSet ds = this.MainService.GetVersion(OFF_Id, BDP_Id, Version);
            if (Util.DataSetEmpty(ds))
                return false;

            int BDV_Id = (int)ds.Tables[0].Rows[0]["BDV_Id"];
            string BDV_Version = (string)ds.Tables[0].Rows[0]["BDV_Version"];

            return DownloadVersion(OFF_Id, BDV_Id, BDV_Version, sourcePath, downloadToVersionSubFolder, showMessages, ref destinationPath);
        }

        /// <summary>
        /// Download Program Version from Server
        /// </summary>
        /// <param name="downloadToVersionSubFolder">True if a subfolder with the version name should be created to download files to.</param>
        public bool DownloadLatestVersion(int OFF_Id, BDP_BinaryDataProgram BDP_Id, string sourcePath, bool downloadToVersionSubFolder, bool showMessages)
        {
            string Dummy = "";
            return DownloadLatestVersion(OFF_Id, BDP_Id, sourcePath, downloadToVersionSubFolder, showMessages, ref Dummy);
        }

        /// <summary>
        /// Download Program Version from Server
        /// </summary>
        /// <param name="destinationPath">Local folder the files were downloaded to.</param>
        /// <param name="downloadToVersionSubFolder">True if a subfolder with the version name should be created to download files to.</param>
        public bool DownloadLatestVersion(int OFF_Id, BDP_BinaryDataProgram BDP_Id, string sourcePath, bool downloadToVersionSubFolder, bool showMessages, ref string destinationPath)
        {
            // Same as the named-version overload except that the server picks the version; the
            // program value is cast to int for this call.
            DataSet ds = this.MainService.GetLatestVersion(OFF_Id, (int)BDP_Id);
            if (Util.DataSetEmpty(ds))
                return false;

            int BDV_Id = (int)ds.Tables[0].Rows[0]["BDV_Id"];
            string BDV_Version = (string)ds.Tables[0].Rows[0]["BDV_Version"];

            return DownloadVersion(OFF_Id, BDV_Id, BDV_Version, sourcePath, downloadToVersionSubFolder, showMessages, ref destinationPath);
        }

        /// <summary>
        /// Sets destinationPath to sourcePath, or to sourcePath\BDV_Version\ when
        /// downloadToVersionSubFolder is set (e.g. "C:\dl" and "2.4" give "C:\dl\2.4\"), then
        /// writes every listed file there. Returns true unless a file failed with messages off;
        /// Abort returns false at once.
        /// </summary>
        private bool DownloadVersion(int OFF_Id, int BDV_Id, string BDV_Version, string sourcePath, bool downloadToVersionSubFolder, bool showMessages, ref string destinationPath)
        {
            DataSet ds;
            int BDF_Id;
            string BDF_FileName;
            int BDF_Size;
            System.DateTime BDF_Date;
            string BDC_Folder;
            int index = 0;
            int rowCount = 0;
            // Cleared only on the no-dialog failure path; a file skipped through Ignore leaves it
            // true.
            bool firstOk = true;
            string errorMessage = "";
            bool ok = false;

            if (!sourcePath.EndsWith(@"\"))
                sourcePath = sourcePath + @"\";

            // destinationPath is a ref parameter, so the caller sees this folder even when the
            // download later fails.
            if (downloadToVersionSubFolder)
                destinationPath = sourcePath + BDV_Version + @"\";
            else
                destinationPath = sourcePath;


            // The foreach takes this list's Rows collection once, so reusing ds for the per-file
            // fetch below does not disturb the iteration.
            ds = this.MainService.GetFileList(OFF_Id, BDV_Id);
            rowCount = ds.Tables[0].Rows.Count;
            index = 0;
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                BDF_Id = (int)r["BDF_Id"];
                BDF_FileName = (string)r["BDF_FileName"];
                BDF_Size = (int)r["BDF_Size"];
                BDF_Date = (System.DateTime)r["BDF_Date"];
                BDC_Folder = (string)r["BDC_Folder"];

                bool done = false;

                // Clearing ds forces a fresh GetFile for this row instead of reusing the previous
                // file's data.
                ds = null;

                while (!done)
                {
                    try
                    {
                        // Fetched only while ds is null; because the catch clears ds, every retry
                        // fetches the file again.
                        if (ds == null)
                            ds = this.MainService.GetFile(OFF_Id, BDF_Id);

                        // BDC_Folder and BDF_FileName are joined by plain concatenation, so the
                        // folder value must end in a separator for the file to land inside it.
                        // Both paths pass the inside-the-folder check, and a violation is handled
                        // like any other failure of this file.
                        string folderPath = GetPathInFolder(destinationPath, BDC_Folder);
                        string filePath = GetPathInFolder(destinationPath, BDC_Folder + BDF_FileName);

                        //If the folder doesn't exist, create it
                        if (!Directory.Exists(folderPath))
                            Directory.CreateDirectory(folderPath);

                        // Read-only targets are made writable before deletion so File.Delete does
                        // not throw.
                        if (File.Exists(filePath))
                        {
                            File.SetAttributes(filePath, FileAttributes.Normal);
                            File.Delete(filePath);
                        }

                        // The BDF_Data column of the first row must hold the whole file as a byte
                        // array; the cast throws otherwise.
                        File.WriteAllBytes(filePath, (byte[])ds.Tables[0].Rows[0]["BDF_Data"]);

                        done = true;
                        errorMessage = "";
                        ok = true;
                    }
                    catch (Exception Ex)
                    {
                        errorMessage = Ex.ToString();
                        // Dropping ds makes a Retry fetch the file from the server again.
                        ds = null;
                        ok = false;
                        // Errors are logged whether or not a dialog is shown.
                        Util.LogError(Ex);
                        //If showing error messages, inform the user
                        if (showMessages)
                        {
                            switch (MessageBox.Show(GlobalData.GetTerminology("PUD_TXT_ErrorDownloadingFile") + " " + BDF_FileName + ". " + GlobalData.GetTerminology("PUD_TXT_GeneralFileErrorActionDescription"), GlobalData.GetTerminology("PUD_CAP_ErrorDownloadingFile"), MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Exclamation))
                            {
                                case DialogResult.Ignore:
                                    done = true;
                                    break;
                                case DialogResult.Retry:
                                    done = false;
                                    break;
                                case DialogResult.Abort:
                                    // Abort stops the whole download, and no FileDone is raised
                                    // for this file.
                                    return false;
                            }
                        }
                        else
                        {
                            firstOk = false;
                            done = true;
                        }
                    }
                }

                // The source is reported as the fixed text "DATABASE"; the destination is the
                // plain concatenation, not the resolved path from GetPathInFolder.
                this.OnFileDone(BDC_Folder + BDF_FileName, FileDoneEventArgs.Types.Download, ++index, rowCount, "DATABASE", destinationPath + BDC_Folder + BDF_FileName, errorMessage, !ok);
            }

            return firstOk;
        }

    }
}
