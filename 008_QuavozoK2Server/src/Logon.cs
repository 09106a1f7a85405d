/*
 * Handles the steps around logging on. Office and terminology lists come from a freshly built
 * IniFileData. Login checks, office data, the version lookup, password changes and database
 * maintenance go to stored procedures.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server
{
    public class Logon : DatabaseAccess
    {
        /// <summary>
        /// The offices and terminologies are read from the server's settings file, as these calls
        /// run before any office is chosen.
        /// </summary>
        public List<IniFileData.Office> GetOffices()
        {
            // Each call builds a new IniFileData, so the settings file is read again every time
            // and edits take effect without a restart. A missing file yields an empty list.
            return new IniFileData().Offices;
        }

        public IniFileData.Office GetDefaultOffice()
        {
            // Throws if the file lists no office, because DefaultOrFirstOffice then indexes an
            // empty list.
            return new IniFileData().DefaultOrFirstOffice;
        }

        public IniFileData.Office GetOffice(int OFF_Id)
        {
            // List.Find returns null when no office has the requested id.
            return new IniFileData().Offices.Find(office => office.OFF_Id == OFF_Id);
        }

        public List<IniFileData.Terminology> GetTerminologies()
        {
            return new IniFileData().Terminologies;
        }

        public DataSet CheckLogin(int OFF_Id, string USR_UserId, string USR_Password)
        {
            return ExecuteDataSet("k2_lo_check_login",
                "OFF_Id", OFF_Id,
                "USR_UserId", USR_UserId,
                "USR_Password", USR_Password);
        }

        public DataSet GetOfficeData(int OFF_Id, int USR_Id)
        {
            // WSE_Id is always sent as 0.
            return ExecuteDataSet("k2_lo_get_office_data",
                                  "OFF_Id", OFF_Id,
                                  "USR_Id", USR_Id,
                                  "WSE_Id", 0
                                  );
        }

        public string GetOfficeVersion(int OFF_Id)
        {
            return Util.CheckForNullString(ExecuteScalar("k2_lo_get_office_version",
                                  "OFF_Id", OFF_Id));
        }

        public bool ChangePassword(int OFF_Id, int USR_Id, string OldPassword, string NewPassword)
        {
            return Util.CheckForNullBool(ExecuteScalar("k2_lo_change_password",
                                  "OFF_Id", OFF_Id,
                                  "USR_Id", USR_Id,
                                  "OldPassword", OldPassword,
                                  "NewPassword", NewPassword));
        }

        public bool PerformDBMaintenance(int OFF_Id)
        {
            // Uses the ExecuteNonQuery overload that takes an int before the procedure name, and
            // sends the single parameter Quick as true.
            return ExecuteNonQuery(7200, "k2_perform_db_maintenance", "Quick", true);
        }
    }
}
