/*
 * Wraps the update server's web service for a client. Each service method opens a fresh channel to
 * an address built from the server name given at construction and forwards its arguments. Any
 * exception becomes a logged error plus a fallback result such as false, null or an empty string.
 * The download methods share one pipeline: the server returns a stream, DownloadStream copies it
 * into a temporary zip inside the download folder, the archive is extracted with existing files
 * overwritten, and the temporary zip is deleted. The server address and download folder are
 * static, so every instance uses the values passed to the most recently constructed proxy.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Text;
using Quavozo.Utility;
using Quavozo.Update.Server.Common;
using System.Collections.Generic;
using Ionic.Zip;
using Quavozo.Update.Server.Common.Data;

namespace Quavozo.Update.ServerClient
{
    /// <summary>
    /// Provider class that acts as a proxy to the update server's web services.
    /// </summary>
    public class UpdateServerProxy
    {
        private static string _updateServer;
        /// <summary>
        /// Folder that receives every temporary zip and, except for GetLatestVersionSnapshots and
        /// GetBCPData, the extracted files; DownloadStream creates it on demand.
        /// </summary>
        private static string _updateDownloadFolder;
        /// <summary>
        /// Raised by GetBinaries once per folder after that folder's archive has been extracted and
        /// its temporary zip deleted.
        /// </summary>
        public event EventHandler<FileDownloadedEventArgs> FileDownloaded;

        /// <summary>
        /// Raises FileDownloaded and logs any exception thrown by a subscriber, so a failing
        /// handler does not end the GetBinaries loop or turn its result into false.
        /// </summary>
        protected void OnFileDownloaded(string fileName)
        {
            try
            {
                // No subscribers leaves the event null, so the call is skipped.
                if (FileDownloaded != null)
                {
                    FileDownloaded(this, new FileDownloadedEventArgs() { FileName = fileName });
                }
            }
            catch (System.Exception ex)
            {
                Util.LogError(ex);
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="remoteServerAddress">The remote web server's domain name or IP address.</param>
        public UpdateServerProxy(string remoteServerAddress, string downloadRoot)
        {
            // Both values overwrite the static fields, so constructing another proxy redirects
            // calls made through this one as well.
            _updateServer = remoteServerAddress;
            _updateDownloadFolder = downloadRoot;
        }

        /// <summary>
        /// Retrieves change scripts and snapshots for all versions between the "startingVersion" and "targetVersion" parameters.
        /// </summary>
        public bool GetSnapshots(string startingVersion, string targetVersion, string officeGuid)
        {
            try
            {
                // A null stream means the server has nothing to send for this version range; the
                // method then returns false without touching the disk.
                Stream stream = GetChannel().GetSnapshots(startingVersion, targetVersion, officeGuid);

                if (stream == null)
                {
                    return false;
                }

                // The temporary name is fixed, so a snapshots.zip left in the download folder is
                // replaced by FileMode.Create inside DownloadStream.
                var tempFilename = DownloadStream(stream, "snapshots.zip");

                //Extract files
                var ZipToUnpack = new ZipFile();

                ZipToUnpack = new ZipFile(tempFilename);

                // Extraction overwrites files of the same name in the download folder, so
                // snapshots from earlier runs are replaced rather than kept side by side.
                ZipToUnpack.ExtractAll(_updateDownloadFolder, ExtractExistingFileAction.OverwriteSilently);
                ZipToUnpack.Dispose();

                // Clean up.
                System.IO.File.Delete(tempFilename);

                // True only after download, extraction and deletion of the temporary zip all
                // succeeded; a failure in any of them falls to the catch and yields false.
                return true;
            }
            catch (System.Exception ex)
            {
                Util.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Retrieves snapshots for specified version
        /// </summary>
        /// <param name="targetVersion"></param>
        /// <param name="officeGuid"></param>
        /// <returns></returns>
        public bool GetSnapshotsForVersion(string targetVersion, string officeGuid)
        {
            try
            {
                // Same pipeline as GetSnapshots, but asks for a single version rather than a range
                // and reuses the snapshots.zip temporary name.
                Stream stream = GetChannel().GetSnapshotsForVersion(targetVersion, officeGuid);

                if (stream == null)
                {
                    return false;
                }

                var tempFilename = DownloadStream(stream, "snapshots.zip");

                //Extract files
                var ZipToUnpack = new ZipFile();

                ZipToUnpack = new ZipFile(tempFilename);

                ZipToUnpack.ExtractAll(_updateDownloadFolder, ExtractExistingFileAction.OverwriteSilently);
                ZipToUnpack.Dispose();

                // Clean up.
                System.IO.File.Delete(tempFilename);

                return true;
            }
            catch (System.Exception ex)
            {
                Util.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Unlike the other snapshot methods, the extraction target is supplied by the caller,
        /// while the temporary zip is still written into the shared download folder. The base
        /// version may be null and is passed through to the server unchanged.
        /// </summary>
        public bool GetLatestVersionSnapshots(string targetFolder, string officeGuid, int? baseVersion)
        {
            try
            {
                // Calls the server's GetLatestVersionSnapshots2 operation, which takes the office
                // and optional base version but no target version.
                Stream stream = GetChannel().GetLatestVersionSnapshots2(officeGuid, baseVersion);

                if (stream == null)
                {
                    return false;
                }

                var tempFilename = DownloadStream(stream, "snapshots.zip");

                //Extract files
                var ZipToUnpack = new ZipFile();

                ZipToUnpack = new ZipFile(tempFilename);

                // Only this step writes to targetFolder; a null or invalid folder raises here, the
                // temporary zip is then not deleted, and the method returns false.
                ZipToUnpack.ExtractAll(targetFolder, ExtractExistingFileAction.OverwriteSilently);
                ZipToUnpack.Dispose();

                // Clean up.
                System.IO.File.Delete(tempFilename);

                return true;
            }
            catch (System.Exception ex)
            {
                Util.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Retrieves the set of binaries that have changed since the last update or for the specified version.
        /// </summary>
        /// <param name="targetVersion">The update version that should be retrieved.</param>
        /// <param name="officeGuid">The office making the request</param>
        /// <returns>True if a new set of binaries exist and were retrieved, false otherwise.</returns>
        public bool GetBinaries(string targetVersion, string officeGuid)
        {
            try
            {
                // One channel serves both the folder list request and every per-folder download in
                // the loop.
                var channel = GetChannel();

                Stream fileStream;

                var folders = channel.GetBinaryFoldersList(targetVersion, officeGuid);

                // A null list yields false; an empty list skips the loop and returns true with
                // nothing downloaded.
                if (folders == null)
                {
                    return false;
                }

                foreach (var folderName in folders)
                {
                    // Each folder is fetched as its own archive, so the per-folder downloads are
                    // independent requests over the same channel.
                    fileStream = channel.GetBinaryFolder(targetVersion, officeGuid, folderName);

                    // A missing stream for one folder returns false at once, but folders earlier
                    // in the list have already been extracted and announced through
                    // FileDownloaded.
                    if (fileStream == null)
                    {
                        return false;
                    }
                    // The folder name is embedded in the temporary file name, for example folder
                    // "Client" gives bin_Client.zip, so a name containing path separators would
                    // place the zip outside the download folder root.
                    string temporaryZipFileName = DownloadStream(fileStream, string.Format("bin_{0}.zip", folderName));

                    var ZipToUnpack = new ZipFile();

                    ZipToUnpack = new ZipFile(temporaryZipFileName);

                    // All folders extract into the same download folder, so a later archive
                    // overwrites same-named files from an earlier one.
                    ZipToUnpack.ExtractAll(_updateDownloadFolder, ExtractExistingFileAction.OverwriteSilently);
                    ZipToUnpack.Dispose();

                    // Clean up.
                    System.IO.File.Delete(temporaryZipFileName);

                    // Fired only after the zip is deleted, so a subscriber sees the folder's files
                    // already in place.
                    OnFileDownloaded(folderName);
                }

                return true;
            }
            catch (System.Exception ex)
            {
                Util.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Retrieves the set of BCP data files.
        /// </summary>
        /// <returns></returns>
        public bool GetBCPData(string officeGuid)
        {
            try
            {
                // Requests the BCP data for the office alone; no version argument is sent.
                Stream fileStream = GetChannel().GetBCPData(officeGuid);

                if (fileStream == null)
                {
                    return false;
                }

                var ZipToUnpack = new ZipFile();

                var temporaryZipFileName = DownloadStream(fileStream, "bcp.zip");

                ZipToUnpack = new ZipFile(temporaryZipFileName);
                // Files land in the InstallationTool\Data subfolder of the download folder rather
                // than its root; the library creates missing folders during extraction.
                ZipToUnpack.ExtractAll(Path.Combine(_updateDownloadFolder, @"InstallationTool\Data\"), ExtractExistingFileAction.OverwriteSilently);
                ZipToUnpack.Dispose();

                // Clean up.
                System.IO.File.Delete(temporaryZipFileName);

                return true;
            }
            catch (System.Exception ex)
            {
                Util.LogError(ex);
                return false;
            }
        }

        public bool GetBinariesFull(string targetVersion, string officeGuid)
        {
            try
            {
                // Fetches the complete binary set in one archive through the server's GetBinaries
                // operation, unlike GetBinaries above, which downloads folder by folder.
                Stream fileStream = GetChannel().GetBinaries(targetVersion, officeGuid);
                if (fileStream == null)
                {
                    return false;
                }
                var tempFilename = DownloadStream(fileStream, "binaries.zip");

                //Extract files
                var ZipToUnpack = new ZipFile();

                ZipToUnpack = new ZipFile(tempFilename);

                ZipToUnpack.ExtractAll(_updateDownloadFolder, ExtractExistingFileAction.OverwriteSilently);
                ZipToUnpack.Dispose();

                // Clean up.
                System.IO.File.Delete(tempFilename);

                return true;
            }
            catch (System.Exception ex)
            {
                Util.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Retrieves the set of change scripts that have changed since the last update or for the specified version.
        /// </summary>
        /// <param name="targetVersion">The update version that should be retrieved.</param>
        /// <returns>True if a new set of change scripts exist and were retrieved, false otherwise.</returns>
        public bool GetChangeScripts(string startingVersion, string targetVersion, string officeGuid)
        {
            try
            {
                // Null from the server means there are no change scripts between the two versions,
                // reported as false.
                Stream fileStream = GetChannel().GetChangeScripts(startingVersion, targetVersion, officeGuid);
                if (fileStream == null)
                {
                    return false;
                }
                // Scripts are extracted into the same folder as snapshots and binaries, so
                // same-named files from those downloads are overwritten.
                var tempFilename = DownloadStream(fileStream, "changescripts.zip");

                //Extract files
                var ZipToUnpack = new ZipFile();

                ZipToUnpack = new ZipFile(tempFilename);

                ZipToUnpack.ExtractAll(_updateDownloadFolder, ExtractExistingFileAction.OverwriteSilently);
                ZipToUnpack.Dispose();

                // Clean up.
                System.IO.File.Delete(tempFilename);

                return true;
            }
            catch (System.Exception ex)
            {
                Util.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Retrieves changed terminologies in the specified version (or last update if none is specified).
        /// </summary>
        public bool GetTerminology(string targetVersion, string officeGuid)
        {
            try
            {
                // Requests terminology changes for the target version; a null stream means none
                // and returns false.
                Stream fileStream = GetChannel().GetTerminology(targetVersion, officeGuid);

                if (fileStream == null)
                {
                    return false;
                }

                var temporaryZipFileName = DownloadStream(fileStream, "terminology.zip");

                //Extract files
                var ZipToUnpack = new ZipFile();

                ZipToUnpack = new ZipFile(temporaryZipFileName);

                ZipToUnpack.ExtractAll(_updateDownloadFolder, ExtractExistingFileAction.OverwriteSilently);
                ZipToUnpack.Dispose();

                // Clean up.
                System.IO.File.Delete(temporaryZipFileName);

                return true;
            }
            catch (System.Exception ex)
            {
                Util.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Send the status report to the server.
        /// </summary>
        /// <param name="statusReport">The XML status report content.</param>
        /// <returns>True if submitted successfully, false otherwise</returns>
        public bool AcceptStatusReport(string statusReport, string officeGuid)
        {
            try
            {
                // The server's own boolean is returned as is, so false can mean either a rejected
                // report or a logged communication failure.
                return GetChannel().AcceptStatusReport(statusReport, officeGuid);
            }
            catch (System.Exception ex)
            {
                Util.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Retrieves the latest available update version number.
        /// </summary>
        public string GetTargetVersion(string officeGuid)
        {
            try
            {
                // On success this is the server's version string; callers cannot tell an empty
                // answer from the failure result below.
                return GetChannel().GetTargetVersion(officeGuid);
            }
            catch (System.Exception ex)
            {
                Util.LogError(ex);
                // Failure yields an empty string rather than null.
                return String.Empty;
            }
        }

        private IUpdateServer GetChannel()
        {
            StringBuilder baseUrl = new StringBuilder();
            baseUrl.Append("http://");
            baseUrl.Append(_updateServer);
            baseUrl.Append("/UpdateServer");

            EndpointAddress remoteAddress = new EndpointAddress(baseUrl.ToString());

            // StreamedResponse lets large zip replies be read incrementally instead of buffered in
            // memory, while requests stay buffered. MaxReceivedMessageSize is 209715200 bytes,
            // that is 200 × 1024 × 1024; a larger reply fails and the caller's catch returns its
            // fallback.
            return ChannelFactory<IUpdateServer>.CreateChannel(
                new BasicHttpBinding() { TransferMode = TransferMode.StreamedResponse, MaxReceivedMessageSize = 209715200L }, remoteAddress);
        }

        /// <summary>
        /// Copies a server stream to a file in the download folder and returns that file's full
        /// path; callers extract it and then delete it.
        /// </summary>
        private string DownloadStream(Stream fileData, string temporaryFileName)
        {
            // Create a temporary file to store the ZIP file.
            var buffer = new byte[1024];
            var bytesRead = 0;
            // The name is joined to the download folder, for example folder D:\Upd and "bcp.zip"
            // give D:\Upd\bcp.zip.
            string tempZip = System.IO.Path.Combine(_updateDownloadFolder, temporaryFileName);

            // The folder must exist before FileStream can create the file, so it is created on
            // first use.
            if (!System.IO.Directory.Exists(_updateDownloadFolder))
            {
                System.IO.Directory.CreateDirectory(_updateDownloadFolder);
            }

            // Disposing the reader also closes the server stream, so the stream cannot be read
            // again after this method returns.
            using (var br = new BinaryReader(fileData))
            {
                if (br != null)
                {
                    // FileMode.Create truncates an existing file of the same name, so a leftover
                    // temporary zip never mixes with new data.
                    using (BinaryWriter bw = new BinaryWriter(new FileStream(tempZip, FileMode.Create)))
                    {
                        // Copies 1024 bytes at a time until Read returns 0 at end of stream; a
                        // 2500-byte reply takes writes of 1024, 1024 and 452 bytes.
                        while ((bytesRead = br.Read(buffer, 0, 1024)) > 0)
                        {
                            bw.Write(buffer, 0, bytesRead);
                        }
                    }
                }
            }
            return tempZip;
        }

        public bool NewVersionAvailable(string startingVersion, string officeGuid)
        {
            try
            {
                // False covers both "no new version" and a logged failure.
                return GetChannel().NewVersionAvailable(startingVersion, officeGuid);
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return false;
            }
        }

        public bool NewVersionAvailableAndUpdateDatabaseInfo(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk)
        {
            try
            {
                // Sends the client's database size, version, edition and free disk space in
                // megabytes along with the version check, and returns the server's boolean.
                return GetChannel().NewVersionAvailableAndUpdateDatabaseInfo(startingVersion, officeGuid, databaseSizeMB, databaseVersion, databaseEdition, freeDiskSpaceMBDataDisk, freeDiskSpaceMBLogDisk, freeDiskSpaceMBUpdateBackupDisk);
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// Returns the server's CheckForNewVersions2 result; null signals failure, so callers must
        /// check for it before use.
        /// </summary>
        public NewVersionCheckResult2 CheckForNewVersions(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk)
        {
            try
            {
                return GetChannel().CheckForNewVersions2(startingVersion, officeGuid, databaseSizeMB, databaseVersion, databaseEdition, freeDiskSpaceMBDataDisk, freeDiskSpaceMBLogDisk, freeDiskSpaceMBUpdateBackupDisk);
            }
            catch (EndpointNotFoundException e)
            {
                // An unreachable endpoint is logged through the two-argument overload, separately
                // from other failures; both paths return null.
                Util.LogError(e, true);
                return null;
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Same arguments and error handling as CheckForNewVersions, but calls CheckForNewVersions3
        /// and returns its result type.
        /// </summary>
        public NewVersionCheckResult3 CheckForNewVersions3(string startingVersion, string officeGuid, int databaseSizeMB,
            string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk,
            int freeDiskSpaceMBUpdateBackupDisk)
        {
            try
            {
                return GetChannel().CheckForNewVersions3(startingVersion, officeGuid, databaseSizeMB, databaseVersion, databaseEdition, freeDiskSpaceMBDataDisk, freeDiskSpaceMBLogDisk, freeDiskSpaceMBUpdateBackupDisk);
            }
            catch (EndpointNotFoundException e)
            {
                Util.LogError(e, true);
                return null;
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Like CheckForNewVersions3, but calls the server's CheckForNewVersions4; an unreachable
        /// server is logged separately and null returned.
        /// </summary>
        public NewVersionCheckResult4 CheckForNewVersions4(string startingVersion, string officeGuid, int databaseSizeMB,
            string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk,
            int freeDiskSpaceMBUpdateBackupDisk)
        {
            try
            {
                return GetChannel().CheckForNewVersions4(startingVersion, officeGuid, databaseSizeMB, databaseVersion,
                    databaseEdition, freeDiskSpaceMBDataDisk, freeDiskSpaceMBLogDisk, freeDiskSpaceMBUpdateBackupDisk);
            }
            catch (EndpointNotFoundException e)
            {
                Util.LogError(e, true);
                return null;
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Forwards to CheckForNewVersions5 with the same database and disk figures; null on any
        /// failure.
        /// </summary>
        public NewVersionCheckResult5 CheckForNewVersions5(string startingVersion, string officeGuid, int databaseSizeMB,
            string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk,
            int freeDiskSpaceMBUpdateBackupDisk)
        {
            try
            {
                return GetChannel().CheckForNewVersions5(startingVersion, officeGuid, databaseSizeMB, databaseVersion,
                    databaseEdition, freeDiskSpaceMBDataDisk, freeDiskSpaceMBLogDisk, freeDiskSpaceMBUpdateBackupDisk);
            }
            catch (EndpointNotFoundException e)
            {
                Util.LogError(e, true);
                return null;
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Forwards to CheckForNewVersions6; the catch order matters, as EndpointNotFoundException
        /// must come before the general handler to reach its own logging call.
        /// </summary>
        public NewVersionCheckResult6 CheckForNewVersions6(string startingVersion, string officeGuid, int databaseSizeMB,
            string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk,
            int freeDiskSpaceMBUpdateBackupDisk)
        {
            try
            {
                return GetChannel().CheckForNewVersions6(startingVersion, officeGuid, databaseSizeMB, databaseVersion,
                    databaseEdition, freeDiskSpaceMBDataDisk, freeDiskSpaceMBLogDisk, freeDiskSpaceMBUpdateBackupDisk);
            }
            catch (EndpointNotFoundException e)
            {
                Util.LogError(e, true);
                return null;
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Forwards to CheckForNewVersions7; like the other variants, an unreachable endpoint and
        /// other errors both end in null.
        /// </summary>
        public NewVersionCheckResult7 CheckForNewVersions7(string startingVersion, string officeGuid, int databaseSizeMB,
            string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk,
            int freeDiskSpaceMBUpdateBackupDisk)
        {
            try
            {
                return GetChannel().CheckForNewVersions7(startingVersion, officeGuid, databaseSizeMB, databaseVersion,
                    databaseEdition, freeDiskSpaceMBDataDisk, freeDiskSpaceMBLogDisk, freeDiskSpaceMBUpdateBackupDisk);
            }
            catch (EndpointNotFoundException e)
            {
                Util.LogError(e, true);
                return null;
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Tells the server that the office has started an update; false if the server says so or
        /// the call fails.
        /// </summary>
        public bool UpdateStarted(string officeGuid)
        {
            try
            {
                return GetChannel().UpdateStarted(officeGuid);
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// Reports the end of an update, with flags for whether it was rolled back and whether it
        /// succeeded.
        /// </summary>
        public bool UpdateComplete(string officeGuid, bool rollback, bool success)
        {
            try
            {
                return GetChannel().UpdateComplete(officeGuid, rollback, success);
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// Step, type and result identifiers are passed through as given, together with a free-text
        /// message.
        /// </summary>
        public bool UpdateStepCompleted(string officeGuid, int CUU_Id, int UST_Id, int URT_Id, string message)
        {
            try
            {
                return GetChannel().UpdateStepCompleted(officeGuid, CUU_Id, UST_Id, URT_Id, message);
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return false;
            }
        }
        
        /// <summary>
        /// The flag asks the server for the second latest version number instead of the latest.
        /// </summary>
        public string GetLatestVersionNumber(bool secondLatest)
        {
            try
            {
                return GetChannel().GetLatestVersionNumber(secondLatest);
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                // Failure yields an empty string, matching GetTargetVersion.
                return "";
            }
        }

        /// <summary>
        /// False means the server did not verify the office or the call failed.
        /// </summary>
        public bool VerifyCustomer(string officeGuid)
        {
            try
            {
                return GetChannel().VerifyCustomer(officeGuid);
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// Sends the whole result list in one request.
        /// </summary>
        public bool SendDailyTaskResults(string officeGuid, List<DailyTaskResult> results)
        {
            try
            {
                return GetChannel().SendDailyTaskResults(officeGuid, results);
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return false;
            }
        }
        
        /// <summary>
        /// This overload sends the server's UploadDatabasesDone call, the same one the
        /// UploadDatabasesDone method below makes, not UpdateStarted.
        /// </summary>
        public bool UpdateStarted(string officeGuid, bool success)
        {
            try
            {
                return GetChannel().UploadDatabasesDone(officeGuid, success);
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// Sends one block of file data together with its offset in the target file; splitting a
        /// file into blocks and advancing the offset is left to the caller.
        /// </summary>
        public bool UploadFile(string officeGuid, string filename, byte[] buffer, long offset)
        {
            try
            {
                return GetChannel().UploadFile(officeGuid, filename, buffer, offset);
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// Reports whether the database upload finished successfully; false on a logged failure.
        /// </summary>
        public bool UploadDatabasesDone(string officeGuid, bool success)
        {
            try
            {
                return GetChannel().UploadDatabasesDone(officeGuid, success);
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// Returns the server-issued upload URI for the office as a string.
        /// </summary>
        public string GetCloudUploadSasUri(string officeGuid)
        {
            try
            {
                return GetChannel().GetCloudUploadSasUri(officeGuid);
            }
            catch (System.Exception e)
            {
                Util.LogError(e);
                // Null on failure, so callers must check before using the URI.
                return null;
            }
        }
    }
}
