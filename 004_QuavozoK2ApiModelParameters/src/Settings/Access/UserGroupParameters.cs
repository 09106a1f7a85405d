/*
 * Declares four settable types that share the OFF_Id and UGR_Id pair. The save type adds the
 * UGR_Name and UGR_Descr strings, and the permission-save type adds an IK2PermissionSet array,
 * which is why Quavozo.K2.Server is imported.
 */
using Quavozo.K2.Server;

namespace Quavozo.K2.Api.Model.Parameters.Settings.Access
{
    public class UserGroupGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int UGR_Id { get; set; }
    }

    public class UserGroupSaveParameter
    {
        public int OFF_Id { get; set; }
        public int UGR_Id { get; set; }
        public string UGR_Name { get; set; }
        public string UGR_Descr { get; set; }
    }

    public class UserGroupGetPermissionsParameter
    {
        public int OFF_Id { get; set; }
        public int UGR_Id { get; set; }
    }

    public class UserGroupSavePermissionsParameter
    {
        public int OFF_Id { get; set; }
        public int UGR_Id { get; set; }
        /// <summary>
        /// Null until assigned, which is a different value from an empty array of zero permission
        /// sets.
        /// </summary>
        public IK2PermissionSet[] colPermissions { get; set; }
    }
}
