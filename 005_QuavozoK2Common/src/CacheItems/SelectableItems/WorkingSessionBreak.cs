/*
 * Holds a break within a working session, read from a DataRow. The break id is kept in the base Id
 * and the session id in ParentId. All three fetches call GetWorkingSessionBreaks with a session id
 * and a break id, leaving null whichever one is not used. The end time may be empty, while the
 * start time is always required.
 */
using System;
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
  public class WorkingSessionBreak : SelectableItem
  {
    #region Accessors and modifiers

    public new int WSB_Id
    {
      get { return Id; }
      set
      {
        if (Id != value)
        {
          Id = value;
          OnPropertyChanged("WSB_Id");
        }

      }

    }

    /// <summary>
    /// The owning session id is kept in ParentId, which is what the parent-key GetAll filters on.
    /// </summary>
    public new int WSB_WSE_Id
    {
      get { return ParentId; }
      set
      {
        if (ParentId != value)
        {
          ParentId = value;
          OnPropertyChanged("WSB_WSE_Id");
        }

      }

    }

    private DateTime _WSB_StartBreak;
    public DateTime WSB_StartBreak
    {
      get { return _WSB_StartBreak; }
      set
      {
        if (_WSB_StartBreak != value)
        {
          _WSB_StartBreak = value;
          OnPropertyChanged("WSB_StartBreak");
        }

      }

    }

    private DateTime? _WSB_EndBreak;
    public DateTime? WSB_EndBreak
    {
      get { return _WSB_EndBreak; }
      set
      {
        if (_WSB_EndBreak != value)
        {
          _WSB_EndBreak = value;
          OnPropertyChanged("WSB_EndBreak");
        }

      }

    }

    #endregion

    public override DataSet GetAll(int OFF_Id)
    {
      return _cache.GetWorkingSessionBreaks(OFF_Id, null, null);
    }

    public override DataSet GetAll(int OFF_Id, string parentKey)
    {
      // The parent key is turned into one session id, not a list.
      int WSE_Id = Util.GetIdFromKey(parentKey);
      return _cache.GetWorkingSessionBreaks(OFF_Id, WSE_Id, null);
    }

    public override DataSet GetSingle(int OFF_Id, int id)
    {
      return _cache.GetWorkingSessionBreaks(OFF_Id, null, id);
    }

    public override void Load(DataRow dr)
    {
      OFF_Id = (int)dr["OFF_Id"];
      WSB_Id = (int)dr["WSB_Id"];
      WSB_WSE_Id = (int)dr["WSB_WSE_Id"];
      // The start column is cast directly and must hold a value, while the end column goes through
      // CheckForNullableDate and may be empty.
      WSB_StartBreak = (DateTime)dr["WSB_StartBreak"];
      WSB_EndBreak = Util.CheckForNullableDate(dr["WSB_EndBreak"]);
    }

  }
}
