/*
 * Parameter classes for logon calls, grouped by regions. Some carry no properties at all. Others
 * carry an office id with a user id, plain-string credentials, or old and new passwords.
 */
namespace Quavozo.K2.Api.Model.Parameters
{
    #region LogonGet Offices/Office

    /// <summary>
    /// Has no properties, so every instance is identical; the same holds for the offices and
    /// terminologies requests below.
    /// </summary>
    public class LogonGetDefaultOfficeParameter
    {
    }

    public class LogonGetOfficesParameter
    {
    }

    public class LogonGetOfficeParameter
    {
        public int OFF_Id { get; set; }
    }

    public class LogonGetTerminologiesParameter
    {
    }
    #endregion

    #region LogonCheckLogin

    public class LogonCheckLoginParameter
    {
        public int OFF_Id { get; set; }
        public string USR_UserId { get; set; }
        /// <summary>
        /// Stored as an ordinary string property with no processing in this class.
        /// </summary>
        public string USR_Password { get; set; }
    }

    #endregion

    #region LogonGetOfficeData
    public class LogonGetOfficeDataParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
    }

    public class LogonGetOfficeVersionParameter
    {
        public int OFF_Id { get; set; }
    }
    #endregion

    #region LogonChangePassword
    public class LogonChangePasswordParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// The password change is addressed by user id, not by the USR_UserId string used in
        /// LogonCheckLoginParameter.
        /// </summary>
        public int USR_Id { get; set; }
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
    }
    #endregion

    #region LogonPerformDBMaintenance

    public class LogonPerformDBMaintenanceParameter
    {
        public int OFF_Id { get; set; }
    }
    #endregion
}
