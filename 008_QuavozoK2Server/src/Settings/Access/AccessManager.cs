/*
 * Wraps user and user-group administration in stored-procedure calls. Each method passes its
 * arguments to an inherited DatabaseAccess helper as alternating parameter-name and value pairs,
 * and reads return the procedure's DataSet unchanged. AccessManager covers office-wide lists, the
 * active and barred flags, and delete checks for users and groups. User and UserGroup load and
 * save a single record with its permissions, and User also manages group membership. Save methods
 * return the procedure's scalar after Util.CheckForNullInteger, and the bulk save methods log any
 * exception and return false. The delete methods here do not call the check-delete methods
 * themselves.
 */
using System;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings.Access
{
    /// <summary>
    /// Groups the list, flag and delete operations over the users and groups of one office, each a
    /// single procedure call.
    /// </summary>
    public class AccessManager : DatabaseAccess
    {
        #region Public Functions

        public DataSet GetAllUsers(int OFF_Id)
        {
            return ExecuteDataSet("k2_usr_get_all", "OFF_Id", OFF_Id);
        }

        public DataSet GetAllGroups(int OFF_Id)
        {
            return ExecuteDataSet("k2_ugr_get_all","OFF_Id",OFF_Id);
        }

        public bool SetUserActive(int OFF_Id, int USR_Id, bool USR_Active)
        {
            return ExecuteNonQuery("k2_usr_set_active", "OFF_Id", OFF_Id, "USR_Id", USR_Id, "USR_Active", USR_Active);
        }

        public bool SetUserBarred(int OFF_Id, int USR_Id, bool USR_Barred)
        {
            return ExecuteNonQuery("k2_usr_set_barred", "OFF_Id", OFF_Id, "USR_Id", USR_Id, "USR_Barred", USR_Barred);
        }

        public DataSet GetAllSingleUser(int OFF_Id, int USR_Id)
        {
            return ExecuteDataSet("k2_usr_get_all_single", "OFF_Id", OFF_Id, "USR_Id", USR_Id);
        }

        public DataSet GetAllSingleGroup(int OFF_Id, int UGR_Id)
        {
            return ExecuteDataSet("k2_ugr_get_all_single", "OFF_Id", OFF_Id, "UGR_Id", UGR_Id);
        }

        public bool DeleteGroup(int OFF_Id, int UGR_Id)
        {
            return ExecuteNonQuery("k2_ugr_delete", "UGR_Id", UGR_Id);
        }

        /// <summary>
        /// Returns true only when the scalar, after Util.CheckForNullInteger, is zero or less. For
        /// example, a result of 3 gives false and a result of 0 gives true. DeleteGroup does not
        /// consult it.
        /// </summary>
        public bool CheckDeleteGroup(int OFF_Id, int UGR_Id)
        {
            return (Util.CheckForNullInteger(ExecuteScalar("k2_ugr_check_delete", "UGR_Id", UGR_Id)) <= 0);
        }

        public bool DeleteUser(int OFF_Id, int USR_Id)
        {
            return ExecuteNonQuery("k2_usr_delete", "USR_Id", USR_Id);
        }

        /// <summary>
        /// Uses the same rule as CheckDeleteGroup: a converted scalar of 0 or less gives true, and
        /// anything above 0 gives false.
        /// </summary>
        public bool CheckDeleteUser(int OFF_Id, int USR_Id)
        {
            return (Util.CheckForNullInteger(ExecuteScalar("k2_usr_check_delete", "USR_Id", USR_Id)) <= 0);
        }
        #endregion
    }

    public class User : DatabaseAccess
    {
        #region Public Functions

        public DataSet GetSingle(int OFF_Id, int USR_Id)
        {
            return ExecuteDataSet("k2_usr_get_single", "OFF_Id", OFF_Id, "USR_Id", USR_Id);
        }

        /// <summary>
        /// The return value is the procedure's scalar after Util.CheckForNullInteger. The password
        /// string is sent to the procedure as given.
        /// </summary>
        public int Save(int OFF_Id, int USR_Id, int USR_EMP_Id, int USR_EMP_OFF_Id, string USR_UserId, string USR_Password, bool USR_Barred)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_usr_save", "OFF_Id", OFF_Id, "USR_Id", USR_Id, "USR_EMP_Id", USR_EMP_Id, "USR_EMP_OFF_Id", USR_EMP_OFF_Id, "USR_UserId", USR_UserId, "USR_Password", USR_Password, "USR_Barred", USR_Barred));
        }

        public DataSet GetAllByUserId(int OFF_Id, string USR_UserId)
        {
            return ExecuteDataSet("k2_usr_get_all_by_userId", "USR_UserId", USR_UserId);
        }

        public DataSet GetAvailableGroups(int OFF_Id, int USR_Id)
        {
            return ExecuteDataSet("k2_usr_get_available_groups", "OFF_Id", OFF_Id, "USR_Id", USR_Id);
        }

        public DataSet GetMemberGroups(int OFF_Id, int USR_Id)
        {
            return ExecuteDataSet("k2_usr_get_member_groups", "OFF_Id", OFF_Id, "USR_Id", USR_Id);
        }

        public DataSet GetAllEmployees(int OFF_Id)
        {
            return ExecuteDataSet("k2_usr_get_all_employees", "OFF_Id", OFF_Id);
        }

        public DataSet GetPermissions(int OFF_Id, int USR_Id)
        {
            return ExecuteDataSet("k2_usr_get_permissions", "OFF_Id", OFF_Id, "USR_Id", USR_Id);
        }

        /// <summary>
        /// Replaces the user's memberships. Existing ones are removed first, then one row is
        /// inserted per id, so the stored set ends up matching the array. GetUpperBound(0) is
        /// Length - 1, so three ids run i from 0 to 2, and an empty array inserts nothing and
        /// leaves the user in no group.
        /// </summary>
        public bool SaveGroupMemberships(int OFF_Id, int USR_Id, int[] UGR_Ids)
        {
            try
            {
                ExecuteNonQuery("k2_usr_delete_group_memberships", "OFF_Id", OFF_Id, "USR_Id", USR_Id);
                for (int i = 0; i <= UGR_Ids.GetUpperBound(0); i++)
                {
                    ExecuteNonQuery("k2_usr_save_group_membership", "OFF_Id", OFF_Id, "USR_Id", USR_Id, "UGR_Id", UGR_Ids[i]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one from a null array, is logged and reported as false
                // instead of being thrown to the caller.
                Util.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Writes one permission row per element. The office id sent with each row comes from that
        /// element's own OFF_Id, while the user id is the same for every row. Nothing is cleared
        /// first, so only the passed elements are written.
        /// </summary>
        public bool SavePermissions(int OFF_Id, int USR_Id, IK2PermissionSet[] colPermissions)
        {
            try
            {
                for (int i = 0; i <= colPermissions.GetUpperBound(0); i++)
                {
                    ExecuteNonQuery("k2_usr_save_permission", "OFF_Id", colPermissions[i].OFF_Id, "USR_Id", USR_Id, "AOB_Id", colPermissions[i].AOB_Id, "ACL_Id", colPermissions[i].ACL_Id);
                }
                return true;
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                return false;
            }
        }
        #endregion
    }
    public class UserGroup : DatabaseAccess
    {
        #region Public Functions

        public DataSet GetSingle(int OFF_Id, int UGR_Id)
        {
            return ExecuteDataSet("k2_ugr_get_single", "OFF_Id", OFF_Id, "UGR_Id", UGR_Id);
        }

        public int Save(int OFF_Id, int UGR_Id, string UGR_Name, string UGR_Descr)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_ugr_save", "OFF_Id", OFF_Id, "UGR_Id", UGR_Id, "UGR_Name", UGR_Name, "UGR_Descr", UGR_Descr));
        }

        public DataSet GetPermissions(int OFF_Id, int UGR_Id)
        {
            return ExecuteDataSet("k2_ugr_get_permissions", "OFF_Id", OFF_Id, "UGR_Id", UGR_Id);
        }

        /// <summary>
        /// Runs the same loop as User.SavePermissions, but ties each row to group UGR_Id.
        /// </summary>
        public bool SavePermissions(int OFF_Id, int UGR_Id, IK2PermissionSet[] colPermissions)
        {
            try
            {
                for (int i = 0; i <= colPermissions.GetUpperBound(0); i++)
                {
                    ExecuteNonQuery("k2_ugr_save_permission", "OFF_Id", colPermissions[i].OFF_Id, "UGR_Id", UGR_Id, "AOB_Id", colPermissions[i].AOB_Id, "ACL_Id", colPermissions[i].ACL_Id);
                }
                return true;
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                return false;
            }
        }
        #endregion
    }
}
