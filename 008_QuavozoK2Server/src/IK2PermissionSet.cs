/*
 * Declares three settable ids, OFF_Id, ACL_Id and AOB_Id, that every implementing class must
 * expose.
 */
using System.Data.SqlClient;


namespace Quavozo.K2.Server
{
    public interface IK2PermissionSet
    {
        int OFF_Id 
        { 
            get;
            set;
        }

        int ACL_Id 
        { 
            get;
            set;
        }

        int AOB_Id 
        {
            get;
            set;
        }
    }
}
