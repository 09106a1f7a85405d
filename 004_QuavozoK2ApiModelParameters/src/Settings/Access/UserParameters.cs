/*
 * Declares nine settable types, each carrying OFF_Id. Seven add a USR_Id. One instead looks users
 * up by the USR_UserId string, and one holds nothing but OFF_Id. Two carry collections: an int
 * array of UGR_Ids and an IK2PermissionSet array, and the second is why Quavozo.K2.Server is
 * imported.
 */
using Quavozo.K2.Server;

namespace Quavozo.K2.Api.Model.Parameters.Settings.Access
{
    public class UserGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
    }

    /// <summary>
    /// The widest type here, with three more ints, the USR_UserId and USR_Password strings, and the
    /// USR_Barred flag; both strings start null.
    /// </summary>
    public class UserSaveParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int USR_EMP_Id { get; set; }
        public int USR_EMP_OFF_Id { get; set; }
        public string USR_UserId { get; set; }
        public string USR_Password { get; set; }
        public bool USR_Barred { get; set; }
    }

    public class UserGetAllByUserIdParameter
    {
        public int OFF_Id { get; set; }
        public string USR_UserId { get; set; }
    }

    public class UserGetAvailableGroupsParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
    }

    public class UserGetMemberGroupsParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
    }

    public class UserGetAllEmployeesParameter
    {
        public int OFF_Id { get; set; }
    }

    public class UserGetPermissionsParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
    }

    public class UserSaveGroupMembershipsParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        /// <summary>
        /// Null until set; any duplicate ids in the array are kept as given, since nothing here
        /// filters them.
        /// </summary>
        public int[] UGR_Ids { get; set; }
    }

    public class UserSavePermissionsParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public IK2PermissionSet[] colPermissions { get; set; }
    }
}
