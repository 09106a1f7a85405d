/*
 * Reads the state-window setting and loads, saves and deletes a user's dock layout settings. Each
 * method makes one procedure call and returns either its DataSet or the bool from ExecuteNonQuery.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Dispatching
{
    public class Settings : DatabaseAccess
    {
        public DataSet GetStateWindowSetting(int OFF_Id, int SWG_Id)
        {
            return ExecuteDataSet("k2_sw_set_get_state_window_setting",
                                    "OFF_Id", OFF_Id,
                                    "SWG_Id", SWG_Id);
        }


        public DataSet GetDockSettings(int OFF_Id, int USR_Id)
        {
            return ExecuteDataSet("k2_sw_usr_get_dock_settings",
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id);
        }

        /// <summary>
        /// The parameter names here carry an =Text or =Image suffix that the other calls lack.
        /// USD_Object is handed over as a plain object, so its runtime type has to suit the
        /// parameter it fills.
        /// </summary>
        public bool SaveDockSettings(int OFF_Id, int USR_Id, string USD_Setting, object USD_Object, string USD_AvalonDock, string USD_TelerikDock)
        {
            return ExecuteNonQuery("k2_sw_usr_save_dock_settings",
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id,
                "USD_Setting=Text", USD_Setting,
                "USD_Object=Image", USD_Object,
                "USD_AvalonDock=Text", USD_AvalonDock,
                "USD_TelerikDock=Text", USD_TelerikDock
                );
        }

        /// <summary>
        /// Removes the saved layout for the user by office id and USR_Id, and returns the bool from
        /// ExecuteNonQuery.
        /// </summary>
        public bool DeleteDockSettings(int OFF_Id, int USR_Id)
        {
            return ExecuteNonQuery("k2_sw_usr_delete_dock_settings",
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id);
        }
    }
}
