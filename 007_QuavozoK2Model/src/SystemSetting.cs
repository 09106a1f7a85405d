/*
 * Maps a system settings row onto a ModelBase object. Optional values use nullable types and are
 * read through the Util.CheckForNullable helpers, while the non-nullable integers and strings are
 * cast directly from the row. LoadAsSearchResult reads the ids and the guid, and Load adds the
 * times, log markers, day counts, path, and server and port strings.
 */
using System;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class SystemSetting : ModelBase
    {
        public int SYS_Id { get; set; }
        public int? SYS_DTT_Id { get; set; }
        /// <summary>
        /// Unlike the other strings, SYS_Guid is not initialised by the constructor and stays null
        /// until a row is loaded.
        /// </summary>
        public string SYS_Guid { get; set; }        
        public String SYS_DatabaseBackupPath { get; set; }
        /// <summary>
        /// The nullable DateTime and int members can hold null, so an unset value stays distinct
        /// from 0 or DateTime.MinValue.
        /// </summary>
        public DateTime? SYS_DailyTasksTime { get; set; }
        public DateTime? SYS_GenerateScheduledOrdersTime { get; set; }
        public DateTime? SYS_LastGenerateScheduledOrdersTime { get; set; }
        public int? SYS_LastLogIdSent { get; set; }
        public DateTime? SYS_LastInvoiceLogSent { get; set; }
        public int SYS_ExternalOrderLogDaysUntilCleanup { get; set; }
        public int SYS_GenerateScheduledOrdersFutureDays { get; set; }
        public string SYS_FileRetriever { get; set; }
        /// <summary>
        /// Ports are held as strings, so nothing checks that they are numeric when they load.
        /// </summary>
        public string SYS_FileRetrieverPort { get; set; }
        public string SYS_MessageServer { get; set; }
        public string SYS_MessageServerPort { get; set; }
        public string SYS_MessageProxy { get; set; }
        public string SYS_CTIServer { get; set; }
        public string SYS_CTIServerPort { get; set; }
        public string SYS_UpdateServer { get; set; }
        public string SYS_UpdateDownloadFolder { get; set; }

        /// <summary>
        /// Every string except SYS_Guid starts empty, the nullable members start null and the two
        /// day counts start at 0.
        /// </summary>
        public SystemSetting()
        {
            this.SYS_DatabaseBackupPath = string.Empty;
            this.SYS_FileRetriever = String.Empty;
            this.SYS_FileRetrieverPort = String.Empty;
            this.SYS_MessageServer = String.Empty;
            this.SYS_MessageServerPort = String.Empty;
            this.SYS_MessageProxy = String.Empty;
            this.SYS_CTIServer = String.Empty;
            this.SYS_CTIServerPort = String.Empty;
            this.SYS_UpdateServer = String.Empty;
            this.SYS_UpdateDownloadFolder = String.Empty;
        }

        public void LoadAsSearchResult(System.Data.DataRow dr)
        {
            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.SYS_Id = (Int32)dr["SYS_Id"];
            this.SYS_Guid = Util.CheckForNullableString(dr["SYS_Guid"]);
            this.SYS_DTT_Id = Util.CheckForNullableInteger(dr["SYS_DTT_Id"]);
            // IsActive is set to true here, not read from the row.
            this.IsActive = true;
        }

        public void Load(System.Data.DataRow dr)
        {
            this.LoadAsSearchResult(dr);

            // The path, the two day counts and every server string are direct casts, so DBNull in
            // any of these columns throws InvalidCastException and stops the load partway.
            this.SYS_DatabaseBackupPath = (String)dr["SYS_DatabaseBackupPath"];
            this.SYS_DailyTasksTime = Util.CheckForNullableDate(dr["SYS_DailyTasksTime"]);
            this.SYS_GenerateScheduledOrdersTime = Util.CheckForNullableDate(dr["SYS_GenerateScheduledOrdersTime"]);
            this.SYS_LastGenerateScheduledOrdersTime = Util.CheckForNullableDate(dr["SYS_LastGenerateScheduledOrdersTime"]);
            this.SYS_LastLogIdSent = Util.CheckForNullableInteger(dr["SYS_LastLogIdSent"]);
            this.SYS_LastInvoiceLogSent = Util.CheckForNullableDate(dr["SYS_LastInvoiceLogSent"]);
            // Both day counts are plain Int32 and not nullable, so the row must supply a number
            // and 0 cannot mean unset.
            this.SYS_ExternalOrderLogDaysUntilCleanup = (Int32)dr["SYS_ExternalOrderLogDaysUntilCleanup"];
            this.SYS_GenerateScheduledOrdersFutureDays = (Int32)dr["SYS_GenerateScheduledOrdersFutureDays"];
            this.SYS_FileRetriever = (String)dr["SYS_FileRetriever"];
            this.SYS_FileRetrieverPort = (String)dr["SYS_FileRetrieverPort"];
            this.SYS_MessageServer = (String)dr["SYS_MessageServer"];
            this.SYS_MessageServerPort = (String)dr["SYS_MessageServerPort"];
            this.SYS_MessageProxy = (String)dr["SYS_MessageProxy"];
            this.SYS_CTIServer = (String)dr["SYS_CTIServer"];
            this.SYS_CTIServerPort = (String)dr["SYS_CTIServerPort"];
            this.SYS_UpdateServer = (String)dr["SYS_UpdateServer"];
            this.SYS_UpdateDownloadFolder = (String)dr["SYS_UpdateDownloadFolder"];
        }
    }
}
