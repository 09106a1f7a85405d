// Stand-in for the update server (IUpdateServer over WCF basic HTTP), which is not part of this
// source. It serves the versions found in one folder on this machine: each subfolder of the root
// is a version named by its number (e.g. root/5.3/), holding that version's program folders
// (e.g. root/5.3/Client/...). The highest number is the latest version. Uploaded files are
// written to root/uploads/<officeGuid>/. Snapshots, change scripts, terminology and BCP data are
// not kept here: those downloads answer with a fault (a streamed answer can't be null).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;
using Quavozo.Update.Server.Common;
using Quavozo.Update.Server.Common.Data;

namespace UpdateServer
{
    public class UpdateServerStandIn : IUpdateServer
    {
        public static string Root { get; set; }

        // Versions compare as decimal numbers (e.g. 20181002.05), as K2's own version check does.
        static decimal Number(string version)
        {
            decimal v;
            return decimal.TryParse(version, NumberStyles.Number, CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        static IEnumerable<string> Versions()
        {
            return Directory.GetDirectories(Root).Select(Path.GetFileName).Where(d => Number(d) > 0);
        }

        static string Latest()
        {
            return Versions().OrderBy(Number).LastOrDefault() ?? "";
        }

        static bool IsNewer(string startingVersion)
        {
            return Number(Latest()) > Number(startingVersion ?? "");
        }

        static string VersionFolder(string targetVersion)
        {
            return Path.Combine(Root, string.IsNullOrEmpty(targetVersion) ? Latest() : targetVersion);
        }

        static Stream Zip(string folder, bool includeBaseDirectory)
        {
            if (!Directory.Exists(folder))
                throw new FaultException("No such version or folder: " + folder);
            string tmp = Path.GetTempFileName();
            File.Delete(tmp);
            ZipFile.CreateFromDirectory(folder, tmp, CompressionLevel.Fastest, includeBaseDirectory);
            var data = new MemoryStream(File.ReadAllBytes(tmp));
            File.Delete(tmp);
            return data;
        }

        public Stream GetBinaries(string targetVersion, string officeGuid) { return Zip(VersionFolder(targetVersion), false); }
        public List<string> GetBinaryFoldersList(string targetVersion, string officeGuid)
        {
            string folder = VersionFolder(targetVersion);
            return Directory.Exists(folder) ? Directory.GetDirectories(folder).Select(Path.GetFileName).ToList() : null;
        }
        public Stream GetBinaryFolder(string targetVersion, string officeGuid, string folderName) { return Zip(Path.Combine(VersionFolder(targetVersion), folderName), true); }

        public string GetTargetVersion(string officeGuid) { return Latest(); }
        public string GetLatestVersionNumber(bool secondLatest)
        {
            var versions = Versions().OrderByDescending(Number).ToList();
            int i = secondLatest ? 1 : 0;
            return versions.Count > i ? versions[i] : "";
        }
        public bool NewVersionAvailable(string startingVersion, string officeGuid) { return IsNewer(startingVersion); }
        public bool NewVersionAvailableAndUpdateDatabaseInfo(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk) { return IsNewer(startingVersion); }
        public NewVersionCheckResult CheckForNewVersions(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk) { return new NewVersionCheckResult { NewVersion = IsNewer(startingVersion) }; }
        public NewVersionCheckResult2 CheckForNewVersions2(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk) { return new NewVersionCheckResult2 { NewVersion = IsNewer(startingVersion) }; }
        public NewVersionCheckResult3 CheckForNewVersions3(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk) { return new NewVersionCheckResult3 { NewVersion = IsNewer(startingVersion) }; }
        public NewVersionCheckResult4 CheckForNewVersions4(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk) { return new NewVersionCheckResult4 { NewVersion = IsNewer(startingVersion) }; }
        public NewVersionCheckResult5 CheckForNewVersions5(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk) { return new NewVersionCheckResult5 { NewVersion = IsNewer(startingVersion) }; }
        public NewVersionCheckResult6 CheckForNewVersions6(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk) { return new NewVersionCheckResult6 { NewVersion = IsNewer(startingVersion) }; }
        public NewVersionCheckResult7 CheckForNewVersions7(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk) { return new NewVersionCheckResult7 { NewVersion = IsNewer(startingVersion) }; }

        public bool UploadFile(string officeGuid, string filename, byte[] buffer, long offset)
        {
            string folder = Path.Combine(Root, "uploads", officeGuid);
            string path = Path.Combine(folder, Path.GetFileName(filename));
            if (!Path.GetFullPath(path).StartsWith(Path.GetFullPath(folder)))
                return false;
            Directory.CreateDirectory(folder);
            using (var fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write))
            {
                fs.Position = offset;
                fs.Write(buffer, 0, buffer.Length);
            }
            return true;
        }

        // Reports are taken and dropped; there is no customer register here, so every office is known.
        public bool AcceptStatusReport(string statusReport, string officeGuid) { return true; }
        public bool UpdateStarted(string officeGuid) { return true; }
        public bool UpdateComplete(string officeGuid, bool rollback, bool success) { return true; }
        public bool UpdateStepCompleted(string officeGuid, int CUU_Id, int UST_Id, int URT_Id, string message) { return true; }
        public bool VerifyCustomer(string officeGuid) { return true; }
        public bool SendDailyTaskResults(string officeGuid, List<DailyTaskResult> results) { return true; }
        public bool SendComputerStatus(string officeGuid, string caller, string computerName, string frameworkVersion, string platform, string version) { return true; }
        public bool UploadDatabasesDone(string officeGuid, bool success) { return true; }

        public Stream GetSnapshots(string startingVersion, string targetVersion, string officeGuid) { throw NotServed(); }
        public Stream GetSnapshotsForVersion(string targetVersion, string officeGuid) { throw NotServed(); }
        public Stream GetLatestVersionSnapshots(string officeGuid) { throw NotServed(); }
        public Stream GetLatestVersionSnapshots2(string officeGuid, int? baseVersion) { throw NotServed(); }
        public Stream GetBCPData(string officeGuid) { throw NotServed(); }
        public Stream GetChangeScripts(string startingVersion, string targetVersion, string officeGuid) { throw NotServed(); }
        public Stream GetTerminology(string targetVersion, string officeGuid) { throw NotServed(); }
        static FaultException NotServed() { return new FaultException("Not kept by the update server stand-in."); }
        public string GetCloudUploadSasUri(string officeGuid) { return null; }
    }
}
