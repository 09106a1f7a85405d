/*
 * Holds one work type as a selectable item read from a DataRow. The id, order, name, default and
 * active values map onto base class fields. The description and in-work flag have their own
 * fields. GetAll and GetSingle both call GetWorkTypes, passing null or a single id, and every
 * setter raises its change event only when the value changes.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
  public class WorkType : SelectableItem
  {
    #region Accessors and modifiers

    /// <summary>
    /// The id is kept in the base Id, so the base class and this property always read the same
    /// value.
    /// </summary>
    public new int WOT_Id
    {
      get { return Id; }
      set
      {
        if (Id != value)
        {
          Id = value;
          OnPropertyChanged("WOT_Id");
        }

      }

    }

    public new int WOT_Order
    {
      get { return Order; }
      set
      {
        if (Order != value)
        {
          Order = value;
          OnPropertyChanged("WOT_Order");
        }

      }

    }

    public new string WOT_Name
    {
      get { return Name; }
      set
      {
        if (Name != value)
        {
          Name = value;
          OnPropertyChanged("WOT_Name");
        }

      }

    }

    private string _WOT_Descr;
    public string WOT_Descr
    {
      get { return _WOT_Descr; }
      set
      {
        if (_WOT_Descr != value)
        {
          _WOT_Descr = value;
          OnPropertyChanged("WOT_Descr");
        }

      }

    }

    private bool _WOT_InWork;
    public bool WOT_InWork
    {
      get { return _WOT_InWork; }
      set
      {
        if (_WOT_InWork != value)
        {
          _WOT_InWork = value;
          OnPropertyChanged("WOT_InWork");
        }

      }

    }

    public new bool WOT_Default
    {
      get { return Default; }
      set
      {
        if (Default != value)
        {
          Default = value;
          OnPropertyChanged("WOT_Default");
        }

      }

    }

    public new bool WOT_Active
    {
      get { return Active; }
      set
      {
        if (Active != value)
        {
          Active = value;
          OnPropertyChanged("WOT_Active");
        }

      }

    }
    #endregion

    #region Overrides

    public override DataSet GetAll(int OFF_Id)
    {
      // Null in place of an id asks for the office's whole list, while GetSingle passes one id to
      // the same query.
      return _cache.GetWorkTypes(OFF_Id, null);
    }

    public override DataSet GetSingle(int OFF_Id, int id)
    {
      return _cache.GetWorkTypes(OFF_Id, id);
    }

    public override void Load(DataRow dr)
    {
      OFF_Id = (int)dr["OFF_Id"];
      WOT_Id = (int)dr["WOT_Id"];
      // Every column is cast directly, and casting DBNull to int, string or bool throws, so each
      // column must hold a value, WOT_Descr included.
      WOT_Order = (int)dr["WOT_Order"];
      WOT_Name = (string)dr["WOT_Name"];
      WOT_Descr = (string)dr["WOT_Descr"];
      WOT_InWork = (bool)dr["WOT_InWork"];
      WOT_Default = (bool)dr["WOT_Default"];
      WOT_Active = (bool)dr["WOT_Active"];
    }

    #endregion

  }
}
