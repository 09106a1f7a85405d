/*
 * Reads and saves SystemSetting models through stored procedures of the DatabaseAccess base.
 * Search and GetSingle run the same procedure with only OFF_Id: Search turns every row into a
 * search-result model, and GetSingle fully loads the first row. The editor methods for default,
 * active state, delete and order make no database call and return fixed values. Save sends every
 * field under its own parameter name and keeps the returned id.
 */
using Quavozo.K2.Model;
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Server.Settings
{
    public class SystemSettings : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Creates an unsaved model holding only OFF_Id, without touching the database.
        /// </summary>
        public SystemSetting GetNew(int OFF_Id)
        {
            return new K2.Model.SystemSetting { OFF_Id = OFF_Id };
        }
        public List<SystemSetting> SetDefault(int OFF_Id, int SYS_Id)
        {
            return new List<SystemSetting>();
        }
        public bool SetActive(int OFF_Id, int SYS_Id, bool SYS_Active)
        {
            return true;
        }
        public bool CheckDelete(int OFF_Id, int SYS_Id)
        {
            return true;
        }
        public bool Delete(int OFF_Id, int SYS_Id)
        {
            return true;
        }
        public bool ChangeOrder(int OFF_Id, int SYS_Id, bool Up)
        {
            return true;
        }
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return true;
        }
        public List<SystemSetting> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_sys_get_single", new object[] { "OFF_Id", OFF_Id });

            return FillModelList(ds);
        }
        private List<SystemSetting> FillModelList(System.Data.DataSet ds)
        {
            var mods = new List<SystemSetting>();

            foreach (System.Data.DataRow row in ds.Tables[0].Rows)
            {
                var mod = new SystemSetting();

                mod.LoadAsSearchResult(row);

                mods.Add(mod);
            }

            return mods;
        }
        public SystemSetting GetSingle(int OFF_Id)
        {
            var ds = ExecuteDataSet("k2_sys_get_single", new object[] { "OFF_Id", OFF_Id });

            var SystemSetting = new K2.Model.SystemSetting();

            // Needs at least one row in the first table; with none, Rows[0] throws.
            SystemSetting.Load(ds.Tables[0].Rows[0]);

            return SystemSetting;
        }
        public void Save(SystemSetting mod)
        {
            // The save is keyed by SYS_Id alone, with no OFF_Id. The scalar is unboxed to Int32,
            // so it must come back as an int or the cast throws.
            mod.SYS_Id = (Int32)ExecuteScalar("k2_sys_save", new object[] { "SYS_Id", mod.SYS_Id, "SYS_DTT_Id", mod.SYS_DTT_Id, "SYS_Guid", mod.SYS_Guid, "SYS_DatabaseBackupPath", mod.SYS_DatabaseBackupPath, "SYS_DailyTasksTime", mod.SYS_DailyTasksTime, "SYS_GenerateScheduledOrdersTime", mod.SYS_GenerateScheduledOrdersTime, "SYS_LastGenerateScheduledOrdersTime", mod.SYS_LastGenerateScheduledOrdersTime, "SYS_LastLogIdSent", mod.SYS_LastLogIdSent, "SYS_LastInvoiceLogSent", mod.SYS_LastInvoiceLogSent, "SYS_ExternalOrderLogDaysUntilCleanup", mod.SYS_ExternalOrderLogDaysUntilCleanup, "SYS_GenerateScheduledOrdersFutureDays", mod.SYS_GenerateScheduledOrdersFutureDays, "SYS_FileRetriever", mod.SYS_FileRetriever, "SYS_FileRetrieverPort", mod.SYS_FileRetrieverPort, "SYS_MessageServer", mod.SYS_MessageServer, "SYS_MessageServerPort", mod.SYS_MessageServerPort, "SYS_MessageProxy", mod.SYS_MessageProxy, "SYS_CTIServer", mod.SYS_CTIServer, "SYS_CTIServerPort", mod.SYS_CTIServerPort, "SYS_UpdateServer", mod.SYS_UpdateServer, "SYS_UpdateDownloadFolder", mod.SYS_UpdateDownloadFolder });
        }
        public bool SetUpdateServerAndDownloadFolder(string SYS_UpdateServer, string SYS_UpdateDownloadFolder)
        {
            // Sets the two update fields on their own, with no id or OFF_Id, and returns the base
            // call's bool.
            var result = ExecuteNonQuery("k2_sys_set_update_server_and_download_folder", new object[] { "SYS_UpdateServer", SYS_UpdateServer, "SYS_UpdateDownloadFolder", SYS_UpdateDownloadFolder });
            return result;
        }
    }
}
