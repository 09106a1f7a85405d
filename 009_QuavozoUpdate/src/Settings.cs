/*
 * Holds the update server and the download folder as static values that are loaded lazily on first
 * read or set directly by SetValues. Both getters go through VerifySystemDataLoaded, which loads
 * the values once under a lock; SetValues marks them loaded so no later read replaces them.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Server.Update;
using Quavozo.K2.Common;
using Quavozo.Utility;
using Util = Quavozo.Utility.Util;

namespace Quavozo.Update
{
    /// <summary>
    /// Contains the update settings for the program.
    /// </summary>
    public class Settings
    {
        private static string _SYS_UpdateServer;
        private static string _SYS_UpdateDownloadFolder;

        public static string SYS_UpdateServer
        {
            get
            {
                VerifySystemDataLoaded();
                return _SYS_UpdateServer;
            }
        }
        public static string SYS_UpdateDownloadFolder
        {
            get
            {
                VerifySystemDataLoaded();
                return _SYS_UpdateDownloadFolder;
            }
        }

        private static bool _systemDataLoaded = false;
        private static object _dataLoadedLock = new object();

        /// <summary>
        /// If LoadSystemData throws, the flag stays false and the next read tries the load again.
        /// </summary>
        private static void VerifySystemDataLoaded()
        {
            lock (_dataLoadedLock)
            {
                if (_systemDataLoaded)
                {
                    return;
                }

                LoadSystemData();
                _systemDataLoaded = true;
            }
        }

        /// <summary>
        /// Reads both values through GetSystemUpdateData from the assigned settings path, falling
        /// back to the current directory when that path is null or empty.
        /// </summary>
        private static void LoadSystemData()
        {
            var cs = new ConnectionStringOfficeAndTerminology();
            string assignedSettingsFilePath = Update.Server.Common.IniFileData.AssignedSettingsFilePath;
            if (string.IsNullOrEmpty(assignedSettingsFilePath))
            {
                assignedSettingsFilePath = Util.GetCurrentDirectory();
            }
            var d = cs.GetSystemUpdateData(assignedSettingsFilePath);

            _SYS_UpdateServer = d.SYS_UpdateServer;
            _SYS_UpdateDownloadFolder = d.SYS_UpdateDownloadFolder;
        }

        /// <summary>
        /// Sets the values without taking the lock and marks them loaded, so any getter called
        /// afterwards returns these instead of loading.
        /// </summary>
        public static void SetValues(string SYS_UpdateServer, string SYS_UpdateDownloadFolder)
        {
            _SYS_UpdateServer = SYS_UpdateServer;
            _SYS_UpdateDownloadFolder = SYS_UpdateDownloadFolder;
            _systemDataLoaded = true;
        }

    }
}
