/*
 * Drives installation and update of a multi-program system on a Windows machine. It prepares SQL
 * Server databases by importing data, running scripts, loading terminology in chunks, granting
 * roles and applying dacpac schema changes. It uploads program files into the database, then
 * downloads and installs them locally as Windows services, IIS applications or Start menu
 * shortcuts. Most database work goes through one lazily created Import object whose connection
 * settings are overwritten by each public call, so the settings passed most recently are the ones
 * in force. Progress and errors from this class, the Import object, the uploader and the dacpac
 * tool all reach callers through the single NewStatus event.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration.Install;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using Quavozo.K2.Model.Tables;
using Quavozo.K2.Server;
using Quavozo.Update.Compare;
using Quavozo.Update.Installation.InstallPrograms;
using IWshRuntimeLibrary;
using File = System.IO.File;
using Quavozo.K2.Server.Update;
using System.DirectoryServices;
using System.Security.AccessControl;
using Quavozo.Utility;
using Util = Quavozo.Utility.Util;

namespace Quavozo.Update.Installation
{
    public class InstallTool
    {
        /// <summary>
        /// Backing field for the Import property, created on first use and kept for the life of
        /// this instance, so all database calls that use it share one object.
        /// </summary>
        private Quavozo.K2.Server.XMLImport.Import __import;
        /// <summary>
        /// Holds the shell object used to create shortcuts; CreateShortCut replaces it with a new
        /// instance on every call.
        /// </summary>
        private IWshRuntimeLibrary.WshShellClass WshShell;
        /// <summary>
        /// Backing field for the DacPacTool property, created on first use so its status
        /// subscription is made only once.
        /// </summary>
        private Compare.DacPacTool _dacPacTool;
        /// <summary>
        /// Carries the result of the background schema update back to
        /// UpdateDatabaseStructureInThread, which reads it only after the task has completed.
        /// </summary>
        private bool _updateDatabaseStructureRes;

        #region Pinvokes

        /// <summary>
        /// Retrieves the path of a special folder, identified by its CSIDL.
		/// </summary>
        /// <param name="hwndOwner">
        /// Reserved.
		/// </param>
        /// <param name="lpszPath">
        /// A pointer to a null-terminated string that receives the drive and path
        ///		of the specified folder. This buffer must be at least MAX_PATH characters in size.
		/// </param>
        /// <param name="nFolder">
        /// A value that identifies the folder whose path is to be retrieved. This
        ///		value is assumed to be a CSIDL integer that uniquely identifies a folder.
        ///		This parameter can also take the nFolder value of psf.h, although this is not recommended.
		/// </param>
        /// <param name="fCreate">
        /// Indicates if the folder should be created if it does not already exist. 
        /// Set to TRUE to force creation of the folder or FALSE otherwise.
		/// </param>
        /// <returns>
        /// TRUE if successful; otherwise, FALSE.
		/// </returns>
        [DllImport("shell32.dll", EntryPoint = "SHGetSpecialFolderPath")]
        private static extern bool SHGetSpecialFolderPath(
            IntPtr hwndOwner,
            [Out] System.Text.StringBuilder lpszPath,
            int nFolder,
            bool fCreate);

        #endregion
        #region Public
        #region Events

        /// <summary>
        /// Raised for every progress or error message, including those relayed from the Import
        /// object, the uploader and the dacpac tool; the bool in the arguments marks errors.
        /// </summary>
        public event EventHandler<NewStatusEventArgs> NewStatus;

        /// <summary>
        /// Raises NewStatus; an exception thrown by a subscriber is logged and swallowed, so a
        /// faulty handler cannot abort an install step halfway through.
        /// </summary>
        protected void OnNewStatus(string text, bool error)
        {
            try
            {
                if (NewStatus != null)
                    NewStatus(this, new NewStatusEventArgs(text, error));
            }
            catch (Exception e)
            {
                Quavozo.Utility.Util.LogError(e);
            }
        }

        #endregion
        #region Properties

        /// <summary>
        /// Lazily creates the shared Import object and hooks its status messages into NewStatus on
        /// that first creation only. Callers assign ManualDatabaseSettings before each use because
        /// the same object serves every database.
        /// </summary>
        private Quavozo.K2.Server.XMLImport.Import Import
        {
            get
            {
                if (__import == null)
                {
                    __import = new Quavozo.K2.Server.XMLImport.Import();
                    __import.NewStatus += import_NewStatus;
                }
                return __import;
            }
        }

        #endregion
        #region Event Handlers

        /// <summary>
        /// Relays a status message from the Import object unchanged.
        /// </summary>
        private void import_NewStatus(object sender, NewStatusEventArgs e)
        {
            OnNewStatus(e.Text, e.Error);
        }

        /// <summary>
        /// Turns each upload completion into a status line prefixed with "Uploaded: ", carrying the
        /// upload's error flag.
        /// </summary>
        private void upload_FileDone(object sender, FileDoneEventArgs e)
        {
            OnNewStatus("Uploaded: " + e.FileName, e.Error);
        }

        #endregion
        #region Functions

        /// <summary>
        /// Points the shared Import object at the given settings and asks it whether a local
        /// database server is reachable.
        /// </summary>
        public bool IsLocalHostDatabaseAvailable(ManualDatabaseSettings manualDatabaseSettings)
        {
            Import.ManualDatabaseSettings = manualDatabaseSettings;
            return Import.IsLocalHostDatabaseAvailable();
        }

        /// <summary>
        /// Creates a database with the given name through the shared Import object, using the
        /// supplied connection settings.
        /// </summary>
        public bool CreateDatabase(ManualDatabaseSettings manualDatabaseSettings, string name)
        {
            Import.ManualDatabaseSettings = manualDatabaseSettings;
            return Import.CreateDatabase(name);
        }

        /// <summary>
        /// Creates the folder if it is not already there and returns true in both cases; any IO or
        /// permission exception is logged and reported as false.
        /// </summary>
        public bool CreateBackupFolder(int OFF_Id, ManualDatabaseSettings manualDatabaseSettings, string folderName)
        {
            try
            {
                if (Directory.Exists(folderName))
                    return true;
                Directory.CreateDirectory(folderName);
                return true;
            }
            catch (Exception e)
            {
                Quavozo.Utility.Util.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// Ensures both attachment folders exist, creating only the missing ones; any failure is
        /// logged and yields false, so one folder may already have been created when false comes
        /// back.
        /// </summary>
        public bool CreateAttachmentFolders(string dropFolder, string storageFolder)
        {
            try
            {
                if (!Directory.Exists(dropFolder))
                    Directory.CreateDirectory(dropFolder);
                if (!Directory.Exists(storageFolder))
                    Directory.CreateDirectory(storageFolder);
                return true;
            }
            catch (Exception e)
            {
                Quavozo.Utility.Util.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// Delegates to the shared Import object; it does not set connection settings, so whatever
        /// settings were assigned last stay in effect.
        /// </summary>
        public void ClearTerminology()
        {
            Import.ClearTerminology();
        }

        /// <summary>
        /// Imports one file through the shared Import object with OFF_Id registered as a fixed id
        /// value for the import. When useTransaction is true the import runs inside a transaction
        /// that is committed on success and rolled back on failure, and the outcome is also
        /// reported as "Done" or "Failed".
        /// </summary>
        public bool ImportFile(ManualDatabaseSettings manualDatabaseSettings, string sourcePath, string fileName, int OFF_Id, int DTT_Id, bool useTransaction)
        {
            string error = "";
            Import.ManualDatabaseSettings = manualDatabaseSettings;
            Import.AddFixedIdValue("OFF_Id", OFF_Id.ToString());
            if (useTransaction)
            {
                OnNewStatus("Starting transaction", false);
                Import.BeginTransaction();
            }
            bool res = Import.PeformImport(sourcePath, fileName, DTT_Id, OFF_Id, true, ref error);
            if (useTransaction)
            {
                if (res)
                {
                    OnNewStatus("Committing transaction", false);
                    Import.CommitTransaction();
                }
                else
                {
                    OnNewStatus("Rollbacking transaction", true);
                    Import.RollbackTransaction();
                }
            }
            OnNewStatus(res ? "Done" : "Failed", !res);
            return res;
        }

        /// <summary>
        /// Executes a statement that returns no result; the error text and success flag from the
        /// Import object are discarded, so failures are not reported to the caller.
        /// </summary>
        public void RunSql(int OFF_Id, ManualDatabaseSettings manualDatabaseSettings, string sql)
        {
            string error = "";
            Import.ManualDatabaseSettings = manualDatabaseSettings;
            Import.ExecuteSQLNoResult(sql, ref error);
        }

        /// <summary>
        /// Doubles single quotes so a value can be placed inside a T-SQL string literal, for
        /// example O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Doubles closing brackets so a value can be placed inside a bracketed T-SQL identifier,
        /// for example a]b becomes a]]b; null becomes an empty string.
        /// </summary>
        private static string SqlName(string value)
        {
            return value == null ? "" : value.Replace("]", "]]");
        }

        /// <summary>
        /// Inserts the single system row with the program type, guid, backup path and a fixed daily
        /// task time. Success is judged only by the dataset call returning non-null; the error text
        /// comes back through the ref parameter.
        /// </summary>
        public bool EnterSystemTableData(ManualDatabaseSettings manualDatabaseSettings, int OFF_Id, int DTT_Id, string backupPath, string guid, ref string error)
        {
            Import.ManualDatabaseSettings = manualDatabaseSettings;
            string sql = "INSERT INTO SYS_System (SYS_DTT_Id,SYS_Guid,SYS_DatabaseBackupPath,SYS_DailyTasksTime) VALUES (" + DTT_Id.ToString() + ",'" + SqlText(guid) + "','" + SqlText(backupPath) + "','2010-01-01 00:05:00')";
            return Import.ExecuteSQLDataSet(sql, ref error) != null;
        }

        /// <summary>
        /// Adds the given login to the server-wide sysadmin role via the master database; the
        /// returned flag and error text come straight from the Import object.
        /// </summary>
        public bool SetSysadmin(ManualDatabaseSettings manualDatabaseSettings, int OFF_Id, string trustedUsers, ref string error)
        {
            Import.ManualDatabaseSettings = manualDatabaseSettings;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("EXEC master..sp_addsrvrolemember '" + SqlText(trustedUsers) + "','sysadmin'");
            return Import.ExecuteSQLNoResult(sb.ToString(), ref error);
        }

        public bool CreateDatabaseRoleAndAssignexecutionRights(ManualDatabaseSettings manualDatabaseSettings, int OFF_Id, string trustedUsers, string groupName, ref string error)
        {
            Import.ManualDatabaseSettings = manualDatabaseSettings;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("IF DATABASE_PRINCIPAL_ID('" + SqlText(groupName) + "') IS NULL BEGIN");
            sb.AppendLine("exec sp_addrole '" + SqlText(groupName) + "','dbo'");
            sb.AppendLine("END");

            // Grants EXECUTE at database level to the role, covering all executable objects in the
            // current database.
            sb.AppendLine("GRANT EXECUTE" + " TO [" + SqlName(groupName) + "]");

            // @result counts successful role additions; the fallback below runs only while it is
            // still 0, so it can never exceed 1.
            sb.AppendLine("declare @result int");
            sb.AppendLine("set @result = 0");
            //Trusted user
            sb.AppendLine("begin try");
            // CREATE USER fails when the user already exists; the empty CATCH lets the script
            // continue to the role membership step in that case.
            sb.AppendLine("CREATE USER [" + SqlName(trustedUsers) + "] FOR LOGIN [" + SqlName(trustedUsers) + "]");
            sb.AppendLine("end try");
            sb.AppendLine("begin catch");
            sb.AppendLine("end catch");
            sb.AppendLine("begin try");
            sb.AppendLine("exec sp_addrolemember '" + SqlText(groupName) + "','" + SqlText(trustedUsers) + "'");
            sb.AppendLine("SET @result = @result + 1");
            sb.AppendLine("end try");
            sb.AppendLine("begin catch");
            sb.AppendLine("end catch");
            
            //Current logged in account
            sb.AppendLine("if @result = 0 begin");
            sb.AppendLine("declare @user nvarchar(128)");
            sb.AppendLine("set @user = SUSER_SNAME(0x01020000000000052000000021020000)"); //Seems to give user name even when 'SELECT SUSER_SNAME()' return nothing. Hard coded a windows sid
            sb.AppendLine("begin try");
            // Dynamic SQL is needed because CREATE USER does not accept a variable as the user
            // name.
            sb.AppendLine("execute ('CREATE USER [' + @user + '] FOR LOGIN [' + @user + ']')");
            sb.AppendLine("end try");
            sb.AppendLine("begin catch");
            sb.AppendLine("end catch");
            sb.AppendLine("begin try");
            sb.AppendLine("exec sp_addrolemember '" + SqlText(groupName) + "',@user");
            sb.AppendLine("SET @result = @result + 1");
            sb.AppendLine("end try");
            sb.AppendLine("begin catch");
            sb.AppendLine("end catch");
            sb.AppendLine("end");
            // Only for this exact account string the system login is also made sysadmin; this does
            // not change @result.
            if (trustedUsers == @"NT AUTHORITY\SYSTEM")
            {
                sb.AppendLine("begin try");
                sb.AppendLine(@"EXEC master..sp_addsrvrolemember 'NT AUTHORITY\SYSTEM','sysadmin'");
                sb.AppendLine("end try");
                sb.AppendLine("begin catch");
                sb.AppendLine("end catch");
            }
            sb.AppendLine("SELECT @result");
            // The scalar from SELECT @result decides the outcome: 1 is true, while 0 (neither
            // member added) is false.
            return Import.ExecuteSQLScalar(sb.ToString(), ref error) == 1;
        }

        /// <summary>
        /// Each of these setters builds a fresh Upload object bound to the given settings and
        /// returns its result unchanged.
        /// </summary>
        public bool SetOfficeVersion(ManualDatabaseSettings manualDatabaseSettings, int OFF_Id, string version)
        {
            Upload impl = new Upload();
            impl.ManualDatabaseSettings = manualDatabaseSettings;
            return impl.SetOfficeVersion(OFF_Id, version);
        }

        public bool SetOfficeName(ManualDatabaseSettings manualDatabaseSettings, int OFF_Id, string OFF_Name)
        {
            Upload impl = new Upload();
            impl.ManualDatabaseSettings = manualDatabaseSettings;
            return impl.SetOfficeName(OFF_Id, OFF_Name);
        }

        public bool SetOfficeServers(ManualDatabaseSettings manualDatabaseSettings, int OFF_Id, string OFF_FileRetriever, string OFF_FileRetrieverPort, string OFF_MessageServer, string OFF_MessageServerPort, string OFF_MessageProxy)
        {
            Upload impl = new Upload();
            impl.ManualDatabaseSettings = manualDatabaseSettings;
            // The two trailing empty strings are passed as the last two server values, which this
            // method has no parameters for.
            return impl.SetOfficeServers(OFF_Id, OFF_FileRetriever, OFF_FileRetrieverPort, OFF_MessageServer, OFF_MessageServerPort, OFF_MessageProxy, "", "");
        }

        public bool SetSystemServers(ManualDatabaseSettings manualDatabaseSettings, string SYS_FileRetriever, string SYS_FileRetrieverPort, string SYS_MessageServer, string SYS_MessageServerPort, string SYS_MessageProxy, string SYS_CTIServer, string SYS_CTIServerPort, string SYS_UpdateServer, string SYS_UpdateDownloadFolder)
        {
            Upload impl = new Upload();
            impl.ManualDatabaseSettings = manualDatabaseSettings;
            return impl.SetSystemServers(SYS_FileRetriever, SYS_FileRetrieverPort, SYS_MessageServer, SYS_MessageServerPort, SYS_MessageProxy, SYS_CTIServer, SYS_CTIServerPort, SYS_UpdateServer, SYS_UpdateDownloadFolder);
        }

        public bool RegisterAttachmentPoller(ManualDatabaseSettings manualDatabaseSettings, int OFF_Id, string dropFolder, string storageFolder, bool connectByFreightBill)
        {
            Upload impl = new Upload();
            impl.ManualDatabaseSettings = manualDatabaseSettings;
            return impl.RegisterAttachmentPoller(OFF_Id, dropFolder, storageFolder, connectByFreightBill);
        }

        /// <summary>
        /// Uploads files from one folder for one program with a fresh cache. The FileDone handler
        /// is attached only for the duration of the call, so each finished file is reported through
        /// NewStatus.
        /// </summary>
        public bool UploadFiles(int OFF_Id, ManualDatabaseSettings manualDatabaseSettings, BDP_BinaryDataProgram BDP_Id, string version, string path, bool recursive, bool includeSettingsFile)
        {
            UploadedFileCache cache = new UploadedFileCache();
            Upload impl = new Upload();
            impl.ManualDatabaseSettings = manualDatabaseSettings;
            impl.FileDone += upload_FileDone;
            bool res = impl.UploadFiles(OFF_Id, BDP_Id, version, path, recursive, includeSettingsFile, cache);
            impl.FileDone -= upload_FileDone;
            return res;
        }

        /// <summary>
        /// Uploads files for every program the server lists for the office, each from a subfolder
        /// of path named by the program's folder column; programs with an empty folder are skipped.
        /// One cache is shared across all programs. A failure for one program is reported and the
        /// loop continues, so the result is false if any program failed, and any exception ends the
        /// whole run with false.
        /// </summary>
        public bool UploadFiles(ManualDatabaseSettings manualDatabaseSettings, int OFF_Id, string version, string path)
        {
            try
            {
                UploadedFileCache cache = new UploadedFileCache();
                MainService s = new MainService();
                s.ManualDatabaseSettings = manualDatabaseSettings;
                Upload impl = new Upload();
                impl.ManualDatabaseSettings = manualDatabaseSettings;
                bool res = true;
                impl.FileDone += upload_FileDone;
                DataSet dataSet = s.GetBinaryDataPrograms(OFF_Id);
                // No program rows means there is nowhere to upload to, which is treated as an
                // error rather than an empty success.
                if (Util.DataSetNothing(dataSet))
                {
                    OnNewStatus("Error getting program destination information", true);
                    return false;
                }
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    BDP_BinaryDataProgram BDP_Id = (BDP_BinaryDataProgram)(int)row["BDP_Id"];
                    string BDP_Name = (string)row["BDP_Name"];
                    string BDP_Folder = (string)row["BDP_Folder"];
                    OnNewStatus("Uploading " + BDP_Name, false);
                    if (BDP_Folder != "")
                    {
                        // Example: path C:\Build with folder Server uploads recursively from
                        // C:\Build\Server, without the settings file.
                        if (!impl.UploadFiles(OFF_Id, BDP_Id, version, path + "\\" + BDP_Folder, true, false, cache))
                        {
                            OnNewStatus("Error uploading files", true);
                            res = false;
                        }
                    }
                }
                return res;
            }
            catch (Exception e)
            {
                OnNewStatus("Upload files failed: " + e.ToString(), true);
                return false;
            }
        }

        /// <summary>
        /// Splits SQL text into lines at runs of CR/LF, but line breaks inside single-quoted
        /// literals do not split, so a multi-line string stays in one line. A doubled quote toggles
        /// the flag twice, leaving it unchanged. Trace for a, CR, LF, b: the two break characters
        /// raise lineBreakLen to 2, then at b the line Substring(0, 3-0-2) gives a and lineStart
        /// moves to 3; after the loop b is added. Trailing breaks are cut off the last line.
        /// </summary>
        private string[] SplitIntoLines(string text)
        {
            List<string> res = new List<string>();
            bool inText = false;
            int lineBreakLen = 0;
            int lineStart = 0;
            for (int f = 0; f < text.Length; f++)
            {
                bool lineBreak = (text[f] == '\r' || text[f] == '\n');

                // The first non-break character after a run of breaks closes the previous line;
                // its length excludes the counted break characters.
                if (lineBreakLen > 0 && lineBreak == false)
                {
                    string line = text.Substring(lineStart, f - lineStart - lineBreakLen);
                    res.Add(line);
                    lineStart = f;
                    lineBreakLen = 0;
                }

                // This check runs after the flush above, so a quote starting a new line toggles
                // the state for that new line.
                if (text[f] == '\'')
                    inText = !inText;

                if (!inText && lineBreak)
                    lineBreakLen++;
            }
            // Adds the final line when text remains after the last flush; empty input yields an
            // empty array.
            if (lineStart < text.Length)
                res.Add(text.Substring(lineStart, text.Length - lineStart - lineBreakLen));
            return res.ToArray();
        }


        /// <summary>
        /// Groups the non-blank lines from SplitIntoLines into chunks of linesPerChunk lines each,
        /// every line ending with a newline. Example with 25 non-blank lines and 10 per chunk gives
        /// chunks of 10, 10 and 5. Blank lines are dropped and do not count, and a linesPerChunk of
        /// zero throws DivideByZeroException at the first non-blank line.
        /// </summary>
        public string[] SplitLines(string text, int linesPerChunk)
        {
            List<string> res = new List<string>();
            string[] lines = SplitIntoLines(text);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            int lineNr = 0;
            for (int f = 0; f < lines.Length; f++)
            {
                if (!string.IsNullOrWhiteSpace(lines[f]))
                {
                    sb.AppendLine(lines[f]);
                    lineNr++;

                    if ((lineNr % linesPerChunk) == 0)
                    {
                        res.Add(sb.ToString());
                        sb.Clear();
                    }
                }
            }
            // The remainder chunk, shorter than linesPerChunk, is kept only if it holds at least
            // one line.
            if (sb.Length > 0)
                res.Add(sb.ToString());
            return res.ToArray();
        }

        /// <summary>
        /// Reads the whole terminology file and runs it in chunks of 10000 statement lines, each
        /// wrapped in its own BEGIN TRAN/COMMIT TRAN. Execution stops at the first failing chunk
        /// and returns false, while earlier chunks stay committed.
        /// </summary>
        public bool LoadTerminology(ManualDatabaseSettings manualDatabaseSettings, string file)
        {
            string terminologyText = File.ReadAllText(file);
            string error = "";
            string[] linesPerChunk = this.SplitLines(terminologyText, 10000);
            Import.ManualDatabaseSettings = manualDatabaseSettings;

            int lineNr = 1;
            foreach (string line in linesPerChunk)
            {
                string sql = "BEGIN TRAN\n" + line + "\nCOMMIT TRAN";
                if (!Import.ExecuteSQLNoResult(sql, ref error))
                    return false;
                lineNr++;
            }
            return true;
        }

        /// <summary>
        /// Returns the programs recorded as installed for the office on the named computer; rows
        /// that BinaryDataProgram.Load rejects are left out, and an empty dataset gives an empty
        /// list.
        /// </summary>
        public List<BinaryDataProgram>  GetInstalledPrograms(int OFF_Id, string BPI_ComputerName, string instanceName, ManualDatabaseSettings manualDatabaseSettings)
        {
            List<BinaryDataProgram> res = new List<BinaryDataProgram>();
            Quavozo.K2.Server.Update.MainService source = new Quavozo.K2.Server.Update.MainService();
            source.ManualDatabaseSettings = manualDatabaseSettings;
            DataSet dataSet = source.GetInstalledPrograms(OFF_Id, BPI_ComputerName);
            if (Util.DataSetEmpty(dataSet))
                return res;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                BinaryDataProgram bdp = new BinaryDataProgram();
                if (bdp.Load(row, instanceName))
                    res.Add(bdp);
            }
            return res;
        }

        /// <summary>
        /// Returns the program details from the first row of the server's answer, or null when
        /// there is no row or the row fails to load.
        /// </summary>
        public BinaryDataProgram GetProgramInformation(int OFF_Id, BDP_BinaryDataProgram BDP_Id, ManualDatabaseSettings manualDatabaseSettings, string instanceName)
        {
            BinaryDataProgram bdp = new BinaryDataProgram();
            Quavozo.K2.Server.Update.MainService source = new Quavozo.K2.Server.Update.MainService();
            source.ManualDatabaseSettings = manualDatabaseSettings;
            DataSet dataSet = source.GetProgramInformation(OFF_Id, BDP_Id);
            if (Util.DataSetEmpty(dataSet))
                return null;
            if (!bdp.Load(dataSet.Tables[0].Rows[0], instanceName))
                return null;
            return bdp;
        }

        /// <summary>
        /// Loads the office rows for OFF_Id into Office objects, skipping rows that fail to load;
        /// an empty dataset gives an empty list.
        /// </summary>
        public List<Office> GetOffices(int OFF_Id, ManualDatabaseSettings manualDatabaseSettings)
        {
            List<Office> res = new List<Office>();
            Quavozo.K2.Server.Update.MainService source = new Quavozo.K2.Server.Update.MainService();
            source.ManualDatabaseSettings = manualDatabaseSettings;
            DataSet dataSet = source.GetOffices(OFF_Id);
            if (Util.DataSetEmpty(dataSet))
                return res;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                Office office = new Office();
                if (office.Load(row))
                    res.Add(office);
            }
            return res;
        }

        /// <summary>
        /// Loads the terminology rows for OFF_Id, skipping rows that fail to load; an empty dataset
        /// gives an empty list.
        /// </summary>
        public List<Terminology> GetTerminologies(int OFF_Id, ManualDatabaseSettings manualDatabaseSettings)
        {
            List<Terminology> res = new List<Terminology>();
            Quavozo.K2.Server.Update.MainService source = new Quavozo.K2.Server.Update.MainService();
            source.ManualDatabaseSettings = manualDatabaseSettings;
            DataSet dataSet = source.GetTerminologies(OFF_Id);
            if (Util.DataSetEmpty(dataSet))
                return res;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                Terminology tr = new Terminology();
                if (tr.Load(row))
                    res.Add(tr);
            }
            return res;
        }

        /// <summary>
        /// Installs or uninstalls one program on this machine depending on bdp.InstallAction; any
        /// other action does nothing beyond the office and terminology lookups and returns true.
        /// Install runs download, settings file, service or web application, shortcut, event
        /// source, update registration and folder permissions in that order. Only a failed shortcut
        /// or permission step returns false; the other failures are reported through NewStatus
        /// only.
        /// </summary>
        public bool InstallProgram(int OFF_Id, BinaryDataProgram bdp, ManualDatabaseSettings k2ManualDatabaseSettings, 
            ManualDatabaseSettings mdcManualDatabaseSettings, string fileRetriever, int? fileRetrieverPort, 
            string messageServer, int? messageServerPort, string messageProxy, string computerName, bool registerForUpdateSatellite, bool setAccessRights, string instanceName,
            bool mdcExists)
        {
            // Offices and terminologies are read up front because the settings file written during
            // install embeds them.
            List<Office> offices = GetOffices(OFF_Id, k2ManualDatabaseSettings);
            List<Terminology> terminologies = GetTerminologies(OFF_Id, k2ManualDatabaseSettings);

            DownLoad downloader = new DownLoad();
            downloader.ManualDatabaseSettings = k2ManualDatabaseSettings;

            Satellite satellite = new Satellite();
            satellite.ManualDatabaseSettings = k2ManualDatabaseSettings;
            
            if (bdp.InstallAction == BinaryDataProgram.Actions.Install)
            {
                OnNewStatus("Installing program: " + bdp.BDP_Name, false);
                // Ensures BPI_Path ends in a backslash so the file name concatenations below
                // produce valid paths; the same object is modified, so the caller sees the
                // normalized path.
                if (!bdp.BPI_Path.EndsWith("\\"))
                    bdp.BPI_Path = bdp.BPI_Path + "\\";
                OnNewStatus("Downloading files: " + bdp.BPI_Path, false); 
                downloader.DownloadLatestVersion(OFF_Id, bdp.BDP_Id, bdp.BPI_Path, false, false);
				OnNewStatus("Creating settings file", false); 
                bdp.WriteSettingsFile(bdp.BPI_Path, k2ManualDatabaseSettings, mdcManualDatabaseSettings, offices, terminologies, fileRetriever, fileRetrieverPort, messageServer, messageServerPort, messageProxy, 
                    instanceName, mdcExists);
				// The service name depends on the instance, so several instances of one program
				// can be installed side by side.
				string serviceName = bdp.ServiceName(instanceName);
                if (!string.IsNullOrEmpty(serviceName))
                {
                    // A service name of w3svc (any case) marks a web program, which gets an IIS
                    // application instead of a Windows service.
                    if (serviceName.ToLower() == "w3svc")
                    {
                        if (!CreateWebApplication(bdp.BDP_Folder,bdp.BPI_Path, instanceName))
                            OnNewStatus("Error creating web application: " + bdp.BDP_Folder, true);
                    }
                    else
                    {
						OnNewStatus("Registering service: " + serviceName, false);
						// Registers the program executable as an automatically starting service
						// under the local system account, then starts it right away.
						InstallService(serviceName, serviceName, "", ServiceAccount.LocalSystem, ServiceStartMode.Automatic, bdp.BPI_Path + bdp.BDP_ApplicationName);
                        StartService(serviceName);
                    }
                }
                // Only these two programs get a Start menu shortcut, placed in a fixed subfolder
                // of the all-users programs folder and named by program plus instance name, for
                // example Map plus instance A gives Map A.lnk.
                if (bdp.BDP_Id == BDP_BinaryDataProgram.ConnectionService || bdp.BDP_Id == BDP_BinaryDataProgram.MapService)
                {
                    string allUsersPrograms = GetAllUsersStartMenuProgramFolder();
                    string lnkName = "";
                    if (bdp.BDP_Id == BDP_BinaryDataProgram.ConnectionService)
                        lnkName = "K2";
                    else if (bdp.BDP_Id == BDP_BinaryDataProgram.MapService)
                        lnkName = "Map";
                    if (!string.IsNullOrEmpty(instanceName))
                        lnkName = lnkName + " " + instanceName;
                    if (!allUsersPrograms.EndsWith("\\"))
                        allUsersPrograms = allUsersPrograms + "\\";
                    allUsersPrograms = allUsersPrograms + "Fleet 101\\";
                    // Creating the subfolder first is required because the shortcut save does not
                    // create missing folders; CreateDirectory is a no-op when it exists.
                    Directory.CreateDirectory(allUsersPrograms);
                    if (!CreateShortCut(bdp.BPI_Path + bdp.BDP_ApplicationName, allUsersPrograms + lnkName + ".lnk", bdp.BDP_Name))
                        return false;
                }
                // Registers an event log source named after the executable without .exe, only when
                // one does not exist yet; this needs administrative rights.
                if (bdp.BDP_ApplicationName.Length > 0 && !System.Diagnostics.EventLog.SourceExists(bdp.BDP_ApplicationName.Replace(".exe", "")))
                    EventLog.CreateEventSource(bdp.BDP_ApplicationName.Replace(".exe", ""), "");
                if (registerForUpdateSatellite)
                {
					OnNewStatus("Registering program in update service", false);
                    // The Connection program is never registered with the update service; the
                    // stored path drops the trailing backslash added above.
                    if (bdp.BDP_Id != BDP_BinaryDataProgram.Connection)
                        satellite.SaveProgramInstallation(OFF_Id, bdp.BPI_Id, (int)bdp.BDP_Id, computerName, bdp.BPI_Path.Substring(0, bdp.BPI_Path.Length - 1));
                }
                if (setAccessRights)
                {
                    OnNewStatus("Settings access rights to folder (everyone)", false); 
                    if (SetAccessRightsToEveryoneToFolder(bdp.BPI_Path) == false)
                        return false;
                }
            }
            else if (bdp.InstallAction == BinaryDataProgram.Actions.Uninstall)
            {
                string serviceName = bdp.ServiceName(instanceName);
                OnNewStatus("Removing program from update service", false); 
                // A BPI_Id of 0 means no installation record to delete, so the update service call
                // is skipped.
                if (bdp.BPI_Id != 0)
                {
                    satellite.DeleteProgramInstallation(OFF_Id, bdp.BPI_Id);
                }                
                // Web programs keep IIS running on uninstall; only real Windows services are
                // stopped before they are unregistered.
                if (!string.IsNullOrEmpty(serviceName) && serviceName.ToLower() != "w3svc")
                {
					StopService(serviceName);
					OnNewStatus("Unregistering service: " + serviceName, false);
					UninstallService(serviceName, "");
				}
            }
            return true;
        }

        /// <summary>
        /// Registers a Windows service for an executable without running an installer assembly. The
        /// /assemblypath argument in the install context supplies the executable path, and making
        /// the process installer the parent lets its account setting apply. Errors are reported
        /// through NewStatus and not thrown, so callers cannot tell success from the return.
        /// </summary>
        public void InstallService(string ServiceName, string DisplayName, string Description, ServiceAccount Account, ServiceStartMode StartMode, string fileName)
        {
            try
            {
                ServiceProcessInstaller ProcessInstaller = new ServiceProcessInstaller();
                ProcessInstaller.Account = Account;
                ServiceInstaller ServiceInstallerObj = new ServiceInstaller();
                string path = string.Format("/assemblypath={0}", fileName);
                string[] cmdline = { path };
                InstallContext Context = new System.Configuration.Install.InstallContext("", cmdline);
                ServiceInstallerObj.Context = Context;
                ServiceInstallerObj.DisplayName = DisplayName;
                ServiceInstallerObj.Description = Description;
                ServiceInstallerObj.ServiceName = ServiceName;
                ServiceInstallerObj.StartType = StartMode;

                ServiceInstallerObj.Parent = (Installer)ProcessInstaller;
                System.Collections.Specialized.ListDictionary state = new ListDictionary();
                ServiceInstallerObj.Install(state);

                // Reads the ImagePath value of the newly created service key and writes it back
                // unchanged; a missing key or value fails inside the inner try and is reported.
                using (Microsoft.Win32.RegistryKey oKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + ServiceName, true))
                {
                    try
                    {
                        object oValue = oKey.GetValue("ImagePath");
                        oKey.SetValue("ImagePath", oValue);
                    }
                    catch (Exception e) { OnNewStatus("Error registering service: " + e.ToString(), true); }
                }
            }
            catch (Exception e)
            {
                OnNewStatus("Error registering service: " + e.ToString(), true);
            }
        }

        /// <summary>
        /// Removes the service registration by name; InstanceID is not used, and failures are
        /// reported through NewStatus rather than thrown.
        /// </summary>
        public void UninstallService(string ServiceName, string InstanceID)
        {
            try
            {
                ServiceInstaller ServiceInstallerObj = new ServiceInstaller();
                InstallContext Context = new System.Configuration.Install.InstallContext(@"c:\install.log", null);
                ServiceInstallerObj.Context = Context;
                ServiceInstallerObj.ServiceName = ServiceName;
                ServiceInstallerObj.Uninstall(null);
            }
            catch (Exception e)
            {
                OnNewStatus("Error unregistering service: " + e.ToString(), true);
            }
        }

        /// <summary>
        /// Stops the service if it is not already stopped and waits up to 30 seconds. A timeout or
        /// a missing service throws, which is logged, reported and returned as false.
        /// </summary>
        public bool StopService(string name)
        {
            try
            {
                OnNewStatus("Stopping service: " + name, false);
                ServiceController service = new ServiceController(name);
                if (service.Status != ServiceControllerStatus.Stopped)
                {
                    service.Stop();
                    service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                }
                OnNewStatus("Service stopped: " + name, false);
                return true;
            }
            catch (Exception e)
            {
                Quavozo.Utility.Util.LogError(e);
                OnNewStatus("Error stopping service: " + name + " " + e.ToString(), true);
                return false;
            }
        }

        /// <summary>
        /// Starts the service if it is not already running and waits up to 30 seconds; a timeout or
        /// a missing service is logged, reported and returned as false.
        /// </summary>
        public bool StartService(string name)
        {
            try
            {
                OnNewStatus("Starting service: " + name, false);
                ServiceController service = new ServiceController(name);
                string t = service.Status.ToString();
                if (service.Status != ServiceControllerStatus.Running)
                {
                    service.Start();
                    service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                }
                OnNewStatus("Service started: " + name, false);
                return true;
            }
            catch (Exception e)
            {
                Quavozo.Utility.Util.LogError(e);
                OnNewStatus("Error starting service: " + name + " " + e.ToString(), true);
                return false;
            }
        }

        /// <summary>
        /// Lists the names of all databases on the server from the first column of
        /// master..sysdatabases; on failure the list is empty and errorMessage holds the server's
        /// message.
        /// </summary>
        public List<string> GetDatabases(ManualDatabaseSettings manualDatabaseSettings, ref string errorMessage)
        {
            List<string> res = new List<string>();

            Quavozo.K2.Server.Update.MainService s = new Quavozo.K2.Server.Update.MainService();
            s.ManualDatabaseSettings = manualDatabaseSettings;
            DataSet dataSet = s.ExecuteSQLDataSet("SELECT name FROM master..sysdatabases", ref errorMessage);
            if (!Util.DataSetEmpty(dataSet))
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    res.Add((string)row[0]);
                }
            }
            return res;
        }


        /// <summary>
        /// Grants full control to everyone on the folder; the result follows
        /// SetAccessRightsToFolder.
        /// </summary>
        public bool SetAccessRightsToEveryoneToFolder(string folder)
        {
            return SetAccessRightsToFolder(folder, "Everyone", System.Security.AccessControl.FileSystemRights.FullControl, AccessControlType.Allow);
        }

        /// <summary>
        /// Adds one allow or deny rule to the folder's ACL for the well-known world SID, inherited
        /// by subfolders and files. Existing rules stay in place. Any failure, such as a missing
        /// folder or no right to change the ACL, is logged and returns false.
        /// </summary>
        public bool SetAccessRightsToFolder(string folder, string account, System.Security.AccessControl.FileSystemRights rights, AccessControlType controlType)
        {
            try
            {
                System.IO.DirectoryInfo dInfo = new System.IO.DirectoryInfo(folder);
                System.Security.AccessControl.DirectorySecurity dSecurity = dInfo.GetAccessControl();
                System.Security.Principal.IdentityReference ID = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null);
                dSecurity.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(ID , rights, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None, controlType));                
                dInfo.SetAccessControl(dSecurity);
                return true;
            }
            catch (Exception e)
            {
                Quavozo.Utility.Util.LogError(e);
                return false;
            }
        }

        #endregion
        #endregion
        #region Private
        #region Functions

        /// <summary>
        /// Saves a .lnk file pointing to the executable, with the application name as tooltip and
        /// the executable's own icon; the parent folder must exist, and failures are logged and
        /// return false.
        /// </summary>
        private bool CreateShortCut(string applicationPath, string shortCutLocationPath, string applicationName)
        {
            try
            {
                // create the shortcut
                WshShell = new WshShellClass();
                IWshShortcut rShortcut = (IWshShortcut)WshShell.CreateShortcut(shortCutLocationPath);

                // set the shortcut properties
                rShortcut.TargetPath = applicationPath; //The path your application resides
                rShortcut.Description = applicationName; // The description that appears in the Tooltip
                rShortcut.IconLocation = applicationPath;
                rShortcut.Save();
                return true;
            }

            catch (Exception e)
            {
                Quavozo.Utility.Util.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// Queries the shell for the all-users Start menu programs folder; the 260-character buffer
        /// meets the MAX_PATH size the API requires. The API's return value is not checked.
        /// </summary>
        private string GetAllUsersStartMenuProgramFolder()
        {
            Int32 nFolder = 22;
            System.Text.StringBuilder path = new System.Text.StringBuilder(260);
            SHGetSpecialFolderPath(IntPtr.Zero, path, nFolder, false);
            return path.ToString();
        }

        #endregion
        #endregion

        #region IIS

        /// <summary>
        /// Process isolation values passed to the IIS metabase when an application is created; the
        /// values are passed as integers.
        /// </summary>
        public enum IIsInProcessFlags
        {
            InProcess = 0,
            OutOfProcess = 1,
            Pooled = 2
        }

        #region Methods
        
        /// <summary>
        /// ADSI path of the root of the first web site on this machine, used as the parent for IIS
        /// 6 applications.
        /// </summary>
        public string RootAdsiPath
        {
            get { return "IIS://" + Environment.MachineName + "/W3SVC/1/Root"; }
        }

        /// <summary>
        /// Turns an existing metabase directory into an application with the given isolation mode
        /// and friendly name, then commits the change.
        /// </summary>
        public void CreateApplication(string path, string name, IIsInProcessFlags flag)
        {
            using (DirectoryEntry appEntry = new DirectoryEntry(path))
            {
                appEntry.Invoke("AppCreate2", (int)flag);
                appEntry.Properties["AppFriendlyName"].Value = name;
                appEntry.CommitChanges();
            }
        }

        /// <summary>
        /// Creates a web directory under the parent unless an entry with that name already exists,
        /// so repeated installs do not fail here.
        /// </summary>
        public void CreateWebDirectory(string parentPath, string name)
        {
            if (EntryExists(parentPath + "/" + name))
            {
                return;
            }
            using (DirectoryEntry parentEntry = new DirectoryEntry(parentPath))
            {
                DirectoryEntry path = (DirectoryEntry)parentEntry.Invoke("Create", "IIsWebDirectory", name);
                path.CommitChanges();
            }
        }

        /// <summary>
        /// Treats an entry as existing when binding to it yields a non-empty Guid; any binding
        /// error counts as not existing.
        /// </summary>
        public bool EntryExists(string path)
        {
            try
            {
                using (DirectoryEntry entry = new DirectoryEntry(path))
                {
                    return (entry.Guid != Guid.Empty);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Takes the IIS major version from the file version of w3wp.exe in the system folder; 0
        /// means it could not be read, for example when IIS is not installed.
        /// </summary>
        private int GetIISVersion()
        {
            try
            {
                return System.Diagnostics.FileVersionInfo.GetVersionInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "inetsrv\\w3wp.exe")).FileMajorPart;
            }
            catch (Exception e)
            {
                Quavozo.Utility.Util.LogError(e);
                return 0;
            }
        }

        /// <summary>
        /// Chooses the IIS 6 metabase route for version 6 and appcmd for version 7 or later; any
        /// other version, including 0 when IIS was not found, returns false.
        /// </summary>
        private bool CreateWebApplication(string name, string path, string instanceName)
        {
            int version = GetIISVersion();
            if (version == 6)
                return CreateWebApplicationIIS6(name);
            else if (version >= 7)
                return CreateWebApplicationIIS7(name, path, instanceName);
            return false;
        }

        /// <summary>
        /// The IIS 6 route creates the web directory and application under the site root by name
        /// only; the physical path is not set here.
        /// </summary>
        private bool CreateWebApplicationIIS6(string name)
        {
            try
            {
                CreateWebDirectory(RootAdsiPath, name);
                CreateApplication(RootAdsiPath + "/" + name, name, IIsInProcessFlags.Pooled);
                return true;
            }
            catch (Exception e)
            {
                Quavozo.Utility.Util.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// Runs appcmd to add an application under the default web site, nested under the instance
        /// name when one is given. Example: instance A, name Web and path C:\P\ give /path:/A/Web
        /// with physicalPath C:\P; an empty instance gives /path:/Web. Success is an exit code of
        /// 0, and if appcmd has not exited within 30 seconds, reading ExitCode throws and the
        /// method returns false.
        /// </summary>
        private bool CreateWebApplicationIIS7(string name, string path, string instanceName)
        {
            try
            {
                string appcmd = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "inetsrv\\appcmd.exe");
                // The trailing backslash is removed so the quoted physicalPath does not end in a
                // backslash just before its closing quote.
                if (path.EndsWith("\\"))
                    path = path.Substring(0, path.Length - 1);
                string iisSubDir = instanceName != string.Empty ? instanceName + "/" : instanceName;
                string parameters = @"add app /site.name:""Default web site"" /path:/" + iisSubDir + name + " /physicalPath:" + "\"" + path + "\"";
                
                Process p = Process.Start(appcmd, parameters);
                p.WaitForExit(30000);
                return p.ExitCode == 0;
            }
            catch (Exception e)
            {
                Quavozo.Utility.Util.LogError(e);
                return false;
            }
        }

        #endregion

        #endregion

        #region Database structure methods


        /// <summary>
        /// Lazily creates the dacpac tool and relays its status messages. Subscribing through the
        /// property inside its own getter does not recurse because the field is already assigned at
        /// that point.
        /// </summary>
        public DacPacTool DacPacTool
        {
            get
            {
                if (_dacPacTool == null)
                {
                    _dacPacTool = new Compare.DacPacTool();
                    DacPacTool.NewStatus += _dacPacTool_NewStatus;
                }
                return _dacPacTool;
            }
        }

        /// <summary>
        /// Relays status messages from the dacpac tool unchanged.
        /// </summary>
        private void _dacPacTool_NewStatus(object sender, NewStatusEventArgs e)
        {
            OnNewStatus(e.Text, e.Error);
        }


        /// <summary>
        /// Applies a dacpac to the database described by the settings, delegating to the shared
        /// dacpac tool.
        /// </summary>
        public bool UpdateDatabaseStructure(int OFF_Id, ManualDatabaseSettings manualDatabaseSettings, string dacPacPath)
        {
            return DacPacTool.UpdateDatabaseStructure(OFF_Id, manualDatabaseSettings, dacPacPath);
        }

        /// <summary>
        /// Same update, addressed by connection string and database name.
        /// </summary>
        public bool UpdateDatabaseStructure(int OFF_Id, string connectionString, string databaseName, string dacPacPath)
        {
            return DacPacTool.UpdateDatabaseStructure(OFF_Id, connectionString, databaseName, dacPacPath);
        }

        /// <summary>
        /// Returns the change script the dacpac would apply, produced by the dacpac tool, without
        /// calling any update method here.
        /// </summary>
        public string GetChangeScript(int OFF_Id, string connectionString, string databaseName, string dacPacPath)
        {
            return DacPacTool.GetChangeScript(OFF_Id, connectionString, databaseName, dacPacPath);
        }

        /// <summary>
        /// Runs the schema update on a thread pool task while this thread polls every 10 ms and
        /// lets the UI process messages, so the window stays responsive. The call still blocks
        /// until the update ends, and its result is passed back through a shared field.
        /// </summary>
        public bool UpdateDatabaseStructureInThread(int OFF_Id, string connectionString, string databaseName, string dacPacPath)
        {
            var task = System.Threading.Tasks.Task.Run(() =>
            {
                _updateDatabaseStructureRes = UpdateDatabaseStructure(OFF_Id, connectionString, databaseName, dacPacPath);
            });

            while (!task.IsCompleted)
            {
                //Let UI to update as this method is blocking and the GUI will not be updated during the update process.
                Quavozo.Utility.Util.AllowUIToUpdate();
                System.Threading.Thread.Sleep(10);
            }
            return _updateDatabaseStructureRes;
        }
        #endregion

    }
}
