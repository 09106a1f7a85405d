/*
 * Holds a working session, read from a DataRow, with its id in the base Id and a phone number and
 * comment of its own. GetAll and GetSingle both call GetWorkingSessions for the office, with null
 * or one id.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
  public class WorkingSession : SelectableItem
  {
    #region Accessors and modifiers

    public new int WSE_Id
    {
      get { return Id; }
      set
      {
        if (Id != value)
        {
          Id = value;
          OnPropertyChanged("WSE_Id");
        }

      }

    }

    private string _WSE_PhoneNumber;
    public string WSE_PhoneNumber
    {
      get { return _WSE_PhoneNumber; }
      set
      {
        if (_WSE_PhoneNumber != value)
        {
          _WSE_PhoneNumber = value;
          OnPropertyChanged("WSE_PhoneNumber");
        }

      }

    }

    private string _WSE_Comment;
    public string WSE_Comment
    {
      get { return _WSE_Comment; }
      set
      {
        if (_WSE_Comment != value)
        {
          _WSE_Comment = value;
          OnPropertyChanged("WSE_Comment");
        }

      }

    }

    #endregion

    public override DataSet GetAll(int OFF_Id)
    {
      // Null in place of an id returns the office's sessions, and GetSingle passes the id instead.
      return _cache.GetWorkingSessions(OFF_Id, null);
    }

    public override DataSet GetSingle(int OFF_Id, int id)
    {
      return _cache.GetWorkingSessions(OFF_Id, id);
    }

    public override void Load(DataRow dr)
    {
      OFF_Id = (int)dr["OFF_Id"];
      WSE_Id = (int)dr["WSE_Id"];
      // Both string columns are cast directly, and casting DBNull to string throws, so each must
      // hold a value.
      WSE_PhoneNumber = (string)dr["WSE_PhoneNumber"];
      WSE_Comment = (string)dr["WSE_Comment"];
    }

  }
}
