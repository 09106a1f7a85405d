using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using Quavozo.Update.Server.Common.Data;

namespace Quavozo.Update.Server.Common
{
    /// <summary>
    /// WCF binds each operation to this namespace, so changing it breaks every client already built
    /// against the contract; the same applies to renaming operations or parameters.
    /// </summary>
    [ServiceContract(Namespace = "http://www.quavozo.se/Update.Server")]
    public interface IUpdateServer
    {
        /*
         * Gets the zip file from the startingversion up to and including everything in the target version
         * The zip file contains two folders , Snapshots and Scripts.
         * The snapshots folder contains a zip file for each version with no hotfixes in the zip file name.
         * The scripts folder contain three files:
         *   manifest.txt containing the version and name of the zip file in each row
         *   executemanifest.sql a script to runn in sql 2012 express (and hotfixes for other versions)
         *   executemanifest20122014.sql a script to runn in sql 2012 express (and hotfixes for other versions)
        */
        [OperationContract]
        Stream GetSnapshots(string startingVersion, string targetVersion, string officeGuid);

        // Same as GetSnapshots but only downloads single version 
        [OperationContract]
        Stream GetSnapshotsForVersion(string targetVersion, string officeGuid);

        /*
        * Gets the zip file containing all of the snapshots and required scripts to create a new database 
        */
        [OperationContract]
        Stream GetLatestVersionSnapshots(string officeGuid);

        /*
        * Get a zip file with all updates from the specified base version and up to the latest version
        */
        [OperationContract]
        Stream GetLatestVersionSnapshots2(string officeGuid, int? baseVersion);

        /// <summary>
        /// Returns a stream like the other downloads; with a streamed binding the client has to
        /// read it to the end and dispose it, or the connection stays held.
        /// </summary>
        [OperationContract]
        Stream GetBinaries(string targetVersion, string officeGuid);

        // bcp files with initial data 
        [OperationContract]
        Stream GetBCPData(string officeGuid);

        // Get the list of folders the client is interested in
        // In version 5.3 we want to sync those files per version 
        [OperationContract]
        List<string> GetBinaryFoldersList(string targetVersion, string officeGuid);

        // Gets a zip file containing only files in the specified third level folder
        [OperationContract]
        Stream GetBinaryFolder(string targetVersion, string officeGuid, string folderName);

        // For installation from a latest deliverd release client
        [OperationContract]
        Stream GetChangeScripts(string startingVersion, string targetVersion, string officeGuid);

        /// <summary>
        /// Keyed by target version and office like the binaries, so a client asks for the
        /// terminology that matches the version it is installing.
        /// </summary>
        [OperationContract]
        Stream GetTerminology(string targetVersion, string officeGuid);

        /// <summary>
        /// Takes the report as a plain string, so the contract sets no structure on it; the bool
        /// tells the client whether the report was accepted.
        /// </summary>
        [OperationContract]
        bool AcceptStatusReport(string statusReport, string officeGuid);

        /// <summary>
        /// Returns the version as a string, the same form the other operations take as
        /// startingVersion and targetVersion.
        /// </summary>
        [OperationContract]
        string GetTargetVersion(string officeGuid);

        /// <summary>
        /// Check if there are any new versions to update to
        /// </summary>
        [OperationContract]
        bool NewVersionAvailable(string startingVersion, string officeGuid);

        /// <summary>
        /// Check if a new version is available and store info about current database and disk version 
        /// </summary>
        [OperationContract]
        bool NewVersionAvailableAndUpdateDatabaseInfo(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk);

        /// <summary>
        /// Check if it is okey to proceed with the upgrade
        /// </summary>
        [OperationContract]
        NewVersionCheckResult CheckForNewVersions(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk);

        /// <summary>
        /// Same inputs as CheckForNewVersions; the disk space values are whole megabytes in int, so
        /// anything above int.MaxValue megabytes cannot be reported.
        /// </summary>
        [OperationContract]
        NewVersionCheckResult2 CheckForNewVersions2(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk);

        /// <summary>
        /// Same contract shape as the other CheckForNewVersions operations; only
        /// NewVersionCheckResult3 differs.
        /// </summary>
        [OperationContract]
        NewVersionCheckResult3 CheckForNewVersions3(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk);

        /// <summary>
        /// Same contract shape as the other CheckForNewVersions operations; only
        /// NewVersionCheckResult4 differs.
        /// </summary>
        [OperationContract]
        NewVersionCheckResult4 CheckForNewVersions4(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk);

        /// <summary>
        /// Each numbered CheckForNewVersions takes the same arguments and differs only in its
        /// result type, so clients built against any earlier result keep calling their own
        /// operation; add a new numbered operation rather than changing an existing result type.
        /// </summary>
        [OperationContract]
        NewVersionCheckResult5 CheckForNewVersions5(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk);

        /// <summary>
        /// Same contract shape as the other CheckForNewVersions operations; only
        /// NewVersionCheckResult6 differs.
        /// </summary>
        [OperationContract]
        NewVersionCheckResult6 CheckForNewVersions6(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk);

        /// <summary>
        /// Newest of the numbered checks; it takes the same arguments as the rest and returns
        /// NewVersionCheckResult7.
        /// </summary>
        [OperationContract]
        NewVersionCheckResult7 CheckForNewVersions7(string startingVersion, string officeGuid, int databaseSizeMB, string databaseVersion, string databaseEdition, int freeDiskSpaceMBDataDisk, int freeDiskSpaceMBLogDisk, int freeDiskSpaceMBUpdateBackupDisk);

        

        /// <summary>
        /// When a client starts a new update
        /// </summary>
        [OperationContract]
        bool UpdateStarted(string officeGuid);

        /// <summary>
        /// When a client completes a new update, on both success and failure
        /// </summary>
        [OperationContract]
        bool UpdateComplete(string officeGuid, bool rollback, bool success);

        /// <summary>
        /// When a client completes a step in an update
        /// </summary>
        [OperationContract]
        bool UpdateStepCompleted(string officeGuid, int CUU_Id, int UST_Id, int URT_Id, string message);

        /// <summary>
        /// Get the latest version number
        /// [1159, 5, 629]
        /// </summary>
        [OperationContract]
        string GetLatestVersionNumber(bool secondLatest);
        /// <summary>
        /// Verify if office guid existst and if it ios enabled 
        /// </summary>
        [OperationContract]
        bool VerifyCustomer(string officeGuid);

        /// <summary>
        /// Send daily task results minor back to operations office
        /// </summary>
        [OperationContract]
        bool SendDailyTaskResults(string officeGuid, List<DailyTaskResult> results);

        /// <summary>
        /// Send computer status to server. Currently Minor3, WebService, AppServer, WindowsService, SchedulerService, ReportProcessor
        /// </summary>
        [OperationContract]
        bool SendComputerStatus(string officeGuid, string caller, string computerName, string frameworkVersion, string platform, string version);

        /// <summary>
        /// Uploads a file to the UpdateServer 
        /// </summary>
        [OperationContract]
        bool UploadFile(string officeGuid, string filename, byte[] buffer, long offset);

        /// <summary>
        /// When a client completes a database export and uploading them
        /// </summary>
        [OperationContract]
        bool UploadDatabasesDone(string officeGuid, bool success);

        /// <summary>
        /// Get a secure sas uri for cloud uploading
        /// </summary>
        [OperationContract]
        string GetCloudUploadSasUri(string officeGuid);
    }
}
