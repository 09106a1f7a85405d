/*
 * Holds one user's access level for one access object as a cache item, filled from a DataRow by
 * Load. The access object is stored in the base Id and the user in ParentId, so Key combines user
 * and object. Rows come from a cache query filtered by office and parent user.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.DataItems
{
  public class AccessRight : DataItem
  {
    #region Accessors and modifiers

    /// <summary>
    /// The enum is kept in the base integer Id and cast both ways, and the change event fires only
    /// when the integer value differs.
    /// </summary>
    public new AOB_AccessObject AOB_Id
    {
      get { return (AOB_AccessObject) Id; }
      set
      {
        if (Id != (int) value)
        {
          Id = (int) value;
          OnPropertyChanged("AOB_Id");
        }

      }

    }

    /// <summary>
    /// The user id is kept in ParentId, so it is the id that a parent key selects on in GetAll.
    /// </summary>
    public new int USR_Id
    {
      get { return ParentId; }
      set
      {
        if (ParentId != value)
        {
          ParentId = value;
          OnPropertyChanged("USR_Id");
        }

      }

    }

    private ACL_AccessLevel _ACL_Id;
    public ACL_AccessLevel ACL_Id
    {
      get { return _ACL_Id; }
      set
      {
        if (_ACL_Id != value)
        {
          _ACL_Id = value;
          OnPropertyChanged("ACL_Id");
        }

      }

    }
    #endregion

    #region Gets

    public override DataSet GetAll(int OFF_Id)
    {
      return null;
    }

    public override DataSet GetSingle(int OFF_Id, int id)
    {
      return null;
    }

    public override DataSet GetAll(int OFF_Id, string parentKey)
    {
      // The parent key is read as the integer user id before the cache query runs.
      int parentId = Util.IntegerOrZero(parentKey);
      return _cache.GetUserAccessObjectsForParent(OFF_Id, parentId);
    }
    #endregion

    public override void Load(DataRow dr)
    {

      // Each assignment goes through its setter, so any value that differs from the current one
      // raises a change event. A direct cast of a DBNull column throws, so all four columns must
      // hold values.
      OFF_Id = (int)dr["OFF_Id"];
      USR_Id = (int)dr["USR_Id"];
      AOB_Id = (AOB_AccessObject)(int)dr["AOB_Id"];
      ACL_Id = (ACL_AccessLevel)(int)dr["ACL_Id"];
    }

    public override string Key
    {
      get
      {
        // Both ids go into the key, so one user's rights on different access objects get distinct
        // keys.
        return Util.GetKeyFromId(USR_Id, (int)AOB_Id);
      }
    }
  }
}
