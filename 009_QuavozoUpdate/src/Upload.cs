/*
 * Uploads a local folder tree as the file content of one program version for an office, and passes
 * office and system settings changes on to MainService. UploadFiles gets or creates the version
 * id, clears that version's content, and walks the folders. Each file goes through IncludeFile and
 * then UploadFile, which reuses the id of a byte-identical file already held in the cache.
 * FileDone reports each linked file and each file skipped by extension.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.K2.Server;
using Quavozo.K2.Server.Update;
using Quavozo.Utility;

namespace Quavozo.Update
{
	public class Upload
	{
		public ManualDatabaseSettings ManualDatabaseSettings { get; set; }

		/// <summary>
		/// Each read builds a new MainService carrying the current ManualDatabaseSettings, so a
		/// settings change takes effect on the next access.
		/// </summary>
		MainService MainService
		{
			get
			{
				MainService mainService = new MainService();
				mainService.ManualDatabaseSettings = ManualDatabaseSettings;
				return mainService;
			}
		}

		public event EventHandler<FileDoneEventArgs> FileDone;

		/// <summary>
		/// Handler exceptions are swallowed, so a failing listener cannot abort an upload.
		/// </summary>
		protected void OnFileDone(string file)
		{
			try
			{
				if (FileDone != null)
				{
					FileDone(this, new FileDoneEventArgs(file));
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Order matters here. With the flag false, "Quavozo.K2.Settings.xml" fails the first check
		/// and is dropped by the third without an event. Also with the flag false,
		/// "connectionstring.txt" falls through to the extension test and is included. "app.pdb"
		/// raises a SKIPPING event and returns false.
		/// </summary>
		public bool IncludeFile(string file, bool includeK2SettingsFile)
		{
			if (file.EndsWith(@"Quavozo.K2.Settings.xml") && includeK2SettingsFile)
				return true;
			if (file.EndsWith(@"connectionstring.txt") && includeK2SettingsFile)
				return true;
			if (file.EndsWith(@"Settings.xml") && !includeK2SettingsFile) //Do not move to first, as Quavozo.K2.Settings.xml also match this condition
				return false;
			if ((!file.EndsWith(@"vshost.exe")) &&
				(!file.EndsWith(@".pdb")) &&
				(!file.EndsWith(@".vsc")) &&
				(!file.EndsWith(@".scc")) &&
				(!file.EndsWith(@".zip")))
				return true;
			OnFileDone("SKIPPING: " + file);
			return false;
		}

		/// <summary>
		/// Here folder is a path relative to filePath, either "" or ending in a backslash. Because
		/// &amp;&amp; short-circuits, once any upload fails, later files and subfolders are not
		/// uploaded and false is returned. A missing directory returns false.
		/// </summary>
		bool UploadFolder(int OFF_Id, int BDV_Id, string filePath, string folder, bool recursive, bool includeK2SettingsFile, UploadedFileCache cache)
		{
			bool success = true;

			if (!Directory.Exists(filePath + folder))
				return false;

			foreach (string file in Directory.GetFiles(filePath + folder))
			{
				if (IncludeFile(file, includeK2SettingsFile))
				{
					success = success && UploadFile(OFF_Id, BDV_Id, file, folder, cache);
				}
			}

			if (recursive)
			{
				foreach (string subdir in Directory.GetDirectories(filePath + folder))
				{
					// Strips the parent path, leaving "Sub"; appending "\\" gives "Sub\" under
					// folder, e.g. "" becomes "Sub\".
					string subfolder = subdir.Replace(filePath + folder, "");
					success = success && UploadFolder(OFF_Id, BDV_Id, filePath, folder + subfolder + "\\", recursive, includeK2SettingsFile, cache);
				}
			}

			return success;
		}

		public bool UploadFiles(int OFF_Id, BDP_BinaryDataProgram BDP_Id, string BDV_Version, string filePath, bool recursive, bool includeK2SettingsFile, UploadedFileCache cache)
		{
			// An id of 0 ends the upload before any content is cleared.
			int BDV_Id = MainService.GetOrCreateVersion(OFF_Id, BDP_Id, BDV_Version);

			if (BDV_Id == 0)
				return false;

			// For example, "C:\build" becomes "C:\build\". An empty path is left as is.
			if (!string.IsNullOrEmpty(filePath) && !filePath.EndsWith("\\"))
				filePath += "\\";

			// Content is cleared before uploading, so a failure partway leaves the version only
			// partly filled.
			MainService.ClearContent(OFF_Id, BDV_Id);

			return UploadFolder(OFF_Id, BDV_Id, filePath, "", recursive, includeK2SettingsFile, cache);
		}


		/// <summary>
		/// A file whose bytes match one already sent reuses its BDF_Id instead of being sent again;
		/// it is still linked to this version under its folder. Returns false when the upload gave
		/// back id 0.
		/// </summary>
		bool UploadFile(int OFF_Id, int BDV_Id, string path, string folder, UploadedFileCache cache)
		{
			FileInfo fi = new FileInfo(path);
			string name = GetFileNameFromPath(path);
			byte[] src = System.IO.File.ReadAllBytes(path);
			var dt = fi.LastWriteTimeUtc;
			var lenght = fi.Length;

			// The cache returns an entry only when one recorded file has the same name and
			// identical bytes.
			var fileCache = cache?.GetFileIfExists(path);
			int BDF_Id = fileCache?.BDF_Id ?? 0;

			if (BDF_Id == 0)
			{
				BDF_Id = MainService.UploadFile(OFF_Id, name, src.Length, dt, src);
			}

			// Records this id under its path so that later identical files can reuse it.
			if (BDF_Id != 0 && cache != null)
			{
				cache.AddFile(BDF_Id, path);
			}

			if (BDF_Id == 0)
				return false;

			// The file is linked under its relative folder, for example "Sub\", and only then
			// reported as done.
			MainService.ConnectFileToVersion(OFF_Id, BDF_Id, BDV_Id, folder);

			OnFileDone(folder + name);
			return true;
		}

		/// <summary>
		/// For example, "C:\a\b.dll" gives "b.dll", and a path with no backslash is returned whole.
		/// </summary>
		string GetFileNameFromPath(string path)
		{
			if (path.LastIndexOf(@"\") == -1)
				return path;
			return path.Substring(path.LastIndexOf(@"\") + 1);
		}

		/// <summary>
		/// The remaining methods each pass their arguments to a fresh MainService and return its
		/// result.
		/// </summary>
		public bool SetOfficeVersion(int OFF_Id, string version)
		{
			return MainService.SetOfficeVersion(OFF_Id, version);
		}

		public bool SetOfficeName(int OFF_Id, string OFF_Name)
		{
			return MainService.SetOfficeName(OFF_Id, OFF_Name);
		}

		public bool SetOfficeServers(int OFF_Id, string OFF_FileRetriever, string OFF_FileRetrieverPort, string OFF_MessageServer, string OFF_MessageServerPort, string OFF_MessageProxy, string OFF_CTIServer, string OFF_CTIPort)
		{
			return MainService.SetOfficeServers(OFF_Id, OFF_FileRetriever, OFF_FileRetrieverPort, OFF_MessageServer, OFF_MessageServerPort, OFF_MessageProxy, OFF_CTIServer, OFF_CTIPort);
		}

		public bool SetSystemServers(string SYS_FileRetriever, string SYS_FileRetrieverPort, string SYS_MessageServer, string SYS_MessageServerPort, string SYS_MessageProxy, string SYS_CTIServer, string SYS_CTIServerPort, string SYS_UpdateServer, string SYS_UpdateDownloadFolder)
		{
			return MainService.SetSystemServers(SYS_FileRetriever, SYS_FileRetrieverPort, SYS_MessageServer, SYS_MessageServerPort, SYS_MessageProxy, SYS_CTIServer, SYS_CTIServerPort, SYS_UpdateServer, SYS_UpdateDownloadFolder);
		}

		public bool SetMailServer(int OFF_Id, string OFF_SMTPServer, string OFF_SMTPPort, string OFF_SMTPUsername, string OFF_SMTPPassword, bool OFF_SMTPEnableSSL, bool OFF_SMTPLog)
		{
			return MainService.SetMailServer(OFF_Id, OFF_SMTPServer, OFF_SMTPPort, OFF_SMTPUsername, OFF_SMTPPassword, OFF_SMTPEnableSSL, OFF_SMTPLog);
		}

		public bool RegisterAttachmentPoller(int OFF_Id, string dropFolder, string storageFolder, bool connectByFreightBill)
		{
			return MainService.RegisterAttachmentPoller(OFF_Id, dropFolder, storageFolder, connectByFreightBill);
		}
	}
}
