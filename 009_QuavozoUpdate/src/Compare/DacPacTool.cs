/*
 * Loads a .dacpac file and either deploys it to a named database or returns the deployment script,
 * each time through a DacServices built for that call's connection string. Every DacFx message
 * raised during the call, and the failure text when it throws, reaches NewStatus subscribers with
 * errors flagged. Failures are logged and come back as false or null instead of an exception.
 */
using System;
using Microsoft.SqlServer.Dac;
using Quavozo.K2.Server;

namespace Quavozo.Update.Compare
{
    /// <summary>
    /// Brings a database's structure up to a .dacpac through DacFx, passing DacFx's messages on as
    /// NewStatus. Data that a change would lose blocks the deployment (DacFx's default).
    /// </summary>
    public class DacPacTool
    {
        public event EventHandler<NewStatusEventArgs> NewStatus;

        /// <summary>
        /// A subscriber that throws is logged and swallowed, so a failing status display cannot
        /// abort the deployment or script run that reported the message.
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
                Util.LogError(e);
            }
        }

        private DacServices GetServices(string connectionString)
        {
            // A new instance per call carries exactly one handler, so each DacFx message is passed
            // on once.
            var services = new DacServices(connectionString);
            // Only DacMessageType.Error sets the error flag; warnings and informational messages
            // go out with false.
            services.Message += (sender, e) => OnNewStatus(e.Message.ToString(), e.Message.MessageType == DacMessageType.Error);
            return services;
        }

        /// <summary>
        /// Takes the connection string and database name from the settings object; the database
        /// name is the deployment target, not read from the connection string.
        /// </summary>
        public bool UpdateDatabaseStructure(int OFF_Id, ManualDatabaseSettings manualDatabaseSettings, string dacPacPath)
        {
            return UpdateDatabaseStructure(OFF_Id, manualDatabaseSettings.ConnectionString, manualDatabaseSettings.Database, dacPacPath);
        }

        public bool UpdateDatabaseStructure(int OFF_Id, string connectionString, string databaseName, string dacPacPath)
        {
            try
            {
                using (DacPackage package = DacPackage.Load(dacPacPath))
                {
                    // upgradeExisting is true, so an existing database is changed in place rather
                    // than the deployment failing because it exists.
                    GetServices(connectionString).Deploy(package, databaseName, true, new DacDeployOptions());
                }
                return true;
            }
            catch (Exception e)
            {
                Util.LogError(e);
                // The same failure text reaches subscribers, so a status display shows it without
                // reading the log.
                OnNewStatus("Updating database structure failed: " + e.Message, true);
                return false;
            }
        }

        /// <summary>
        /// The SQL script that UpdateDatabaseStructure would run, or null when it can't be made.
        /// </summary>
        public string GetChangeScript(int OFF_Id, string connectionString, string databaseName, string dacPacPath)
        {
            try
            {
                using (DacPackage package = DacPackage.Load(dacPacPath))
                {
                    return GetServices(connectionString).GenerateDeployScript(package, databaseName, new DacDeployOptions());
                }
            }
            catch (Exception e)
            {
                Util.LogError(e);
                OnNewStatus("Making change script failed: " + e.Message, true);
                return null;
            }
        }
    }
}
