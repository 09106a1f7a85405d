/*
 * Wraps the stored procedures that manage saved Excel export settings for each office. They list
 * the settings for an export type, create, rename and delete a setting, and save and list its
 * columns. Each method is a single call whose arguments after the procedure name are name and
 * value pairs, and every call passes OFF_Id so the database can scope the work to one office. A
 * setting is identified by EES_Id, and its columns point back to it through EEK_EES_Id.
 */
using System.Data;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server
{
    public class ExcelExportSetting : DatabaseAccess
    {
        public DataSet GetSettings(int OFF_Id, EET_ExcelExportType EET_Id)
        {
            return ExecuteDataSet("k2_ees_get_settings",
                "OFF_Id", OFF_Id,
                "EET_Id", (int)EET_Id);
        }

        public DataSet CreateSetting(int OFF_Id, EET_ExcelExportType EES_EET_Id, string EES_Name)
        {
            return ExecuteDataSet("k2_ees_create_setting",
                "OFF_Id", OFF_Id,
                "EES_EET_Id", EES_EET_Id,
                "EES_Name", EES_Name);
        }

        /// <summary>
        /// Only the name can change here, through k2_ees_rename, and the procedure's result set is
        /// returned rather than a success flag.
        /// </summary>
        public DataSet ChangeSetting(int OFF_Id, int EES_Id, string EES_Name)
        {
            return ExecuteDataSet("k2_ees_rename",
                "OFF_Id", OFF_Id,
                "EES_Id", EES_Id,
                "EES_Name", EES_Name);
        }

        /// <summary>
        /// Returns the bool from ExecuteNonQuery directly, while the other methods return the
        /// procedure's result set.
        /// </summary>
        public bool DeleteSetting(int OFF_Id, int EES_Id)
        {
            return ExecuteNonQuery("k2_ees_delete",
                "OFF_Id", OFF_Id,
                "EES_Id", EES_Id);
        }

        public DataSet SaveColumn(int OFF_Id, int EEK_Id, int EEK_EES_Id, int EEK_EEC_Id, int EEK_Order, bool EEK_Visible)
        {
            return ExecuteDataSet("k2_ees_save_column",
                "OFF_Id", OFF_Id,
                "EEK_Id", EEK_Id,
                "EEK_EES_Id", EEK_EES_Id,
                "EEK_EEC_Id", EEK_EEC_Id,
                "EEK_Order", EEK_Order,
                "EEK_Visible", EEK_Visible);
        }

        public DataSet GetColumns(int OFF_Id, EET_ExcelExportType EET_Id, int EES_Id)
        {
            return ExecuteDataSet("k2_ees_get_columns",
                "OFF_Id", OFF_Id,
                "EET_Id", (int)EET_Id,
                "EES_Id", EES_Id);
        }

        public DataSet GetVisibleColumns(int OFF_Id, int EES_Id)
        {
            return ExecuteDataSet("k2_ees_get_visible_columns",
                "OFF_Id", OFF_Id,
                "EES_Id", EES_Id);
        }
    }
}
